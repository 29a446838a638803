/*
 * Builds the archive menu screen, where flags on the stored current-phone record decide which
 * icons and text links respond to taps. Icon clicks go to handlers on a Helpers instance, while
 * the text links start list activities directly from this class. The inventory links share
 * VoucherListActivity and differ only in the "kind" extra. The toolbar's up button is turned into
 * a back press.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Preferences;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Java.Lang;
using CyreTo.Data;

namespace CyreTo
{
    [Activity(Label = "ArchiveActivity")]
    public class ArchiveActivity : AppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {

            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.Archive);
            // Registers this activity with the CurrentActivity plugin so code that reads the
            // plugin's current activity gets this screen while it is shown.
            Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity = this;

            Android.Support.V7.Widget.Toolbar toolbar = (Android.Support.V7.Widget.Toolbar)FindViewById(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetDisplayShowHomeEnabled(true);
            // The up arrow is shown but the toolbar's own title is hidden, since the title is
            // written to the menuTitle view instead.
            SupportActionBar.SetDisplayShowTitleEnabled(false);

            ImageView imgArchive = FindViewById<ImageView>(Resource.Id.imgArchive);
            ImageView imageInventory = FindViewById<ImageView>(Resource.Id.imgInventory);
            ImageView imageSell = FindViewById<ImageView>(Resource.Id.imgSell);
            ImageView imageCard = FindViewById<ImageView>(Resource.Id.imgFlow);
            ImageView imageHome = FindViewById<ImageView>(Resource.Id.imgHome);

            var pref = PreferenceManager.GetDefaultSharedPreferences(this);
            // The current phone's permissions are stored as JSON under "CurrentPhone"; every check
            // below guards against CP being null before reading its flags.
            TaldeRel.Data.Models.RegisteredPhones CP = Newtonsoft.Json.JsonConvert.DeserializeObject<TaldeRel.Data.Models.RegisteredPhones>(pref.GetString("CurrentPhone", ""));
            Helpers h = new Helpers();

            // The archive icon is active if at least one of the three permissions is granted, e.g.
            // Orders true with the others false still enables it.
            if (CP != null && (CP.Orders || CP.InventoryVoucher || CP.ReceiptVoucher1))
                imgArchive.Click += h.ImageArchive_Click;
            else
                imgArchive.SetColorFilter(Android.Graphics.Color.Argb(250, 200, 200, 200));

            TextView textView6 = FindViewById<TextView>(Resource.Id.textView6);
            TextView textView7 = FindViewById<TextView>(Resource.Id.textView7);
            TextView textView8 = FindViewById<TextView>(Resource.Id.textView8);
            TextView textView9 = FindViewById<TextView>(Resource.Id.textView9);

            // // // Inventory // // //
            if (CP!=null && CP.InventoryVoucher)
            {
                // Both inventory text links are wired only here, so without InventoryVoucher they
                // stay inert without a grey tint.
                imageInventory.Click += h.ImageBarcode_Click;
                textView8.Click += TextInv1_Click;
                textView9.Click += TextInv2_Click;
            }
            else
                imageInventory.SetColorFilter(Android.Graphics.Color.Argb(250, 200, 200, 200));

            // // // Order // // //
            if (CP != null && CP.Orders)
            {
                imageSell.Click += h.ImageSell_Click;
                textView6.Click += TextOrders_Click;
            }
            else
                imageSell.SetColorFilter(Android.Graphics.Color.Argb(250, 200, 200, 200));


            if (CP != null && CP.ReceiptVoucher1)
            {
                imageCard.Click += h.ImageCard_Click;
                textView7.Click += TextNotes_Click;
            }
            else
                imageCard.SetColorFilter(Android.Graphics.Color.Argb(250, 200, 200, 200));

            // Home is always enabled, whatever CP holds.
            imageHome.Click += h.ImageHome_Click;

            TextView menuTitle = FindViewById<TextView>(Resource.Id.menuTitle);
            menuTitle.Text = "الأرشيف";
        }

        /// <summary>
        /// Opens the voucher list with kind 2; TextInv1_Click opens the same activity with kind 1.
        /// </summary>
        private void TextInv2_Click(object sender, System.EventArgs e)
        {
            Intent i = new Intent(this, typeof(VoucherListActivity));
            i.PutExtra("kind", 2);
            this.StartActivity(i);
        }

        private void TextInv1_Click(object sender, System.EventArgs e)
        {
            Intent i = new Intent(this, typeof(VoucherListActivity));
            i.PutExtra("kind", 1);
            this.StartActivity(i);
        }

        private void TextNotes_Click(object sender, System.EventArgs e)
        {
            Intent i = new Intent(this, typeof(NoteHeaderListActivity));
            StartActivity(i);
        }

        private void TextOrders_Click(object sender, System.EventArgs e)
        {
            Intent i = new Intent(this, typeof(OrderHeaderListActivity));
            StartActivity(i);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            var id = item.ItemId;
            // Android.Resource.Id.Home is the id of the up arrow enabled in OnCreate.
            if (id == Android.Resource.Id.Home)
            {
                this.OnBackPressed();
                return true;
            }
            // Any other menu item falls through to the base handling.
            return base.OnOptionsItemSelected(item);
        }
    }
}
