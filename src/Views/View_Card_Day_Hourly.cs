/*
 * Day card view model that adds hourly entries plus sunrise and sunset entries. Each setter stores
 * the value and then raises a property-changed notification, so bound views refresh.
 */
using ralvetor.Models;


namespace ralvetor.Views
{
    public class View_Card_Day_Hourly : View_Card_Day
    {
        private ResponseCityHourlyData[] _hourly;
        public ResponseCityHourlyData[] Hourly
        {
            get { return _hourly; }
            private set { _hourly = value; RaisePropertyChanged(nameof(Hourly)); }
        }

        private ResponseCityHourlyData _sunset;
        public ResponseCityHourlyData Sunset
        {
            get { return _sunset; }
            private set { _sunset = value; RaisePropertyChanged(nameof(Sunset)); }
        }

        private ResponseCityHourlyData _sunrise;
        public ResponseCityHourlyData Sunrise
        {
            get { return _sunrise; }
            private set { _sunrise = value; RaisePropertyChanged(nameof(Sunrise)); }
        }

        /// <summary>
        /// The index is passed straight to the base card, and false is fixed for every hourly card.
        /// </summary>
        public View_Card_Day_Hourly(int index) : base(index, false)
        {

        }
    }
}
