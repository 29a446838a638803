// Stand-in for Android.Runtime.JNIEnv: JNI references and strings over an in-process table of Java objects.
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
    public static partial class JNIEnv
    {
        static readonly object gate = new object();
        static readonly Dictionary<IntPtr, (object Target, bool Global)> refs = new Dictionary<IntPtr, (object Target, bool Global)>();
        static long lastRef;

        internal static IntPtr NewRef(object target, bool global)
        {
            if (target == null)
                return IntPtr.Zero;
            lock (gate)
            {
                // Handles are consecutive numbers from 1 and are never reused, and local ones stay
                // valid until deleted, whereas JNI frees local references when the native call
                // returns.
                IntPtr handle = (IntPtr)(++lastRef);
                refs.Add(handle, (target, global));
                return handle;
            }
        }

        internal static object Deref(IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                return null;
            lock (gate)
            {
                if (refs.TryGetValue(handle, out var r))
                    return r.Target;
            }
            throw new ArgumentException(string.Format("JNI reference 0x{0:x} is not valid.", (long)handle), nameof(handle));
        }

        static void DeleteRef(IntPtr handle, bool global)
        {
            if (handle == IntPtr.Zero)
                return;
            lock (gate)
            {
                if (!refs.TryGetValue(handle, out var r) || r.Global != global)
                    throw new ArgumentException(string.Format("0x{0:x} is not a {1} JNI reference.", (long)handle, global ? "global" : "local"), nameof(handle));
                refs.Remove(handle);
            }
        }

        internal static void Release(IntPtr handle, JniHandleOwnership transfer)
        {
            if (transfer == JniHandleOwnership.TransferLocalRef)
                DeleteLocalRef(handle);
            else if (transfer == JniHandleOwnership.TransferGlobalRef)
                DeleteGlobalRef(handle);
        }

        public static IntPtr NewGlobalRef(IntPtr jobject)
        {
            return NewRef(Deref(jobject), true);
        }

        public static void DeleteGlobalRef(IntPtr jobject)
        {
            DeleteRef(jobject, true);
        }

        public static void DeleteLocalRef(IntPtr jobject)
        {
            DeleteRef(jobject, false);
        }

        public static IntPtr NewString(string text)
        {
            return NewRef(text, false);
        }

        public static string GetString(IntPtr value, JniHandleOwnership transfer)
        {
            if (value == IntPtr.Zero)
                return null;
            string text = (string)Deref(value);
            Release(value, transfer);
            return text;
        }

        /// <summary>
        /// Only null, strings and peers convert here, and numbers or other values throw
        /// NotSupportedException, whereas Xamarin.Android wraps them in Java objects such as
        /// java.lang.Integer.
        /// </summary>
        internal static object ToJava(object value)
        {
            switch (value)
            {
                case null:
                case string _:
                    return value;
                case IJavaObject peer:
                    return Deref(peer.Handle);
                default:
                    throw new NotSupportedException("No Java form for " + value.GetType());
            }
        }

        internal static object FromJava(object value, Type type)
        {
            if (value == null || type == typeof(string))
                return value;
            return Java.Lang.Object.GetObject(NewRef(value, false), JniHandleOwnership.TransferLocalRef, type);
        }
    }
}
