/*
 * Provides a settings dialog that picks which extra weather value the widget shows, with thirteen
 * radio buttons from Off to Wind, built on CustomDialogPreference. OnBindView sets _type to
 * "widgetSupplementaryData". OnCreateDialogView inflates the supplementary-data layout, points
 * _arrayValues at its values array, binds every radio into _radios and wires handlers before
 * returning the base view.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace ralvetor.Droid.Preferences
{
    public class WidgetSupplementaryDataDialogPreference : CustomDialogPreference
    {
        /// <summary>
        /// Each field holds one radio from the inflated layout. They are filled in
        /// SetupWidgetBinding and replaced every time the dialog view is recreated.
        /// </summary>
        protected RadioButton _radioOff;
        protected RadioButton _radioCloudCover;
        protected RadioButton _radioDewPoint;
        protected RadioButton _radioFeelsLike;
        protected RadioButton _radioGust;
        protected RadioButton _radioHumidity;
        protected RadioButton _radioPrecipitation;
        protected RadioButton _radioPrecipitationIntensity;
        protected RadioButton _radioPrecipitationProbability;
        protected RadioButton _radioPressure;
        protected RadioButton _radioUV;
        protected RadioButton _radioVisibility;
        protected RadioButton _radioWind;

        public WidgetSupplementaryDataDialogPreference(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public WidgetSupplementaryDataDialogPreference(Context context) : base(context)
        {
        }

        protected override void OnBindView(View view)
        {
            _type = "widgetSupplementaryData";
            base.OnBindView(view);
        }

        protected override View OnCreateDialogView()
        {
            _view = View.Inflate(Context, Resource.Layout.preference_widget_supplementary_data, null);
            // Set before binding so the base has the values array when it handles the radios.
            _arrayValues = Resource.Array.Values_SupplementaryData_Array;
            SetupWidgetBinding();
            SetupEventHandlers();
            return base.OnCreateDialogView();
        }

        protected override void SetupWidgetBinding()
        {
            // The list is cleared before the thirteen radios of the new view are added. Without
            // this, a second dialog creation would leave twenty-six entries.
            _radios.Clear();
            // Off is added first. The list order is the order of these Add calls: Off, CloudCover,
            // DewPoint, FeelsLike, Gust, Humidity, Precipitation, PrecipitationIntensity,
            // PrecipitationProbability, Pressure, UV, Visibility, Wind.
            _radioOff = (RadioButton)_view.FindViewById(Resource.Id.radioSupplementaryDataOff);
            _radios.Add(_radioOff);
            _radioCloudCover = (RadioButton)_view.FindViewById(Resource.Id.radioSupplementaryDataCloudCover);
            _radios.Add(_radioCloudCover);
            _radioDewPoint = (RadioButton)_view.FindViewById(Resource.Id.radioSupplementaryDataDewPoint);
            _radios.Add(_radioDewPoint);
            _radioFeelsLike = (RadioButton)_view.FindViewById(Resource.Id.radioSupplementaryDataFeelsLike);
            _radios.Add(_radioFeelsLike);
            _radioGust = (RadioButton)_view.FindViewById(Resource.Id.radioSupplementaryDataGust);
            _radios.Add(_radioGust);
            _radioHumidity = (RadioButton)_view.FindViewById(Resource.Id.radioSupplementaryDataHumidity);
            _radios.Add(_radioHumidity);
            _radioPrecipitation = (RadioButton)_view.FindViewById(Resource.Id.radioSupplementaryDataPrecipitation);
            _radios.Add(_radioPrecipitation);
            _radioPrecipitationIntensity = (RadioButton)_view.FindViewById(Resource.Id.radioSupplementaryDataPrecipitationIntensity);
            _radios.Add(_radioPrecipitationIntensity);
            _radioPrecipitationProbability = (RadioButton)_view.FindViewById(Resource.Id.radioSupplementaryDataPrecipitationProbability);
            _radios.Add(_radioPrecipitationProbability);
            _radioPressure = (RadioButton)_view.FindViewById(Resource.Id.radioSupplementaryDataPressure);
            _radios.Add(_radioPressure);
            _radioUV = (RadioButton)_view.FindViewById(Resource.Id.radioSupplementaryDataUV);
            _radios.Add(_radioUV);
            _radioVisibility = (RadioButton)_view.FindViewById(Resource.Id.radioSupplementaryDataVisibility);
            _radios.Add(_radioVisibility);
            _radioWind = (RadioButton)_view.FindViewById(Resource.Id.radioSupplementaryDataWind);
            _radios.Add(_radioWind);
            // Runs only after all thirteen radios are in the list, so the base works on the
            // complete set.
            base.SetupWidgetBinding();
        }
    }
}
