/*
 * Shows an account statement as a grid of transactions and prints it as a Zebra (ZPL) label.
 * OnCreate reads the account from the Intent extras, gates the toolbar icons on the stored phone
 * permissions, builds the grid columns for the current orientation and loads the rows from
 * DBRepository. Typing in the search box re-queries and filters those rows. The toolbar's print
 * items call PrintAccTrans, which builds either a summary label or a detailed label with the
 * invoice lines and sends it to the printer address kept in the settings. A length routine
 * predicts each label's height so the label length matches what is printed.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Syncfusion.Data;
using Syncfusion.SfDataGrid;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using TaldeRel.Data;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Android;
using TaldeRel.Data.Models;
using Android.Support.V4.App;
using Newtonsoft.Json;
using Android.Preferences;
using TaldeRel.Models;
using Android.Graphics;
using CyreTo.Data;

namespace CyreTo
{
    [Activity(Label = "كشف الحساب", WindowSoftInputMode = SoftInput.AdjustResize, ScreenOrientation = ScreenOrientation.Landscape)]
    public class AccTransListActivity : GridBaseActivity
    {
        /// <summary>
        /// Repository for transactions, settings and counters. It is created only when a file is
        /// open, and both search and printing use it.
        /// </summary>
        DBRepository dbr;
        /// <summary>
        /// Account identifier from the "accountID" extra. It is passed to GetAccTrans and printed
        /// in the label header.
        /// </summary>
        string ID;
        string accName;
        string currency;
        /// <summary>
        /// Balance passed in by the caller, defaulting to 0. It is shown only in the status text;
        /// the printed balance is recomputed from the transactions.
        /// </summary>
        double balance;
        /// <summary>
        /// Account kind from the "accountKIND" extra. It selects the transactions together with ID
        /// and is handed back to AccountActivity on Back.
        /// </summary>
        int Kind;
        /// <summary>
        /// Status line showing the last accounts sync time, the balance and the currency. OnCreate
        /// and the search handler both rebuild it.
        /// </summary>
        TextView textLastSync;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Registers this activity with the CrossCurrentActivity plugin so plugin code can
            // reach the foreground activity.
            Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity = this;
            SetContentView(Resource.Layout.AccTransList);
            Android.Support.V7.Widget.Toolbar toolbar = (Android.Support.V7.Widget.Toolbar)FindViewById(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetDisplayShowHomeEnabled(true);
            SupportActionBar.SetDisplayShowTitleEnabled(false);
            textLastSync = FindViewById<TextView> (Resource.Id.textLastSync);

            // An empty "currentFileNo" preference means no file is open. The whole setup is then
            // skipped and LoginActivity is started instead.
            var prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            if (prefs.GetString("currentFileNo", "") != "")
            {
                toolbar.InflateMenu(Resource.Menu.menu_more_apps);
                ID = Intent.GetStringExtra("accountID");
                // Missing extras fall back to 0 for the balance and the kind, and to null for the
                // strings.
                this.balance = Intent.GetDoubleExtra("accountBalance", 0);
                accName = Intent.GetStringExtra("accountNAME");
                Kind = Intent.GetIntExtra("accountKIND", 0);
                currency = Intent.GetStringExtra("accountCurrency");

                TextView textName = FindViewById<TextView>(Resource.Id.txtItemName);
                textName.Text = accName;
                imageArchive = FindViewById<ImageView>(Resource.Id.image_archive);
                imageBarcode = FindViewById<ImageView>(Resource.Id.image_barcode);
                imageSell = FindViewById<ImageView>(Resource.Id.image_sell);
                imageCard = FindViewById<ImageView>(Resource.Id.image_card);
                imageHome = FindViewById<ImageView>(Resource.Id.image_home);


                // The stored phone record decides which shortcut icons work. A null record
                // disables every icon except Home.
                RegisteredPhones registeredPhone = JsonConvert.DeserializeObject<RegisteredPhones>(prefs.GetString("CurrentPhone", ""));
                Helpers helpers = new Helpers();

                // The archive icon needs at least one of the three flags. Each disabled icon gets
                // a light grey color filter and no click handler, so tapping it does nothing.
                if (registeredPhone != null && (registeredPhone.Orders || registeredPhone.InventoryVoucher || registeredPhone.ReceiptVoucher1))
                    imageArchive.Click += helpers.ImageArchive_Click;
                else
                    imageArchive.SetColorFilter(Android.Graphics.Color.Argb(250, 200, 200, 200));

                if (registeredPhone != null && registeredPhone.InventoryVoucher)
                    imageBarcode.Click += helpers.ImageBarcode_Click;
                else
                    imageBarcode.SetColorFilter(Android.Graphics.Color.Argb(250, 200, 200, 200));

                if (registeredPhone != null && registeredPhone.Orders)
                    imageSell.Click += helpers.ImageSell_Click;
                else
                    imageSell.SetColorFilter(Android.Graphics.Color.Argb(250, 200, 200, 200));

                if (registeredPhone != null && registeredPhone.ReceiptVoucher1)
                    imageCard.Click += helpers.ImageCard_Click;
                else
                    imageCard.SetColorFilter(Android.Graphics.Color.Argb(250, 200, 200, 200));

                imageHome.Click += helpers.ImageHome_Click;

                LinearLayout linear1 = FindViewById<LinearLayout>(Resource.Id.linear1);
                // Builds the grid from the base class helper. The first argument of
                // createGridTextColumn is the ACC_TRANS property to bind, and the second is the
                // Arabic header.
                dataGrid = createDataGrid(this.BaseContext);
                GridTextColumn notes = createGridTextColumn("REMARKS", "ملاحظات");

                GridTextColumn transDesc = createGridTextColumn("Trans_Desc", "نوع الحركة");
                GridTextColumn docNo = createGridTextColumn("DOC_NO", "رقم الحركة");
                GridTextColumn balanceColumn = createGridTextColumn("BALANCE", "رصيد");
                GridTextColumn credit = createGridTextColumn("CREDIT", "دائن");
                GridTextColumn debit = createGridTextColumn("DEBIT", "مدين");
                GridTextColumn transDate = createGridTextColumn("TRANS_DATE", "التاريخ");
                // Format "d" shows the date as a short date without the time.
                transDate.Format = "d";
                GridTextColumn transNO = createGridTextColumn("ID", "الرقم");
                // The details column binds no property. It hosts a custom button cell type at a
                // fixed width of 30.
                GridTextColumn details = createGridTextColumn("", "التفاصيل");
                details.UserCellType = typeof(SampleDemo.ButtonCustomGridCell);
                details.Width = 30;

                // Any orientation other than portrait gets all nine columns. Portrait keeps only
                // credit, debit, date and description, to fit the narrower screen.
                if (Resources.Configuration.Orientation != Android.Content.Res.Orientation.Portrait)
                {
                    dataGrid.Columns.Add(notes);
                    dataGrid.Columns.Add(transDesc);
                    dataGrid.Columns.Add(docNo);
                    dataGrid.Columns.Add(balanceColumn);
                    dataGrid.Columns.Add(credit);
                    dataGrid.Columns.Add(debit);
                    dataGrid.Columns.Add(transDate);
                    dataGrid.Columns.Add(transNO);
                    dataGrid.Columns.Add(details);
                }
                else
                {
                    dataGrid.Columns.Add(credit);
                    dataGrid.Columns.Add(debit);
                    dataGrid.Columns.Add(transDate);
                    dataGrid.Columns.Add(transDesc);
                }
                dbr = new DBRepository();
                // Multiple selection lets the user select several rows at once.
                dataGrid.SelectionMode = Syncfusion.SfDataGrid.SelectionMode.Multiple;

                linear1.AddView(dataGrid);
                // The grid shows the rows in the order the repository returns them, while both
                // printed labels sort by TRANS_NO.
                dataGrid.ItemsSource = dbr.GetAccTrans(ID, Kind);
                // The ar-JO culture makes "tt" print the Arabic AM/PM designator. The "hh" pattern
                // gives a 12-hour clock.
                CultureInfo culture = new CultureInfo("ar-JO");

                textLastSync.Text = "اخر تحديث : " + dbr.getSetting().accountsLastSync.ToString(" tt dd/MM/yyyy hh:mm:ss ", culture) + ":الرصيد" + this.balance + " " + currency;
                SearchView sv = FindViewById<SearchView>(Resource.Id.searchView);
                sv.Focusable = true;
                // The search box takes focus as soon as the screen opens.
                sv.RequestFocus();
                sv.QueryTextChange += Sv_QueryTextChange;

            }
            else
                StartActivity(typeof(LoginActivity));
        }

        /// <summary>
        /// Rebuilds the grid source from a fresh repository query on every change of the search
        /// text.
        /// </summary>
        private void Sv_QueryTextChange(object sender, SearchView.QueryTextChangeEventArgs e)
        {
            var SearchText = ((SearchView)sender).Query;
            // A row matches when the query appears in its document number, its description or its
            // date text. The remarks are compared case-insensitively and only when not null, while
            // the other fields are case-sensitive. An empty query matches every row, because
            // Contains("") is always true.
            dataGrid.ItemsSource = dbr.GetAccTrans(ID, Kind).Where(x => x.DOC_NO.ToString().Contains(SearchText) || x.Trans_Desc.Contains(SearchText) || x.TRANS_DATE.ToString().Contains(SearchText) || (x.REMARKS != null && x.REMARKS.ToLower().Contains(SearchText.ToLower())));
            CultureInfo culture = new CultureInfo("ar-JO");

            // Rebuilds the status text exactly as OnCreate does, so it stays the same while the
            // user filters.
            textLastSync.Text = "اخر تحديث : " + dbr.getSetting().accountsLastSync.ToString(" tt dd/MM/yyyy hh:mm:ss ", culture) + ":الرصيد" + balance + " " + currency;
        }

        /// <summary>
        /// Home goes back to the accounts list. PrintLandscape prints the summary label, and
        /// PrintPortrait prints the detailed label with invoice lines.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    OnBackPressed();
                    return true;
                case Resource.Id.PrintLandscape:
                    PrintAccTrans(false);
                    return true;
                case Resource.Id.PrintPortrait:
                    PrintAccTrans(true);
                    return true;
                default:
                    return base.OnOptionsItemSelected(item);
            }
        }

        public override void OnBackPressed()
        {
            // Back returns to the AccountActivity of this statement's Kind below it; ClearTop with
            // SingleTop brings that screen back and finishes this activity.
            Intent intent = new Intent(Application.Context, typeof(AccountActivity));
            // The kind is passed back so AccountActivity shows the list this statement came from.
            intent.PutExtra("Kind", Kind);
            intent.AddFlags(ActivityFlags.ClearTop | ActivityFlags.SingleTop);
            StartActivity(intent);
        }

        protected override void OnPause()
        {
            // Forces a full garbage collection each time the activity pauses, before the base
            // pause runs.
            GC.Collect();
            base.OnPause();
        }

        /// <summary>
        /// Builds the summary ZPL label. It has a framed header, one block per transaction in
        /// TRANS_NO order, the debit, credit and balance totals, a footnote, and a footer with the
        /// user and the print date. y is the running vertical position in dots, and every section
        /// advances it.
        /// </summary>
        string AccTransCode()
        {
            PrintAPI papi = new PrintAPI();
            // The label length is the predicted row height plus a fixed 370. That covers 170 dots
            // of header before the first row, four 40-dot lines for the totals and the footnote,
            // and 40 for the footer. For example, two single-line rows and one two-line row give p
            // = 40 + 40 + 70 = 150, so ^LL520.
            int p = getReportLength(dbr.GetAccTrans(ID, Kind));
            // ^XA opens the label and ^CW maps a font file on the printer's E: drive to font 0.
            // ^CF0,25 makes font 0 the 25-dot default and ^CI28 selects UTF-8, so the hex-encoded
            // Arabic text decodes correctly.
            string strZPL = "^XA\n" +
                         "^CW0,E:TT0003M_.FNT\n" +
                            "^CF0,25\n" +
                            "^CI28\n" +
                            "^LL" + (p + 370) + "\n";

            var prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            // The user name comes from the stored "CurrentUser" JSON and is printed in the footer.
            string user = JsonConvert.DeserializeObject<UserInfo>(prefs.GetString("CurrentUser", "")).UserName;
            // The header draws a 540-by-160 frame with rules at y=50 and y=120, using ^GB boxes of
            // height 0. Bold captions are printed three times, shifted by one dot right or down,
            // which thickens the strokes. ^FH with getHexString sends the Arabic text as
            // hex-escaped bytes inside ^FD.
            strZPL += "^FO25,0^GB540,160,2^FS" +
                            "^FO0,10^FB560,1,,c,^FH^FD" + papi.getHexString("كشف حساب") + "^FS" +
                             "^FO0,10^FB562,1,,c,^FH^FD" + papi.getHexString("كشف حساب") + "^FS" +
                            "^FO0,11^FB560,1,,c,^FH^FD" + papi.getHexString("كشف حساب") + "^FS" +
                            "^FO25,50^GB540,0,2^FS" +
                            "^FO420,50^FB130,1,,r,^FH^FD" + papi.getHexString(" الذمة: ") + "^FS" +
                            "^FO420,51^FB130,1,,r,^FH^FD" + papi.getHexString(" الذمة: ") + "^FS" +
                            "^FO421,50^FB130,1,,r,^FH^FD" + papi.getHexString(" الذمة: ") + "^FS" +
                              "^FO20,50^FB420,1,,r,^FH^FD" + papi.getHexString(ID) + "^FS" +
                               "^FO20,90^FB420,1,,r,^FH^FD" + papi.getHexString(accName) + "^FS" +
                            "^FO25,120^GB540,0,2^FS" +
                            "^FO420,130^FB140,1,,r,^FH^FD" + papi.getHexString("نوع الحركة") + "^FS" +
                            "^FO420,131^FB140,1,,r,^FH^FD" + papi.getHexString("نوع الحركة ") + "^FS" +
                            "^FO421,130^FB140,1,,r,^FH^FD" + papi.getHexString("نوع الحركة ") + "^FS" +
                            "^FO280,130^FB140,1,,c,^FH^FD" + papi.getHexString("التاريخ") + "^FS" +
                            "^FO280,131^FB140,1,,c,^FH^FD" + papi.getHexString("التاريخ") + "^FS" +
                            "^FO281,130^FB140,1,,c,^FH^FD" + papi.getHexString("التاريخ") + "^FS" +
                            "^FO140,130^FB140,1,,c,^FH^FD" + papi.getHexString("مدين") + "^FS" +
                            "^FO140,131^FB140,1,,c,^FH^FD" + papi.getHexString("مدين") + "^FS" +
                            "^FO141,130^FB140,1,,c,^FH^FD" + papi.getHexString("مدين") + "^FS" +
                            "^FO10,130^FB140,1,,c,^FH^FD" + papi.getHexString("دائن") + "^FS" +
                            "^FO10,131^FB140,1,,c,^FH^FD" + papi.getHexString("دائن") + "^FS" +
                            "^FO11,130^FB140,1,,c,^FH^FD" + papi.getHexString("دائن") + "^FS";
            // Transaction rows start at y=170, just below the header frame.
            int y = 170;
            var accTrans = dbr.GetAccTrans(ID, Kind).OrderBy(x=>x.TRANS_NO);
            foreach (var accTran in accTrans)
            {
                // Splits the description into at most two lines of about 12 characters. The second
                // line is printed 30 dots lower in the same column.
                string[] rows = papi.TwoRows(accTran.Trans_Desc, 12);

                strZPL = strZPL + "^FO420," + y + "^FB140,1,,r,^FH^FD" + papi.getHexString(rows[0]) + "^FS";
                if (rows.Length > 1)
                    strZPL = strZPL + "^FO420," + (y + 30) + "^FB140,1,,r,^FH^FD" + papi.getHexString(rows[1]) + "^FS";

                // Date, debit and credit print on the first line of the row, in 140-dot field
                // blocks at x=280, 140 and 10.
                strZPL = strZPL +
                        "^FO280," + y + "^FB140,1,,r,^FH^FD" + accTran.TRANS_DATE.Value.ToString("dd/MM/yyyy") + "^FS" +
                        "^FO140," + y + "^FB140,1,,c,^FH^FD" + accTran.DEBIT +
                        "^FS^FO10," + y + "^FB140,1,,c,^FH^FD" + accTran.CREDIT + "^FS";


                // A two-line description puts the rule 60 dots down and advances 70. A single line
                // puts it 30 down and advances 40. These heights must match getReportLength, or
                // the label length will be wrong.
                if (!String.IsNullOrEmpty(rows[1]))
                {
                    strZPL = strZPL + "^FO25," + (y + 60) + "^GB540,0,2^FS";
                    y = y + 70;
                }
                else
                {
                    strZPL = strZPL + "^FO25," + (y + 30) + "^GB540,0,2^FS";
                    y = y + 40;
                }

            }
            // Totals treat a null debit or credit as 0.
            strZPL = strZPL + "^FO310," + y + "^FB250,1,,r,^FH^FD" + papi.getHexString("مجموع المدين: ") + "^FS" +
                              "^FO310," + (y + 1) + "^FB250,1,,r,^FH^FD" + papi.getHexString(" مجموع المدين: ") + "^FS" +
                              "^FO311," + y + "^FB250,1,,r,^FH^FD" + papi.getHexString(" مجموع المدين: ") + "^FS" +
                              "^FO20," + y + "^FB300,1,,r,^FH^FD" + accTrans.Sum(x => x.DEBIT ?? 0).ToString() + "^FS";
            y += 40;

            strZPL = strZPL + "^FO310," + y + "^FB250,1,,r,^FH^FD" + papi.getHexString("مجموع الدائن: ") + "^FS" +
                              "^FO310," + (y + 1) + "^FB250,1,,r,^FH^FD" + papi.getHexString(" مجموع الدائن: ") + "^FS" +
                              "^FO311," + y + "^FB250,1,,r,^FH^FD" + papi.getHexString(" مجموع الدائن: ") + "^FS" +
                              "^FO20," + y + "^FB300,1,,r,^FH^FD" + accTrans.Sum(x => x.CREDIT ?? 0).ToString() + "^FS";


            y += 40;
            // The printed balance is the sum of debit minus credit over the printed transactions.
            // For example, debits 100 and 50 with a credit of 30 print totals 150 and 30 and a
            // balance of 120.
            strZPL = strZPL + "^FO310," + y + "^FB250,1,,r,^FH^FD" + papi.getHexString("الرصيد الحالي: ") + "^FS" +
                              "^FO310," + (y + 1) + "^FB250,1,,r,^FH^FD" + papi.getHexString("الرصيد الحالي: ") + "^FS" +
                              "^FO311," + y + "^FB250,1,,r,^FH^FD" + papi.getHexString("الرصيد الحالي: ") + "^FS" +
                              "^FO20," + y + "^FB300,1,,r,^FH^FD" + accTrans.Sum(x => (x.DEBIT ?? 0) - (x.CREDIT ?? 0) ).ToString() + "^FS";
            y += 40;

            // ^CF0,20 switches to a 20-dot font for the footnote and everything after it,
            // including the footer.
            strZPL = strZPL + "^CF0,20\n" +
                              "^FO0," + y + "^FB450,1,,r,^FH^FD" + papi.getHexString("*الرصيد لا يشمل الطلبيات المؤقتة") + "^FS";
            y += 40;

            // The footer prints the caption, the user name and today's date as dd/MM/yyyy. In
            // "^FO150,y,1" the third parameter right-justifies the date at x=150.
            strZPL = strZPL + "^FO440," + y + "^FB110,1,,r,^FH^FD" + papi.getHexString("طباعة:") + "^FS" +
                            "^FO441," + y + "^FB110,1,,r,^FH^FD" + papi.getHexString("طباعة:") + "^FS" +
                            "^FO440," + (y + 1) + "^FB110,1,,r,^FH^FD" + papi.getHexString("طباعة:") + "^FS" +
                            "^FO240," + y + "^FB200,1,,r,^FH^FD" + papi.getHexString(user) + "^FS" +
                            "^FO160," + y + "^FB80,1,,r,^FH^FD" + papi.getHexString("بتاريخ:") + "^FS" +
                            "^FO161," + y + "^FB80,1,,r,^FH^FD" + papi.getHexString("بتاريخ:") + "^FS" +
                            "^FO160," + (y + 1) + "^FB80,1,,r,^FH^FD" + papi.getHexString("بتاريخ:") + "^FS" +
                            "^FO150," + y + ",1^FH^FD" + DateTime.Now.ToString("dd/MM/yyyy") + "^FS" +
                            "^FWR,2^FO0,50^FB195,1,,r,^FH^FD" + papi.getHexString("Nova Mobile") + "^FS" +
                            "^FWN,2^XZ";

            return strZPL;


        }

        /// <summary>
        /// Builds the same label as AccTransCode, but after each transaction row it prints that
        /// document's invoice lines through PrintBillView. Its header, totals and footer are
        /// identical to the summary label.
        /// </summary>
        string AccTransDetailedCode()
        {
            PrintAPI papi = new PrintAPI();
            // Uses the detailed estimate, which also counts the invoice blocks, so ^LL covers the
            // extra lines.
            int p = getDetailedReportLength(dbr.GetAccTrans(ID, Kind));
            string strZPL = "^XA\n" +
                         "^CW0,E:TT0003M_.FNT\n" +
                            "^CF0,25\n" +
                            "^CI28\n" +
                            "^LL" + (p + 370) + "\n";

            var prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            string user = JsonConvert.DeserializeObject<UserInfo>(prefs.GetString("CurrentUser", "")).UserName;
            strZPL += "^FO25,0^GB540,160,2^FS" +
                            "^FO0,10^FB560,1,,c,^FH^FD" + papi.getHexString("كشف حساب") + "^FS" +
                             "^FO0,10^FB562,1,,c,^FH^FD" + papi.getHexString("كشف حساب") + "^FS" +
                            "^FO0,11^FB560,1,,c,^FH^FD" + papi.getHexString("كشف حساب") + "^FS" +
                            "^FO25,50^GB540,0,2^FS" +
                            "^FO420,50^FB130,1,,r,^FH^FD" + papi.getHexString(" الذمة: ") + "^FS" +
                            "^FO420,51^FB130,1,,r,^FH^FD" + papi.getHexString(" الذمة: ") + "^FS" +
                            "^FO421,50^FB130,1,,r,^FH^FD" + papi.getHexString(" الذمة: ") + "^FS" +
                              "^FO20,50^FB420,1,,r,^FH^FD" + papi.getHexString(ID) + "^FS" +
                               "^FO20,90^FB420,1,,r,^FH^FD" + papi.getHexString(accName) + "^FS" +
                            "^FO25,120^GB540,0,2^FS" +
                            "^FO420,130^FB140,1,,r,^FH^FD" + papi.getHexString("نوع الحركة") + "^FS" +
                            "^FO420,131^FB140,1,,r,^FH^FD" + papi.getHexString("نوع الحركة ") + "^FS" +
                            "^FO421,130^FB140,1,,r,^FH^FD" + papi.getHexString("نوع الحركة ") + "^FS" +
                            "^FO280,130^FB140,1,,c,^FH^FD" + papi.getHexString("التاريخ") + "^FS" +
                            "^FO280,131^FB140,1,,c,^FH^FD" + papi.getHexString("التاريخ") + "^FS" +
                            "^FO281,130^FB140,1,,c,^FH^FD" + papi.getHexString("التاريخ") + "^FS" +
                            "^FO140,130^FB140,1,,c,^FH^FD" + papi.getHexString("مدين") + "^FS" +
                            "^FO140,131^FB140,1,,c,^FH^FD" + papi.getHexString("مدين") + "^FS" +
                            "^FO141,130^FB140,1,,c,^FH^FD" + papi.getHexString("مدين") + "^FS" +
                            "^FO10,130^FB140,1,,c,^FH^FD" + papi.getHexString("دائن") + "^FS" +
                            "^FO10,131^FB140,1,,c,^FH^FD" + papi.getHexString("دائن") + "^FS" +
                            "^FO11,130^FB140,1,,c,^FH^FD" + papi.getHexString("دائن") + "^FS";
            int y = 170;
            var accTrans = dbr.GetAccTrans(ID, Kind).OrderBy(x => x.TRANS_NO);
            foreach (var accTran in accTrans)
            {
                string[] rows = papi.TwoRows(accTran.Trans_Desc, 12);

                strZPL = strZPL + "^FO420," + y + "^FB140,1,,r,^FH^FD" + papi.getHexString(rows[0]) + "^FS";
                if (rows.Length > 1)
                    strZPL = strZPL + "^FO420," + (y + 30) + "^FB140,1,,r,^FH^FD" + papi.getHexString(rows[1]) + "^FS";

                strZPL = strZPL +
                        "^FO280," + y + "^FB140,1,,r,^FH^FD" + accTran.TRANS_DATE.Value.ToString("dd/MM/yyyy") + "^FS" +
                        "^FO140," + y + "^FB140,1,,c,^FH^FD" + accTran.DEBIT +
                        "^FS^FO10," + y + "^FB140,1,,c,^FH^FD" + accTran.CREDIT + "^FS";


                // Same row-height rule as the summary label: 70 dots for a two-line description
                // and 40 for one line.
                if (!String.IsNullOrEmpty(rows[1]))
                {
                    strZPL = strZPL + "^FO25," + (y + 60) + "^GB540,0,2^FS";
                    y = y + 70;
                }
                else
                {
                    strZPL = strZPL + "^FO25," + (y + 30) + "^GB540,0,2^FS";
                    y = y + 40;
                }
                // Maps the transaction type to the bill type passed to getBillViewWithDiscount:
                // 1→1, 3→2, 5→3, 6→4, and 31 and 33 unchanged. Types 2 and 4, and any unlisted
                // type, keep the empty list, so no invoice block is printed.
                List < BILL_VIEW_WITH_DISCOUNT > bills = new List<BILL_VIEW_WITH_DISCOUNT>();
                switch (accTran.TRANS_TYPE) {

                    case 2:
                        break;
                    case 4:
                        break;
                    case 1:
                        // Each lookup uses a new DBRepository rather than the dbr field.
                        bills = new DBRepository().getBillViewWithDiscount(accTran.DOC_NO, 1);
                        break;
                    case 3:
                        bills = new DBRepository().getBillViewWithDiscount(accTran.DOC_NO, 2);
                        break;
                    case 5:
                        bills = new DBRepository().getBillViewWithDiscount(accTran.DOC_NO, 3);
                        break;
                    case 6:
                        bills = new DBRepository().getBillViewWithDiscount(accTran.DOC_NO, 4);
                        break;
                    case 31:
                        bills = new DBRepository().getBillViewWithDiscount(accTran.DOC_NO, 31);
                        break;
                    case 33:
                        bills = new DBRepository().getBillViewWithDiscount(accTran.DOC_NO, 33);
                        break;
                }
                // PrintBillView advances y through the ref parameter, so the next transaction
                // starts below the invoice block. An empty list adds nothing.
                if (bills.Count > 0)
                {
                    strZPL += PrintBillView(bills, ref y);
                }
            }
            strZPL = strZPL + "^FO310," + y + "^FB250,1,,r,^FH^FD" + papi.getHexString("مجموع المدين: ") + "^FS" +
                              "^FO310," + (y + 1) + "^FB250,1,,r,^FH^FD" + papi.getHexString(" مجموع المدين: ") + "^FS" +
                              "^FO311," + y + "^FB250,1,,r,^FH^FD" + papi.getHexString(" مجموع المدين: ") + "^FS" +
                              "^FO20," + y + "^FB300,1,,r,^FH^FD" + accTrans.Sum(x => x.DEBIT ?? 0).ToString() + "^FS";
            y += 40;

            strZPL = strZPL + "^FO310," + y + "^FB250,1,,r,^FH^FD" + papi.getHexString("مجموع الدائن: ") + "^FS" +
                              "^FO310," + (y + 1) + "^FB250,1,,r,^FH^FD" + papi.getHexString(" مجموع الدائن: ") + "^FS" +
                              "^FO311," + y + "^FB250,1,,r,^FH^FD" + papi.getHexString(" مجموع الدائن: ") + "^FS" +
                              "^FO20," + y + "^FB300,1,,r,^FH^FD" + accTrans.Sum(x => x.CREDIT ?? 0).ToString() + "^FS";


            y += 40;
            strZPL = strZPL + "^FO310," + y + "^FB250,1,,r,^FH^FD" + papi.getHexString("الرصيد الحالي: ") + "^FS" +
                              "^FO310," + (y + 1) + "^FB250,1,,r,^FH^FD" + papi.getHexString("الرصيد الحالي: ") + "^FS" +
                              "^FO311," + y + "^FB250,1,,r,^FH^FD" + papi.getHexString("الرصيد الحالي: ") + "^FS" +
                              "^FO20," + y + "^FB300,1,,r,^FH^FD" + accTrans.Sum(x => (x.DEBIT ?? 0) - (x.CREDIT ?? 0)).ToString() + "^FS";
            y += 40;

            strZPL = strZPL + "^CF0,20\n" +
                              "^FO0," + y + "^FB450,1,,r,^FH^FD" + papi.getHexString("*الرصيد لا يشمل الطلبيات المؤقتة") + "^FS";
            y += 40;

            strZPL = strZPL + "^FO440," + y + "^FB110,1,,r,^FH^FD" + papi.getHexString("طباعة:") + "^FS" +
                            "^FO441," + y + "^FB110,1,,r,^FH^FD" + papi.getHexString("طباعة:") + "^FS" +
                            "^FO440," + (y + 1) + "^FB110,1,,r,^FH^FD" + papi.getHexString("طباعة:") + "^FS" +
                            "^FO240," + y + "^FB200,1,,r,^FH^FD" + papi.getHexString(user) + "^FS" +
                            "^FO160," + y + "^FB80,1,,r,^FH^FD" + papi.getHexString("بتاريخ:") + "^FS" +
                            "^FO161," + y + "^FB80,1,,r,^FH^FD" + papi.getHexString("بتاريخ:") + "^FS" +
                            "^FO160," + (y + 1) + "^FB80,1,,r,^FH^FD" + papi.getHexString("بتاريخ:") + "^FS" +
                            "^FO150," + y + ",1^FH^FD" + DateTime.Now.ToString("dd/MM/yyyy") + "^FS" +
                            "^FWR,2^FO0,50^FB195,1,,r,^FH^FD" + papi.getHexString("Nova Mobile") + "^FS" +
                            "^FWN,2^XZ";

            return strZPL;


        }

        /// <summary>
        /// Predicts the height in dots of the transaction rows for the detailed label. Each row
        /// adds 40 or 70; a row with bill lines adds 80 for the invoice number and captions, plus
        /// 40 or 80 for each line, as PrintBillView prints them.
        /// </summary>
        private int getDetailedReportLength(List<ACC_TRANS> list)
        {
            // l sums only the variable part of the height. The caller adds the fixed 370.
            int l = 0;
            PrintAPI papi = new PrintAPI();
            // An empty list returns 0, which leaves only the fixed 370 dots of header, totals and
            // footer.
            foreach (var item in list)
            {
                string[] rows = papi.TwoRows(item.Trans_Desc, 12);
                if (!String.IsNullOrEmpty(rows[1]))
                    l += 70;
                else
                    l += 40;
                // This switch must stay identical to the one in AccTransDetailedCode, or the
                // predicted length and the printed content will differ.
                List<BILL_VIEW_WITH_DISCOUNT> bills = new List<BILL_VIEW_WITH_DISCOUNT>();
                switch (item.TRANS_TYPE)
                {

                    case 2:
                        break;
                    case 4:
                        break;
                    case 1:
                        bills = new DBRepository().getBillViewWithDiscount(item.DOC_NO, 1);
                        break;
                    case 3:
                        bills = new DBRepository().getBillViewWithDiscount(item.DOC_NO, 2);
                        break;
                    case 5:
                        bills = new DBRepository().getBillViewWithDiscount(item.DOC_NO, 3);
                        break;
                    case 6:
                        bills = new DBRepository().getBillViewWithDiscount(item.DOC_NO, 4);
                        break;
                    case 31:
                        bills = new DBRepository().getBillViewWithDiscount(item.DOC_NO, 31);
                        break;
                    case 33:
                        bills = new DBRepository().getBillViewWithDiscount(item.DOC_NO, 33);
                        break;
                }
                // 80 covers the invoice-number line and the caption row, each 40 dots in
                // PrintBillView.
                if (bills.Count > 0)
                    l += 80;
                // Truncates names to 20 characters and splits them as PrintBillView does. For
                // example, two items, one of them two-line, give 80 + 40 + 80 = 200 dots for that
                // invoice.
                foreach (var bill in bills)
                    l += String.IsNullOrEmpty(papi.TwoRows(bill.ITEM_NAME.Length > 20 ? bill.ITEM_NAME.Substring(0, 20) : bill.ITEM_NAME, 12)[1]) ? 40 : 80;
            }
            return l;
        }
        /// <summary>
        /// Appends the ZPL for one invoice at the running position y and advances y past it. The
        /// invoice number comes from the first line in the list, so the caller passes only
        /// non-empty lists.
        /// </summary>
        private string PrintBillView(List<BILL_VIEW_WITH_DISCOUNT> bills, ref int y)
        {
            PrintAPI papi = new PrintAPI();
            string strZPL = "";
            // The invoice-number caption is printed three times at the same or shifted origins,
            // like the bold captions in the header.
            strZPL = strZPL + "^FO420," + y + "^FB130,1,,r,^FH^FD" + papi.getHexString(" رقم الفاتورة: ") + "^FS" +
                              "^FO420," + y + "^FB130,1,,r,^FH^FD" + papi.getHexString(" رقم الفاتورة: ") + "^FS" +
                              "^FO421," + y + "^FB130,1,,r,^FH^FD" + papi.getHexString(" رقم الفاتورة: ") + "^FS" +
                              "^FO20," + y + "^FB380,1,,r,^FH^FD" + papi.getHexString(bills[0].BILL_NO.ToString()) + "^FS";
            // The caption row for item, price, quantity, bonus and total follows 40 dots lower,
            // with a rule 30 dots below the captions.
            y += 40;
            
            strZPL = strZPL + "^FO500," + y + "^FB60,1,,r,^FH^FD" + papi.getHexString("الصنف") + "^FS" +
                              "^FO500," + (y+1) + "^FB60,1,,r,^FH^FD" + papi.getHexString("الصنف") + "^FS" +
                              "^FO501," + y + "^FB60,1,,r,^FH^FD" + papi.getHexString("الصنف") + "^FS" +
                              "^FO300," + y + "^FB60,1,,r,^FH^FD" + papi.getHexString("السعر") + "^FS" +
                              "^FO300," + (y + 1) + "^FB60,1,,r,^FH^FD" + papi.getHexString("السعر") + "^FS" +
                              "^FO301," + y + "^FB60,1,,r,^FH^FD" + papi.getHexString("السعر") + "^FS" +
                              "^FO200," + y + "^FB60,1,,r,^FH^FD" + papi.getHexString("الكمية") + "^FS" +
                              "^FO200," + (y + 1) + "^FB60,1,,r,^FH^FD" + papi.getHexString("الكمية") + "^FS" +
                              "^FO201," + y + "^FB60,1,,r,^FH^FD" + papi.getHexString("الكمية") + "^FS" +
                              "^FO120," + (y+1) + "^FB60,1,,r,^FH^FD" + papi.getHexString("بونص") + "^FS" +
                              "^FO120," + y + "^FB60,1,,r,^FH^FD" + papi.getHexString("بونص") + "^FS" +
                              "^FO121," + y + "^FB60,1,,r,^FH^FD" + papi.getHexString("بونص") + "^FS" +
                              "^FO30," + y + "^FB90,1,,r,^FH^FD" + papi.getHexString("الاجمالي") + "^FS" +
                              "^FO30," + (y + 1) + "^FB90,1,,r,^FH^FD" + papi.getHexString("الاجمالي") + "^FS" +
                              "^FO31," + y + "^FB90,1,,r,^FH^FD" + papi.getHexString("الاجمالي") + "^FS" +
                              "^FO25," + (y+30) + "^GB540,0,2^FS";
            y += 40;
            // j numbers the items from 1 in the narrow field at x=550.
            int j = 0;
            foreach (BILL_VIEW_WITH_DISCOUNT item in bills)
            {
                // Shortens ITEM_NAME on the list item itself, so the caller's objects keep the
                // 20-character name after printing.
                if (item.ITEM_NAME.Length > 20)
                    item.ITEM_NAME = item.ITEM_NAME.Substring(0, 20);
                string[] name = papi.TwoRows(item.ITEM_NAME, 12);
                // The second name line goes 40 dots lower and prints empty when the name fits on
                // one line. Numbers are right-justified at their x positions. The price is rounded
                // to 2 decimals, while quantity, bonus and total are rounded to whole numbers with
                // Math.Round's default round-half-to-even, so 12.5 prints as 12.
                strZPL = strZPL + "^FO550," + y + "^FD" + (j + 1) + "^FS" +
                                  "^FO365," + y + "^FB190,1,,r,^FH^FD" + papi.getHexString(name[0]) + "^FS" +
                                  "^FO365," + (y + 40) + "^FB190,1,,r,^FH^FD" + papi.getHexString(name[1]) + "^FS" +
                                  "^FO360," + y + ",1^FD" + Math.Round(item.UPRICE.Value, 2) + "^FS" +
                                  "^FO270," + y + ",1^FD" + Math.Round(item.QUANTITY_WITHOUT_BOUNS) + "^FS" +
                                  "^FO180," + y + ",1^FD" + Math.Round(item.BOUNS.Value) + "^FS" +
                                  "^FO100," + y + ",1^FD" + Math.Round(item.TOTAL_ON_VAT.Value) + "^FS";
                j += 1;

                // A name printed on two lines gets the 80-dot row.
                if (String.IsNullOrEmpty(name[1]))
                {
                    strZPL = strZPL + "^FO25," + (y + 30) + "^GB540,0,2^FS";
                    y = y + 40;
                }
                else
                {
                    strZPL = strZPL + "^FO25," + (y + 70) + "^GB540,0,2^FS";
                    y = y + 80;
                }
            }
            return strZPL;
        }
        /// <summary>
        /// Summary-label height of the transaction rows only: 70 dots for a two-line description
        /// and 40 for one, as AccTransCode advances y.
        /// </summary>
        private int getReportLength(List<ACC_TRANS> list)
        {
            int l = 0;
            PrintAPI papi = new PrintAPI();
            foreach (var item in list)
            {
                string[] rows = papi.TwoRows(item.Trans_Desc, 12);
                if (!String.IsNullOrEmpty(rows[1]))
                    l += 70;
                else
                    l += 40;
            }
            return l;
        }

        /// <summary>
        /// Inflates the same menu resource that OnCreate also inflates into the toolbar.
        /// </summary>
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.menu_more_apps, menu);
            return base.OnPrepareOptionsMenu(menu);
        }

        /// <summary>
        /// Prints the summary or the detailed label to the printer address stored in Setting. When
        /// no address is set, it shows a notice asking the user to enter one in the settings, and
        /// returns without printing.
        /// </summary>
        private void PrintAccTrans(bool withDetails)
        {
            Setting setting = dbr.getSetting();
            if (string.IsNullOrEmpty(setting.Printer))
            {
                Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(this);
                // The OK button only closes the dialog.
                alert.SetNegativeButton("موافق", (senderAlert, args) =>
                {
                    return;
                });
                alert.SetTitle("تنبيه");
                alert.SetMessage("الرجاء ادخال عنوان الطابعة من الاعدادات");
                Android.App.Dialog dialog = alert.Create();
                dialog.Show();
                return;
            }
            if (withDetails)
                new PrintAPI().printString(AccTransDetailedCode(), dbr.GetCounters().FirstOrDefault().Logo, setting.Printer);
            else
                new PrintAPI().printString(AccTransCode(), dbr.GetCounters().FirstOrDefault().Logo, setting.Printer);

        }
    }
}
