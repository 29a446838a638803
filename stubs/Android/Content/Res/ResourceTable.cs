// Host plumbing of the stand-ins: maps the app's resource names to the constants of its Resource class and back.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Android.Content.Res
{
    internal static class ResourceTable
    {
        static Assembly app;
        static Type resource;
        static readonly Dictionary<string, Dictionary<string, int>> byName = new Dictionary<string, Dictionary<string, int>>();
        static int nextId = 0x7f7f0000;

        internal static Assembly App => app;

        internal static void Use(Assembly assembly)
        {
            if (app != null || assembly == typeof(ResourceTable).Assembly)
                return;
            Type found = Types(assembly).FirstOrDefault(t => t.Name == "Resource" && t.GetNestedType("Id") != null);
            if (found == null)
                return;
            lock (byName)
            {
                app = assembly;
                resource = found;
                byName.Clear();
            }
        }

        static IEnumerable<Type> Types(Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                return e.Types.Where(t => t != null);
            }
        }

        static Dictionary<string, int> Kind(string kind)
        {
            kind = char.ToUpperInvariant(kind[0]) + kind.Substring(1);
            Dictionary<string, int> names;
            if (!byName.TryGetValue(kind, out names))
            {
                names = new Dictionary<string, int>();
                Type nested = resource?.GetNestedType(kind);
                if (nested != null)
                    foreach (FieldInfo field in nested.GetFields(BindingFlags.Public | BindingFlags.Static))
                        if (field.FieldType == typeof(int))
                            names[field.Name] = (int)field.GetValue(null);
                byName[kind] = names;
            }
            return names;
        }

        internal static int? Find(string kind, string name)
        {
            lock (byName)
            {
                int id;
                return Kind(kind).TryGetValue(name, out id) ? id : (int?)null;
            }
        }

        internal static string NameOf(string kind, int id)
        {
            lock (byName)
                return Kind(kind).Where(p => p.Value == id).Select(p => p.Key).FirstOrDefault();
        }

        internal static int IdFor(string name)
        {
            lock (byName)
            {
                Dictionary<string, int> ids = Kind("id");
                int id;
                if (!ids.TryGetValue(name, out id))
                    ids[name] = id = nextId++;
                return id;
            }
        }
    }
}
