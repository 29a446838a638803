// Stand-in for Android.Support.V4.App: FragmentActivity and the support fragment classes.
using Android.OS;

namespace Android.Support.V4.App
{
    public partial class FragmentActivity : Android.App.Activity
    {
        FragmentManager supportFragmentManager;

        public FragmentManager SupportFragmentManager => supportFragmentManager ?? (supportFragmentManager = new FragmentManager(this));
    }

    public partial class DialogFragment : Android.App.DialogFragment
    {
    }

    public partial class FragmentManager : Android.App.FragmentManager
    {
        /// <summary>
        /// Unlike the support library, this manager derives from the framework FragmentManager.
        /// </summary>
        internal FragmentManager(Android.App.Activity activity) : base(activity)
        {
        }

        public new FragmentTransaction BeginTransaction()
        {
            return new FragmentTransaction(this);
        }
    }

    public partial class FragmentTransaction : Android.App.FragmentTransaction
    {
        internal FragmentTransaction(FragmentManager manager) : base(manager)
        {
        }
    }
}
