/*
 * Supplies a fixed blue colour scheme for a Syncfusion SfDataGrid. Each DataGridStyle override
 * returns one constant, opaque Color built with Color.Rgb for one part of the grid: header,
 * records, selection, caption summary rows, border, load-more view and alternating rows. No state
 * is stored.
 */
using Android.Graphics;
using Syncfusion.SfDataGrid;

namespace CyreTo.DatagridStyle
{
  public  class Blue : DataGridStyle
    {
        /// <summary>
        /// Empty constructor; every colour comes from the overrides below.
        /// </summary>
        public Blue()
        {
            
        }
        public override Color GetHeaderBackgroundColor()
        {
            return Color.Rgb(3, 169, 244);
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
            // A darker shade of the header blue (3,169,244), paired with white selection text.
            return Color.Rgb(2, 117, 168);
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
            // Alternating rows use mid-grey (189,189,189), darker than the (225,234,225) record
            // background.
            return Color.Rgb(189, 189, 189);
        }
    }
}
