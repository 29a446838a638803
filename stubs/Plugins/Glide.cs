// Stand-in for Glide (Com.Bumptech.Glide): decodes an image into an ImageView, or shows the placeholder when there is none.
using System;
using System.Runtime.CompilerServices;
using Android.Content;
using Android.Graphics;
using Android.Widget;

namespace Com.Bumptech.Glide
{
    public class Glide
    {
        private static readonly Glide instance = new Glide();
        private readonly ConditionalWeakTable<ImageView, DrawableTypeRequest> requests = new ConditionalWeakTable<ImageView, DrawableTypeRequest>();

        public static Glide Get(Context context)
        {
            return instance;
        }

        public static RequestManager With(Context context)
        {
            return new RequestManager(instance);
        }

        public static void Clear(ImageView view)
        {
            DrawableTypeRequest request;
            if (instance.requests.TryGetValue(view, out request))
            {
                instance.requests.Remove(view);
                request.ShowPlaceholder(view);
            }
        }

        /// <summary>
        /// Does nothing in this stub; Glide's ClearMemory empties its memory caches.
        /// </summary>
        public void ClearMemory()
        {
        }

        internal void Track(ImageView view, DrawableTypeRequest request)
        {
            requests.AddOrUpdate(view, request);
        }

        internal Bitmap Decode(byte[] data)
        {
            if (data == null || data.Length == 0)
            {
                return null;
            }
            try
            {
                return BitmapFactory.DecodeByteArray(data, 0, data.Length);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }

    public class RequestManager
    {
        private readonly Glide glide;

        internal RequestManager(Glide glide)
        {
            this.glide = glide;
        }

        public DrawableTypeRequest Load(byte[] model)
        {
            return new DrawableTypeRequest(glide, model);
        }
    }

    public class DrawableTypeRequest
    {
        private readonly Glide glide;
        private readonly byte[] model;
        private int placeholderId;

        internal DrawableTypeRequest(Glide glide, byte[] model)
        {
            this.glide = glide;
            this.model = model;
        }

        public DrawableTypeRequest Placeholder(int resourceId)
        {
            placeholderId = resourceId;
            return this;
        }

        public void Into(ImageView view)
        {
            glide.Track(view, this);
            // Decodes at once on the calling thread in this stub; Glide loads and decodes off the
            // main thread and sets the image later.
            Bitmap bitmap = glide.Decode(model);
            if (bitmap != null)
            {
                view.SetImageBitmap(bitmap);
            }
            else
            {
                ShowPlaceholder(view);
            }
        }

        internal void ShowPlaceholder(ImageView view)
        {
            if (placeholderId != 0)
            {
                view.SetImageResource(placeholderId);
            }
            else
            {
                view.SetImageBitmap(null);
            }
        }
    }
}
