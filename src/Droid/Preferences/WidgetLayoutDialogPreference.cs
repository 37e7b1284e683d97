/*
 * Provides a settings dialog that chooses a comfy or dense widget layout, built on
 * CustomDialogPreference. OnBindView tags the preference with _type "widgetLayout".
 * OnCreateDialogView inflates the layout, sets the widget-layout values array, registers the Comfy
 * and Dense radios in that order and wires their handlers.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using System;

namespace ralvetor.Droid.Preferences
{
    public class WidgetLayoutDialogPreference : CustomDialogPreference
    {
        protected RadioButton _radioComfy;
        protected RadioButton _radioDense;

        public WidgetLayoutDialogPreference(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public WidgetLayoutDialogPreference(Context context) : base(context)
        {
        }

        protected override void OnBindView(View view)
        {
            _type = "widgetLayout";
            base.OnBindView(view);
        }

        protected override View OnCreateDialogView()
        {
            // _view must be assigned before SetupWidgetBinding, which finds the radios inside it.
            _view = View.Inflate(Context, Resource.Layout.preference_widget_layout, null);
            _arrayValues = Resource.Array.Values_WidgetLayout_Array;
            SetupWidgetBinding();
            SetupEventHandlers();
            return base.OnCreateDialogView();
        }

        protected override void SetupWidgetBinding()
        {
            // The list is reset on each creation, so it always ends with exactly the two radios of
            // the current view.
            _radios.Clear();
            _radioComfy = (RadioButton)_view.FindViewById(Resource.Id.radioWidgetLayoutComfy);
            _radios.Add(_radioComfy);
            _radioDense = (RadioButton)_view.FindViewById(Resource.Id.radioWidgetLayoutDense);
            _radios.Add(_radioDense);
            // The base call follows the two Add calls, so it sees both radios.
            base.SetupWidgetBinding();
        }
    }
}
