/*
 * Builds the card for a span of days from the current response's daily data. The constructor's
 * steps run in order because each reads what an earlier one set. setData clamps the end index and
 * copies the slice. It also records the positions of the warmest high, the coldest high and the
 * coldest low, which the summary and the shown values read. setSummary_days also reads
 * _weatherConst, _summary_multi, Icon and _precipIntensity, none of which this class sets.
 * setChart and setChartAlt each replace their whole collection with a new one.
 */
using ralvetor.Classes;
using ralvetor.Models;
using ralvetor.Strings;
using ralvetor.ViewModels;
using System;
using System.Collections.ObjectModel;

namespace ralvetor.Views
{
    /// <summary>
    /// Card over a range of days, the day twin of View_Card_Range_Hour. Both indices are
    /// inclusive positions in the daily data; the temperature indices are positions in Data.
    /// </summary>
    public class View_Card_Range_Day : View_Card_Range
    {
        private ResponseCityDailyData[] _data;
        private ObservableCollection<ChartPoint_Range_Day> _chart = new ObservableCollection<ChartPoint_Range_Day>();
        private ObservableCollection<ChartPoint_Range_Day> _chartAlt = new ObservableCollection<ChartPoint_Range_Day>();

        /// <summary>
        /// The day with the lowest low, where _index_tempLow is the day with the lowest high.
        /// </summary>
        public int _index_tempActualLow = 0;

        public ResponseCityDailyData[] Data
        {
            get => _data;
            set
            {
                _data = value;
                RaisePropertyChanged("Data");
            }
        }

        public ObservableCollection<ChartPoint_Range_Day> Chart
        {
            get => _chart;
            private set
            {
                _chart = value;
                RaisePropertyChanged("Chart");
            }
        }

        public ObservableCollection<ChartPoint_Range_Day> ChartAlt
        {
            get => _chartAlt;
            private set
            {
                _chartAlt = value;
                RaisePropertyChanged("ChartAlt");
            }
        }

        /// <summary>
        /// The two-argument form always uses the temperature view.
        /// </summary>
        public View_Card_Range_Day(int indexStart, int indexEnd) : this("temperature", indexStart, indexEnd) { }

        public View_Card_Range_Day(string view, int indexStart, int indexEnd) : base(indexStart, indexEnd)
        {
            setData();
            analyseLists();
            setSummary_days();
            setVValue(view);
        }

        /// <summary>
        /// Copies the days into Data, tallies their conditions and finds the warmest and coldest
        /// days; the extra readings are those of the warmest day.
        /// </summary>
        protected new void setData()
        {
            // With 8 days of data and indices 5 to 9, _eindex becomes 7, and Data holds 3 days. If
            // _index lies past the clamped end, the size is zero or negative. Construction then
            // throws, either when the array is allocated or when Data[0] is read below.
            if (_eindex >= ViewModel.Http().Response.Daily.Data.Length)
            {
                _eindex = ViewModel.Http().Response.Daily.Data.Length - 1;
            }
            Data = new ResponseCityDailyData[_eindex - _index + 1];
            Array.Copy(ViewModel.Http().Response.Daily.Data, _index, Data, 0, Data.Length);

            // Both start at the first day, and the comparisons are strict, so ties keep the
            // earliest day. For highs 20, 23, 23, 18, _index_tempHigh ends at 1 and _index_tempLow
            // at 3.
            _index_tempHigh = 0;
            _index_tempLow = 0;
            for (int i = 0; i < Data.Length; i++)
            {
                ResponseCityDailyData d = Data[i];
                addToLists(d.Summary, d.Icon, d.IconDuo, d.PrecipIntensity);
                if (d.isHumid()) { _numElements_humid++; }
                if (d.isWindy()) { _numElements_windy++; }
                if (d.isBreezy()) { _numElements_breezy++; }

                if (d.DTemperatureHighInt > Data[_index_tempHigh].DTemperatureHighInt) { _index_tempHigh = i; }
                if (d.DTemperatureHighInt < Data[_index_tempLow].DTemperatureHighInt) { _index_tempLow = i; }
                if (d.DTemperatureLowInt < Data[_index_tempActualLow].DTemperatureLowInt) { _index_tempActualLow = i; }
            }

            // All extra readings and the short summary come from the warmest day, not from an
            // average over the range.
            ResponseCityDailyData high = Data[_index_tempHigh];
            _cloudCover = high.CloudCover;
            _dewPoint = high.DewPoint;
            _feelsLike = high.ApparentTemperatureHigh;
            _gust = high.WindGustBearing;
            _humidity = high.Humidity;
            _precipitation = high.PrecipProbability;
            _pressure = high.Pressure;
            _uv = high.UVIndex;
            _visibility = high.Visibility;
            _wind = high.WindSpeedBearing;
            Summary_Short = high.Summary_Short;
        }

