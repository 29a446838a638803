/*
 * Drives the order screens through the device host and checks what the screen shows, what the
 * local database holds and what ends up in the server's data file. xUnit builds a new class
 * instance for every test, so the constructor's start, login and tap on the orders image run
 * before each one. The helpers chain device actions and return the screen text that the assertions
 * search. Lines reads an order's rows back through a fresh repository, so the checks see stored
 * state rather than what the screen claims.
 */
using System;
using System.IO;
using System.Linq;
using CyreTo;
using CyreTo.Data.Models;
using DeviceHost;
using Newtonsoft.Json.Linq;
using TaldeRel.Data;
using TaldeRel.Data.Models;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Orders on the device host: the order list, an order's cells and totals, and the item
    /// picker, each test in a fresh app data folder logged in as ahmad to the first file.
    /// </summary>
    public sealed class OrderTests : DeviceTest
    {
        /// <summary>
        /// Each test opens on the order list after its own fresh start and login.
        /// </summary>
        public OrderTests(ServerFixture fx) : base(fx)
        {
            Start();
            Login();
            device.Tap("imageOrder");
        }

        /// <summary>
        /// Presses a button of the open dialog and returns the screen text that follows, so callers
        /// can assert on the result.
        /// </summary>
        string Button(string text)
        {
            device.DialogButton(text);
            return device.Screen();
        }

        /// <summary>
        /// Opens the grid cell, types into the dialog field found by its quoted current text, and
        /// closes with the given button. Passing the cancel label lets a test check that nothing
        /// was saved.
        /// </summary>
        string Edit(int row, int column, string oldText, string typed, string button = "موافق")
        {
            device.TapCell("grid", row, column);
            device.Type("\"" + oldText + "\"", typed);
            return Button(button);
        }

        /// <summary>
        /// Creates an order for the customer at the given spinner position, then finds it by the
        /// setting's order serial, so the new order must take the current serial number. Single
        /// throws if no header, or more than one, carries that number.
        /// </summary>
        ORDER_HEADER NewOrder(int customer)
        {
            device.Menu("طلبية جديدة");
            device.Pick("spinnerCustomers", customer);
            device.DialogButton("موافق");
            var db = new DBRepository();
            return db.getOrderHeader().Single(o => o.ORDER_NO == db.getSetting().SerialOrder);
        }

        /// <summary>
        /// Uses a new repository on every call, so the rows come from storage after the screen's
        /// latest save.
        /// </summary>
        static ORDER_DETAILS[] Lines(ORDER_HEADER order)
        {
            return new DBRepository().GetOrderDetails(order).ToArray();
        }

        [Fact]
        public void ANewOrderGetsItsLinesFromThePickerBySetSearchAndSteppersAndIsUploaded()
        {
            var order = NewOrder(1);
            Assert.Contains("طلبية رقم " + order.ORDER_NO + " - مؤسسة النور للتجارة", device.Screen());
            Assert.Equal("2001", order.CUST_NO);
            var db = new DBRepository();
            var water = db.getItemById("1002");
            // Item 1002 is taken out of its set before the picker opens, so the set filter further
            // down shows one item.
            water.SET_NO = null;
            db.InsertUpdate(water);
            device.Menu("اضافة اصناف");
            var picker = device.Screen();
            Assert.Contains("RecyclerView recyclerView 3 items", picker);
            Assert.Contains("ImageView imageView1[0] bitmap 85x85", picker);
            Assert.Contains("txtPrice[2] \"سعر: 1.39\"", picker);
            // Selects the first item, then two quantity steps and one bonus step; these show up as
            // quantity 2 and bonus 1 on the first order line.
            Tap("txtItemName[0]");
            Tap("btnQtyPlus");
            Tap("btnQtyPlus");
            Tap("btnBonusPlus");
            Assert.Contains("txtPrice[0] \"سعر: 8.5\"", Tap("btnPricePlus"));
            var set = Tap("\"معلبات\"");
            Assert.Contains("RecyclerView recyclerView 1 items", set);
            Assert.DoesNotContain("\"مشروبات\"", set);
            Tap("txtItemName");
            // After the search filters change, the zoomed pager still shows this typed 3, so the
            // picker keeps quantities across filters.
            device.Type("editQty", "3");
            Tap("\"الكل\"");
            device.Type("iitemSearch", "مياه");
            Assert.Contains("txtItemName \"مياه معدنية 500 مل\"", device.Screen());
            device.Type("iitemSearch", "zzz");
            // A search with no match leaves the zoomed list empty, and clearing the search brings
            // back all three pages.
            Assert.Contains("RecyclerView recyclerView 0 items", Tap("btnZoom"));
            device.Type("iitemSearch", "");
            Assert.Contains("ViewPager pager page 0/3", Tap("btnZoom"));
            device.Page("pager", 1);
            Assert.Contains("editQty \"3\"", device.Screen());
            Tap("btnZoom");
            var chosen = Tap("\"الاصناف المختارة\"");
            Assert.Contains("RecyclerView recyclerView 2 items", chosen);
            Assert.Contains("txtQty[0] \"كمية: 2\"", chosen);

            // Each line reads index | item | name | quantity | price | discount | bonus | remarks.
            // The total 32.66 is 2 × 8.5 = 17 plus 3 × 5.22 = 15.66.
            var lines = Tap("btnAddItems");
            Assert.Contains("0 | 1001 | عصير برتقال 1 لتر | 2 | 8.5 | 0 | 1 |  | ", lines);
            Assert.Contains("1 | 2001 | تونة 160 غم | 3 | 5.22 | 0 | 0 |  | ", lines);
            Assert.Contains("TotalAmount \"المجموع الكلي = 32.66\"", lines);
            Assert.Equal(new[] { "1001", "2001" }, Lines(order).Select(l => l.ITEM_NO));

            // Going home and downloading also uploads the new order. The data file must then hold
            // its header, tagged with device number 7 from ServerFixture.UseFile, and both detail
            // quantities.
            Tap("image_home");
            Tap("btnDownload");
            var saved = JObject.Parse(File.ReadAllText(fx.DataFile));
            Assert.Contains(saved["ORDER_HEADER"], o => (Guid)o["Oid"] == order.Oid && (long)o["DeviceNo"] == 7);
            Assert.Equal(new[] { 2.0, 3.0 }, saved["ORDER_DETAILS"].Where(d => (long)d["ORDER_NO"] == order.ORDER_NO).Select(d => (double)d["QTY"]).OrderBy(q => q));
        }

        [Fact]
        public void EachCellsEditReachesTheDatabaseAndItsTotalAndDeleteAsksFirst()
        {
            // Order 1 opens with a gross total of 177 and a second total of 171.6, which is 5.4
            // lower.
            device.TapRow("grid", 0);
            Assert.Contains("TotalAmount \"المجموع الكلي = 177\"", device.Screen());
            Assert.Contains("txttotal4 \"المجموع الكلي = 171.6\"", device.Screen());
            var order = new DBRepository().getOrderHeader().Single(o => o.ORDER_NO == 1);

            // The 10 typed over as 1a2 is stored as 12, which adds 2 × 6.9 = 13.8 and gives 190.8.
            // Raising the price to 7 adds 12 × 0.1 = 1.2, so the second total becomes 171.6 + 13.8
            // + 1.2 = 186.6. A discount of 10 then takes off 8.4, a tenth of the line's 12 × 7 =
            // 84.
            Assert.Contains("TotalAmount \"المجموع الكلي = 190.8\"", Edit(0, 2, "10", "1a2"));
            Assert.Contains("txtViewSum \"المجموع الكلي = 186.6\"", Edit(0, 3, "6.9", "7"));
            Assert.Contains("txttotal4 \"المجموع الكلي = 178.2\"", Edit(0, 4, "0", "10"));
            // A lone minus in the bonus cell cannot be saved and only raises a toast; the next
            // edit stores 3.
            Assert.Contains("toast: \"تعذر الحفظ: ", Edit(0, 5, "1", "-"));
            Edit(0, 5, "1", "3");
            Edit(0, 6, "", "عاجل");
            // Cancelling the dialog discards the 99, so row 1 keeps its 24.
            Edit(1, 2, "24", "99", "الغاء");
            var line = Lines(order)[0];
            Assert.Equal(new object[] { 12.0, 7.0, 10.0, 3.0, "عاجل" }, new object[] { line.QTY, line.UPRICE, line.DISCOUNT, line.BONUS, line.REMARKS });
            Assert.Equal(24, Lines(order)[1].QTY);
            // Clearing the remarks stores an empty string, not null.
            Edit(0, 6, "عاجل", "");
            Assert.Equal("", Lines(order)[0].REMARKS);

            // Column 7 deletes the row, but only after a confirmation, and cancelling it keeps
            // both lines.
            device.TapCell("grid", 1, 7);
            Assert.Contains("سوف يتم حذف الصنف من الطلبية هل تريد الاستمرار ؟", device.Screen());
            Button("الغاء");
            Assert.Equal(2, Lines(order).Length);
            device.TapCell("grid", 1, 7);
            // Confirming removes item 2001 from both the screen and storage. The remaining total
            // of 84 is 12 × 7, taken before the line's discount.
            var deleted = Button("نعم");
            Assert.DoesNotContain("2001", deleted);
            Assert.Contains("txtTotal \"المجموع الكلي = 84\"", deleted);
            Assert.Equal("1001", Lines(order).Single().ITEM_NO);

            // The deletion must still hold after a download round trip with the server.
            Tap("image_home");
            Tap("btnDownload");
            Assert.Equal("1001", Lines(order).Single().ITEM_NO);
        }

        [Fact]
        public void ThePickerFollowsTheCustomersPriceListShowsAnOrdersLinesAndGroupsStockByExpiry()
        {
            // The first customer's price list limits the picker to a single item, priced at 8.35.
            var order = NewOrder(0);
            var db = new DBRepository();
            // Adds two rows on one date that cancel each other out and one negative row on another
            // date. The expiry dialog below must still show only its earlier two rows, with none
            // for these dates.
            foreach (var (date, qty) in new[] { ("2025-12-01", 5m), ("2025-12-01", -5m), ("2026-01-01", -3m) })
                db.InsertUpdate(new STORE_EXP_DATE { Oid = Guid.NewGuid(), FILE_NO = ServerFixture.File1, ITEM_ID = "1001", EXP_DATE = DateTime.Parse(date), EXP_QTY = qty });
            device.Menu("اضافة اصناف");
            var picker = device.Screen();
            Assert.Contains("RecyclerView recyclerView 1 items", picker);
            Assert.Contains("txtPrice \"سعر: 8.35\"", picker);
            var expiry = Tap("btnExpDate");
            Assert.Contains("-- dialog \"1001  عصير برتقال 1 لتر\" --", expiry);
            Assert.Contains("0 | 06/01/2025 | 40\n", expiry);
            Assert.Contains("1 | 09/01/2025 | 80\n", expiry);
            Assert.DoesNotContain("2 | ", expiry);
            Button("اغلاق");

            // A line added from the picker shows again as the picker's quantity. Stepping it down
            // to zero and adding removes the line from the order and from the database.
            Tap("txtItemName");
            Tap("btnQtyPlus");
            Assert.Contains("0 | 1001 | عصير برتقال 1 لتر | 1 | 8.35 | 0 | 0 |  | ", Tap("btnAddItems"));
            device.Menu("اضافة اصناف");
            Assert.Contains("txtQty \"كمية: 1\"", device.Screen());
            Tap("txtItemName");
            Tap("btnQtyMinus");
            Assert.DoesNotContain("1001", Tap("btnAddItems"));
            Assert.Empty(Lines(order));
        }
    }
}
