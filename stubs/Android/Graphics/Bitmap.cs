// Stand-in for Android.Graphics.Bitmap: an image whose pixels are a SkiaSharp bitmap.
using SkiaSharp;

namespace Android.Graphics
{
    public sealed partial class Bitmap : Java.Lang.Object
    {
        internal Bitmap(SKBitmap pixels)
        {
            Pixels = pixels;
        }

        internal SKBitmap Pixels { get; }

        public int Width => Pixels.Width;

        public int Height => Pixels.Height;

        public int GetPixel(int x, int y)
        {
            return (int)(uint)Pixels.GetPixel(x, y);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Disposing frees the pixels at once, whereas Android's Dispose only drops the
                // Java reference.
                Pixels.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
