/*
 * Shows the cheques screen. It sets a toolbar with an up arrow, sets the title text, and enables
 * or greys the bottom navigation images according to the permission flags of the phone record
 * stored as JSON under the "CurrentPhone" preference. Both cheque text views open ChequesActivity
 * with an integer "Kind" extra: the out view sends 1 and the in view sends 2. A Helpers instance
 * handles the navigation clicks. The activity registers itself as the current activity first, so
 * code that looks it up reaches this screen.
 */
using System;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using Android.Graphics;
using Android.Support.V7.App;
using Android.Preferences;
using Android.Support.V7.Widget;
using TaldeRel.Data.Models;
using CyreTo.Data;

namespace CyreTo
{
    [Activity(Label = "ChequesArchiveActivity")]
    public class ChequesArchiveActivity : AppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.ChequesArchive);
            // This is set before any click can fire, so the grid cells and handlers that call
            // CrossCurrentActivity.Current.Activity reach this screen.
            Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity = this;
            Android.Support.V7.Widget.Toolbar toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar1);
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetDisplayShowHomeEnabled(true);
            SupportActionBar.SetDisplayShowTitleEnabled(false);
            ImageView imgSell = FindViewById<ImageView>(Resource.Id.knopka_3);
            ImageView imgBarcode = FindViewById<ImageView>(Resource.Id.knopka_bk);
            ImageView imgArchive = FindViewById<ImageView>(Resource.Id.knopka_ek);
            ImageView imgCard = FindViewById<ImageView>(Resource.Id.knopka_kk);
            ImageView imgHome = FindViewById<ImageView>(Resource.Id.knopka_zkn);
            ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            // When no usable phone record comes back, regphone is null and every gated image below
            // takes its grey branch; only Home is wired regardless.
            RegisteredPhones regphone = JsonConvert.DeserializeObject<RegisteredPhones>(prefs.GetString("CurrentPhone", ""));
            Helpers helpers = new Helpers();
            // The archive image opens when at least one of Orders, InventoryVoucher or
            // ReceiptVoucher1 is set; for example, a phone with only Orders gets archive and sell
            // but not barcode or card.
            if (regphone != null && (regphone.Orders || regphone.InventoryVoucher || regphone.ReceiptVoucher1))
            {
                imgArchive.Click += helpers.ImageArchive_Click;
            }
            else
            {
                // A disabled image gets no click handler, only a nearly opaque light grey tint so
                // it looks inactive.
                imgArchive.SetColorFilter(Color.Argb(250, 200, 200, 200));
            }
            if (regphone != null && regphone.InventoryVoucher)
            {
                imgBarcode.Click += helpers.ImageBarcode_Click;
            }
            else
            {
                imgBarcode.SetColorFilter(Color.Argb(250, 200, 200, 200));
            }
            if (regphone != null && regphone.Orders)
            {
                imgSell.Click += helpers.ImageSell_Click;
            }
            else
            {
                imgSell.SetColorFilter(Color.Argb(250, 200, 200, 200));
            }
            if (regphone != null && regphone.ReceiptVoucher1)
            {
                imgCard.Click += helpers.ImageCard_Click;
            }
            else
            {
                imgCard.SetColorFilter(Color.Argb(250, 200, 200, 200));
            }
            imgHome.Click += helpers.ImageHome_Click;
            TextView txtViewChequesIn = FindViewById<TextView>(Resource.Id.txtViewChequesIn);
            TextView txtViewChequesOut = FindViewById<TextView>(Resource.Id.txtViewChequesOut);
            TextView txtViewActivityTitle = FindViewById<TextView>(Resource.Id.txtViewActivityTitle);
            txtViewActivityTitle.Text = "الشيكات";
            txtViewChequesIn.Click += TextChequesIn_Click;
            txtViewChequesOut.Click += TextChequesOut_Click;
        }

        private void TextChequesOut_Click(object sender, EventArgs e)
        {
            Intent intent = new Intent(Android.App.Application.Context, typeof(ChequesActivity));
            // The out view sends Kind 1, while TextChequesIn_Click below sends 2 to the same
            // screen.
            intent.PutExtra("Kind", 1);
            StartActivity(intent);
        }

        private void TextChequesIn_Click(object sender, EventArgs e)
        {
            Intent intent = new Intent(Android.App.Application.Context, typeof(ChequesActivity));
            intent.PutExtra("Kind", 2);
            StartActivity(intent);
        }
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                // Home is the up arrow enabled in OnCreate, and it is handled as a back press so
                // it behaves like the system back button.
                case Android.Resource.Id.Home:
                    {
                        OnBackPressed();
                        return true; // this boolean returns true or false on whether the menu click should be propagated further.
                    }
            }

            return base.OnOptionsItemSelected(item);
        }



    }
}
