// Stand-in for Android.Content.BroadcastReceiver: receives the broadcasts its filter matches.
namespace Android.Content
{
    public abstract partial class BroadcastReceiver : Java.Lang.Object
    {
        public abstract void OnReceive(Context context, Intent intent);
    }
}
