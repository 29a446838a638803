/*
 * Puts a Check In button in a grid cell that records the device's current position as a
 * TRACK_LOCATION row. The click awaits GetCurrentLocationAsync, which asks the geolocator for a
 * position and saves it together with the stored file and device numbers.
 */
using System;
using System.Text;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using Syncfusion.SfDataGrid;
using Plugin.CurrentActivity;
using TaldeRel.Data;
using TaldeRel.Models;
using Plugin.Geolocator;
using System.Threading.Tasks;
using Android.Preferences;


namespace SampleDemo
{
    internal class CheckInCell : GridCell
    {
        private Button btnCheckIn;
        private AlertDialog.Builder alert;

        public CheckInCell(Context ctxt) : base(ctxt)
        {
            alert = new AlertDialog.Builder(CrossCurrentActivity.Current.Activity);
            btnCheckIn = new Button(ctxt);
            btnCheckIn.Text = "Check In";
            btnCheckIn.Click += async (s, e) =>
            {
                // The handler is an async void lambda, so failures are caught here and shown in a
                // long toast with the exception message instead of escaping the handler.
                try
                {
                    await GetCurrentLocationAsync();
                }
                catch (Exception ex)
                {
                    Toast.MakeText(CrossCurrentActivity.Current.Activity, "تعذر تسجيل الوصول: " + ex.Message, ToastLength.Long).Show();
                }
            };
            CanRenderUnLoad = false;
            AddView(btnCheckIn);
        }
        async Task GetCurrentLocationAsync()
        {
            var locator = CrossGeolocator.Current;

            // Waits up to ten seconds for a position; a null position saves nothing and shows no
            // message.
            var position = await locator.GetPositionAsync(TimeSpan.FromSeconds(10), null, true);
            if (position != null)
            {
                var repo = new DBRepository();
                TRACK_LOCATION trackLocation = new TRACK_LOCATION();

                trackLocation.Oid = Guid.NewGuid();
                trackLocation.LATITUDE = position.Latitude;
                trackLocation.LONGITUDE = position.Longitude;
                ISharedPreferences preferences = PreferenceManager.GetDefaultSharedPreferences(Application.Context);
                // With no stored currentFileNo, the default empty string makes the Guid
                // constructor throw FormatException, which the click handler turns into a toast.
                trackLocation.FILE_NO = new Guid(preferences.GetString("currentFileNo", ""));
                // DeviceNo defaults to 0 when absent; CREATE_DATE and IMEI are not set here.
                trackLocation.DEVICE_NO = preferences.GetLong("DeviceNo", 0);
                repo.InsertUpdate(trackLocation);
            }
        }


        protected override void OnLayout(bool changed, int left, int top, int right, int bottom)
        {
            btnCheckIn.Layout(0, 0, Width, Height);
        }

        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);
        }

        protected override void Dispose(bool disposing)
        {
            btnCheckIn.Dispose();
            btnCheckIn = null;
            base.Dispose(disposing);
        }
    }
}
