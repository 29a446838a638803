/*
 * Runs the first screen. OnCreate reads the phone's IMEI, and CheckPhone asks the server about it,
 * then shows the registration panel, a waiting or error message, or the login panel with a spinner
 * of company files. Login checks the user against the chosen file, saves the file number, user and
 * phone to preferences, syncs and opens HomeActivity. Registration sends a request with the typed
 * company code and name, then runs CheckPhone again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Preferences;
using Android.Support.V7.App;
using Android.Telephony;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using TaldeRel.Data;
using TaldeRel.Data.Models;

namespace CyreTo
{
    /// <summary>
    /// The launcher: checks that the server knows this phone, offers the phone's company files,
    /// logs the user in, keeps the session in preferences, syncs and opens home. An unknown phone
    /// gets the registration request instead.
    /// </summary>
    [Activity(Label = "CyreTo", MainLauncher = true)]
    public class LoginActivity : AppCompatActivity
    {
        CaldeTroServiceManager manager;
        string imei;
        RegisteredPhones phone;
        /// <summary>
        /// Starts empty and is filled only by CheckPhone, so the spinner and this list stay in
        /// step.
        /// </summary>
        List<DatabaseInfo> files = new List<DatabaseInfo>();
        TextView textConnection;
        Spinner spinner;
        EditText userName;
        EditText password;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.Login);
            Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity = this;
            manager = new CaldeTroServiceManager(new RestService());
            textConnection = FindViewById<TextView>(Resource.Id.textConnection);
            spinner = FindViewById<Spinner>(Resource.Id.DBSpinner);
            userName = FindViewById<EditText>(Resource.Id.UserName);
            password = FindViewById<EditText>(Resource.Id.Password);
            FindViewById<Button>(Resource.Id.LoginBtn).Click += LoginBtn_Click;
            FindViewById<Button>(Resource.Id.btnSend).Click += BtnSend_Click;
            // The IMEI is the phone's identity in every server call made here.
            imei = ((TelephonyManager)GetSystemService(TelephonyService)).DeviceId;
            CheckPhone();
        }

        /// <summary>
        /// Only an approved phone with at least one company file gets the login fields.
        /// </summary>
        void CheckPhone()
        {
            LinearLayout login = FindViewById<LinearLayout>(Resource.Id.linearLayout1);
            LinearLayout request = FindViewById<LinearLayout>(Resource.Id.linearLayout2);
            // Both panels are hidden first, so each run, including the one after a registration
            // request, shows only its own outcome.
            login.Visibility = ViewStates.Gone;
            request.Visibility = ViewStates.Gone;
            try
            {
                phone = DataSync.Wait(() => manager.ValidIMEI(imei));
                if (phone == null)
                {
                    textConnection.Text = "هذا الجهاز غير مسجل: " + imei;
                    request.Visibility = ViewStates.Visible;
                    return;
                }
                // Approved is compared with true, so a null value counts as not approved.
                if (phone.Approved != true)
                {
                    textConnection.Text = "الجهاز بانتظار موافقة الادارة";
                    return;
                }
                files = manager.GetDatabaseInfo(imei);
            }
            catch (Exception)
            {
                // Any failure in these calls shows the connection message and leaves both panels
                // hidden.
                textConnection.Text = "تعذر الاتصال بالخادم";
                return;
            }
            if (files.Count == 0)
            {
                textConnection.Text = "لا توجد ملفات لهذا الجهاز";
                return;
            }
            // The spinner lists each file's UserID in the same order as files, so a spinner
            // position indexes files directly.
            spinner.Adapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleSpinnerItem, files.Select(f => f.UserID).ToList());
            textConnection.Text = "رقم الجهاز: " + phone.DeviceNo;
            login.Visibility = ViewStates.Visible;
        }

        void LoginBtn_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(userName.Text) || string.IsNullOrWhiteSpace(password.Text))
            {
                Toast.MakeText(this, "الرجاء ادخال اسم المستخدم وكلمة المرور", ToastLength.Short).Show();
                return;
            }
            // An unselected spinner reports -1, which Math.Max turns into the first file.
            DatabaseInfo file = files[Math.Max(spinner.SelectedItemPosition, 0)];
            UserInfo user;
            try
            {
                // A missing company or file number is sent as Guid.Empty.
                user = DataSync.Wait(() => manager.GetUserInfo(userName.Text, password.Text, file.CompanyInfo ?? Guid.Empty, file.FileNo ?? Guid.Empty));
            }
            catch (Exception)
            {
                Toast.MakeText(this, "تعذر الاتصال بالخادم", ToastLength.Short).Show();
                return;
            }
            // SystemActive == false rejects only an explicit false; a null value passes.
            if (user == null || user.SystemActive == false)
            {
                Toast.MakeText(this, "اسم المستخدم او كلمة المرور غير صحيحة", ToastLength.Short).Show();
                return;
            }
            // The session is saved before syncing; currentFileNo is the value HomeActivity checks
            // to skip login, and Commit writes synchronously.
            ISharedPreferencesEditor editor = PreferenceManager.GetDefaultSharedPreferences(this).Edit();
            editor.PutString("currentFileNo", file.FileNo.ToString());
            editor.PutString("CurrentUser", JsonConvert.SerializeObject(user));
            editor.PutString("CurrentPhone", JsonConvert.SerializeObject(phone));
            editor.PutLong("DeviceNo", phone.DeviceNo);
            editor.Commit();
            try
            {
                // A failed sync is reported but still leads to home, with the session already
                // saved.
                new DataSync(manager).Sync();
            }
            catch (Exception ex)
            {
                Toast.MakeText(this, "تعذرت المزامنة: " + ex.Message, ToastLength.Long).Show();
            }
            StartActivity(typeof(HomeActivity));
            // Finish takes login off the back stack.
            Finish();
        }

        /// <summary>
        /// Asks the server to register this phone under the company whose code is typed.
        /// </summary>
        void BtnSend_Click(object sender, EventArgs e)
        {
            string code = FindViewById<EditText>(Resource.Id.editComapnyCode).Text;
            string name = FindViewById<EditText>(Resource.Id.editName).Text;
            if (string.IsNullOrWhiteSpace(code) || string.IsNullOrWhiteSpace(name))
            {
                Toast.MakeText(this, "الرجاء ادخال رمز الشركة واسم الجهاز", ToastLength.Short).Show();
                return;
            }
            try
            {
                CompanyInfo company = DataSync.Wait(() => manager.GetCompanyInfo(code));
                if (company == null)
                {
                    Toast.MakeText(this, "رمز الشركة غير صحيح", ToastLength.Short).Show();
                    return;
                }
                // The request gets a new Oid and the current time, and carries the company's
                // salesman accounts.
                RegisteredPhones request = new RegisteredPhones { Oid = Guid.NewGuid(), IMEI = imei, Name = name, CompanyInfo = company.Oid, RequestDate = DateTime.Now, SalesmanAccounts = company.SalesManAccounts };
                bool sent = DataSync.Wait(() => manager.SendPhoneRequest(request));
                Toast.MakeText(this, sent ? "تم ارسال طلب التسجيل" : "تعذر ارسال الطلب", ToastLength.Short).Show();
                if (sent)
                    CheckPhone();
            }
            catch (Exception)
            {
                Toast.MakeText(this, "تعذر الاتصال بالخادم", ToastLength.Short).Show();
            }
        }
    }
}
