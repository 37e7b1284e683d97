/*
 * Holds one point of the next-hour precipitation chart: the minutely record it came from, two
 * visibility flags, its display strings, and its value as both an int and a double.
 */
using ralvetor.Models;

namespace ralvetor.Classes
{
    /// <summary>
    /// One point of the next-hour precipitation chart.
    /// </summary>
    public class ChartPoint_Range_Minute
    {
        public ResponseCityMinutelyData _data;
        public bool _displayValue;
        public bool _isVisible;
        public string ChanceOfPrecipLabel { get; set; }
        public string DataPoint { get; set; }
        public string Icon { get; set; }
        public string Time { get; set; }
        public int Value { get; set; }
        public double ValueDouble { get; set; }
    }
}
