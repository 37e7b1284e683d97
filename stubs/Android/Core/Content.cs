// Stand-in for the Android platform (Mono.Android): Android.Content (contexts, intents, receivers, shared preferences).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.OS;
using AndroidStandIn;

namespace Android.Content
{
    [Flags]
    public enum ActivityFlags { NewTask = 0x10000000, ClearTop = 0x4000000, ClearTask = 0x8000 }


    public enum IntentUriType { None = 0, Scheme = 1, AndroidAppScheme = 2 }

    public enum DialogButtonType { Positive = -1, Negative = -2, Neutral = -3 }

    public abstract class Context : Java.Lang.Object
    {
        public const string AlarmService = "alarm";
        public const string ConnectivityService = "connectivity";
        public const string InputMethodService = "input_method";
        public const string JobSchedulerService = "jobscheduler";
        public const string NotificationService = "notification";
        public const string VibratorService = "vibrator";

        public virtual string PackageName => Host.PackageName;
        public virtual Android.Content.Res.Resources Resources => Android.Content.Res.Resources.Current;
        public virtual Android.Content.PM.PackageManager PackageManager => Android.Content.PM.PackageManager.Current;

        public string GetString(int resId) => Resources.GetString(resId);
        public string GetString(int resId, params Java.Lang.Object[] formatArgs) => Resources.GetString(resId, formatArgs);
        public Android.Graphics.Color GetColor(int resId) => Resources.GetColor(resId);
        public Android.Graphics.Drawables.Drawable GetDrawable(int resId) => Resources.GetDrawable(resId);
        public virtual Java.Lang.Object GetSystemService(string name) => Host.SystemService(name);
        public virtual Android.Content.PM.Permission CheckSelfPermission(string permission) => Host.Granted.Contains(permission) ? Android.Content.PM.Permission.Granted : Android.Content.PM.Permission.Denied;
        public virtual void SendBroadcast(Intent intent) => Host.SendBroadcast(intent);
        public virtual void StartActivity(Intent intent) => Host.StartActivity(intent, this);
        /// <summary>
        /// The options bundle is ignored in this stub, unlike Android, which applies the activity
        /// options it carries when starting the activity.
        /// </summary>
        public virtual void StartActivity(Intent intent, Bundle options) => Host.StartActivity(intent, this);
    }

    public class ContextWrapper : Context
    {
    }

    public class ComponentName : Java.Lang.Object
    {
        public ComponentName(string pkg, string cls) { PackageName = pkg; ClassName = cls; }
        public ComponentName(Context context, string cls) : this(context.PackageName, cls) { }
        public ComponentName(Context context, Java.Lang.Class cls) : this(context.PackageName, cls.Name) { }
        internal ComponentName(Context context, Type cls) : this(context.PackageName, cls.FullName) { }
        public string PackageName { get; }
        public string ClassName { get; }
        /// <summary>
        /// This stub always returns the text after the last dot. Android instead returns a
        /// leading-dot name only when the class name starts with the package name, and otherwise
        /// the full class name.
        /// </summary>
        public string ShortClassName => ClassName.Substring(ClassName.LastIndexOf('.') + 1);
        public override string ToString() => "ComponentInfo{" + PackageName + "/" + ClassName + "}";
    }

    public class Intent : Java.Lang.Object
    {
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionSendto = "android.intent.action.SENDTO";
        public const string ExtraText = "android.intent.extra.TEXT";
        public const string ExtraReferrer = "android.intent.extra.REFERRER";

        Bundle _extras = new Bundle();

        public Intent() { }
        public Intent(string action) { Action = action; }
        public Intent(string action, Android.Net.Uri uri) { Action = action; Data = uri; }
        public Intent(Context context, Type type) { Component = new ComponentName(context, type); }
        public Intent(Context context, Java.Lang.Class cls) { Component = new ComponentName(context, cls); }
        public Intent(Intent other) { Action = other.Action; Data = other.Data; Component = other.Component; Flags = other.Flags; Package = other.Package; _extras = new Bundle(other._extras); }

        public string Action { get; set; }
        public Android.Net.Uri Data { get; set; }
        public ComponentName Component { get; set; }
        public ActivityFlags Flags { get; set; }
        public string Package { get; set; }
        public Bundle Extras => _extras.IsEmpty ? null : new Bundle(_extras);

        public Intent SetAction(string action) { Action = action; return this; }
        public Intent SetData(Android.Net.Uri data) { Data = data; return this; }
        public Intent SetComponent(ComponentName component) { Component = component; return this; }
        public Intent SetPackage(string package) { Package = package; return this; }
        public Intent SetFlags(ActivityFlags flags) { Flags = flags; return this; }
        public Intent AddFlags(ActivityFlags flags) { Flags |= flags; return this; }
        public Intent PutExtra(string name, string value) { _extras.Map[name] = value; return this; }
        public Intent PutExtra(string name, int value) { _extras.Map[name] = value; return this; }
        public Intent PutExtra(string name, bool value) { _extras.Map[name] = value; return this; }
        public Intent PutExtra(string name, int[] value) { _extras.Map[name] = value; return this; }
        public Intent PutExtra(string name, Android.Net.Uri value) { _extras.Map[name] = value; return this; }
        public Intent PutExtras(Bundle extras) { _extras.PutAll(extras); return this; }
        public int[] GetIntArrayExtra(string name) => _extras.GetIntArray(name);

