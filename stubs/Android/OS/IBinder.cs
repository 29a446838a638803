// Stand-in for Android.OS.IBinder and Binder: the token of a window.
namespace Android.OS
{
    public interface IBinder
    {
    }

    public partial class Binder : Java.Lang.Object, IBinder
    {
    }
}
