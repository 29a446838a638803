/*
 * Grid cell that shows a row field in an EditText and writes each change straight to the database.
 * Tapping the cell opens a dialog with a five-line editor seeded with the current text. Pressing
 * OK copies the text back into the cell, which raises TextChanged and so saves it. How the row is
 * saved depends on its type: ROUTE_TRACKING_D and ORDER_DETAILS rows store the text as REMARKS,
 * and the latter also refresh the txtViewSum total on the current activity. INVENTORY_VOUCHER_D
 * rows parse the text into UPRICE. OnDraw pulls the row's value back into the editor, so drawing
 * and editing stay in step.
 */
using System;
using Android.App;
using Android.Runtime;
using Android.Views;
using Android.Graphics;
using Plugin.CurrentActivity;
using CyreTo;
using CyreTo.Data.Models;
using Android.Content;
using Android.Views.InputMethods;
using Android.Widget;
using Android.Text;
using TaldeRel.Data;
using Syncfusion.SfDataGrid;
using Syncfusion.Data.Extensions;
using Android.Text.Method;
using Java.Lang;
using System.Linq;
using TaldeRel.Data.Models;

namespace SampleDemo
{
    class CustomGridCell : GridCell
    {
        /// <summary>
        /// Single child view that covers the whole cell; it is created in the constructor and
        /// released in Dispose.
        /// </summary>
        EditText editText;

