// Stand-in for Android.Widget.ImageView: shows a bitmap or a drawable resource, optionally tinted.
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public partial class ImageView : View
    {
        public ImageView(Context context) : base(context)
        {
        }

        public ImageView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        internal Color? ColorFilter { get; private set; }
        internal Bitmap Bitmap { get; private set; }
        internal string ResourceName { get; private set; }

        public void SetColorFilter(Color color)
        {
            ColorFilter = color;
        }

        /// <summary>
        /// The scale type is ignored in this stub; Android's ImageView stores it and scales the
        /// drawable by it when drawing.
        /// </summary>
        public void SetScaleType(ScaleType scaleType)
        {
        }

        public void SetImageBitmap(Bitmap bm)
        {
            Bitmap = bm;
            ResourceName = null;
        }

        public void SetImageResource(int resId)
        {
            Bitmap = null;
            ResourceName = ResourceTable.NameOf("drawable", resId) ?? "#" + resId;
        }

        public sealed partial class ScaleType : Java.Lang.Object
        {
            public static readonly ScaleType Center = new ScaleType();
        }
    }
}
