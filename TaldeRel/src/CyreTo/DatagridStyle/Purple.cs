/*
 * Supplies a fixed purple colour scheme for a Syncfusion SfDataGrid. Each DataGridStyle override
 * returns one constant, opaque Color.Rgb value for a grid part such as the header, records,
 * selection or summary rows.
 */
using Android.Graphics;
using Syncfusion.SfDataGrid;

namespace CyreTo.DatagridStyle
{
    public class Purple : DataGridStyle
    {
        /// <summary>
        /// Empty constructor; all colours are hard-coded in the overrides.
        /// </summary>
        public Purple()
        {
           
        }
        public override Color GetHeaderBackgroundColor()
        {
            return Color.Rgb(161,75,220);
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
            // Selection (126,87,194) is a darker purple than the header (161,75,220).
            return Color.Rgb(126, 87, 194);
        }

        public override Color GetSelectionForegroundColor()
        {
            return Color.Rgb(255, 255, 255);
        }

        public override Color GetCaptionSummaryRowBackgroundColor()
        {
            // Caption summary rows are a very dark indigo (24,6,79), with white text.
            return Color.Rgb(24,6,79);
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

       

        /// <summary>
        /// Grey (189,189,189) alternates with the (225,234,225) record background.
        /// </summary>
        public override Color GetAlternatingRowBackgroundColor()
        {
            return Color.Rgb(189, 189, 189);
        }
    }
}
