// Stand-in for Android.Widget.Spinner and ArrayAdapter: a drop-down that shows one item of its adapter's list.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public interface ISpinnerAdapter
    {
        int Count { get; }

        string ItemText(int position);
    }

    public partial class ArrayAdapter<T> : Java.Lang.Object, ISpinnerAdapter
    {
        readonly IList<T> objects;

        /// <summary>
        /// The context and the item layout id are ignored in this stub; Android's ArrayAdapter
        /// inflates that layout for each item view, while here an item is only its string form.
        /// </summary>
        public ArrayAdapter(Context context, int textViewResourceId, IList<T> objects)
        {
            this.objects = objects;
        }

        public int Count => objects.Count;

        string ISpinnerAdapter.ItemText(int position) => Convert.ToString(objects[position]);
    }

    public partial class Spinner : View
    {
        ISpinnerAdapter adapter;
        int selected;

        public Spinner(Context context) : base(context)
        {
        }

        public Spinner(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public ISpinnerAdapter Adapter
        {
            get => adapter;
            set
            {
                adapter = value;
                selected = 0;
            }
        }

        public int SelectedItemPosition => adapter == null || adapter.Count == 0 ? -1 : selected;

        /// <summary>
        /// The shown item's text, as the closed drop-down displays it.
        /// </summary>
        public string SelectedItemText => SelectedItemPosition < 0 ? "" : adapter.ItemText(selected);

        public void SetSelection(int position)
        {
            if (adapter == null || position < 0 || position >= adapter.Count)
                throw new ArgumentOutOfRangeException(nameof(position));
            selected = position;
        }
    }
}
