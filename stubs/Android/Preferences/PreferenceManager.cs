// Stand-in for Android.Preferences.PreferenceManager: the app's default preferences.
using Android.Content;

namespace Android.Preferences
{
    public partial class PreferenceManager : Java.Lang.Object
    {
        public static ISharedPreferences GetDefaultSharedPreferences(Context context)
        {
            return SharedPreferences.Named("default");
        }
    }
}
