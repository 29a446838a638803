/*
 * A grid cell that edits the DISCOUNT percentage of an ORDER_DETAILS row and refreshes the order's
 * grand total, shown in a TextView of the current activity. A tap opens a dialog with a decimal
 * input prefilled with the cell's text, and confirming copies the entered text into the cell's
 * TextView. editText_TextChanged then parses that text, writes it to the grid item and to
 * DISCOUNT, and saves the row. After the save, it finds the matching order header, reloads that
 * order's lines and writes the sum of their discounted amounts into txttotal4. OnDraw copies
 * DISCOUNT back into CellValue and the TextView.
 */
using System;
using System.Linq;

using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using Plugin.CurrentActivity;
using Syncfusion.Data.Extensions;
using Syncfusion.SfDataGrid;
using TaldeRel.Data.Models;
using CyreTo;

namespace SampleDemo
{
    /// <summary>
    /// Keeps one TextView in step with the DISCOUNT field of an ORDER_DETAILS row and recomputes
    /// the order total whenever that field is saved.
    /// </summary>
    class DiscountCustomGridCell : GridCell
    {
        /// <summary>
        /// Fills the cell; its text is the value parsed and saved by editText_TextChanged.
        /// </summary>
        private TextView editText;

        /// <summary>
        /// Wires the text-change and click handlers to the TextView and adds it as the cell's only
        /// child, so every later text assignment reaches the save-and-total logic.
        /// </summary>
        public DiscountCustomGridCell(Android.Content.Context ctxt)
            : base(ctxt)
        {
            this.editText = new TextView(CrossCurrentActivity.Current.Activity);
            this.editText.TextChanged += editText_TextChanged;
            this.editText.SetTextColor(Color.Black);
            this.editText.SetBackgroundResource(Resource.Drawable.gridcell_edittext);
            // Keeps the soft keyboard down when the TextView takes focus; input happens in the
            // dialog instead.
            this.editText.ShowSoftInputOnFocus = false;
            this.editText.Click += EditText_Click;
            this.editText.SetPadding(2, 0, 0, 0);
            this.editText.Gravity = GravityFlags.Center;
            CanRenderUnLoad = false;
            this.AddView(editText);
        }
        private void EditText_FocusChange(object sender, View.FocusChangeEventArgs e)
        {
            if (((EditText)sender).HasFocus)
            {
                AlertDialog.Builder builder = new AlertDialog.Builder(CrossCurrentActivity.Current.Activity);
                EditText userInput = new EditText(CrossCurrentActivity.Current.Activity);
                userInput.KeyListener = new DecimalKeyListener();
                userInput.SetScroller(new Scroller(CrossCurrentActivity.Current.Activity));
                userInput.VerticalScrollBarEnabled = true;
                userInput.SetLines(5);
                string title = "";
                userInput.Text = editText.Text;
                userInput.InputType = InputTypes.ClassNumber;
                builder.SetTitle(title);
                builder.SetView(userInput);
                builder.SetPositiveButton("موافق", (senderAlert, args) =>
                {
                    editText.Text = userInput.Text;
                });
                builder.SetNegativeButton("الغاء", (senderAlert, args) =>
                {
                });
                builder.Show();
                HideKeyboard(userInput);
                userInput.KeyListener = new DecimalKeyListener();
            }
        }

        /// <summary>
        /// Opens a new dialog on each tap. Only the positive button changes editText.Text, and that
        /// change drives the save and the total refresh; the negative button closes the dialog
        /// without touching the cell.
        /// </summary>
        private void EditText_Click(object sender, EventArgs e)
        {
            AlertDialog.Builder builder = new AlertDialog.Builder(CrossCurrentActivity.Current.Activity);
            EditText userInput = new EditText(CrossCurrentActivity.Current.Activity);
            userInput.KeyListener = new DecimalKeyListener();
            userInput.SetScroller(new Scroller(CrossCurrentActivity.Current.Activity));
            userInput.VerticalScrollBarEnabled = true;
            userInput.SetLines(5);
            string title = "";
            // Prefills the input with the cell's current discount text.
            userInput.Text = editText.Text;
            userInput.InputType = InputTypes.NumberFlagDecimal;
            builder.SetTitle(title);
            builder.SetView(userInput);
            builder.SetPositiveButton("موافق", (senderAlert, args) =>
            {
                editText.Text = userInput.Text;
            });
            builder.SetNegativeButton("الغاء", (senderAlert, args) =>
            {
            });
            builder.Show();
            HideKeyboard(userInput);
            userInput.KeyListener = new DecimalKeyListener();
        }

