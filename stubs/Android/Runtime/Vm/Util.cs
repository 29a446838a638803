// Java-side java.util maps, lists and sets of the in-process Java table; elements are Java-side objects.
using System.Collections.Generic;

namespace Android.Runtime.Vm
{
    [JavaClass("java/util/Map")]
    public interface JMap
    {
        IDictionary<object, object> Entries { get; }
    }

    [JavaClass("java/util/HashMap")]
    public class JHashMap : JMap
    {
        /// <summary>
        /// A null key throws ArgumentNullException here, whereas java.util.HashMap accepts one null
        /// key.
        /// </summary>
        public IDictionary<object, object> Entries { get; } = new Dictionary<object, object>();
    }

    [JavaClass("java/util/Collection")]
    public interface JCollection
    {
        ICollection<object> Items { get; }
    }

    [JavaClass("java/util/List")]
    public interface JList : JCollection
    {
    }

    [JavaClass("java/util/ArrayList")]
    public class JArrayList : JList
    {
        public ICollection<object> Items { get; } = new List<object>();
    }

    [JavaClass("java/util/Set")]
    public interface JSet : JCollection
    {
    }

    [JavaClass("java/util/HashSet")]
    public class JHashSet : JSet
    {
        public ICollection<object> Items { get; } = new HashSet<object>();
    }
}
