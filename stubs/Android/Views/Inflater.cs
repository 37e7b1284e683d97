// Stand-in for the Android platform (Mono.Android): layout XML inflation (res/layout) and IAttributeSet.
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Android.Util
{
    public interface IAttributeSet
    {
        string GetAttributeValue(string namespaceURI, string name);
        int GetAttributeResourceValue(string namespaceURI, string attribute, int defaultValue);
    }
}

namespace AndroidStandIn
{
    internal class AttributeSet : Java.Lang.Object, IAttributeSet
    {
        readonly XAttribute[] attrs;
        public AttributeSet(XElement e) { attrs = e.Attributes().Where(a => !a.IsNamespaceDeclaration).ToArray(); }
        public string GetAttributeValue(string namespaceURI, string name) =>
            attrs.FirstOrDefault(a => a.Name.LocalName == name && (namespaceURI == null || a.Name.NamespaceName == namespaceURI))?.Value;
        public int GetAttributeResourceValue(string namespaceURI, string attribute, int defaultValue) =>
            Inflater.IdOf(GetAttributeValue(namespaceURI, attribute)) is int id && id != 0 ? id : defaultValue;
    }

    internal static class Inflater
    {
        static readonly ConcurrentDictionary<string, Type> types = new ConcurrentDictionary<string, Type>();

        internal static string Attr(XElement e, string name) => e.Attributes().FirstOrDefault(a => a.Name.LocalName == name)?.Value;

        internal static int IdOf(string reference)
        {
            if (reference == null || !reference.StartsWith("@")) return 0;
            var parts = reference.TrimStart('@', '+').Split('/');
            return parts.Length == 2 && !parts[0].Contains(':') ? Host.ResourceId(parts[0], parts[1]) : 0;
        }

        internal static string Text(string value) => Host.ResolveString(value)?.Replace("\\'", "'").Replace("\\\"", "\"").Replace("\\n", "\n");

        internal static bool IsOfClass(Java.Lang.Object o, Java.Lang.Class c) => c == null || c.Type.IsInstanceOfType(o);

        static int Dimension(string value, int none = 0)
        {
            if (value == null) return none;
            if (value == "match_parent" || value == "fill_parent") return ViewGroup.LayoutParams.MatchParent;
            if (value == "wrap_content") return ViewGroup.LayoutParams.WrapContent;
            var n = new string(value.TakeWhile(ch => char.IsDigit(ch) || ch == '.' || ch == '-').ToArray());
            return float.TryParse(n, NumberStyles.Float, CultureInfo.InvariantCulture, out var f) ? (int)f : 0;
        }

        public static View Inflate(Context context, int layoutId, ViewGroup root, bool attachToRoot)
        {
            var name = Host.ResourceName(layoutId);
            var path = name == null ? null : Path.Combine(Host.ResourcesDir, "layout", name.Value.name + ".xml");
            if (path == null || !File.Exists(path)) throw new InvalidOperationException("Layout not found: " + (name?.name ?? layoutId.ToString()));
            var e = XElement.Load(path);
            if (e.Name.LocalName == "merge")
            {
                if (root == null) throw new InvalidOperationException("<merge> needs a root");
                foreach (var c in e.Elements()) AddChild(context, c, root);
                return root;
            }
            var v = Create(context, e, root);
            if (root != null && attachToRoot) { root.AddView(v); return root; }
            return v;
        }

        static void AddChild(Context context, XElement e, ViewGroup parent)
        {
            if (e.Name.LocalName == "include")
            {
                var id = IdOf(Attr(e, "layout"));
                var v = Inflate(context, id, parent, false);
                if (v == parent) return;
                var ownId = IdOf(Attr(e, "id"));
                if (ownId != 0) v.Id = ownId;
                ApplyVisibility(v, Attr(e, "visibility"));
                parent.AddView(v);
                return;
            }
            if (e.Name.LocalName == "requestFocus") return;
            parent.AddView(Create(context, e, parent));
        }

        static View Create(Context context, XElement e, ViewGroup parent)
        {
            var tag = e.Name.LocalName == "view" ? Attr(e, "class") : e.Name.LocalName;
            var type = Resolve(tag) ?? (e.HasElements ? typeof(ViewGroup) : typeof(View));
            var attrs = new AttributeSet(e);
            var ctor = type.GetConstructor(new[] { typeof(Context), typeof(IAttributeSet) });
            var view = ctor != null ? (View)Invoke(ctor, context, attrs) : (View)Invoke(type.GetConstructor(new[] { typeof(Context) }), context);
            Apply(context, view, e);
            var lp = new ViewGroup.MarginLayoutParams(Dimension(Attr(e, "layout_width"), -2), Dimension(Attr(e, "layout_height"), -2));
            var m = Attr(e, "layout_margin");
            lp.SetMargins(Dimension(Attr(e, "layout_marginLeft") ?? Attr(e, "layout_marginStart") ?? m), Dimension(Attr(e, "layout_marginTop") ?? m),
                Dimension(Attr(e, "layout_marginRight") ?? Attr(e, "layout_marginEnd") ?? m), Dimension(Attr(e, "layout_marginBottom") ?? m));
            view.LayoutParameters = parent != null ? parent.MakeParams(lp) : lp;
            if (view is ViewGroup group)
            {
                foreach (var c in e.Elements()) AddChild(context, c, group);
                for (int i = 0; i < group.ChildCount; i++) if (group.GetChildAt(i) is AndroidX.ConstraintLayout.Widget.Group g) g.OnVisibilityChanged();
            }
            return view;
        }