        /// <summary>
        /// The prevailing weather with the temperature trend to the warmest or coldest day, then
        /// the first wet days when the weather is otherwise dry.
        /// </summary>
        private void setSummary_days()
        {
            // When the weather is constant, the combined summary is used, with null becoming
            // empty. Otherwise a phrase is built from Icon and _precipIntensity. Either way, the
            // first letter is capitalised.
            string weather = Convertor_String.upperCaseFirstLetter(_weatherConst ? _summary_multi ?? "" : str_Weather.get(Icon, _precipIntensity, false));
            string temp = Data[_index_tempHigh].DTemperatureHigh;
            string day = Data[_index_tempHigh].DayInWeek;

            // The trend compares positions, not values. For highs 18, 20, 25, the coldest is day 0
            // and the warmest day 2, so it rises to day 2 at 25. For highs 20, 23, 23, 18, the
            // warmest comes first, so it falls and names day 3 at 18.
            if (isTempConst())
            {
                Summary = _weatherConst ? str_View_Card_Range_Day.tempConst_weatherConst(weather, temp) : str_View_Card_Range_Day.tempConst(weather, temp);
            }
            else if (_index_tempHigh > _index_tempLow)
            {
                Summary = _weatherConst ? str_View_Card_Range_Day.tempUp_weatherConst(weather, temp, day) : str_View_Card_Range_Day.tempUp(weather, temp, day);
            }
            else
            {
                temp = Data[_index_tempLow].DTemperatureHigh;
                day = Data[_index_tempLow].DayInWeek;
                Summary = _weatherConst ? str_View_Card_Range_Day.tempDown_weatherConst(weather, temp, day) : str_View_Card_Range_Day.tempDown(weather, temp, day);
            }

            // A wet-days clause is added only when the overall icon is dry. One or two wet days
            // are named; with more than two, only the first wet day is named.
            if (!Helper_Weather.isPrecip(Icon))
            {
                ResponseCityDailyData[] wet = Array.FindAll(Data, d => d.isPrecip());
                if (wet.Length == 1)
                {
                    Summary += " " + str_View_Card_Range_Day.precip_oneday(str_Weather.get(wet[0].Icon, wet[0].PrecipIntensity), wet[0].DayInWeek);
                }
                else if (wet.Length == 2)
                {
                    Summary += " " + str_View_Card_Range_Day.precip_twodays(str_Weather.get(wet[0].Icon, wet[0].PrecipIntensity), wet[0].DayInWeek, wet[1].DayInWeek);
                }
                else if (wet.Length > 2)
                {
                    Summary += " " + str_View_Card_Range_Day.precip_moredays(str_Weather.get(wet[0].Icon, wet[0].PrecipIntensity), wet[0].DayInWeek);
                }
            }

            base.setSummary();
        }

        /// <summary>
        /// The range's highest and lowest value for the view; the lowest goes in VValue2.
        /// </summary>
        protected void setVValue(string view)
        {
            // The feels_like view also shows actual temperatures here: the warmest high and the
            // coldest low.
            if (view == "temperature" || view == "feels_like" || view == "")
            {
                VValue = Data[_index_tempHigh].DTemperatureHigh;
                VValue2 = Data[_index_tempActualLow].DTemperatureLow;
                return;
            }

            // VValue keeps the first point at the maximum, because of the null test. VValue2 is
            // overwritten, so it keeps the last point at the minimum. For humidity 60, 80, 80, 55,
            // 55, VValue is day 1's text and VValue2 is day 4's.
            setChartAlt(view);
            foreach (ChartPoint_Range_Day point in ChartAlt)
            {
                if (point.Value == _chartAlt_max && VValue == null) { VValue = point.DataPoint; }
                if (point.Value == _chartAlt_min) { VValue2 = point.DataPoint; }
            }
        }

