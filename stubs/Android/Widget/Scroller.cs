// Stand-in for Android.Widget.Scroller: the scrolling of a text field, which the text screen does not animate.
using Android.Content;

namespace Android.Widget
{
    public partial class Scroller : Java.Lang.Object
    {
        public Scroller(Context context)
        {
        }
    }
}
