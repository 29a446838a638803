// Stand-in for Zebra.Sdk.Settings.SettingsException: a printer setting that cannot be read or written.
using System;
using Android.Runtime;

namespace Zebra.Sdk.Settings
{
    [Register("com/zebra/sdk/settings/SettingsException", DoNotGenerateAcw = true)]
    public partial class SettingsException : Java.Lang.Exception
    {
        protected SettingsException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