        public override void setTitles()
        {
            // The title is always the next-week string, whatever the range. For a Monday-to-Friday
            // range, the subtitle reads from the first day's name to the last, joined by " - ".
            Title = str_View_Card.nextweek().ToUpper();
            Subtitle = Data[0].DayInWeek + " - " + Data[Data.Length - 1].DayInWeek;
        }

        public bool isTempConst()
        {
            // Compares whole-degree highs only, so the highs count as constant when they all round
            // to the same integer.
            return Data[_index_tempHigh].DTemperatureHighInt == Data[_index_tempLow].DTemperatureHighInt;
        }

        public bool isVValueConst()
        {
            return VValue == VValue2 || VValue2 == null;
        }

        /// <summary>
        /// One bar per day from the low to the high, actual or feels-like.
        /// </summary>
        public void setChart(bool feelsLike)
        {
            ObservableCollection<ChartPoint_Range_Day> chart = new ObservableCollection<ChartPoint_Range_Day>();
            foreach (ResponseCityDailyData d in Data)
            {
                // feelsLike moves only the bar ends to apparent values; the DataPoint labels stay
                // the actual high and low.
                int high = feelsLike ? d.ApparentTemperatureHighInt : d.DTemperatureHighInt;
                int low = feelsLike ? d.ApparentTemperatureLowInt : d.DTemperatureLowInt;
                chart.Add(new ChartPoint_Range_Day
                {
                    _data = d,
                    _isVisible = true,
                    _isChanceOfPrecipVisible = d.PrecipProbabilityInt > 0,
                    ChanceOfPrecipLabel = d.isSnowing() ? str_Chart.tooltip_precipTitle_snow() : str_Chart.tooltip_precipTitle_rain(),
                    DataPoint = d.DTemperatureHigh,
                    DataPointSecondary = d.DTemperatureLow,
                    Icon = d.IconDuo,
                    Time = d.DayShort,
                    Value = high,
                    Value_Low = low,
                    ValueDouble = high,
                    FValue_High = high,
                    FValue_Low = low
                });
            }
            Chart = chart;
        }

        /// <summary>
        /// One point per day with the day's value for the view.
        /// </summary>
        public void setChartAlt(string view)
        {
            ObservableCollection<ChartPoint_Range_Day> chart = new ObservableCollection<ChartPoint_Range_Day>();
            // The sentinels hold only while Data is empty; any day replaces both. The int cast
            // truncates, so a wind of 12.7 counts as 12 for the extremes, while ValueDouble keeps
            // 12.7.
            _chartAlt_min = 9999;
            _chartAlt_max = -9999;
            foreach (ResponseCityDailyData d in Data)
            {
                string dataPoint;
                double value;
                switch (view)
                {
                    case "cloud_cover": dataPoint = d.CloudCover; value = d.CloudCoverInt; break;
                    case "dew_point": dataPoint = d.DewPoint; value = d.DewPointInt; break;
                    case "humidity": dataPoint = d.Humidity; value = d.HumidityInt; break;
                    case "precipitation": dataPoint = d.PrecipProbability; value = d.PrecipProbabilityInt; break;
                    case "pressure": dataPoint = d.Pressure; value = d.PressureInt; break;
                    case "uv": dataPoint = d.UVIndex; value = d.UVIndexRaw; break;
                    case "visibility": dataPoint = d.Visibility; value = d.VisibilityInt; break;
                    case "gust": dataPoint = d.WindGustBearing; value = d.WindGustDouble; break;
                    case "wind": dataPoint = d.WindSpeedBearing; value = d.WindSpeedDouble; break;
                    // Any view not listed, including temperature, falls back to the day's high.
                    default: dataPoint = d.DTemperatureHigh; value = d.DTemperatureHighInt; break;
                }
                if ((int)value < _chartAlt_min) { _chartAlt_min = (int)value; }
                if ((int)value > _chartAlt_max) { _chartAlt_max = (int)value; }
                chart.Add(new ChartPoint_Range_Day
                {
                    _data = d,
                    _isVisible = true,
                    _isChanceOfPrecipVisible = d.PrecipProbabilityInt > 0,
                    ChanceOfPrecipLabel = d.isSnowing() ? str_Chart.tooltip_precipTitle_snow() : str_Chart.tooltip_precipTitle_rain(),
                    DataPoint = dataPoint,
                    Icon = d.IconDuo,
                    Time = d.DayShort,
                    Value = (int)value,
                    ValueDouble = value
                });
            }
            ChartAlt = chart;
        }
    }
}
