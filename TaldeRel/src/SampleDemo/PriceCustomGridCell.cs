/*
 * Grid cell for a price. It shows the value in a non-typing TextView, opens a numeric dialog on
 * tap, and saves the entered value as the row's UPRICE. Pressing OK writes the dialog text into
 * the view, which raises TextChanged. That handler parses the text, stores it through the grid's
 * item properties and the DBRepository, and for ORDER_DETAILS rows recomputes the discounted order
 * total shown in txtViewSum. OnDraw copies UPRICE back into the view from INVENTORY_VOUCHER_D or
 * ORDER_DETAILS rows on each draw. The view, the dialogs and the keyboard helpers all use
 * CrossCurrentActivity.Current.Activity, so the hosting screen must have set it.
 */
using System;
using Android.App;
using Android.Runtime;
using Android.Views;
using Android.Graphics;
using Android.Content;
using Android.Widget;
using CyreTo;
using TaldeRel.Data;
using TaldeRel.Data.Models;
using Syncfusion.SfDataGrid;
using Plugin.CurrentActivity;
using CyreTo.Data.Models;
using Syncfusion.Data.Extensions;
using Android.Text;
using Java.Lang;
using Android.Text.Method;
using System.Linq;
using Android.Views.InputMethods;

namespace SampleDemo
{
    class PriceCustomGridCell : GridCell
    {
        /// <summary>
        /// This is a TextView rather than an EditText, so the cell itself takes no typing and all
        /// input comes through the dialog.
        /// </summary>
        TextView editText;

        public PriceCustomGridCell(Context ctxt) : base(ctxt)
        {
            // Built on the current activity rather than on ctxt, so it depends on the hosting
            // screen having registered itself first.
            editText = new TextView(CrossCurrentActivity.Current.Activity);
            editText.TextChanged += editText_TextChanged;
            editText.SetTextColor(Android.Graphics.Color.Black);
            editText.SetBackgroundResource(Resource.Drawable.rounded_corner_textbox);
            // Keeps the soft keyboard from opening when the view gains focus; a tap opens the
            // dialog instead.
            editText.ShowSoftInputOnFocus = false;
            editText.Click += EditText_Click;
            editText.SetPadding(2, 0, 0, 0);
            editText.Gravity = GravityFlags.Center;
            CanRenderUnLoad = false;
            this.AddView(editText);
        }


