// Stand-in for Zebra.Sdk.Settings.Setting: the managed peer of a Java printer setting.
using System;
using Android.Runtime;

namespace Zebra.Sdk.Settings
{
    [Register("com/zebra/sdk/settings/Setting", DoNotGenerateAcw = true)]
    public partial class Setting : Java.Lang.Object
    {
        static IntPtr java_class_handle;

        protected Setting(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        protected override IntPtr ThresholdClass => JNIEnv.FindClass("com/zebra/sdk/settings/Setting", ref java_class_handle);

        protected override Type ThresholdType => typeof(Setting);

        public string Value => Text("getValue");

        public string Type => Text("getType");

        public string Range => Text("getRange");

        public bool IsWriteOnly => JNIEnv.CallBooleanMethod(Handle, JNIEnv.GetMethodID(ThresholdClass, "isWriteOnly", "()Z"));

        string Text(string getter)
        {
            return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, JNIEnv.GetMethodID(ThresholdClass, getter, "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
        }
    }
}
