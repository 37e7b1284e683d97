// Stand-in for the Android platform (Mono.Android): Android.Content.Res and Android.Content.PM, values read from the app's resources folder.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using AndroidStandIn;

namespace Android.Content.Res
{
    public enum Orientation { Undefined = 0, Portrait = 1, Landscape = 2 }

    [Flags]
    public enum UiMode { TypeNormal = 1, NightNo = 0x10, NightYes = 0x20, NightMask = 0x30 }

    public class Configuration : Java.Lang.Object
    {
        public float FontScale { get; set; } = 1f;
        public Orientation Orientation { get; set; } = Orientation.Portrait;
        public UiMode UiMode { get; set; } = UiMode.TypeNormal | UiMode.NightNo;
    }

    public class Resources : Java.Lang.Object
    {
        static Resources _current;
        static string _loadedFrom;
        internal static Resources Current
        {
            get
            {
                if (_current == null || _loadedFrom != Host.ResourcesDir) { _loadedFrom = Host.ResourcesDir; _current = new Resources(); }
                return _current;
            }
        }

        // (type, name) → raw value: a string, or a list of item strings for arrays.
        readonly Dictionary<(string, string), object> _values = new Dictionary<(string, string), object>();

        readonly Dictionary<int, Android.Graphics.Drawables.Drawable> _drawables = new Dictionary<int, Android.Graphics.Drawables.Drawable>();
        public Configuration Configuration { get; } = new Configuration();
        public Android.Util.DisplayMetrics DisplayMetrics { get; } = new Android.Util.DisplayMetrics();

        Resources()
        {
            var dir = Host.ResourcesDir;
            if (!Directory.Exists(dir)) return;
            var lang = Java.Util.Locale.Default.Language;
            // Only the plain values folder and the one named for the default locale's language are
            // read, so region, density, night or other qualifiers are never applied; Android picks
            // the best-matching qualified folder.
            foreach (var folder in new[] { "values", "values-" + lang }.Select(f => Path.Combine(dir, f)).Where(Directory.Exists))
                foreach (var file in Directory.GetFiles(folder, "*.xml"))
                    foreach (var e in XDocument.Load(file).Root.Elements())
                    {
                        var name = (string)e.Attribute("name");
                        if (name == null) continue;
                        var type = e.Name.LocalName switch { "item" => (string)e.Attribute("type") ?? "string", "string-array" or "integer-array" => "array", var t => t };
                        _values[(type, name)] = e.Name.LocalName.EndsWith("array") ? e.Elements("item").Select(i => Text(i)).ToList() : Text(e);
                    }
        }

        static string Text(XElement e)
        {
            var s = string.Concat(e.Nodes().Select(n => n is XText t ? t.Value : n.ToString()));
            if (!s.StartsWith("\"")) s = System.Text.RegularExpressions.Regex.Replace(s.Trim(), @"\s+", " ");
            else s = s.Trim('"');
            return s.Replace("\\n", "\n").Replace("\\'", "'").Replace("\\\"", "\"").Replace("\\@", "@");
        }

        object Raw(string type, string name, int depth = 0)
        {
            if (!_values.TryGetValue((type, name), out var v)) return null;
            if (v is string s && s.StartsWith("@") && s.Contains('/') && depth < 10)
            {
                var parts = s.Substring(1).Split('/');
                return Raw(parts[0].Replace("android:", ""), parts[1], depth + 1) ?? s;
            }
            return v;
        }

        object Value(int id, string type)
        {
            var n = Host.ResourceName(id) ?? throw new NotFoundException("Resource ID #0x" + id.ToString("x"));
            return Raw(type ?? n.type, n.name) ?? throw new NotFoundException("Resource " + n.type + "/" + n.name + " has no value");
        }

        string Resolve(string s) => s.StartsWith("@") && s.Contains('/') ? Raw(s.Substring(1).Split('/')[0], s.Split('/')[1]) as string ?? s : s;

