/*
 * Builds the home screen from the session LoginActivity saved in preferences. Without a file
 * number it goes back to login. Otherwise it reads the stored phone and user, wires each section
 * image to its screen or hides it according to the phone's flags, and shows the last sync time.
 * The download button runs a sync and refreshes that time whether or not the sync succeeded.
 */
using System;
using System.Globalization;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Preferences;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using TaldeRel.Data;
using TaldeRel.Data.Models;

namespace CyreTo
{
    /// <summary>
    /// Home screen: a shortcut for each section the phone's permissions allow, the last sync time
    /// and the sync button.
    /// </summary>
    [Activity(Label = "الرئيسية")]
    public class HomeActivity : AppCompatActivity
    {
        TextView textLastSync;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            // The check comes before SetContentView, and Finish takes home off the back stack so
            // pressing back on login does not return here.
            if (prefs.GetString("currentFileNo", "") == "")
            {
                StartActivity(typeof(LoginActivity));
                Finish();
                return;
            }
            SetContentView(Resource.Layout.HomeVII);
            // It is set again in OnResume so the plugin keeps pointing at this screen after
            // another screen has been shown.
            Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity = this;
            // A missing or null phone falls back to a new RegisteredPhones, whose flags then
            // decide which sections show.
            RegisteredPhones phone = JsonConvert.DeserializeObject<RegisteredPhones>(prefs.GetString("CurrentPhone", "")) ?? new RegisteredPhones();
            UserInfo user = JsonConvert.DeserializeObject<UserInfo>(prefs.GetString("CurrentUser", ""));
            // A null user leaves the label with no name after the prefix.
            FindViewById<TextView>(Resource.Id.textUserName).Text = "المستخدم: " + user?.UserName;
            textLastSync = FindViewById<TextView>(Resource.Id.textLastSync);

            section(Resource.Id.imageAccounts, phone.ReceivableStatement, typeof(AccountActivity), i => i.PutExtra("Kind", AccountActivity.CustomersKind));
            section(Resource.Id.imageMyAccount, phone.EmployeeStatement, typeof(AccountActivity), i => i.PutExtra("Kind", AccountActivity.EmployeesKind));
            section(Resource.Id.imageOrder, phone.Orders, typeof(OrderHeaderListActivity), null);
            section(Resource.Id.imageNote, phone.ReceiptVoucher1, typeof(NoteHeaderListActivity), null);
            // Both inventory shortcuts need the same flag and differ only in the lower-case "kind"
            // extra, 1 or 2.
            section(Resource.Id.imageInv, phone.InventoryVoucher, typeof(VoucherListActivity), i => i.PutExtra("kind", 1));
            section(Resource.Id.imageBarcode, phone.InventoryVoucher, typeof(VoucherListActivity), i => i.PutExtra("kind", 2));
            section(Resource.Id.imageRoute, phone.RouteTracking, typeof(RouteActivity), null);
            // Either cheque flag shows the cheque archive, any of the three document flags shows
            // the general archive, and settings always show.
            section(Resource.Id.imageChequeOut, phone.ChequesIn || phone.ChequesOut, typeof(ChequesArchiveActivity), null);
            section(Resource.Id.imageArchive, phone.Orders || phone.InventoryVoucher || phone.ReceiptVoucher1, typeof(ArchiveActivity), null);
            section(Resource.Id.imageSettings, true, typeof(SettingsActivity), null);
            FindViewById<Button>(Resource.Id.btnDownload).Click += BtnDownload_Click;
            showLastSync();
        }

        protected override void OnResume()
        {
            base.OnResume();
            Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity = this;
        }

        /// <summary>
        /// A section the phone may not use is not shown at all.
        /// </summary>
        void section(int imageId, bool allowed, Type screen, Action<Intent> extras)
        {
            ImageView image = FindViewById<ImageView>(imageId);
            if (!allowed)
            {
                // Gone also removes the image's space from the layout, and no click handler is
                // attached.
                image.Visibility = ViewStates.Gone;
                return;
            }
            image.Click += (sender, e) =>
            {
                // Each click builds a new Intent, so the extras action runs once per start.
                Intent intent = new Intent(this, screen);
                extras?.Invoke(intent);
                StartActivity(intent);
            };
        }

        void BtnDownload_Click(object sender, EventArgs e)
        {
            try
            {
                // Sync runs on the UI thread inside this handler, so the screen waits until it
                // ends; any exception becomes a long toast with its message.
                new DataSync(new CaldeTroServiceManager(new RestService())).Sync();
                Toast.MakeText(this, "تمت المزامنة", ToastLength.Short).Show();
            }
            catch (Exception ex)
            {
                Toast.MakeText(this, "تعذرت المزامنة: " + ex.Message, ToastLength.Long).Show();
            }
            showLastSync();
        }

        void showLastSync()
        {
            DateTime last = new DBRepository().getSetting().accountsLastSync;
            // DateTime.MinValue means no sync time has been stored; otherwise the time is
            // formatted in the ar-JO culture on a 12-hour clock with the AM/PM marker first.
            textLastSync.Text = last == DateTime.MinValue ? "لم تتم المزامنة بعد" : "اخر تحديث : " + last.ToString(" tt dd/MM/yyyy hh:mm:ss ", new CultureInfo("ar-JO"));
        }
    }
}
