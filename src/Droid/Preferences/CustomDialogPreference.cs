/*
 * Shows a single-choice dialog for one string setting and saves the pick through Settings_Droid.
 * Instances built from xml read the entries and entryValues arrays and create a RadioGroup each
 * time the dialog opens. Otherwise the _view a subclass provides is shown. Radio i always stands
 * for values[i]: the radio matching the stored value is checked, and a click saves that value,
 * refreshes the summary and closes the dialog.
 */
using System.Collections.Generic;

using Android.Content;
using Android.Preferences;
using Android.Util;
using Android.Views;
using Android.Widget;

using ralvetor.Droid.Models;

namespace ralvetor.Droid.Preferences
{
    /// <summary>
    /// Single-choice dialog for one string setting. Subclasses set _type, _view and _arrayValues and
    /// fill _radios in the order of the values array; a pick is saved through Settings_Droid.
    /// </summary>
    public class CustomDialogPreference : DialogPreference
    {
        protected View _view;
        protected List<RadioButton> _radios = new List<RadioButton>();
        protected string _type;
        protected int _arrayValues;

        /// <summary>
        /// Zero means no entries array; OnCreateDialogView then returns the subclass's _view
        /// unchanged.
        /// </summary>
        protected int _arrayEntries;

        public CustomDialogPreference(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            // Used directly in xml, the key is the setting and the entries arrays give the radios.
            _type = Key;
            // Gives 0 when the attribute is missing.
            _arrayEntries = attrs.GetAttributeResourceValue("http://schemas.android.com/apk/res/android", "entries", 0);
            _arrayValues = attrs.GetAttributeResourceValue("http://schemas.android.com/apk/res/android", "entryValues", 0);
        }

        public CustomDialogPreference(Context context) : base(context)
        {
        }

        protected override void OnBindView(View view)
        {
            base.OnBindView(view);
            Summary = Settings_Droid.Preference(_type);
        }

        protected override View OnCreateDialogView()
        {
            if (_arrayEntries != 0)
            {
                // Cleared on every open, so radios from an earlier dialog are never paired with
                // values.
                _radios.Clear();
                var group = new RadioGroup(Context);
                foreach (string entry in Context.Resources.GetStringArray(_arrayEntries))
                {
                    var radio = new RadioButton(Context) { Text = entry };
                    group.AddView(radio);
                    _radios.Add(radio);
                }
                _view = group;
                SetupWidgetBinding();
                SetupEventHandlers();
            }
            return _view;
        }

        /// <summary>
        /// Checks the radio whose value is the stored one.
        /// </summary>
        protected virtual void SetupWidgetBinding()
        {
            string[] values = Context.Resources.GetStringArray(_arrayValues);
            string stored = Settings_Droid.Instance().GetPrefs().GetString(_type, "");
            // Bounded by the shorter list; extra radios are left unchecked.
            for (int i = 0; i < _radios.Count && i < values.Length; i++)
            {
                // With values a and b and b stored, only the second radio is checked.
                if (_radios[i] != null) _radios[i].Checked = values[i] == stored;
            }
        }

        protected void SetupEventHandlers()
        {
            string[] values = Context.Resources.GetStringArray(_arrayValues);
            for (int i = 0; i < _radios.Count && i < values.Length; i++)
            {
                if (_radios[i] == null) continue;
                // Copied into a local each pass, so every handler saves its own value.
                string value = values[i];
                _radios[i].Click += delegate
                {
                    Settings_Droid.Instance().Update(_type, value);
                    Summary = Settings_Droid.Preference(_type);
                    Dialog?.Dismiss();
                };
            }
        }
    }
}
