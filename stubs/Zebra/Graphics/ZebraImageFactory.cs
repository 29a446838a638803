// Stand-in for the printer SDK's images (Zebra.Sdk.Graphics): a bitmap turned into ZPL graphic data.
using System.Text;
using Android.Graphics;

namespace Zebra.Sdk.Graphics
{
    public interface IZebraImageI
    {
        int Width { get; }

        int Height { get; }
    }

    public static class ZebraImageFactory
    {
        public static IZebraImageI GetImage(string fullPath)
        {
            return new ZebraImage(BitmapFactory.DecodeFile(fullPath) ?? throw new Java.IO.IOException("Cannot read the image " + fullPath));
        }

        public static IZebraImageI GetImage(Bitmap bitmap)
        {
            return new ZebraImage(bitmap);
        }
    }

    internal class ZebraImage : IZebraImageI
    {
        private readonly Bitmap bitmap;

        internal ZebraImage(Bitmap bitmap)
        {
            this.bitmap = bitmap;
        }

        public int Width => bitmap.Width;

        public int Height => bitmap.Height;

        // "total,total,bytesPerRow,hex" (or without the repeated total for ~DG) of the image scaled
        // to width x height, one bit per dot, set for a dark opaque pixel.
        internal string GraphicData(int width, int height, bool fieldCount = true)
        {
            int bytesPerRow = (width + 7) / 8;
            StringBuilder hex = new StringBuilder(bytesPerRow * height * 2);
            for (int y = 0; y < height; y++)
            {
                for (int b = 0; b < bytesPerRow; b++)
                {
                    int bits = 0;
                    for (int k = 0; k < 8; k++)
                    {
                        int x = b * 8 + k;
                        bits = (bits << 1) | (x < width && IsDark(bitmap.GetPixel(x * Width / width, y * Height / height)) ? 1 : 0);
                    }
                    hex.Append(bits.ToString("X2"));
                }
            }
            int total = bytesPerRow * height;
            return total + "," + (fieldCount ? total + "," : "") + bytesPerRow + "," + hex;
        }

        private static bool IsDark(int argb)
        {
            int alpha = (argb >> 24) & 0xFF;
            int luminance = (299 * ((argb >> 16) & 0xFF) + 587 * ((argb >> 8) & 0xFF) + 114 * (argb & 0xFF)) / 1000;
            return alpha >= 128 && luminance < 128;
        }
    }
}
