// Stand-in for AndroidX (ViewPager, CardView, ConstraintLayout, SwipeRefreshLayout, AppCompat) and Google.Android.Material views.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidStandIn;

namespace AndroidX.ViewPager.Widget
{
    public abstract class PagerAdapter : Java.Lang.Object
    {
        internal event Action Changed;
        public abstract int Count { get; }
        public virtual Java.Lang.Object InstantiateItem(ViewGroup container, int position) => throw new NotSupportedException("InstantiateItem");
        public virtual void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object) { }
        public abstract bool IsViewFromObject(View view, Java.Lang.Object @object);
        public virtual void StartUpdate(ViewGroup container) { }
        public virtual void FinishUpdate(ViewGroup container) { }
        public virtual Java.Lang.ICharSequence GetPageTitleFormatted(int position) => null;
        public void NotifyDataSetChanged() { Changed?.Invoke(); }
    }

    public class ViewPager : ViewGroup
    {
        PagerAdapter adapter;
        int current;
        readonly List<Java.Lang.Object> pages = new List<Java.Lang.Object>();
        public ViewPager(Context context) : base(context) { }
        public ViewPager(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public event EventHandler<PageSelectedEventArgs> PageSelected;
        public class PageSelectedEventArgs : EventArgs { public PageSelectedEventArgs(int position) { Position = position; } public int Position { get; } }

        public int OffscreenPageLimit { get; set; } = 1;
        public PagerAdapter Adapter
        {
            get => adapter;
            set
            {
                if (adapter != null) adapter.Changed -= Refill;
                adapter = value;
                if (adapter != null) adapter.Changed += Refill;
                current = 0;
                Refill();
            }
        }
        bool pending;
        void Refill() { if (!pending) { pending = true; Host.Post(Fill); } }
        void Fill()
        {
            pending = false;
            if (adapter != null) adapter.StartUpdate(this);
            for (int i = 0; i < pages.Count; i++) adapter?.DestroyItem(this, i, pages[i]);
            pages.Clear();
            RemoveAllViews();
            if (adapter == null) return;
            // Every page is made at once, whatever OffscreenPageLimit holds; a real ViewPager
            // keeps only the pages within that limit of the current one.
            for (int i = 0; i < adapter.Count; i++) pages.Add(adapter.InstantiateItem(this, i));
            adapter.FinishUpdate(this);
        }
        internal bool IsPageShown(View child) => current < pages.Count && adapter.IsViewFromObject(child, pages[current]);
        public int CurrentItem { get => current; set => SetCurrentItem(value, true); }
        public void SetCurrentItem(int item, bool smoothScroll)
        {
            item = Math.Max(0, Math.Min(item, (adapter?.Count ?? 1) - 1));
            if (item == current) return;
            current = item;
            PageSelected?.Invoke(this, new PageSelectedEventArgs(item));
        }
        /// <summary>
        /// Touches are swallowed without changing page, where a real ViewPager pages on a swipe.
        /// </summary>
        public override bool OnTouchEvent(MotionEvent e) => true;
    }
}

namespace AndroidX.ViewPager2.Widget
{
    public class ViewPager2 : ViewGroup
    {
        public ViewPager2(Context context) : base(context) { }
    }
}

