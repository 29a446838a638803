// Stand-in for Syncfusion.SfDataGrid.DataGridStyle: the colours a grid paints its header, rows and selection with.
using Android.Graphics;

namespace Syncfusion.SfDataGrid
{
    public class DataGridStyle
    {
        public virtual Color GetHeaderBackgroundColor()
        {
            return Color.Rgb(242, 242, 242);
        }

        public virtual Color GetHeaderForegroundColor()
        {
            return Color.Rgb(0, 0, 0);
        }

        public virtual Color GetRecordBackgroundColor()
        {
            return Color.Rgb(255, 255, 255);
        }

        public virtual Color GetRecordForegroundColor()
        {
            return Color.Rgb(0, 0, 0);
        }

        public virtual Color GetSelectionBackgroundColor()
        {
            return Color.Rgb(227, 227, 227);
        }

        public virtual Color GetSelectionForegroundColor()
        {
            return Color.Rgb(0, 0, 0);
        }

        public virtual Color GetCaptionSummaryRowBackgroundColor()
        {
            return Color.Rgb(242, 242, 242);
        }

        public virtual Color GetCaptionSummaryRowForeGroundColor()
        {
            return Color.Rgb(0, 0, 0);
        }

        public virtual Color GetBordercolor()
        {
            return Color.Rgb(212, 212, 212);
        }

        public virtual Color GetLoadMoreViewBackgroundColor()
        {
            return Color.Rgb(242, 242, 242);
        }

        public virtual Color GetLoadMoreViewForegroundColor()
        {
            return Color.Rgb(34, 31, 31);
        }

        public virtual Color GetAlternatingRowBackgroundColor()
        {
            return GetRecordBackgroundColor();
        }
    }
}
