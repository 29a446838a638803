// Device-host plumbing: prints the shown screen as text: views with id names and texts, grids as tables, dialogs, toasts.
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content.Res;
using Android.Graphics;
using Android.Support.V4.View;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;

namespace DeviceHost
{
    internal static class ScreenText
    {
        internal static string Print(Activity top)
        {
            StringBuilder text = new StringBuilder();
            if (top == null)
                return "== no screen: the app has closed ==\n" + Toasts();
            text.Append("== ").Append(top.GetType().FullName).Append(" \"").Append(top.Title).Append("\" ")
                .Append(ActivityStack.CurrentOrientation.ToString().ToLowerInvariant()).Append(" ==\n");
            List<string> items = top.OptionsMenu.Items
                .Concat(Views.Tree(top.ContentView, true).OfType<Toolbar>().SelectMany(t => t.ToolbarMenu.Items))
                .Select(i => (ResourceTable.NameOf("id", i.ItemId) ?? "#" + i.ItemId) + " \"" + i.Title + "\"").Distinct().ToList();
            ActionBar bar = (top as AppCompatActivity)?.SupportActionBar;
            if (bar != null && bar.HomeAsUp)
                items.Insert(0, "home");
            if (items.Count > 0)
                text.Append("menu: ").Append(string.Join(" | ", items)).Append('\n');
            Tree(text, top.ContentView, 0);
            foreach (Dialog dialog in Dialog.Showing.ToList())
            {
                text.Append("-- dialog");
                if (!string.IsNullOrEmpty(dialog.TitleText))
                    text.Append(" \"").Append(dialog.TitleText).Append('"');
                text.Append(" --\n");
                AlertDialog alert = dialog as AlertDialog;
                if (!string.IsNullOrEmpty(alert?.Message))
                    text.Append(alert.Message).Append('\n');
                Tree(text, dialog.Content, 0);
                if (alert != null && alert.Buttons.Count > 0)
                    text.Append("buttons: ").Append(string.Join(" | ", alert.Buttons.Values.Select(b => "\"" + b.Key + "\""))).Append('\n');
            }
            if (InputMethodManager.Instance.KeyboardShown)
                text.Append("keyboard: up\n");
            return text.Append(Toasts()).ToString();
        }

        static string Toasts()
        {
            lock (Toast.Shown)
            {
                string shown = string.Concat(Toast.Shown.Select(t => "toast: \"" + t + "\"\n"));
                Toast.Shown.Clear();
                return shown;
            }
        }

        static void Tree(StringBuilder text, View root, int depth)
        {
            if (root == null)
                return;
            root.Draw(new Canvas());
            Dictionary<View, string> names = Views.Names(root);
            Node(text, root, depth, names, null);
        }

        static void Node(StringBuilder text, View view, int depth, Dictionary<View, string> names, string prefix)
        {
            if (view.Visibility != ViewStates.Visible)
                return;
            string name;
            names.TryGetValue(view, out name);
            ViewGroup group = view as ViewGroup;
            string line = Line(view, name);
            bool plain = group != null && name == null && line == null && prefix == null && view.GetType().Assembly == typeof(View).Assembly;
            if (!plain)
            {
                text.Append(' ', depth * 2).Append(prefix).Append(view.GetType().Name);
                if (name != null)
                    text.Append(' ').Append(name);
                text.Append(line).Append('\n');
                depth++;
            }
            IHostGrid grid = view as IHostGrid;
            if (grid != null)
            {
                text.Append(' ', depth * 2).Append("# | ").Append(string.Join(" | ", grid.HostHeaders)).Append('\n');
                IList<IList<string>> rows = grid.HostRows;
                for (int r = 0; r < rows.Count; r++)
                    text.Append(' ', depth * 2).Append(r).Append(" | ").Append(string.Join(" | ", rows[r])).Append('\n');
                return;
            }
            if (group == null)
                return;
            for (int i = 0; i < group.ChildCount; i++)
                Node(text, group.GetChildAt(i), depth, names, view is RecyclerView ? "[" + i + "] " : null);
        }

        static string Line(View view, string name)
        {
            StringBuilder line = new StringBuilder();
            CompoundButton check = view as CompoundButton;
            if (check != null)
                line.Append(check.Checked ? " [x]" : " [ ]");
            TextView textView = view as TextView;
            if (textView != null)
            {
                line.Append(" \"").Append(textView.Text).Append('"');
                if (textView.Text.Length == 0 && !string.IsNullOrEmpty(textView.Hint))
                    line.Append(" (hint \"").Append(textView.Hint).Append("\")");
            }
            Spinner spinner = view as Spinner;
            if (spinner != null)
                line.Append(" \"").Append(spinner.SelectedItemText).Append("\" ").Append(spinner.SelectedItemPosition + 1).Append('/').Append(spinner.Adapter?.Count ?? 0);
            SearchView search = view as SearchView;
            if (search != null)
                line.Append(" query \"").Append(search.Query).Append('"');
            if (!string.IsNullOrEmpty(view.ContentDescription))
                line.Append(" '").Append(view.ContentDescription).Append('\'');
            ImageView image = view as ImageView;
            if (image?.ResourceName != null)
                line.Append(" @drawable/").Append(image.ResourceName);
            else if (image?.Bitmap != null)
                line.Append(" bitmap ").Append(image.Bitmap.Width).Append('x').Append(image.Bitmap.Height);
            if (image?.ColorFilter != null)
                line.Append(" dimmed");
            CardView card = view as CardView;
            if (card?.CardColor != null)
                line.Append(" card ").Append(new Color(card.CardColor.Value).ToString());
            ViewPager pager = view as ViewPager;
            if (pager?.Adapter != null)
                line.Append(" page ").Append(pager.CurrentItem).Append('/').Append(pager.Adapter.Count);
            RecyclerView list = view as RecyclerView;
            if (list != null)
                line.Append(' ').Append(list.ChildCount).Append(" items");
            IHostGrid grid = view as IHostGrid;
            TextView header = grid != null && grid.HostHeaders.Count > 0 ? grid.HostHeaderView(0) as TextView : null;
            if (header?.BackgroundColor != null)
                line.Append(" (header text ").Append(header.TextColor.ToString()).Append(" on ").Append(header.BackgroundColor.Value.ToString()).Append(')');
            if (view is Toolbar && ((Toolbar)view).Host != null)
                line.Append(" (action bar)");
            if (view.Selected)
                line.Append(" selected");
            return line.Length == 0 ? null : line.ToString();
        }
    }
}
