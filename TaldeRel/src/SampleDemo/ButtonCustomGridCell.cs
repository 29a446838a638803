/*
 * Puts a button in a grid cell that, for account transactions of certain types, opens a dialog
 * listing that bill's items. OnDraw shows the button only for TRANS_TYPE values 1, 3, 5, 6, 31 and
 * 33. A click maps the type through getBillType and loads BILL_VIEW_WITH_DISCOUNT rows from the
 * repository. getDataView then shows those rows in a sortable grid built from createColumn.
 */
using System.Linq;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using Syncfusion.SfDataGrid;
using TaldeRel.Models;
using Plugin.CurrentActivity;
using TaldeRel.Data;

namespace SampleDemo
{
    internal class ButtonCustomGridCell : GridCell
    {
        private Button btnGetBillDetail;
        private AlertDialog.Builder alert;

        public ButtonCustomGridCell(Context ctxt) : base(ctxt)
        {

            alert = new AlertDialog.Builder(CrossCurrentActivity.Current.Activity);
            btnGetBillDetail = new Button(ctxt);
            btnGetBillDetail.Click += BtnGetBillDetail_Click;
            btnGetBillDetail.Text = "...";
            btnGetBillDetail.TextSize =12f;
            btnGetBillDetail.SetTextColor(Color.Black);
            btnGetBillDetail.SetBackgroundColor(Color.Red);
            CanRenderUnLoad = false;
            AddView(btnGetBillDetail);
        }


        private void BtnGetBillDetail_Click(object sender, System.EventArgs e)
        {
            // This is an exact type match, so a row of any other type, including a subclass of
            // ACC_TRANS, makes the click do nothing.
            if (DataColumn.RowData.GetType() == typeof(ACC_TRANS))
            {
                ACC_TRANS bill = (ACC_TRANS)DataColumn.RowData;

                var  repository = new DBRepository();
                // The lookup takes the converted bill type from getBillType, not TRANS_TYPE
                // itself, and the cast requires DOC_NO to have a value.
                List<BILL_VIEW_WITH_DISCOUNT> billsItems=repository.getBillViewWithDiscount((decimal)bill.DOC_NO,getBillType(bill.TRANS_TYPE));

                // Declared before the lambda so the close button can reach it. It is assigned by
                // Create below, before Show, so it is set by the time the button can be pressed.
                Android.App.AlertDialog dialog = null;
                var activity = Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity;

                AlertDialog.Builder alert = new AlertDialog.Builder(activity);
                alert.SetTitle("تفاصيل فاتورة" + bill.Trans_Desc +"رقم "+ bill.DOC_NO);
                alert.SetView(getDataView(billsItems));
                alert.SetPositiveButton("اغلاق",
                    new System.EventHandler<DialogClickEventArgs>((sender1, args1) =>
                    {
                        dialog.Dismiss();
                    })
                );
                dialog = alert.Create();
                dialog.Show();
            }
        }

        /// <summary>
        /// Builds a fresh grid for each dialog. With AutoGenerateColumns off, only the five columns
        /// added here appear, and each MappingName must match a BILL_VIEW_WITH_DISCOUNT property.
        /// Star sizing shares the dialog width among the columns.
        /// </summary>
        private View getDataView(List<BILL_VIEW_WITH_DISCOUNT> bills)
        {

            Syncfusion.SfDataGrid.SfDataGrid grid = new Syncfusion.SfDataGrid.SfDataGrid(base.Context);
            grid.AutoGenerateColumns = false;
            grid.ColumnSizer = ColumnSizer.Star;
            grid.Columns.Add(createColumn("ITEM_NAME", "الصنف", null));
            // n2 formats numbers with group separators and two decimal places.
            grid.Columns.Add(createColumn("UPRICE", "السعر", "n2"));
            grid.Columns.Add(createColumn("QUANTITY_WITHOUT_BOUNS", "الكمية", "n2"));
            grid.Columns.Add(createColumn("BOUNS", "البونص", "n2"));
            grid.Columns.Add(createColumn("TOTAL_ON_VAT", "الاجمالي", "n2"));
            grid.AllowSorting = true;
            grid.AllowMultiSorting = true;
            grid.AllowTriStateSorting = true;
            grid.GridStyle = new CyreTo.DatagridStyle.Indego();
            grid.ItemsSource = bills;
                return grid; 
        }

        private GridTextColumn createColumn(string mappingName, string headerText, string format)
        {
            GridTextColumn column = new GridTextColumn();
            column.MappingName = mappingName;
            column.HeaderText = headerText;
            // A null format leaves the column's default formatting in place, which the item name
            // column relies on.
            if (format != null)
            {
                column.Format = format;
            }
            column.HeaderTextAlignment = GravityFlags.Center;
            column.LineBreakMode = LineBreakMode.NoWrap;
            column.TextAlignment = GravityFlags.Center;
            return column;
        }

        /// <summary>
        /// Maps transaction types to the bill types the view lookup uses: 3 becomes 2, 5 becomes 3
        /// and 6 becomes 4. Any other value, such as 1 or 31, passes through unchanged, and a null
        /// argument reaches the cast and throws.
        /// </summary>
        private int getBillType(int? transType)
        {
            switch (transType)
            {
                case 3:
                    return 2;
                case 5:
                    return 3;
                case 6:
                    return 4;
            }
            return (int)transType;
        }

        protected override void OnLayout(bool changed, int left, int top, int right, int bottom)
        {
            // Stretches the button over the whole cell; child coordinates are relative to the
            // cell, so the origin is 0, 0.
            btnGetBillDetail.Layout(0, 0, Width, Height);
        }


        protected override void OnDraw(Canvas canvas)
        {
            // Requires every row to be an ACC_TRANS with a TRANS_TYPE value, since .Value throws
            // on null.
            ACC_TRANS bill = (ACC_TRANS)DataColumn.RowData;
            var list = new int[] { 1, 3, 5, 6, 31, 33 };
            if (!list.Contains(bill.TRANS_TYPE.Value))
            {
                btnGetBillDetail.Visibility = ViewStates.Invisible;
            }
            else
            {
                btnGetBillDetail.Visibility = ViewStates.Visible;
            }

            base.OnDraw(canvas);
        }

        protected override void Dispose(bool disposing)
        {
            // Detaches the handler before disposing the button. The field is null afterwards, so
            // the cell must not be laid out or drawn again.
            btnGetBillDetail.Click -= BtnGetBillDetail_Click;
            btnGetBillDetail.Dispose();
            btnGetBillDetail = null;
            base.Dispose(disposing);
        }
    }
}
