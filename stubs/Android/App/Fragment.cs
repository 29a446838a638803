// Stand-in for Android.App's Fragment, DialogFragment, FragmentManager and FragmentTransaction.
using System;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Views;

namespace Android.App
{
    public enum DialogFragmentStyle
    {
        NoFrame = 2
    }

    public partial class Fragment : Java.Lang.Object
    {
        public Activity Activity { get; internal set; }
        public Bundle Arguments { get; set; }
        public Resources Resources => Activity.Resources;
        public View View { get; internal set; }

        public virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return null;
        }

        public virtual void OnDestroyView()
        {
        }
    }

    public partial class DialogFragment : Fragment
    {
        public Dialog Dialog { get; private set; }

        /// <summary>
        /// The style and theme are ignored in this stub; Android applies them to the dialog it
        /// creates.
        /// </summary>
        public void SetStyle(DialogFragmentStyle style, int theme)
        {
        }

        public virtual Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            return new Dialog(Activity);
        }

        /// <summary>
        /// OnCreate, OnCreateDialog and OnCreateView all run at once, inside this call, whereas
        /// Android commits a transaction and runs them later.
        /// </summary>
        public void Show(FragmentManager manager, string tag)
        {
            Activity = manager.Activity;
            OnCreate(null);
            Dialog = OnCreateDialog(null);
            Dialog.DismissEvent += (sender, e) => Closed();
            View = OnCreateView(LayoutInflater.From(Activity), null, null);
            if (View != null)
                Dialog.SetContentView(View);
            Dialog.Show();
        }

        public int Show(FragmentTransaction transaction, string tag)
        {
            Show(transaction.Manager, tag);
            return transaction.Commit();
        }

        public virtual void Dismiss()
        {
            Dialog?.Dismiss();
        }

        public virtual void OnDismiss(IDialogInterface dialog)
        {
        }

        void Closed()
        {
            OnDismiss(Dialog);
            OnDestroyView();
            View = null;
        }
    }

    public partial class FragmentManager : Java.Lang.Object
    {
        internal FragmentManager(Activity activity)
        {
            Activity = activity;
        }

        internal Activity Activity { get; private set; }

        public virtual FragmentTransaction BeginTransaction()
        {
            return new FragmentTransaction(this);
        }
    }

    public partial class FragmentTransaction : Java.Lang.Object
    {
        static int commits;

        internal FragmentTransaction(FragmentManager manager)
        {
            Manager = manager;
        }

        internal FragmentManager Manager { get; private set; }

        /// <summary>
        /// Nothing is applied here; each call only returns the next number of a count shared by all
        /// transactions, whereas Android returns the back-stack id, or a negative number when the
        /// transaction was not added to the back stack.
        /// </summary>
        public int Commit()
        {
            return ++commits;
        }
    }
}
