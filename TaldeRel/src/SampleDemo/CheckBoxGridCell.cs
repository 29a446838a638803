/*
 * Binds a checkbox cell to the ACHIEVED flag of ROUTE_TRACKING_D rows. OnDraw copies the row's
 * flag into the checkbox. Each checked change writes the new state back into the grid's row and
 * saves the row through the repository.
 */
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using Syncfusion.SfDataGrid;
using Plugin.CurrentActivity;
using Syncfusion.Data.Extensions;
using TaldeRel.Data;
using CyreTo.Data.Models;

namespace SampleDemo
{
    internal class CheckBoxGridCell : GridCell
    {
        private CheckBox checkBox;

        public CheckBoxGridCell(Context ctxt) : base(ctxt)
        {
            checkBox = new CheckBox(ctxt);
            checkBox.CheckedChange += CheckBox_CheckedChange;
            checkBox.SetTextColor(Color.Black);
            CanRenderUnLoad = false;
            AddView(checkBox);
        }

        void CheckBox_CheckedChange(object sender, CheckBox.CheckedChangeEventArgs e)
        {
            // Writes the checked state into the row property named by the column's MappingName,
            // then also sets ACHIEVED and saves the whole row with InsertUpdate.
            this.DataColumn.Renderer.DataGrid.View.GetItemProperties().SetValue(this.DataColumn.RowData, e.IsChecked, this.DataColumn.GridColumn.MappingName);
            var repository = new DBRepository();
            ROUTE_TRACKING_D r =(ROUTE_TRACKING_D) DataColumn.RowData;
            r.ACHIEVED = checkBox.Checked;
            repository.InsertUpdate(r);
        }

        protected override void OnLayout(bool changed, int left, int top, int right, int bottom)
        {
            checkBox.Layout(0, 0, Width, Height);
        }

        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);
            this.DataColumn.CellValue =((ROUTE_TRACKING_D)DataColumn.RowData).ACHIEVED;
            // Sets Checked only when it differs, because setting it raises CheckedChange, which
            // saves the row again. A null value leaves the checkbox as it is.
            if (this.DataColumn.CellValue != null && checkBox.Checked != (bool)this.DataColumn.CellValue)
            {
                checkBox.Checked = (bool)this.DataColumn.CellValue;
            }
        }

        protected override void Dispose(bool disposing)
        {
            checkBox.CheckedChange -= CheckBox_CheckedChange;
            checkBox.Dispose();
            checkBox = null;
            base.Dispose(disposing);
        }
    }

}
