// Stand-in for Android.Graphics.BitmapFactory: decodes encoded images (PNG, JPEG, ...) with SkiaSharp.
using System;
using System.IO;
using SkiaSharp;

namespace Android.Graphics
{
    public static partial class BitmapFactory
    {
        public static Bitmap DecodeByteArray(byte[] data, int offset, int length)
        {
            // A bad offset or length throws ArgumentOutOfRangeException here, where Android throws
            // ArrayIndexOutOfBoundsException.
            return Wrap(SKBitmap.Decode(new ReadOnlySpan<byte>(data, offset, length)));
        }

        public static Bitmap DecodeFile(string pathName)
        {
            return File.Exists(pathName) ? Wrap(SKBitmap.Decode(pathName)) : null;
        }

        private static Bitmap Wrap(SKBitmap pixels)
        {
            return pixels == null ? null : new Bitmap(pixels);
        }
    }
}
