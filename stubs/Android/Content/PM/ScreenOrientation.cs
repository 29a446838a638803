// Stand-in for Android.Content.PM.ScreenOrientation: the orientation an [Activity] fixes.
namespace Android.Content.PM
{
    public enum ScreenOrientation
    {
        Unspecified = -1,
        Landscape = 0,
        Portrait = 1
    }
}
