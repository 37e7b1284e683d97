/*
 * Provides a settings dialog that chooses whether temperature shows the actual value or the
 * feels-like value, built on CustomDialogPreference. OnBindView sets _type to
 * "temperatureDisplay". OnCreateDialogView inflates the layout, sets the temperature-display
 * values array, fills _radios in the order Actual, FeelsLike and wires the handlers.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace ralvetor.Droid.Preferences
{
    public class TemperatureDisplayDialogPreference : CustomDialogPreference
    {
        protected RadioButton _radioActual;
        protected RadioButton _radioFeelsLike;

        public TemperatureDisplayDialogPreference(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public TemperatureDisplayDialogPreference(Context context) : base(context)
        {
        }

        protected override void OnBindView(View view)
        {
            _type = "temperatureDisplay";
            base.OnBindView(view);
        }

        protected override View OnCreateDialogView()
        {
            // Must come before SetupWidgetBinding, which reads the radios out of this view.
            _view = View.Inflate(Context, Resource.Layout.preference_temperature_display, null);
            _arrayValues = Resource.Array.Values_TemperatureDisplay_Array;
            SetupWidgetBinding();
            SetupEventHandlers();
            return base.OnCreateDialogView();
        }

        protected override void SetupWidgetBinding()
        {
            // Cleared on every creation so the list holds only the two radios of the view just
            // inflated.
            _radios.Clear();
            _radioActual = (RadioButton)_view.FindViewById(Resource.Id.radioTemperatureDisplayActual);
            _radios.Add(_radioActual);
            _radioFeelsLike = (RadioButton)_view.FindViewById(Resource.Id.radioTemperatureDisplayFeelsLike);
            _radios.Add(_radioFeelsLike);
            // Called last, so the base sees both radios in their final order.
            base.SetupWidgetBinding();
        }
    }
}