        public string GetString(int id) => (string)Value(id, "string");
        public string GetString(int id, params Java.Lang.Object[] formatArgs) => Format(GetString(id), formatArgs);
        public string[] GetStringArray(int id) => ((List<string>)Value(id, "array")).Select(Resolve).ToArray();
        public Android.Graphics.Color GetColor(int id) => ParseColor((string)Value(id, "color"));
        /// <summary>
        /// Every id gives one empty Drawable, cached per id, whatever the resource holds; Android
        /// builds the drawable from the resource.
        /// </summary>
        public Android.Graphics.Drawables.Drawable GetDrawable(int id) { lock (_drawables) return _drawables.TryGetValue(id, out var d) ? d : _drawables[id] = new Android.Graphics.Drawables.Drawable(); }
        public string GetResourceEntryName(int id) => Host.ResourceName(id)?.name ?? throw new NotFoundException("Resource ID #0x" + id.ToString("x"));

        internal static Android.Graphics.Color ParseColor(string s)
        {
            s = s.Trim().TrimStart('#');
            if (s.Length == 3 || s.Length == 4) s = string.Concat(s.Select(c => new string(c, 2)));
            if (s.Length == 6) s = "FF" + s;
            return new Android.Graphics.Color(unchecked((int)uint.Parse(s, NumberStyles.HexNumber)));
        }

        // Android's format strings (%1$s, %d, %.1f ...) filled from the arguments.
        internal static string Format(string format, object[] args)
        {
            int next = 0;
            // Flags and widths such as %05d are matched but ignored, and only the s, d, f, x and X
            // conversions are filled; Java's String.format pads them and knows others such as %c
            // or %n, which pass through here as plain text.
            return System.Text.RegularExpressions.Regex.Replace(format, @"%(?:(\d+)\$)?([-#+ 0,(]*\d*)(?:\.(\d+))?([sdfxX%])", m =>
            {
                if (m.Groups[4].Value == "%") return "%";
                var i = m.Groups[1].Success ? int.Parse(m.Groups[1].Value) - 1 : next++;
                // A missing argument is written as "null", where Java's String.format throws a
                // MissingFormatArgumentException.
                var a = i < args.Length ? args[i] : null;
                var v = a is Java.Lang.Object o && !(a is Java.Lang.String) ? o.Value ?? o : a;
                return m.Groups[4].Value switch
                {
                    "f" => Convert.ToDouble(v, CultureInfo.InvariantCulture).ToString("F" + (m.Groups[3].Success ? m.Groups[3].Value : "6"), CultureInfo.CurrentCulture),
                    "d" => Convert.ToInt64(v, CultureInfo.InvariantCulture).ToString(CultureInfo.CurrentCulture),
                    "x" => Convert.ToInt64(v, CultureInfo.InvariantCulture).ToString("x"),
                    "X" => Convert.ToInt64(v, CultureInfo.InvariantCulture).ToString("X"),
                    _ => v?.ToString() ?? "null",
                };
            });
        }

        public class NotFoundException : Java.Lang.Exception
        {
            public NotFoundException(string message) : base(message) { }
        }
    }
}

namespace Android.Content.PM
{
    public enum Permission { Granted = 0, Denied = -1 }

    public class PackageInfo : Java.Lang.Object
    {
        public string PackageName { get; internal set; }
        public long FirstInstallTime { get; internal set; }
    }

    public class ResolveInfo : Java.Lang.Object { }

    public class PackageManager : Java.Lang.Object
    {
        internal static readonly PackageManager Current = new PackageManager();

        public PackageInfo GetPackageInfo(string packageName, int flags)
        {
            // Only the app's own package is found in this stub; Android also answers for any other
            // installed package.
            if (packageName != Host.PackageName) throw new NameNotFoundException(packageName);
            return new PackageInfo { PackageName = packageName, FirstInstallTime = Host.InstallTime };
        }

        // No other app is installed on the stand-in device, so no service answers another app's intent.
        public IList<ResolveInfo> QueryIntentServices(Intent intent, int flags) => new List<ResolveInfo>();

        public class NameNotFoundException : Java.Lang.Exception
        {
            public NameNotFoundException(string name) : base(name) { }
        }
    }
}
