// Device-host plumbing: walks the shown view tree, names its views and finds the one a command means.
using System.Collections.Generic;
using System.Linq;
using Android.Content.Res;
using Android.Views;
using Android.Widget;

namespace DeviceHost
{
    internal static class Views
    {
        internal static IEnumerable<View> Tree(View root, bool visibleOnly)
        {
            if (root == null || (visibleOnly && root.Visibility != ViewStates.Visible))
                yield break;
            yield return root;
            ViewGroup group = root as ViewGroup;
            if (group == null || root is IHostGrid)
                yield break;
            for (int i = 0; i < group.ChildCount; i++)
                foreach (View view in Tree(group.GetChildAt(i), visibleOnly))
                    yield return view;
        }

        internal static string Name(View view)
        {
            string name = view.Id == View.NoId ? null : ResourceTable.NameOf("id", view.Id);
            if (name != null)
                return name;
            if (view is IHostGrid)
                return "grid";
            return view.Id == View.NoId ? null : "#" + view.Id;
        }

        internal static Dictionary<View, string> Names(View root)
        {
            List<View> named = Tree(root, true).Where(v => Name(v) != null).ToList();
            Dictionary<View, string> names = new Dictionary<View, string>();
            foreach (IGrouping<string, View> same in named.GroupBy(Name))
            {
                int k = 0;
                foreach (View view in same)
                    names[view] = same.Count() == 1 ? same.Key : same.Key + "[" + k++ + "]";
            }
            return names;
        }

        internal static View Select(View root, string selector)
        {
            if (selector.Length > 1 && selector.StartsWith("\"") && selector.EndsWith("\""))
            {
                string text = selector.Substring(1, selector.Length - 2);
                return Tree(root, true).FirstOrDefault(v => (v as TextView)?.Text == text || v.ContentDescription == text);
            }
            Dictionary<View, string> names = Names(root);
            return names.Where(p => p.Value == selector).Select(p => p.Key).FirstOrDefault()
                ?? names.Where(p => p.Value == selector + "[0]").Select(p => p.Key).FirstOrDefault();
        }
    }
}
