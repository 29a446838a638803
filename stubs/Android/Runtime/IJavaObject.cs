// Stand-in for Android.Runtime.IJavaObject: a managed object backed by a Java object handle.
using System;

namespace Android.Runtime
{
    public partial interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }
}
