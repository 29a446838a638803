/*
 * Two custom grid cells, one for remark text and one for quantities, each show their value in a
 * single TextView that opens a dialog when tapped. Confirming the dialog writes into the TextView.
 * Its TextChanged handler then pushes the new text into the grid's row item and the row's model
 * object, and saves that object through DBRepository. On each draw the cell copies the row model's
 * REMARKS or QTY into the cell value, and into the TextView only when the text differs; that copy
 * also runs the save path. For order rows, the quantity cell also recomputes and displays the
 * order total.
 */
using System;
using Android.Content;
using Android.Widget;
using Android.Views;
using Syncfusion.SfDataGrid;
using Syncfusion.Data.Extensions;
using Android.Graphics;
using Object = Java.Lang.Object;
using TaldeRel.Data.Models;
using TaldeRel.Data;
using System.Linq;
using Android.Views.InputMethods;
using CyreTo.Data.Models;
using CyreTo;

namespace SampleDemo
{
    /// <summary>
    /// Remark cell for rows of type ORDER_DETAILS or ROUTE_TRACKING_D. For other row types it still
    /// displays a non-null CellValue, but text changes are never written anywhere.
    /// </summary>
    class RemarkCustomGridCell : GridCell
    {
        /// <summary>
        /// The only child view. Its text is both what the user sees and the value
        /// editText_TextChanged persists, so any assignment to Text, whether from the dialog or
        /// from OnDraw, goes through the save path.
        /// </summary>
        TextView editText;
  
        public RemarkCustomGridCell(Context ctxt)
            : base(ctxt)
        {
            // A plain TextView cannot be edited in place; editing happens only through the dialog
            // opened in EditText_Click.
            editText = new TextView(ctxt);
            // The constructor sets no text, so the first TextChanged comes from OnDraw or from a
            // confirmed dialog.
            editText.TextChanged += editText_TextChanged;
            editText.SetTextColor(Android.Graphics.Color.Black);
            editText.SetBackgroundColor(Android.Graphics.Color.White);

            editText.Click += EditText_Click;
            this.CanRenderUnLoad = false;
            // This drawable replaces the white background colour set above as the view's
            // background.
            editText.SetBackgroundResource(Resource.Drawable.textviewbackground);
            // Added as the single child; OnLayout stretches it over the whole cell.
            this.AddView(editText);
        }

        private void EditText_FocusChange(object sender, View.FocusChangeEventArgs e)
        {
            if ((sender as EditText).HasFocus)
            {
                Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity);
                Android.Widget.EditText userInput = new Android.Widget.EditText(Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity);

                userInput.SetScroller(new Scroller(Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity));
                userInput.VerticalScrollBarEnabled = true;
                userInput.SetLines(5);

                string message = string.Empty;
                userInput.Text = editText.Text;

                alert.SetTitle(message);
                alert.SetView(userInput);

                alert.SetPositiveButton("موافق", (senderAlert, args) =>
                {
                    editText.Text = userInput.Text;
                });
                alert.SetNegativeButton("الغاء", (senderAlert, args) =>
                {
                });

                alert.Show();
                HideKeyboard(userInput);
            }
        }

        /// <summary>
        /// Builds a fresh dialog on every tap, prefilled with the current text in a five-line
        /// scrollable box. Cancelling closes it with no change. Example: the cell shows "late", the
        /// user types "late, call first" and confirms; editText.Text is set and the remark is
        /// saved.
        /// </summary>
        private void EditText_Click(object sender, EventArgs e)
        {
            Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity);
                Android.Widget.EditText userInput = new Android.Widget.EditText(Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity);

            userInput.SetScroller(new Scroller(Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity));
            userInput.VerticalScrollBarEnabled = true;
            userInput.SetLines(5);

            string message = string.Empty;
            userInput.Text = editText.Text;

            alert.SetTitle(message);
            alert.SetView(userInput);

            alert.SetPositiveButton("موافق", (senderAlert, args) =>
            {
                // Assigning here is what triggers editText_TextChanged and the save; the dialog
                // itself touches no model.
                editText.Text = userInput.Text;
            });
            alert.SetNegativeButton("الغاء", (senderAlert, args) =>
            {
            });

