using System;
using Android.App;
using Android.Content;

namespace CyreTo
{
    /// <summary>
    /// Click handlers of the shortcut bar shared by the screens; each opens its section from the
    /// activity on screen.
    /// </summary>
    public class Helpers
    {
        public void ImageArchive_Click(object sender, EventArgs e)
        {
            Open(typeof(ArchiveActivity), null);
        }

        /// <summary>
        /// The inventory shortcut opens the vouchers of kind 1; kind 2 is reached from the archive.
        /// </summary>
        public void ImageBarcode_Click(object sender, EventArgs e)
        {
            Open(typeof(VoucherListActivity), i => i.PutExtra("kind", 1));
        }

        public void ImageSell_Click(object sender, EventArgs e)
        {
            Open(typeof(OrderHeaderListActivity), null);
        }

        public void ImageCard_Click(object sender, EventArgs e)
        {
            Open(typeof(NoteHeaderListActivity), null);
        }

        /// <summary>
        /// Home is brought back to the top of the stack, closing the screens opened above it.
        /// </summary>
        public void ImageHome_Click(object sender, EventArgs e)
        {
            Open(typeof(HomeActivity), i => i.AddFlags(ActivityFlags.ClearTop | ActivityFlags.SingleTop));
        }

        void Open(Type screen, Action<Intent> extras)
        {
            Activity activity = Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity;
            Intent intent = new Intent(activity, screen);
            extras?.Invoke(intent);
            activity.StartActivity(intent);
        }
    }
}
