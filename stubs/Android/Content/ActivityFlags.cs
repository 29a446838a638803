// Stand-in for Android.Content.ActivityFlags: how a started activity joins the back stack.
using System;

namespace Android.Content
{
    [Flags]
    public enum ActivityFlags
    {
        SingleTop = 0x20000000,
        ClearTop = 0x04000000
    }
}
