using System;
using System.Linq;
using Android.Content;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Bumptech.Glide;
using CyreTo;
using TaldeRel.Data.Models;


/// <summary>
/// Binds an array of ITEM records to product cards and raises ItemClick with the tapped position.
/// </summary>
public class ItemImageAdapter : RecyclerView.Adapter
{

    public event EventHandler<ClickEventArgs> ItemClick;
    TaldeRel.Data.Models.ITEM[] items;
    Android.App.Activity activity;
    public ItemImageAdapter(Android.App.Activity activity, TaldeRel.Data.Models.ITEM[] items)
    {
        this.items = items;
        this.activity = activity;
    }

    // Create a new image CardView (invoked by the layout manager):
    public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
    {
        int id = Resource.Layout.card_view_itemimage;
        // inflate the CardView for the photo image:
        View itemView = LayoutInflater.From(parent.Context).
                    Inflate(id, parent, false);

        // create a ViewHolder to find and hold these view references, and 

        // register OnClick with the view holder:
        ImageAdapterViewHolder vh = new ImageAdapterViewHolder(itemView, OnClick);
        return vh;
    }

    // Raise an event when the item-click takes place:
    void OnClick(ClickEventArgs ee)
    {
        if (ItemClick != null)
            ItemClick(this, ee);
    }
    // Fill in the contents of the photo card (invoked by the layout manager):
    public override void OnBindViewHolder(RecyclerView.ViewHolder viewHolder, int position)
    {
        var holder = viewHolder as ImageAdapterViewHolder;


        // Null balance and price are written back into the item as zero, which changes the shared
        // array as well as the text shown.
        if (items[position].BALANCE == null) { items[position].BALANCE = decimal.Zero; }
        if (items[position].SALE_PRICE == null) { items[position].SALE_PRICE = decimal.Zero; }
        holder.textBalance.Text = "رصيد: " + items[position].BALANCE.ToString();
        // The price is shown rounded to two decimals, e.g. 3.456 is shown as 3.46.
        holder.textPrice.Text = "سعر: " + Math.Round((double)items[position].SALE_PRICE.Value, 2).ToString();
            holder.textQty.Text = "كمية: " + items[position].SelectedQty.ToString();
            holder.textBonus.Text = "بونص: " + items[position].Bonus.ToString();
        holder.textID.Text = items[position].ID;
        holder.textName.Text = items[position].NAME;

        // The selection colour depends only on the item's Selected flag, so a recycled card always
        // takes the colour of the item it now shows.
        if (items[position].Selected)
            ((CardView)holder.ItemView).SetCardBackgroundColor((int)Android.Graphics.Color.Green);
        else
            ((CardView)holder.ItemView).SetCardBackgroundColor((int)Android.Graphics.Color.White);
        byte[] imageByte = items[position].PICTURE;
        if (imageByte != null)
        {
            // Only arrays longer than one byte are resized to 85x85. A null array still goes to
            // Glide, which then shows the placeholder.
            if (imageByte.Length > 1)
            {
                imageByte = new ImageResizer_Android().ResizeImage(imageByte, 85, 85);
            }
        }
       
        Glide.With(activity)
         .Load(imageByte)
         .Placeholder(Resource.Drawable.no_image_H120)
         .Into(holder.Thumbnail);

    }

    /// <summary>
    /// Cancels any pending Glide load for the thumbnail once the card is recycled, so a late load
    /// cannot draw into a reused view; a card only detached from the window keeps its image.
    /// </summary>
    public override void OnViewRecycled(Java.Lang.Object holder)
    {
        Glide.Clear(((ImageAdapterViewHolder)holder).Thumbnail);
        base.OnViewRecycled(holder);

        // Clears Glide's whole memory cache each time any card is recycled, not only that card's
        // image.
        Glide.Get(this.activity).ClearMemory();
    }

    public override int ItemCount
    {
        get { return items.Count(); }
    }
}
