// Stand-in for Android.App.Dialog: a window shown over its activity until dismissed.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Views;

namespace Android.App
{
    public partial class Dialog : Java.Lang.Object, IDialogInterface
    {
        internal static readonly List<Dialog> Showing = new List<Dialog>();

        public Dialog(Context context)
        {
            Context = context;
            // A context that is not an activity falls back to the top activity here, whereas
            // Android will not show a dialog that has no activity window behind it.
            Owner = context as Activity ?? ActivityStack.Top;
        }

        public event EventHandler DismissEvent;

        public Context Context { get; private set; }
        public Window Window { get; } = new Window();
        public bool IsShowing => Showing.Contains(this);
        internal Activity Owner { get; private set; }
        internal string TitleText { get; set; }
        internal View Content { get; private set; }

        public virtual void SetTitle(string title)
        {
            TitleText = title;
        }

        public virtual void SetContentView(View view)
        {
            Content = view;
        }

        public virtual void Show()
        {
            if (!IsShowing)
                Showing.Add(this);
        }

        public virtual void Dismiss()
        {
            if (Showing.Remove(this))
                DismissEvent?.Invoke(this, EventArgs.Empty);
        }

        internal static void DismissAll(Activity owner)
        {
            foreach (Dialog dialog in Showing.Where(d => d.Owner == owner).ToList())
                dialog.Dismiss();
        }
    }
}
