/*
 * End-to-end scenarios for the app on the device host. Each test calls Start for the login screen,
 * then Login and Tap. It asserts on the returned screen dumps, on the default shared preferences
 * and on the local tables read through DBRepository. Environment variables steer the app:
 * TALDEREL_SERVER names the server and DEVICE_IMEI the phone, and Dispose puts both back before
 * the base class restores the data folder. Tests run one at a time, as the assembly attribute
 * orders, because these variables and the preferences are shared by the whole process.
 */
using System;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Preferences;
using CyreTo;
using CyreTo.Data.Models;
using DeviceHost;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TaldeRel.Data;
using TaldeRel.Data.Models;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// The app on the device host, each test in a fresh app data folder, against the server
    /// of ServerFixture.
    /// </summary>
    public sealed class AppTests : DeviceTest
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this captures the server address before
        /// each test. Dispose can then restore it after a test points the app at an unreachable
        /// address.
        /// </summary>
        readonly string server = Environment.GetEnvironmentVariable("TALDEREL_SERVER");

        public AppTests(ServerFixture fx) : base(fx)
        {
        }

        /// <summary>
        /// DEVICE_IMEI is cleared rather than restored, so any value set before the tests is gone
        /// after the first one.
        /// </summary>
        public override void Dispose()
        {
            Environment.SetEnvironmentVariable("DEVICE_IMEI", null);
            Environment.SetEnvironmentVariable("TALDEREL_SERVER", server);
            base.Dispose();
        }

        static ISharedPreferences Prefs => PreferenceManager.GetDefaultSharedPreferences(Application.Context);

        /// <summary>
        /// Writes under the same CurrentPhone key that login fills, so a test can switch the home
        /// shortcuts without going through the server. Commit writes synchronously, so the next
        /// started screen already sees the value, and a null phone is stored as the JSON text null.
        /// </summary>
        void Phone(RegisteredPhones phone)
        {
            Prefs.Edit().PutString("CurrentPhone", JsonConvert.SerializeObject(phone)).Commit();
        }

        [Fact]
        public void LoginRefusesAnEmptyFieldOrWrongPasswordThenKeepsTheSessionSyncsAndOpensHome()
        {
            // The spinner dump ends in its position over its count, here the first of two choices.
            Assert.Contains("Spinner DBSpinner \"الشركة الرئيسية 2025\" 1/2", Start());
            Assert.Contains("toast: \"الرجاء ادخال اسم المستخدم وكلمة المرور\"", Login("sami", ""));
            // Picking index 1 is why the successful login further down stores File2 as the current
            // file.
            device.Pick("DBSpinner", 1);
            var refused = Login("sami", "1234");
            Assert.StartsWith("== CyreTo.LoginActivity", refused);
            Assert.Contains("toast: \"اسم المستخدم او كلمة المرور غير صحيحة\"", refused);
            // A refused login must leave no session behind, so currentFileNo is still unset.
            Assert.Equal("", Prefs.GetString("currentFileNo", ""));

            Assert.StartsWith("== CyreTo.HomeActivity", Login("sami", "4321"));
            Assert.Equal(ServerFixture.File2.ToString(), Prefs.GetString("currentFileNo", ""));
            Assert.Equal(7, Prefs.GetLong("DeviceNo", 0));
            Assert.Equal("sami", JsonConvert.DeserializeObject<UserInfo>(Prefs.GetString("CurrentUser", "")).UserName);
            Assert.True(JsonConvert.DeserializeObject<RegisteredPhones>(Prefs.GetString("CurrentPhone", "")).Orders);
            var db = new DBRepository();
            Assert.Equal("شركة القدس للتوزيع", db.GetAccounts().Single().NAME);
            // The account sync stamp must fall within a minute of now, so a successful login runs
            // a sync before the home screen opens.
            Assert.True(DateTime.Now - db.getSetting().accountsLastSync < TimeSpan.FromMinutes(1));
        }

        [Fact]
        public void EachListShowsTheFilesRowsAndAnAccountOpensItsStatement()
        {
            Start();
            Login();
            Assert.Contains("1 | 2001 | مؤسسة النور للتجارة | 1,250.50 | شيكل", Tap("imageAccounts"));
            // Tapping the first row of the accounts grid opens that account's statement, whose
            // balance must match the 1,250.50 shown in the list.
            device.TapRow("grid", 1);
            var statement = device.Screen();
            Assert.StartsWith("== CyreTo.AccTransListActivity", statement);
            Assert.Contains(":الرصيد1250.5 شيكل", statement);
            Assert.Contains("فاتورة مبيعات | 5001", statement);
            Tap("image_home");
            var employees = Tap("imageMyAccount");
            Assert.Contains("كشف حساب الموظفين", employees);
            Assert.Contains("1 | 1001 | محمد خليل | -200.00", employees);
            Tap("image_home");
            Assert.Contains("0 | 1 | 02/01/2025 | مؤسسة النور للتجارة | تسليم صباحي", Tap("imageOrder"));
            Tap("image_home");
            Assert.Contains("0 | 1 | 01/20/2025 | مؤسسة النور للتجارة | 500.00 | شيكل | دفعة على الحساب", Tap("imageNote"));
        }

        [Fact]
        public void ArchiveAndChequesMenusReachTheirLists()
        {
            Start();
            Login();
            Tap("imageChequeOut");
            var incoming = Tap("txtViewChequesIn");
            Assert.Contains("100234", incoming);
            Assert.Contains("100871", incoming);
            Assert.DoesNotContain("55120", incoming);
            device.Back();
            var outgoing = Tap("txtViewChequesOut");
            Assert.Contains("0 | 55120 | 03/15/2025 | محمد خليل | البنك العربي | 1,500.00", outgoing);

            Tap("image_home");
            Tap("imageArchive");
            Assert.Contains("تسليم صباحي", Tap("textView6"));
            device.Back();
            Assert.Contains("دفعة على الحساب", Tap("textView7"));
            device.Back();
            Tap("textView8");
            device.Menu("سند جديد");
            device.Back();
            // The serial is read from settings after the new voucher is made, so the row must
            // carry the number the menu action just used.
            Assert.Contains("0 | " + new DBRepository().getSetting().SerialInventoryVoucher + " | ", device.Screen());
            device.Back();
            var kind2 = Tap("textView9");
            Assert.Contains("txtViewActivityTitle \"سندات الاخراج\"", kind2);
            // Rows in this list dump begin with their index, as in the textView8 list above, so
            // the absence of '0 | ' means the kind 2 list is empty.
            Assert.DoesNotContain("0 | ", kind2);
        }

        [Fact]
        public void SyncUploadsThePhonesDocumentsAndLeavesTheTablesWhenTheServerIsDown()
        {
            Start();
            Login();
            var db = new DBRepository();
            // The header and its detail are linked through the header's Oid, and both use File1,
            // the session file of the default login, so that sync picks them up.
            var voucher = new INVENTORY_VOUCHER_H { Oid = Guid.NewGuid(), FILE_NO = ServerFixture.File1, VOUCHER_NO = 60, KIND = 1 };
            db.InsertUpdate(voucher);
            db.InsertUpdate(new INVENTORY_VOUCHER_D { Oid = Guid.NewGuid(), FILE_NO = ServerFixture.File1, INVENTORY_VOUCHER_H = voucher.Oid, ITEM_NO = "2001", QTY = 1 });
            var order = new ORDER_HEADER { Oid = Guid.NewGuid(), FILE_NO = ServerFixture.File1, ORDER_NO = 50, DeviceNo = 7 };
            db.InsertUpdate(order);
            // Sync pushes local documents to the server, which keeps them in fx.DataFile. The
            // three checks read that file back.
            Assert.Contains("toast: \"تمت المزامنة\"", Tap("btnDownload"));
            var saved = JObject.Parse(File.ReadAllText(fx.DataFile));
            Assert.Contains(saved["INVENTORY_VOUCHER_H"], v => (Guid)v["Oid"] == voucher.Oid);
            Assert.Equal("2001", (string)saved["INVENTORY_VOUCHER_D"].Single(d => (Guid)d["INVENTORY_VOUCHER_H"] == voucher.Oid)["ITEM_NO"]);
            Assert.Contains(saved["ORDER_HEADER"], o => (Guid)o["Oid"] == order.Oid);

            // Setting deleteFlag and syncing again must remove the order on the server. Locally,
            // only the order numbered 1 is then left.
            order.deleteFlag = true;
            db.InsertUpdate(order);
            Tap("btnDownload");
            Assert.DoesNotContain(JObject.Parse(File.ReadAllText(fx.DataFile))["ORDER_HEADER"], o => (Guid)o["Oid"] == order.Oid);
            Assert.Equal(new long[] { 1 }, db.getOrderHeader().Select(o => o.ORDER_NO));

            // A server that cannot be reached must give the failure toast and leave the four
            // synced accounts in place, so a failed sync does not empty the tables.
            Environment.SetEnvironmentVariable("TALDEREL_SERVER", "http://127.0.0.1:9");
            Assert.Contains("toast: \"تعذرت المزامنة", Tap("btnDownload"));
            Assert.Equal(4, db.GetAccounts().Count);
        }

        [Fact]
        public void ShortcutsFollowThePhonesFlags()
        {
            Start();
            Login();
            // Only Orders is set, so the restarted home screen shows the order and archive
            // shortcuts and hides accounts, cheques and inventory.
            Phone(new RegisteredPhones { Orders = true });
            device.Start(typeof(HomeActivity));
            var home = device.Screen();
            Assert.Contains("imageOrder", home);
            Assert.Contains("imageArchive", home);
            Assert.DoesNotContain("imageAccounts", home);
            Assert.DoesNotContain("imageChequeOut", home);
            Assert.DoesNotContain("imageInv", home);
            var archive = Tap("imageArchive");
            Assert.Contains("imgInventory 'المخزون' dimmed", archive);
            // The inventory entry is dimmed, so tapping it leaves the screen on ArchiveActivity.
            // The same holds for image_barcode below, which stays on the order list that imgSell
            // opened.
            Assert.StartsWith("== CyreTo.ArchiveActivity", Tap("textView8"));
            Assert.Contains("image_barcode 'المخزون' dimmed", Tap("imgSell"));
            Assert.StartsWith("== CyreTo.OrderHeaderListActivity", Tap("image_barcode"));

            // With no phone stored, the cheques archive dims its orders button, while the home
            // button still works.
            Phone(null);
            device.Start(typeof(ChequesArchiveActivity));
            Assert.Contains("knopka_3 'الطلبيات' dimmed", device.Screen());
            Assert.StartsWith("== CyreTo.HomeActivity", Tap("knopka_zkn"));
        }

        [Fact]
        public void AnUnknownPhoneAsksToBeRegisteredAndNoServerIsSaid()
        {
            // An IMEI the server does not know leads to the registration form instead of the login
            // button.
            Environment.SetEnvironmentVariable("DEVICE_IMEI", "861536030100777");
            var unknown = Start();
            Assert.Contains("هذا الجهاز غير مسجل", unknown);
            Assert.DoesNotContain("LoginBtn", unknown);
            device.Type("editComapnyCode", "TR999");
            device.Type("editName", "هاتف تجربة");
            Assert.Contains("toast: \"رمز الشركة غير صحيح\"", Tap("btnSend"));
            device.Type("editComapnyCode", "TR100");
            var sent = Tap("btnSend");
            Assert.Contains("toast: \"تم ارسال طلب التسجيل\"", sent);
            Assert.Contains("الجهاز بانتظار موافقة الادارة", sent);

            Environment.SetEnvironmentVariable("TALDEREL_SERVER", "http://127.0.0.1:9");
            // Start makes a new Device, so the second start reads the changed server address and
            // shows the connection error.
            Assert.Contains("textConnection \"تعذر الاتصال بالخادم\"", Start());
        }
    }
}