        /// <summary>
        /// Runs on each text change. For an ORDER_DETAILS row with non-empty text, it parses a
        /// double, stores it in the grid property named by MappingName and in DISCOUNT, and saves
        /// the row. It then recomputes the order total from the database, so the total includes the
        /// value just saved. Empty text or another row type does nothing.
        /// </summary>
        private void editText_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            try
            {
                if (DataColumn != null)
                {
                    TaldeRel.Data.DBRepository dbr = new TaldeRel.Data.DBRepository();
                    if (this.DataColumn.RowData.GetType() == typeof(ORDER_DETAILS) && !string.IsNullOrEmpty(e.Text.ToString()))
                    {
                        this.DataColumn.Renderer.DataGrid.View.GetItemProperties().SetValue(this.DataColumn.RowData, double.Parse(e.Text.ToString()), this.DataColumn.GridColumn.MappingName);
                        ORDER_DETAILS detail = (ORDER_DETAILS)DataColumn.RowData;
                        if (detail != null && !string.IsNullOrEmpty(this.editText.Text))
                        {

                            detail.DISCOUNT = double.Parse(this.editText.Text);
                            dbr.InsertUpdate(detail);
                            // Reads all order headers and keeps the first one whose ORDER_NO and
                            // ORDER_TYPE both match this row, or null if none matches.
                            var header = dbr.getOrderHeader().Where(x => x.ORDER_NO == detail.ORDER_NO && x.ORDER_TYPE == detail.ORDER_TYPE).FirstOrDefault();

                            // The view is looked up in the current activity; if that activity has
                            // no txttotal4, textView is null and the catch shows the failure after
                            // the row is saved.
                            var textView = Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity.FindViewById<TextView>(Resource.Id.txttotal4);
                            // Each line adds (UPRICE - DISCOUNT * UPRICE / 100) * QTY, which
                            // treats DISCOUNT as a percentage. For example, UPRICE 20, DISCOUNT 10
                            // and QTY 3 gives (20 - 2) * 3 = 54. The sum over all lines is rounded
                            // to 2 decimals and appended to the fixed label text.
                            textView.Text = "المجموع الكلي = " + Math.Round(dbr.GetOrderDetails(header).Sum(x => (x.UPRICE - ((x.DISCOUNT * x.UPRICE) / 100)) * x.QTY),2);

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Reports any failure from parsing, saving, the header lookup or the total update
                // as a long Toast with the exception message; a save that already happened stays
                // in place.
                Toast.MakeText(CrossCurrentActivity.Current.Activity, "تعذر الحفظ: " + ex.Message, ToastLength.Long).Show();
            }

        }

        /// <summary>
        /// Lays the TextView over the cell's full Width and Height.
        /// </summary>
        protected override void OnLayout(bool changed, int left, int top, int right, int bottom)
        {
            this.editText.Layout(0, 0, Width, Height);
        }

        /// <summary>
        /// For an ORDER_DETAILS row, each draw sets CellValue from DISCOUNT. The text is reassigned
        /// only when it differs from CellValue's string, so a redraw with an unchanged value does
        /// not re-run the save and total refresh.
        /// </summary>
        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);

            if (DataColumn.RowData.GetType() == typeof(ORDER_DETAILS))//getting only edit column and setting the value
            {
                ORDER_DETAILS editRow = (ORDER_DETAILS)DataColumn.RowData;
                if (editRow != null)
                {
                    DataColumn.CellValue = editRow.DISCOUNT;
                }
            }

            if (DataColumn.CellValue != null)
                if (editText.Text != DataColumn.CellValue.ToString())
                    this.editText.Text = DataColumn.CellValue.ToString();
        }

        /// <summary>
        /// Detaches TextChanged before disposing the TextView and nulling the field, so no further
        /// text changes call into this cell.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            this.editText.TextChanged -= editText_TextChanged;
            this.editText.Dispose();
            this.editText = null;
            base.Dispose(disposing);
        }

        void InputClicked(object sender, EventArgs e, TextView output, string input)
        {
            AlertDialog.Builder builder = new AlertDialog.Builder(CrossCurrentActivity.Current.Activity);
            EditText userInput = new EditText(CrossCurrentActivity.Current.Activity);
            string title = "";
            userInput.Text = editText.Text;
            userInput.InputType = InputTypes.ClassNumber;
            builder.SetTitle(title);
            builder.SetView(userInput);
            builder.SetPositiveButton("موافق", (senderAlert, args) =>
            {
                editText.Text = userInput.Text;
                HideKeyboard(userInput);
            });
            builder.SetNegativeButton("الغاء", (senderAlert, args) =>
            {
                HideKeyboard(userInput);
            });
            builder.Show();
            ShowKeyboard(userInput);
        }

        void ShowKeyboard(EditText userInput)
        {
            userInput.RequestFocus();
            var imm = (Android.Views.InputMethods.InputMethodManager)CrossCurrentActivity.Current.Activity.GetSystemService(Android.Content.Context.InputMethodService);
            imm.ToggleSoftInput(Android.Views.InputMethods.ShowFlags.Implicit, 0);
        }
        /// <summary>
        /// Hides the soft keyboard for userInput's window using the current activity's
        /// InputMethodManager; it is called just after the click dialog is shown.
        /// </summary>
        void HideKeyboard(EditText userInput)
        {
            var imm = (Android.Views.InputMethods.InputMethodManager)CrossCurrentActivity.Current.Activity.GetSystemService(Android.Content.Context.InputMethodService);
            imm.HideSoftInputFromWindow(userInput.WindowToken, 0);
        }
    }
}
