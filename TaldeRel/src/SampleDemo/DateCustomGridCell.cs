/*
 * A grid cell that shows and edits the EXP_DATE of an INVENTORY_VOUCHER_D row. A tap opens an
 * ExpDateFragment dialog through the current FragmentActivity's support fragment manager. When
 * that dialog closes without being canceled, OnDialogClosed writes the chosen date's string into
 * the TextView. That text change runs editText_TextChanged, which parses the text with
 * DateTime.Parse, stores the date in the grid item property for the column and in EXP_DATE, and
 * saves the row through the cell's DBRepository. OnDraw copies EXP_DATE back into CellValue and
 * shows it as a short date string.
 */
using System;

using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Text;
using Android.Views;
using Android.Widget;
using Plugin.CurrentActivity;
using Syncfusion.Data.Extensions;
using Syncfusion.SfDataGrid;
using TaldeRel.Data;
using CyreTo.Data.Models;
using CyreTo;

namespace SampleDemo
{
    /// <summary>
    /// Hosts a single TextView whose text mirrors the voucher line's EXP_DATE; new dates arrive
    /// only through the date dialog.
    /// </summary>
    class DateCustomGridCell : GridCell
    {
        /// <summary>
        /// Child view that fills the cell; its text is both what the user sees and what
        /// editText_TextChanged parses and saves.
        /// </summary>
        private TextView editText;
        
        /// <summary>
        /// One repository per cell, created with the field and reused by every save this cell
        /// makes.
        /// </summary>
        DBRepository dbr = new DBRepository();
        public DateCustomGridCell(Android.Content.Context ctxt)
            : base(ctxt)
        {
            // The TextView is built on the current activity instead of the ctxt passed to the
            // constructor.
            this.editText = new TextView(CrossCurrentActivity.Current.Activity);
            this.editText.TextChanged += editText_TextChanged;
            this.editText.SetTextColor(Color.Black);
            this.editText.SetBackgroundResource(Resource.Drawable.gridcell_edittext);
            // Stops the soft keyboard from appearing when the view takes focus, since the value
            // comes from the date dialog.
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
                Android.Support.V4.App.FragmentTransaction ft = ((FragmentActivity)CrossCurrentActivity.Current.Activity).SupportFragmentManager.BeginTransaction();
                var dia = new CyreTo.ExpDateFragment(false);
                dia.DialogClosed += OnDialogClosed;
                dia.Show(ft, "ExpDateFragment");
            }
        }
        /// <summary>
        /// A canceled dialog leaves the text alone. Otherwise expDate's ToString form becomes the
        /// text, which runs the parse and save, so that form has to be one DateTime.Parse accepts
        /// in the current culture.
        /// </summary>
        private void OnDialogClosed(object sender, CyreTo.DateDialogEventArgs e)
        {
            if (!e.ReturnValue.canceled)
            {
                editText.Text = e.ReturnValue.expDate.ToString();
            }
        }
        /// <summary>
        /// Each tap creates a new ExpDateFragment, constructed with false, and a new fragment
        /// transaction. OnDialogClosed is subscribed to the new dialog, and the dialog is shown
        /// under the tag "ExpDateFragment".
        /// </summary>
        private void EditText_Click(object sender, EventArgs e)
        {
            Android.Support.V4.App.FragmentTransaction ft = ((FragmentActivity)CrossCurrentActivity.Current.Activity).SupportFragmentManager.BeginTransaction();
            var dia = new CyreTo.ExpDateFragment(false);
            dia.DialogClosed += OnDialogClosed;
            dia.Show(ft, "ExpDateFragment");
        }

        /// <summary>
        /// For an INVENTORY_VOUCHER_D row with non-empty text, the text is parsed once for the grid
        /// property and again for EXP_DATE, and then the row is saved. Empty text or any other row
        /// type does nothing.
        /// </summary>
        private void editText_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            try
            {
                if (DataColumn != null)
                    {
                    if (this.DataColumn.RowData.GetType() == typeof(INVENTORY_VOUCHER_D) && !string.IsNullOrEmpty(e.Text.ToString()))
                    {
                        // A parse failure throws before the grid or model changes, and the catch
                        // shows it.
                        this.DataColumn.Renderer.DataGrid.View.GetItemProperties().SetValue(this.DataColumn.RowData, DateTime.Parse(e.Text.ToString()), this.DataColumn.GridColumn.MappingName);
                        INVENTORY_VOUCHER_D ivVoucherD = (INVENTORY_VOUCHER_D)DataColumn.RowData;
                        if (ivVoucherD != null && !string.IsNullOrEmpty(this.editText.Text))
                        {

                            ivVoucherD.EXP_DATE = DateTime.Parse(this.editText.Text);
                            // Saves through the shared repository field after EXP_DATE is set.
                            dbr.InsertUpdate(ivVoucherD);

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Reports any failure in parsing, setting the property or saving as a long Toast:
                // a fixed prefix followed by the exception message.
                Toast.MakeText(CrossCurrentActivity.Current.Activity, "تعذر الحفظ: " + ex.Message, ToastLength.Long).Show();
            }

        }

        /// <summary>
        /// Stretches the TextView over the full cell on every layout pass.
        /// </summary>
        protected override void OnLayout(bool changed, int left, int top, int right, int bottom)
        {
            this.editText.Layout(0, 0, Width, Height);
        }

        /// <summary>
        /// Each draw of a voucher line copies EXP_DATE into CellValue, then casts CellValue to
        /// DateTime and shows it with ToShortDateString. The cast requires a DateTime whenever
        /// CellValue is non-null. Assigning the text runs editText_TextChanged, which parses the
        /// short date back and saves the row.
        /// </summary>
        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);

            if (DataColumn.RowData.GetType() == typeof(INVENTORY_VOUCHER_D))//getting only edit column and setting the value
            {
                INVENTORY_VOUCHER_D editRow = (INVENTORY_VOUCHER_D)DataColumn.RowData;
                if (editRow != null)
                {
                    DataColumn.CellValue = editRow.EXP_DATE;
                }
            }

            if (DataColumn.CellValue != null)
                if (editText.Text != DataColumn.CellValue.ToString() && DataColumn.CellValue != null)
                    this.editText.Text = ((DateTime)DataColumn.CellValue).ToShortDateString();
        }

        /// <summary>
        /// Removes the TextChanged subscription before disposing the TextView, so disposal itself
        /// triggers no save.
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
        void HideKeyboard(EditText userInput)
        {
            var imm = (Android.Views.InputMethods.InputMethodManager)CrossCurrentActivity.Current.Activity.GetSystemService(Android.Content.Context.InputMethodService);
            imm.HideSoftInputFromWindow(userInput.WindowToken, 0);
        }
    }
}
