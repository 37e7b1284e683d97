/*
 * Splits the hourly forecast array into the views the UI binds to: the point for the coming hour,
 * the rest of today, the next 24 hours, and up to seven per-day groups. post first finalises each
 * point, then settles a start index for the current hour. Every slice is cut from that index, so
 * it must be settled before NextHour, Today, Tomorrow or Day are read. The last constructed
 * instance is kept in a static field for Instance, which the static helpers here and other models
 * read. When the source is not "ds" and the daily data lacks a precipitation maximum, post writes
 * per-day maxima from the hourly groups back into ResponseCityDaily.
 */
using System;
using System.Collections.ObjectModel;
using GalaSoft.MvvmLight;
using Newtonsoft.Json;
using ralvetor.Classes;
using ralvetor.ViewModels;

namespace ralvetor.Models
{
    public class ResponseCityHourly : ObservableObject
    {
        /// <summary>
        /// Index into Data of the point treated as the current hour. It starts at zero and post may
        /// move it. The slicing here, isPrecipInNext8Hours and other models' lookups all read it.
        /// </summary>
        public int _indexStartFrom;
        /// <summary>
        /// Set to true once post or post_cached has settled the start index. In the cached search
        /// it keeps its previous value when no point matches the current date and hour.
        /// </summary>
        public bool _startingIndexValid;
        /// <summary>
        /// Overwritten by each constructor call, so it holds whichever instance was built last.
        /// </summary>
        static ResponseCityHourly _instance;

        #region Properties
        ResponseCityHourlyData[] _data;
        /// <summary>
        /// Filled by JSON deserialization. Unlike the derived properties below, its setter raises
        /// no change notification.
        /// </summary>
        [JsonProperty("data")]
        public ResponseCityHourlyData[] Data
        {
            get { return _data; }
            set
            {
                _data = value;
            }
        }

        /// <summary>
        /// Each inner collection is one day of hourly points. The first begins at the start index
        /// and holds the rest of today, and later ones hold 24 points each. Groups are only
        /// appended here, never cleared.
        /// </summary>
        ObservableCollection<ObservableCollection<ResponseCityHourlyData>> _day = new ObservableCollection<ObservableCollection<ResponseCityHourlyData>>();
        public ObservableCollection<ObservableCollection<ResponseCityHourlyData>> Day
        {
            get { return _day; }
            set
            {
                _day = value;
                RaisePropertyChanged("Day");
            }
        }

        ResponseCityHourlyData _nextHour;
        public ResponseCityHourlyData NextHour
        {
            get { return _nextHour; }
            set
            {
                _nextHour = value;
                RaisePropertyChanged("NextHour");
            }
        }

        ResponseCityHourlyData[] _later;
        public ResponseCityHourlyData[] Later
        {
            get { return _later; }
            set
            {
                _later = value;
                RaisePropertyChanged("Later");
            }
        }

        ResponseCityHourlyData[] _today;
        public ResponseCityHourlyData[] Today
        {
            get { return _today; }
            set
            {
                _today = value;
                RaisePropertyChanged("Today");
            }
        }

        ResponseCityHourlyData[] _tomorrow;
        public ResponseCityHourlyData[] Tomorrow
        {
            get { return _tomorrow; }
            set
            {
                _tomorrow = value;
                RaisePropertyChanged("Tomorrow");
            }
        }
        #endregion

        /// <summary>
        /// Registering here means the instance that JSON deserialization creates last is the one
        /// Instance returns.
        /// </summary>
        public ResponseCityHourly()
        {
            _instance = this;
        }

        /// <summary>
        /// Drops points from the front of Later by copying the rest into a shorter array: an
        /// argument of 2 drops two, and any other value drops one. For example, a 10-point Later
        /// becomes 8 points with 2, or 9 points with 0 or 5. Assigning through the setter raises
        /// the change notification.
        /// </summary>
        public void trimLaterArrayDataPoint(int numElementsRemove)
        {
            if (numElementsRemove == 2)
            {
                ResponseCityHourlyData[] newLater = new ResponseCityHourlyData[Later.Length - 2];
                Array.Copy(Later, 2, newLater, 0, Later.Length - 2);
                Later = newLater;
            }
            else
            {
                ResponseCityHourlyData[] newLater = new ResponseCityHourlyData[Later.Length - 1];
                Array.Copy(Later, 1, newLater, 0, Later.Length - 1);
                Later = newLater;
            }
        }

