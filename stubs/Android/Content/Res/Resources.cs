// Stand-in for Android.Content.Res.Resources: the app's resources, found by reflection over its Resource class.
using Android.App;
using Android.Graphics.Drawables;

namespace Android.Content.Res
{
    public partial class Resources : Java.Lang.Object
    {
        internal static readonly Resources Instance = new Resources();

        /// <summary>
        /// Each read builds a new Configuration in which only Orientation is set.
        /// </summary>
        public Configuration Configuration => new Configuration { Orientation = ActivityStack.CurrentOrientation };

        public int GetIdentifier(string name, string defType, string defPackage)
        {
            // The package argument is ignored in this stub, unlike Android, which looks the name
            // up in that package.
            return ResourceTable.Find(defType, name) ?? 0;
        }

        public Drawable GetDrawable(int id)
        {
            string name = ResourceTable.NameOf("drawable", id);
            if (name == null)
                throw new NotFoundException("Resource ID #0x" + id.ToString("x"));
            return new Drawable(name);
        }

        public partial class NotFoundException : System.Exception
        {
            public NotFoundException(string message) : base(message)
            {
            }
        }
    }
}
