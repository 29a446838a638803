/*
 * Lists the inventory vouchers of one kind in a light green grid; the kind comes from the "kind"
 * intent extra, 1 when absent. Rows keeps the repository's vouchers of that kind that are not
 * flagged deleted and orders them by voucher number. Tapping a row sends the whole voucher as JSON
 * to NewInventoryVoucherActivity, while the menu's new item opens the same activity with only the
 * kind.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using CyreTo.Data.Models;
using Newtonsoft.Json;
using Syncfusion.SfDataGrid;
using TaldeRel.Data;

namespace CyreTo
{
    /// <summary>
    /// The inventory vouchers of one kind ("kind" extra: 1 or 2), those marked deleted left out;
    /// a tapped voucher opens its lines, and the menu starts a new voucher of the kind.
    /// </summary>
    [Activity(Label = "سندات المخزون")]
    public class VoucherListActivity : GridBaseActivity
    {
        DBRepository dbr;
        int kind;

        protected override DataGridStyle GridTheme
        {
            get { return new DatagridStyle.LightGreen(); }
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Any value other than 2 gets the input-voucher title, yet Rows filters on the exact
            // value; a kind of 3, for example, shows an empty list under that title.
            kind = Intent.GetIntExtra("kind", 1);
            if (!createListScreen(Resource.Layout.VoucherList, kind == 2 ? "سندات الاخراج" : "سندات الادخال"))
                return;
            dbr = new DBRepository();
            dataGrid.Columns.Add(createGridTextColumn("VOUCHER_NO", "رقم السند"));
            // The "d" format shows the voucher date in short date form.
            dataGrid.Columns.Add(createGridTextColumn("VOUCHER_DATE", "التاريخ", "d"));
            dataGrid.Columns.Add(createGridTextColumn("REMARKS", "ملاحظات"));
        }

        protected override IEnumerable Rows()
        {
            // A null result from getVoucher counts as no vouchers, so Where never runs on null.
            List<INVENTORY_VOUCHER_H> vouchers = dbr.getVoucher() ?? new List<INVENTORY_VOUCHER_H>();
            return vouchers.Where(v => v.KIND == kind && !v.deleteFlag).OrderBy(v => v.VOUCHER_NO).ToList();
        }

        protected override void OnRowTapped(object row)
        {
            Intent intent = new Intent(this, typeof(NewInventoryVoucherActivity));
            // The row is the grid's voucher header object; serializing it lets it travel in the
            // intent as a string.
            intent.PutExtra("Inventory_Voucher", JsonConvert.SerializeObject(row));
            StartActivity(intent);
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.inventory_list_menu, menu);
            return true;
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // Any item other than the new-voucher one falls through to the base handling.
            if (item.ItemId != Resource.Id.menu_new)
                return base.OnOptionsItemSelected(item);
            Intent intent = new Intent(this, typeof(NewInventoryVoucherActivity));
            intent.PutExtra("kind", kind);
            StartActivity(intent);
            return true;
        }
    }
}
