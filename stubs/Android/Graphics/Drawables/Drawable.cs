// Stand-in for Android.Graphics.Drawables.Drawable: a drawable resource, known by its resource name.
namespace Android.Graphics.Drawables
{
    public partial class Drawable : Java.Lang.Object
    {
        internal Drawable(string name)
        {
            Name = name;
        }

        internal string Name { get; private set; }
    }
}
