/*
 * Supplies a fixed light-green colour scheme for a Syncfusion SfDataGrid by overriding every
 * DataGridStyle colour getter with a constant, opaque Color.Rgb value. No state is kept, so each
 * call builds its colour again.
 */
using Android.Graphics;
using Syncfusion.SfDataGrid;

namespace CyreTo.DatagridStyle
{
   public class LightGreen: DataGridStyle
    {
        /// <summary>
        /// Empty constructor; nothing to initialise.
        /// </summary>
        public LightGreen()
        {
           
        }
        public override Color GetHeaderBackgroundColor()
        {
            return Color.Rgb(139, 195, 74);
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
            // Same (139,195,74) as the header background, so selected rows take the header colour.
            // They differ from unselected rows only by their white text and this background.
            return Color.Rgb(139, 195, 74);
        }

        public override Color GetSelectionForegroundColor()
        {
            return Color.Rgb(255, 255, 255);
        }

        public override Color GetCaptionSummaryRowBackgroundColor()
        {
            // Caption summary rows use a purple-red (145,48,100), a value no other style here
            // uses.
            return Color.Rgb(145, 48, 100);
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
