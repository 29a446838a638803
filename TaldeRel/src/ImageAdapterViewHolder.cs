/*
 * Holds the views of one item card and wires up its two interactions. A tap on the card passes the
 * holder's adapter position and its view to the listener given to the constructor, then marks the
 * view selected. A tap on the expiry button opens a dialog on the current activity. The dialog's
 * body is a grid, built by getDataView, of stored expiry rows for the item whose ID the card
 * shows, summed per date.
 */
using System;
using System.Collections.Generic;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Android.App;
using Android.Content;
using Plugin.CurrentActivity;
using SQLite;
using TaldeRel.Data;
using TaldeRel.Data.Models;
using System.Linq;
using Android.Text;
using Android.Text.Method;
using Android.Graphics;
using Syncfusion.SfDataGrid;
using CyreTo;
using CyreTo.DatagridStyle;
using CyreTo.Data.Models;

public class ImageAdapterViewHolder : RecyclerView.ViewHolder
{
    public TextView textID { get; set; }
    public ImageView Thumbnail { get; set; }
    public TextView textName { get; set; }
    public TextView textBalance { get; set; }

    public TextView textPrice { get; set; }

    public TextView textQty { get; set; }
    public TextView textBonus { get; set; }
    public Button btnExpDate { get; set; }
    // Get references to the views defined in the CardView layout.
    public ImageAdapterViewHolder(View itemView, Action<ClickEventArgs> listener)
        : base(itemView)
    {

        // Locate and cache view references:
        textID = itemView.FindViewById<TextView>(Resource.Id.txtItemID);
        textName = itemView.FindViewById<TextView>(Resource.Id.txtItemName);
        textPrice = itemView.FindViewById<TextView>(Resource.Id.txtPrice);
        textBalance = itemView.FindViewById<TextView>(Resource.Id.txtBalance);
        textQty = itemView.FindViewById<TextView>(Resource.Id.txtQty);
        textBonus = itemView.FindViewById<TextView>(Resource.Id.textBonus);
        Thumbnail = itemView.FindViewById<ImageView>(Resource.Id.imageView1);
        Thumbnail.SetScaleType(ImageView.ScaleType.Center);
        // The position is read when the tap happens, not when the row is bound, so a recycled
        // holder reports its current row. A value of -1 means the holder is bound to no row, and
        // the listener is skipped. The view is still marked selected in that case.
        itemView.Click += (sender, e) =>
        {
            if (base.Position>-1)
                listener(new ClickEventArgs(base.Position, itemView));
            itemView.Selected = true;
        };



        btnExpDate = itemView.FindViewById<Button>(Resource.Id.btnExpDate);
        btnExpDate.Click += (sender, e) =>
        {
            // Declared before the builder so the button delegate can capture it. Create assigns it
            // before Show, so it is set by the time the button can be pressed.
            AlertDialog dialog = null;
            Android.App.Activity activity = CrossCurrentActivity.Current.Activity;
            AlertDialog.Builder builder = new AlertDialog.Builder(activity);
            // Both the title and the grid lookup use the text currently in textID, so they depend
            // on the adapter having bound the item's ID into that view.
            builder.SetTitle(textID.Text+"  "+textName.Text);
            builder.SetView(getDataView(textID.Text,activity));
            builder.SetPositiveButton("اغلاق", delegate (object senderAlert, DialogClickEventArgs args)
            {
                dialog.Dismiss();
            });
            dialog = builder.Create();
            dialog.Show();
        };
    }
    /// <summary>
    /// Builds a two-column grid with column generation turned off, so only the mapped EXP_DATE
    /// column (short date format "d") and EXP_QTY column appear. These mapping names must match the
    /// properties of the anonymous type that the query produces.
    /// </summary>
    View getDataView(string id, Android.App.Activity activity)
    {
        SfDataGrid dataGrid = new SfDataGrid(activity.BaseContext);

        dataGrid.AutoGenerateColumns = false;
        dataGrid.ColumnSizer = ColumnSizer.Auto;
        GridTextColumn column1 = new GridTextColumn();
        column1.MappingName = "EXP_DATE";
        column1.HeaderText = "تاريخ الانتهاء";
        column1.Format =  "d";
        column1.HeaderTextAlignment = GravityFlags.Center;
        column1.LineBreakMode = LineBreakMode.CharacterWrap;
        column1.TextAlignment = GravityFlags.Center;
        dataGrid.Columns.Add(column1);
        GridTextColumn column2 = new GridTextColumn();
        column2.MappingName = "EXP_QTY";
        column2.HeaderText = "الرصيد";

        column2.HeaderTextAlignment = GravityFlags.Center;
        column2.LineBreakMode = LineBreakMode.CharacterWrap;
        column2.TextAlignment = GravityFlags.Center;
        dataGrid.Columns.Add(column2);
        dataGrid.AllowSorting = true;
        dataGrid.AllowMultiSorting = true;
        dataGrid.AllowTriStateSorting = true;
        dataGrid.ColumnSizer = ColumnSizer.Auto;

        dataGrid.GridStyle = new Indego();



        // Every stored expiry row is loaded into memory and then filtered by ITEM_ID. The cast
        // inside the filter expects the repository to return STORE_EXP_DATE objects.
        List<object> data = (new DBRepository()).GetData<STORE_EXP_DATE>().ToList();
        IEnumerable<STORE_EXP_DATE> expDates = data.Where(x=>((STORE_EXP_DATE)x).ITEM_ID==id).Cast<STORE_EXP_DATE>();
        // Rows are grouped by date with their quantities summed, and dates whose total is zero or
        // less are dropped. For example, rows (d1, 5), (d1, -5) and (d2, 3) show only d2 with 3.
        // The query is deferred and runs when the grid enumerates it.
        var query = expDates.Select(d => new { EXP_QTY = d.EXP_QTY, EXP_DATE = d.EXP_DATE })
                            .GroupBy(s => s.EXP_DATE)
                            .Select(g => new { EXP_DATE = g.Key, EXP_QTY = g.Sum(d => d.EXP_QTY) }
                            ).Where(x=>x.EXP_QTY>0);

        dataGrid.ItemsSource = query;
        return dataGrid;
    }
}
