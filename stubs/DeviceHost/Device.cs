// Device-host engine: starts the app's launcher activity and carries out the user's taps, typing, menus and dialog buttons.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Locations;
using Android.Support.V4.View;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;

namespace DeviceHost
{
    public class Device
    {
        static readonly TimeSpan AsyncTimeout = TimeSpan.FromSeconds(30);
        readonly UiContext ui = new UiContext();

        public Device()
        {
            string dataDir = Path.GetFullPath(Environment.GetEnvironmentVariable("APP_DATA_DIR") ?? "appdata");
            Directory.CreateDirectory(Path.Combine(dataDir, "Documents"));
            Environment.SetEnvironmentVariable("APP_DATA_DIR", dataDir);
            Environment.SetEnvironmentVariable("HOME", dataDir);
            ui.Run(ActivityStack.Reset);
        }

        public void Start(Assembly app)
        {
            Type launcher = app.GetTypes().FirstOrDefault(t => typeof(Activity).IsAssignableFrom(t) && t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            if (launcher == null)
                throw new HostException("No [Activity(MainLauncher = true)] in " + app.GetName().Name);
            Start(launcher);
        }

        public void Start(Type activity)
        {
            ResourceTable.Use(activity.Assembly);
            Act(() => Application.Context.StartActivity(new Intent(Application.Context, activity)));
        }

        public void Tap(string selector)
        {
            View view = Find(selector);
            Act(() => Click(view));
        }

        public void Type(string selector, string text)
        {
            View view = Find(selector);
            Act(() =>
            {
                view.RequestFocus();
                if (view is SearchView)
                    ((SearchView)view).SetQuery(text, false);
                else if (view is TextView)
                    ((TextView)view).Enter(text);
                else
                    throw new HostException(selector + " takes no text");
            });
        }

        public void Menu(string item)
        {
            Activity top = RequireTop();
            if (Android.App.Dialog.Showing.Count > 0)
                throw new HostException("a dialog is open");
            IMenuItem chosen = null;
            ActionBar bar = (top as AppCompatActivity)?.SupportActionBar;
            if ((item == "home" || item == "up") && bar != null && bar.HomeAsUp)
                chosen = new Android.Views.MenuItem { ItemId = Android.Resource.Id.Home };
            else
                chosen = MenuItems(top).FirstOrDefault(i => i.Title == item || ResourceTable.NameOf("id", i.ItemId) == item);
            if (chosen == null)
                throw new HostException("no menu item " + item);
            Act(() => top.OnOptionsItemSelected(chosen));
        }

        public void Back()
        {
            Android.App.Dialog dialog = Android.App.Dialog.Showing.LastOrDefault();
            Activity top = RequireTop();
            Act(() =>
            {
                if (dialog != null)
                    dialog.Dismiss();
                else
                    top.OnBackPressed();
            });
        }

        public void DialogButton(string text)
        {
            AlertDialog dialog = Android.App.Dialog.Showing.LastOrDefault() as AlertDialog;
            if (dialog == null)
                throw new HostException("no alert dialog is open");
            int which = dialog.Buttons.Where(b => b.Value.Key == text).Select(b => b.Key).DefaultIfEmpty(0).First();
            if (which == 0)
            {
                string[] names = { "positive", "negative", "neutral" };
                which = -1 - Array.IndexOf(names, text.ToLowerInvariant());
            }
            if (!dialog.Buttons.ContainsKey(which))
                throw new HostException("no dialog button " + text);
            Act(() => dialog.Press(which));
        }

        public void TapRow(string grid, int row)
        {
            IHostGrid g = Grid(grid);
            if (row < 0 || row >= g.HostRows.Count)
                throw new HostException("no row " + row);
            Act(() => g.HostTapRow(row));
        }

        public void TapCell(string grid, int row, int column)
        {
            IHostGrid g = Grid(grid);
            if (row < 0 || row >= g.HostRows.Count || column < 0 || column >= g.HostHeaders.Count)
                throw new HostException("no cell " + row + "," + column);
            View cell = g.HostCellView(row, column);
            if (cell == null || cell.Visibility != ViewStates.Visible)
                throw new HostException("cell " + row + "," + column + " is hidden");
            Act(() => Click(cell));
        }

        public void Pick(string selector, int position)
        {
            Spinner spinner = Find(selector) as Spinner;
            if (spinner == null)
                throw new HostException(selector + " is no spinner");
            Act(() => spinner.SetSelection(position));
        }

        public void Page(string selector, int page)
        {
            ViewPager pager = Find(selector) as ViewPager;
            if (pager == null)
                throw new HostException(selector + " is no pager");
            Act(() => pager.SetCurrentItem(page, true));
        }

        public void Rotate()
        {
            Act(ActivityStack.Rotate);
        }

        public void SetLocation(double latitude, double longitude)
        {
            if (double.IsNaN(latitude) || double.IsNaN(longitude))
                throw new HostException("a location needs a latitude and a longitude");
            Act(() => LocationManager.HostLocation = new Location { Latitude = latitude, Longitude = longitude });
        }

        public string Screen()
        {
            string text = null;
            ui.Run(() => text = ScreenText.Print(ActivityStack.Top));
            return text;
        }

        void Act(Action action)
        {
            ui.Run(() =>
            {
                action();
                do
                {
                    if (!ui.Pump(AsyncTimeout))
                        throw new HostException("the app is still busy after " + AsyncTimeout.TotalSeconds + " s");
                    ActivityStack.Settle();
                }
                while (!ui.Idle);
            });
        }

        static void Click(View view)
        {
            Func<View, bool> takesTap = v => v.Clickable || v is CompoundButton || v is SearchView;
            View target = Views.Tree(view, true).FirstOrDefault(takesTap);
            for (View up = view; target == null && up != null; up = up.ParentGroup)
                if (takesTap(up))
                    target = up;
            (target ?? view).PerformClick();
        }

        static Activity RequireTop()
        {
            Activity top = ActivityStack.Top;
            if (top == null)
                throw new HostException("the app has no open screen");
            return top;
        }

        static IEnumerable<Android.Views.MenuItem> MenuItems(Activity top)
        {
            IEnumerable<Android.Views.Menu> menus = new[] { top.OptionsMenu }
                .Concat(Views.Tree(top.ContentView, false).OfType<Toolbar>().Select(t => t.ToolbarMenu));
            return menus.SelectMany(m => m.Items);
        }

        View Find(string selector)
        {
            Activity top = RequireTop();
            Android.App.Dialog dialog = Android.App.Dialog.Showing.LastOrDefault();
            View root = dialog != null ? dialog.Content : top.ContentView;
            View found = Views.Select(root, selector);
            if (found == null)
                throw new HostException("no view " + selector + (dialog != null ? " in the open dialog" : ""));
            return found;
        }

        IHostGrid Grid(string selector)
        {
            IHostGrid grid = Find(selector) as IHostGrid;
            if (grid == null)
                throw new HostException(selector + " is no grid");
            return grid;
        }
    }

    public class HostException : Exception
    {
        public HostException(string message) : base(message)
        {
        }
    }
}