namespace AndroidX.CardView.Widget
{
    public class CardView : FrameLayout
    {
        public CardView(Context context) : base(context) { }
        public CardView(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }
}

namespace AndroidX.ConstraintLayout.Widget
{
    public class ConstraintLayout : ViewGroup
    {
        public ConstraintLayout(Context context) : base(context) { }
        public ConstraintLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class Group : View
    {
        readonly string[] referenced = new string[0];
        public Group(Context context) : base(context) { }
        public Group(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            referenced = attrs?.GetAttributeValue("http://schemas.android.com/apk/res-auto", "constraint_referenced_ids")?.Split(',') ?? referenced;
        }
        internal override void OnVisibilityChanged()
        {
            if (Parent is ViewGroup parent)
                foreach (var name in referenced)
                    if (parent.FindViewById(Host.ResourceId("id", name.Trim())) is View v && v != this) v.Visibility = Visibility;
        }
    }
}

namespace AndroidX.SwipeRefreshLayout.Widget
{
    public class SwipeRefreshLayout : ViewGroup
    {
        public SwipeRefreshLayout(Context context) : base(context) { }
        public SwipeRefreshLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public event EventHandler Refresh;
        public bool Refreshing { get; set; }
        internal void PullDown() { Refreshing = true; Refresh?.Invoke(this, EventArgs.Empty); }
    }
}

namespace AndroidX.AppCompat.Widget
{
    public class AppCompatImageView : ImageView
    {
        public AppCompatImageView(Context context) : base(context) { }
        public AppCompatImageView(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class PopupMenu : Java.Lang.Object
    {
        readonly MenuBuilder menu = new MenuBuilder();
        IOnMenuItemClickListener listener;
        public PopupMenu(Context context, Android.Views.View anchor) { Context = context; Anchor = anchor; }
        internal Context Context { get; }
        public Android.Views.View Anchor { get; }
        public IMenu Menu => menu;
        public int Gravity { get; set; }
        public event EventHandler<MenuItemClickEventArgs> MenuItemClick;
        public class MenuItemClickEventArgs : EventArgs { public MenuItemClickEventArgs(bool handled, IMenuItem item) { Handled = handled; Item = item; } public bool Handled { get; set; } public IMenuItem Item { get; } }
        public void Inflate(int menuRes) => MenuBuilder.Inflate(menu, menuRes, Context);
        public void SetOnMenuItemClickListener(IOnMenuItemClickListener l) { listener = l; }
        /// <summary>
        /// Nothing is drawn; the menu is only recorded as the shown one until it is dismissed or an
        /// item is chosen.
        /// </summary>
        public void Show() { Host.ShownMenu = this; }
        public void Dismiss() { if (Host.ShownMenu == this) Host.ShownMenu = null; }
        internal bool Choose(IMenuItem item)
        {
            Dismiss();
            bool handled = false;
            if (MenuItemClick != null) { var e = new MenuItemClickEventArgs(true, item); MenuItemClick(this, e); handled = e.Handled; }
            if (listener != null) handled |= listener.OnMenuItemClick(item);
            return handled;
        }
        public interface IOnMenuItemClickListener { bool OnMenuItemClick(IMenuItem item); }
    }
}

namespace AndroidX.AppCompat.View
{
    public class ContextThemeWrapper : Android.Views.ContextThemeWrapper
    {
    }
}

namespace Google.Android.Material.BottomNavigation
{
    public class BottomNavigationView : FrameLayout
    {
        readonly MenuBuilder menu = new MenuBuilder();
        int selected;
        public BottomNavigationView(Context context) : base(context) { }
        public BottomNavigationView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            var res = attrs?.GetAttributeValue("http://schemas.android.com/apk/res-auto", "menu");
            if (res == null) return;
            MenuBuilder.Inflate(menu, Inflater.IdOf(res), context);
            var bar = new FrameLayout(context);
            AddView(bar);
            // Item views are made once here from the inflated menu, so items added later through
            // Menu get no view, unlike the real view, which rebuilds its items when its menu
            // changes.
            foreach (var item in menu.Items)
            {
                var v = new TextView(context) { Id = item.ItemId, Text = item.Title };
                v.Click += (s, e) => SelectedItemId = item.ItemId;
                bar.AddView(v);
            }
            if (menu.Items.Count > 0) selected = menu.Items[0].ItemId;
        }
        public IMenu Menu => menu;
        public event EventHandler<NavigationItemSelectedEventArgs> NavigationItemSelected;
        public class NavigationItemSelectedEventArgs : EventArgs { public NavigationItemSelectedEventArgs(bool handled, IMenuItem item) { Handled = handled; Item = item; } public bool Handled { get; set; } public IMenuItem Item { get; } }
        public int SelectedItemId
        {
            get => selected;
            set
            {
                var item = menu.FindItem(value);
                if (item == null || value == selected) return;
                var e = new NavigationItemSelectedEventArgs(true, item);
                NavigationItemSelected?.Invoke(this, e);
                if (e.Handled || NavigationItemSelected == null) selected = value;
            }
        }
    }
}
