/*
 * Builds an hourly forecast card for a span of the shared hourly response: the span is copied into
 * Data, analysed, then turned into a chart series and a sentence summary. The constructors run the
 * steps in the order they depend on. setIndexEnd and setData pick and copy the span.
 * setMaxDataPoints and fillLists gather peaks, icon counts, precipitation runs and temperature
 * extremes. analyseLists derives the trend, icons and continuity flags. Only then do the chart
 * builders, the summary writers and setVValue read those results. State passes through fields
 * shared with View_Card_Range, and most steps swallow their own exceptions. Static getters scan
 * the same response separately.
 */
#region

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using ralvetor.Classes;
using ralvetor.Models;
using ralvetor.Strings;
using ralvetor.ViewModels;

#endregion

namespace ralvetor.Views;

/// <summary>
/// Fields such as _index, _eindex, _index_tempHigh, _index_tempLow, _temp, Icon, IconDuo and _icons
/// are inherited from View_Card_Range. _index and _eindex index the full hourly array, while the
/// tempHigh and tempLow positions index Data.
/// </summary>
public class View_Card_Range_Hour : View_Card_Range
{
    /// <summary>
    /// When true, the general constructor ends with setSummaryAlt instead of setSummary. It also
    /// makes analyseLists apply the precipitation icon correction, and makes fillLists count
    /// daylight icons even when fewer than three hours remain before sunset. The first constructor
    /// leaves it false.
    /// </summary>
    public bool _isDay;

    /// <summary>
    /// Position within Data, not within the full hourly array, of the first hour whose hour of day
    /// equals its own day's sunset hour. It stays -1 when no such hour is in range. That makes
    /// refMiddayTemp false, and makes the low-after-sunset test in refMidnightTemp pass for any
    /// low.
    /// </summary>
    private int _index_sunset = -1;

    /// <summary>
    /// Position within Data of the first hour matching its day's sunrise hour, or -1; it is
    /// recorded only on an hour that did not already match the sunset test.
    /// </summary>
    private int _index_sunrise = -1;
    /// <summary>
    /// Index into the daily array of the day the first copied hour belongs to, set by setData.
    /// setChart_basic reads sunrise, sunset, high, low and moon phase from that day, and
    /// setSummaryAlt falls back to setSummary only when it is 0.
    /// </summary>
    public int _index_day = -1;
    /// <summary>
    /// Fixed at construction; the general constructor uses it to choose setChart_basic over
    /// setChart.
    /// </summary>
    private readonly bool _isChartBasic;
    /// <summary>
    /// Hour records at which each precipitation run begins, in time order, filled by fillLists;
    /// isPrecip reports whether this list has any entry.
    /// </summary>
    protected List<ResponseCityHourlyData> _indices_precipStarts = new();
    /// <summary>
    /// Hour records of the first dry hour after each run. When a run is open at the range end and
    /// no end has been recorded at all, fillLists scans past the range and adds the first dry hour
    /// beyond it, so an entry can lie outside Data.
    /// </summary>
    protected List<ResponseCityHourlyData> _indices_precipEnds = new();
    /// <summary>
    /// Counts of IconDuo values for daylight hours, from sunrise to sunset inclusive and excluding
    /// night icons; analyseLists picks the most frequent one as a daytime replacement for IconDuo.
    /// </summary>
    protected SortedDictionary<string, int> _icons_uptoSunset = new();
    /// <summary>
    /// Most frequent key of _icons_uptoSunset as chosen by analyseLists; setSummary checks it for
    /// mostly cloudy skies before adding an evening-change phrase.
    /// </summary>
    private string _icon_uptoSunset;
    private string _iconDuo_uptoSunset;
    /// <summary>
    /// Counts of hourly Summary strings for the same daylight hours; hours with a null summary are
    /// not counted.
    /// </summary>
    protected SortedDictionary<string, int> _summaries_multi_uptoSunset = new();
    /// <summary>
    /// Set by analyseLists only when the daytime icon replaces IconDuo. When it is set and differs
    /// from _summary_multi, setSummary writes it in place of _summary_multi.
    /// </summary>
    private string _summary_multi_uptoSunset;
    /// <summary>
    /// Set by fillLists when any hour of that period is wet. Overnight means before the hour's own
    /// day's sunrise, morning runs from sunrise to noon, afternoon runs from noon to the sunset
    /// hour, and evening starts at the sunset hour.
    /// </summary>
    private bool _precipOvernight;
    private bool _precipMorning;
    private bool _precipAfternoon;
    private bool _precipEvening;
    /// <summary>
    /// Icon counts per period, keyed by Icon rather than IconDuo. _icons_day adds morning and
    /// afternoon hours together, and overnight hours fill none of these dictionaries.
    /// </summary>
    protected SortedDictionary<string, int> _icons_morning = new();
    protected SortedDictionary<string, int> _icons_afternoon = new();
    protected SortedDictionary<string, int> _icons_day = new();
    protected SortedDictionary<string, int> _icons_evening = new();
    /// <summary>
    /// Period icons chosen at the end of analyseLists, which favours precipitation over frequency.
    /// Each stays unset when its period had no hours, and setSummaryAlt treats that as too little
    /// data.
    /// </summary>
    private string _icon_day;
    private string _icon_morning;
    private string _icon_afternoon;
    private string _icon_evening;
    /// <summary>
    /// Backing array for Data. Positions such as _index_tempHigh, _index_tempLow and _index_sunset
    /// point into this array.
    /// </summary>
    private ResponseCityHourlyData[] _data;
    /// <summary>
    /// Backing text for Temperature, written in analyseLists from the extreme that matches the
    /// trend.
    /// </summary>
    private string _temperature;

    /// <summary>
    /// The chart builders clear and refill this same collection rather than replacing it. Listeners
    /// see their updates through the collection's own change events, not through the Chart setter.
    /// </summary>
    private ObservableCollection<ChartPoint_Range_Hour> _chart = new();

    /// <summary>
    /// Full build with the end chosen by setIndexEnd and the detailed chart. Since _isDay stays
    /// false, the summary always comes from setSummary. Here setChart is not wrapped in a try and
    /// runs even when ViewModel._background is set, so an exception from it reaches the caller.
    /// </summary>
    public View_Card_Range_Hour(string view, int indexStart) : base(indexStart)
    {
        setIndexEnd();
        _isChartBasic = false;
        // setData must fill Data before setMaxDataPoints, fillLists and the chart read it, and
        // analyseLists needs the counts and precipitation lists that fillLists builds.
        setData();
        setMaxDataPoints();
        // This is this class's initialiseLists, which clears only the precipitation start and end
        // lists.
        initialiseLists();
        fillLists();
        analyseLists();
        setChart(view);
        setSummary();
        setVValue(view);
    }

    /// <summary>
    /// An indexEnd of 0 lets setIndexEnd choose the end; any other value is an index into the full
    /// hourly array. Overload resolution sends a call with exactly two int arguments to the lighter
    /// constructor below, so this one is reached with one argument or with any of the later ones
    /// given.
    /// </summary>
    public View_Card_Range_Hour(int indexStart, int indexEnd = 0, bool isChartBasic = false,
        string view = "temperature", bool isDay = true) : base(indexStart)
    {
        // An explicit end bypasses setIndexEnd entirely, including its fallback to tomorrow's
        // sunrise.
        if (indexEnd == 0)
            setIndexEnd();
        else
            _eindex = indexEnd;
        // _isDay must be set before fillLists and analyseLists run, because both read it.
        _isDay = isDay;
        _isChartBasic = isChartBasic;
        setData();
        setMaxDataPoints();
        initialiseLists();
        fillLists();
        analyseLists();
        // Chart building is skipped while ViewModel._background is set, and any exception from it
        // is swallowed, so the summary and peak value below are still produced.
        try
        {
            if (!ViewModel._background)
            {
                if (_isChartBasic)
                    setChart_basic(view);
                else
                    setChart(view);
            }
        }
        catch (Exception e)
        {
        }

        // isDay selects the period-based day wording; otherwise the rolling summary from
        // setSummary is written.
        if (!isDay)
            setSummary();
        else
            setSummaryAlt();
        setVValue(view);
    }

    /// <summary>
    /// Points in display order, with an invisible padding point at each end added by the chart
    /// builders.
    /// </summary>
    public ObservableCollection<ChartPoint_Range_Hour> Chart
    {
        get => _chart;
        // Only this class can replace the collection through the setter, which raises the Chart
        // change notification.
        private set
        {
            _chart = value;
            RaisePropertyChanged("Chart");
        }
    }

    public ResponseCityHourlyData[] Data
    {
        get => _data;
        // Assigning Data from outside does not rerun the analysis, so lists, chart and summary
        // keep describing the hours copied at construction.
        set
        {
            _data = value;
            RaisePropertyChanged("Data");
        }
    }

    /// <summary>
    /// Formatted temperature for the card: the range high when the trend is up or constant, and the
    /// low when it is down.
    /// </summary>
    public string Temperature
    {
        get => _temperature;
        private set
        {
            _temperature = value;
            RaisePropertyChanged("Temperature");
        }
    }

    /// <summary>
    /// Light constructor for callers that need only the span and its temperature extremes. It
    /// copies Data and records peaks, but builds no lists, chart, summary or trend. Strict
    /// comparisons keep the first hour at each extreme. For example, temperatures 12, 15, 15, 9
    /// give high position 1 and low position 3.
    /// </summary>
    public View_Card_Range_Hour(int indexStart, int indexEnd) : base(indexStart, indexEnd, true)
    {
        // A 0 end is replaced by setIndexEnd's choice; any other end is whatever the base call
        // stored.
        if (indexEnd == 0)
            setIndexEnd();
        setData();
        setMaxDataPoints();
        var index = 0;

        // Starting values lie outside expected temperatures, so the first hour always sets both
        // extremes.
        var temp = -9999;
        var temp_low = 9999;
        foreach (var h in Data)
        {
            if (h.DTemperatureInt > temp)
            {
                temp = h.DTemperatureInt;
                _index_tempHigh = index;
            }

            if (h.DTemperatureInt < temp_low)
            {
                temp_low = h.DTemperatureInt;
                _index_tempLow = index;
            }

            index++;
        }
    }

    /// <summary>
    /// Recomputes the analysis after resetting lists. It runs base.initialiseLists, then this
    /// class's initialiseLists, then fillLists and analyseLists. Only the precipitation start and
    /// end lists are cleared. The daylight and per-period icon dictionaries keep their counts, so
    /// each hour is added to them again on a second call.
    /// </summary>
    public void prepSummary()
    {
        base.initialiseLists();
        initialiseLists();
        fillLists();
        analyseLists();
    }

    /// <summary>
    /// Hides the base method of the same name rather than overriding it. A call made through this
    /// class runs only this body, and the base body runs only when called explicitly, as
    /// prepSummary does.
    /// </summary>
    protected void initialiseLists()
    {
        _indices_precipStarts.Clear();
        _indices_precipEnds.Clear();
    }

