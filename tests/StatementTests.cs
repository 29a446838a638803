/*
 * Drives the account statement screens through the device host and checks the ZPL that printing
 * writes to a folder named by a Bluetooth address inside a temp PRINTERS_DIR. The constructor sets
 * that variable and creates the folder; Dispose clears and deletes it before the base class cleans
 * up. The first two tests go through start, login and the accounts list, then add local rows,
 * print and read received.zpl back. The last two call PrintAPI directly for text shaping, label
 * fields, row wrapping and printer status checks.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Android.App;
using Android.Preferences;
using CyreTo;
using DeviceHost;
using LinkOS.Plugin;
using Newtonsoft.Json;
using TaldeRel.Data;
using TaldeRel.Data.Models;
using TaldeRel.Models;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The account statement and its printing on the device host, against the server of
    /// ServerFixture and stand-in printers in a temp PRINTERS_DIR.
    /// </summary>
    public sealed class StatementTests : DeviceTest
    {
        /// <summary>
        /// The printer address; its folder in the temp directory holds the printed labels and the
        /// status and buffer files.
        /// </summary>
        const string Mac = "AC:3F:A4:11:22:33";
        readonly string printers = Directory.CreateTempSubdirectory("printers").FullName;
        readonly PrintAPI papi = new PrintAPI();

        public StatementTests(ServerFixture fx) : base(fx)
        {
            Environment.SetEnvironmentVariable("PRINTERS_DIR", printers);
            Directory.CreateDirectory(Path.Combine(printers, Mac));
        }

        public override void Dispose()
        {
            Environment.SetEnvironmentVariable("PRINTERS_DIR", null);
            Directory.Delete(printers, true);
            base.Dispose();
        }

        /// <summary>
        /// Collects everything sent to the printer, so one test's labels are all read from this
        /// single file.
        /// </summary>
        string Received => Path.Combine(printers, Mac, "received.zpl");

        /// <summary>
        /// Runs a device action and returns the screen text after it, so a step and its check fit
        /// on one line.
        /// </summary>
        string Do(Action<Device> action)
        {
            action(device);
            return device.Screen();
        }

        /// <summary>
        /// Opens the statement of the second account row.
        /// </summary>
        void OpenStatement()
        {
            Start();
            Login();
            device.Tap("imageAccounts");
            device.TapRow("grid", 1);
        }

        [Fact]
        public void UserSetsThePrinterSearchesOpensAnInvoiceAndPrintsBothStatements()
        {
            OpenStatement();
            device.Tap("image_home");
            Assert.Contains("editPrinter \"\"", Do(d => d.Tap("imageSettings")));
            // The address is typed with spaces on both sides, and the saved setting equals Mac, so
            // saving trims it.
            device.Type("editPrinter", " " + Mac + " ");
            var saved = Do(d => d.Tap("btnSave1"));
            Assert.StartsWith("== CyreTo.HomeActivity", saved);
            Assert.Contains("toast: \"تم حفظ الاعدادات\"", saved);
            Assert.Equal(Mac, new DBRepository().getSetting().Printer);
            var db = new DBRepository();
            // Adds a File2 transaction (document 6001) and a File1 bill line for invoice 5001. The
            // first must stay out of the File1 statement, and the milk line must appear in the
            // detailed print.
            db.InsertUpdate(new ACC_TRANS { Oid = Guid.NewGuid(), FILE_NO = ServerFixture.File2, TRANS_NO = 1, TRANS_TYPE = 1, Trans_Desc = "فاتورة مبيعات", DOC_NO = 6001, DEBIT = 90, CREDIT = 0, ACCOUNT_NO = "2001", ACC_KIND = 2, TRANS_DATE = new DateTime(2025, 1, 12) });
            const string milk = "حليب طازج 1 لتر";
            db.InsertUpdate(new BILL_VIEW_WITH_DISCOUNT { Oid = Guid.NewGuid(), FILE_NO = ServerFixture.File1, BILL_NO = 5001, BILL_TYPE = 1, SERIAL = 3, ITEM_NO = "1003", ITEM_NAME = milk, QUANTITY_WITHOUT_BOUNS = 10, UPRICE = 4, BOUNS = 0, TOTAL_ON_VAT = 40 });

            device.Tap("imageAccounts");
            var statement = Do(d => d.TapRow("grid", 1));
            Assert.Contains("txtItemName \"مؤسسة النور للتجارة\"", statement);
            // Rows come newest first with a running balance: the receipt of 200 brings 1450.5 down
            // to 1250.5, the balance shown in the header.
            Assert.Matches("textLastSync \"اخر تحديث : .*:الرصيد1250.5 شيكل\"", statement);
            Assert.Contains("0 |  | سند قبض | 301 | 1250.5 | 200 | 0 | 01/20/2025 | 2 | \n", statement);
            Assert.Contains("1 |  | فاتورة مبيعات | 5001 | 1450.5 | 0 | 1450.5 | 01/05/2025 | 1 | ...", statement);
            Assert.DoesNotContain("5002", statement);
            Assert.DoesNotContain("6001", statement);

            device.Tap("image_sell");
            Assert.StartsWith("== CyreTo.AccTransListActivity", Do(d => d.Back()));
            // The search narrows the grid to matching rows. Column 8 of an invoice row opens its
            // lines in a dialog, which the close button removes.
            var found = Do(d => d.Type("searchView", "فاتورة"));
            Assert.Contains("0 |  | فاتورة مبيعات | 5001", found);
            Assert.DoesNotContain("سند قبض", found);
            var popup = Do(d => d.TapCell("grid", 0, 8));
            Assert.Contains("-- dialog \"تفاصيل فاتورةفاتورة مبيعاترقم 5001\" --", popup);
            Assert.Contains("0 | عصير برتقال 1 لتر | 7.50 | 100.00 | 5.00 | 870.00", popup);
            Assert.Contains("1 | تونة 160 غم | 5.00 | 100.00 | 0.00 | 580.50", popup);
            Assert.DoesNotContain("-- dialog", Do(d => d.DialogButton("اغلاق")));
            Assert.Contains("1 |  | فاتورة مبيعات", Do(d => d.Type("searchView", "")));

            device.Menu("طباعة الكشف");
            device.Menu("طباعة الكشف مفصلا");
            // Pulls out each label from ^XA to ^XZ. Singleline lets the lazy .*? cross line
            // breaks, so each match ends at its own ^XZ rather than the last one in the file.
            var labels = Regex.Matches(File.ReadAllText(Received), @"\^XA\n\^CW0.*?\^XZ", RegexOptions.Singleline).Select(m => m.Value).ToArray();
            Assert.Equal(2, labels.Length);
            // The plain label is 480 dots long and the detailed one 760. The print-date caption
            // sits 40 dots above the end of each, at 440 and 720.
            Assert.Contains("^LL480\n", labels[0]);
            Assert.Contains("^FO440,440^FB110,1,,r,^FH^FD" + papi.getHexString("طباعة:"), labels[0]);
            Assert.Contains("^LL760\n", labels[1]);
            Assert.Contains("^FO440,720^FB110,1,,r,^FH^FD" + papi.getHexString("طباعة:"), labels[1]);
            // The milk line's name is split into rows of up to 12 characters, and its second row
            // is printed at y 480.
            Assert.Contains("^FO365,480^FB190,1,,r,^FH^FD" + papi.getHexString(papi.TwoRows(milk, 12)[1]), labels[1]);
            Assert.Contains("^FO420,520^FB140,1,,r,^FH^FD" + papi.getHexString("سند قبض") + "^FS", labels[1]);
            foreach (var label in labels)
            {
                Assert.Contains("^FD" + papi.getHexString("كشف حساب") + "^FS", label);
                Assert.Contains("^FD05/01/2025^FS", label);
                Assert.Contains("^FDahmad^FS", label);
                Assert.Contains("^FB300,1,,r,^FH^FD200^FS", label);
            }
            // Only the detailed label carries the invoice number caption followed by 5001.
            Assert.DoesNotContain(papi.getHexString(" رقم الفاتورة: "), labels[0]);
            Assert.Contains(papi.getHexString(" رقم الفاتورة: ") + "^FS^FO20,240^FB380,1,,r,^FH^FD5001^FS", labels[1]);
            Assert.Contains(papi.getHexString(papi.TwoRows("عصير برتقال 1 لتر", 12)[0]), labels[1]);
            // There must be two graphic blocks, one ahead of each label.
            Assert.Equal(2, Regex.Matches(File.ReadAllText(Received), @"\^XA\^FO0,10\^GFA,7560,").Count);

            Assert.StartsWith("== CyreTo.AccountActivity", Do(d => d.Back()));
            Assert.StartsWith("== CyreTo.HomeActivity", Do(d => d.Back()));
            device.Tap("imageMyAccount");
            device.TapRow("grid", 1);
            Assert.Contains("txtViewActivityTitle \"كشف حساب الموظفين\"", Do(d => d.Back()));
        }

        [Fact]
        public void PrintingNeedsAnAddressAndAReadyPrinterAndShortcutsFollowThePhone()
        {
            OpenStatement();
            // Without a printer address, printing only shows an alert.
            var alert = Do(d => d.Menu("طباعة الكشف"));
            Assert.Contains("-- dialog \"تنبيه\" --\nالرجاء ادخال عنوان الطابعة من الاعدادات", alert);
            device.DialogButton("موافق");

            var db = new DBRepository();
            var setting = db.getSetting();
            setting.Printer = Mac;
            db.InsertUpdate(setting);
            // A status file that reports paper out stops the detailed print from sending anything.
            File.WriteAllText(Path.Combine(printers, Mac, "status"), "paper out");
            device.Menu("طباعة الكشف مفصلا");
            Assert.False(File.Exists(Received));

            setting.Printer = "00:00:00:00:00:01";
            db.InsertUpdate(setting);
            // An address with no folder cannot connect, and the toast names that address.
            Assert.Contains("toast: \"Could not connect to printer 00:00:00:00:00:01\"", Do(d => d.Menu("طباعة الكشف")));

            // A phone with only Orders set dims the inventory and receipt shortcuts and leaves the
            // archive enabled. The sell shortcut then opens the order list.
            PreferenceManager.GetDefaultSharedPreferences(Application.Context).Edit()
                .PutString("CurrentPhone", JsonConvert.SerializeObject(new RegisteredPhones { Orders = true })).Commit();
            device.Back();
            var statement = Do(d => d.TapRow("grid", 1));
            Assert.Contains("image_barcode 'المخزون' dimmed", statement);
            Assert.Contains("image_card 'سندات القبض' dimmed", statement);
            Assert.Contains("image_archive 'الأرشيف'\n", statement);
            Assert.StartsWith("== CyreTo.OrderHeaderListActivity", Do(d => d.Tap("image_sell")));
        }

        [Fact]
        public void ArabicIsShapedAndReversedWithDigitsAndLatinKeptInOrder()
        {
            // getHexString writes Arabic letters as underscore-escaped hex in reversed order.
            // Digits and Latin text keep their own order, and a one-letter string comes back
            // unchanged.
            Assert.Equal("_EF_BA_96_EF_BB_B4_EF_BA_91", papi.getHexString("بيت"));
            Assert.Equal("ب_EF_BA_8E_EF_BA_B4_EF_BA_A3", papi.getHexString("حساب"));
            Assert.Equal("م_EF_BB_BC_EF_BA_B3", papi.getHexString("سلام"));
            Assert.Equal("_EF_BB_BC_EF_BA_9C_EF_BB_A3", papi.getHexString("مثلا"));
            Assert.Equal("_EF_BB_B7", papi.getHexString("لأ"));
            Assert.Equal(" 5001_EF_BB_A2_EF_BB_97ر", papi.getHexString("رقم 5001"));
            Assert.Equal("Nova Mobile", papi.getHexString("Nova Mobile"));
            Assert.Equal("ب", papi.getHexString("ب"));
        }

        [Fact]
        public void LabelFieldsAndRowsFollowTheirRules()
        {
            // printText with style B draws the same field three times, once more shifted 1 dot
            // right and once 1 dot down. With an empty style it draws the field once.
            Assert.Equal("^FO1,2^GB3,4,5^FS", papi.printBox(1, 2, 3, 4, 5));
            Assert.Equal("^FO10,20^FB100,1,,c,^FH^FDabc^FS", papi.printText(10, 20, 100, "c", "", "en", "abc"));
            Assert.Equal("^FO10,20^FB100,1,,r,^FH^FD_EF_BB_BB^FS^FO11,20^FB100,1,,r,^FH^FD_EF_BB_BB^FS^FO10,21^FB100,1,,r,^FH^FD_EF_BB_BB^FS",
                papi.printText(10, 20, 100, "r", "B", "ar", "لا"));

            // TwoRows fills the first row with words, each followed by a space, while they fit the
            // width, and puts the rest in the second row. Text that fits is returned whole with an
            // empty second row, and so is a single word longer than the width.
            Assert.Equal(new[] { "فاتورة ", "مبيعات " }, papi.TwoRows("فاتورة مبيعات", 12));
            Assert.Equal(new[] { "ab cd ", "ef " }, papi.TwoRows("ab cd ef", 5));
            Assert.Equal(new[] { "سند قبض", "" }, papi.TwoRows("سند قبض", 12));
            Assert.Equal(new[] { "abcdefghijklm", "" }, papi.TwoRows("abcdefghijklm", 5));
            Assert.Equal(new[] { "", "abcdefg hi " }, papi.TwoRows("abcdefg hi", 5));

            // Opens a connection to the printer folder's address, where a ready status passes both
            // checks. After two labels are written the buffer file reads 0. A head-open status
            // then fails both checks.
            var connection = ConnectionBuilder.Current.Build("BT:" + Mac);
            connection.Open();
            Assert.True(papi.PreCheckPrinterStatus(connection));
            connection.Write(System.Text.Encoding.UTF8.GetBytes("^XA^FDa^FS^XZ^XA^FDb^FS^XZ"));
            Assert.True(papi.PostPrintCheckStatus(connection));
            Assert.Equal("0", File.ReadAllText(Path.Combine(printers, Mac, "buffer")));
            File.WriteAllText(Path.Combine(printers, Mac, "status"), "head open");
            connection.Write(System.Text.Encoding.UTF8.GetBytes("^XA^FDc^FS^XZ"));
            Assert.False(papi.PreCheckPrinterStatus(connection));
            Assert.False(papi.PostPrintCheckStatus(connection));
        }
    }
}