        /// <summary>
        /// Opens the numeric dialog only while the sender has focus, so losing focus does nothing.
        /// The sender must be an EditText for the cast to yield a view.
        /// </summary>
        private void EditText_FocusChange(object sender, View.FocusChangeEventArgs e)
        {
            if ((sender as EditText).HasFocus)
            {
                AlertDialog.Builder alert = new AlertDialog.Builder(CrossCurrentActivity.Current.Activity);
                EditText userInput = new EditText(CrossCurrentActivity.Current.Activity);
                userInput.KeyListener = new DecimalKeyListener();
                userInput.SetScroller(new Scroller(CrossCurrentActivity.Current.Activity));
                userInput.VerticalScrollBarEnabled = true;
                userInput.SetLines(5);
                string alertMessage = string.Empty;
                userInput.Text = editText.Text;

                userInput.InputType = Android.Text.InputTypes.ClassNumber;
                alert.SetTitle(alertMessage);
                alert.SetView(userInput);

                alert.SetPositiveButton("موافق", (senderAlert, args) =>
                {
                    editText.Text = userInput.Text;
                });

                alert.SetNegativeButton("الغاء", (senderAlert, args) =>
                {
                    return;
                });
                alert.Show();
                HideKeyboard(userInput);
                userInput.KeyListener = new DecimalKeyListener();
            }
        }
        /// <summary>
        /// Tap handler. The dialog starts from the current text, and OK copies the new text back,
        /// which triggers the save in editText_TextChanged; Cancel leaves the cell and row
        /// unchanged.
        /// </summary>
        private void EditText_Click(object sender, EventArgs e)
        {
            AlertDialog.Builder alert = new AlertDialog.Builder(CrossCurrentActivity.Current.Activity);
            EditText userInput = new EditText(CrossCurrentActivity.Current.Activity);
            userInput.KeyListener = new DecimalKeyListener();
            userInput.SetScroller(new Scroller(CrossCurrentActivity.Current.Activity));
            userInput.VerticalScrollBarEnabled = true;
            userInput.SetLines(5);
            string alertMessage = string.Empty;
            userInput.Text = editText.Text;

            userInput.InputType = Android.Text.InputTypes.NumberFlagDecimal; // for decimal input
            alert.SetTitle(alertMessage);
            alert.SetView(userInput);

            alert.SetPositiveButton("موافق", (senderAlert, args) =>
            {
                editText.Text = userInput.Text;
            });

            alert.SetNegativeButton("الغاء", (senderAlert, args) =>
            {
                return;
            });
            alert.Show();
            HideKeyboard(userInput);
            // Set again after InputType was assigned, because changing InputType can replace the
            // key listener.
            userInput.KeyListener = new DecimalKeyListener();
        }
        /// <summary>
        /// Persists every change of the cell text. Empty text is ignored, so clearing the field
        /// writes nothing. Text that double.Parse rejects throws, and the catch shows it, leaving
        /// the row and the database as they were.
        /// </summary>
        private void editText_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                if (DataColumn != null)
                {
                    DBRepository dbrepository = new DBRepository();


                    if (DataColumn.RowData.GetType() == typeof(INVENTORY_VOUCHER_D))
                    {
                        if (!string.IsNullOrEmpty(e.Text.ToString()))
                        {
                            // The parsed double goes into the column's mapped property for the
                            // grid. UPRICE is then set from the same text and saved, so "7.25"
                            // stores 7.25.
                            DataColumn.Renderer.DataGrid.View.GetItemProperties().SetValue(DataColumn.RowData, double.Parse(e.Text.ToString()), DataColumn.GridColumn.MappingName);
                            var detail = (DataColumn.RowData as INVENTORY_VOUCHER_D);
                            if (detail != null && !string.IsNullOrEmpty(editText.Text))
                            {
                                detail.UPRICE = double.Parse(editText.Text);
                                dbrepository.InsertUpdate(detail);
                            }
                        }
                    }
                    else if (DataColumn.RowData.GetType() == typeof(ORDER_DETAILS))
                    {
                        if (!string.IsNullOrEmpty(e.Text.ToString()))
                        {
                            DataColumn.Renderer.DataGrid.View.GetItemProperties().SetValue(DataColumn.RowData, double.Parse(e.Text.ToString()), DataColumn.GridColumn.MappingName);
                            var detail = (DataColumn.RowData as ORDER_DETAILS);
                            if (detail != null && !string.IsNullOrEmpty(editText.Text))
                            {
                                detail.UPRICE = double.Parse(editText.Text);
                                dbrepository.InsertUpdate(detail);

                                // The header is looked up after InsertUpdate, so the order's lines
                                // are read back once the new price has been stored.
                                ORDER_HEADER header = dbrepository.getOrderHeader().Where(x => x.ORDER_NO == detail.ORDER_NO && x.ORDER_TYPE == detail.ORDER_TYPE).FirstOrDefault();
                                TextView txtViewSum = CrossCurrentActivity.Current.Activity.FindViewById<TextView>(Resource.Id.txtViewSum);
                                // Each line adds (UPRICE − UPRICE × DISCOUNT / 100) × QTY, with
                                // DISCOUNT as a percent. For example, UPRICE 10, DISCOUNT 15 and
                                // QTY 3 give (10 − 1.5) × 3 = 25.5, and the total is rounded to 2
                                // places.
                                txtViewSum.Text = "المجموع الكلي = " + System.Math.Round(dbrepository.GetOrderDetails(header).Sum(x => (x.UPRICE - ((x.DISCOUNT * x.UPRICE) / 100)) * x.QTY), 2);
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Reached on a non-numeric entry or a repository error; the message is shown as a
                // toast on the current activity.
                Toast.MakeText(CrossCurrentActivity.Current.Activity, "تعذر الحفظ: " + ex.Message, ToastLength.Long).Show();
            }
        }

        protected override void OnLayout(bool changed, int left, int top, int right, int bottom)
        {
            // The TextView fills the whole cell, so a tap anywhere in the cell reaches
            // EditText_Click.
            editText.Layout(0, 0, Width, Height);
        }

        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);
            // UPRICE is copied into CellValue on each draw, so the cell follows the price stored
            // on the row object.
            if (DataColumn.RowData.GetType() == typeof(INVENTORY_VOUCHER_D))
            {
                var detail = DataColumn.RowData as INVENTORY_VOUCHER_D;

                if (detail != null)
                {
                    DataColumn.CellValue = detail.UPRICE;
                }
            }
            else if (DataColumn.RowData.GetType() == typeof(ORDER_DETAILS))
            {
                var detail = DataColumn.RowData as ORDER_DETAILS;

                if (detail != null)
                {
                    DataColumn.CellValue = detail.UPRICE;
                }
            }

            // Replaced only on a mismatch, because each assignment fires TextChanged and would
            // parse and save again. A price of 7 shows as its ToString form, "7".
            if (DataColumn.CellValue != null && editText.Text != DataColumn.CellValue.ToString())
            {
                editText.Text = DataColumn.CellValue.ToString();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Unhooked first so that disposing the view cannot run the parse-and-save handler.
            editText.TextChanged -= editText_TextChanged;
            editText.Dispose();
            editText = null;
            base.Dispose(disposing);
        }






        /// <summary>
        /// Number-class dialog variant that shows the keyboard on open and hides it on either
        /// button.
        /// </summary>
        private void InputClicked(object sender, EventArgs e, TextView output, string input)
        {
            AlertDialog.Builder alert = new AlertDialog.Builder(CrossCurrentActivity.Current.Activity);
            EditText userInput = new EditText(CrossCurrentActivity.Current.Activity);
            string alertMessage = string.Empty;
            userInput.Text = editText.Text;

            userInput.InputType = Android.Text.InputTypes.ClassNumber;
            alert.SetTitle(alertMessage);
            alert.SetView(userInput);

            alert.SetPositiveButton("موافق", (senderAlert, args) =>
            {
                editText.Text = userInput.Text;
                HideKeyboard(userInput);
            });

            alert.SetNegativeButton("الغاء", (senderAlert, args) =>
            {
                HideKeyboard(userInput);
                return;
            });
            alert.Show();
            ShowKeyboard(userInput);
        }

        void ShowKeyboard(EditText userInput)
        {
            userInput.RequestFocus();
            var keyBoard = (InputMethodManager)CrossCurrentActivity.Current.Activity.GetSystemService(Context.InputMethodService);
            // The forced toggle opens the keyboard for the dialog input even though focus was
            // requested from code.
            keyBoard.ToggleSoftInput(ShowFlags.Forced, HideSoftInputFlags.None);
        }

        void HideKeyboard(EditText userInput)
        {
            var keyBoard = (InputMethodManager)CrossCurrentActivity.Current.Activity.GetSystemService(Context.InputMethodService);
            // Closes the keyboard attached to the dialog input's window.
            keyBoard.HideSoftInputFromWindow(userInput.WindowToken, 0);
        }
    }
}
