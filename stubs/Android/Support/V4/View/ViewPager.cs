// Stand-in for Android.Support.V4.View's ViewPager and PagerAdapter: shows one page of its adapter at a time.
using System;
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Views;

namespace Android.Support.V4.View
{
    public partial class ViewPager : ViewGroup
    {
        PagerAdapter adapter;
        Java.Lang.Object page;
        int pagePosition = -1;

        public ViewPager(Context context) : base(context)
        {
        }

        public ViewPager(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public event EventHandler<PageSelectedEventArgs> PageSelected;

        public int CurrentItem { get; private set; }

        public PagerAdapter Adapter
        {
            get { return adapter; }
            set
            {
                DropPage();
                adapter = value;
                CurrentItem = 0;
                ShowPage();
            }
        }

        /// <summary>
        /// smoothScroll is ignored and the page switches at once, where Android's ViewPager can
        /// animate the scroll.
        /// </summary>
        public void SetCurrentItem(int item, bool smoothScroll)
        {
            if (adapter == null || adapter.Count == 0)
                return;
            item = Math.Max(0, Math.Min(item, adapter.Count - 1));
            if (item == CurrentItem)
                return;
            CurrentItem = item;
            ShowPage();
            PageSelected?.Invoke(this, new PageSelectedEventArgs(item));
        }

        public IParcelable OnSaveInstanceState()
        {
            return new SavedState(CurrentItem);
        }

        public void OnRestoreInstanceState(IParcelable state)
        {
            SavedState saved = state as SavedState;
            if (saved != null)
                SetCurrentItem(saved.Position, false);
        }

        void DropPage()
        {
            if (page != null)
                adapter.DestroyItem(this, pagePosition, page);
            page = null;
            pagePosition = -1;
        }

        /// <summary>
        /// Only the current page is ever instantiated, and the previous one is destroyed first,
        /// whereas Android's ViewPager also keeps neighbouring pages alive; IsViewFromObject is
        /// never called here.
        /// </summary>
        void ShowPage()
        {
            DropPage();
            if (adapter == null || adapter.Count == 0)
                return;
            pagePosition = CurrentItem;
            page = adapter.InstantiateItem(this, CurrentItem);
        }

        sealed class SavedState : Java.Lang.Object, IParcelable
        {
            internal SavedState(int position)
            {
                Position = position;
            }

            internal int Position { get; private set; }
        }

        public partial class PageSelectedEventArgs : EventArgs
        {
            public PageSelectedEventArgs(int position)
            {
                Position = position;
            }

            public int Position { get; private set; }
        }
    }

    public abstract partial class PagerAdapter : Java.Lang.Object
    {
        public abstract int Count { get; }

        public abstract bool IsViewFromObject(Android.Views.View view, Java.Lang.Object @object);

        public virtual Java.Lang.Object InstantiateItem(ViewGroup container, int position)
        {
            throw new NotSupportedException("Required method InstantiateItem was not overridden");
        }

        public virtual void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object)
        {
            throw new NotSupportedException("Required method DestroyItem was not overridden");
        }
    }
}
