// Stand-in for Android.Widget.SearchView: a query field that reports each change and a tap on its search button.
using System;
using Android.Content;
using Android.Util;

namespace Android.Widget
{
    public partial class SearchView : LinearLayout
    {
        string query = "";

        public SearchView(Context context) : base(context)
        {
            Focusable = true;
        }

        public SearchView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Focusable = true;
        }

        public event EventHandler<QueryTextChangeEventArgs> QueryTextChange;
        public event EventHandler SearchClick;

        public string Query => query;

        /// <summary>
        /// The submit argument is ignored in this stub; Android's SearchView submits a non-empty
        /// query when it is true.
        /// </summary>
        public void SetQuery(string query, bool submit)
        {
            query = query ?? "";
            if (query == this.query)
                return;
            this.query = query;
            QueryTextChange?.Invoke(this, new QueryTextChangeEventArgs(query));
        }

        public override bool PerformClick()
        {
            SearchClick?.Invoke(this, EventArgs.Empty);
            return base.PerformClick() || SearchClick != null;
        }

        public partial class QueryTextChangeEventArgs : EventArgs
        {
            public QueryTextChangeEventArgs(string newText)
            {
                NewText = newText;
            }

            public string NewText { get; private set; }
        }
    }
}
