// Stand-in for Android.Content.Context's telephony service.
using Android.Telephony;

namespace Android.Content
{
    public abstract partial class Context
    {
        public const string TelephonyService = "phone";
    }

    public partial class ContextWrapper
    {
        public override Java.Lang.Object GetSystemService(string name)
        {
            return name == TelephonyService ? new TelephonyManager() : base.GetSystemService(name);
        }
    }
}
