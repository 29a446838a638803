// Stand-in for Android.Content.IDialogInterface and DialogClickEventArgs: a dialog and the button pressed on it.
using System;

namespace Android.Content
{
    public interface IDialogInterface
    {
        void Dismiss();
    }

    public partial class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which)
        {
            Which = which;
        }

        public int Which { get; private set; }
    }
}
