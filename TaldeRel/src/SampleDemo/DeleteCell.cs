/*
 * Puts a delete button in a grid cell that removes the row's record from the local database after
 * a confirmation dialog. ORDER_DETAILS rows are deleted, and the grid and total label are
 * refreshed in place. INVENTORY_VOUCHER_D rows are deleted, and the voucher screen is restarted
 * with the reloaded header. Rows of any other type are ignored.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using Plugin.CurrentActivity;
using System;
using System.Linq;
using Syncfusion.SfDataGrid;
using TaldeRel.Data;
using TaldeRel.Data.Models;
using Newtonsoft.Json;
using CyreTo;
using CyreTo.Data.Models;

namespace SampleDemo
{
    internal class DeleteCell : GridCell
    {
        private Button btnDelete;
        /// <summary>
        /// One builder per cell, created with the activity current at construction. Each click
        /// replaces its buttons and message, and Show then makes a new dialog.
        /// </summary>
        private AlertDialog.Builder alert;

        public DeleteCell(Context ctxt) : base(ctxt)
        {

            alert = new AlertDialog.Builder(CrossCurrentActivity.Current.Activity);
            btnDelete = new Button(ctxt);
            // Looks the drawable up by name. GetIdentifier returns 0 when no drawable is named
            // delete, and GetDrawable then throws.
            var deleteDrawable = Application.Context.Resources.GetIdentifier("delete", "drawable", Android.App.Application.Context.PackageName);
            btnDelete.Background = Resources.GetDrawable(deleteDrawable);
            btnDelete.Click += BtnDelete_Click;
            CanRenderUnLoad = false;
            this.AddView(btnDelete);
        }

        private void BtnDelete_Click(object sender, System.EventArgs e)
        {
            if (DataColumn.RowData.GetType() == typeof(ORDER_DETAILS))
            {
                ORDER_DETAILS details = (ORDER_DETAILS)DataColumn.RowData;
                alert.SetPositiveButton("نعم", (senderAlert, args) =>
                 {
                     var repository = new DBRepository();
                     repository.Delete(details);
                     // Reloads the grid with the remaining lines of the same order, matched on
                     // both ORDER_NO and ORDER_TYPE.
                     this.DataColumn.Renderer.DataGrid.ItemsSource = repository.GetOrderDetails().Where(x => x.ORDER_NO == details.ORDER_NO && x.ORDER_TYPE == details.ORDER_TYPE);

                     TextView textView = (TextView)Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity.FindViewById(Resource.Id.txtTotal);
                     // The total is the sum of UPRICE times QTY over the remaining lines, rounded
                     // to two places. For example, lines of 2 at 10.125 and 3 at 3.333 give 20.25
                     // + 9.999 = 30.249, shown as 30.25.
                     textView.Text = "المجموع الكلي = " + Math.Round(repository.GetOrderDetails().Where(x => x.ORDER_NO == details.ORDER_NO && x.ORDER_TYPE == details.ORDER_TYPE).Sum(x => (x.UPRICE * x.QTY)), 2);
                 });

                // The handler is empty because the dialog closes itself when this button is
                // pressed.
                alert.SetNegativeButton("الغاء", (senderAlert, args) =>
                {

                });

                alert.SetMessage("سوف يتم حذف الصنف من الطلبية هل تريد الاستمرار ؟");
                alert.SetTitle("تنبيه");
                alert.Show();
            }
            else if (DataColumn.RowData.GetType() == typeof(INVENTORY_VOUCHER_D))
            {
                INVENTORY_VOUCHER_D details = (INVENTORY_VOUCHER_D)DataColumn.RowData;
                alert.SetPositiveButton("نعم", (senderAlert, args) =>
                {
                    var repository = new DBRepository();
                    repository.Delete(details);
                     // The header is read after the delete, so the restarted screen gets the
                     // voucher as it now stands.
                     INVENTORY_VOUCHER_H voucher = repository.getVoucher(details.INVENTORY_VOUCHER_H);
                    // Finishes the current screen, then starts NewInventoryVoucherActivity with
                    // the header serialized to JSON under the Inventory_Voucher extra.
                    Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity.Finish();
                    Intent intent = new Intent(Android.App.Application.Context, typeof(CyreTo.NewInventoryVoucherActivity));
                    String json = JsonConvert.SerializeObject(voucher);
                    intent.PutExtra("Inventory_Voucher", json);
                    Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity.StartActivity(intent);
                });

                alert.SetNegativeButton("الغاء", (senderAlert, args) =>
                {

                });

                alert.SetMessage("سوف يتم حذف الصنف هل تريد الاستمرار ؟");
                alert.SetTitle("تنبيه");
                alert.Show();
            }
        }
        protected override void OnLayout(bool changed, int left, int top, int right, int bottom)
        {
            btnDelete.Layout(0, 0, Width, Height);
        }

        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);
        }

        protected override void Dispose(bool disposing)
        {
            btnDelete.Click -= BtnDelete_Click;
            btnDelete.Dispose();
            btnDelete = null;
            base.Dispose(disposing);
        }
    }
}
