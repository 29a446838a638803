/*
 * A Syncfusion SfDataGrid cell that shows the BONUS value of an ORDER_DETAILS row in a TextView
 * and edits it through a dialog. A tap opens an AlertDialog holding a decimal-input EditText
 * prefilled with the cell's text, and the positive button copies the entered text back into the
 * TextView. That text change runs editText_TextChanged, which parses the number, writes it to the
 * grid item property for the column's MappingName and to BONUS, and saves the row through
 * DBRepository.InsertUpdate. OnDraw works the other way, copying BONUS into CellValue and the
 * TextView, so a draw that changes the text also goes through the same save path.
 */
using System;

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
    /// Hosts one TextView as its only child and keeps it in step with the BONUS field of the row
    /// the grid binds to the cell.
    /// </summary>
    class BonusCustomGridCell : GridCell
    {
        /// <summary>
        /// Fills the whole cell and serves two roles: it displays the value, and its text is what
        /// editText_TextChanged parses and saves.
        /// </summary>
        private TextView editText;

        /// <summary>
        /// Creates the TextView on the passed context and hooks up the text-change and click
        /// handlers before adding it as a child, so every later text assignment reaches the save
        /// logic.
        /// </summary>
        public BonusCustomGridCell(Android.Content.Context ctxt)
            : base(ctxt)
        {
            this.editText = new TextView(ctxt);
            this.editText.TextChanged += editText_TextChanged;
            this.editText.SetTextColor(Color.Black);
            this.editText.SetBackgroundResource(Resource.Drawable.gridcell_edittext);
            // Editing starts only from this click; the TextView is not typed into directly, and
            // the dialog is what supplies new text.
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
        }

        /// <summary>
        /// Builds a fresh dialog and EditText on every tap, using the current activity as context.
        /// Nothing is written while the dialog is open; only the positive button assigns
        /// editText.Text, and that assignment is what triggers parsing and saving. The negative
        /// button's empty handler just lets the dialog close with the cell unchanged.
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
            // Prefills the input with the cell's current text, so the user edits the existing
            // bonus instead of starting from an empty field.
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
            // Runs right after Show and hides the soft keyboard for the input's window, so the
            // dialog opens without the keyboard raised.
            HideKeyboard(userInput);
            userInput.KeyListener = new DecimalKeyListener();
        }

        /// <summary>
        /// Runs on every change to the TextView's text, whether it comes from the dialog or from
        /// OnDraw. For an ORDER_DETAILS row with non-empty text, the text is parsed as a double and
        /// stored twice: in the grid item property named by MappingName and in BONUS. The row is
        /// then saved; for example, "2.5" stores 2.5 in both places. Empty text or any other row
        /// type skips everything, so clearing the cell saves nothing.
        /// </summary>
        private void editText_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            try
            {
                if (DataColumn != null)
                {
                    // Creates a new repository on each text change and uses it only for the save
                    // below.
                    TaldeRel.Data.DBRepository dbr = new TaldeRel.Data.DBRepository();
                    if (this.DataColumn.RowData.GetType() == typeof(ORDER_DETAILS) && !string.IsNullOrEmpty(e.Text.ToString()))
                    {
                        // Sets the row's property named by the column's MappingName through the
                        // grid view's property accessor; if the text does not parse, this throws
                        // before anything on the row changes.
                        this.DataColumn.Renderer.DataGrid.View.GetItemProperties().SetValue(this.DataColumn.RowData, double.Parse(e.Text.ToString()), this.DataColumn.GridColumn.MappingName);
                        ORDER_DETAILS detail = (ORDER_DETAILS)DataColumn.RowData;
                        if (detail != null && !string.IsNullOrEmpty(this.editText.Text))
                        {

                            // Text that double.Parse rejects throws here, and the catch below
                            // shows it, so nothing is saved.
                            detail.BONUS = double.Parse(this.editText.Text);
                            // Saves through InsertUpdate only after BONUS holds the parsed value.
                            dbr.InsertUpdate(detail);

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, whether from parsing or from the database, ends here as a long
                // Toast that joins a fixed prefix with the exception message; steps that already
                // ran are not undone.
                Toast.MakeText(CrossCurrentActivity.Current.Activity, "تعذر الحفظ: " + ex.Message, ToastLength.Long).Show();
            }

        }

        /// <summary>
        /// The TextView always covers the whole cell, from (0,0) to the cell's current Width and
        /// Height.
        /// </summary>
        protected override void OnLayout(bool changed, int left, int top, int right, int bottom)
        {
            this.editText.Layout(0, 0, Width, Height);
        }

        /// <summary>
        /// On each draw of an ORDER_DETAILS row, BONUS becomes CellValue, and the TextView text is
        /// replaced only when it differs from CellValue's string. That comparison stops a redraw
        /// from assigning the same text again and so re-running the parse and save in
        /// editText_TextChanged.
        /// </summary>
        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);

            if (DataColumn.RowData.GetType() == typeof(ORDER_DETAILS))//getting only edit column and setting the value
            {
                ORDER_DETAILS editRow = (ORDER_DETAILS)DataColumn.RowData;
                if (editRow != null)
                {
                    DataColumn.CellValue = editRow.BONUS;
                }
            }

            if (DataColumn.CellValue != null)
                if (editText.Text != DataColumn.CellValue.ToString())
                    this.editText.Text = DataColumn.CellValue.ToString();
        }

        /// <summary>
        /// Unhooks TextChanged before disposing the TextView and clearing the field, so later text
        /// events no longer reach this cell's save logic.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            this.editText.TextChanged -= editText_TextChanged;
            this.editText.Dispose();
            this.editText = null;
            base.Dispose(disposing);
        }

        void ShowKeyboard(EditText userInput)
        {
            userInput.RequestFocus();
            var imm = (Android.Views.InputMethods.InputMethodManager)CrossCurrentActivity.Current.Activity.GetSystemService(Android.Content.Context.InputMethodService);
            imm.ToggleSoftInput(Android.Views.InputMethods.ShowFlags.Implicit, 0);
        }
        /// <summary>
        /// Gets the InputMethodManager from the current activity and hides the soft keyboard for
        /// the window that holds userInput; flags 0 asks for no extra hide options.
        /// </summary>
        void HideKeyboard(EditText userInput)
        {
            var imm = (Android.Views.InputMethods.InputMethodManager)CrossCurrentActivity.Current.Activity.GetSystemService(Android.Content.Context.InputMethodService);
            imm.HideSoftInputFromWindow(userInput.WindowToken, 0);
        }
    }
}
