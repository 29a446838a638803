// Stand-in for Android.Views.LayoutInflater: builds views from the app's layout XML files.
using System;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Util;

namespace Android.Views
{
    public partial class LayoutInflater : Java.Lang.Object
    {
        readonly Context context;

        LayoutInflater(Context context)
        {
            this.context = context;
        }

        public static LayoutInflater From(Context context)
        {
            return new LayoutInflater(context);
        }

        public View Inflate(int resource, ViewGroup root)
        {
            return Inflate(resource, root, root != null);
        }

        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            View view = Create(ResourceFiles.Load("layout", resource));
            if (root == null || !attachToRoot)
                return view;
            root.AddView(view);
            return root;
        }

        View Create(XElement element)
        {
            Type type = ViewType(element.Name.LocalName);
            if (type == null)
                throw new InflateException("Binary XML file: Error inflating class " + element.Name.LocalName);
            AttributeSet attrs = new AttributeSet();
            foreach (XAttribute attribute in element.Attributes())
                attrs.Add(attribute.Name.NamespaceName, attribute.Name.LocalName, attribute.Value);
            View view = (View)Activator.CreateInstance(type, context, attrs);
            string id = ResourceFiles.Attr(element, "id");
            if (id != null)
                view.Id = ResourceFiles.IdOf(id);
            switch (ResourceFiles.Attr(element, "visibility"))
            {
                case "invisible":
                    view.Visibility = ViewStates.Invisible;
                    break;
                case "gone":
                    view.Visibility = ViewStates.Gone;
                    break;
            }
            view.ContentDescription = ResourceFiles.Attr(element, "contentDescription");
            ViewGroup group = view as ViewGroup;
            foreach (XElement child in element.Elements())
            {
                if (group == null)
                    throw new InflateException(element.Name.LocalName + " cannot hold child views");
                group.AddView(Create(child));
            }
            return view;
        }

        /// <summary>
        /// A bare tag is looked up only in Android.Widget, so tags such as View fail here though
        /// Android also searches android.view; dotted tags must name a type in this assembly.
        /// </summary>
        static Type ViewType(string tag)
        {
            Assembly platform = typeof(View).Assembly;
            if (!tag.Contains('.'))
                return platform.GetType("Android.Widget." + tag);
            return platform.GetType(string.Join(".", tag.Split('.').Select(p => char.ToUpperInvariant(p[0]) + p.Substring(1))));
        }
    }

    public partial class InflateException : Exception
    {
        public InflateException(string message) : base(message)
        {
        }
    }
}
