// Stand-in for Android.Runtime.JavaList: converts between managed lists and Java lists.
using System;
using System.Collections.Generic;
using Android.Runtime.Vm;

namespace Android.Runtime
{
    public static partial class JavaList<T>
    {
        public static IntPtr ToLocalJniHandle(IList<T> items)
        {
            return JavaCollection.ToLocalJniHandle(items, new JArrayList());
        }

        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            return (IList<T>)JavaCollection.FromJniHandle(handle, transfer, new List<T>());
        }
    }

    public static partial class JavaSet<T>
    {
        public static IntPtr ToLocalJniHandle(ICollection<T> items)
        {
            return JavaCollection.ToLocalJniHandle(items, new JHashSet());
        }

        public static ICollection<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            return JavaCollection.FromJniHandle(handle, transfer, new HashSet<T>());
        }
    }

    static class JavaCollection
    {
        public static IntPtr ToLocalJniHandle<T>(ICollection<T> items, JCollection collection)
        {
            if (items == null)
                return IntPtr.Zero;
            foreach (T item in items)
                collection.Items.Add(JNIEnv.ToJava(item));
            return JNIEnv.NewRef(collection, false);
        }

        /// <summary>
        /// Copies the Java items into the given managed collection, so the result does not follow
        /// later changes the way Xamarin.Android's JavaList and JavaSet wrappers do.
        /// </summary>
        public static ICollection<T> FromJniHandle<T>(IntPtr handle, JniHandleOwnership transfer, ICollection<T> items)
        {
            if (handle == IntPtr.Zero)
                return null;
            foreach (object item in ((JCollection)JNIEnv.Deref(handle)).Items)
                items.Add((T)JNIEnv.FromJava(item, typeof(T)));
            JNIEnv.Release(handle, transfer);
            return items;
        }
    }
}
