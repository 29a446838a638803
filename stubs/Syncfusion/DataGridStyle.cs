// Stand-in for Syncfusion.SfDataGrid.DataGridStyle: the colours a grid paints its header, rows and selection with.
using Android.Graphics;

namespace Syncfusion.SfDataGrid
{
    public class DataGridStyle
    {
        public virtual Color GetHeaderBackgroundColor()
        {
            return Color.White;
        }

        public virtual Color GetHeaderForegroundColor()
        {
            return Color.Black;
        }

        public virtual Color GetRecordBackgroundColor()
        {
            return Color.White;
        }

        public virtual Color GetRecordForegroundColor()
        {
            return Color.Black;
        }

        public virtual Color GetSelectionBackgroundColor()
        {
            return Color.White;
        }

        public virtual Color GetSelectionForegroundColor()
        {
            return Color.Black;
        }

        public virtual Color GetCaptionSummaryRowBackgroundColor()
        {
            return Color.White;
        }

        public virtual Color GetCaptionSummaryRowForeGroundColor()
        {
            return Color.Black;
        }

        public virtual Color GetBordercolor()
        {
            return Color.Black;
        }

        public virtual Color GetLoadMoreViewBackgroundColor()
        {
            return Color.White;
        }

        public virtual Color GetLoadMoreViewForegroundColor()
        {
            return Color.Black;
        }

        public virtual Color GetAlternatingRowBackgroundColor()
        {
            return GetRecordBackgroundColor();
        }
    }
}
