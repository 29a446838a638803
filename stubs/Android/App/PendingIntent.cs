// Stand-in for Android.App.PendingIntent: an intent to broadcast later on behalf of a context.
using Android.Content;

namespace Android.App
{
    public sealed partial class PendingIntent : Java.Lang.Object
    {
        private PendingIntent(Context context, Intent intent)
        {
            Context = context;
            Intent = intent;
        }

        internal Context Context { get; }

        internal Intent Intent { get; }

        public static PendingIntent GetBroadcast(Context context, int requestCode, Intent intent, int flags)
        {
            return new PendingIntent(context, intent);
        }
    }
}
