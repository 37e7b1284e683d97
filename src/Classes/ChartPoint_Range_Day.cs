using ralvetor.Models;

namespace ralvetor.Classes
{
    /// <summary>
    /// One day of a daily chart: Value and Value_Low are the shown high and low, FValue_High and
    /// FValue_Low the bar ends.
    /// </summary>
    public class ChartPoint_Range_Day
    {
        public ResponseCityDailyData _data;
        public bool _isVisible;
        public bool _isChanceOfPrecipVisible;
        public string ChanceOfPrecipLabel { get; set; }
        public string DataPoint { get; set; }
        public string DataPointSecondary { get; set; }
        public string Icon { get; set; }
        public string Time { get; set; }
        public int Value { get; set; }
        public int Value_Low { get; set; }
        public double ValueDouble { get; set; }
        public double FValue_High { get; set; }
        public double FValue_Low { get; set; }
    }
}
