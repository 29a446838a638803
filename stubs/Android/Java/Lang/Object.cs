// Stand-in for Java.Lang.Object of the Android runtime: the managed peer of a Java object.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Object", DoNotGenerateAcw = true)]
    public partial class Object : IJavaObject, IDisposable
    {
        static readonly Dictionary<object, WeakReference<IJavaObject>> peers = new Dictionary<object, WeakReference<IJavaObject>>(ReferenceEqualityComparer.Instance);
        static IntPtr java_class_handle;
        IntPtr handle;

        /// <summary>
        /// This leaves Handle zero with no Java peer, while the Android runtime's constructor
        /// creates the Java instance and binds it.
        /// </summary>
        public Object()
        {
        }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            SetHandle(handle, transfer);
        }

        public IntPtr Handle => handle;

        protected virtual IntPtr ThresholdClass => JNIEnv.FindClass("java/lang/Object", ref java_class_handle);

        protected virtual Type ThresholdType => typeof(Object);

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            if (value == IntPtr.Zero)
                return;
            handle = JNIEnv.NewGlobalRef(value);
            JNIEnv.Release(value, transfer);
            lock (peers)
                peers[JNIEnv.Deref(handle)] = new WeakReference<IJavaObject>(this);
        }

        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            return (T)GetObject(handle, transfer, typeof(T));
        }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            return (T)GetObject(handle, transfer, typeof(T));
        }

        public static IJavaObject GetObject(IntPtr handle, JniHandleOwnership transfer, Type type)
        {
            if (handle == IntPtr.Zero)
                return null;
            IJavaObject peer = null;
            lock (peers)
            {
                if (peers.TryGetValue(JNIEnv.Deref(handle), out WeakReference<IJavaObject> weak))
                    weak.TryGetTarget(out peer);
            }
            if (peer != null)
            {
                JNIEnv.Release(handle, transfer);
                if (!type.IsInstanceOfType(peer))
                    throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.", peer.GetType(), type));
                return peer;
            }
            if (type.IsInterface)
                type = type.Assembly.GetType(type.FullName + "Invoker", true);
            else if (type.GetCustomAttribute<RegisterAttribute>(false) is RegisterAttribute r)
            {
                IntPtr jclass = JNIEnv.FindClass(r.Name);
                bool instance = JNIEnv.IsInstanceOf(handle, jclass);
                JNIEnv.DeleteGlobalRef(jclass);
                if (!instance)
                    throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance(handle), r.Name.Replace('/', '.')));
            }
            try
            {
                return (IJavaObject)Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { handle, transfer }, null);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Throw(e.InnerException);
                throw;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // This stub has no finalizer, so a peer that is never disposed never calls
            // DeleteGlobalRef. The Android runtime's Object is finalized.
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (handle == IntPtr.Zero)
                return;
            lock (peers)
            {
                object target = JNIEnv.Deref(handle);
                if (peers.TryGetValue(target, out WeakReference<IJavaObject> weak) && weak.TryGetTarget(out IJavaObject peer) && peer == this)
                    peers.Remove(target);
            }
            JNIEnv.DeleteGlobalRef(handle);
            handle = IntPtr.Zero;
        }
    }
}
