/*
 * Supplies the colours of the Indego grid theme, each override returning a fixed RGB value on
 * every call.
 */
using Android.Graphics;
using Syncfusion.SfDataGrid;

namespace CyreTo.DatagridStyle
{
    /// <summary>
    /// Grid theme with an indigo header, used by the popup grids and the cheques list.
    /// </summary>
    public class Indego : DataGridStyle
    {
        public override Color GetHeaderBackgroundColor()
        {
            // Header and selection use the same hue, 63,81,181 and the darker 48,63,159, both with
            // white text.
            return Color.Rgb(63, 81, 181);
        }

        public override Color GetHeaderForegroundColor()
        {
            return Color.Rgb(255, 255, 255);
        }

        public override Color GetRecordBackgroundColor()
        {
            // Ordinary rows are 225,234,225 and alternating rows 197,202,233, so neighbouring rows
            // differ while both keep near-black text.
            return Color.Rgb(225, 234, 225);
        }

        public override Color GetRecordForegroundColor()
        {
            return Color.Rgb(5, 5, 5);
        }

        public override Color GetSelectionBackgroundColor()
        {
            return Color.Rgb(48, 63, 159);
        }

        public override Color GetSelectionForegroundColor()
        {
            return Color.Rgb(255, 255, 255);
        }

        public override Color GetCaptionSummaryRowBackgroundColor()
        {
            // The caption summary row is darker still, 26,35,126, with white text.
            return Color.Rgb(26, 35, 126);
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
            return Color.Rgb(197, 202, 233);
        }
    }
}
