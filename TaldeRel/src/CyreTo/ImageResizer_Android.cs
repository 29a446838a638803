using System.IO;
using Android.Graphics;

namespace CyreTo
{
    /// <summary>
    /// Scales a stored item picture down to the size of a product card.
    /// </summary>
    public class ImageResizer_Android
    {
        /// <summary>
        /// Returns the picture as a JPEG of the given size; bytes that do not decode as an image
        /// are returned unchanged.
        /// </summary>
        public byte[] ResizeImage(byte[] imageData, float width, float height)
        {
            Bitmap original = BitmapFactory.DecodeByteArray(imageData, 0, imageData.Length);
            if (original == null)
                return imageData;
            Bitmap resized = Bitmap.CreateScaledBitmap(original, (int)width, (int)height, false);
            using (MemoryStream ms = new MemoryStream())
            {
                resized.Compress(Bitmap.CompressFormat.Jpeg, 100, ms);
                return ms.ToArray();
            }
        }
    }
}
