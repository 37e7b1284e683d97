/*
 * Builds the minute-by-minute precipitation card for one hour. It scans the minutely forecast once
 * to find where precipitation runs start and stop and where they peak, then reuses those findings
 * to pick the card icon, choose which chart points to show and select a summary sentence. The
 * constructor's order matters: analyseLists, setChart and setSummary all read the start and end
 * lists and the peak index that fillLists fills, and setChart reads mData, which setData assigns.
 * setSummary may also move the inherited _index to a neighbouring hour and records that move in
 * the two public flags.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using ralvetor.Classes;
using ralvetor.Models;
using ralvetor.Strings;
using ralvetor.ViewModels;

namespace ralvetor.Views
{
    public class View_Card_Hour_Minutely : View_Card_Hour
    {
        #region Bindables
        private bool _precipIntermittent;
        /// <summary>
        /// Starts from sentinels outside any real value, so the first scanned minute replaces both.
        /// Values are probability percents, or intensity times 100 truncated to int when the minute
        /// has no probability.
        /// </summary>
        public int _precipHighest = -9999;
        public int _precipLowest = 9999;
        /// <summary>
        /// These index into the minutely data and point to the minute that set the highest or
        /// lowest value. They stay -1 until any minute is scanned.
        /// </summary>
        public int _index_precipHighest = -1;
        public int _index_precipLowest = -1;
        /// <summary>
        /// These hold 1-based minute numbers (array index + 1) where each run begins and ends, so a
        /// start of 1 means it is precipitating at the very first minute.
        /// </summary>
        protected List<int> _minutes_precipStarts = new List<int>();
        protected List<int> _minutes_precipEnds = new List<int>();
        /// <summary>
        /// These hold the same run boundaries as minute objects and stay in step with the minute
        /// lists, so entry k of each describes the same run. The end lists are one shorter when the
        /// last run is still open at the end of the data.
        /// </summary>
        protected List<ResponseCityMinutelyData> _indices_precipStarts = new List<ResponseCityMinutelyData>();
        protected List<ResponseCityMinutelyData> _indices_precipEnds = new List<ResponseCityMinutelyData>();
        /// <summary>
        /// setSummary sets these when it shifts _index forward or back to describe a neighbouring
        /// hour.
        /// </summary>
        public bool _indexIncremented;
        public bool _indexDecremented;
        private ResponseCityMinutelyData[] _mdata;
        public ResponseCityMinutelyData[] mData
        {
            get { return _mdata; }
            private set
            {
                _mdata = value;
                RaisePropertyChanged("mData");
            }
        }

        private ObservableCollection<ChartPoint_Range_Minute> _mchart = new ObservableCollection<ChartPoint_Range_Minute>();
        public ObservableCollection<ChartPoint_Range_Minute> mChart
        {
            get { return _mchart; }
            private set
            {
                _mchart = value;
                RaisePropertyChanged("mChart");
            }
        }

        #endregion

        public View_Card_Hour_Minutely (int index) : base (index, false)
        {
            setData();
            fillLists();
            analyseLists();
            setChart();
            setSummary();
        }

        private void analyseLists ()
        {
            // A non-precipitation hour icon is replaced by the minutely icon as soon as any run
            // starts inside the minutely data, so the icon reflects runs the hourly icon does not
            // show.
            if (!Helper_Weather.isPrecip(Icon))
                if (_indices_precipStarts.Count > 0)
                    Icon = ViewModel.Http().Response.Minutely.IconDuo;
        }

        protected void fillLists ()
        {
            int i = 0;
            // This is true while inside a run. Minutes that are neither precipitation nor a stop
            // leave it unchanged, so they neither open nor close a run.
            bool isPrecipChain = false;
            foreach (ResponseCityMinutelyData md in ViewModel.Http().Response.Minutely.Data)
            {
                // Without a probability, intensity is scaled by 100 and truncated for peak/low
                // tracking; for example, 0.037 is stored as 3, while the strict comparisons use
                // the untruncated 3.7.
                if (md.isPrecipProbabilityNull())
                {
                    if (md.PrecipIntensityRaw * 100 > _precipHighest)
                    {
                        _precipHighest = (int)(md.PrecipIntensityRaw * 100);
                        _index_precipHighest = i;
                    }
                    if (md.PrecipIntensityRaw * 100 < _precipLowest)
                    {
                        _precipLowest = (int)(md.PrecipIntensityRaw * 100);
                        _index_precipLowest = i;
                    }
                    // A run opens only on the first precipitating minute after a stop. For
                    // example, flags none, precip, precip, stop, precip give starts at minutes 2
                    // and 5 and one end at 4, leaving the second run open.
                    if (md.isPrecip())
                    {
                        if (!isPrecipChain)
                        {
                            isPrecipChain = true;
                            _indices_precipStarts.Add(md);
                            _minutes_precipStarts.Add(i + 1);
                        }
                    }
                    else if (md.isPrecipStop())
                    {
                        if (isPrecipChain)
                        {
                            isPrecipChain = false;
                            _indices_precipEnds.Add(md);
                            _minutes_precipEnds.Add(i + 1);
                        }
                    }
                }
                else
                {
                    // This is the same tracking on the integer probability. Ties keep the earlier
                    // minute because both comparisons are strict.
                    if (md.PrecipProbabilityInt > _precipHighest)
                    {
                        _precipHighest = md.PrecipProbabilityInt;
                        _index_precipHighest = i;
                    }
                    if (md.PrecipProbabilityInt < _precipLowest)
                    {
                        _precipLowest = md.PrecipProbabilityInt;
                        _index_precipLowest = i;
                    }
                    if (md.isPrecip())
                    {
                        if (!isPrecipChain)
                        {
                            isPrecipChain = true;
                            _indices_precipStarts.Add(md);
                            _minutes_precipStarts.Add(i + 1);
                        }
                    }
                    else if (md.isPrecipStop())
                    {
                        if (isPrecipChain)
                        {
                            isPrecipChain = false;
                            _indices_precipEnds.Add(md);
                            _minutes_precipEnds.Add(i + 1);
                        }
                    }
                }
                ++i;
            }
        }

        private void setChart()
        {
            bool isDisplayed = false;
            int i = 0;
            int skippedMinutes = 0;
            string precipTitle = "";
            string icon = "";
            double val2 = 0;
            foreach (ResponseCityMinutelyData md in mData)
            {
                // With 10 or more minutes, the first minute skips this check, so isDisplayed stays
                // false and that minute is left off the chart. Below 10 minutes every point is
                // shown.
                if (i > 0 || mData.Length < 10)
                {
                    // Otherwise a minute is charted when it falls on a ten-minute mark, opens or
                    // closes a run, or is the peak minute. For example, 60 minutes from 14:00 give
                    // 14:10 to 14:50 plus any such event minutes.
                    if (mData.Length < 10 ||
                        md.TimeActual.Minute % 10 == 0 ||
                        _indices_precipStarts.Contains(md) ||
                        _indices_precipEnds.Contains(md) ||
                        i == _index_precipHighest
                        )
                    {
                        isDisplayed = true;
                        skippedMinutes = 0;
                    }
                    else
                    {
                        isDisplayed = false;
                        ++skippedMinutes;
                    }
                }

                string precipStr = "";

                if (md.isSnowing())
                    precipStr = str_Chart.tooltip_precipTitle_snow();
                else
                    precipStr = str_Chart.tooltip_precipTitle_rain();

                // A minute with zero probability takes the hour's icon when the hour itself is not
                // precipitating, so dry stretches match the hour.
                icon = md.IconDuo;
                if (md.PrecipProbabilityInt == 0 && !Data.isPrecip())
                    icon = Data.IconDuo;

                // As in fillLists, intensity stands in for probability when the minute has none,
                // both for the label and for the plotted value.
                if (md.isPrecipProbabilityNull())
                {
                    precipTitle = md.PrecipIntensityNumeric;
                    val2 = md.PrecipIntensityRaw;
                }
                else
                {
                    precipTitle = md.PrecipProbability;
                    val2 = md.PrecipProbabilityInt;
                }

                // Only displayed points are added, and they go straight into the backing
                // collection, so the mChart setter and its property notification are not involved.
                if (isDisplayed)
                    _mchart.Add(new ChartPoint_Range_Minute()
                    {
                        _data = md,
                        _isVisible = isDisplayed,
                        ChanceOfPrecipLabel = precipStr,
                        DataPoint = precipTitle,
                        Icon = icon,
                        Time = md.Time,
                        ValueDouble = val2
                    });
                ++i;
            }
            // Invisible padding points at both ends carry the first and last minutes' probability.
            // They are added after the loop, so the first real point ends up at position 1.
            mChart.Insert(0, new ChartPoint_Range_Minute() { Value = mData[0].PrecipProbabilityInt, _isVisible = false });
            mChart.Add(new ChartPoint_Range_Minute() { Value = mData[mData.Length - 1].PrecipProbabilityInt, _isVisible = false });
        }

        /// <summary>
        /// mData is assigned only when the response has a minutely block.
        /// </summary>
        protected void setData ()
        {
            // gluing these here is not MVVM-compliant!!!
            if (ViewModel.Http().Response.Minutely != null)
                mData = ViewModel.Http().Response.Minutely.Data;
            base.setData();
        }

        protected void setSummary ()
        {
            bool isRefTempShown = false;
            // The precipitation wording is built only when at least one run starts, so every
            // branch below can read the first start. Hourly.Data must have an entry after _index,
            // and one more if _index is moved forward.
            if (_indices_precipStarts.Count > 0)
            {
                bool hourOfNextIsPrecip = ViewModel.Http().Response.Hourly.Data[_index + 1].isPrecip();
                // With an open run and a dry next hour, this checks whether the minutely data
                // reaches into the following hour. For example, a last minute of 00:52 on the
                // 23:00 card gives (0 + 24 - 23) % 24 = 1. In that case the card moves to that
                // hour and re-reads whether the hour after it is wet.
                if (_indices_precipStarts.Count > _indices_precipEnds.Count && !hourOfNextIsPrecip)
                {
                    // is it 11:52pm, for example? means that the end to which we have no access extends into the next hour...
                    if ((ViewModel.Http().Response.Minutely.Data[ViewModel.Http().Response.Minutely.Data.Length - 1].TimeActual.Hour + 24 - Data.TimeHour) % 24 == 1)
                    {
                        ++_index;
                        _indexIncremented = true;
                        hourOfNextIsPrecip = ViewModel.Http().Response.Hourly.Data[_index + 1].isPrecip();
                    }
                }
                else if (ViewModel.Http().Response.Minutely.isLastMinutePrecip())
                {
                    // is it 11:52am, for example? means that the stop to which we have no access extends into the next hour...
                    if ((ViewModel.Http().Response.Minutely.Data[ViewModel.Http().Response.Minutely.Data.Length - 1].TimeActual.Hour + 24 - Data.TimeHour) % 24 == 1)
                    {
                        ++_index;
                        _indexIncremented = true;
                        hourOfNextIsPrecip = ViewModel.Http().Response.Hourly.Data[_index + 1].isPrecip();
                    }
                }
                else if ((_indices_precipStarts.Count > 0 && _indices_precipStarts.Count == _indices_precipEnds.Count) && hourOfNextIsPrecip)
                {
                    if (Data.TimeHour != _indices_precipEnds[_indices_precipEnds.Count - 1].TimeActual.Hour &&
                        _index > 0)
                    {
                        --_index;
                        _indexDecremented = true;
                    }
                }
                // Either the stored flag or a fresh read at the possibly moved _index can select
                // the next-hour-wet wording below.
                if (_minutes_precipStarts[0] == 1) // starting right now.
                {
                    if (hourOfNextIsPrecip || ViewModel.Http().Response.Hourly.Data[_index + 1].isPrecip())
                    {
                        isRefTempShown = true;
                        // A precipitating hour uses its own reference-temperature summary, and the
                        // stop hour is added only when the hour after _index is dry.
                        if (Data.isPrecip())
                        {
                            Summary = Data.Summary_RefTemp;
                            if (!ViewModel.Http().Response.Hourly.Data[_index + 1].isPrecip())
                                Summary += " " +
                                    str_View_Card_Hour_Minutely.precipStop(
                                        ViewModel.Http().Response.Hourly.Data[_index + 1].TimeHour);
                        }
                        else
                        {
                            Summary = str_View_Card_Hour_Minutely.precipNostop(_indices_precipStarts[0]);

                            // A secondary condition, derived from the start minute's icon and the
                            // hour's dew point, humidity and wind, is joined on when one is found.
                            // The feels-like temperature is added only when it differs from the
                            // actual temperature.
                            string secondaryWeather = Helper_Weather.FindSecondaryWeather(_indices_precipStarts[0].Icon, Data.DewPointInt, Data.HumidityInt, Data.WindSpeedRaw);
                            if (secondaryWeather != "")
                                Summary = str_Weather.getTwo(Summary, secondaryWeather);

                            if (Data.TemperatureInt != Data.ApparentTemperatureInt)
                                Summary = str_ResponseCityHourlyData.summaryFull(Summary, Data.Temperature, Data.ApparentTemperature);
                            else
                                Summary += ".";
                        }
                    }
                    else if (_indices_precipEnds.Count == 0)
                        Summary = str_View_Card_Hour_Minutely.precipStopPossibly(_indices_precipStarts[0], _index + 1);
                    // this branch affects only intermittent precip.
                    else if (_indices_precipStarts.Count > _indices_precipEnds.Count)
                    {
                        // This branch has an open final run plus at least one closed run, so a
                        // second start always exists for the checks below. For example, a first
                        // end at 10:20 and a second start at 10:30 give a 10-minute gap, which
                        // selects the brief-restart text.
                        if (ViewModel.Http().Response.Minutely.isLastMinutePrecip()) // will stop soon
                            Summary = str_View_Card_Hour_Minutely.precipStopPossibly(_indices_precipStarts[0], _index + 1);
                        else if ((_indices_precipStarts[1].TimeActual - _indices_precipEnds[0].TimeActual).Minutes <= 15) // will break soon
                            Summary = str_View_Card_Hour_Minutely.precipStop_BrieflyRestart(_indices_precipStarts[0], _index + 1);
                        else if (_indices_precipStarts[1].TimeActual.Minute > 55) // will break but restart briefly
                            Summary = str_View_Card_Hour_Minutely.precipStop_RestartBriefly(_indices_precipStarts[0], _minutes_precipEnds[0], _index + 1);
                        else
                            Summary = str_View_Card_Hour_Minutely.precipStop_Restart(
                                _indices_precipStarts[0], _minutes_precipEnds[0], _indices_precipStarts[1], _index + 1);
                    }
                    else if (_indices_precipStarts.Count > 1)
                        Summary = str_View_Card_Hour_Minutely.precipIntermittent_Stop(
                            _indices_precipStarts[0], _indices_precipEnds[_indices_precipEnds.Count - 1]);
                    else
                        Summary = str_View_Card_Hour_Minutely.precipStop(
                            _indices_precipStarts[0], _minutes_precipEnds[0]);
                }
                else
                {
                    // Here precipitation starts later in the hour. The branches mirror the case
                    // above, choosing by next-hour precipitation first and then by whether and how
                    // the runs close.
                    if (hourOfNextIsPrecip || ViewModel.Http().Response.Hourly.Data[_index + 1].isPrecip())
                        Summary = str_View_Card_Hour_Minutely.precipStart(_minutes_precipStarts[0], _indices_precipStarts[0]);
                    else if (_indices_precipEnds.Count == 0)
                        Summary = str_View_Card_Hour_Minutely.precipStart_PossiblyStop(
                            _minutes_precipStarts[0], _indices_precipStarts[0],
                            Convertor_Time.toString(ViewModel.Http().Response.Hourly.Data[_index + 1].TimeActual));
                    // this branch affects only intermittent precip.
                    else if (_indices_precipStarts.Count > _indices_precipEnds.Count)
                    {
                        if (ViewModel.Http().Response.Minutely.isLastMinutePrecip()) // will stop soon
                            Summary = str_View_Card_Hour_Minutely.precipStart_IntermittentLessPossiblyStop(_minutes_precipStarts[0], _indices_precipStarts[0], _index + 1);
                        else
                            Summary = str_View_Card_Hour_Minutely.precipStart_IntermittentPossiblyStop(_minutes_precipStarts[0], _indices_precipStarts[0], _index + 1);
                    }
                    else if (_indices_precipStarts.Count > 1)
                        Summary = str_View_Card_Hour_Minutely.precipStart_IntermittentStop(
                            _minutes_precipStarts[0], _indices_precipStarts[0], _indices_precipEnds[_indices_precipEnds.Count - 1]);
                    else
                    {
                        // For a single closed run, its length picks the soon or later wording. For
                        // example, 10:05 to 10:17 is 12 minutes, which is within the 15-minute
                        // limit. The current hour's precipitation flag selects the possibly-stop
                        // forms.
                        int intensityMins = (_indices_precipEnds[0].TimeActual - _indices_precipStarts[0].TimeActual).Minutes;

                        if (ViewModel.Http().Response.Hourly.Data[_index].isPrecip())
                        {
                            if (intensityMins <= 15)
                                Summary = str_View_Card_Hour_Minutely.precipStart_PossiblyStopSoon(_minutes_precipStarts[0], _indices_precipStarts[0]);
                            else
                                Summary = str_View_Card_Hour_Minutely.precipStart_PossiblyStop(_minutes_precipStarts[0], _indices_precipStarts[0], _indices_precipEnds[0]);
                        }
                        else if (intensityMins <= 15)
                            Summary = str_View_Card_Hour_Minutely.precipStart_StopSoon(_minutes_precipStarts[0], _indices_precipStarts[0], _indices_precipEnds[0]);
                        else
                            Summary = str_View_Card_Hour_Minutely.precipStart_Stop(_minutes_precipStarts[0], _indices_precipStarts[0], _indices_precipEnds[0]);
                    }
                }
                // Humidity and wind notes are added unless the reference-temperature summary was
                // used. With nothing falling now they are appended; with precipitation from minute
                // 1 the "too" forms are appended; otherwise they are put in front. Humid-and-windy
                // wins over humid, then windy, then breezy.
                if (!isRefTempShown)
                    if (!ViewModel.Http().Response.Currently.isPrecip() && !ViewModel.Http().Response.Minutely.Data[0].isPrecip())
                    {
                        if (Data.isHumid() && Data.isWindy())
                            Summary = Summary + " " + str_View_Card_Range.humid_and_windy();
                        else if (Data.isHumid())
                            Summary = Summary + " " + str_View_Card_Range.humid();
                        else if (Data.isWindy())
                            Summary = Summary + " " + str_View_Card_Range.windy();
                        else if (Data.isBreezy())
                            Summary = Summary + " " + str_View_Card_Range.breezy();
                    }
                    else if (_minutes_precipStarts[0] == 1)
                    {
                        if (Data.isHumid() && Data.isWindy())
                            Summary = Summary + " " + str_View_Card_Now.humid_and_windy_too();
                        else if (Data.isHumid())
                            Summary = Summary + " " + str_View_Card_Now.humid_too();
                        else if (Data.isWindy())
                            Summary = Summary + " " + str_View_Card_Now.windy_too();
                        else if (Data.isBreezy())
                            Summary = Summary + " " + str_View_Card_Now.breezy_too();
                    }
                    else
                    {
                        if (Data.isHumid() && Data.isWindy())
                            Summary = str_View_Card_Now.humid_and_windy() + " " + Summary;
                        else if (Data.isHumid())
                            Summary = str_View_Card_Now.humid() + " " + Summary;
                        else if (Data.isWindy())
                            Summary = str_View_Card_Now.windy() + " " + Summary;
                        else if (Data.isBreezy())
                            Summary = str_View_Card_Now.breezy() + " " + Summary;
                    }
            }
            else
            {
                // With no run starts, the card shows the hour's own summary with a closing period.
                if (_indices_precipStarts.Count == 0 && _indices_precipEnds.Count == 0)
                    Summary = Data.Summary + ".";
                else
                    Summary = str_View_Card_Hour_Minutely.precipPossibly(Data.Summary);
            }
        }
    }
}
