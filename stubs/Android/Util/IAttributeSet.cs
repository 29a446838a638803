// Stand-in for Android.Util.IAttributeSet: the attributes of a view's element in a layout file.
using System.Collections.Generic;

namespace Android.Util
{
    public interface IAttributeSet
    {
        /// <summary>
        /// Only name lookup here; Android's IAttributeSet also reads attributes by index.
        /// </summary>
        string GetAttributeValue(string namespaceUri, string name);
    }

    internal class AttributeSet : IAttributeSet
    {
        readonly Dictionary<(string, string), string> values = new Dictionary<(string, string), string>();

        internal void Add(string namespaceUri, string name, string value)
        {
            values[(namespaceUri, name)] = value;
        }

        public string GetAttributeValue(string namespaceUri, string name)
        {
            string value;
            return values.TryGetValue((namespaceUri ?? "", name), out value) ? value : null;
        }
    }
}