        public CustomGridCell(Context ctxt) : base(ctxt)
        {
            try
            {
                editText = new EditText(ctxt);
                // This is subscribed before any text is set, so the first value OnDraw pushes in
                // also passes through the save handler.
                editText.TextChanged += editText_TextChanged;

                editText.InputType = Android.Text.InputTypes.TextFlagImeMultiLine;


                editText.SetTextColor(Android.Graphics.Color.Black);
                editText.SetScroller(new Scroller(ctxt));
                editText.VerticalScrollBarEnabled = true;
                editText.Gravity = GravityFlags.Center;
                editText.Click += EditText_Click;
                CanRenderUnLoad = false;
                this.AddView(editText);
            }
            catch (System.Exception ex)
            {
            }

        }
        /// <summary>
        /// Editing happens in a dialog rather than in place. The dialog and keyboard attach to the
        /// current activity, and nothing changes unless OK is pressed.
        /// </summary>
        private void EditText_Click(object sender, EventArgs e)
        {
            AlertDialog.Builder alert = new AlertDialog.Builder(CrossCurrentActivity.Current.Activity);
            EditText userInput = new EditText(CrossCurrentActivity.Current.Activity);
            userInput.SetScroller(new Scroller(CrossCurrentActivity.Current.Activity));
            userInput.VerticalScrollBarEnabled = true;
            userInput.SetLines(5);
            string alertMessage = string.Empty;
            userInput.Text = editText.Text;
            alert.SetTitle(alertMessage);
            alert.SetView(userInput);

            alert.SetPositiveButton("موافق", (senderAlert, args) =>
            {
                // Assigning Text here triggers editText_TextChanged, which is what saves the row.
                editText.Text = userInput.Text;
                HideKeyboard(userInput);

            });

            alert.SetNegativeButton("الغاء", (senderAlert, args) =>
            {
                HideKeyboard(userInput);
                return;
            });
            alert.Show();
            // Called after Show so the input is already on screen when it requests focus.
            ShowKeyboard(userInput);
        }
        /// <summary>
        /// Remarks are saved on every change, including empty text. Only the INVENTORY_VOUCHER_D
        /// branch skips empty text, because it parses a number. Any exception, including a parse
        /// failure, is shown and the row is not saved.
        /// </summary>
        private void editText_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                if (DataColumn != null)
                {
                    DBRepository dbrepository = new DBRepository();

                    if (DataColumn.RowData.GetType() == typeof(ROUTE_TRACKING_D))
                    {
                        // Writes the new text into the grid's copy of the row under the column's
                        // MappingName. REMARKS is then set directly before the save, so the stored
                        // remark follows the edit whatever column is mapped.
                        DataColumn.Renderer.DataGrid.View.GetItemProperties().SetValue(DataColumn.RowData, e.Text.ToString(), DataColumn.GridColumn.MappingName);
                        var routed = (DataColumn.RowData as ROUTE_TRACKING_D);
                        routed.REMARKS = editText.Text;
                        dbrepository.InsertUpdate(routed);
                    }
                    else if (DataColumn.RowData.GetType() == typeof(ORDER_DETAILS))
                    {
                        DataColumn.Renderer.DataGrid.View.GetItemProperties().SetValue(DataColumn.RowData, e.Text.ToString(), DataColumn.GridColumn.MappingName);
                        var detail = (DataColumn.RowData as ORDER_DETAILS);
                        // The header is looked up by ORDER_NO and ORDER_TYPE and is used only to
                        // load all lines of the same order for the total.
                        ORDER_HEADER header = dbrepository.getOrderHeader().Where(x => x.ORDER_NO == detail.ORDER_NO && x.ORDER_TYPE == detail.ORDER_TYPE).FirstOrDefault();
                        detail.REMARKS = editText.Text;
                        dbrepository.InsertUpdate(detail);

                        TextView txtViewSum = CrossCurrentActivity.Current.Activity.FindViewById<TextView>(Resource.Id.txtViewSum);
                        // The total is the sum of UPRICE × QTY over the order's lines, rounded to
                        // 2 places; for example, lines of 2.5×4 and 3×1 give 13. No discount term
                        // enters this sum, unlike the price cell.
                        txtViewSum.Text = "المجموع الكلي = " + System.Math.Round(dbrepository.GetOrderDetails(header).Sum(x => (x.UPRICE * x.QTY)), 2);

                    }
                    else if (DataColumn.RowData.GetType() == typeof(INVENTORY_VOUCHER_D))
                    {
                        if (!string.IsNullOrEmpty(e.Text.ToString()))
                        {
                            // Uses double.Parse, so "12.5" sets 12.5, while any non-number throws
                            // into the catch before InsertUpdate runs.
                            DataColumn.Renderer.DataGrid.View.GetItemProperties().SetValue(DataColumn.RowData, double.Parse(e.Text.ToString()), DataColumn.GridColumn.MappingName);
                            var detail = (DataColumn.RowData as INVENTORY_VOUCHER_D);
                            if (detail != null && !string.IsNullOrEmpty(editText.Text))
                            {
                                detail.UPRICE = double.Parse(editText.Text);
                                dbrepository.InsertUpdate(detail);
                            }
                        }
                    }
                }

            }
            catch (System.Exception ex)
            {
                // Parse and repository errors end here, and the message is shown as a toast on the
                // current activity.
                Toast.MakeText(CrossCurrentActivity.Current.Activity, "تعذر الحفظ: " + ex.Message, ToastLength.Long).Show();
            }
        }

        protected override void OnLayout(bool changed, int left, int top, int right, int bottom)
        {
            // Stretches the editor over the full cell, starting at the cell's own origin.
            editText.Layout(0, 0, Width, Height);
        }

        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);
            // CellValue is refreshed from the row's field on each draw, so a value changed
            // elsewhere shows on the next redraw.
            if (DataColumn.RowData.GetType() == typeof(ROUTE_TRACKING_D))
            {
                var routed = DataColumn.RowData as ROUTE_TRACKING_D;
                DataColumn.CellValue = routed.REMARKS;
            }
            else if (DataColumn.RowData.GetType() == typeof(ORDER_DETAILS))
            {
                var detail = DataColumn.RowData as ORDER_DETAILS;
                DataColumn.CellValue = detail.REMARKS;
            }
            else if (DataColumn.RowData.GetType() == typeof(INVENTORY_VOUCHER_D))
            {
                var detail = DataColumn.RowData as INVENTORY_VOUCHER_D;

                if (detail != null)
                {
                    DataColumn.CellValue = detail.UPRICE;
                }
            }

            // The text is replaced only when it differs, because each assignment raises
            // TextChanged and would otherwise save the row again on every redraw.
            if (DataColumn.CellValue != null && editText.Text != DataColumn.CellValue.ToString())
            {
                editText.Text = DataColumn.CellValue.ToString();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Unhooked before disposal so that no later text change reaches the save code through
            // the released view.
            editText.TextChanged -= editText_TextChanged;
            editText.Dispose();
            editText = null;
            base.Dispose(disposing);
        }


        /// <summary>
        /// Variant of the tap dialog that uses a multi-line text input type and no scroller or line
        /// count.
        /// </summary>
        private void InputClicked(object sender, EventArgs e, TextView output, string input)
        {
            AlertDialog.Builder alert = new AlertDialog.Builder(CrossCurrentActivity.Current.Activity);
            EditText userInput = new EditText(CrossCurrentActivity.Current.Activity);
            string alertMessage = string.Empty;
            userInput.Text = editText.Text;
            userInput.InputType = Android.Text.InputTypes.TextFlagMultiLine;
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
            // The forced toggle makes the keyboard appear even though focus was requested from
            // code rather than by a touch.
            var keyBoard = (InputMethodManager)CrossCurrentActivity.Current.Activity.GetSystemService(Context.InputMethodService);
            keyBoard.ToggleSoftInput(ShowFlags.Forced, HideSoftInputFlags.None);
        }

        void HideKeyboard(EditText userInput)
        {
            var keyBoard = (InputMethodManager)CrossCurrentActivity.Current.Activity.GetSystemService(Context.InputMethodService);
            // Uses the dialog input's window token, so it closes the keyboard that was opened for
            // that dialog.
            keyBoard.HideSoftInputFromWindow(userInput.WindowToken, 0);
        }


    }
}