        /// <summary>
        /// With cached set, the start index is found by searching for the point whose date and hour
        /// equal now. Otherwise the first point is taken as the current hour, moved on by one when
        /// it lies on the half hour of an earlier hour. Any exception ends the method silently,
        /// leaving the remaining slices as they were.
        /// </summary>
        public void post(bool cached = false)
        {
            try
            {
                // Points are finalised first because the steps below read TimeActual, TimeHour and
                // precipitation fields that each point's post derives. A failure in one point is
                // ignored so the rest are still processed.
                foreach (ResponseCityHourlyData info in _data)
                    try { info.post(); } catch (Exception) { }

                if (cached)
                {
                    // i counts the points passed so far. Example: with points for 9:00, 10:00 and
                    // 11:00 at 10:20, the match is at i = 1, which becomes the start index.
                    int i = 0;
                    foreach (ResponseCityHourlyData info in Data)
                        if (info.TimeActual.Date == Helper_Time.DateTimeNow().Date && info.TimeActual.Hour == Helper_Time.DateTimeNow().Hour)
                        {
                            _indexStartFrom = i;
                            _startingIndexValid = true;
                            break;
                        }
                        else
                            i++;
                }
                else
                {
                    // A first point stamped at minute 30 of an hour before the current one is
                    // already past, so the start moves on by one. Example: first point 9:30, now
                    // 10:05, so index 0 becomes 1.
                    if (Data[0].TimeActual.Minute == 30 && Data[0].TimeActual.Hour < Helper_Time.DateTimeNow().Hour)
                        _indexStartFrom++;

                    _startingIndexValid = true;
                }

                // Past the half hour, the upcoming hour is the following point. Example: at 10:40
                // with start index 1, NextHour is Data[2]; at 10:20 it is Data[1].
                if (ResponseCityCurrently._minute > 30)
                    NextHour = Data[_indexStartFrom + 1];
                else
                    NextHour = Data[_indexStartFrom];

                // Counts the hours left in the start day, including the start hour. Example: a
                // start point at hour 20 gives 4 (hours 20, 21, 22 and 23).
                int remainingElements = 24 - Data[_indexStartFrom].TimeHour;

                try
                {
                    // Today copies from the start index, so it holds the remainingElements points
                    // of Data that begin there.
                    Today = new ResponseCityHourlyData[remainingElements];
                    Array.Copy(Data, _indexStartFrom, Today, 0, remainingElements);

                    // Tomorrow takes the 24 points that follow today's. If fewer remain,
                    // Array.Copy throws, and this catch lets the Day grouping below still run.
                    Tomorrow = new ResponseCityHourlyData[24];
                    Array.Copy(Data, _indexStartFrom + remainingElements, Tomorrow, 0, 24);
                }
                catch (Exception) { }

                // secondDayIndexStart counts positions to skip until the start index. After that,
                // points fill dataPointcollection until a group closes. multiPartsDayCount allows
                // at most seven groups. newDayLimit counts points within a later group, and points
                // after the last closed group are not added.
                int secondDayIndexStart = 0;
                int multiPartsDayCount = 0;
                int newDayLimit = 0;
                ObservableCollection<ResponseCityHourlyData> dataPointcollection = new ObservableCollection<ResponseCityHourlyData>();
                foreach (ResponseCityHourlyData info in Data)
                    if (secondDayIndexStart < _indexStartFrom)
                        secondDayIndexStart++;
                    else if (multiPartsDayCount <= 6)
                    {
                        dataPointcollection.Add(info);

                        // The first group closes at the last hour of today. Each later group
                        // closes when newDayLimit reaches 23, which is its 24th point. Example:
                        // start 1 with 4 remaining closes the first group at position 4 after four
                        // points; the next group takes positions 5 to 28.
                        if ((multiPartsDayCount == 0 && secondDayIndexStart == _indexStartFrom + remainingElements - 1) || (newDayLimit > 0 && newDayLimit % 23 == 0))
                        {
                            Day.Add(dataPointcollection);

                            multiPartsDayCount++;

                            newDayLimit = 0;

                            dataPointcollection = new ObservableCollection<ResponseCityHourlyData>();
                        }
                        else
                            newDayLimit++;

                        secondDayIndexStart++;
                    }
                    else
                        break;

                // Each day's highest hourly intensity and its time are written into the daily
                // point. The running maximum only updates on a strictly greater value, so the
                // earliest hour wins a tie, and a day with no intensity above zero gets nothing
                // written. This runs only when the daily start point lacks a maximum or its time
                // but has an intensity other than -1.
                if (ViewModel_HttpRequestor.Instance().Source() != "ds")
                {
                    if (ResponseCityDaily.Instance().Data[ResponseCityDaily.Instance()._indexStartFrom].isPrecipIntensityMaxNull() || ResponseCityDaily.Instance().Data[ResponseCityDaily.Instance()._indexStartFrom].isPrecipIntensityMaxTimeNull())
                        if (ResponseCityDaily.Instance().Data[ResponseCityDaily.Instance()._indexStartFrom].PrecipIntensityRaw != -1)
                        {
                            double precipIntensityCalc = 0;

                            for (int j = 0; j < _data.Length; j++)
                            {
                                precipIntensityCalc = 0;

                                foreach (ResponseCityHourlyData info in Instance().Day[j])
                                    if (info.PrecipIntensityRaw > precipIntensityCalc)
                                    {
                                        precipIntensityCalc = info.PrecipIntensityRaw;

                                        ResponseCityDaily.Instance().Data[j].PrecipIntensityMaxRaw = info.PrecipIntensityRaw;
                                        ResponseCityDaily.Instance().Data[j].PrecipIntensityMaxTimeRaw = info.TimeRaw;
                                    }
                            }
                        }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Repeats post's cached path without calling each point's post, so the points must already
        /// be finalised. Its daily-maximum pass begins at the daily start index rather than zero.
        /// </summary>
        public void post_cached(bool cached = false)
        {
            try
            {
                int i = 0;
                // Same search as the cached branch of post: the first point matching the current
                // date and hour sets the start index.
                foreach (ResponseCityHourlyData info in Data)
                    if (info.TimeActual.Date == Helper_Time.DateTimeNow().Date && info.TimeActual.Hour == Helper_Time.DateTimeNow().Hour)
                    {
                        _indexStartFrom = i;
                        _startingIndexValid = true;
                        break;
                    }
                    else
                        i++;

                if (ResponseCityCurrently._minute > 30)
                    NextHour = Data[_indexStartFrom + 1];
                else
                    NextHour = Data[_indexStartFrom];

                // Hours left in the start day, counted as in post; for example, hour 22 gives 2.
                int remainingElements = 24 - Data[_indexStartFrom].TimeHour;

                try
                {
                    Today = new ResponseCityHourlyData[remainingElements];
                    Array.Copy(Data, _indexStartFrom, Today, 0, remainingElements);

                    Tomorrow = new ResponseCityHourlyData[24];
                    Array.Copy(Data, _indexStartFrom + remainingElements, Tomorrow, 0, 24);
                }
                catch (Exception) { }

                int secondDayIndexStart = 0;
                int multiPartsDayCount = 0;
                int newDayLimit = 0;
                ObservableCollection<ResponseCityHourlyData> dataPointcollection = new ObservableCollection<ResponseCityHourlyData>();
                foreach (ResponseCityHourlyData info in Data)
                    if (secondDayIndexStart < _indexStartFrom)
                        secondDayIndexStart++;
                    else if (multiPartsDayCount <= 6)
                    {
                        dataPointcollection.Add(info);

                        if ((multiPartsDayCount == 0 && secondDayIndexStart == _indexStartFrom + remainingElements - 1) || (newDayLimit > 0 && newDayLimit % 23 == 0))
                        {
                            Day.Add(dataPointcollection);

                            multiPartsDayCount++;

                            newDayLimit = 0;

                            dataPointcollection = new ObservableCollection<ResponseCityHourlyData>();
                        }
                        else
                            newDayLimit++;

                        secondDayIndexStart++;
                    }
                    else
                        break;

                if (ViewModel_HttpRequestor.Instance().Source() != "ds")
                {
                    if (ResponseCityDaily.Instance().Data[ResponseCityDaily.Instance()._indexStartFrom].isPrecipIntensityMaxNull() || ResponseCityDaily.Instance().Data[ResponseCityDaily.Instance()._indexStartFrom].isPrecipIntensityMaxTimeNull())
                        if (ResponseCityDaily.Instance().Data[ResponseCityDaily.Instance()._indexStartFrom].PrecipIntensityRaw != -1)
                        {
                            double precipIntensityCalc = 0;

                            // Here Day[j] is paired with the daily point of the same j, starting
                            // from the daily start index.
                            for (int j = ResponseCityDaily.Instance()._indexStartFrom; j < _data.Length; j++)
                            {
                                precipIntensityCalc = 0;

                                foreach (ResponseCityHourlyData info in Instance().Day[j])
                                    if (info.PrecipIntensityRaw > precipIntensityCalc)
                                    {
                                        precipIntensityCalc = info.PrecipIntensityRaw;

                                        ResponseCityDaily.Instance().Data[j].PrecipIntensityMaxRaw = info.PrecipIntensityRaw;
                                        ResponseCityDaily.Instance().Data[j].PrecipIntensityMaxTimeRaw = info.TimeRaw;
                                    }
                            }
                        }
                }
            }
            catch (Exception) { }
        }

        /*
         * Util
         */

        public static bool isCloudCoverNull()
        {
            // Reads the registered instance rather than this one, and treats a negative cloud
            // cover on its first point as missing.
            if (Instance().Data[0].CloudCoverInt < 0)
                return true;

            return false;
        }

        public bool isPrecipInNext8Hours()
        {
            // Checks eight points, from the start index through start+7, and returns at the first
            // one that is precipitating. Example: start 2 checks Data[2] to Data[9].
            for (int i = _indexStartFrom; i <= _indexStartFrom + 7; i++)
                if (Data[i].isPrecip())
                    return true;

            return false;
        }


        /*
         * Static Util
         */

        public static int getStartingHourIndex(int hourIndexStartFrom, bool moveToNextHourAtLastMinute = false)
        {
            // From minute 45 of the hour, or minute 55 with the flag set, the index passed in is
            // moved one hour ahead; otherwise it is returned unchanged. The precipitation checks
            // read the current hourly response through ViewModel_Droid, not this instance.
            // Example: at 10:50 the result is the index plus one without the flag, and the same
            // index with it.
            int moveToNextHourMinutesLimit = 45;

            if (moveToNextHourAtLastMinute)
                moveToNextHourMinutesLimit = 55;

            if (Helper_Time.DateTimeNow().Minute >= moveToNextHourMinutesLimit)
            {
                // If there is no hour precip, just move forward
                if (!ViewModel_Droid.Instance()._http.Response.Hourly.Data[ViewModel_Droid.Instance()._http.Response.Hourly._indexStartFrom].isPrecip())
                    hourIndexStartFrom++;
                // Else, check next hour if has precip
                else if (ViewModel_Droid.Instance()._http.Response.Hourly.Data[ViewModel_Droid.Instance()._http.Response.Hourly._indexStartFrom + 1].isPrecip())
                    hourIndexStartFrom++;
                // Else, check current time to move forward
                else if (Helper_Time.DateTimeNow().Minute >= moveToNextHourMinutesLimit)
                    hourIndexStartFrom++;
            }

            return hourIndexStartFrom;
        }

        /// <summary>
        /// Returns the last constructed instance, or null before any has been built.
        /// </summary>
        public static ResponseCityHourly Instance()
        {
            return _instance;
        }
    }
}
