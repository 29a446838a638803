// Stand-in for the view enums of Android.Views: visibility, gravity and the soft-input mode.
using System;

namespace Android.Views
{
    public enum ViewStates
    {
        Visible = 0,
        Invisible = 4,
        Gone = 8
    }

    [Flags]
    public enum GravityFlags
    {
        Center = 17
    }

    [Flags]
    public enum SoftInput
    {
        AdjustResize = 16
    }
}
