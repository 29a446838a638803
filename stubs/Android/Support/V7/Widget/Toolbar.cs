// Stand-in for Android.Support.V7.Widget's Toolbar and CardView.
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Android.Support.V7.Widget
{
    public partial class Toolbar : ViewGroup
    {
        public Toolbar(Context context) : base(context)
        {
        }

        public Toolbar(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public IMenu Menu => ToolbarMenu;
        internal Menu ToolbarMenu => toolbarMenu ?? (toolbarMenu = new Menu());
        internal Android.App.Activity Host { get; set; }
        Menu toolbarMenu;

        public void InflateMenu(int resId)
        {
            new MenuInflater(Context).Inflate(resId, ToolbarMenu);
        }
    }

    public partial class CardView : FrameLayout
    {
        public CardView(Context context) : base(context)
        {
        }

        public CardView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        internal int? CardColor { get; private set; }

        /// <summary>
        /// Only stores the color, and unlike Android's CardView no background is changed or drawn.
        /// </summary>
        public void SetCardBackgroundColor(int color)
        {
            CardColor = color;
        }
    }
}
