// Stand-in for the Android platform: host-side view access (what the user sees and does on screen).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.RecyclerView.Widget;
using AndroidX.ViewPager.Widget;

namespace AndroidStandIn
{
    public static partial class Host
    {
        internal static PopupMenu ShownMenu;

        internal static IEnumerable<View> All(View root)
        {
            yield return root;
            if (root is ViewGroup g)
                for (int i = 0; i < g.ChildCount; i++)
                    foreach (var v in All(g.GetChildAt(i))) yield return v;
        }

        static bool Shown(View v, View root)
        {
            if (v == null) return false;
            for (; v != null; v = v == root ? null : v.Parent as View)
            {
                if (v.Visibility != ViewStates.Visible) return false;
                if (v.Parent is ViewPager pager && !pager.IsPageShown(v)) return false;
            }
            return true;
        }

        static string IdName(int id) => id > 0 && ResourceName(id) is var n && n != null ? n.Value.name : null;

        /// <summary>Text dump of the visible views: one line per view that has an id, text, image or rows.</summary>
        public static string Screen(View root)
        {
            var sb = new StringBuilder();
            if (root != null) Dump(sb, root, 0, null);
            if (ShownMenu != null)
            {
                sb.AppendLine("popup menu:");
                foreach (var item in ((MenuBuilder)ShownMenu.Menu).Items.Where(i => i.IsVisible))
                    sb.AppendLine("  - " + item.Title + (IdName(item.ItemId) is string n ? " #" + n : item.ItemId != 0 ? " #" + item.ItemId : "") + (item.IsEnabled ? "" : " [disabled]"));
            }
            return sb.ToString();
        }

        static void Dump(StringBuilder sb, View v, int depth, string prefix)
        {
            if (v.Visibility != ViewStates.Visible || v is AndroidX.ConstraintLayout.Widget.Group) return;
            var line = new StringBuilder(prefix);
            if (IdName(v.Id) is string id) line.Append(" #").Append(id);
            if (v is TextView t && t.Text != "") line.Append(" \"").Append(t.Text.Replace("\n", "\\n")).Append('"');
            else if (v is TextView h && !string.IsNullOrEmpty(h.Hint)) line.Append(" hint=\"").Append(h.Hint).Append('"');
            if (v is CompoundButton c) line.Append(c.Checked ? " [x]" : " [ ]");
            if (v is ProgressBar p) line.Append(" progress=").Append(p.Progress);
            if (v is ImageView i && i.ImageResource != 0) line.Append(" image=").Append(ResourceName(i.ImageResource)?.name ?? i.ImageResource.ToString());
            if (v.BackgroundResource != 0) line.Append(" background=").Append(ResourceName(v.BackgroundResource)?.name);
            if (v.Alpha < 1) line.Append(" alpha=").Append(v.Alpha.ToString(System.Globalization.CultureInfo.InvariantCulture));
            if (v is Com.Syncfusion.Charts.SfChart chart) line.Append(' ').Append(chart);
            if (!v.Enabled) line.Append(" [disabled]");
            bool list = v is RecyclerView || v is ListView || v is ViewPager;
            bool print = line.Length > (prefix?.Length ?? 0) || list || prefix != null;
            if (print)
            {
                sb.Append(' ', depth * 2).Append(v.GetType().Name).Append(line).AppendLine();
                depth++;
            }
            if (v is not ViewGroup g) return;
            for (int k = 0; k < g.ChildCount; k++)
            {
                var child = g.GetChildAt(k);
                if (v is ViewPager pager && !pager.IsPageShown(child)) continue;
                Dump(sb, child, depth, v is RecyclerView || v is ListView ? " [row " + k + "]" : null);
            }
        }

        /// <summary>The view with this id name, else with this exact text, else whose text contains it; visible views first.</summary>
        public static View Find(View root, string idOrText)
        {
            if (root == null || string.IsNullOrEmpty(idOrText)) return null;
            var views = All(root).OrderBy(v => Shown(v, root) ? 0 : 1).ToList();
            int id = ResourceId("id", idOrText);
            return (id != 0 ? views.FirstOrDefault(v => v.Id == id) : null)
                ?? views.FirstOrDefault(v => v is TextView t && t.Text == idOrText)
                ?? views.FirstOrDefault(v => v is TextView t && t.Text.Contains(idOrText, StringComparison.OrdinalIgnoreCase));
        }

