// Stand-in for Android.Graphics.Canvas: the surface a view draws itself on; the headless screen keeps no pixels.
namespace Android.Graphics
{
    public partial class Canvas : Java.Lang.Object
    {
    }
}