        /// <summary>
        /// This stub joins the action, data, class name and extras with spaces, unlike Android's
        /// Intent.toString, which writes labelled fields inside "Intent { ... }".
        /// </summary>
        public override string ToString() => string.Join(" ", new[] { Action, Data?.ToString(), Component?.ClassName, _extras.IsEmpty ? null : _extras.ToString() }.Where(s => s != null));
    }

    public abstract class BroadcastReceiver : Java.Lang.Object
    {
        public abstract void OnReceive(Context context, Intent intent);
    }

    public interface ISharedPreferences : Android.Runtime.IJavaObject
    {
        bool Contains(string key);
        ISharedPreferencesEditor Edit();
        bool GetBoolean(string key, bool defValue);
        int GetInt(string key, int defValue);
        string GetString(string key, string defValue);
    }

    public interface ISharedPreferencesEditor : Android.Runtime.IJavaObject
    {
        void Apply();
        ISharedPreferencesEditor PutBoolean(string key, bool value);
        ISharedPreferencesEditor PutInt(string key, int value);
        ISharedPreferencesEditor PutString(string key, string value);
    }

    // One preferences file in the data folder, written in Android's shared_prefs XML form.
    sealed class SharedPreferencesFile : Java.Lang.Object, ISharedPreferences
    {
        static readonly Dictionary<string, SharedPreferencesFile> Open_ = new Dictionary<string, SharedPreferencesFile>();
        readonly string _path;
        readonly Dictionary<string, object> _map = new Dictionary<string, object>();

        internal static SharedPreferencesFile Open(string name)
        {
            var path = Path.Combine(Host.DataDir, "shared_prefs", name + ".xml");
            lock (Open_)
            {
                if (!Open_.TryGetValue(path, out var prefs)) Open_[path] = prefs = new SharedPreferencesFile(path);
                return prefs;
            }
        }

        SharedPreferencesFile(string path)
        {
            _path = path;
            if (!File.Exists(path)) return;
            foreach (var e in XDocument.Load(path).Root.Elements())
            {
                string key = (string)e.Attribute("name"), v = (string)e.Attribute("value");
                _map[key] = e.Name.LocalName switch
                {
                    "boolean" => bool.Parse(v),
                    "int" => int.Parse(v),
                    _ => e.Value,
                };
            }
        }

        /// <summary>
        /// A stored value of another type gives the default here, unlike Android's shared
        /// preferences, which throw a ClassCastException.
        /// </summary>
        T Read<T>(string key, T def) { lock (_map) return _map.TryGetValue(key, out var v) && v is T t ? t : def; }
        public bool Contains(string key) { lock (_map) return _map.ContainsKey(key); }
        public bool GetBoolean(string key, bool defValue) => Read(key, defValue);
        public int GetInt(string key, int defValue) => Read(key, defValue);
        public string GetString(string key, string defValue) => Read(key, defValue);
        public ISharedPreferencesEditor Edit() => new Editor(this);

        void Save()
        {
            XElement root;
            lock (_map)
                root = new XElement("map", _map.Select(p => p.Value switch
                {
                    string s => new XElement("string", new XAttribute("name", p.Key), s),
                    bool b => new XElement("boolean", new XAttribute("name", p.Key), new XAttribute("value", b ? "true" : "false")),
                    _ => new XElement("int", new XAttribute("name", p.Key), new XAttribute("value", p.Value)),
                }));
            Directory.CreateDirectory(Path.GetDirectoryName(_path));
            var tmp = _path + ".tmp";
            new XDocument(root).Save(tmp);
            File.Move(tmp, _path, true);
        }

        sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
        {
            readonly SharedPreferencesFile _prefs;
            readonly Dictionary<string, object> _changes = new Dictionary<string, object>();
            public Editor(SharedPreferencesFile prefs) { _prefs = prefs; }
            ISharedPreferencesEditor Put(string key, object value) { lock (_changes) _changes[key] = value; return this; }
            public ISharedPreferencesEditor PutBoolean(string key, bool value) => Put(key, value);
            public ISharedPreferencesEditor PutInt(string key, int value) => Put(key, value);
            public ISharedPreferencesEditor PutString(string key, string value) => Put(key, value);
            /// <summary>
            /// This stub updates the map and then writes the file on the calling thread before
            /// returning, unlike Android's apply, which updates memory at once and writes to disk
            /// in the background.
            /// </summary>
            public void Apply()
            {
                lock (_prefs._map)
                lock (_changes)
                {
                    foreach (var c in _changes)
                        if (c.Value == null) _prefs._map.Remove(c.Key); else _prefs._map[c.Key] = c.Value;
                    _changes.Clear();
                }
                _prefs.Save();
            }
        }
    }
}
