/*
 * Provides a settings dialog that chooses the wind speed unit from four radios, built on
 * CustomDialogPreference. OnBindView sets _type to "windSpeed". OnCreateDialogView inflates the
 * wind-speed layout, selects the wind speed unit keys array, binds the four radios and wires
 * handlers before returning the base view.
 */
using Android.Content;
using Android.Preferences;
using Android.Util;
using Android.Views;
using Android.Widget;
using System;

namespace ralvetor.Droid.Preferences
{
    public class WindSpeedDialogPreference : CustomDialogPreference
    {
        /// <summary>
        /// The fields are declared in the order Beaufort, Ms, Mph, KmHr, but SetupWidgetBinding
        /// adds them in a different order.
        /// </summary>
        protected RadioButton _radioBeaufort;
        protected RadioButton _radioMs;
        protected RadioButton _radioMph;
        protected RadioButton _radioKmHr;

        public WindSpeedDialogPreference(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public WindSpeedDialogPreference(Context context) : base(context)
        {
        }

        protected override void OnBindView(View view)
        {
            _type = "windSpeed";
            base.OnBindView(view);
        }

        protected override View OnCreateDialogView()
        {
            _view = View.Inflate(Context, Resource.Layout.preference_wind_speed, null);
            // A keys array is used here, as in the tabs preference, rather than a
            // "Values_..._Array" resource.
            _arrayValues = Resource.Array.Values_WindSpeedUnit_Keys;
            SetupWidgetBinding();
            SetupEventHandlers();
            return base.OnCreateDialogView();
        }

        protected override void SetupWidgetBinding()
        {
            // The list is cleared first so that only this view's four radios remain.
            _radios.Clear();
            // The list order is Beaufort, KmHr, Ms, Mph, which follows these Add calls and not the
            // field declarations.
            _radioBeaufort = (RadioButton)_view.FindViewById(Resource.Id.radioWindSpeedBeaufort);
            _radios.Add(_radioBeaufort);
            _radioKmHr = (RadioButton)_view.FindViewById(Resource.Id.radioWindSpeedKmHr);
            _radios.Add(_radioKmHr);
            _radioMs = (RadioButton)_view.FindViewById(Resource.Id.radioWindSpeedMs);
            _radios.Add(_radioMs);
            _radioMph = (RadioButton)_view.FindViewById(Resource.Id.radioWindSpeedMph);
            _radios.Add(_radioMph);
            base.SetupWidgetBinding();
        }
    }
}