        // User actions run on the UI loop, as a touch would, so the app's awaits resume there.
        static bool OnUi(Func<bool> action)
        {
            bool done = false;
            Post(() => done = action());
            RunUntilIdle();
            return done;
        }

        /// <summary>Clicks the view (or the nearest clickable view or list row holding it; a SwipeRefreshLayout is pulled); false if nothing reacts.</summary>
        public static bool Click(View root, string idOrText) => OnUi(() =>
        {
            var found = Find(root, idOrText);
            if (!Shown(found, root)) return false;
            if (found is AndroidX.SwipeRefreshLayout.Widget.SwipeRefreshLayout pull) { pull.PullDown(); return true; }
            if (found is TextView t && t.MovementMethod is Android.Text.Method.LinkMovementMethod && t.Links.Count > 0)
            {
                var link = t.Links.FirstOrDefault(l => l.Label.Contains(idOrText, StringComparison.OrdinalIgnoreCase));
                t.Context.StartActivity(new Android.Content.Intent(Android.Content.Intent.ActionView, Android.Net.Uri.Parse(link.Url ?? t.Links[0].Url)));
                return true;
            }
            for (var v = found; v != null; v = v.Parent as View)
            {
                if ((v is CompoundButton || v.HasOnClickListeners) && !v.Enabled) return false;
                if (v is CompoundButton || v.HasOnClickListeners) return v.PerformClick();
                if (v.Parent is ListView list) return list.PerformItemClick(v, list.IndexOfChild(v), list.IndexOfChild(v));
            }
            return false;
        });

        /// <summary>Long-presses the view (or the nearest view or list row holding it that listens).</summary>
        public static bool Hold(View root, string idOrText) => OnUi(() =>
        {
            var found = Find(root, idOrText);
            if (!Shown(found, root)) return false;
            for (var v = found; v != null; v = v.Parent as View)
            {
                if (v.HasOnLongClickListeners) return v.Enabled && v.PerformLongClick();
                if (v.Parent is ListView list) return list.PerformItemLongClick(v, list.IndexOfChild(v), list.IndexOfChild(v));
            }
            return false;
        });

        /// <summary>Sets the text of a text field as typing would, raising its text-change events.</summary>
        public static bool Type(View root, string id, string text) => OnUi(() =>
        {
            if (Find(root, id) is not TextView t || !Shown(t, root) || !t.Enabled) return false;
            t.RequestFocus();
            t.Text = text;
            return true;
        });

        /// <summary>Chooses an item (id name, number or title) of the popup menu last shown.</summary>
        public static bool Menu(string itemIdOrName) => OnUi(() =>
        {
            if (ShownMenu == null) return false;
            var items = Flatten((MenuBuilder)ShownMenu.Menu).Where(i => i.IsVisible && i.IsEnabled && !i.HasSubMenu).ToList();
            int id = ResourceId("id", itemIdOrName);
            var item = (id != 0 ? items.FirstOrDefault(i => i.ItemId == id) : null)
                ?? (int.TryParse(itemIdOrName, out var n) ? items.FirstOrDefault(i => i.ItemId == n) : null)
                ?? items.FirstOrDefault(i => i.Title == itemIdOrName)
                ?? items.FirstOrDefault(i => i.Title != null && i.Title.Contains(itemIdOrName, StringComparison.OrdinalIgnoreCase));
            if (item == null) return false;
            ShownMenu.Choose(item);
            return true;
        });

        public static bool Menu(int itemId) => Menu(itemId.ToString());

        static IEnumerable<MenuBuilder.Item> Flatten(MenuBuilder m) => m.Items.SelectMany(i => i.Sub == null ? new[] { i } : new[] { i }.Concat(Flatten(i.Sub)));
    }
}