        static object Invoke(ConstructorInfo ctor, params object[] args)
        {
            try { return ctor.Invoke(args); }
            catch (TargetInvocationException ex) { throw new InvalidOperationException("Binary XML: error inflating " + ctor.DeclaringType.Name, ex.InnerException); }
        }

        static void ApplyVisibility(View v, string value)
        {
            if (value == "gone") v.Visibility = ViewStates.Gone;
            else if (value == "invisible") v.Visibility = ViewStates.Invisible;
            else if (value == "visible") v.Visibility = ViewStates.Visible;
        }

        static Color? ColorOf(string value)
        {
            try { return value == null ? null : value.StartsWith("#") ? Color.ParseColor(value.Length == 4 ? "#" + string.Concat(value.Skip(1).Select(ch => $"{ch}{ch}")) : value) : null; }
            catch (ArgumentException) { return null; }
        }

        static void Apply(Context context, View v, XElement e)
        {
            var id = IdOf(Attr(e, "id"));
            if (id != 0) v.Id = id;
            ApplyVisibility(v, Attr(e, "visibility"));
            if (Attr(e, "enabled") == "false") v.Enabled = false;
            if (float.TryParse(Attr(e, "alpha"), NumberStyles.Float, CultureInfo.InvariantCulture, out var alpha)) v.Alpha = alpha;
            var bg = Attr(e, "background");
            if (ColorOf(bg) is Color c) v.SetBackgroundColor(c); else if (IdOf(bg) is int bgId && bgId != 0) v.SetBackgroundResource(bgId);
            if (v is TextView t)
            {
                if (Attr(e, "text") is string text) t.Text = System.Text.RegularExpressions.Regex.Replace(Text(text), "<a href=\"([^\"]*)\">(.*?)</a>", m => { t.Links.Add((m.Groups[2].Value, m.Groups[1].Value)); return m.Groups[2].Value; });
                if (Attr(e, "hint") is string hint) t.Hint = Text(hint);
                if (ColorOf(Attr(e, "textColor")) is Color tc) t.SetTextColor(tc);
                if (Attr(e, "textSize") is string size) t.SetTextSize(ComplexUnitType.Sp, Dimension(size));
            }
            if (v is CompoundButton b && Attr(e, "checked") == "true") b.Checked = true;
            if (v is ImageView i && IdOf(Attr(e, "src") ?? Attr(e, "srcCompat")) is int src && src != 0) i.SetImageResource(src);
            if (v is LinearLayout l) l.Orientation = Attr(e, "orientation") == "vertical" ? Orientation.Vertical : Orientation.Horizontal;
            if (v is ProgressBar p && int.TryParse(Attr(e, "max"), out var max)) p.Max = max;
            if (v is ProgressBar p2 && int.TryParse(Attr(e, "progress"), out var progress)) p2.Progress = progress;
        }

        static Type Resolve(string tag)
        {
            return types.GetOrAdd(tag, name =>
            {
                var all = AppDomain.CurrentDomain.GetAssemblies().SelectMany(a => { try { return a.GetTypes(); } catch (ReflectionTypeLoadException ex) { return ex.Types.Where(x => x != null); } })
                    .Where(x => typeof(View).IsAssignableFrom(x) && !x.IsAbstract).ToList();
                if (!name.Contains('.'))
                    return all.FirstOrDefault(x => x.FullName == "Android.Widget." + name || x.FullName == "Android.Views." + name);
                var full = name.Replace('$', '+');
                var found = all.FirstOrDefault(x => string.Equals(x.FullName, full, StringComparison.OrdinalIgnoreCase))
                    ?? (full.StartsWith("com.") ? all.FirstOrDefault(x => string.Equals(x.FullName, full.Substring(4), StringComparison.OrdinalIgnoreCase)) : null);
                if (found != null) return found;
                var simple = full.Substring(full.LastIndexOf('.') + 1);
                return all.Where(x => x.Namespace == "Android.Widget" && simple.EndsWith(x.Name)).OrderByDescending(x => x.Name.Length).FirstOrDefault();
            });
        }
    }
}
