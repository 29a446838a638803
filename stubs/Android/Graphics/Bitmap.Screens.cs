// Stand-in for Android.Graphics.Bitmap's scaling and encoding: SkiaSharp resizes and encodes the pixels.
using System.IO;
using SkiaSharp;

namespace Android.Graphics
{
    public sealed partial class Bitmap
    {
        public static Bitmap CreateScaledBitmap(Bitmap src, int dstWidth, int dstHeight, bool filter)
        {
            SKSamplingOptions sampling = filter ? new SKSamplingOptions(SKFilterMode.Linear) : new SKSamplingOptions(SKFilterMode.Nearest);
            return new Bitmap(src.Pixels.Resize(new SKImageInfo(dstWidth, dstHeight), sampling));
        }

        public bool Compress(CompressFormat format, int quality, Stream stream)
        {
            using (SKData data = Pixels.Encode(format.Format, quality))
            {
                if (data == null)
                    return false;
                data.SaveTo(stream);
                return true;
            }
        }

        public sealed partial class CompressFormat : Java.Lang.Object
        {
            /// <summary>
            /// Only Jpeg and Png exist here; Android also offers Webp.
            /// </summary>
            public static readonly CompressFormat Jpeg = new CompressFormat(SKEncodedImageFormat.Jpeg);
            public static readonly CompressFormat Png = new CompressFormat(SKEncodedImageFormat.Png);

            CompressFormat(SKEncodedImageFormat format)
            {
                Format = format;
            }

            internal SKEncodedImageFormat Format { get; }
        }
    }
}
