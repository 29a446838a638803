// Stand-in for Android.Support.V7.Widget.RecyclerView: a list that binds every position of its adapter into a view holder.
using System.Collections.Generic;
using Android.Content;
using Android.Util;
using Android.Views;

namespace Android.Support.V7.Widget
{
    public partial class RecyclerView : ViewGroup
    {
        Adapter adapter;
        LayoutManager layout;
        readonly List<ViewHolder> holders = new List<ViewHolder>();

        public RecyclerView(Context context) : base(context)
        {
        }

        public RecyclerView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public void SetAdapter(Adapter adapter)
        {
            Recycle();
            this.adapter?.Attached.Remove(this);
            this.adapter = adapter;
            adapter?.Attached.Add(this);
            Populate();
        }

        public void SetLayoutManager(LayoutManager layout)
        {
            this.layout = layout;
            Populate();
        }

        void Recycle()
        {
            foreach (ViewHolder holder in holders)
            {
                adapter.OnViewRecycled(holder);
                holder.Position = -1;
            }
            holders.Clear();
            RemoveAllViews();
        }

        /// <summary>
        /// Creates and binds one holder per position, all at once and with view type 0, and never
        /// reuses them, whereas Android's RecyclerView binds only visible positions and recycles
        /// holders.
        /// </summary>
        void Populate()
        {
            if (adapter == null || layout == null || holders.Count > 0)
                return;
            for (int position = 0; position < adapter.ItemCount; position++)
            {
                ViewHolder holder = adapter.OnCreateViewHolder(this, 0);
                holder.Position = position;
                adapter.OnBindViewHolder(holder, position);
                holders.Add(holder);
                AddView(holder.ItemView);
            }
        }

        void Rebind(int position)
        {
            if (position >= 0 && position < holders.Count)
                adapter.OnBindViewHolder(holders[position], position);
        }

        public abstract partial class Adapter : Java.Lang.Object
        {
            internal readonly List<RecyclerView> Attached = new List<RecyclerView>();

            public abstract int ItemCount { get; }

            public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);

            public abstract void OnBindViewHolder(ViewHolder holder, int position);

            public virtual void OnViewRecycled(Java.Lang.Object holder)
            {
            }

            public void NotifyItemChanged(int position)
            {
                foreach (RecyclerView view in Attached.ToArray())
                    view.Rebind(position);
            }
        }

        public abstract partial class ViewHolder : Java.Lang.Object
        {
            protected ViewHolder(View itemView)
            {
                ItemView = itemView;
                Position = -1;
            }

            public View ItemView { get; private set; }
            public int Position { get; internal set; }
        }

        public abstract partial class LayoutManager : Java.Lang.Object
        {
        }
    }

    public partial class GridLayoutManager : RecyclerView.LayoutManager
    {
        /// <summary>
        /// context and spanCount are ignored; this manager only has to be set for items to appear.
        /// </summary>
        public GridLayoutManager(Context context, int spanCount)
        {
        }
    }
}
