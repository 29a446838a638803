// Stand-in for Android.Runtime.JValue: one argument of a JNI call.
using System;

namespace Android.Runtime
{
    public partial struct JValue
    {
        readonly long value;

        public JValue(bool value)
        {
            this.value = value ? 1 : 0;
        }

        public JValue(IntPtr value)
        {
            this.value = (long)value;
        }

        internal bool Z => value != 0;
        internal IntPtr L => (IntPtr)value;
    }
}
