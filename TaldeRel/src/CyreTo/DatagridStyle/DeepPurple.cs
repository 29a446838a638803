/*
 * Supplies a fixed deep-purple colour scheme for a Syncfusion SfDataGrid by overriding each
 * DataGridStyle colour getter to return a constant, opaque Color.Rgb value. Only the header and
 * selection colours differ from the Blue style; every other value, including the caption summary
 * row, matches it.
 */
using Android.Graphics;
using Syncfusion.SfDataGrid;

namespace CyreTo.DatagridStyle
{
    public class DeepPurple : DataGridStyle
    {
        /// <summary>
        /// Empty constructor; the type holds no state.
        /// </summary>
        public DeepPurple()
        {

        }
        public override Color GetHeaderBackgroundColor()
        {
            return Color.Rgb(103, 58, 183);
        }

        public override Color GetHeaderForegroundColor()
        {
            return Color.Rgb(255, 255, 255);
        }

        public override Color GetRecordBackgroundColor()
        {
            return Color.Rgb(225, 234, 225);
        }

        public override Color GetRecordForegroundColor()
        {
            return Color.Rgb(5, 5, 5);
        }

        public override Color GetSelectionBackgroundColor()
        {
            // Selection uses a darker purple (49,40,125) than the header (103,58,183), with white
            // text.
            return Color.Rgb(49, 40, 125);
        }

        public override Color GetSelectionForegroundColor()
        {
            return Color.Rgb(255, 255, 255);
        }

        public override Color GetCaptionSummaryRowBackgroundColor()
        {
            return Color.Rgb(130, 18, 37);
        }

        public override Color GetCaptionSummaryRowForeGroundColor()
        {
            return Color.Rgb(255, 255, 255);
        }

        public override Color GetBordercolor()
        {
            return Color.Rgb(81, 83, 82);
        }

        public override Color GetLoadMoreViewBackgroundColor()
        {
            return Color.Rgb(242, 242, 242);
        }

        public override Color GetLoadMoreViewForegroundColor()
        {
            return Color.Rgb(34, 31, 31);
        }

    
        public override Color GetAlternatingRowBackgroundColor()
        {
            return Color.Rgb(189, 189, 189);
        }
    }
}
