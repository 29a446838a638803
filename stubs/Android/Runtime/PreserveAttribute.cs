// Stand-in for Android.Runtime.PreserveAttribute: keeps members from the linker (no linker here).
using System;

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.All)]
    public sealed partial class PreserveAttribute : Attribute
    {
        public bool AllMembers { get; set; }
    }
}