            alert.Show();
            // Called right after Show, using the dialog EditText's window token.
            HideKeyboard(userInput);
        }


        /// <summary>
        /// Runs once for each assignment to editText.Text and creates a new DBRepository each time.
        /// The type checks compare exact runtime types, so a subclass of either model type matches
        /// neither branch and is not saved.
        /// </summary>
        void editText_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {


            // A cell with no bound DataColumn ignores the change.
            if (DataColumn != null)
            {
                DBRepository repository = new DBRepository();
                if(DataColumn.RowData.GetType() == typeof(ORDER_DETAILS))
                {
                        // e.Text holds the full new text. It is written through the grid's item
                        // properties under the column's MappingName; when that name is REMARKS,
                        // this and the assignment below set the same property.
                        DataColumn.Renderer.DataGrid.View.GetItemProperties().SetValue(DataColumn.RowData, e.Text.ToString(), DataColumn.GridColumn.MappingName);
                        ORDER_DETAILS detail = (DataColumn.RowData as ORDER_DETAILS);
                        if(detail != null)
                    {
                        detail.REMARKS = editText.Text;
                        // Persists only after both the grid value and REMARKS hold the new text.
                        // No exception handling here, unlike the quantity cell.
                        repository.InsertUpdate(detail);
                    }
                }
                if (DataColumn.RowData.GetType() == typeof(ROUTE_TRACKING_D))
                {
                    DataColumn.Renderer.DataGrid.View.GetItemProperties().SetValue(DataColumn.RowData, e.Text.ToString(), DataColumn.GridColumn.MappingName);
                    ROUTE_TRACKING_D detail = (DataColumn.RowData as ROUTE_TRACKING_D);
                    if (detail != null)
                    {
                        detail.REMARKS = editText.Text;
                        repository.InsertUpdate(detail);
                    }
                }

            }
        }

        /// <summary>
        /// Child coordinates are relative to this cell, so (0, 0, Width, Height) makes the TextView
        /// cover the whole cell whatever the position arguments are.
        /// </summary>
        protected override void OnLayout(bool changed, int left, int top, int right, int bottom)
        {
            editText.Layout(0, 0, Width, Height);
        }

        /// <summary>
        /// Each draw reloads CellValue from the model's REMARKS, so the cell shows whatever the row
        /// object currently holds.
        /// </summary>
        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);
            if (DataColumn.RowData.GetType() == typeof(ORDER_DETAILS))
            {
                ORDER_DETAILS detail = (DataColumn.RowData as ORDER_DETAILS);
                if (detail != null)
                {
                    DataColumn.CellValue = detail.REMARKS;
                }
            }
            if (DataColumn.RowData.GetType() == typeof(ROUTE_TRACKING_D) )
            {
                ROUTE_TRACKING_D detail = (DataColumn.RowData as ROUTE_TRACKING_D);
                if (detail != null)
                {
                    DataColumn.CellValue = detail.REMARKS;
                }
            }
            // The comparison stops every redraw from re-setting identical text, which would fire
            // TextChanged and save again. A null CellValue leaves the previous text in place.
            // Example: with REMARKS "ok2" and the TextView showing "ok", the text is set and one
            // save runs; on the next draw they match and nothing happens.
            if (DataColumn.CellValue != null && editText.Text != DataColumn.CellValue.ToString())
                editText.Text = DataColumn.CellValue.ToString();


        }

        /// <summary>
        /// Unhooks TextChanged before disposing and nulling editText, so no change event can reach
        /// a handler that reads the nulled field.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            editText.TextChanged -= editText_TextChanged;
            editText.Dispose();
            editText = null;
            base.Dispose(disposing);
        }

        void InputClicked(object sender, EventArgs e, TextView output, string input)
        {
                Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity);
                Android.Widget.EditText userInput = new Android.Widget.EditText(Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity);


            string message = string.Empty;
            userInput.Text = editText.Text;

            alert.SetTitle(message);
            alert.SetView(userInput);

            alert.SetPositiveButton("موافق", (senderAlert, args) =>
            {
                editText.Text = userInput.Text;
                //Hide the keyboard
                HideKeyboard(userInput);
                });
            alert.SetNegativeButton("الغاء", (senderAlert, args) =>
            {
                HideKeyboard(userInput);
            });

            alert.Show();
            ShowKeyboard(userInput);
        }

        private void ShowKeyboard(EditText userInput)
        {
            userInput.RequestFocus();
            InputMethodManager imm = (InputMethodManager)Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity.GetSystemService(Context.InputMethodService);
            imm.ToggleSoftInput(ShowFlags.Forced, HideSoftInputFlags.None);
        }

        /// <summary>
        /// Hides the soft keyboard tied to the given view's window, using the current activity's
        /// InputMethodManager.
        /// </summary>
        private void HideKeyboard(EditText userInput)
        {
            InputMethodManager imm = (InputMethodManager)Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity.GetSystemService(Context.InputMethodService);
            imm.HideSoftInputFromWindow(userInput.WindowToken, HideSoftInputFlags.None);
        }
    }

    /// <summary>
    /// Quantity cell for INVENTORY_VOUCHER_D and ORDER_DETAILS rows. It stores QTY as a double and
    /// reports any failure while saving in a toast.
    /// </summary>
    class QtyCustomGridCell : GridCell
    {
        TextView editText;
        public QtyCustomGridCell(Context ctxt)
            : base(ctxt)
        {
            // Unlike the remark cell, the TextView is created with the current activity as its
            // context rather than the ctxt argument.
            editText = new TextView(Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity);
            editText.TextChanged += editText_TextChanged;
            editText.Click += EditText_Click;
            // Android padding values are in pixels: two on the left, none elsewhere.
            editText.SetPadding(2, 0, 0, 0);
            editText.Gravity = GravityFlags.Center;
            this.CanRenderUnLoad = false;
            editText.SetTextColor(Android.Graphics.Color.Black);
            editText.SetBackgroundResource(Resource.Drawable.textviewbackground);
            this.AddView(editText);
        }
        
        private void EditText_FocusChange(object sender, View.FocusChangeEventArgs e)
        {
            
            if ((sender as EditText).HasFocus)
            {
                Android.Widget.EditText userInput = new Android.Widget.EditText(Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity);

                userInput.KeyListener = new DecimalKeyListener();
                string message = string.Empty;
                userInput.Text = editText.Text;
                userInput.InputType = Android.Text.InputTypes.NumberFlagDecimal;
                HideKeyboard(userInput);
                userInput.KeyListener = new DecimalKeyListener();
                Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity);
                alert.SetTitle(message);
                alert.SetPositiveButton("موافق", (senderAlert, args) =>
                {
                    editText.Text = userInput.Text;
                });
                alert.SetNegativeButton("الغاء", (senderAlert, args) =>
                {
                });

                alert.SetView(userInput);
                alert.Show();
            }
        }

        /// <summary>
        /// Same dialog flow as the remark cell, but with a single-line input whose InputType is
        /// NumberFlagDecimal. Cancel leaves the value untouched.
        /// </summary>
        private void EditText_Click(object sender, EventArgs e)
        {
            Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity);
            Android.Widget.EditText userInput = new Android.Widget.EditText(Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity);
            userInput.KeyListener = new DecimalKeyListener();

            string message = string.Empty;
            userInput.Text = editText.Text;
            userInput.InputType = Android.Text.InputTypes.NumberFlagDecimal;

            alert.SetTitle(message);
            alert.SetView(userInput);

            alert.SetPositiveButton("موافق", (senderAlert, args) =>
            {
                // This assignment triggers editText_TextChanged, which parses and saves the
                // quantity.
                editText.Text = userInput.Text;
            });
            alert.SetNegativeButton("الغاء", (senderAlert, args) =>
            {
            });

            alert.Show();
            HideKeyboard(userInput);
            userInput.KeyListener = new DecimalKeyListener();
        }

        /// <summary>
        /// The whole body is inside try, so a parse error or repository failure shows a toast
        /// instead of escaping the event handler.
        /// </summary>
        void editText_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {

            try
            {
                if (DataColumn != null)
                {
                    DBRepository repository = new DBRepository();
                    if ( DataColumn.RowData.GetType() == typeof(INVENTORY_VOUCHER_D))
                    {
                        // Empty text, for example after clearing the dialog box, leaves both the
                        // grid and the model unchanged.
                        if (!string.IsNullOrEmpty(e.Text.ToString()))
                        {
                            // double.Parse follows the current culture. Text such as "abc" throws,
                            // which jumps to the catch and shows the toast.
                            DataColumn.Renderer.DataGrid.View.GetItemProperties().SetValue(DataColumn.RowData, double.Parse(e.Text.ToString()), DataColumn.GridColumn.MappingName);
                            INVENTORY_VOUCHER_D detail = (DataColumn.RowData as INVENTORY_VOUCHER_D);
                            if (detail != null && !string.IsNullOrEmpty(editText.Text))
                            {
                                // Parses editText.Text, which holds the same text as e.Text at
                                // this point, into the model's QTY before saving.
                                detail.QTY = double.Parse(editText.Text);
                                repository.InsertUpdate(detail);
                            }
                        }
                        
                    }
                    else if (DataColumn.RowData.GetType() == typeof(ORDER_DETAILS))
                    {
                        if (!string.IsNullOrEmpty(e.Text.ToString()))
                        {
                            DataColumn.Renderer.DataGrid.View.GetItemProperties().SetValue(DataColumn.RowData, double.Parse(e.Text.ToString()), DataColumn.GridColumn.MappingName);
                            ORDER_DETAILS detail = (DataColumn.RowData as ORDER_DETAILS);
                            if (detail != null && !string.IsNullOrEmpty(editText.Text))
                            {
                                detail.QTY = double.Parse(editText.Text);
                                repository.InsertUpdate(detail);
                                // Finds the header whose ORDER_NO and ORDER_TYPE match this row,
                                // then sums UPRICE * QTY over that header's details.
                                var header = repository.getOrderHeader().Where(x => x.ORDER_NO == detail.ORDER_NO && x.ORDER_TYPE == detail.ORDER_TYPE).FirstOrDefault();
                                var sumTotal = repository.GetOrderDetails(header).Sum(x => x.UPRICE * x.QTY);
                                var totalorder = Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity.FindViewById<TextView>(Resource.Id.TotalAmount);
                                // Example: detail lines of 2 × 3.333 and 1 × 1.5 sum to 8.166,
                                // which is displayed rounded to 8.17 after a fixed Arabic label.
                                totalorder.Text = $"المجموع الكلي = {Math.Round(sumTotal,2)}";
                            }
                        }
                    }


                }
            }
            catch (Exception ex)
            {
                // The grid value may already have been changed before the failure, because
                // SetValue runs before the model is saved.
                Toast.MakeText(Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity, "تعذر الحفظ: " + ex.Message, ToastLength.Long).Show();
            }
        }

        /// <summary>
        /// Same full-cell layout as the remark cell.
        /// </summary>
        protected override void OnLayout(bool changed, int left, int top, int right, int bottom)
        {
            editText.Layout(0, 0, Width, Height);
        }

        /// <summary>
        /// Reloads CellValue from QTY for the two supported row types; the else-if means at most
        /// one branch runs.
        /// </summary>
        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);
            if ( DataColumn.RowData.GetType() == typeof(INVENTORY_VOUCHER_D))
            {
                INVENTORY_VOUCHER_D detail = (DataColumn.RowData as INVENTORY_VOUCHER_D);
                if (detail != null)
                {
                    DataColumn.CellValue = detail.QTY;
                }
            }
            else if (DataColumn.RowData.GetType() == typeof(ORDER_DETAILS))
            {
                ORDER_DETAILS detail = (DataColumn.RowData as ORDER_DETAILS);
                if (detail != null)
                {
                    DataColumn.CellValue = detail.QTY;
                }
            }
            // CellValue is a double, so ToString gives its canonical form. If the user confirms
            // "3.0", the text differs from "3", so the next draw resets the text to "3" and the
            // save path runs once more.
            if (DataColumn.CellValue != null && editText.Text != DataColumn.CellValue.ToString())
                editText.Text = DataColumn.CellValue.ToString();
        }

        /// <summary>
        /// Same teardown order as the remark cell: unhook TextChanged, dispose, null the field,
        /// then let the base class dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            editText.TextChanged -= editText_TextChanged;
            editText.Dispose();
            editText = null;
            base.Dispose(disposing);
        }

        void InputClicked(object sender, EventArgs e, TextView output, string input)
        {

            Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity);
            Android.Widget.EditText userInput = new Android.Widget.EditText(Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity);


            string message = string.Empty;
            userInput.Text = editText.Text;
            userInput.InputType = Android.Text.InputTypes.NumberFlagDecimal;
            alert.SetTitle(message);
            alert.SetView(userInput);

            alert.SetPositiveButton("موافق", (senderAlert, args) =>
            {
                editText.Text = userInput.Text;
                //Hide the keyboard
                HideKeyboard(userInput);
            });
            alert.SetNegativeButton("الغاء", (senderAlert, args) =>
            {
                HideKeyboard(userInput);
            });

            alert.Show();
            ShowKeyboard(userInput);
        }

        private void ShowKeyboard(EditText userInput)
        {
            userInput.RequestFocus();
            InputMethodManager imm = (InputMethodManager)Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity.GetSystemService(Context.InputMethodService);
            imm.ToggleSoftInput(ShowFlags.Forced, HideSoftInputFlags.None);
        }

        /// <summary>
        /// Hides the soft keyboard for the given view's window, as in the remark cell.
        /// </summary>
        private void HideKeyboard(EditText userInput)
        {
            InputMethodManager imm = (InputMethodManager)Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity.GetSystemService(Context.InputMethodService);
            imm.HideSoftInputFromWindow(userInput.WindowToken, HideSoftInputFlags.None);
        }
    }
}
