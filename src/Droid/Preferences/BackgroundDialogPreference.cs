/*
 * Provides a settings dialog with three radio buttons (Dark, Light, System) for the widget
 * background, built on CustomDialogPreference. OnBindView sets _type to "widgetBackground" before
 * the base binds. OnCreateDialogView inflates the layout, points _arrayValues at the background
 * values array, binds the radios and wires their handlers, and then returns the base class's view.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace ralvetor.Droid.Preferences
{
    public class BackgroundDialogPreference : CustomDialogPreference
    {
        protected RadioButton _radioDark;

        protected RadioButton _radioLight;

        protected RadioButton _radioSystem;

        public BackgroundDialogPreference(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public BackgroundDialogPreference(Context context) : base(context)
        {
        }

        protected override void OnBindView(View view)
        {
            // _type is assigned before base.OnBindView so that the base sees this preference's
            // type when it binds.
            _type = "widgetBackground";
            base.OnBindView(view);
        }

        protected override View OnCreateDialogView()
        {
            // _view has to be set first because SetupWidgetBinding looks up the radios inside it.
            _view = View.Inflate(Context, Resource.Layout.preference_widget_background, null);
            _arrayValues = Resource.Array.Values_Background_Array;
            SetupWidgetBinding();
            SetupEventHandlers();
            return base.OnCreateDialogView();
        }

        protected override void SetupWidgetBinding()
        {
            // The list is cleared first so that when the dialog is created again, radios from an
            // earlier inflated view are not kept beside the new ones.
            _radios.Clear();
            _radioDark = (RadioButton)_view.FindViewById(Resource.Id.radioDark);
            _radios.Add(_radioDark);
            _radioLight = (RadioButton)_view.FindViewById(Resource.Id.radioLight);
            _radios.Add(_radioLight);
            _radioSystem = (RadioButton)_view.FindViewById(Resource.Id.radioSystem);
            _radios.Add(_radioSystem);
            // The base call runs after the list is full, so it sees all three radios in the order
            // Dark, Light, System.
            base.SetupWidgetBinding();
        }
    }
}
