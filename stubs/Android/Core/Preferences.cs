// Stand-in for the Android platform (Mono.Android): Android.Preferences, preference screens built from the app's xml/ resources.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidStandIn;

namespace Android.Preferences
{
    public static class PreferenceManager
    {
        public static ISharedPreferences GetDefaultSharedPreferences(Context context) => SharedPreferencesFile.Open(Host.PackageName + "_preferences");
    }

    public class Preference : Java.Lang.Object
    {
        internal const string AndroidNs = "http://schemas.android.com/apk/res/android";
        string _summary, _title;
        View _view;

        public Preference(Context context) { Context = context; }
        public Preference(Context context, IAttributeSet attrs) : this(context)
        {
            if (attrs == null) return;
            string A(string n) => attrs.GetAttributeValue(AndroidNs, n);
            Key = A("key");
            _title = Host.ResolveString(A("title"));
            _summary = Host.ResolveString(A("summary"));
            DefaultValue = A("defaultValue");
            if (A("enabled") == "false") Enabled = false;
            if (A("persistent") == "false") Persistent = false;
            var layout = A("layout");
            if (layout != null && layout.StartsWith("@")) LayoutResource = Host.ResourceId("layout", layout.Substring(layout.IndexOf('/') + 1));
        }
        /// <summary>
        /// The style arguments are ignored here and only the attribute set is read, whereas Android
        /// also applies the given default style attribute and style resource.
        /// </summary>
        public Preference(Context context, IAttributeSet attrs, int defStyleAttr) : this(context, attrs) { }
        public Preference(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : this(context, attrs) { }

        internal string DefaultValue;
        public Context Context { get; }
        public string Key { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Persistent { get; set; } = true;
        public int LayoutResource { get; set; }
        public ISharedPreferences SharedPreferences => PreferenceManager.GetDefaultSharedPreferences(Context);
        public IOnPreferenceChangeListener OnPreferenceChangeListener { get; set; }
        public string Title { get => _title; set { if (_title != value) { _title = value; NotifyChanged(); } } }
        public string Summary { get => _summary; set { if (_summary != value) { _summary = value; NotifyChanged(); } } }

        protected virtual View OnCreateView(ViewGroup parent)
        {
            if (LayoutResource != 0) return LayoutInflater.From(Context).Inflate(LayoutResource, parent, false);
            // With no layout resource the row is built in code as a vertical pair of title and
            // summary TextViews, whereas Android inflates its own preference layout.
            var row = new LinearLayout(Context) { Orientation = Orientation.Vertical };
            row.AddView(new TextView(Context) { Id = Android.Resource.Id.Title });
            row.AddView(new TextView(Context) { Id = Android.Resource.Id.Summary });
            return row;
        }

        protected virtual void OnBindView(View view)
        {
            if (view.FindViewById(Android.Resource.Id.Title) is TextView title) title.Text = Title;
            if (view.FindViewById(Android.Resource.Id.Summary) is TextView summary) { summary.Text = Summary; summary.Visibility = string.IsNullOrEmpty(Summary) ? ViewStates.Gone : ViewStates.Visible; }
        }

        public View GetView(View convertView, ViewGroup parent)
        {
            var view = convertView ?? OnCreateView(parent);
            // Clicks are wired straight onto the row view here, and only when a different view
            // arrives than last time, so passing the same view again adds no second handler; in
            // Android the click reaches the preference through the list's item click instead.
            if (_view != view) view.Click += (s, e) => PerformClick();
            _view = view;
            NotifyChanged();
            return view;
        }

        internal void PerformClick() { if (Enabled) OnClick(); }

        protected virtual void OnClick() { }
        bool _binding, _dirty;
        protected void NotifyChanged()
        {
            if (_view == null) return;
            if (_binding) { _dirty = true; return; }
            _binding = true;
            // Android's NotifyChanged only tells the list adapter to refresh; here the row is
            // rebound at once, and a change made during binding marks it dirty so the loop binds
            // again, up to three passes in all.
            try { for (int i = 0; i < 3 && (i == 0 || _dirty); i++) { _dirty = false; OnBindView(_view); } }
            finally { _binding = false; }
        }

        protected bool CallChangeListener(Java.Lang.Object newValue) => OnPreferenceChangeListener == null || OnPreferenceChangeListener.OnPreferenceChange(this, newValue);
        protected bool PersistString(string value) { if (!Persistent || Key == null) return false; SharedPreferences.Edit().PutString(Key, value).Apply(); return true; }
        protected bool PersistBoolean(bool value) { if (!Persistent || Key == null) return false; SharedPreferences.Edit().PutBoolean(Key, value).Apply(); return true; }
        protected string GetPersistedString(string defaultReturnValue) => Key == null ? defaultReturnValue : SharedPreferences.GetString(Key, defaultReturnValue);
        protected bool GetPersistedBoolean(bool defaultReturnValue) => Key == null ? defaultReturnValue : SharedPreferences.GetBoolean(Key, defaultReturnValue);

        internal virtual void Attached() { }

        public interface IOnPreferenceChangeListener : Android.Runtime.IJavaObject
        {
            bool OnPreferenceChange(Preference preference, Java.Lang.Object newValue);
        }
    }

    public abstract class PreferenceGroup : Preference
    {
        readonly List<Preference> _children = new List<Preference>();
        protected PreferenceGroup(Context context) : base(context) { }
        protected PreferenceGroup(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected PreferenceGroup(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs) { }
        public int PreferenceCount => _children.Count;
        public Preference GetPreference(int index) => _children[index];
        public bool AddPreference(Preference preference) { _children.Add(preference); preference.Attached(); return true; }
        public Preference FindPreference(string key)
        {
            foreach (var p in _children)
            {
                if (p.Key == key) return p;
                if (p is PreferenceGroup g && g.FindPreference(key) is Preference found) return found;
            }
            return null;
        }
    }

    public class PreferenceScreen : PreferenceGroup
    {
        public PreferenceScreen(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class PreferenceCategory : PreferenceGroup
    {
        public PreferenceCategory(Context context) : base(context) { }
        public PreferenceCategory(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public PreferenceCategory(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs) { }
    }

    public abstract class TwoStatePreference : Preference
    {
        bool _checked;
        protected TwoStatePreference(Context context) : base(context) { }
        protected TwoStatePreference(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public bool Checked { get => _checked; set { _checked = value; PersistBoolean(value); NotifyChanged(); } }
        internal override void Attached() { if (Key != null) Checked = GetPersistedBoolean(DefaultValue == "true"); }

        protected override void OnClick()
        {
            var value = !Checked;
            if (CallChangeListener(value)) Checked = value;
        }

        protected override void OnBindView(View view)
        {
            base.OnBindView(view);
            if (view.FindViewById(Android.Resource.Id.Checkbox) is CompoundButton box) box.Checked = Checked;
        }

        protected override View OnCreateView(ViewGroup parent)
        {
            var view = base.OnCreateView(parent);
            if (LayoutResource == 0) ((ViewGroup)view).AddView(new CheckBox(Context) { Id = Android.Resource.Id.Checkbox });
            return view;
        }
    }

    public class CheckBoxPreference : TwoStatePreference
    {
        public CheckBoxPreference(Context context) : base(context) { }
        public CheckBoxPreference(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public abstract class DialogPreference : Preference
    {
        protected DialogPreference(Context context) : base(context) { }
        protected DialogPreference(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public Android.App.Dialog Dialog { get; private set; }
        protected virtual View OnCreateDialogView() => null;

        /// <summary>
        /// A plain Dialog with the title and content view is shown, without the OK and Cancel
        /// buttons or the onDialogClosed callback that Android's DialogPreference provides.
        /// </summary>
        protected override void OnClick()
        {
            Dialog = new Android.App.Dialog(Context);
            Dialog.SetTitle(Title);
            Dialog.SetContentView(OnCreateDialogView());
            Dialog.Show();
        }
    }

    public class ListPreference : DialogPreference
    {
        string _value;
        public ListPreference(Context context) : base(context) { }
        public ListPreference(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            string[] Array(string a) => a != null && a.StartsWith("@") ? context.Resources.GetStringArray(Host.ResourceId("array", a.Substring(a.IndexOf('/') + 1))) : null;
            Entries = Array(attrs?.GetAttributeValue(AndroidNs, "entries"));
            EntryValues = Array(attrs?.GetAttributeValue(AndroidNs, "entryValues"));
        }

        public string[] Entries { get; set; }
        public string[] EntryValues { get; set; }
        public string Value { get => _value; set { _value = value; PersistString(value); NotifyChanged(); } }
        internal override void Attached() { if (Key != null) Value = GetPersistedString(DefaultValue); }

        protected override View OnCreateDialogView()
        {
            var list = new LinearLayout(Context) { Orientation = Orientation.Vertical };
            for (int i = 0; i < (Entries?.Length ?? 0); i++)
            {
                var value = EntryValues[i];
                var radio = new RadioButton(Context) { Text = Entries[i], Checked = value == Value };
                radio.Click += (s, e) => { Dialog?.Dismiss(); if (CallChangeListener(value)) Value = value; };
                list.AddView(radio);
            }
            return list;
        }
    }

    public abstract class PreferenceFragment : Android.App.Fragment
    {
        ListView _list;
        public PreferenceScreen PreferenceScreen { get; private set; }

        public void AddPreferencesFromResource(int preferencesResId)
        {
            var n = Host.ResourceName(preferencesResId) ?? throw new Android.Content.Res.Resources.NotFoundException("Resource ID #0x" + preferencesResId.ToString("x"));
            var root = XDocument.Load(Path.Combine(Host.ResourcesDir, "xml", n.name + ".xml")).Root;
            var screen = PreferenceScreen ?? (PreferenceScreen = new PreferenceScreen(Activity, new AttributeSet(root)));
            foreach (var e in root.Elements()) screen.AddPreference(Inflate(e));
            Bind();
        }

        Preference Inflate(XElement e)
        {
            var name = e.Name.LocalName;
            var type = Host.FindType(name.Contains('.') ? name : "Android.Preferences." + name) ?? throw new InvalidOperationException("No preference class " + name);
            var p = (Preference)Activator.CreateInstance(type, Activity, new AttributeSet(e));
            if (p is PreferenceGroup g) foreach (var c in e.Elements()) g.AddPreference(Inflate(c));
            return p;
        }

        public Preference FindPreference(string key) => PreferenceScreen?.FindPreference(key);

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            _list = new ListView(Activity) { Id = Android.Resource.Id.List };
            return _list;
        }

        public override void OnActivityCreated(Bundle savedInstanceState) { base.OnActivityCreated(savedInstanceState); Bind(); }

        void Bind()
        {
            if (_list == null || PreferenceScreen == null) return;
            _list.RemoveAllViews();
            void AddAll(PreferenceGroup g)
            {
                for (int i = 0; i < g.PreferenceCount; i++)
                {
                    var p = g.GetPreference(i);
                    // Rows are added to the list directly, with a group's children following it as
                    // flat rows, rather than through the list adapter Android uses.
                    _list.AddView(p.GetView(null, _list));
                    if (p is PreferenceGroup child) AddAll(child);
                }
            }
            AddAll(PreferenceScreen);
        }
    }
}
