/*
 * Runs CaldeTroServiceManager over RestService against the stub server process that ServerFixture
 * starts, one fixture shared by all ServiceTests. The fixture finds the solution folder and copies
 * the sample data to a temp file that the server reads and writes. It then picks a free loopback
 * port, launches the server and waits until it answers. Only after that does it point the app's
 * data folder and HOME at the temp folder and store the phone and file in shared preferences.
 * Tests call the async manager methods through Run, then check the results, the local DBRepository
 * after SyncData, or the server's data file directly.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Preferences;
using CyreTo.Data.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TaldeRel.Data;
using TaldeRel.Data.Models;
using TaldeRel.Models;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Starts stubs/Server on a free 127.0.0.1 port over a temp copy of its sample data and points
    /// the app's RestService at it, logged in to the first company file of the sample phone, with
    /// the app's data folder and HOME in the same temp folder.
    /// </summary>
    public sealed class ServerFixture : IDisposable
    {
        /// <summary>
        /// The phone that the sample data approves, with orders and route tracking enabled.
        /// </summary>
        public const string Imei = "358240051111110";
        public static readonly Guid Company = new Guid("6c1f2a10-0000-4000-8000-000000000001");
        public static readonly Guid File1 = new Guid("f1e00000-0000-4000-8000-000000000001");
        public static readonly Guid File2 = new Guid("f2e00000-0000-4000-8000-000000000002");
        /// <summary>
        /// The temp copy of the sample data. The server keeps uploads in it, so tests read it to
        /// see what was stored, and Dispose deletes its folder.
        /// </summary>
        public readonly string DataFile;
        readonly Process server;
        /// <summary>
        /// Captured when the fixture is built, before the constructor body changes them, so Dispose
        /// can put both variables back.
        /// </summary>
        readonly string appData = Environment.GetEnvironmentVariable("APP_DATA_DIR");
        readonly string home = Environment.GetEnvironmentVariable("HOME");

        public ServerFixture()
        {
            // Walks up from the test output folder to the one that holds the solution file, which
            // is the root for the server paths.
            var dir = new DirectoryInfo(AppContext.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "TaldeRel.slnx")))
                dir = dir.Parent;
            // The folder above the test output folder names the build configuration. It is reused
            // in the server's bin path, so the server runs in the same configuration as the tests.
            var config = new DirectoryInfo(AppContext.BaseDirectory).Parent.Name;
            var temp = Directory.CreateTempSubdirectory("taldserver").FullName;
            DataFile = Path.Combine(temp, "data.json");
            File.Copy(Path.Combine(dir.FullName, "stubs/Server/sample.json"), DataFile);
            // Binding to port 0 lets the OS assign a free port. The listener stops at once, so the
            // server can bind that port itself.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var url = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            var dll = Path.Combine(dir.FullName, "stubs/Server/bin", config, "net10.0/Server.dll");
            // The server starts before APP_DATA_DIR and HOME are changed, so it inherits their
            // earlier values. Its redirected output is drained asynchronously, so the pipe never
            // fills.
            server = Process.Start(new ProcessStartInfo("dotnet") { ArgumentList = { dll, DataFile, "--urls", url }, RedirectStandardOutput = true });
            server.BeginOutputReadLine();
            Environment.SetEnvironmentVariable("TALDEREL_SERVER", url);
            try
            {
                // Polls until any HTTP reply comes back. A 404 counts too, because GetAsync only
                // throws when no connection is made. Each failure waits 200 ms, for about 100
                // tries at most. After that, or once the server has exited, the filter lets the
                // exception through.
                using (var probe = new HttpClient())
                    for (int i = 0; ; i++)
                        try { probe.GetAsync(url + "/phones/x").Wait(); break; }
                        catch (AggregateException) when (i < 100 && !server.HasExited) { Thread.Sleep(200); }
            }
            catch
            {
                // When the constructor throws, no fixture instance exists to be disposed later. So
                // the server is killed and the temp folder removed here before rethrowing.
                Dispose();
                throw;
            }
            Directory.CreateDirectory(Path.Combine(temp, "Documents"));
            Environment.SetEnvironmentVariable("APP_DATA_DIR", temp);
            Environment.SetEnvironmentVariable("HOME", temp);
            // Sets File1 as the open file before any test runs.
            UseFile(File1);
        }

        /// <summary>
        /// Writes the open file, the phone as JSON and device number 7 to the app's default shared
        /// preferences. Commit writes synchronously, so the next service call already sees the
        /// change.
        /// </summary>
        public void UseFile(Guid file)
        {
            var phone = new RegisteredPhones { IMEI = Imei, DeviceNo = 7 };
            PreferenceManager.GetDefaultSharedPreferences(Application.Context).Edit()
                .PutString("currentFileNo", file.ToString())
                .PutString("CurrentPhone", JsonConvert.SerializeObject(phone))
                .PutLong("DeviceNo", 7).Commit();
        }

        public void Dispose()
        {
            // Kill(true) stops the whole process tree. Waiting for the exit releases the data file
            // before its folder is deleted.
            server.Kill(true);
            server.WaitForExit();
            Environment.SetEnvironmentVariable("APP_DATA_DIR", appData);
            Environment.SetEnvironmentVariable("HOME", home);
            Directory.Delete(Path.GetDirectoryName(DataFile), true);
        }
    }

    public class ServiceTests : IClassFixture<ServerFixture>
    {
        readonly ServerFixture fx;
        readonly CaldeTroServiceManager manager = new CaldeTroServiceManager(new RestService());

        public ServiceTests(ServerFixture fx)
        {
            this.fx = fx;
        }

        /// <summary>
        /// Task.Run starts the call on the thread pool with no captured context.
        /// GetAwaiter().GetResult() rethrows the task's own exception rather than an
        /// AggregateException, which Assert.Throws&lt;HttpRequestException&gt; relies on.
        /// </summary>
        static T Run<T>(Func<Task<T>> call)
        {
            return Task.Run(call).GetAwaiter().GetResult();
        }

        static void Run(Func<Task> call)
        {
            Task.Run(call).GetAwaiter().GetResult();
        }

        [Fact]
        public void PhoneIsCheckedByImeiAndListsItsFiles()
        {
            // A known IMEI returns the approved phone with both features on, while an unknown one
            // returns null rather than throwing.
            var phone = Run(() => manager.ValidIMEI(ServerFixture.Imei));
            Assert.True(phone.Approved);
            Assert.True(phone.Orders && phone.RouteTracking);
            Assert.Equal(new Guid?[] { ServerFixture.File1, ServerFixture.File2 }, manager.GetDatabaseInfo(ServerFixture.Imei).Select(f => f.FileNo));
            Assert.Null(Run(() => manager.ValidIMEI("000000000000000")));

            // An unknown company code also returns null. A phone request sent here can then be
            // found by its IMEI.
            var company = Run(() => manager.GetCompanyInfo("TR100"));
            Assert.Equal(ServerFixture.Company, company.Oid);
            Assert.Null(Run(() => manager.GetCompanyInfo("TR999")));
            var request = new RegisteredPhones { Oid = Guid.NewGuid(), IMEI = "861536030196001", Name = "new", CompanyInfo = company.Oid, Approved = true };
            Assert.True(Run(() => manager.SendPhoneRequest(request)));
            Assert.Equal("new", Run(() => manager.ValidIMEI(request.IMEI)).Name);
        }

        [Fact]
        public void UserIsReturnedOnlyForRightNamePasswordCompanyAndFile()
        {
            // Only the right password returns the user, and that user validates against File1 but
            // not File2. The parameterless GetUserInfo lists the users of the open file, which
            // holds one.
            var user = Run(() => manager.GetUserInfo("ahmad", "1234", ServerFixture.Company, ServerFixture.File1));
            Assert.Equal("ahmad", user.UserName);
            Assert.Null(Run(() => manager.GetUserInfo("ahmad", "4321", ServerFixture.Company, ServerFixture.File1)));
            Assert.True(Run(() => manager.ValidateUser(user.Oid, ServerFixture.File1)));
            Assert.False(Run(() => manager.ValidateUser(user.Oid, ServerFixture.File2)));
            Assert.Equal("ahmad", Assert.Single(Run(() => manager.GetUserInfo())).UserName);
        }

        [Fact]
        public void ListsHoldOnlyTheOpenFilesRowsAndSyncIntoTheLocalStore()
        {
            // All counts come from File1's sample rows: 4 accounts, cheques of kinds 1, 2 and 2,
            // two price lists, and one route with two detail rows.
            Assert.Equal(4, Run(() => manager.GetAccountsAsync()).Count);
            Assert.All(Run(() => manager.GetAccTransAsync()), t => Assert.Equal(ServerFixture.File1, t.FILE_NO));
            Assert.Equal(new[] { 1, 2, 2 }, Run(() => manager.GetCheques()).Select(c => c.KIND).OrderBy(k => k));
            Assert.Equal(2, Run(() => manager.GetActivities()).Count);
            Assert.Equal(new[] { 1, 2 }, Run(() => manager.GetPriceListHeader()).Select(p => p.PRICE_LIST_NO));
            Assert.Equal(4, Run(() => manager.GetStoreExpDate()).Count);
            var route = Assert.Single(Run(() => manager.GetRouteH()));
            Assert.Equal(2, Run(() => manager.GetRouteD()).Count(d => d.ROUTE_TRACKING_H == route.Oid));
            // Switching to File2 makes the server return a single account. The finally block
            // restores File1, because later tests on the shared fixture expect it.
            fx.UseFile(ServerFixture.File2);
            try
            {
                Assert.Equal("شركة القدس للتوزيع", Assert.Single(Run(() => manager.GetAccountsAsync())).NAME);
            }
            finally
            {
                fx.UseFile(ServerFixture.File1);
            }

            var db = new DBRepository();
            // Puts a counter row of File2 into the local store before File1's data is synced.
            db.InsertUpdate(new Counters { Oid = Guid.NewGuid(), COUNT_ID = 940, CURRENT_GLOB = "0", FILE_NO = ServerFixture.File2 });
            db.SyncData(Run(() => manager.GetItems()));
            db.SyncData(Run(() => manager.GetItemsBarcode()));
            db.SyncData(Run(() => manager.GetCounters()));
            db.SyncData(Run(() => manager.GetLookups()));
            db.SyncData(Run(() => manager.GetPriceList()));
            db.SyncData(Run(() => manager.GetBillViewWithDiscount()));
            db.SyncData(Run(() => manager.getNotesHeader()));
            db.SyncData(Run(() => manager.getNotesDetail()));
            db.SyncData(Run(() => manager.getOrderHeader()));
            db.SyncData(Run(() => manager.getOrderDetails()));
            Assert.Equal(8.00m, db.getItemPriceList(1).Single(i => i.ID == "1001").SALE_PRICE);
            // Under de-DE the decimal separator is a comma, yet the stored prices must still read
            // 8.00 and 8.7, so storing and reading decimals does not depend on the current
            // culture. The finally block restores the culture.
            var culture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Assert.Equal(8.00m, db.getItemPriceList(1).Single(i => i.ID == "1001").SALE_PRICE);
                Assert.Equal(8.7m, db.getItem().Single(i => i.ID == "1001").SALE_PRICE);
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
            Assert.Equal("2001", db.SearchBarcode("7290000000213"));
            Assert.Equal("شيكل", db.getCurrency(1));
            Assert.Equal(2, db.getBillViewWithDiscount(5001, 1).Count);
            Assert.Equal(2, db.GetNotesDetails(db.getNotesHeader().First(n => n.NOTE_NO == 1)).Count);
            Assert.Equal(2, db.GetOrderDetails(db.getOrderHeader().First(o => o.ORDER_NO == 1)).Count);
        }

        [Fact]
        public void UploadsAreKeptInTheDataFile()
        {
            var order = new ORDER_HEADER { Oid = Guid.NewGuid(), FILE_NO = ServerFixture.File1, ORDER_NO = 90, ORDER_TYPE = 1, ORDER_DATE = DateTime.Today };
            // The first route detail is fetched and marked achieved, so the upload below updates
            // an existing row.
            var route = Run(() => manager.GetRouteD()).First();
            route.ACHIEVED = true;
            var voucher = new INVENTORY_VOUCHER_H { Oid = Guid.NewGuid(), FILE_NO = ServerFixture.File1, KIND = 2 };
            var payment = new PAYMENTS { Oid = Guid.NewGuid(), FILE_NO = ServerFixture.File1, Amount = 50 };
            Assert.True(Run(() => manager.UploadOrder(order)));
            Assert.True(Run(() => manager.UploadOrderDetail(new ORDER_DETAILS { Oid = Guid.NewGuid(), FILE_NO = ServerFixture.File1, ORDER_NO = 90, ORDER_TYPE = 1, QTY = 3 })));
            Assert.True(Run(() => manager.UploadNote(new NOTES_HEADER { Oid = Guid.NewGuid(), FILE_NO = ServerFixture.File1, NOTE_NO = 90 })));
            Assert.True(Run(() => manager.UploadNoteDetail(new NOTES_DETAIL { Oid = Guid.NewGuid(), FILE_NO = ServerFixture.File1, NOTE_NO = 90 })));
            Assert.True(Run(() => manager.UploadRouteDetail(route)));
            Assert.True(Run(() => manager.UploadVoucherH(voucher)));
            Assert.True(Run(() => manager.UploadVoucherD(new INVENTORY_VOUCHER_D { Oid = Guid.NewGuid(), FILE_NO = ServerFixture.File1, INVENTORY_VOUCHER_H = voucher.Oid, QTY = 2 })));
            Assert.True(Run(() => manager.UploadTrackLocation(new TRACK_LOCATION { Oid = Guid.NewGuid(), FILE_NO = ServerFixture.File1, LATITUDE = 31.9 })));
            Assert.True(Run(() => manager.InsertExceptionLog(new ExceptionLog { Oid = Guid.NewGuid(), Message = "boom" })));
            // The first save, passed true, creates the payment, and the second changes the same
            // row to 75, as the single stored payment shows. A payment with a new Oid and no flag
            // has no row to change, and the server's refusal surfaces as HttpRequestException
            // through Run.
            Run(() => manager.SavePaymentAsync(payment, true));
            payment.Amount = 75;
            Run(() => manager.SavePaymentAsync(payment));
            payment.Oid = Guid.NewGuid();
            Assert.Throws<HttpRequestException>(() => Run(() => manager.SavePaymentAsync(payment)));

            // Results are read back both through the manager and straight from the data file the
            // server writes.
            Assert.Contains(Run(() => manager.getOrderHeader()), o => o.Oid == order.Oid);
            Assert.True(Run(() => manager.GetRouteD()).Single(d => d.Oid == route.Oid).ACHIEVED);
            var saved = JObject.Parse(File.ReadAllText(fx.DataFile));
            Assert.Equal(2, (int)saved["INVENTORY_VOUCHER_H"].Single(v => (Guid)v["Oid"] == voucher.Oid)["KIND"]);
            Assert.Single(saved["INVENTORY_VOUCHER_D"], d => (Guid)d["INVENTORY_VOUCHER_H"] == voucher.Oid);
            Assert.Single(saved["TRACK_LOCATION"]);
            Assert.Equal("boom", (string)saved["ExceptionLog"].Single()["Message"]);
            Assert.Equal(75m, (decimal)Assert.Single(saved["PAYMENTS"])["Amount"]);
        }

        [Fact]
        public void DeletesRemoveOneRecordAndRefuseAMissingOne()
        {
            // Number 91 keeps these records apart from the upload test's 90s, which go into the
            // same shared data file.
            var order = new ORDER_HEADER { Oid = Guid.NewGuid(), FILE_NO = ServerFixture.File1, ORDER_NO = 91 };
            var line = new ORDER_DETAILS { Oid = Guid.NewGuid(), FILE_NO = ServerFixture.File1, ORDER_NO = 91 };
            var note = new NOTES_HEADER { Oid = Guid.NewGuid(), FILE_NO = ServerFixture.File1, NOTE_NO = 91 };
            var noteLine = new NOTES_DETAIL { Oid = Guid.NewGuid(), FILE_NO = ServerFixture.File1, NOTE_NO = 91 };
            Run(() => manager.UploadOrder(order));
            Run(() => manager.UploadOrderDetail(line));
            Run(() => manager.UploadNote(note));
            Run(() => manager.UploadNoteDetail(noteLine));

            // Details are deleted before their headers. A second delete of the removed header
            // returns false rather than throwing.
            Assert.True(Run(() => manager.deleteOrderDetail(line)));
            Assert.True(Run(() => manager.deleteOrderHeader(order)));
            Assert.True(Run(() => manager.deleteNotesDetail(noteLine)));
            Assert.True(Run(() => manager.deleteNotesHeader(note)));
            Assert.False(Run(() => manager.deleteOrderHeader(order)));
            Assert.DoesNotContain(Run(() => manager.getOrderDetails()), d => d.Oid == line.Oid);
            Assert.DoesNotContain(Run(() => manager.getOrderHeader()), o => o.Oid == order.Oid);
            Assert.DoesNotContain(Run(() => manager.getNotesDetail()), d => d.Oid == noteLine.Oid);
            Assert.DoesNotContain(Run(() => manager.getNotesHeader()), n => n.Oid == note.Oid);
        }

        [Fact]
        public void SerialsGoUpAndComeBackForThePhoneAndFile()
        {
            // The phone-file link starts with inventory serial 2. updateSettings sends the local
            // setting's three serials to it, and the link keeps its DatabaseInfoes id.
            var link = Run(() => manager.GetDatabasePhone());
            Assert.Equal(2, link.SerialInventoryVoucher);
            var db = new DBRepository();
            var setting = db.getSetting();
            setting.SerialNote = 14;
            setting.SerialOrder = 33;
            setting.SerialInventoryVoucher = 5;
            db.InsertUpdate(setting);
            Run(() => manager.updateSettings());
            link = Run(() => manager.GetDatabasePhone());
            Assert.Equal(new long[] { 14, 33, 5 }, new[] { link.SerialNote, link.SerialOrder, link.SerialInventoryVoucher });
            Assert.Equal(new Guid("0d000000-0000-4000-8000-000000000001"), link.DatabaseInfoes);
        }
    }
}
