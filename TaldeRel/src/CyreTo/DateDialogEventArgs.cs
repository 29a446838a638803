using System;
using Android.Views;
using Android.Widget;

namespace CyreTo
{

    /// <summary>
    /// Carries the outcome of the expiry-date dialog to its listeners.
    /// </summary>
    public class DateDialogEventArgs
    {
        public expDateReturnValue ReturnValue { get; set; }
    }

    /// <summary>
    /// When canceled is true, the expDate and Qty values should not be relied on.
    /// </summary>
    public class expDateReturnValue
    {
        /// <summary>
        /// True if user canceled operation, false if user confirm operation.
        /// </summary>
        public bool canceled { get; set; }
        /// <summary>
        ///  Expire date choosen by user.
        /// </summary>
        public DateTime expDate { get; set; }
        public double Qty { get; set; }
    }
}
