/*
 * Supplies a fixed green colour scheme for a Syncfusion SfDataGrid. Each DataGridStyle override
 * returns a constant, opaque Color built from 0–255 red, green and blue values. Record, border,
 * load-more and alternating-row colours match the other styles in this folder.
 */
using Android.Graphics;
using Syncfusion.SfDataGrid;

namespace CyreTo.DatagridStyle
{
   public class Green : DataGridStyle
    {

        /// <summary>
        /// Empty constructor; colours come only from the overrides.
        /// </summary>
        public Green()
        {
           
        }
        public override Color GetHeaderBackgroundColor()
        {
            return Color.Rgb(76, 175, 80);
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
            // The selection background (175,219,177) is a pale tint of the header green
            // (76,175,80), unlike Blue and DeepPurple, which darken their header colour.
            return Color.Rgb(175, 219, 177);
        }

        public override Color GetSelectionForegroundColor()
        {
            return Color.Rgb(255, 255, 255);
        }

        public override Color GetCaptionSummaryRowBackgroundColor()
        {
            // Caption summary rows are near-black (2,2,2) here rather than the dark red used by
            // Blue.
            return Color.Rgb(2, 2, 2);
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
