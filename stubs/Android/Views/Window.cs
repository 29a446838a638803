// Stand-in for Android.Views.Window: the window of an activity or a dialog.
namespace Android.Views
{
    public partial class Window : Java.Lang.Object
    {
        public void SetSoftInputMode(SoftInput mode)
        {
        }
    }
}
