// Stand-in for Android.Content.Res.Configuration: the screen orientation the app currently runs in.
namespace Android.Content.Res
{
    public enum Orientation
    {
        Undefined = 0,
        Portrait = 1,
        Landscape = 2
    }

    public partial class Configuration : Java.Lang.Object
    {
        public Orientation Orientation { get; set; }
    }
}
