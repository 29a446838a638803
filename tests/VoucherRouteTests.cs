/*
 * Drives the inventory voucher and route screens through the device host and checks each step in
 * two places: the rendered screen text and the local database. After sync it also checks the
 * server's data file. Grid edits go through Cell, which taps a cell to open its editor, and
 * Dialog, which fills that editor and confirms it.
 */
using System;
using System.IO;
using System.Linq;
using CyreTo;
using CyreTo.Data.Models;
using DeviceHost;
using Newtonsoft.Json.Linq;
using TaldeRel.Data;
using TaldeRel.Models;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Inventory vouchers and route visits on the device host, each test in a fresh app data
    /// folder, logged in as ahmad to the first file against the server of ServerFixture.
    /// </summary>
    public sealed class VoucherRouteTests : DeviceTest
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test starts the app and logs in
        /// afresh before its first tap.
        /// </summary>
        public VoucherRouteTests(ServerFixture fx) : base(fx)
        {
            Start();
            Login();
        }

        string Cell(int row, int column)
        {
            device.TapCell("grid", row, column);
            return device.Screen();
        }

        /// <summary>
        /// The field is found by its current text in quotes, so an empty oldText targets an empty
        /// field.
        /// </summary>
        string Dialog(string oldText, string newText)
        {
            device.Type("\"" + oldText + "\"", newText);
            device.DialogButton("موافق");
            return device.Screen();
        }

        /// <summary>
        /// Lines are sorted by DOC_SERIAL so that assertions can compare them by position.
        /// </summary>
        static INVENTORY_VOUCHER_D[] Lines()
        {
            var db = new DBRepository();
            return db.getVoucher().SelectMany(db.GetVoucherDetails).OrderBy(d => d.DOC_SERIAL).ToArray();
        }

        [Fact]
        public void AVoucherTakesLinesByCodeAndBarcodeAndEachCellsEditReachesTheDatabase()
        {
            Tap("imageInv");
            device.Menu("سند جديد");
            // The title must still show voucher 3 after rotation. The settings already hold serial
            // 3 once the voucher is created.
            device.Rotate();
            Assert.Contains("txtViewActivityTitle \"سند رقم 3 - ", device.Screen());
            Assert.Equal(3, new DBRepository().getSetting().SerialInventoryVoucher);
            device.Type("editBarcode", "1001");
            Assert.Contains("0 | 1001 | عصير برتقال 1 لتر | 1 | 7.5 |  | ", Tap("btnOk"));
            // This barcode resolves to item 2001. An unknown code such as C2002 only shows a
            // toast, so the database keeps two lines.
            device.Type("editBarcode", "7290000000213");
            Assert.Contains("1 | 2001 | تونة 160 غم | 1 | 5 |  | ", Tap("btnOk"));
            device.Type("editBarcode", "C2002");
            Assert.Contains("toast: \"الصنف غير موجود\"", Tap("btnOk"));
            Assert.Equal(2, Lines().Length);

            Cell(0, 2);
            Assert.Contains("0 | 1001 | عصير برتقال 1 لتر | 3 | 7.5", Dialog("1", "3"));
            Cell(0, 3);
            Dialog("7.5", "6.25");
            // Year index 1 and month index 5 give the last day of June of next year, the expiry
            // built below. Opening the picker again and cancelling after a change leaves that date
            // as it was.
            Cell(1, 4);
            device.Pick("spinYear", 1);
            device.Pick("spinMonth", 5);
            device.Tap("btnOk");
            var expiry = new DateTime(DateTime.Today.Year + 1, 6, 30);
            Cell(1, 4);
            device.Pick("spinMonth", 1);
            device.Tap("btnCancel");
            var lines = Lines();
            Assert.Equal(new[] { 3.0, 1 }, lines.Select(l => l.QTY));
            Assert.Equal(new[] { 6.25, 5 }, lines.Select(l => l.UPRICE));
            Assert.Equal(new DateTime?[] { null, expiry }, lines.Select(l => l.EXP_DATE));

            // Column 5 deletes the line after confirmation and reopens the activity, so item 2001
            // moves up to row 0 with its expiry in the current culture's short date format.
            Cell(0, 5);
            device.DialogButton("نعم");
            var reopened = device.Screen();
            Assert.StartsWith("== CyreTo.NewInventoryVoucherActivity", reopened);
            Assert.Contains("0 | 2001 | تونة 160 غم | 1 | 5 | " + expiry.ToShortDateString(), reopened);
            Assert.Equal("2001", Lines().Single().ITEM_NO);
            device.Back();
            device.TapRow("grid", 0);
            Assert.Contains("txtViewActivityTitle \"سند رقم 3 - ", device.Screen());

            Tap("image_home");
            Tap("imageBarcode");
            device.Menu("سند جديد");
            // The barcode screen counts its vouchers in SerialInventoryVoucherType2, so its first
            // voucher is 1 while the other counter stays at 3.
            Assert.Contains("txtViewActivityTitle \"سند رقم 1 - ", device.Screen());
            var setting = new DBRepository().getSetting();
            Assert.Equal((3L, 1L), (setting.SerialInventoryVoucher, setting.SerialInventoryVoucherType2));
        }

        [Fact]
        public void AVisitIsMarkedRemarkedAndCheckedInAndSyncUploadsThem()
        {
            Tap("imageRoute");
            var route = device.Screen();
            Assert.Contains("txtViewActivityTitle \"خط السير رقم 1 - 03/02/2025\"", route);
            Assert.Contains("0 | 2001 | مؤسسة النور للتجارة | [ ] |  |  | Check In", route);
            Cell(0, 2);
            Cell(0, 3);
            Assert.Contains("0 | 2001 | مؤسسة النور للتجارة | [x] | زيارة صباحية", Dialog("", "زيارة صباحية"));
            Cell(1, 4);
            Dialog("", "مغلق");
            var visits = new DBRepository().GetRouteD().OrderBy(d => d.CUST_NO).ToArray();
            // Only row 0 was ticked, so the second visit stays not achieved.
            Assert.Equal(new[] { true, false }, visits.Select(v => v.ACHIEVED));
            Assert.Equal(new[] { "زيارة صباحية", "مغلق" }, visits.Select(v => v.REMARKS));

            // Check In fails with a toast and stores nothing until the device has a location.
            // After that it stores exactly one row with the coordinates, the logged-in file and
            // device number 7.
            Assert.Contains("toast: \"تعذر تسجيل الوصول: ", Cell(0, 5));
            Assert.Empty(new DBRepository().GetData<TRACK_LOCATION>());
            device.SetLocation(31.9038, 35.2034);
            Cell(0, 5);
            var location = new DBRepository().GetData<TRACK_LOCATION>().Cast<TRACK_LOCATION>().Single();
            Assert.Equal((31.9038, 35.2034, ServerFixture.File1, 7L), (location.LATITUDE, location.LONGITUDE, location.FILE_NO.Value, location.DEVICE_NO));

            Tap("image_home");
            // Sync uploads the locations and route details to the server's data file. It then
            // clears the local locations but keeps the route details and their achieved flags.
            Assert.Contains("toast: \"تمت المزامنة\"", Tap("btnDownload"));
            var saved = JObject.Parse(File.ReadAllText(fx.DataFile));
            Assert.Equal(31.9038, (double)saved["TRACK_LOCATION"].Single()["LATITUDE"]);
            Assert.Equal("مغلق", (string)saved["ROUTE_TRACKING_D"].Single(d => (string)d["CUST_NO"] == "2002")["REMARKS"]);
            Assert.Empty(new DBRepository().GetData<TRACK_LOCATION>());
            Assert.True(new DBRepository().GetRouteD().Single(d => d.CUST_NO == "2001").ACHIEVED);
        }
    }
}
