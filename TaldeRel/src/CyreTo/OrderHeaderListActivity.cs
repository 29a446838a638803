/*
 * Lists order headers in a Syncfusion grid and creates new ones. The base class builds the screen,
 * calls Rows for the data and reports taps through OnRowTapped, which opens OrderActivity with the
 * order's Oid. The new-order menu item shows a dialog with a customer spinner and a remark field.
 * On OK, newOrder saves a header and then goes through the same tap path, so the new order opens
 * at once. All reads and writes go through the DBRepository created in OnCreate.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Preferences;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using Syncfusion.SfDataGrid;
using TaldeRel.Data;
using TaldeRel.Data.Models;
using TaldeRel.Models;

namespace CyreTo
{
    /// <summary>
    /// The orders of the open company file, those marked deleted left out; a tapped order opens
    /// its lines, and the menu starts a new order for a customer.
    /// </summary>
    [Activity(Label = "الطلبيات")]
    public class OrderHeaderListActivity : GridBaseActivity
    {
        DBRepository dbr;

        protected override DataGridStyle GridTheme
        {
            get { return new DatagridStyle.DeepPurple(); }
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // If the base screen setup fails, OnCreate returns here, so neither the repository nor
            // the grid columns are created.
            if (!createListScreen(Resource.Layout.ArchiveList, "الطلبيات"))
                return;
            dbr = new DBRepository();
            dataGrid.Columns.Add(createGridTextColumn("ORDER_NO", "رقم الطلبية"));
            // The "d" format shows only the date part of ORDER_DATE.
            dataGrid.Columns.Add(createGridTextColumn("ORDER_DATE", "التاريخ", "d"));
            dataGrid.Columns.Add(createGridTextColumn("CUST_NAME", "العميل"));
            dataGrid.Columns.Add(createGridTextColumn("REMARKS", "ملاحظات"));
        }

        protected override IEnumerable Rows()
        {
            // ToList gives the grid a fixed list, so rows flagged deleted after this call stay
            // visible until Rows is called again.
            return dbr.getOrderHeader().Where(o => !o.deleteFlag).ToList();
        }

        protected override void OnRowTapped(object row)
        {
            Intent intent = new Intent(this, typeof(OrderActivity));
            // The Guid travels as a string under the key "Order", which OrderActivity must read
            // back.
            intent.PutExtra("Order", ((ORDER_HEADER)row).Oid.ToString());
            StartActivity(intent);
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.list_menu, menu);
            return true;
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId != Resource.Id.menu_new)
                return base.OnOptionsItemSelected(item);
            // A null result becomes an empty list, so the spinner is empty and has no selected
            // position.
            List<ACCOUNTS> customers = dbr.GetAccounts(2) ?? new List<ACCOUNTS>();
            View form = LayoutInflater.Inflate(Resource.Layout.NewOrderHeader, null);
            Spinner spinner = form.FindViewById<Spinner>(Resource.Id.spinnerCustomers);
            // Names are projected in list order, so a spinner position indexes the same customer
            // in customers.
            spinner.Adapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleSpinnerItem, customers.Select(c => c.NAME).ToList());
            EditText remark = form.FindViewById<EditText>(Resource.Id.editOrderRemark);
            AlertDialog.Builder builder = new AlertDialog.Builder(this);
            builder.SetTitle("طلبية جديدة");
            builder.SetView(form);
            builder.SetPositiveButton("موافق", (sender, e) =>
            {
                // An empty spinner reports -1, so OK with no customers creates nothing.
                if (spinner.SelectedItemPosition >= 0)
                    newOrder(customers[spinner.SelectedItemPosition], remark.Text);
            });
            builder.SetNegativeButton("الغاء", (sender, e) => { });
            builder.Show();
            return true;
        }

        /// <summary>
        /// The order takes the next number of the file's order serial and this phone's device
        /// number, so the sync uploads it.
        /// </summary>
        void newOrder(ACCOUNTS customer, string remarks)
        {
            ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            // Missing preferences fall back to an empty string, which deserializes to null; the ?.
            // below then leaves IMEI and CREATE_USER null.
            UserInfo user = JsonConvert.DeserializeObject<UserInfo>(prefs.GetString("CurrentUser", ""));
            RegisteredPhones phone = JsonConvert.DeserializeObject<RegisteredPhones>(prefs.GetString("CurrentPhone", ""));
            Setting setting = dbr.getSetting();
            // The incremented serial is saved before the order. For example, a SerialOrder of 41
            // gives this order number 42.
            setting.SerialOrder++;
            dbr.InsertUpdate(setting);
            // DeviceNo falls back to 0 when the preference was never stored.
            ORDER_HEADER order = new ORDER_HEADER
            {
                Oid = Guid.NewGuid(),
                FILE_NO = setting.FILE_NO,
                ORDER_NO = setting.SerialOrder,
                ORDER_TYPE = 1,
                ORDER_DATE = DateTime.Now,
                IMEI = phone?.IMEI,
                CUST_NO = customer.ID,
                CUST_NAME = customer.NAME,
                REMARKS = remarks,
                CREATE_USER = user?.UserName,
                CREATE_DATE = DateTime.Now,
                DeviceNo = prefs.GetLong("DeviceNo", 0)
            };
            dbr.InsertUpdate(order);
            // The tap handler is reused, so the saved order opens straight in OrderActivity.
            OnRowTapped(order);
        }
    }
}
