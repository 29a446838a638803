// Stand-in for Android.Views.View and ViewGroup: the nodes of the screen's view tree.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Util;

namespace Android.Views
{
    public partial class View : Java.Lang.Object
    {
        public const int NoId = -1;
        static View focused;
        /// <summary>
        /// One token is shared by every view and is never null, whereas Android gives each window
        /// its own token and null for a detached view.
        /// </summary>
        static readonly IBinder windowToken = new Binder();

        public View(Context context)
        {
            Context = context;
            Id = NoId;
        }

        public View(Context context, IAttributeSet attrs) : this(context)
        {
        }

        public event EventHandler Click;

        public Context Context { get; private set; }
        public int Id { get; set; }
        public ViewStates Visibility { get; set; }
        public bool Selected { get; set; }
        public bool Focusable { get; set; }
        public bool VerticalScrollBarEnabled { get; set; }
        public string ContentDescription { get; set; }
        public ViewGroup.LayoutParams LayoutParameters { get; set; }
        public Drawable Background { get; set; }
        public int Width { get; private set; }
        public int Height { get; private set; }
        public Resources Resources => Context.Resources;
        public IBinder WindowToken => windowToken;
        public bool HasFocus => focused == this;
        internal Color? BackgroundColor { get; private set; }
        internal ViewGroup ParentGroup { get; set; }
        internal bool Clickable => Click != null;

        public virtual bool PerformClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
            return Click != null;
        }

        /// <summary>
        /// Always succeeds and ignores Focusable and Visibility, unlike Android, which returns
        /// false for a view that cannot take focus; one static field holds the single focused view.
        /// </summary>
        public bool RequestFocus()
        {
            focused = this;
            return true;
        }

        /// <summary>
        /// Leaves Background null instead of installing a ColorDrawable as Android does; the color
        /// is kept only in BackgroundColor.
        /// </summary>
        public virtual void SetBackgroundColor(Color color)
        {
            BackgroundColor = color;
            Background = null;
        }

        public void SetBackgroundResource(int resid)
        {
            Background = Resources.GetDrawable(resid);
        }

        /// <summary>
        /// Padding is ignored, while Android stores it and uses it in measuring and drawing.
        /// </summary>
        public virtual void SetPadding(int left, int top, int right, int bottom)
        {
        }

        public void Layout(int l, int t, int r, int b)
        {
            bool changed = r - l != Width || b - t != Height;
            Width = r - l;
            Height = b - t;
            OnLayout(changed, l, t, r, b);
        }

        protected virtual void OnLayout(bool changed, int left, int top, int right, int bottom)
        {
        }

        public virtual void Draw(Canvas canvas)
        {
            OnDraw(canvas);
        }

        protected virtual void OnDraw(Canvas canvas)
        {
        }

        public View FindViewById(int id)
        {
            return FindViewTraversal(id);
        }

        public T FindViewById<T>(int id) where T : View
        {
            return (T)FindViewTraversal(id);
        }

        internal virtual View FindViewTraversal(int id)
        {
            return id == Id ? this : null;
        }

        public partial class FocusChangeEventArgs : EventArgs
        {
        }
    }

    public partial class ViewGroup : View
    {
        readonly List<View> children = new List<View>();

        public ViewGroup(Context context) : base(context)
        {
        }

        public ViewGroup(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public int ChildCount => children.Count;

        public View GetChildAt(int index)
        {
            return index >= 0 && index < children.Count ? children[index] : null;
        }

        public virtual void AddView(View child)
        {
            AddView(child, -1);
        }

        public virtual void AddView(View child, int index)
        {
            // Throws InvalidOperationException where Android throws
            // Java.Lang.IllegalStateException.
            if (child.ParentGroup != null)
                throw new InvalidOperationException("The specified child already has a parent.");
            child.ParentGroup = this;
            if (index < 0 || index > children.Count)
                children.Add(child);
            else
                children.Insert(index, child);
        }

        public virtual void AddView(View child, LayoutParams @params)
        {
            child.LayoutParameters = @params;
            AddView(child);
        }

        public virtual void RemoveView(View view)
        {
            if (children.Remove(view))
                view.ParentGroup = null;
        }

        public virtual void RemoveAllViews()
        {
            foreach (View child in children)
                child.ParentGroup = null;
            children.Clear();
        }

        public override void Draw(Canvas canvas)
        {
            OnDraw(canvas);
            foreach (View child in children.ToArray())
                if (child.Visibility == ViewStates.Visible)
                    child.Draw(canvas);
        }

        internal override View FindViewTraversal(int id)
        {
            if (id == Id)
                return this;
            foreach (View child in children)
            {
                View found = child.FindViewTraversal(id);
                if (found != null)
                    return found;
            }
            return null;
        }

        public partial class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1;
            public const int WrapContent = -2;

            public LayoutParams(int width, int height)
            {
                Width = width;
                Height = height;
            }

            public int Width { get; set; }
            public int Height { get; set; }
        }

        public partial class MarginLayoutParams : LayoutParams
        {
            public MarginLayoutParams(int width, int height) : base(width, height)
            {
            }

            public int LeftMargin { get; set; }
            public int TopMargin { get; set; }
            public int RightMargin { get; set; }
            public int BottomMargin { get; set; }

            public void SetMargins(int left, int top, int right, int bottom)
            {
                LeftMargin = left;
                TopMargin = top;
                RightMargin = right;
                BottomMargin = bottom;
            }
        }
    }
}
