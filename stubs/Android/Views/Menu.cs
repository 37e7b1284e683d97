// Stand-in for the Android platform (Mono.Android): Android.Views menus, filled from res/menu XML.
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using Android.Views;

namespace Android.Views
{
    public interface IMenu
    {
        IMenuItem Add(int groupId, int itemId, int order, string title);
        IMenuItem FindItem(int id);
        IMenuItem GetItem(int index);
        int Size();
    }
    public interface ISubMenu : IMenu { }
    public interface IMenuItem
    {
        int GroupId { get; }
        int ItemId { get; }
        bool HasSubMenu { get; }
        ISubMenu SubMenu { get; }
        bool IsEnabled { get; }
        bool IsVisible { get; }
        Java.Lang.ICharSequence TitleFormatted { get; }
        IMenuItem SetTitle(Java.Lang.ICharSequence title);
        IMenuItem SetTitle(string title);
        IMenuItem SetVisible(bool visible);
        IMenuItem SetEnabled(bool enabled);
    }
}

namespace AndroidStandIn
{
    internal class MenuBuilder : Java.Lang.Object, ISubMenu
    {
        internal readonly List<Item> Items = new List<Item>();
        public IMenuItem Add(int groupId, int itemId, int order, string title) { var i = new Item { GroupId = groupId, ItemId = itemId, Title = title }; Items.Add(i); return i; }
        public IMenuItem FindItem(int id)
        {
            foreach (var i in Items) { if (i.ItemId == id) return i; if (i.Sub?.FindItem(id) is IMenuItem s) return s; }
            return null;
        }
        public IMenuItem GetItem(int index) => Items[index];
        public int Size() => Items.Count;

        internal static void Inflate(MenuBuilder menu, int menuRes, Android.Content.Context context)
        {
            var name = Host.ResourceName(menuRes);
            var path = name == null ? null : Path.Combine(Host.ResourcesDir, "menu", name.Value.name + ".xml");
            if (path == null || !File.Exists(path)) return;
            Fill(menu, XElement.Load(path), context);
        }

        static void Fill(MenuBuilder menu, XElement e, Android.Content.Context context)
        {
            foreach (var x in e.Elements())
            {
                if (x.Name.LocalName == "group") { Fill(menu, x, context); continue; }
                if (x.Name.LocalName != "item") continue;
                var item = (Item)menu.Add(0, Inflater.IdOf(Inflater.Attr(x, "id")), 0, Inflater.Text(Inflater.Attr(x, "title")));
                item.IsEnabled = Inflater.Attr(x, "enabled") != "false";
                item.IsVisible = Inflater.Attr(x, "visible") != "false";
                if (x.Element("menu") is XElement sub) Fill(item.Sub = new MenuBuilder(), sub, context);
            }
        }

        internal class Item : Java.Lang.Object, IMenuItem
        {
            public int GroupId { get; set; }
            public int ItemId { get; set; }
            public string Title { get; set; }
            public MenuBuilder Sub;
            public bool HasSubMenu => Sub != null;
            public ISubMenu SubMenu => Sub;
            public bool IsEnabled { get; set; } = true;
            public bool IsVisible { get; set; } = true;
            public Java.Lang.ICharSequence TitleFormatted => new Android.Text.SpannableString(Title);
            public IMenuItem SetTitle(Java.Lang.ICharSequence title) { Title = title?.ToString(); return this; }
            public IMenuItem SetTitle(string title) { Title = title; return this; }
            public IMenuItem SetVisible(bool visible) { IsVisible = visible; return this; }
            public IMenuItem SetEnabled(bool enabled) { IsEnabled = enabled; return this; }
            public override string ToString() => Title;
        }
    }
}
