using System;
using System.Collections;
using Android.Content;
using Android.OS;
using Android.Preferences;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using Syncfusion.SfDataGrid;
using TaldeRel.Data.Models;

namespace CyreTo
{
    /// <summary>
    /// Base of the screens built around one data grid: the grid and its columns, the shortcut bar
    /// gated by the phone's permissions, and for list screens the toolbar and row tap.
    /// </summary>
    public class GridBaseActivity : AppCompatActivity
    {
        protected SfDataGrid dataGrid;
        protected ImageView imageArchive;
        protected ImageView imageBarcode;
        protected ImageView imageSell;
        protected ImageView imageCard;
        protected ImageView imageHome;

        /// <summary>
        /// The theme the screen's grid is painted with; each list screen picks its own.
        /// </summary>
        protected virtual DataGridStyle GridTheme
        {
            get { return new DatagridStyle.Blue(); }
        }

        protected SfDataGrid createDataGrid(Context context)
        {
            SfDataGrid grid = new SfDataGrid(context);
            grid.AutoGenerateColumns = false;
            grid.ColumnSizer = ColumnSizer.Star;
            grid.AllowSorting = true;
            grid.AllowMultiSorting = true;
            grid.AllowTriStateSorting = true;
            grid.GridStyle = GridTheme;
            return grid;
        }

        protected GridTextColumn createGridTextColumn(string mappingName, string headerText)
        {
            GridTextColumn column = new GridTextColumn();
            column.MappingName = mappingName;
            column.HeaderText = headerText;
            column.HeaderTextAlignment = GravityFlags.Center;
            column.TextAlignment = GravityFlags.Center;
            column.LineBreakMode = LineBreakMode.CharacterWrap;
            return column;
        }

        protected GridTextColumn createGridTextColumn(string mappingName, string headerText, string format)
        {
            GridTextColumn column = createGridTextColumn(mappingName, headerText);
            column.Format = format;
            return column;
        }

        protected GridTextColumn cellColumn(string mappingName, string headerText, Type cellType)
        {
            GridTextColumn column = createGridTextColumn(mappingName, headerText);
            column.UserCellType = cellType;
            return column;
        }

        /// <summary>
        /// Builds a list screen: layout, toolbar with the title, shortcut bar, and an empty grid in
        /// linear1 whose rows come from Rows. With no company file open
        /// the user is sent to LoginActivity and false is returned.
        /// </summary>
        protected bool createListScreen(int layout, string title)
        {
            ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            if (prefs.GetString("currentFileNo", "") == "")
            {
                StartActivity(typeof(LoginActivity));
                Finish();
                return false;
            }
            SetContentView(layout);
            Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity = this;
            Android.Support.V7.Widget.Toolbar toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetDisplayShowHomeEnabled(true);
            SupportActionBar.SetDisplayShowTitleEnabled(false);
            FindViewById<TextView>(Resource.Id.txtViewActivityTitle).Text = title;
            setShortcuts();
            dataGrid = createDataGrid(this);
            dataGrid.GridTapped += (sender, e) => OnRowTapped(e.RowData);
            FindViewById<LinearLayout>(Resource.Id.linear1).AddView(dataGrid);
            return true;
        }

        /// <summary>
        /// A list screen's rows are filled here, when it first shows and again when it comes back,
        /// with what changed in the screens opened from it.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();
            Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity = this;
            IEnumerable rows = dataGrid == null ? null : Rows();
            if (rows != null)
                dataGrid.ItemsSource = rows;
        }

        /// <summary>
        /// The rows of a list screen.
        /// </summary>
        protected virtual IEnumerable Rows()
        {
            return null;
        }

        protected virtual void OnRowTapped(object row)
        {
        }

        /// <summary>
        /// Wires the shortcut bar: a section the phone may not use is greyed and left without a
        /// click handler; home always works.
        /// </summary>
        protected void setShortcuts()
        {
            imageArchive = FindViewById<ImageView>(Resource.Id.image_archive);
            imageBarcode = FindViewById<ImageView>(Resource.Id.image_barcode);
            imageSell = FindViewById<ImageView>(Resource.Id.image_sell);
            imageCard = FindViewById<ImageView>(Resource.Id.image_card);
            imageHome = FindViewById<ImageView>(Resource.Id.image_home);
            ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            RegisteredPhones phone = JsonConvert.DeserializeObject<RegisteredPhones>(prefs.GetString("CurrentPhone", ""));
            Helpers helpers = new Helpers();
            shortcut(imageArchive, phone != null && (phone.Orders || phone.InventoryVoucher || phone.ReceiptVoucher1), helpers.ImageArchive_Click);
            shortcut(imageBarcode, phone != null && phone.InventoryVoucher, helpers.ImageBarcode_Click);
            shortcut(imageSell, phone != null && phone.Orders, helpers.ImageSell_Click);
            shortcut(imageCard, phone != null && phone.ReceiptVoucher1, helpers.ImageCard_Click);
            imageHome.Click += helpers.ImageHome_Click;
        }

        void shortcut(ImageView image, bool allowed, EventHandler handler)
        {
            if (allowed)
                image.Click += handler;
            else
                image.SetColorFilter(Android.Graphics.Color.Argb(250, 200, 200, 200));
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home)
            {
                OnBackPressed();
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }
    }
}
