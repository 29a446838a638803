// Stand-in for Android.Runtime.JavaDictionary: converts between managed dictionaries and Java maps.
using System;
using System.Collections.Generic;
using Android.Runtime.Vm;

namespace Android.Runtime
{
    public static partial class JavaDictionary<K, V>
    {
        public static IntPtr ToLocalJniHandle(IDictionary<K, V> dictionary)
        {
            if (dictionary == null)
                return IntPtr.Zero;
            JHashMap map = new JHashMap();
            foreach (KeyValuePair<K, V> entry in dictionary)
                map.Entries[JNIEnv.ToJava(entry.Key)] = JNIEnv.ToJava(entry.Value);
            return JNIEnv.NewRef(map, false);
        }

        public static IDictionary<K, V> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle == IntPtr.Zero)
                return null;
            // Entries are copied into a detached managed Dictionary, unlike Xamarin.Android, which
            // returns a JavaDictionary wrapping the live Java map.
            Dictionary<K, V> dictionary = new Dictionary<K, V>();
            foreach (KeyValuePair<object, object> entry in ((JMap)JNIEnv.Deref(handle)).Entries)
                dictionary[(K)JNIEnv.FromJava(entry.Key, typeof(K))] = (V)JNIEnv.FromJava(entry.Value, typeof(V));
            JNIEnv.Release(handle, transfer);
            return dictionary;
        }
    }
}
