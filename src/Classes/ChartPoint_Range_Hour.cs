using ralvetor.Models;

namespace ralvetor.Classes
{
    /// <summary>
    /// One point of an hourly chart; DataPoint, Time, Value and ValueDouble are binding paths.
    /// </summary>
    public class ChartPoint_Range_Hour
    {
        public ResponseCityHourlyData _data;
        public bool _displayValue;
        public bool _isVisible;
        public bool _isChanceOfPrecipVisible;
        public string ChanceOfPrecipLabel { get; set; }
        public string DataPoint { get; set; }
        public string DataPointSecondary { get; set; }
        public string Icon { get; set; }
        public string Summary { get; set; }
        public string Time { get; set; }
        public int Value { get; set; }
        public double ValueDouble { get; set; }
    }
}
