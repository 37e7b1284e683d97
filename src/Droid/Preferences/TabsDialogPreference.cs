/*
 * Provides a settings dialog with two radios, Hidden and Visible, for tabs, built on
 * CustomDialogPreference. OnBindView sets _type to "tabs" before binding. OnCreateDialogView
 * inflates the tabs layout, selects the tabs values array, then binds and wires the radios in that
 * order before returning the base view.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace ralvetor.Droid.Preferences
{
    public class TabsDialogPreference : CustomDialogPreference
    {
        protected RadioButton _radioHidden;

        protected RadioButton _radioVisible;

        public TabsDialogPreference(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public TabsDialogPreference(Context context) : base(context)
        {
        }

        protected override void OnBindView(View view)
        {
            _type = "tabs";
            base.OnBindView(view);
        }

        protected override View OnCreateDialogView()
        {
            _view = View.Inflate(Context, Resource.Layout.preference_tabs, null);
            // _arrayValues is set before binding, so it is already in place when
            // base.SetupWidgetBinding runs.
            _arrayValues = Resource.Array.Values_Tabs_Keys;
            SetupWidgetBinding();
            SetupEventHandlers();
            return base.OnCreateDialogView();
        }

        protected override void SetupWidgetBinding()
        {
            // The list is emptied before the radios from the fresh view are added, so repeated
            // creation leaves two entries rather than piling them up.
            _radios.Clear();
            _radioHidden = (RadioButton)_view.FindViewById(Resource.Id.radioHidden);
            _radios.Add(_radioHidden);
            _radioVisible = (RadioButton)_view.FindViewById(Resource.Id.radioVisible);
            _radios.Add(_radioVisible);
            base.SetupWidgetBinding();
        }
    }
}
