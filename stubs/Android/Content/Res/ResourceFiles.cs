// Host plumbing of the stand-ins: reads the app's resource XML files, copied beside it under Resources/.
using System;
using System.IO;
using System.Xml.Linq;

namespace Android.Content.Res
{
    internal static class ResourceFiles
    {
        internal const string AndroidNs = "http://schemas.android.com/apk/res/android";

        internal static XElement Load(string kind, int id)
        {
            string name = ResourceTable.NameOf(kind, id);
            if (name == null)
                throw new Resources.NotFoundException("Resource ID #0x" + id.ToString("x"));
            string file = Path.Combine("Resources", kind, name + ".xml");
            string path = Path.Combine(Path.GetDirectoryName(ResourceTable.App.Location), file);
            if (!File.Exists(path))
                path = Path.Combine(AppContext.BaseDirectory, file);
            if (!File.Exists(path))
                throw new Resources.NotFoundException("No " + kind + " file " + path);
            return XDocument.Load(path).Root;
        }

        internal static string Attr(XElement element, string name)
        {
            return element.Attribute(XName.Get(name, AndroidNs))?.Value;
        }

        internal static int IdOf(string reference)
        {
            return ResourceTable.IdFor(reference.Substring(reference.IndexOf('/') + 1));
        }
    }
}
