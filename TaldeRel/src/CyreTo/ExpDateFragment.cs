/*
 * Picks an expiry month and year from two spinners and hands the choice to DialogClosed listeners
 * when the dialog goes away. The OK handler stores a result and then dismisses. OnDismiss only
 * reports the stored result, so it must be set before Dismiss runs.
 */
using System;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace CyreTo
{
    /// <summary>
    /// Asks for an expiry month and year. Closing it in any way raises DialogClosed; only the OK
    /// button returns canceled false.
    /// </summary>
    public class ExpDateFragment : Android.Support.V4.App.DialogFragment
    {
        /// <summary>
        /// This default stays in place when the dialog is closed by Cancel, back or an outside tap;
        /// only OK replaces it.
        /// </summary>
        expDateReturnValue result = new expDateReturnValue { canceled = true };
        public event EventHandler<DateDialogEventArgs> DialogClosed;

        public ExpDateFragment(bool withQty)
        {
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.DateLayout, container, false);
            Spinner spinMonth = view.FindViewById<Spinner>(Resource.Id.spinMonth);
            Spinner spinYear = view.FindViewById<Spinner>(Resource.Id.spinYear);
            int thisYear = DateTime.Today.Year;
            spinMonth.Adapter = new ArrayAdapter<string>(Activity, Android.Resource.Layout.SimpleSpinnerItem, Enumerable.Range(1, 12).Select(m => m.ToString()).ToList());
            // Years run from this year through ten years ahead (11 entries), so position 0 is this
            // year and position 3 is three years on.
            spinYear.Adapter = new ArrayAdapter<string>(Activity, Android.Resource.Layout.SimpleSpinnerItem, Enumerable.Range(thisYear, 11).Select(y => y.ToString()).ToList());
            // Position is the month minus one, so March selects position 2, which shows "3". The
            // year spinner keeps position 0.
            spinMonth.SetSelection(DateTime.Today.Month - 1);
            view.FindViewById<Button>(Resource.Id.btnOk).Click += (sender, e) =>
            {
                // The date is the last day of the chosen month, the day a product of that month expires.
                int year = thisYear + spinYear.SelectedItemPosition;
                int month = spinMonth.SelectedItemPosition + 1;
                // For example, month position 1 gives February, and DaysInMonth uses the chosen
                // year, so leap years end on the 29th.
                result = new expDateReturnValue { canceled = false, expDate = new DateTime(year, month, DateTime.DaysInMonth(year, month)) };
                Dismiss();
            };
            view.FindViewById<Button>(Resource.Id.btnCancel).Click += (sender, e) => Dismiss();
            return view;
        }

        public override void OnDismiss(IDialogInterface dialog)
        {
            base.OnDismiss(dialog);
            // Listeners get whatever result holds at this moment.
            DialogClosed?.Invoke(this, new DateDialogEventArgs { ReturnValue = result });
        }
    }
}
