/*
 * Feeds the zoom pager one inflated page per item. Count is the list size, and InstantiateItem
 * builds and adds the page for a position and returns the view itself as the page key. DestroyItem
 * removes that view, which is why IsViewFromObject compares by identity. The list reference is
 * kept from the caller, not copied.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Support.V4.View;
using Android.Views;
using Android.Widget;
using Com.Bumptech.Glide;
using TaldeRel.Data.Models;

namespace CyreTo
{
    /// <summary>
    /// One enlarged product page per item for the zoom pager of ItemsFragment, showing the same
    /// values as the product cards.
    /// </summary>
    public class ItemPagerAdapter : PagerAdapter
    {
        Context context;
        List<ITEM> items;

        public ItemPagerAdapter(Context context, List<ITEM> items)
        {
            this.context = context;
            this.items = items;
        }

        public override int Count
        {
            get { return items.Count; }
        }

        public override bool IsViewFromObject(View view, Java.Lang.Object obj)
        {
            return view == obj;
        }

        public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
        {
            // The view is inflated unattached so it can be added once, explicitly, further down.
            View view = LayoutInflater.From(context).Inflate(Resource.Layout.ItemPagerRowLayout, container, false);
            ITEM item = items[position];
            view.FindViewById<TextView>(Resource.Id.txtItemID).Text = item.ID;
            view.FindViewById<TextView>(Resource.Id.txtItemName).Text = item.NAME;
            // A null price shows as 0 and prices are rounded to two places, so 3.456 shows as
            // 3.46; a null balance also shows 0.
            view.FindViewById<TextView>(Resource.Id.txtPrice).Text = "سعر: " + Math.Round(item.SALE_PRICE ?? 0, 2);
            view.FindViewById<TextView>(Resource.Id.txtBalance).Text = "رصيد: " + (item.BALANCE ?? 0);
            view.FindViewById<TextView>(Resource.Id.txtQty).Text = "كمية: " + item.SelectedQty;
            view.FindViewById<TextView>(Resource.Id.textBonus).Text = "بونص: " + item.Bonus;
            // Glide loads the picture into the image view in the background, showing the
            // placeholder while it loads.
            Glide.With(context)
                .Load(item.PICTURE)
                .Placeholder(Resource.Drawable.no_image_H120)
                .Into(view.FindViewById<ImageView>(Resource.Id.imageView1));
            // The page must be in the container before it is returned; DestroyItem later removes
            // this same object.
            container.AddView(view);
            return view;
        }

        public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object obj)
        {
            container.RemoveView((View)obj);
        }
    }
}