    /// <summary>
    /// Derives the card's reading from the counts built by fillLists: the temperature trend and
    /// Temperature, a corrected Icon and IconDuo, the precipitation continuity flags and the
    /// per-period icons. Each stage has its own try. A missing dictionary key or an index past the
    /// hourly array therefore leaves only that stage's fields unchanged, and the later stages still
    /// run.
    /// </summary>
    protected void analyseLists()
    {
        try
        {
            // The base analysis runs first, so the stages below see whatever it left in shared
            // fields such as Icon, IconDuo, _icons and _precipIntensity.
            base.analyseLists();
        }
        catch (Exception e)
        {
        }

        try
        {
            // With an hour before the range, the trend compares that hour with the range high in
            // whole degrees. Higher gives down and lower gives up. Equal gives down unless the
            // high equals the low, which gives const. For example, previous 15 with high 18 gives
            // up, and previous 18 with high 18 and low 12 gives down.
            if (_index > 0)
            {
                // The previous hour is read from the full hourly array at _index - 1, because Data
                // holds only hours from _index on.
                if (ViewModel.Http().Response.Hourly.Data[_index - 1].DTemperatureInt >
                    Data[_index_tempHigh].DTemperatureInt)
                    _temp = "down";
                else if (ViewModel.Http().Response.Hourly.Data[_index - 1].DTemperatureInt ==
                         Data[_index_tempHigh].DTemperatureInt &&
                         Data[_index_tempHigh].DTemperatureInt !=
                         Data[_index_tempLow].DTemperatureInt)
                    _temp = "down";
                else if (ViewModel.Http().Response.Hourly.Data[_index - 1].DTemperatureInt <
                         Data[_index_tempHigh].DTemperatureInt)
                    _temp = "up";
                else if (ViewModel.Http().Response.Hourly.Data[_index - 1].DTemperatureInt ==
                         Data[_index_tempLow].DTemperatureInt && Data[_index_tempHigh].DTemperatureInt !=
                         Data[_index_tempLow]
                             .DTemperatureInt)
                    _temp = "up";
                else
                    _temp = "const";
            }
            else
            {
                // Without a previous hour, the trend is down when the high is the first hour, or
                // when the high comes after a low that is not the first hour; otherwise it is up.
                // For example, 14, 12, 10 gives down, 12, 10, 14 gives down, and 10, 12, 14, 11
                // gives up.
                if (_index_tempHigh == 0 ||
                    _index_tempHigh > _index_tempLow &&
                    _index_tempLow > 0)
                    _temp = "down";
                else
                    _temp = "up";
            }

            // Up and const show the high, and down shows the low.
            if (_temp.Equals("up")) Temperature = Data[_index_tempHigh].DTemperature;
            else if (_temp.Equals("down")) Temperature = Data[_index_tempLow].DTemperature;
            else Temperature = Data[_index_tempHigh].DTemperature;
        }
        catch (Exception e)
        {
        }

        //CORRECT ICON - account for partial precip:
        try
        {
            // When precipitation starts in range but Icon is dry, Icon is swapped for a
            // precipitation icon in two situations. One is when the range is shorter than 24 hours
            // and the first start is within one hour of its start. The other is whenever _isDay is
            // set, since && binds before || and _isDay alone suffices.
            if (!Helper_Weather.isPrecip(Icon) && _indices_precipStarts.Count > 0)
            {
                if (_data.Length < 24 &&
                    _indices_precipStarts[0].TimeHour - Data[0].TimeHour <= 1 ||
                    _isDay)
                {
                    // The precipitation kind is picked in priority order from the hour counts.
                    // Sleet wins if it matches or beats hail and the liquid kinds combined, then
                    // hail against the liquid kinds, then any thunder kind, then rain against
                    // drizzle. For example, sleet 2 and rain 3 gives rain. If none of these kinds
                    // was counted, 0 >= 0 passes the first test and sleet is chosen.
                    if (_icons["sleet"] >= _icons["hail"] + _icons["rain"] + _icons["rain-thunder"] +
                        _icons["drizzle"] + _icons["drizzle-thunder"])
                        Icon = "sleet";
                    else if (_icons["hail"] >= _icons["rain"] + _icons["rain-thunder"] + _icons["drizzle"] +
                             _icons["drizzle-thunder"])
                        Icon = "hail";
                    else if (_icons["rain-thunder"] > 0)
                        Icon = "rain-thunder";
                    else if (_icons["drizzle-thunder"] > 0)
                        Icon = "drizzle-thunder";
                    else if (_icons["rain"] >= _icons["drizzle"])
                    {
                        // Rain becomes the heavy variant when _precipIntensity equals the heavy
                        // intensity text.
                        if (_precipIntensity == str_ResponseCity.intensityHeavy())
                            Icon = "rain_heavy";
                        else
                            Icon = "rain";
                    }
                    else
                        Icon = "drizzle";

                    // IconDuo is set to the same icon so both icon slots show the precipitation.
                    IconDuo = Icon;
                }
            }
            else
            {
                // Otherwise, when Icon is a wind icon but all wind icons together outnumber the
                // hours of Icon itself, the wind icon is chosen again from grouped counts.
                if (Helper_Weather.isWindy(Icon) && _icons["breeze-day"] + _icons["breeze-night"] + _icons["wind-day"] +
                    _icons["wind-night"] + _icons["gale"] + _icons["storm"] > _icons[Icon])
                {
                    // _numElements_primary receives the combined number of wind hours behind the
                    // new icon.
                    _numElements_primary = _icons["breeze-day"] + _icons["breeze-night"] + _icons["wind-day"] +
                                           _icons["wind-night"] + _icons["gale"] + _icons["storm"];

                    // Storm and gale together must outnumber the breeze and wind icons to win.
                    // Next, breeze is weighed against wind, then day against night within the
                    // winning pair, with ties going to storm, breeze-day or wind-day. For example,
                    // breeze-day 3, wind-day 2 and Icon wind-day give 5 > 2 to enter, then 3 > 2
                    // gives breeze-day.
                    if (_icons["storm"] + _icons["gale"] > _icons["breeze-day"] + _icons["breeze-night"] +
                        _icons["wind-day"] + _icons["wind-night"])
                    {
                        if (_icons["storm"] >= _icons["gale"])
                            Icon = "storm";
                        else
                            Icon = "gale";
                    }
                    else if (_icons["breeze-day"] + _icons["breeze-night"] > _icons["wind-day"] + _icons["wind-night"])
                    {
                        if (_icons["breeze-day"] >= _icons["breeze-night"])
                            Icon = "breeze-day";
                        else
                            Icon = "breeze-night";
                    }
                    else
                    {
                        if (_icons["wind-day"] >= _icons["wind-night"])
                            Icon = "wind-day";
                        else
                            Icon = "wind-night";
                    }
                }


                // For a dry IconDuo, the daylight count can replace it. The most frequent daylight
                // IconDuo wins, and ties go to the key that sorts last, because the test is >=.
                if (!Helper_Weather.isPrecip(IconDuo) && _icons_uptoSunset.Count > 0)
                {
                    var qty = 0;
                    foreach (var icons_uptoSunset in _icons_uptoSunset)
                        if (icons_uptoSunset.Value >= qty)
                        {
                            _icon_uptoSunset = icons_uptoSunset.Key;
                            qty = icons_uptoSunset.Value;
                        }

                    // When the daylight icon differs, the daylight summary becomes the last
                    // summary in sorted order whose count reaches that icon's count. If none
                    // reaches it, _summary_multi_uptoSunset stays as it was.
                    if (IconDuo != _icon_uptoSunset)
                    {
                        IconDuo = _icon_uptoSunset;

                        foreach (var summaries_multi_uptoSunset in _summaries_multi_uptoSunset)
                            if (summaries_multi_uptoSunset.Value >= qty)
                                _summary_multi_uptoSunset = summaries_multi_uptoSunset.Key;
                    }
                }
            }
        }
        catch (Exception e)
        {
        }

        try
        {
            // These flags tell setSummary whether precipitation was already falling before the
            // range and whether it goes on after it.
            if (isPrecip())
            {
                // Precipitation counts as continuing from before only when four things hold: the
                // first run starts at the range's first hour, a timeline exists, the range is not
                // at the start of the hourly array, and the timeline's next-hour card shows
                // precipitation. When there is no next-hour card, its now card is checked instead.
                if (_indices_precipStarts[0].TimeHour == ViewModel.Http().Response.Hourly.Data[_index].TimeHour &&
                    ViewModel.Timeline() != null && _index > 0)
                    if (ViewModel.Timeline()._card_nexthour == null &&
                        Helper_Weather.isPrecip(ViewModel.Timeline()._card_now.Icon) ||
                        ViewModel.Timeline()._card_nexthour != null &&
                        Helper_Weather.isPrecip(ViewModel.Timeline()._card_nexthour.Icon))
                        _precipContinuing_fromPreviousDataPoint = true;

                // Precipitation reaches the range end when the first run starts on the last hour,
                // when no end was found, or when there are more starts than ends. The hour after
                // _eindex then decides between continuing and ending. If _eindex is the last
                // hourly entry, that read throws, no flag is set and the intermittent test below
                // is skipped.
                if (_indices_precipStarts[0].TimeHour == ViewModel.Http().Response.Hourly.Data[_eindex].TimeHour ||
                    _indices_precipEnds.Count == 0 || _indices_precipStarts.Count > _indices_precipEnds.Count)
                    if (ViewModel.Http().Response.Hourly.Data[_eindex + 1]
                        .isPrecip()) //we also know the next hour’s precip intensity
                        _precipContinuing_intoNextDataPoint = true;
                    else
                        _precipEnding_inLastDataPoint = true;

                // At least two starts and two ends mark the precipitation as intermittent.
                if (_indices_precipStarts.Count >= 2 && _indices_precipEnds.Count >= 2)
                    _precipIntermittent = true;
            }
        }
        catch (Exception e)
        {
        }

        // Picks one icon per period. An icon with at least the running count is taken, unless a
        // precipitation icon is already held and the new one is not more intense. A rarer icon
        // still replaces a dry choice when it is precipitation, or a precipitation choice when
        // more intense. So frequency decides only among dry icons. For example, morning counts of
        // clear-day 4 and rain 1 end with rain.
        try
        {
            //streamlined summary
            var qty = 0;
            foreach (var icons_morning in _icons_morning)
                if (icons_morning.Value >= qty)
                {
                    if (!Helper_Weather.isPrecip(_icon_morning) ||
                        Helper_Weather.isPrecipMoreIntense(icons_morning.Key, _icon_morning))
                    {
                        _icon_morning = icons_morning.Key;
                        qty = icons_morning.Value;
                    }
                }
                else
                {
                    if (!Helper_Weather.isPrecip(_icon_morning))
                    {
                        if (Helper_Weather.isPrecip(icons_morning.Key))
                            _icon_morning = icons_morning.Key;
                    }
                    else
                    {
                        if (Helper_Weather.isPrecipMoreIntense(icons_morning.Key, _icon_morning))
                            _icon_morning = icons_morning.Key;
                    }
                }

            // The running count restarts for each period, and the same rule is applied to
            // afternoon, whole-day and evening counts.
            qty = 0;
            foreach (var icons_afternoon in _icons_afternoon)
                if (icons_afternoon.Value >= qty)
                {
                    if (!Helper_Weather.isPrecip(_icon_afternoon) ||
                        Helper_Weather.isPrecipMoreIntense(icons_afternoon.Key, _icon_afternoon))
                    {
                        _icon_afternoon = icons_afternoon.Key;
                        qty = icons_afternoon.Value;
                    }
                }
                else
                {
                    if (!Helper_Weather.isPrecip(_icon_afternoon))
                    {
                        if (Helper_Weather.isPrecip(icons_afternoon.Key))
                            _icon_afternoon = icons_afternoon.Key;
                    }
                    else
                    {
                        if (Helper_Weather.isPrecipMoreIntense(icons_afternoon.Key, _icon_afternoon))
                            _icon_afternoon = icons_afternoon.Key;
                    }
                }

            // The whole-day pick runs over morning and afternoon hours together, so a
            // precipitation hour in either one decides _icon_day.
            qty = 0;
            foreach (var icons_day in _icons_day)
                if (icons_day.Value >= qty)
                {
                    if (!Helper_Weather.isPrecip(_icon_day) ||
                        Helper_Weather.isPrecipMoreIntense(icons_day.Key, _icon_day))
                    {
                        _icon_day = icons_day.Key;
                        qty = icons_day.Value;
                    }
                }
                else
                {
                    if (!Helper_Weather.isPrecip(_icon_day))
                    {
                        if (Helper_Weather.isPrecip(icons_day.Key))
                            _icon_day = icons_day.Key;
                    }
                    else
                    {
                        if (Helper_Weather.isPrecipMoreIntense(icons_day.Key, _icon_day))
                            _icon_day = icons_day.Key;
                    }
                }

            // Evening covers hours from the sunset hour to the end of the range; without such
            // hours _icon_evening is left unset.
            qty = 0;
            foreach (var icons_evening in _icons_evening)
                if (icons_evening.Value >= qty)
                {
                    if (!Helper_Weather.isPrecip(_icon_evening) ||
                        Helper_Weather.isPrecipMoreIntense(icons_evening.Key, _icon_evening))
                    {
                        _icon_evening = icons_evening.Key;
                        qty = icons_evening.Value;
                    }
                }
                else
                {
                    if (!Helper_Weather.isPrecip(_icon_evening))
                    {
                        if (Helper_Weather.isPrecip(icons_evening.Key))
                            _icon_evening = icons_evening.Key;
                    }
                    else
                    {
                        if (Helper_Weather.isPrecipMoreIntense(icons_evening.Key, _icon_evening))
                            _icon_evening = icons_evening.Key;
                    }
                }
        }
        catch (Exception e)
        {
        }
    }

    /// <summary>
    /// Walks the full hourly array once, skipping hours before _index and stopping after _eindex.
    /// Each hour in range feeds the base lists, the daylight and period counters, the sunrise and
    /// sunset positions, the temperature extremes, the precipitation runs, and the humid, windy and
    /// breezy counts. hourIndex follows the full array and dataIndex follows Data, so every
    /// position stored here indexes Data.
    /// </summary>
    protected void fillLists()
    {
        try
        {
            var hourIndex = 0;
            var dataIndex = 0;

            var temp = -9999;
            var temp_low = 9999;

            // True while inside a precipitation run; flipping it on wet and dry hours splits the
            // hours into run starts and run ends.
            var precip = false;

            foreach (var h in ViewModel.Http().Response.Hourly.Data)
            {
                // Past the range end, an open run with no end yet keeps the loop going. Wet hours
                // are skipped and the first dry hour is stored as the end before stopping. If any
                // end was already recorded, the loop stops at once even when the last run is still
                // open.
                if (hourIndex > _eindex)
                {
                    if (_indices_precipStarts.Count > 0 && _indices_precipEnds.Count == 0)
                    {
                        if (h.isPrecip())
                            continue;
                        _indices_precipEnds.Add(h);
                    }

                    break;
                }

                // Hours before the range are only counted. The continuity check runs after the
                // increment, so the earlier hour it tests is the one two positions before _index,
                // together with the hour at _index.
                if (hourIndex < _index)
                {
                    hourIndex++;
                    if (hourIndex == _index - 1 && h.isPrecip() &&
                        ViewModel.Http().Response.Hourly.Data[_index].isPrecip())
                        _precipContinuing_fromPreviousDataPoint = true;
                }
                else
                {
                    // Sunrise and sunset positions come from matching each hour against the daily
                    // record of its own day, and only the first match of each is kept.
                    // Hourly.Data[hourIndex] is h itself, because hourIndex tracks the position in
                    // that array.
                    if (_index_sunset < 0
                        && ViewModel.Http().Response.Daily.Data[h._dindex].SunsetHour == //daily sunset vs. h.TimeHour
                        ViewModel.Http().Response.Hourly.Data[hourIndex].TimeHour)
                        _index_sunset = dataIndex;
                    else if (_index_sunrise < 0
                             && ViewModel.Http().Response.Daily.Data[h._dindex].SunriseHour ==
                             ViewModel.Http().Response.Hourly.Data[hourIndex].TimeHour)
                        _index_sunrise = dataIndex;

                    // The base lists receive every hour in range, overnight ones included.
                    addToLists(h.Summary, h.Icon, h.IconDuo, h.PrecipIntensity);


                    // Daylight counting runs when _isDay is set or at least three hours remain
                    // before sunset. It takes hours from sunrise to sunset inclusive whose IconDuo
                    // does not contain night.
                    if (_isDay || Helper_Time.GetNumHoursBeforeSunset() >= 3)
                        if (h.TimeHour >= ViewModel.Http().Response.Daily.Data[h._dindex].SunriseHour &&
                            h.TimeHour <= ViewModel.Http().Response.Daily.Data[h._dindex].SunsetHour &&
                            !h.IconDuo.Contains("night"))
                        {
                            // The summary count is kept only for hours that have a summary, while
                            // the IconDuo count is kept for every daylight hour.
                            if (h.Summary != null)
                            {
                                if (!_summaries_multi_uptoSunset.ContainsKey(h.Summary))
                                    _summaries_multi_uptoSunset.Add(h.Summary, 0);
                                _summaries_multi_uptoSunset[h.Summary]++;
                            }

                            if (!_icons_uptoSunset.ContainsKey(h
                                    .IconDuo))
                                _icons_uptoSunset.Add(h.IconDuo, 0);
                            _icons_uptoSunset[h.IconDuo]++;
                        }

                    // Hours are split by hour of day against their own day's sunrise and sunset.
                    // For example, with sunrise 6 and sunset 18, hour 5 is overnight, 9 is
                    // morning, 14 is afternoon, and 18 and 19 are evening. Overnight hours only
                    // set their flag. In a range spanning midnight, the early hours of the next
                    // day fall into overnight by the same test.
                    if (h.TimeHour < ViewModel.Http().Response.Daily.Data[h._dindex].SunriseHour)
                    {
                        if (h.isPrecip())
                            _precipOvernight = true;
                    }
                    else if (h.TimeHour < 12)
                    {
                        if (!_icons_morning.ContainsKey(h.Icon))
                            _icons_morning.Add(h.Icon, 0);
                        _icons_morning[h.Icon]++;

                        if (!_icons_day.ContainsKey(h.Icon))
                            _icons_day.Add(h.Icon, 0);
                        _icons_day[h.Icon]++;

                        if (h.isPrecip())
                            _precipMorning = true;
                    }
                    else if (h.TimeHour < ViewModel.Http().Response.Daily.Data[h._dindex].SunsetHour)
                    {
                        if (!_icons_afternoon.ContainsKey(h.Icon))
                            _icons_afternoon.Add(h.Icon, 0);
                        _icons_afternoon[h.Icon]++;

                        if (!_icons_day.ContainsKey(h.Icon))
                            _icons_day.Add(h.Icon, 0);
                        _icons_day[h.Icon]++;

                        if (h.isPrecip())
                            _precipAfternoon = true;
                    }
                    else
                    {
                        if (!_icons_evening.ContainsKey(h.Icon))
                            _icons_evening.Add(h.Icon, 0);
                        _icons_evening[h.Icon]++;

                        if (h.isPrecip())
                            _precipEvening = true;
                    }


                    // Strict comparisons keep the first hour at each extreme, stored as a Data
                    // position.
                    if (h.DTemperatureInt > temp)
                    {
                        temp = h.DTemperatureInt;
                        _index_tempHigh = dataIndex;
                    }

                    if (h.DTemperatureInt < temp_low)
                    {
                        temp_low = h.DTemperatureInt;
                        _index_tempLow = dataIndex;
                    }


                    // A wet hour after a dry one opens a run, and a dry hour after a wet one
                    // closes it. For example, dry, wet, wet, dry, wet gives starts at the second
                    // and fifth hours and one end at the fourth. A wet first hour opens a run,
                    // since precip starts false.
                    if (h.isPrecip())
                    {
                        if (!precip)
                        {
                            precip = true;

                            _indices_precipStarts.Add(h);
                        }
                    }
                    else if (precip)
                    {
                        precip = false;

                        _indices_precipEnds.Add(h);
                    }

                    // The humid, windy and breezy counters belong to the base and are only
                    // incremented here.
                    if (h.isHumid())
                        _numElements_humid++;
                    if (h.isWindy())
                        _numElements_windy++;
                    if (h.isBreezy())
                        _numElements_breezy++;

                    // Both positions advance together for in-range hours, so dataIndex equals
                    // hourIndex minus _index.
                    dataIndex++;
                    hourIndex++;
                }
            }
        }
        catch (Exception e)
        {
        }
    }

