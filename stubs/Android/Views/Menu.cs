// Stand-in for Android.Views' IMenu, IMenuItem and MenuInflater: option menus read from the app's menu XML.
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using Android.Content;
using Android.Content.Res;

namespace Android.Views
{
    public interface IMenu
    {
    }

    public interface IMenuItem
    {
        int ItemId { get; }
    }

    internal class Menu : IMenu
    {
        internal List<MenuItem> Items { get; } = new List<MenuItem>();
    }

    internal class MenuItem : IMenuItem
    {
        public int ItemId { get; internal set; }
        internal string Title { get; set; }
    }

    public partial class MenuInflater : Java.Lang.Object
    {
        readonly Context context;

        public MenuInflater(Context context)
        {
            this.context = context;
        }

        public void Inflate(int menuRes, IMenu menu)
        {
            Fill((Menu)menu, ResourceFiles.Load("menu", menuRes));
        }

        static void Fill(Menu menu, XElement element)
        {
            foreach (XElement child in element.Elements())
            {
                // Only direct item elements are kept, with id and title; items inside group or
                // submenu elements are lost, unlike Android.
                if (child.Name.LocalName != "item")
                    continue;
                string id = ResourceFiles.Attr(child, "id");
                menu.Items.Add(new MenuItem { ItemId = id == null ? 0 : ResourceFiles.IdOf(id), Title = ResourceFiles.Attr(child, "title") });
            }
        }
    }
}
