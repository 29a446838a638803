// Stand-in for Java.Lang.Throwable: a Java exception raised into managed code.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Throwable", DoNotGenerateAcw = true)]
    public partial class Throwable : System.Exception, IJavaObject
    {
        IntPtr handle;

        /// <summary>
        /// This creates no Java object, so Handle stays zero, while Android's constructor creates
        /// one.
        /// </summary>
        public Throwable(string message) : base(message)
        {
        }

        protected Throwable(IntPtr javaReference, JniHandleOwnership transfer) : base(((System.Exception)JNIEnv.Deref(javaReference)).Message)
        {
            handle = JNIEnv.NewGlobalRef(javaReference);
            JNIEnv.Release(javaReference, transfer);
        }

        public IntPtr Handle => handle;

        public void Dispose()
        {
            JNIEnv.DeleteGlobalRef(handle);
            handle = IntPtr.Zero;
        }
    }
}
