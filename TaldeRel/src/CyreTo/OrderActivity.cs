/*
 * Edits one order's lines. OnCreate loads the header from the "Order" extra, builds editable cell
 * columns and calls showLines, which binds the lines and writes gross and net totals. The menu
 * opens ItemsFragment with the order and the customer's price list. When it closes,
 * Fragment_DialogClosed merges the chosen items into the lines, deletes lines for items no longer
 * chosen and calls showLines again. Lines are always reread from DBRepository rather than kept.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Syncfusion.SfDataGrid;
using TaldeRel.Data;
using TaldeRel.Data.Models;

namespace CyreTo
{
    /// <summary>
    /// The lines of the order whose Oid is passed in "Order", with quantity, price, discount,
    /// bonus, remark and delete cells and the totals they update; the menu adds items through
    /// ItemsFragment at the customer's price list.
    /// </summary>
    [Activity(Label = "طلبية")]
    public class OrderActivity : GridBaseActivity
    {
        DBRepository dbr;
        ORDER_HEADER order;

        protected override DataGridStyle GridTheme
        {
            get { return new DatagridStyle.DeepPurple(); }
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            dbr = new DBRepository();
            Guid oid;
            // A missing or unparsable Guid, or an unknown order, closes the screen before anything
            // is built.
            order = Guid.TryParse(Intent.GetStringExtra("Order"), out oid) ? dbr.GetOrderHeader(oid) : null;
            if (order == null)
            {
                Finish();
                return;
            }
            if (!createListScreen(Resource.Layout.OrderDetails, "طلبية رقم " + order.ORDER_NO + " - " + order.CUST_NAME))
                return;
            dataGrid.Columns.Add(createGridTextColumn("ITEM_NO", "رقم الصنف"));
            dataGrid.Columns.Add(createGridTextColumn("ITEM_NAME", "الصنف"));
            dataGrid.Columns.Add(cellColumn("QTY", "الكمية", typeof(SampleDemo.QtyCustomGridCell)));
            dataGrid.Columns.Add(cellColumn("UPRICE", "السعر", typeof(SampleDemo.PriceCustomGridCell)));
            dataGrid.Columns.Add(cellColumn("DISCOUNT", "الخصم %", typeof(SampleDemo.DiscountCustomGridCell)));
            dataGrid.Columns.Add(cellColumn("BONUS", "بونص", typeof(SampleDemo.BonusCustomGridCell)));
            dataGrid.Columns.Add(cellColumn("REMARKS", "ملاحظات", typeof(SampleDemo.RemarkCustomGridCell)));
            dataGrid.Columns.Add(cellColumn("", "حذف", typeof(SampleDemo.DeleteCell)));
            showLines();
        }

        protected override System.Collections.IEnumerable Rows()
        {
            return lines();
        }

        List<ORDER_DETAILS> lines()
        {
            return dbr.GetOrderDetails(order) ?? new List<ORDER_DETAILS>();
        }

        /// <summary>
        /// The totals before discount sit where the quantity and delete cells write theirs, those
        /// after discount where the price and discount cells do.
        /// </summary>
        void showLines()
        {
            List<ORDER_DETAILS> current = lines();
            dataGrid.ItemsSource = current;
            // A line with price 10, quantity 3 and discount 20 adds 30 to gross and (10 − 2) × 3 =
            // 24 to net; both sums are rounded to two places.
            string gross = "المجموع الكلي = " + Math.Round(current.Sum(x => x.UPRICE * x.QTY), 2);
            string net = "المجموع الكلي = " + Math.Round(current.Sum(x => (x.UPRICE - ((x.DISCOUNT * x.UPRICE) / 100)) * x.QTY), 2);
            // Each total is written to two views.
            FindViewById<TextView>(Resource.Id.TotalAmount).Text = gross;
            FindViewById<TextView>(Resource.Id.txtTotal).Text = gross;
            FindViewById<TextView>(Resource.Id.txtViewSum).Text = net;
            FindViewById<TextView>(Resource.Id.txttotal4).Text = net;
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.detail_menu_Order, menu);
            return true;
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId != Resource.Id.menu_item)
                return base.OnOptionsItemSelected(item);
            // The customer is found among kind 2 accounts by CUST_NO; with no match the price list
            // passed is 0.
            TaldeRel.Models.ACCOUNTS customer = (dbr.GetAccounts(2) ?? new List<TaldeRel.Models.ACCOUNTS>()).FirstOrDefault(a => a.ID == order.CUST_NO);
            Bundle args = new Bundle();
            args.PutString("Order", order.Oid.ToString());
            args.PutInt("pricelist", customer?.PRICE_LIST_NO ?? 0);
            ItemsFragment fragment = new ItemsFragment { Arguments = args };
            // The handler is attached before Show so the close is not missed.
            fragment.DialogClosed += Fragment_DialogClosed;
            fragment.Show(FragmentManager.BeginTransaction(), "items");
            return true;
        }

        /// <summary>
        /// Each chosen item updates its line or becomes a new last line; a line whose item is no
        /// longer chosen is removed.
        /// </summary>
        void Fragment_DialogClosed(object sender, DialogEventArgs e)
        {
            List<ORDER_DETAILS> current = lines();
            // New lines number on from the current highest sort order: with a maximum of 5, two
            // new items get 6 and 7.
            int sort = current.Count == 0 ? 0 : current.Max(l => l.sort_order);
            foreach (ITEM item in e.ReturnValue)
            {
                // An existing line for the item is reused, keeping its Oid, sort order, discount
                // and remarks; only a new item gets a fresh line.
                ORDER_DETAILS line = current.FirstOrDefault(l => l.ITEM_NO == item.ID) ?? new ORDER_DETAILS
                {
                    Oid = Guid.NewGuid(),
                    FILE_NO = order.FILE_NO,
                    ORDER_NO = order.ORDER_NO,
                    ORDER_TYPE = order.ORDER_TYPE,
                    ITEM_NO = item.ID,
                    ITEM_NAME = item.NAME,
                    STORE_NO = order.STORE_NO,
                    CREATE_USER = order.CREATE_USER,
                    CREATE_DATE = DateTime.Now,
                    DeviceNo = order.DeviceNo,
                    IMEI = order.IMEI,
                    sort_order = ++sort
                };
                line.QTY = item.SelectedQty;
                line.BONUS = item.Bonus;
                // A null sale price is stored as 0.
                line.UPRICE = (double)(item.SALE_PRICE ?? 0);
                dbr.InsertUpdate(line);
            }
            // Only lines loaded before the merge are checked, so lines added above are never
            // deleted; an empty selection deletes every line.
            foreach (ORDER_DETAILS line in current.Where(l => !e.ReturnValue.Any(i => i.ID == l.ITEM_NO)))
                dbr.Delete(line);
            // Reloads so the grid and totals show what was saved.
            showLines();
        }
    }
}
