// Stand-in for Android.Widget.Toast: a short message the host shows once.
using System.Collections.Generic;
using Android.Content;

namespace Android.Widget
{
    public enum ToastLength
    {
        Short = 0,
        Long = 1
    }

    public partial class Toast : Java.Lang.Object
    {
        internal static readonly List<string> Shown = new List<string>();
        string text;

        /// <summary>
        /// Duration is ignored here; Android times the toast by it.
        /// </summary>
        public static Toast MakeText(Context context, string text, ToastLength duration)
        {
            return new Toast { text = text };
        }

        public void Show()
        {
            lock (Shown)
                Shown.Add(text);
        }
    }
}