    /// <summary>
    /// Builds the detailed chart for the chosen view, adding a point only for hours that bring
    /// something new. The first hour is always shown, because every hiding rule needs lastChart
    /// &gt; 0. Data must hold at least one hour, or the first read of Data[0] throws.
    /// </summary>
    public void setChart(string view = "temperature")
    {
        _chart.Clear();

        // prevIcon and iconCurr carry the previous hour's Icon and whole-degree temperature into
        // the repeat tests.
        var prevIcon = "";
        var iconCurr = -9999;
        var titleCurr = Data[0].Time;

        var shouldDisplayValueCurr = true;
        var shouldDisplayTitle = false;

        // lastChart counts the hours already seen. numSameIconSinceLastChart counts consecutive
        // hidden hours and resets on each shown hour.
        var lastChart = 0;
        var numSameIconSinceLastChart = 0;

        // sealVVal is never set in this method, so every non-repeating hour matching the peak
        // value can be forced visible.
        var sealVVal = false;

        // The integer range for other views restarts from starting values here; the double range
        // used for intensity and Hg pressure does not.
        _chartAlt_min = 9999;
        _chartAlt_max = -9999;

        foreach (var data_header_hourData in Data)
        {
            var repeatsPrevious = false;

            // An hour repeating both the previous temperature and icon is hidden and loses its
            // title. Midnight and midday hours are exempt when refMidnightTemp or refMiddayTemp
            // holds, since a summary quotes those times.
            if (lastChart > 0 && data_header_hourData.DTemperatureInt == iconCurr &&
                data_header_hourData.Icon == prevIcon
                && !(data_header_hourData.TimeHour == 0 && refMidnightTemp())
                && !(data_header_hourData.TimeHour == 12 && refMiddayTemp()))
            {
                shouldDisplayValueCurr = false;
                shouldDisplayTitle = false;
                titleCurr = "";
                repeatsPrevious = true;
            }
            else if (lastChart > 0 && numSameIconSinceLastChart < 2 &&
                     data_header_hourData.DTemperatureInt == iconCurr && data_header_hourData.Icon == prevIcon
                     && data_header_hourData.DTemperatureInt !=
                     ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom]
                         .DTemperatureHighInt &&
                     data_header_hourData.DTemperatureInt !=
                     ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom]
                         .DTemperatureLowInt
                     && !(data_header_hourData.TimeHour == 0 && refMidnightTemp())
                     && !(data_header_hourData.TimeHour == 12 && refMiddayTemp())
                    )
            {
                shouldDisplayValueCurr = false;
                numSameIconSinceLastChart++;
            }
            else if (lastChart > 0 && Data[0].TimeHour >= 0 && Data[0].TimeHour <=
                     ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom]
                         .SunriseHour && data_header_hourData.TimeHour >=
                     ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom]
                         .SunsetHour
                     && !data_header_hourData.isPrecip() && data_header_hourData.DTemperatureInt !=
                     ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom]
                         .DTemperatureHighInt &&
                     data_header_hourData.DTemperatureInt !=
                     ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom]
                         .DTemperatureLowInt
                    )
            {
                // Reached for dry hours at or after today's sunset when the range began between
                // midnight and today's sunrise, if the hour is neither today's daily high nor low.
                // Such hours are hidden and the hidden run grows.
                shouldDisplayValueCurr = false;
                numSameIconSinceLastChart++;
            }
            else
            {
                // Any other hour is shown, and the run of hidden hours resets.
                shouldDisplayValueCurr = true;
                numSameIconSinceLastChart = 0;
            }

            // For other views, a non-repeating hour whose value equals the peak held in _vvalueInt
            // or _vvalueDouble is forced visible, so the peak appears on the chart.
            if (view != "temperature" && !sealVVal && !repeatsPrevious)
            {
                var matchesVValue = false;
                switch (view)
                {
                    case "cloud_cover":
                        matchesVValue = data_header_hourData.CloudCoverInt == _vvalueInt;
                        break;
                    case "dew_point":
                        matchesVValue = data_header_hourData.DewPointInt == _vvalueInt;
                        break;
                    case "feels_like":
                        matchesVValue = data_header_hourData.ApparentTemperatureInt == _vvalueInt;
                        break;
                    case "humidity":
                        matchesVValue = data_header_hourData.HumidityInt == _vvalueInt;
                        break;
                    case "precipitation":
                        matchesVValue = data_header_hourData.PrecipProbabilityInt == _vvalueInt;
                        break;
                    case "precipitation_intensity":
                        matchesVValue = data_header_hourData.PrecipIntensityRaw == _vvalueDouble;
                        break;
                    case "pressure":
                        // Pressure units whose setting contains Hg compare the raw double; other
                        // units compare whole numbers.
                        if (Settings.pressure().Contains("Hg"))
                            matchesVValue = data_header_hourData.PressureRaw == _vvalueDouble;
                        else
                            matchesVValue = data_header_hourData.PressureInt == _vvalueInt;
                        break;
                    case "uv":
                        matchesVValue = data_header_hourData.UVIndexRaw == _vvalueInt;
                        break;
                    case "visibility":
                        matchesVValue = data_header_hourData.VisibilityInt == _vvalueInt;
                        break;
                    case "wind":
                        // Wind and gust speeds are truncated to whole numbers before comparing, as
                        // setVValue does when storing the peak.
                        matchesVValue = (int) data_header_hourData.WindSpeedRaw == _vvalueInt;
                        break;
                    case "gust":
                        matchesVValue = (int) data_header_hourData.WindGustRaw == _vvalueInt;
                        break;
                }

                if (matchesVValue)
                {
                    shouldDisplayValueCurr = true;
                    numSameIconSinceLastChart = 0;
                }
            }

            // A shown hour keeps its time label unless its icon repeats and its temperature is
            // none of the following: today's daily high or low, the range high or low, or a
            // referenced midnight or midday value.
            if (shouldDisplayValueCurr)
                if (data_header_hourData.Icon == prevIcon && data_header_hourData.DTemperatureInt !=
                    ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom]
                        .DTemperatureHighInt &&
                    data_header_hourData.DTemperatureInt !=
                    ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom]
                        .DTemperatureLowInt
                    && data_header_hourData.DTemperatureInt != Data[_index_tempLow].DTemperatureInt
                    && data_header_hourData.DTemperatureInt != Data[_index_tempHigh].DTemperatureInt
                    && !(data_header_hourData.TimeHour == 0 && refMidnightTemp())
                    && !(data_header_hourData.TimeHour == 12 && refMiddayTemp())
                   )
                {
                    shouldDisplayTitle = false;
                    titleCurr = "";
                }
                else
                {
                    shouldDisplayTitle = true;
                    titleCurr = data_header_hourData.Time;
                }

            // The chance-of-precipitation label appears for hours with a known probability above
            // zero or with mostly cloudy or overcast skies. Its wording is for snow when the hour
            // is snowing and for rain otherwise.
            var displayPrecipProbabilityInStatus = false;
            var precipProbabilityString = "";
            if (!data_header_hourData.isPrecipProbabilityNull())
                if (data_header_hourData.PrecipProbabilityInt > 0 || data_header_hourData.isMostlyCloudy() ||
                    data_header_hourData.isOvercast())
                {
                    displayPrecipProbabilityInStatus = true;
                    if (data_header_hourData.isSnowing())
                        precipProbabilityString = str_Chart.tooltip_precipTitle_snow();
                    else
                        precipProbabilityString = str_Chart.tooltip_precipTitle_rain();
                }

            // The defaults describe the temperature view; the switch swaps in the chosen measure,
            // while -9999 in valDouble marks an unused double value.
            var temp_string = data_header_hourData.Temperature;
            var windDirection = "";
            int val = data_header_hourData.TemperatureInt;
            var valDouble = -9999d;

            if (view != "temperature")
                switch (view)
                {
                    case "cloud_cover":
                        // Range updates are else-if, so a value that raises the maximum is not
                        // also tested against the minimum. For example, values 50 then 40 give
                        // maximum 50 from the first hour and minimum 40 from the second.
                        if (data_header_hourData.CloudCoverInt > _chartAlt_max)
                            _chartAlt_max = data_header_hourData.CloudCoverInt;
                        else if (data_header_hourData.CloudCoverInt < _chartAlt_min)
                            _chartAlt_min = data_header_hourData.CloudCoverInt;
                        temp_string = data_header_hourData.CloudCover;
                        val = data_header_hourData.CloudCoverInt;
                        break;
                    case "dew_point":
                        if (data_header_hourData.DewPointInt > _chartAlt_max)
                            _chartAlt_max = data_header_hourData.DewPointInt;
                        else if (data_header_hourData.DewPointInt < _chartAlt_min)
                            _chartAlt_min = data_header_hourData.DewPointInt;
                        temp_string = data_header_hourData.DewPoint;
                        val = data_header_hourData.DewPointInt;
                        break;
                    // Feels-like does not update the range for other views.
                    case "feels_like":
                        temp_string = data_header_hourData.ApparentTemperature;
                        val = data_header_hourData.ApparentTemperatureInt;
                        break;
                    case "humidity":
                        if (data_header_hourData.HumidityInt > _chartAlt_max)
                            _chartAlt_max = data_header_hourData.HumidityInt;
                        else if (data_header_hourData.HumidityInt < _chartAlt_min)
                            _chartAlt_min = data_header_hourData.HumidityInt;
                        temp_string = data_header_hourData.Humidity;
                        val = data_header_hourData.HumidityInt;
                        break;
                    case "precipitation":
                        if (data_header_hourData.PrecipProbabilityInt > _chartAlt_max)
                            _chartAlt_max = data_header_hourData.PrecipProbabilityInt;
                        else if (data_header_hourData.PrecipProbabilityInt < _chartAlt_min)
                            _chartAlt_min = data_header_hourData.PrecipProbabilityInt;
                        temp_string = data_header_hourData.PrecipProbability;
                        val = data_header_hourData.PrecipProbabilityInt;
                        break;
                    case "precipitation_intensity":
                        // Intensity is plotted through ValueDouble, so val keeps the hour's
                        // temperature in this view.
                        if (data_header_hourData.PrecipIntensityRaw > _chartAlt_dmax)
                            _chartAlt_dmax = data_header_hourData.PrecipIntensityRaw;
                        else if (data_header_hourData.PrecipIntensityRaw < _chartAlt_dmin)
                            _chartAlt_dmin = data_header_hourData.PrecipIntensityRaw;
                        temp_string = data_header_hourData.PrecipIntensityNumeric;
                        valDouble = data_header_hourData.PrecipIntensityRaw;
                        break;
                    case "pressure":
                        // For Hg units the double range is tracked, but the plotted val is still
                        // the whole-number PressureInt.
                        if (Settings.pressure().Contains("Hg"))
                        {
                            if (data_header_hourData.PressureRaw > _chartAlt_dmax)
                                _chartAlt_dmax = data_header_hourData.PressureRaw;
                            else if (data_header_hourData.PressureRaw < _chartAlt_dmin)
                                _chartAlt_dmin = data_header_hourData.PressureRaw;
                            val = data_header_hourData.PressureInt;
                        }
                        else
                        {
                            if (data_header_hourData.PressureInt > _chartAlt_max)
                                _chartAlt_max = data_header_hourData.PressureInt;
                            else if (data_header_hourData.PressureInt < _chartAlt_min)
                                _chartAlt_min = data_header_hourData.PressureInt;
                            val = data_header_hourData.PressureInt;
                        }

                        temp_string = data_header_hourData.Pressure;
                        break;
                    case "uv":
                        if (data_header_hourData.UVIndexRaw > _chartAlt_max)
                            _chartAlt_max = data_header_hourData.UVIndexRaw;
                        else if (data_header_hourData.UVIndexRaw < _chartAlt_min)
                            _chartAlt_min = data_header_hourData.UVIndexRaw;
                        temp_string = data_header_hourData.UVIndex;
                        val = data_header_hourData.UVIndexRaw;
                        break;
                    case "visibility":
                        if (data_header_hourData.VisibilityInt > _chartAlt_max)
                            _chartAlt_max = data_header_hourData.VisibilityInt;
                        else if (data_header_hourData.VisibilityInt < _chartAlt_min)
                            _chartAlt_min = data_header_hourData.VisibilityInt;
                        temp_string = data_header_hourData.Visibility;
                        val = data_header_hourData.VisibilityInt;
                        break;
                    case "wind":
                        if ((int) data_header_hourData.WindSpeedRaw > _chartAlt_max)
                            _chartAlt_max = (int) data_header_hourData.WindSpeedRaw;
                        else if ((int) data_header_hourData.WindSpeedRaw < _chartAlt_min)
                            _chartAlt_min = (int) data_header_hourData.WindSpeedRaw;
                        temp_string = data_header_hourData.WindSpeed;
                        // Wind views carry the bearing as the secondary label.
                        windDirection = data_header_hourData.WindBearing;
                        val = (int) data_header_hourData.WindSpeedRaw;
                        break;
                    case "gust":
                        if ((int) data_header_hourData.WindGustRaw > _chartAlt_max)
                            _chartAlt_max = (int) data_header_hourData.WindGustRaw;
                        else if ((int) data_header_hourData.WindGustRaw < _chartAlt_min)
                            _chartAlt_min = (int) data_header_hourData.WindGustRaw;
                        temp_string = data_header_hourData.WindGust;
                        windDirection = data_header_hourData.WindBearing;
                        val = (int) data_header_hourData.WindGustRaw;
                        break;
                }

            // Only shown hours become points, so _isVisible is true on each one added here.
            if (shouldDisplayValueCurr)
                _chart.Add(new ChartPoint_Range_Hour
                {
                    _data = data_header_hourData,
                    _displayValue = shouldDisplayTitle,
                    _isChanceOfPrecipVisible = displayPrecipProbabilityInStatus,
                    _isVisible = shouldDisplayValueCurr,
                    ChanceOfPrecipLabel = precipProbabilityString,
                    DataPoint = temp_string,
                    DataPointSecondary = windDirection,
                    Icon = data_header_hourData.IconDuo,
                    Time = titleCurr,
                    Value = val,
                    ValueDouble = valDouble
                });

            // The previous icon and temperature are updated for every hour, shown or not, so the
            // repeat tests compare with the hour just before, not with the last shown one.
            prevIcon = data_header_hourData.Icon;
            iconCurr = data_header_hourData.DTemperatureInt;

            lastChart++;
        }

        ///dashed line on sides
        _chart.Insert(0, new ChartPoint_Range_Hour { Value = _chart[0].Value, _isVisible = false });
        // Both padding points are invisible and copy the neighbouring end value; the Insert reads
        // _chart[0], which needs at least one point to have been added.
        _chart.Add(new ChartPoint_Range_Hour
            { Value = _chart[_chart.Count - 1].Value, _isVisible = false });
    }

    /// <summary>
    /// Builds a sparser chart for a day view. Above eight hours it keeps hours on multiples of
    /// three from sunrise on, plus the first precipitation hour and the first hours at the day's
    /// high and low. It also places sunrise, sunset and moon-phase markers. Day-level values come
    /// from the daily record at _index_day.
    /// </summary>
    public void setChart_basic(string view = "temperature")
    {
        _chart.Clear();

        // prevIcon holds the previous candidate hour's formatted value in the current view and is
        // used to drop candidates that repeat it.
        var prevIcon = "";

        var shouldDisplayValueCurr = true;

        // These flags let the precipitation, high and low exceptions fire once each.
        var precipDisplayed = false;
        var maxSpaced_dataPoints = false;
        var minSpaced_dataPoints = false;
        var sealVVal = false;

        // Only the integer range restarts here; the double range is left as it was.
        _chartAlt_min = 9999;
        _chartAlt_max = -9999;

        foreach (var data_header_hourData in Data)
        {
            // A null entry ends the series, so later hours are not considered.
            if (data_header_hourData == null)
                break;
            // With eight or fewer hours every hour is a candidate. Otherwise a candidate is at or
            // after the day's sunrise hour on a multiple of three, or is the first wet hour, or
            // the first at the day's high or low. For example, with sunrise 6, hours 6, 9 and 12
            // qualify but 7 does not. The single & operators act as logical and.
            if (!(Data.Length <= 8) && !(
                    data_header_hourData.TimeHour >= ViewModel.Http().Response.Daily.Data[_index_day].SunriseHour &&
                    data_header_hourData.TimeHour % 3 == 0
                    || data_header_hourData.isPrecip() & !precipDisplayed
                    || data_header_hourData.DTemperatureInt ==
                    ViewModel.Http().Response.Daily.Data[_index_day].DTemperatureHighInt & !maxSpaced_dataPoints
                    || data_header_hourData.DTemperatureInt ==
                    ViewModel.Http().Response.Daily.Data[_index_day].DTemperatureLowInt &
                    !minSpaced_dataPoints
                ))
            {
                // Non-candidates are hidden, but the peak-value test below can still force them
                // visible.
                shouldDisplayValueCurr = false;
            }
            else
            {
                shouldDisplayValueCurr = true;

                // A candidate whose formatted text equals the previous candidate's is hidden. For
                // example, two candidates with the same temperature text show only the first.
                switch (view)
                {
                    case "cloud_cover":
                        if (data_header_hourData.CloudCover == prevIcon)
                            shouldDisplayValueCurr = false;
                        prevIcon = data_header_hourData.CloudCover;
                        break;
                    case "dew_point":
                        if (data_header_hourData.DewPoint == prevIcon)
                            shouldDisplayValueCurr = false;
                        prevIcon = data_header_hourData.DewPoint;
                        break;
                    case "feels_like":
                        if (data_header_hourData.ApparentTemperature == prevIcon)
                            shouldDisplayValueCurr = false;
                        prevIcon = data_header_hourData.ApparentTemperature;
                        break;
                    case "humidity":
                        if (data_header_hourData.Humidity == prevIcon)
                            shouldDisplayValueCurr = false;
                        prevIcon = data_header_hourData.Humidity;
                        break;
                    case "precipitation":
                        if (data_header_hourData.PrecipProbability == prevIcon)
                            shouldDisplayValueCurr = false;
                        prevIcon = data_header_hourData.PrecipProbability;
                        break;
                    case "precipitation_intensity":
                        if (data_header_hourData.PrecipIntensityNumeric == prevIcon)
                            shouldDisplayValueCurr = false;
                        prevIcon = data_header_hourData.PrecipIntensityNumeric;
                        break;
                    case "pressure":
                        if (data_header_hourData.Pressure == prevIcon)
                            shouldDisplayValueCurr = false;
                        prevIcon = data_header_hourData.Pressure;
                        break;
                    case "uv":
                        if (data_header_hourData.UVIndex == prevIcon)
                            shouldDisplayValueCurr = false;
                        prevIcon = data_header_hourData.UVIndex;
                        break;
                    case "visibility":
                        if (data_header_hourData.Visibility == prevIcon)
                            shouldDisplayValueCurr = false;
                        prevIcon = data_header_hourData.Visibility;
                        break;
                    case "wind":
                        if (data_header_hourData.WindSpeed == prevIcon)
                            shouldDisplayValueCurr = false;
                        prevIcon = data_header_hourData.WindSpeed;
                        break;
                    case "gust":
                        if (data_header_hourData.WindGust == prevIcon)
                            shouldDisplayValueCurr = false;
                        prevIcon = data_header_hourData.WindGust;
                        break;
                    case "temperature":
                        if (data_header_hourData.Temperature == prevIcon)
                            shouldDisplayValueCurr = false;
                        prevIcon = data_header_hourData.Temperature;
                        break;
                }

                if (data_header_hourData.isPrecip()) precipDisplayed = true;
                // The flags are set even when the candidate was hidden as a repeat; if high equals
                // low, only the high flag is set.
                if (data_header_hourData.DTemperatureInt ==
                    ViewModel.Http().Response.Daily.Data[_index_day].DTemperatureHighInt)
                    maxSpaced_dataPoints = true;
                else if (data_header_hourData.DTemperatureInt ==
                         ViewModel.Http().Response.Daily.Data[_index_day].DTemperatureLowInt)
                    minSpaced_dataPoints = true;
            }

            // For other views, the first hour that matches the peak is forced visible, and
            // sealVVal then stops further forcing. With six or fewer hours, the first hour is
            // forced instead.
            if (view != "temperature" && !sealVVal)
            {
                var matchesVValue = false;
                switch (view)
                {
                    case "cloud_cover":
                        matchesVValue = data_header_hourData.CloudCoverInt == _vvalueInt;
                        break;
                    case "dew_point":
                        matchesVValue = data_header_hourData.DewPointInt == _vvalueInt;
                        break;
                    case "feels_like":
                        matchesVValue = data_header_hourData.ApparentTemperatureInt == _vvalueInt;
                        break;
                    case "humidity":
                        matchesVValue = data_header_hourData.HumidityInt == _vvalueInt;
                        break;
                    case "precipitation":
                        matchesVValue = data_header_hourData.PrecipProbabilityInt == _vvalueInt;
                        break;
                    case "precipitation_intensity":
                        matchesVValue = data_header_hourData.PrecipIntensityRaw == _vvalueDouble;
                        break;
                    case "pressure":
                        // Here only an exact inHg setting uses the raw double, while setChart and
                        // setVValue test whether the setting contains Hg.
                        if (Settings.pressure().Equals("inHg"))
                            matchesVValue = data_header_hourData.PressureRaw == _vvalueDouble;
                        else
                            matchesVValue = data_header_hourData.PressureInt == _vvalueInt;
                        break;
                    case "uv":
                        matchesVValue = data_header_hourData.UVIndexRaw == _vvalueInt;
                        break;
                    case "visibility":
                        matchesVValue = data_header_hourData.VisibilityInt == _vvalueInt;
                        break;
                    case "wind":
                        matchesVValue = (int) data_header_hourData.WindSpeedRaw == _vvalueInt;
                        break;
                    case "gust":
                        matchesVValue = (int) data_header_hourData.WindGustRaw == _vvalueInt;
                        break;
                }

                // With six or fewer hours the first hour always seals, so no later hour is forced
                // even if it holds the peak.
                if (matchesVValue || Data.Length <= 6)
                {
                    sealVVal = true;
                    shouldDisplayValueCurr = true;
                }
            }

            var temp_string = data_header_hourData.Temperature;
            var windDirection = "";
            int val = data_header_hourData.TemperatureInt;
            var valDouble = -9999d;

            // Value and range handling per view mirror setChart, including the else-if minimum and
            // maximum updates.
            if (view != "temperature")
                switch (view)
                {
                    case "cloud_cover":
                        if (data_header_hourData.CloudCoverInt > _chartAlt_max)
                            _chartAlt_max = data_header_hourData.CloudCoverInt;
                        else if (data_header_hourData.CloudCoverInt < _chartAlt_min)
                            _chartAlt_min = data_header_hourData.CloudCoverInt;
                        temp_string = data_header_hourData.CloudCover;
                        val = data_header_hourData.CloudCoverInt;
                        break;
                    case "dew_point":
                        if (data_header_hourData.DewPointInt > _chartAlt_max)
                            _chartAlt_max = data_header_hourData.DewPointInt;
                        else if (data_header_hourData.DewPointInt < _chartAlt_min)
                            _chartAlt_min = data_header_hourData.DewPointInt;
                        temp_string = data_header_hourData.DewPoint;
                        val = data_header_hourData.DewPointInt;
                        break;
                    case "feels_like":
                        temp_string = data_header_hourData.ApparentTemperature;
                        val = data_header_hourData.ApparentTemperatureInt;
                        break;
                    case "humidity":
                        if (data_header_hourData.HumidityInt > _chartAlt_max)
                            _chartAlt_max = data_header_hourData.HumidityInt;
                        else if (data_header_hourData.HumidityInt < _chartAlt_min)
                            _chartAlt_min = data_header_hourData.HumidityInt;
                        temp_string = data_header_hourData.Humidity;
                        val = data_header_hourData.HumidityInt;
                        break;
                    case "precipitation":
                        if (data_header_hourData.PrecipProbabilityInt > _chartAlt_max)
                            _chartAlt_max = data_header_hourData.PrecipProbabilityInt;
                        else if (data_header_hourData.PrecipProbabilityInt < _chartAlt_min)
                            _chartAlt_min = data_header_hourData.PrecipProbabilityInt;
                        temp_string = data_header_hourData.PrecipProbability;
                        val = data_header_hourData.PrecipProbabilityInt;
                        break;
                    case "precipitation_intensity":
                        if (data_header_hourData.PrecipIntensityRaw > _chartAlt_dmax)
                            _chartAlt_dmax = data_header_hourData.PrecipIntensityRaw;
                        else if (data_header_hourData.PrecipIntensityRaw < _chartAlt_dmin)
                            _chartAlt_dmin = data_header_hourData.PrecipIntensityRaw;
                        temp_string = data_header_hourData.PrecipIntensityNumeric;
                        valDouble = data_header_hourData.PrecipIntensityRaw;
                        break;
                    case "pressure":
                        if (Settings.pressure().Equals("inHg"))
                        {
                            if (data_header_hourData.PressureRaw > _chartAlt_dmax)
                                _chartAlt_dmax = data_header_hourData.PressureRaw;
                            else if (data_header_hourData.PressureRaw < _chartAlt_dmin)
                                _chartAlt_dmin = data_header_hourData.PressureRaw;
                            val = data_header_hourData.PressureInt;
                        }
                        else
                        {
                            if (data_header_hourData.PressureInt > _chartAlt_max)
                                _chartAlt_max = data_header_hourData.PressureInt;
                            else if (data_header_hourData.PressureInt < _chartAlt_min)
                                _chartAlt_min = data_header_hourData.PressureInt;
                            val = data_header_hourData.PressureInt;
                        }

                        temp_string = data_header_hourData.Pressure;
                        break;
                    case "uv":
                        if (data_header_hourData.UVIndexRaw > _chartAlt_max)
                            _chartAlt_max = data_header_hourData.UVIndexRaw;
                        else if (data_header_hourData.UVIndexRaw < _chartAlt_min)
                            _chartAlt_min = data_header_hourData.UVIndexRaw;
                        temp_string = data_header_hourData.UVIndex;
                        val = data_header_hourData.UVIndexRaw;
                        break;
                    case "visibility":
                        if (data_header_hourData.VisibilityInt > _chartAlt_max)
                            _chartAlt_max = data_header_hourData.VisibilityInt;
                        else if (data_header_hourData.VisibilityInt < _chartAlt_min)
                            _chartAlt_min = data_header_hourData.VisibilityInt;
                        temp_string = data_header_hourData.Visibility;
                        val = data_header_hourData.VisibilityInt;
                        break;
                    case "wind":
                        if ((int) data_header_hourData.WindSpeedRaw > _chartAlt_max)
                            _chartAlt_max = (int) data_header_hourData.WindSpeedRaw;
                        else if ((int) data_header_hourData.WindSpeedRaw < _chartAlt_min)
                            _chartAlt_min = (int) data_header_hourData.WindSpeedRaw;
                        temp_string = data_header_hourData.WindSpeed;
                        windDirection = data_header_hourData.WindBearing;
                        val = (int) data_header_hourData.WindSpeedRaw;
                        break;
                    case "gust":
                        if ((int) data_header_hourData.WindGustRaw > _chartAlt_max)
                            _chartAlt_max = (int) data_header_hourData.WindGustRaw;
                        else if ((int) data_header_hourData.WindGustRaw < _chartAlt_min)
                            _chartAlt_min = (int) data_header_hourData.WindGustRaw;
                        temp_string = data_header_hourData.WindGust;
                        windDirection = data_header_hourData.WindBearing;
                        val = (int) data_header_hourData.WindGustRaw;
                        break;
                }

            // An hour on the day's sunrise or sunset hour is replaced by a marker carrying the
            // formatted event time and that hour's value, shown whatever the filters decided. The
            // sunrise marker sets _displayValue and the sunset marker does not. A hidden hour that
            // is neither adds no point.
            if (ViewModel.Http().Response.Daily.Data[_index_day].isSunriseNull() == false &&
                data_header_hourData.TimeHour ==
                ViewModel.Http().Response.Daily.Data[_index_day].SunriseHour)
                _chart.Add(new ChartPoint_Range_Hour
                {
                    _data = data_header_hourData,
                    _displayValue = true,
                    _isVisible = true,
                    DataPoint = "",
                    DataPointSecondary = "",
                    Icon = "sunrise",
                    Summary = str_Weather.sunrise(),
                    Time = ViewModel.Http().Response.Daily.Data[_index_day].SunriseFormatted,
                    Value = val
                });
            else if (ViewModel.Http().Response.Daily.Data[_index_day].isSunsetNull() == false &&
                     data_header_hourData.TimeHour ==
                     ViewModel.Http().Response.Daily.Data[_index_day].SunsetHour)
                _chart.Add(new ChartPoint_Range_Hour
                {
                    _data = data_header_hourData,
                    _isVisible = true,
                    DataPoint = "",
                    DataPointSecondary = "",
                    Icon = "sunset",
                    Summary = str_Weather.sunset(),
                    Time = ViewModel.Http().Response.Daily.Data[_index_day].SunsetFormatted,
                    Value = val
                });
            else if (shouldDisplayValueCurr)
            {
                // Precipitation-chance labelling is the same as in setChart.
                var displayPrecipProbabilityInStatus = false;
                var precipProbabilityString = "";
                if (!data_header_hourData.isPrecipProbabilityNull())
                    if (data_header_hourData.PrecipProbabilityInt > 0 || data_header_hourData.isMostlyCloudy() ||
                        data_header_hourData.isOvercast())
                    {
                        displayPrecipProbabilityInStatus = true;

                        if (data_header_hourData.isSnowing())
                            precipProbabilityString = str_Chart.tooltip_precipTitle_snow();
                        else
                            precipProbabilityString = str_Chart.tooltip_precipTitle_rain();
                    }

                // Unlike setChart, every point added here carries its full time label.
                _chart.Add(new ChartPoint_Range_Hour
                {
                    _data = data_header_hourData,
                    _isChanceOfPrecipVisible = displayPrecipProbabilityInStatus,
                    _isVisible = shouldDisplayValueCurr,
                    ChanceOfPrecipLabel = precipProbabilityString,
                    DataPoint = temp_string,
                    DataPointSecondary = windDirection,
                    Icon = data_header_hourData.IconDuo,
                    Time = data_header_hourData.Time,
                    Value = val,
                    ValueDouble = valDouble
                });
            }
        }

        //moon
        if (!ResponseCityDaily.Instance().Data[0].isMoonPhaseNull())
        {
            // Runs when the first daily record of ResponseCityDaily.Instance() has a moon phase,
            // while the icon and text come from the day at _index_day. The marker's value copies
            // the last point, so at least one point must exist.
            _chart.Add(new ChartPoint_Range_Hour
            {
                _isVisible = true,
                DataPoint = "",
                DataPointSecondary = "",
                Icon = ViewModel.Http().Response.Daily.Data[_index_day].MoonPhaseIcon,
                Summary = ViewModel.Http().Response.Daily.Data[_index_day].MoonPhase,
                Time = "",
                Value = _chart[_chart.Count - 1].Value
            });
        }

        ///dashed line on sides
        _chart.Insert(0, new ChartPoint_Range_Hour { Value = _chart[0].Value, _isVisible = false });
        // Padding is added as in setChart, after the moon marker, so the trailing pad copies the
        // marker's value.
        _chart.Add(new ChartPoint_Range_Hour
            { Value = _chart[_chart.Count - 1].Value, _isVisible = false });
    }

    /// <summary>
    /// Overwrites chart values with precipitation probability, pairing point i (from 1) with Data[i
    /// - 1]; the first point takes the first hour and the last point the last hour. For example,
    /// three hours and five points give points 1 to 3 from Data[0] to Data[2], and point 4 is then
    /// set from Data[2].
    /// </summary>
    public void setChartValue(string v)
    {
        var index = 0;
        foreach (var chartPoint_Range_Hour in _chart)
        {
            if (index != 0 && index <= Data.Length)
                chartPoint_Range_Hour.Value = Data[index - 1].PrecipProbabilityInt;
            index++;
        }

        _chart[0].Value = Data[0].PrecipProbabilityInt;
        _chart[_chart.Count - 1].Value = Data[Data.Length - 1].PrecipProbabilityInt;
    }

    /// <summary>
    /// Copies the range from the full hourly array into Data and sets _index_day. Failures are
    /// retried once with a 16-hour range, as explained in the catch.
    /// </summary>
    protected void setData()
    {
        try
        {
            // A negative or too large _index falls back to the response's _indexStartFrom.
            if (_index < 0 || _index >= ViewModel.Http().Response.Hourly.Data.Length)
                _index = ViewModel.Http().Response.Hourly._indexStartFrom;

            // An end at or before the start means 24 hours from the start.
            if (_eindex <= _index)
            {
                _eindex = _index + 23;
                Data = new ResponseCityHourlyData[24];
            }
            else
            {
                // Otherwise the range is inclusive, e.g. start 5 and end 10 gives 6 hours.
                Data = new ResponseCityHourlyData[_eindex - _index + 1];
            }

            var num = Data.Length;
            // The copy is cut at the end of the hourly array. For example, with 48 entries, start
            // 40 and 24 hours, 64 exceeds 48 by 16, so 8 hours (40 to 47) are copied. _eindex
            // itself is not reduced.
            if (Data.Length + _index > ViewModel.Http().Response.Hourly.Data.Length)
            {
                num = Data.Length - (Data.Length + _index - ViewModel.Http().Response.Hourly.Data.Length);
                Data = new ResponseCityHourlyData[num];
            }

            Array.Copy(ViewModel.Http().Response.Hourly.Data, _index, Data, 0, num);
            // The day index comes from the first copied hour, so a range crossing midnight uses
            // the first day's record.
            _index_day = Data[0]._dindex;
        }
        catch (Exception e)
        {
            // On any failure the end index is reset to 16 hours past the start and the copy is
            // retried once. If the end index already has that value, no further retry is made.
            if (_eindex == _index + 16)
                return;
            _eindex = _index + 16;
            setData();
        }
    }

    /// <summary>
    /// Sets _eindex to today's last hourly index, or to tomorrow's sunrise hour plus two when fewer
    /// than five hours remain after _index. For example, with start 20 and 24 entries today, 23 -
    /// 20 = 3 is under 5, and sunrise 6 gives 8. setData then treats an end at or before the start
    /// as a 24-hour range.
    /// </summary>
    private void setIndexEnd()
    {
        try
        {
            _eindex = ViewModel.Http().Response.Hourly.Today.Length - 1;
            if (_eindex - _index < 5)
                _eindex =
                    ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom + 1]
                        .SunriseHour + 2;
        }
        catch
        {
            // If that throws, the end becomes twelve entries past _indexStartFrom, but only when
            // the hourly array is long enough; otherwise _eindex keeps its value.
            if (ViewModel.Http().Response != null &&
                ViewModel.Http().Response.Hourly != null &&
                ViewModel.Http().Response.Hourly.Data != null &&
                ViewModel.Http().Response.Hourly.Data.Length != 0 &&
                ViewModel.Http().Response.Hourly.Data.Length > ViewModel.Http().Response.Hourly._indexStartFrom + 12)
                _eindex = ViewModel.Http().Response.Hourly._indexStartFrom + 12;
        }
    }

    /// <summary>
    /// Scans Data and, for each measure, keeps the formatted text of the highest reading, skipping
    /// hours where that measure is missing. Strict comparisons keep the first hour at the peak, and
    /// readings at or below -99 are never chosen. For example, dew points -5, -2, -2 pick the
    /// second hour's text.
    /// </summary>
    public void setMaxDataPoints()
    {
        var cloudCoverMax = -99;
        var dewPointMax = -99;
        var feelsLikeMax = -99;
        var gustMax = -99d;
        var humidityMax = -99;
        var precipitationMax = -99;
        var intensityMax = -99d;
        var pressureMax = -99;
        var uvMax = -99;
        var visibilityMax = -99;
        var windMax = -99d;

        foreach (var data_header_hourData in Data)
        {
            if (!data_header_hourData.isCloudCoverNull() && data_header_hourData.CloudCoverInt > cloudCoverMax)
            {
                cloudCoverMax = data_header_hourData.CloudCoverInt;
                _cloudCover = data_header_hourData.CloudCover;
            }

            if (!data_header_hourData.isDewPointNull() && data_header_hourData.DewPointInt > dewPointMax)
            {
                dewPointMax = data_header_hourData.DewPointInt;
                _dewPoint = data_header_hourData.DewPoint;
            }

            if (!data_header_hourData.isApparentTemperatureNull() &&
                data_header_hourData.ApparentTemperatureInt > feelsLikeMax)
            {
                feelsLikeMax = data_header_hourData.ApparentTemperatureInt;
                _feelsLike = data_header_hourData.ApparentTemperature;
            }

            if (!data_header_hourData.isWindGustNull() && data_header_hourData.WindGustRaw > gustMax)
            {
                gustMax = data_header_hourData.WindGustRaw;
                // Gust and wind keep texts that include the bearing, and UV keeps a description
                // built from the raw index.
                _gust = data_header_hourData.WindGustBearing;
            }

            if (!data_header_hourData.isHumidityNull() && data_header_hourData.HumidityInt > humidityMax)
            {
                humidityMax = data_header_hourData.HumidityInt;
                _humidity = data_header_hourData.Humidity;
            }

            if (!data_header_hourData.isPrecipProbabilityNull() &&
                data_header_hourData.PrecipProbabilityInt > precipitationMax)
            {
                precipitationMax = data_header_hourData.PrecipProbabilityInt;

                // The whole-number probability is kept as well as its text.
                _precipitation_int = precipitationMax;
                _precipitation = data_header_hourData.PrecipProbability;
            }

            if (!data_header_hourData.isPrecipIntensityNull() &&
                data_header_hourData.PrecipIntensityRaw > intensityMax)
            {
                intensityMax = data_header_hourData.PrecipIntensityRaw;

                _precipitation_intensity = data_header_hourData.PrecipIntensityNumeric;
                _precipitation_intensity_shortened = data_header_hourData.PrecipIntensityNumericShortened;
                // The intensity description combines the raw intensity with that same hour's
                // probability.
                _precipitation_intensity_desc = str_ResponseCity.precipIntensity(data_header_hourData.PrecipIntensityRaw,
                    data_header_hourData.PrecipProbabilityInt);
            }

            if (!data_header_hourData.isPressureNull() && data_header_hourData.PressureInt > pressureMax)
            {
                pressureMax = data_header_hourData.PressureInt;
                _pressure = data_header_hourData.Pressure;
            }

            if (!data_header_hourData.isUvIndexNull() && data_header_hourData.UVIndexRaw > uvMax)
            {
                uvMax = data_header_hourData.UVIndexRaw;
                _uv = str_ResponseCity.uv(data_header_hourData.UVIndexRaw);
            }

            if (!data_header_hourData.isVisibilityNull() && data_header_hourData.VisibilityInt > visibilityMax)
            {
                visibilityMax = data_header_hourData.VisibilityInt;
                _visibility = data_header_hourData.Visibility;
            }

            if (!data_header_hourData.isWindSpeedNull() && data_header_hourData.WindSpeedRaw > windMax)
            {
                windMax = data_header_hourData.WindSpeedRaw;
                _wind = data_header_hourData.WindSpeedBearing;
            }
        }
    }

    /// <summary>
    /// Writes Summary with three cases when precipitation starts in range and one for a dry range,
    /// each followed by a temperature phrase. Midday or midnight wording comes first. Later applies
    /// when the extreme is at least five positions in and hours 0 and 2 are equal. Slow applies
    /// when hour 2 is exactly one degree above hour 0. Any exception leaves Summary partly or
    /// wholly as it was.
    /// </summary>
    public void setSummary()
    {
        try
        {
            if (isPrecip())
            {
                // The first case needs a precipitation base icon and Data[0] no more than four
                // hours after the first start. Starts lie in range, so this is usually zero or
                // negative, but across midnight it can exceed four. For example, a range starting
                // at 22 with rain first at 1 gives 21.
                if (Helper_Weather.isPrecip(_iconOG) &&
                    Data[0].TimeHour - _indices_precipStarts[0].TimeHour <= 4
                   )
                {
                    // Rain falling since before the range: if it stops, the stop time and then the
                    // temperature movement are written. If it goes on past the range, only a
                    // weather-naming temperature phrase is appended to the existing Summary.
                    if (_precipContinuing_fromPreviousDataPoint)
                    {
                        if (!_precipContinuing_intoNextDataPoint)
                        {
                            // With no recorded end, the hour after the range stands in as the stop
                            // time.
                            if (_indices_precipEnds.Count == 0)
                                Summary = str_View_Card_Range_Hour.precipStop(
                                    str_Weather.get(Icon, _precipIntensity),
                                    ViewModel.Http().Response.Hourly.Data[_index],
                                    ViewModel.Http().Response.Hourly.Data[_eindex + 1]); //we don’t know the Intensity
                            else
                                Summary = str_View_Card_Range_Hour.precipStop(
                                    str_Weather.get(Icon, _precipIntensity),
                                    ViewModel.Http().Response.Hourly.Data[_index],
                                    _indices_precipEnds[_indices_precipEnds.Count - 1]);

                            Summary += " ";

                            // Constant temperature quotes the low here, which equals the high in
                            // that case.
                            if (_temp.Equals("up"))
                            {
                                if (refMiddayTemp())
                                {
                                    Summary += str_View_Card_Range_Hour.tempUpUp(Data[_index_tempHigh].DTemperature,
                                        Data[_index_tempHigh].Time);
                                }
                                else
                                {
                                    Summary += str_View_Card_Range_Hour.tempUp(Data[_index_tempHigh].DTemperature,
                                        Data[_index_tempHigh].Time);
                                }
                            }
                            else if (_temp.Equals("down"))
                            {
                                if (refMidnightTemp())
                                    Summary += str_View_Card_Range_Hour.tempDownDown(Data[_index_tempLow].DTemperature,
                                        Data[_index_tempLow].Time);
                                else
                                    Summary += str_View_Card_Range_Hour.tempDown(Data[_index_tempLow].DTemperature,
                                        Data[_index_tempLow].Time);
                            }
                            else
                            {
                                Summary += str_View_Card_Range_Hour.tempConst(Data[_index_tempLow].DTemperature);
                            }
                        }
                        else
                        {
                            if (_temp.Equals("up"))
                                Summary += str_View_Card_Range_Hour.tempUp_refWeather(
                                    str_Weather.get(Icon, _precipIntensity), Data[_index_tempHigh].DTemperature,
                                    Data[_index_tempHigh].Time);
                            else if (_temp.Equals("down"))
                                Summary += str_View_Card_Range_Hour.tempDown_refWeather(
                                    str_Weather.get(Icon, _precipIntensity), Data[_index_tempLow].DTemperature,
                                    Data[_index_tempLow].Time);
                            else
                                Summary += str_View_Card_Range_Hour.tempConst_refWeather(
                                    str_Weather.get(Icon, _precipIntensity), Data[_index_tempLow].DTemperature);
                        }
                    }
                    else
                    {
                        // Rain starting in range: one phrase covers start and temperature when it
                        // continues past the end. Otherwise start and stop are written, stopping
                        // at the hour after the range when it ends in the last hour or no end was
                        // found, and at the last recorded end otherwise.
                        if (_precipContinuing_intoNextDataPoint)
                        {
                            if (_temp.Equals("up"))
                                Summary = str_View_Card_Range_Hour.precipStart_incTempUp(_indices_precipStarts[0],
                                    Data[_index_tempHigh]);
                            else if (_temp.Equals("down"))
                                Summary = str_View_Card_Range_Hour.precipStart_incTempDown(_indices_precipStarts[0],
                                    Data[_index_tempLow]);
                            else
                                Summary = str_View_Card_Range_Hour.precipStart_incTempConst(_indices_precipStarts[0],
                                    Data[_index_tempHigh]);
                        }
                        else
                        {
                            if (_precipEnding_inLastDataPoint || _indices_precipEnds.Count == 0)
                                Summary = str_View_Card_Range_Hour.precipStartStop(_indices_precipStarts[0],
                                    ViewModel.Http()
                                        .Response.Hourly
                                        .Data[_eindex + 1]);
                            else
                                Summary = str_View_Card_Range_Hour.precipStartStop(_indices_precipStarts[0],
                                    _indices_precipEnds[_indices_precipEnds.Count - 1]);

                            Summary += " ";

                            if (_temp.Equals("up"))
                            {
                                if (refMiddayTemp())
                                    Summary += str_View_Card_Range_Hour.tempUpUp(Data[_index_tempHigh].DTemperature,
                                        Data[_index_tempHigh].Time);
                                else if (_index_tempHigh >= 5 &&
                                         Data[0].DTemperatureInt ==
                                         Data[2].DTemperatureInt)
                                    Summary += str_View_Card_Range_Hour.tempUpLater(Data[_index_tempHigh].DTemperature,
                                        Data[_index_tempHigh].Time);
                                else if (_index_tempHigh >= 5 &&
                                         Data[2].DTemperatureInt -
                                         Data[0].DTemperatureInt ==
                                         1) //gradual rise
                                    Summary += str_View_Card_Range_Hour.tempUpSlow(Data[_index_tempHigh].DTemperature,
                                        Data[_index_tempHigh].Time);
                                else
                                    Summary += str_View_Card_Range_Hour.tempUp(Data[_index_tempHigh].DTemperature,
                                        Data[_index_tempHigh].Time);
                            }
                            else if (_temp.Equals("down"))
                            {
                                if (refMidnightTemp())
                                    Summary += str_View_Card_Range_Hour.tempDownDown(Data[_index_tempLow].DTemperature,
                                        Data[_index_tempLow].Time);
                                else if (_index_tempLow >= 5 &&
                                         Data[0].DTemperatureInt ==
                                         Data[2].DTemperatureInt)
                                    Summary += str_View_Card_Range_Hour.tempDownLater(Data[_index_tempLow].DTemperature,
                                        Data[_index_tempLow].Time);
                                else if (_index_tempLow >= 5 &&
                                         Data[2].DTemperatureInt -
                                         Data[0].DTemperatureInt ==
                                         1)
                                    Summary += str_View_Card_Range_Hour.tempDownSlow(Data[_index_tempLow].DTemperature,
                                        Data[_index_tempLow].Time);
                                else
                                    Summary += str_View_Card_Range_Hour.tempDown(Data[_index_tempLow].DTemperature,
                                        Data[_index_tempLow].Time);
                            }
                            else
                            {
                                Summary += str_View_Card_Range_Hour.tempConst(Data[_index_tempLow].DTemperature);
                            }
                        }
                    }
                }
                else if (_indices_precipStarts[0].TimeHour - _data[0].TimeHour <= 1 &&
                         _indices_precipStarts[0].TimeHour -
                         _data[0].TimeHour >= 0)
                {
                    // Second case: the first run starts at the range's first or second hour. The
                    // first end is required here; without one the index throws before Summary is
                    // assigned.
                    if (_precipContinuing_fromPreviousDataPoint)
                    {
                        Summary = str_View_Card_Range_Hour.precipStop(
                            str_Weather.get(Data[0].Icon, _precipIntensity),
                            _indices_precipStarts[0], _indices_precipEnds[0]);
                    }
                    else
                    {
                        Summary = str_View_Card_Range_Hour.precipStartStop(_indices_precipStarts[0],
                            _indices_precipEnds[0]);
                    }

                    Summary += " ";

                    // With a second run starting one hour after the first end, the last two
                    // characters (the space just added and the one before it) give way to the
                    // quick-restart phrase. Otherwise a restart sentence naming the base weather
                    // follows a blank line, built with an extra argument when the language is
                    // German.
                    if (_indices_precipStarts.Count > 1)
                    {
                        if (_indices_precipStarts[1].TimeHour - _indices_precipEnds[0].TimeHour == 1)
                            Summary = Summary.Remove(Summary.Length - 2, 2) +
                                      str_View_Card_Range_Hour.precipRestartQuickly() + Environment.NewLine +
                                      Environment.NewLine;
                        else if (Settings.language().Equals("de"))
                            Summary = Summary + Environment.NewLine + Environment.NewLine +
                                      str_View_Card_Range_Hour.precipRestart_refWeather(
                                          str_Weather.get(_iconOG, null, true),
                                          _indices_precipStarts[1]) +
                                      " ";
                        else
                            Summary = Summary + Environment.NewLine + Environment.NewLine +
                                      str_View_Card_Range_Hour.precipRestart_refWeather(
                                          str_Weather.get(_iconOG), _indices_precipStarts[1]) +
                                      " ";

                        if (_temp.Equals("up"))
                        {
                            if (refMiddayTemp())
                                Summary += str_View_Card_Range_Hour.tempUpUp(Data[_index_tempHigh].DTemperature,
                                    Data[_index_tempHigh].Time);
                            else if (_index_tempHigh >= 5 &&
                                     Data[0].DTemperatureInt ==
                                     Data[2].DTemperatureInt)
                                Summary += str_View_Card_Range_Hour.tempUpLater(Data[_index_tempHigh].DTemperature,
                                    Data[_index_tempHigh].Time);
                            else if (_index_tempHigh >= 5 &&
                                     Data[2].DTemperatureInt -
                                     Data[0].DTemperatureInt ==
                                     1) //gradual rise
                                Summary += str_View_Card_Range_Hour.tempUpSlow(Data[_index_tempHigh].DTemperature,
                                    Data[_index_tempHigh].Time);
                            else
                                Summary += str_View_Card_Range_Hour.tempUp(Data[_index_tempHigh].DTemperature,
                                    Data[_index_tempHigh].Time);
                        }
                        else if (_temp.Equals("down"))
                        {
                            if (refMidnightTemp())
                                Summary += str_View_Card_Range_Hour.tempDownDown(Data[_index_tempLow].DTemperature,
                                    Data[_index_tempLow].Time);
                            else if (_index_tempLow >= 5 &&
                                     Data[0].DTemperatureInt ==
                                     Data[2].DTemperatureInt)
                                Summary += str_View_Card_Range_Hour.tempDownLater(Data[_index_tempLow].DTemperature,
                                    Data[_index_tempLow].Time);
                            else if (_index_tempLow >= 5 &&
                                     Data[2].DTemperatureInt -
                                     Data[0].DTemperatureInt ==
                                     1)
                                Summary += str_View_Card_Range_Hour.tempDownSlow(Data[_index_tempLow].DTemperature,
                                    Data[_index_tempLow].Time);
                            else
                                Summary += str_View_Card_Range_Hour.tempDown(Data[_index_tempLow].DTemperature,
                                    Data[_index_tempLow].Time);
                        }
                        else
                        {
                            Summary += str_View_Card_Range_Hour.tempConst(Data[_index_tempLow].DTemperature);
                        }
                    }
                    else
                    {
                        // Single run: a _summary_multi that names precipitation is replaced by the
                        // capitalised single summary. Wind, breeze or humidity is added in that
                        // order of preference, and the after-precipitation phrases then quote it.
                        if (Helper_Weather.isPrecip(_summary_multi.ToLower()))
                        {
                            _summary_multi = Convertor_String.upperCaseFirstLetter(_summary_single);

                            if (isWindy())
                                _summary_multi = str_Weather.getTwo(_summary_multi, "wind");
                            else if (isBreezy())
                                _summary_multi = str_Weather.getTwo(_summary_multi, "breeze");
                            else if (isHumid())
                                _summary_multi = str_Weather.getTwo(_summary_multi, "humid");
                        }

                        if (_temp.Equals("up"))
                        {
                            if (refMiddayTemp())
                                Summary += str_View_Card_Range_Hour.tempUpUp_afterPrecip_refWeather(_summary_multi,
                                    Data[_index_tempHigh].DTemperature, Data[_index_tempHigh].Time);
                            else if (_index_tempHigh >= 5 &&
                                     Data[0].DTemperatureInt ==
                                     Data[2].DTemperatureInt)
                                Summary += str_View_Card_Range_Hour.tempUpLater_afterPrecip_refWeather(_summary_multi,
                                    Data[_index_tempHigh].DTemperature, Data[_index_tempHigh].Time);
                            else if (_index_tempHigh >= 5 &&
                                     Data[2].DTemperatureInt -
                                     Data[0].DTemperatureInt ==
                                     1) //gradual rise
                                Summary += str_View_Card_Range_Hour.tempUpSlow_afterPrecip_refWeather(_summary_multi,
                                    Data[_index_tempHigh].DTemperature, Data[_index_tempHigh].Time);
                            else
                                Summary += str_View_Card_Range_Hour.tempUp_afterPrecip_refWeather(_summary_multi,
                                    Data[_index_tempHigh].DTemperature, Data[_index_tempHigh].Time);
                        }
                        else if (_temp.Equals("down"))
                        {
                            if (refMidnightTemp())
                                Summary += str_View_Card_Range_Hour.tempDownDown_afterPrecip_refWeather(_summary_multi,
                                    Data[_index_tempLow].DTemperature, Data[_index_tempLow].Time);
                            else if (_index_tempLow >= 5 &&
                                     Data[0].DTemperatureInt ==
                                     Data[2].DTemperatureInt)
                                Summary += str_View_Card_Range_Hour.tempDownLater_afterPrecip_refWeather(_summary_multi,
                                    Data[_index_tempLow].DTemperature, Data[_index_tempLow].Time);
                            else if (_index_tempLow >= 5 &&
                                     Data[2].DTemperatureInt -
                                     Data[0].DTemperatureInt ==
                                     1)
                                Summary += str_View_Card_Range_Hour.tempDownSlow_afterPrecip_refWeather(_summary_multi,
                                    Data[_index_tempLow].DTemperature, Data[_index_tempLow].Time);
                            else
                                Summary += str_View_Card_Range_Hour.tempDown_afterPrecip_refWeather(_summary_multi,
                                    Data[_index_tempLow].DTemperature, Data[_index_tempLow].Time);
                        }
                        else
                        {
                            Summary += str_View_Card_Range_Hour.tempConst_afterPrecip_refWeather(_summary_multi,
                                Data[_index_tempLow].DTemperature);
                        }
                    }
                }
                else
                {
                    // Third case: precipitation only later in the range. The temperature phrase
                    // comes first, and timeDefiner carries the time of the quoted extreme, the low
                    // when falling and the high otherwise.
                    var timeDefiner = Data[_index_tempHigh].Time;

                    if (_temp.Equals("up"))
                    {
                        if (refMiddayTemp())
                            Summary = str_View_Card_Range_Hour.tempUpUp_refWeather(_summary_multi,
                                Data[_index_tempHigh].DTemperature, Data[_index_tempHigh].Time);
                        else if (_index_tempHigh >= 5 &&
                                 Data[0].DTemperatureInt ==
                                 Data[2].DTemperatureInt)
                            Summary = str_View_Card_Range_Hour.tempUpLater_refWeather(_summary_multi,
                                Data[_index_tempHigh].DTemperature, Data[_index_tempHigh].Time);
                        else if (_index_tempHigh >= 5 &&
                                 Data[2].DTemperatureInt -
                                 Data[0].DTemperatureInt ==
                                 1) //gradual rise
                            Summary = str_View_Card_Range_Hour.tempUpSlow_refWeather(_summary_multi,
                                Data[_index_tempHigh].DTemperature, Data[_index_tempHigh].Time);
                        else
                            Summary = str_View_Card_Range_Hour.tempUp_refWeather(_summary_multi,
                                Data[_index_tempHigh].DTemperature, Data[_index_tempHigh].Time);
                    }
                    else if (_temp.Equals("down"))
                    {
                        timeDefiner = Data[_index_tempLow].Time;

                        if (refMidnightTemp())
                            Summary = str_View_Card_Range_Hour.tempDownDown_refWeather(_summary_multi,
                                Data[_index_tempLow].DTemperature, Data[_index_tempLow].Time);
                        else if (_index_tempLow >= 5 &&
                                 Data[0].DTemperatureInt ==
                                 Data[2].DTemperatureInt)
                            Summary = str_View_Card_Range_Hour.tempDownLater_refWeather(_summary_multi,
                                Data[_index_tempLow].DTemperature, Data[_index_tempLow].Time);
                        else if (_index_tempLow >= 5 &&
                                 Data[2].DTemperatureInt -
                                 Data[0].DTemperatureInt ==
                                 1)
                            Summary = str_View_Card_Range_Hour.tempDownSlow_refWeather(_summary_multi,
                                Data[_index_tempLow].DTemperature, Data[_index_tempLow].Time);
                        else
                            Summary = str_View_Card_Range_Hour.tempDown_refWeather(_summary_multi,
                                Data[_index_tempLow].DTemperature, Data[_index_tempLow].Time);
                    }
                    else
                    {
                        Summary = str_View_Card_Range_Hour.tempConst_refWeather(_summary_multi,
                            Data[_index_tempLow].DTemperature);
                    }

                    // Rain still going past the range gets start-only wording. A run with no end
                    // uses the hour after the range as the stop. Otherwise the first start and
                    // first end are quoted, even when there are several runs.
                    if (_indices_precipStarts.Count > 0)
                    {
                        if (_indices_precipStarts.Count > _indices_precipEnds.Count &&
                            _precipContinuing_intoNextDataPoint)
                            Summary = Summary + " " +
                                      str_View_Card_Range_Hour.precipStart_intermittent(_indices_precipStarts[0],
                                          timeDefiner);
                        else if (_indices_precipEnds.Count == 0)
                            Summary = Summary + " " + str_View_Card_Range_Hour.precipStartStop_intermittent(
                                _indices_precipStarts[0],
                                ViewModel.Http().Response.Hourly.Data[_eindex + 1]);
                        else
                            Summary += " " + str_View_Card_Range_Hour.precipStartStop_intermittent(
                                _indices_precipStarts[0],
                                _indices_precipEnds[0]);
                    }
                }
            }
            else
            {
                // Dry range: the daylight summary, when set and different, replaces
                // _summary_multi. _summary_multi must also begin with the weather text of IconDuo,
                // or it is replaced by that text.
                var summary_multi_original = _summary_multi;
                if (_summary_multi_uptoSunset != null && summary_multi_original != _summary_multi_uptoSunset)
                    _summary_multi = _summary_multi_uptoSunset;

                if (!_summary_multi.StartsWith(str_Weather.get(IconDuo, null)))
                    _summary_multi = str_Weather.get(IconDuo, null);

                if (_temp.Equals("up"))
                {
                    if (refMiddayTemp())
                    {
                        Summary = str_View_Card_Range_Hour.tempUpUp_refWeather(_summary_multi,
                            Data[_index_tempHigh].DTemperature, Data[_index_tempHigh].Time);
                    }
                    else if (_index_tempHigh >= 5 &&
                             Data[0].DTemperatureInt == Data[2].DTemperatureInt)
                        Summary = str_View_Card_Range_Hour.tempUpLater_refWeather(_summary_multi,
                            Data[_index_tempHigh].DTemperature, Data[_index_tempHigh].Time);
                    else if (_index_tempHigh >= 5 &&
                             Data[2].DTemperatureInt - Data[0].DTemperatureInt == 1) //gradual rise
                        Summary = str_View_Card_Range_Hour.tempUpSlow_refWeather(_summary_multi,
                            Data[_index_tempHigh].DTemperature, Data[_index_tempHigh].Time);
                    else
                        Summary = str_View_Card_Range_Hour.tempUp_refWeather(_summary_multi,
                            Data[_index_tempHigh].DTemperature, Data[_index_tempHigh].Time);
                }
                else if (_temp.Equals("down"))
                {
                    if (refMidnightTemp())
                        Summary = str_View_Card_Range_Hour.tempDownDown_refWeather(_summary_multi,
                            Data[_index_tempLow].DTemperature, Data[_index_tempLow].Time);
                    else if (_index_tempLow >= 5 &&
                             Data[0].DTemperatureInt == Data[2].DTemperatureInt)
                        Summary = str_View_Card_Range_Hour.tempDownLater_refWeather(_summary_multi,
                            Data[_index_tempLow].DTemperature, Data[_index_tempLow].Time);
                    else if (_index_tempLow >= 5 &&
                             Data[2].DTemperatureInt - Data[0].DTemperatureInt == 1)
                        Summary = str_View_Card_Range_Hour.tempDownSlow_refWeather(_summary_multi,
                            Data[_index_tempLow].DTemperature, Data[_index_tempLow].Time);
                    else
                        Summary = str_View_Card_Range_Hour.tempDown_refWeather(_summary_multi,
                            Data[_index_tempLow].DTemperature, Data[_index_tempLow].Time);
                }
                else
                {
                    // Constant temperature quotes the high in the dry case.
                    Summary = str_View_Card_Range_Hour.tempConst_refWeather(_summary_multi,
                        Data[_index_tempHigh].DTemperature);
                }

                // When the daylight summary was used, the original summary is appended as an
                // evening change, unless both Icon and the daylight icon are mostly cloudy.
                if (_summary_multi_uptoSunset != null && summary_multi_original != _summary_multi_uptoSunset)
                    if (!Helper_Weather.isMostlyCloudy(Icon) || !Helper_Weather.isMostlyCloudy(_icon_uptoSunset))
                        Summary += str_View_Card_Range_Hour.weatherChangeInEvening(summary_multi_original);
            }
        }
        catch (Exception e)
        {
        }
    }

    /// <summary>
    /// Writes a day summary from the per-period icons and precipitation flags. Icons are compared
    /// by their first four characters, so partly-cloudy-day and partly-cloudy-night both give part,
    /// and rain and rain_heavy both give rain. The full icons are passed to the wording, and
    /// shorter icons are compared whole.
    /// </summary>
    private void setSummaryAlt()
    {
        try
        {
            string icon_morning = "", icon_afternoon = "", icon_evening = "";
            if (_icon_morning != null)
                if (_icon_morning.Length < 4)
                    icon_morning = _icon_morning.Substring(0, _icon_morning.Length);
                else
                    icon_morning = _icon_morning.Substring(0, 4);

            if (_icon_afternoon != null)
                if (_icon_afternoon.Length < 4)
                    icon_afternoon = _icon_afternoon.Substring(0, _icon_afternoon.Length);
                else
                    icon_afternoon = _icon_afternoon.Substring(0, 4);

            if (_icon_evening != null)
                if (_icon_evening.Length < 4)
                    icon_evening = _icon_evening.Substring(0, _icon_evening.Length);
                else
                    icon_evening = _icon_evening.Substring(0, 4);

            // A period with no hours leaves its icon unset. The summary then falls back to
            // setSummary for the first day, and to that day's short summary otherwise.
            if (_icon_morning == null || _icon_afternoon == null || _icon_evening == null)
            {
                if (_index_day == 0)
                    setSummary();
                else
                    Summary = ViewModel.Http().Response.Daily.Data[_index_day].Summary_Short;
            }
            else if (_precipOvernight)
            {
                // Precipitation before sunrise, with each combination of wet morning, afternoon
                // and evening getting its own wording. With only overnight precipitation, the
                // dry-day wording depends on which prefixes match. The cases are: morning equals
                // afternoon but not evening; all three equal; afternoon equals evening; morning
                // equals evening; or all differ.
                if (!_precipMorning && !_precipAfternoon && !_precipEvening)
                {
                    Summary = str_View_Card_Range_Hour.precipOvernight(_indices_precipStarts[0],
                                  _precipIntensity) + " ";
                    if (icon_morning == icon_afternoon)
                        if (icon_afternoon != icon_evening)
                            Summary +=
                                str_View_Card_Range_Hour.weatherDaySameEveningDiff(_icon_morning, _icon_evening);
                        else
                            Summary += str_View_Card_Range_Hour.weatherMorningOnwards(_icon_morning);
                    else if (icon_afternoon == icon_evening)
                        Summary += str_View_Card_Range_Hour.weatherPmSame(_icon_morning, _icon_afternoon);
                    else if (icon_morning == icon_evening)
                        Summary += str_View_Card_Range_Hour.weatherAfterwards(_icon_morning);
                    else
                        Summary += str_View_Card_Range_Hour.weatherMixed(_icon_morning, _icon_afternoon, _icon_evening);
                }
                else if (_precipMorning && !_precipAfternoon && !_precipEvening)
                {
                    Summary = str_View_Card_Range_Hour.precipOvernightAm(_indices_precipStarts[0], _precipIntensity) +
                              " " + str_View_Card_Range_Hour.weatherAfternoonOnwards(_icon_afternoon);
                }
                else if (!_precipMorning && _precipAfternoon && !_precipEvening)
                {
                    Summary = str_View_Card_Range_Hour.precipOvernightAfternoon(_indices_precipStarts[0],
                        _precipIntensity);
                }
                else if (!_precipMorning && !_precipAfternoon && _precipEvening)
                {
                    Summary = str_View_Card_Range_Hour.precipOvernightEvening(_indices_precipStarts[0],
                        _precipIntensity, _icon_day);
                }
                else if (_precipMorning && _precipAfternoon && !_precipEvening)
                {
                    Summary = str_View_Card_Range_Hour.precipOvernightDay(_indices_precipStarts[0], _precipIntensity,
                        _icon_evening);
                }
                else if (!_precipMorning && _precipAfternoon && _precipEvening)
                {
                    Summary = str_View_Card_Range_Hour.precipStartingOvernightMorningBreak(_indices_precipStarts[0],
                        _precipIntensity);
                }
                else if (_precipMorning && !_precipAfternoon && _precipEvening)
                {
                    Summary = str_View_Card_Range_Hour.precipStartingOvernightAfternoonBreak(_indices_precipStarts[0],
                        _precipIntensity);
                }
                else
                {
                    Summary =
                        str_View_Card_Range_Hour.precipStartingOvernight(_indices_precipStarts[0], _precipIntensity);
                }
            }
            else if (_indices_precipStarts.Count > 0)
            {
                // Precipitation starting after sunrise: most combinations append to the current
                // Summary with +=. The morning-and-evening case and the remaining case, which
                // covers all three periods wet, assign it. Evening-only precipitation reuses the
                // afternoon wording with the whole-day icon.
                if (_precipMorning && !_precipAfternoon && !_precipEvening)
                {
                    if (_icon_afternoon == _icon_evening)
                        Summary +=
                            str_View_Card_Range_Hour
                                .precipMorningPmSameWeather(_indices_precipStarts[0], _precipIntensity, _icon_afternoon);
                    else
                        Summary +=
                            str_View_Card_Range_Hour
                                .precipMorningPmDiffWeather(_indices_precipStarts[0], _precipIntensity, _icon_afternoon);
                }
                else if (!_precipMorning && _precipAfternoon && !_precipEvening)
                {
                    Summary += str_View_Card_Range_Hour.precipAfternoon(_icon_morning, _indices_precipStarts[0],
                        _precipIntensity);
                }
                else if (!_precipMorning && !_precipAfternoon && _precipEvening)
                {
                    Summary +=
                        str_View_Card_Range_Hour.precipAfternoon(_icon_day, _indices_precipStarts[0], _precipIntensity);
                }
                else if (_precipMorning && _precipAfternoon && !_precipEvening)
                {
                    Summary += str_View_Card_Range_Hour.precipDay(_indices_precipStarts[0], _precipIntensity,
                        _icon_evening);
                }
                else if (!_precipMorning && _precipAfternoon && _precipEvening)
                {
                    Summary += str_View_Card_Range_Hour.precipPm(_icon_morning, _indices_precipStarts[0],
                        _precipIntensity);
                }
                else if (_precipMorning && !_precipAfternoon && _precipEvening)
                {
                    Summary =
                        str_View_Card_Range_Hour.precipAfternoonBreak(_indices_precipStarts[0], _precipIntensity);
                }
                else
                {
                    Summary =
                        str_View_Card_Range_Hour.precipStartingMorning(_indices_precipStarts[0], _precipIntensity);
                }
            }
            else if (icon_morning == icon_afternoon)
            {
                // Dry day: the wording depends on which prefixes match. For example, part, part,
                // clea gives the day-same-evening-different phrase with the full morning and
                // evening icons.
                if (icon_afternoon != icon_evening)
                    Summary =
                        str_View_Card_Range_Hour.weatherDaySameEveningDiff(_icon_morning, _icon_evening);
                else
                    Summary = str_View_Card_Range_Hour.weatherAmPmSame(_icon_morning);
            }
            else if (icon_afternoon == icon_evening)
                Summary = str_View_Card_Range_Hour.weatherAmDiffPmSame(_icon_morning, _icon_afternoon);
            else if (icon_morning == icon_evening)
                Summary = str_View_Card_Range_Hour.weatherAmDayDifferent(_icon_morning, _icon_afternoon);
            else
                Summary = str_View_Card_Range_Hour.weatherMixed(_icon_morning, _icon_afternoon, _icon_evening);
        }
        catch (Exception e)
        {
        }
    }

    /// <summary>
    /// Heading is the later label in upper case, and the subtitle reads onwards from the first
    /// hour's time; Data must not be empty.
    /// </summary>
    public void setTitles()
    {
        Title = str_View_Card.later().ToUpper();
        Subtitle = str_View_Card.time_onwards(Data[0].Time);
    }

    /// <summary>
    /// Finds the peak of the chosen measure over Data, storing its text in VValue and its whole
    /// number in _vvalueInt, which the chart builders compare each hour against. Strict comparisons
    /// keep the first peak hour. For intensity, and for Hg pressure, _vvalueInt keeps the starting
    /// -9999.
    /// </summary>
    public void setVValue(string view)
    {
        try
        {
            var maxValue = -9999;

            switch (view)
            {
                case "cloud_cover":
                    foreach (var h in Data)
                        if (h.CloudCoverInt > maxValue)
                        {
                            maxValue = h.CloudCoverInt;
                            VValue = h.CloudCover;
                        }

                    break;
                case "dew_point":
                    foreach (var h in Data)
                        if (h.DewPointInt > maxValue)
                        {
                            maxValue = h.DewPointInt;
                            VValue = h.DewPoint;
                        }

                    break;
                case "feels_like":
                    foreach (var h in Data)
                        if (h.ApparentTemperatureInt > maxValue)
                        {
                            maxValue = h.ApparentTemperatureInt;
                            VValue = h.ApparentTemperature;
                        }

                    break;
                case "humidity":
                    foreach (var h in Data)
                        if (h.HumidityInt > maxValue)
                        {
                            maxValue = h.HumidityInt;
                            VValue = h.Humidity;
                        }

                    break;
                case "precipitation":
                    foreach (var h in Data)
                        if (h.PrecipProbabilityInt > maxValue)
                        {
                            maxValue = h.PrecipProbabilityInt;
                            VValue = h.PrecipProbability;
                        }

                    break;
                case "precipitation_intensity":
                    var precipIntens = -9999d;

                    foreach (var h in Data)
                        if (h.PrecipIntensityRaw > precipIntens)
                        {
                            precipIntens = h.PrecipIntensityRaw;
                            VValue = h.PrecipIntensityNumeric;
                        }

                    break;
                case "pressure":
                    // Pressure and wind searches start from 0, so when no reading is above 0
                    // VValue keeps its earlier text.
                    var pressure = 0d;

                    foreach (var h in Data)
                        if (Settings.pressure().Contains("Hg"))
                        {
                            if (h.PressureRaw > pressure)
                            {
                                pressure = h.PressureRaw;
                                VValue = h.Pressure;
                                // The raw Hg peak is kept as a double, which setChart compares
                                // against PressureRaw.
                                _vvalueDouble = pressure;
                            }
                        }
                        else
                        {
                            if (h.PressureInt > maxValue)
                            {
                                maxValue = h.PressureInt;
                                VValue = h.Pressure;
                            }
                        }

                    break;
                case "uv":
                    foreach (var h in Data)
                        if (h.UVIndexRaw > maxValue)
                        {
                            maxValue = h.UVIndexRaw;
                            VValue = h.UVIndex;
                        }

                    break;
                case "visibility":
                    foreach (var h in Data)
                        if (h.VisibilityInt > maxValue)
                        {
                            maxValue = h.VisibilityInt;
                            VValue = h.Visibility;
                        }

                    break;
                case "wind":
                    var wind = 0d;
                    foreach (var h in Data)
                        if (h.WindSpeedRaw > wind)
                        {
                            maxValue = (int) h.WindSpeedRaw;
                            wind = h.WindSpeedRaw;
                            // Chinese layout puts the bearing on a new line; other languages
                            // separate speed and bearing with a space.
                            if (Settings.language() == "zh")
                                VValue = h.WindSpeed + Environment.NewLine + h.WindBearing;
                            else
                                VValue = h.WindSpeed + " " + h.WindBearing;
                        }

                    break;
                case "gust":
                    var gust = 0d;

                    foreach (var h in Data)
                        if (h.WindGustRaw > gust)
                        {
                            maxValue = (int) h.WindGustRaw;
                            gust = h.WindGustRaw;
                            if (Settings.language() == "zh")
                                VValue = h.WindGust + Environment.NewLine + h.WindBearing;
                            else
                                VValue = h.WindGust + " " + h.WindBearing;
                        }

                    break;
                // The temperature view, and any unrecognised view, store the range high as the
                // number but the Temperature text, which is the low when the trend is down.
                default:
                    maxValue = Data[_index_tempHigh].TemperatureInt;
                    VValue = Temperature;
                    break;
            }

            _vvalueInt = maxValue; //to be used in setChart
        }
        catch (Exception e)
        {
        }
    }




    /// <summary>
    /// True when at least one precipitation run starts in range. A wet first hour counts as a
    /// start, so rain already falling at the start is included.
    /// </summary>
    protected bool isPrecip()
    {
        if (_indices_precipStarts.Count > 0)
            return true;
        else
            return false;
    }

    /// <summary>
    /// Compares the range high and low in whole degrees.
    /// </summary>
    public bool isTempConst()
    {
        if (Data[_index_tempHigh].DTemperatureInt == Data[_index_tempLow].DTemperatureInt)
            return true;
        else
            return false;
    }

    /// <summary>
    /// Decides whether rising-temperature phrases use midday wording. That requires today's daily
    /// record to have a midday entry, the range to start at or before 10, the high to come before
    /// the sunset position, the high's hour to be 14 or later, and the midday temperature to differ
    /// from the current hour's. With no sunset in range this is false.
    /// </summary>
    private bool refMiddayTemp()
    {
        if (ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom]._midday != null &&
            Data[0].TimeHour <= 10 && _index_tempHigh < _index_sunset && Data[_index_tempHigh].TimeHour - 12 >= 2 &&
            ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom]._midday
                .DTemperatureInt != ViewModel.Http().Response.Hourly
                .Data[ViewModel.Http().Response.Hourly._indexStartFrom].DTemperatureInt)
            return true;
        else
            return false;
    }

    /// <summary>
    /// Decides whether falling-temperature phrases use midnight wording, based on tomorrow's daily
    /// record. Tomorrow needs a midnight entry, and the range must start at or before 22. The low
    /// must come after the sunset position, at an hour from 2 up to tomorrow's sunrise, and
    /// tomorrow's midnight temperature must differ from the current hour's. For example, a low at 4
    /// with sunrise 6 passes but a low at 1 does not.
    /// </summary>
    private bool refMidnightTemp()
    {
        if (ViewModel.Http().Response.Daily.Data[
                    ViewModel.Http().Response.Daily._indexStartFrom +
                    1]
                ._midnight !=
            null && //not today, tomorrow
            Data[0].TimeHour <= 22 && _index_tempLow > _index_sunset &&
            Data[_index_tempLow].TimeHour >= 2 && Data[_index_tempLow].TimeHour <
            ViewModel.Http().Response.Daily
                .Data[ViewModel.Http().Response.Daily._indexStartFrom + 1].SunriseHour &&
            ViewModel.Http().Response.Daily.Data[
                ViewModel.Http().Response.Daily._indexStartFrom + 1]._midnight.DTemperatureInt !=
            ViewModel.Http().Response.Hourly
                .Data[ViewModel.Http().Response.Hourly._indexStartFrom].DTemperatureInt)
            return true;
        else
            return false;
    }

    /// <summary>
    /// Builds a one-line summary from the first hour: wet now, wet later, or dry throughout. Each
    /// has a feels-like variant when the first hour's temperature and apparent temperature differ
    /// in whole degrees. On any exception it returns the dry constant-weather wording for the first
    /// hour.
    /// </summary>
    public string GetSummaryShortened(bool showTempChange = false)
    {
        try
        {
            var shorter = "";
            if (Data[0].isPrecip())
            {
                // The time of the first recorded end, or empty when no run ends.
                var intermittentPrecipEnd = "";
                if (_indices_precipEnds.Count > 0)
                    intermittentPrecipEnd = _indices_precipEnds[0].Time;

                // A precipitation base icon gives wording saying the precipitation carries on,
                // with the end time when known.
                if (Helper_Weather.isPrecip(_iconOG))
                {
                    if (intermittentPrecipEnd == "")
                    {
                        if (Data[0].TemperatureInt != Data[0].ApparentTemperatureInt)
                            shorter = str_View_Card_Range_Hour.precipNowLater_feelsLikeDifferent(Data[0]);
                        else
                            shorter = str_View_Card_Range_Hour.precipNowLater(Data[0]);
                    }
                    else
                    {
                        if (Data[0].TemperatureInt != Data[0].ApparentTemperatureInt)
                            shorter = str_View_Card_Range_Hour.precipNowLater_feelsLikeDifferent(Data[0],
                                intermittentPrecipEnd);
                        else
                            shorter = str_View_Card_Range_Hour.precipNowLater(Data[0], intermittentPrecipEnd);
                    }
                }
                else
                {
                    if (Data[0].TemperatureInt != Data[0].ApparentTemperatureInt)
                    {
                        // Several runs with a precipitation Icon keep the carrying-on wording.
                        // Otherwise _summary_multi is cleared of precipitation text as in
                        // setSummary, and then passed to the now-but-not-later wording.
                        if (Helper_Weather.isPrecip(Icon) && _indices_precipStarts.Count > 1)
                        {
                            shorter = str_View_Card_Range_Hour.precipNowLater_feelsLikeDifferent(Data[0]);
                        }
                        else
                        {
                            try
                            {
                                if (Helper_Weather.isPrecip(_summary_multi.ToLower()))
                                {
                                    _summary_multi = Convertor_String.upperCaseFirstLetter(_summary_single);

                                    if (isWindy())
                                        _summary_multi = str_Weather.getTwo(_summary_multi, "wind");
                                    else if (isBreezy())
                                        _summary_multi = str_Weather.getTwo(_summary_multi, "breeze");
                                    else if (isHumid())
                                        _summary_multi = str_Weather.getTwo(_summary_multi, "humid");
                                }
                            }
                            catch (Exception exception)
                            {
                                // If that normalisation throws, for example on a null
                                // _summary_multi, the capitalised single summary is used alone.
                                _summary_multi = Convertor_String.upperCaseFirstLetter(_summary_single);
                            }

                            shorter = str_View_Card_Range_Hour.precipNowNotLater_feelsLikeDifferent(Data[0],
                                intermittentPrecipEnd,
                                _summary_multi);
                        }
                    }
                    else
                    {
                        if (Helper_Weather.isPrecip(Icon) && _indices_precipStarts.Count > 1)
                        {
                            shorter =
                                str_View_Card_Range_Hour.precipNowLater(Data[0], intermittentPrecipEnd);
                        }
                        else
                        {
                            try
                            {
                                if (Helper_Weather.isPrecip(_summary_multi.ToLower()))
                                {
                                    _summary_multi = Convertor_String.upperCaseFirstLetter(_summary_single);

                                    if (isWindy())
                                        _summary_multi = str_Weather.getTwo(_summary_multi, "wind");
                                    else if (isBreezy())
                                        _summary_multi = str_Weather.getTwo(_summary_multi, "breeze");
                                    else if (isHumid())
                                        _summary_multi = str_Weather.getTwo(_summary_multi, "humid");
                                }
                            }
                            catch (Exception exception)
                            {
                                _summary_multi = Convertor_String.upperCaseFirstLetter(_summary_single);
                            }

                            shorter = str_View_Card_Range_Hour.precipNowNotLater(Data[0], intermittentPrecipEnd,
                                _summary_multi);
                        }
                    }
                }
            }
            else if (isPrecip())
            {
                // Dry now but wet later: the wording quotes the first start.
                if (Data[0].TemperatureInt != Data[0].ApparentTemperatureInt)
                    shorter = str_View_Card_Range_Hour.precipNotNowButLater_feelsLikeDifferent(Data[0],
                        _indices_precipStarts[0]);
                else
                    shorter = str_View_Card_Range_Hour.precipNotNowButLater(Data[0], _indices_precipStarts[0]);
            }
            else
            {
                // Dry throughout: the weather counts as unchanged when the first hour's summary
                // equals _summary_multi, or when _summary_multi contains the first hour's weather
                // text, compared in lower case.
                if (Data[0].Summary == _summary_multi ||
                    _summary_multi.ToLower().Contains(str_Weather.get(Data[0].Icon, null).ToLower()))
                {
                    if (Data[0].TemperatureInt != Data[0].ApparentTemperatureInt)
                        shorter = str_View_Card_Range_Hour.weatherConst_noPrecipNowOrLater_feelsLikeDifferent(Data[0]);
                    else
                        shorter = str_View_Card_Range_Hour.weatherConst_noPrecipNowOrLater(Data[0]);
                }
                else
                {
                    if (Data[0].TemperatureInt != Data[0].ApparentTemperatureInt)
                        shorter = str_View_Card_Range_Hour.weatherChanges_noPrecipNowOrLater_feelsLikeDifferent(
                            Data[0], _summary_multi);
                    else
                        shorter = str_View_Card_Range_Hour.weatherChanges_noPrecipNowOrLater(Data[0],
                            _summary_multi);
                }
            }


            // The temperature phrase is appended after a space only on request.
            if (showTempChange) shorter = shorter + " " + GetSummaryTempChange();
            return shorter;
        }
        catch (Exception e)
        {
            if (Data[0].TemperatureInt != Data[0].ApparentTemperatureInt)
                return str_View_Card_Range_Hour.weatherConst_noPrecipNowOrLater_feelsLikeDifferent(Data[0]);
            return str_View_Card_Range_Hour.weatherConst_noPrecipNowOrLater(Data[0]);
        }
    }

    /// <summary>
    /// Short temperature phrase using the same ladder as setSummary. Midday or midnight wording
    /// comes first, then the Later and Slow tests on hours 0 and 2, then the plain wording;
    /// constant quotes the high. There is no try here, so a null _temp throws to the caller.
    /// </summary>
    public string GetSummaryTempChange()
    {
        var weatherChangeToShow = "";

        if (_temp.Equals("up"))
        {
            if (refMiddayTemp())
                weatherChangeToShow += str_View_Card_Range_Hour.tempUpUp_short(Data[_index_tempHigh].DTemperature,
                    Data[_index_tempHigh].Time);
            else if (_index_tempHigh >= 5 &&
                     Data[0].DTemperatureInt == Data[2].DTemperatureInt)
                weatherChangeToShow += str_View_Card_Range_Hour.tempUpLater_short(Data[_index_tempHigh].DTemperature,
                    Data[_index_tempHigh].Time);
            else if (_index_tempHigh >= 5 &&
                     Data[2].DTemperatureInt - Data[0].DTemperatureInt == 1) //gradual rise
                weatherChangeToShow += str_View_Card_Range_Hour.tempUpSlow_short(Data[_index_tempHigh].DTemperature,
                    Data[_index_tempHigh].Time);
            else
                weatherChangeToShow += str_View_Card_Range_Hour.tempUpShort(Data[_index_tempHigh].DTemperature,
                    Data[_index_tempHigh].Time);
        }
        else if (_temp.Equals("down"))
        {
            if (refMidnightTemp())
                weatherChangeToShow += str_View_Card_Range_Hour.tempDownDown_short(Data[_index_tempLow].DTemperature,
                    Data[_index_tempLow].Time);
            else if (_index_tempLow >= 5 &&
                     Data[0].DTemperatureInt ==
                     Data[2].DTemperatureInt)
                weatherChangeToShow += str_View_Card_Range_Hour.tempDownLater_short(Data[_index_tempLow].DTemperature,
                    Data[_index_tempLow].Time);
            else if (_index_tempLow >= 5 &&
                     Data[2].DTemperatureInt - Data[0].DTemperatureInt == 1)
                weatherChangeToShow += str_View_Card_Range_Hour.tempDownSlow_short(Data[_index_tempLow].DTemperature,
                    Data[_index_tempLow].Time);
            else
                weatherChangeToShow += str_View_Card_Range_Hour.tempDownShort(Data[_index_tempLow].DTemperature,
                    Data[_index_tempLow].Time);
        }
        else
        {
            weatherChangeToShow += str_View_Card_Range_Hour.tempConstShort(Data[_index_tempHigh].DTemperature);
        }

        return weatherChangeToShow;
    }

    #region getters

    /// <summary>
    /// Counts icons and intensities from indexFrom to the end of today, or to tomorrow's sunrise
    /// plus two when fewer than five hours remain, and returns a positional list. Entries are: 0
    /// likely icon, 1 icon counts, 2 the winning intensity's count (the variable is reused), 3 end
    /// index plus one, 4 likely icon before sunset, 5 those counts, 6 its count, 7 hours left to
    /// sunset, 8 first precipitation hour, 9 precipitation end, 10 likely intensity.
    /// </summary>
    public static List<object> GetIconOccurrences(int indexFrom)
    {
        var numHoursForToday =
            ViewModel.Http().Response.Hourly.Today.Length - 1;
        if (numHoursForToday - indexFrom < 5)
            numHoursForToday = ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom + 1]
                                   .SunriseHour +
                               2; //FOR THE SITUATION WHERE 'NOW' IS LATER THAN SUNRISE

        //COUNT PRECIP       
        var icons = new SortedDictionary<string, int>
        {
            { "breeze-day", 0 },
            { "breeze-night", 0 },
            { "clear-day", 0 },
            { "clear-night", 0 },
            { "cloudy", 0 },
            { "drizzle", 0 },
            { "drizzle-thunder", 0 },
            { "fog", 0 },
            { "gale", 0 },
            { "hail", 0 },
            { "partly-cloudy-day", 0 },
            { "partly-cloudy-night", 0 },
            { "overcast", 0 },
            { "rain", 0 },
            { "rain_heavy", 0 },
            { "rain-thunder", 0 },
            { "sleet", 0 },
            { "snow", 0 },
            { "storm", 0 },
            { "thunder", 0 },
            { "wind-day", 0 },
            { "wind-night", 0 }
        };

        // Intensity keys sort as heavy, light, moderate, and the >= scan keeps the last key
        // reaching the running count. Ties therefore go to moderate, then light, and with no
        // precipitation hours moderate wins.
        var intensities = new SortedDictionary<string, int>
        {
            { "heavy", 0 },
            { "moderate", 0 },
            { "light", 0 }
        };

        //COUNT BEFORE SUNSET
        var iconsBeforeSunset = new SortedDictionary<string, int>();

        // The before-sunset dictionary gets the same keys at zero, so addToList can increment any
        // known icon.
        foreach (var item in icons)
            iconsBeforeSunset.Add(item.Key, 0);

        var index = 0;

        var precipStart = -1;
        var precipEnd = -1;

        var precip = false;

        //COUNT PRECIP
        foreach (var h in ViewModel.Http().Response.Hourly.Data)
        {
            // Hours before indexFrom are only counted; index keeps the array position, so the end
            // cut compares positions.
            if (index < indexFrom)
            {
                index++;
            }
            else
            {
                if (index > numHoursForToday)
                    break;

                // addToList ignores unknown icons and counts rain_heavy as rain.
                icons = addToList(icons, h.Icon);

                // Only precipitation hours with an intensity text are counted; any text that is
                // neither heavy nor moderate counts as light.
                if (Helper_Weather.isPrecip(h.Icon) && h.PrecipIntensity != null)
                    if (h.PrecipIntensity == str_ResponseCity.intensityHeavy())
                        intensities["heavy"]++;
                    else if (h.PrecipIntensity == str_ResponseCity.intensityModerate())
                        intensities["moderate"]++;
                    else
                        intensities["light"]++;

                // An hour counts as before sunset only while at least three hours remain until
                // sunset and its hour of day is at or before today's sunset hour. That includes
                // next-day hours after midnight.
                if (Helper_Time.GetNumHoursBeforeSunset() >= 3 &&
                    h.TimeHour <=
                    ViewModel.Http().Response.Daily.Today.SunsetHour)
                    iconsBeforeSunset = addToList(iconsBeforeSunset, h.Icon);

                // precipStart keeps the hour of day of the first wet hour, or -1.
                if (precipStart == -1)
                    if (h.isPrecip())
                        precipStart = h.TimeHour;

                if (precip)
                    if (!h.isPrecip())
                        precipEnd = h.TimeHour;

                index++;
            }
        }

        //COUNT OCCURRENCES
        var iconLikely = "";
        // Ties go to the icon that sorts last, e.g. cloudy 3 and rain 3 give rain; with nothing
        // counted, every count is 0 and wind-night is returned.
        var qty_morePrecip = 0;
        foreach (var icon in icons)
            if (icon.Value >= qty_morePrecip)
            {
                iconLikely = icon.Key;
                qty_morePrecip = icon.Value;
            }

        var iconBeforeSunsetLikely = "";
        var qty = 0;
        foreach (var icon in iconsBeforeSunset)
            if (icon.Value >= qty)
            {
                iconBeforeSunsetLikely = icon.Key;
                qty = icon.Value;
            }

        var intensity = "";
        if (intensities.Count > 0)
        {
            qty_morePrecip = 0;
            foreach (var intensity_ in intensities)
                if (intensity_.Value >= qty_morePrecip)
                {
                    switch (intensity_.Key)
                    {
                        case "heavy":
                            intensity = str_ResponseCity.intensityHeavy();
                            break;
                        case "moderate":
                            intensity = str_ResponseCity.intensityModerate();
                            break;
                        default:
                            intensity = str_ResponseCity.intensityLight();
                            break;
                    }

                    qty_morePrecip = intensity_.Value;
                }
        }

        // Entry 7 is today's sunset hour minus the current hour plus one, e.g. sunset 18 at 14
        // o'clock gives 5.
        return new List<object>
        {
            iconLikely,
            icons,
            qty_morePrecip,
            numHoursForToday + 1,
            iconBeforeSunsetLikely,
            iconsBeforeSunset,
            qty,
            ViewModel.Http().Response.Daily.Today.SunsetHour -
            ViewModel.Http().Response.Currently.TimeActual.Hour + 1,
            precipStart,
            precipEnd,
            intensity
        };
    }

    /// <summary>
    /// Same counting over a supplied collection, with no start index or end cut. Entry 3 is fixed
    /// at 24, and the before-sunset test still uses today's sunset and the current time.
    /// </summary>
    public static List<object> GetIconOccurrences(
        ObservableCollection<ResponseCityHourlyData> data)
    {
        //COUNT PRECIP       
        var icons = new SortedDictionary<string, int>
        {
            { "breeze-day", 0 },
            { "breeze-night", 0 },
            { "clear-day", 0 },
            { "clear-night", 0 },
            { "cloudy", 0 },
            { "drizzle", 0 },
            { "drizzle-thunder", 0 },
            { "fog", 0 },
            { "gale", 0 },
            { "hail", 0 },
            { "partly-cloudy-day", 0 },
            { "partly-cloudy-night", 0 },
            { "overcast", 0 },
            { "rain", 0 },
            { "rain_heavy", 0 },
            { "rain-thunder", 0 },
            { "sleet", 0 },
            { "snow", 0 },
            { "storm", 0 },
            { "thunder", 0 },
            { "wind-day", 0 },
            { "wind-night", 0 }
        };

        var intensities = new SortedDictionary<string, int>
        {
            { "heavy", 0 },
            { "moderate", 0 },
            { "light", 0 }
        };

        //COUNT BEFORE SUNSET
        var iconsBeforeSunset = new SortedDictionary<string, int>();

        foreach (var item in icons)
            iconsBeforeSunset.Add(item.Key, 0);

        var precipStart = -1;
        var precipEnd = -1;

        var precip = false;

        //COUNT PRECIP
        foreach (var h in data)
        {
            icons = addToList(icons, h.Icon);

            if (Helper_Weather.isPrecip(h.Icon) && h.PrecipIntensity != null)
                if (h.PrecipIntensity == str_ResponseCity.intensityHeavy())
                    intensities["heavy"]++;
                else if (h.PrecipIntensity == str_ResponseCity.intensityModerate())
                    intensities["moderate"]++;
                else
                    intensities["light"]++;

            // Whether any hour counts before sunset depends on the current time, not on the
            // collection's own hours.
            if (Helper_Time.GetNumHoursBeforeSunset() >= 3 &&
                h.TimeHour <= ViewModel.Http().Response.Daily.Today.SunsetHour)
                iconsBeforeSunset = addToList(iconsBeforeSunset, h.Icon);

            if (precipStart == -1)
                if (h.isPrecip())
                    precipStart = h.TimeHour;

            if (precip)
                if (!h.isPrecip())
                    precipEnd = h.TimeHour;
        }

        //COUNT OCCURRENCES
        var iconLikely = "";
        var qty_morePrecip = 0;
        foreach (var icon in icons)
            if (icon.Value >= qty_morePrecip)
            {
                iconLikely = icon.Key;
                qty_morePrecip = icon.Value;
            }

        var iconBeforeSunsetLikely = "";
        var qty = 0;
        foreach (var icon in iconsBeforeSunset)
            if (icon.Value >= qty)
            {
                iconBeforeSunsetLikely = icon.Key;
                qty = icon.Value;
            }

        var intensity = "";
        if (intensities.Count > 0)
        {
            qty_morePrecip = 0;
            foreach (var intensity_ in intensities)
                if (intensity_.Value >= qty_morePrecip)
                {
                    switch (intensity_.Key)
                    {
                        case "heavy":
                            intensity = str_ResponseCity.intensityHeavy();
                            break;
                        case "moderate":
                            intensity = str_ResponseCity.intensityModerate();
                            break;
                        default:
                            intensity = str_ResponseCity.intensityLight();
                            break;
                    }

                    qty_morePrecip = intensity_.Value;
                }
        }

        return new List<object>
        {
            iconLikely,
            icons,
            qty_morePrecip,
            24,
            iconBeforeSunsetLikely,
            iconsBeforeSunset,
            qty,
            ViewModel.Http().Response.Daily.Today.SunsetHour -
            ViewModel.Http().Response.Currently.TimeActual.Hour + 1,
            precipStart,
            precipEnd,
            intensity
        };
    }

    /// <summary>
    /// Returns the first hour with the highest whole-degree temperature in the same range as
    /// GetIconOccurrences. It returns null when no hour is in range, for example when indexFrom is
    /// past the end.
    /// </summary>
    public static ResponseCityHourlyData GetHourWithTempHigh(int indexFrom)
    {
        var numHoursForToday =
            ViewModel.Http().Response.Hourly.Today.Length - 1;
        if (numHoursForToday - indexFrom < 5)
            numHoursForToday = ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom + 1]
                                   .SunriseHour +
                               2; //FOR THE SITUATION WHERE 'NOW' IS LATER THAN SUNRISE

        var index = 0;

        // Starting below any expected reading makes the first hour in range the initial choice.
        var temp = -999;

        ResponseCityHourlyData hour = null;

        foreach (var h in ViewModel.Http().Response.Hourly.Data)
        {
            if (index < indexFrom)
            {
                index++;
            }
            else
            {
                if (index > numHoursForToday)
                    break;

                if (h.DTemperatureInt > temp)
                {
                    hour = h;
                    temp = hour.DTemperatureInt;
                }

                index++;
            }
        }

        return hour;
    }

    /// <summary>
    /// Returns the first coldest hour in that range that is at or after its own day's sunset hour,
    /// or null if none. For example, hours 17, 19, 20 with sunset 18 and temperatures 10, 8, 9 give
    /// the hour at 19.
    /// </summary>
    public static ResponseCityHourlyData GetHourWithTempLow(int indexFrom)
    {
        var numHoursForToday =
            ViewModel.Http().Response.Hourly.Today.Length - 1;
        if (numHoursForToday - indexFrom < 5)
            numHoursForToday = ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom + 1]
                                   .SunriseHour +
                               2; //FOR THE SITUATION WHERE 'NOW' IS LATER THAN SUNRISE

        var index = 0;

        var temp = 999;

        ResponseCityHourlyData hour = null;

        foreach (var h in ViewModel.Http().Response.Hourly.Data)
        {
            // Hours earlier in the day than their own day's sunset are skipped, so after-midnight
            // hours are never candidates. Skipped hours still advance index, so the end cut
            // applies by array position.
            if (index < indexFrom || h.TimeHour < ViewModel.Http().Response.Daily.Data[h._dindex].SunsetHour)
            {
                index++;
            }
            else
            {
                if (index > numHoursForToday)
                    break;

                if (h.DTemperatureInt < temp)
                {
                    hour = h;
                    temp = hour.DTemperatureInt;
                }

                index++;
            }
        }

        return hour;
    }

    /// <summary>
    /// Increments the count for a known icon in place and returns the same dictionary. rain_heavy
    /// is counted under rain and unknown icons are ignored. A known icon whose key is absent from
    /// the dictionary throws KeyNotFoundException.
    /// </summary>
    public static SortedDictionary<string, int> addToList(SortedDictionary<string, int> icons, string icon)
    {
        switch (icon)
        {
            case "breeze-day":
                icons["breeze-day"]++;
                break;
            case "breeze-night":
                icons["breeze-night"]++;
                break;
            case "clear-day":
                icons["clear-day"]++;
                break;
            case "clear-night":
                icons["clear-night"]++;
                break;
            case "cloudy":
                icons["cloudy"]++;
                break;
            case "drizzle":
                icons["drizzle"]++;
                break;
            case "drizzle-thunder":
                icons["drizzle-thunder"]++;
                break;
            case "fog":
                icons["fog"]++;
                break;
            case "gale":
                icons["gale"]++;
                break;
            case "hail":
                icons["hail"]++;
                break;
            case "partly-cloudy-day":
                icons["partly-cloudy-day"]++;
                break;
            case "partly-cloudy-night":
                icons["partly-cloudy-night"]++;
                break;
            case "overcast":
                icons["overcast"]++;
                break;
            case "rain":
                icons["rain"]++;
                break;
            case "rain_heavy":
                icons["rain"]++;
                break;
            case "rain-thunder":
                icons["rain-thunder"]++;
                break;
            case "sleet":
                icons["sleet"]++;
                break;
            case "snow":
                icons["snow"]++;
                break;
            case "storm":
                icons["storm"]++;
                break;
            case "thunder":
                icons["thunder"]++;
                break;
            case "wind-day":
                icons["wind-day"]++;
                break;
            case "wind-night":
                icons["wind-night"]++;
                break;
        }

        return icons;
    }

    /// <summary>
    /// Returns the prevailing icon for the same range as GetIconOccurrences. If anything throws,
    /// the catch returns "unknown".
    /// </summary>
    public static string IconLikely(int indexFrom)
    {
        try
        {
            // Same end rule as GetIconOccurrences. This dictionary has no rain_heavy key, which
            // addToList never needs because it counts that icon as rain.
            var numHoursForToday =
                ViewModel.Http().Response.Hourly.Today.Length - 1;
            if (numHoursForToday - indexFrom < 5)
                numHoursForToday =
                    ViewModel.Http().Response.Daily.Data[
                        ViewModel.Http().Response.Daily._indexStartFrom + 1]
                        .SunriseHour +
                    2; //FOR THE SITUATION WHERE 'NOW' IS LATER THAN SUNRISE

            //COUNT PRECIP       
            var icons = new SortedDictionary<string, int>
            {
                { "breeze-day", 0 },
                { "breeze-night", 0 },
                { "clear-day", 0 },
                { "clear-night", 0 },
                { "cloudy", 0 },
                { "drizzle", 0 },
                { "drizzle-thunder", 0 },
                { "fog", 0 },
                { "gale", 0 },
                { "hail", 0 },
                { "partly-cloudy-day", 0 },
                { "partly-cloudy-night", 0 },
                { "overcast", 0 },
                { "rain", 0 },
                { "rain-thunder", 0 },
                { "sleet", 0 },
                { "snow", 0 },
                { "storm", 0 },
                { "thunder", 0 },
                { "wind-day", 0 },
                { "wind-night", 0 }
            };

            var index = 0;


            //COUNT PRECIP
            foreach (var h in ViewModel.Http().Response.Hourly.Data)
                if (index < indexFrom)
                {
                    index++;
                }
                else
                {
                    if (index > numHoursForToday)
                        break;

                    icons = addToList(icons, h.Icon);

                    index++;
                }


            //COUNT OCCURRENCES
            var iconLikely = "";
            var qty_morePrecip = 0;
            // Ties go to the icon that sorts last, so with nothing counted the result is
            // wind-night.
            foreach (var icon in icons)
                if (icon.Value >= qty_morePrecip)
                {
                    iconLikely = icon.Key;
                    qty_morePrecip = icon.Value;
                }

            return iconLikely;
        }
        catch (Exception e)
        {
            return "unknown";
        }
    }

    #endregion
}
