/*
 * Builds and drives an hourly range chart on a Syncfusion SfChart for one card. Each constructor
 * stores the card and its points, sets the chart type key and hooks chart_SelectionChanged. It
 * then builds the category x-axis, the hidden numeric y-axis and a fast line series, in that
 * order, because the axis range and the Y binding both depend on the key. The series binds the
 * card's points and adds numbered annotations for visible points that display values. Selecting a
 * point fills and opens the tooltip; deselecting closes it, tracked through the inherited
 * _tooltipOpen and _numTooltipsOpen.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;

using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;

using Com.Syncfusion.Charts;

using ralvetor.Classes;
using ralvetor.Models;
using ralvetor.ViewModels;
using ralvetor.Droid;
using ralvetor.Droid.Classes;

using Newtonsoft.Json;

namespace ralvetor.Views
{
    public class Chart_Range_Hour_Droid : Chart_Base_Droid
    {
        /// <summary>
        /// Used to create primary axis
        /// </summary>
        public CategoryAxis _axis_primary;

        /// <summary>
        /// Used to create secondary axis
        /// </summary>
        public NumericalAxis _axis_secondary;

        /// <summary>
        /// The card supplies the points, the min/max indices and values, and the icon colours used
        /// for the axis range, annotations and tooltip text.
        /// </summary>
        private View_Card_Range_Hour _card;

        /// <summary>
        /// The card's Chart collection, captured at construction. Annotations iterate this
        /// collection while the series binds _card.Chart directly.
        /// </summary>
        private ObservableCollection<ChartPoint_Range_Hour> _data;

        /// <summary>
        /// Used to create line series
        /// </summary>
        public FastLineSeries _lineSeries;

        /// <summary>
        /// Used to create spline series
        /// </summary>
        public SplineAreaSeries _splineSeries;

        private int _indexDay;

        /// <summary>
        /// When true, annotation colours come from the daily response entry at the card's
        /// _index_day instead of from the card itself.
        /// </summary>
        private bool _isForDayCard;

        /// <summary>
        /// Used to create new instance
        /// </summary>
        public Chart_Range_Hour_Droid(Context context, View_Card_Range_Hour card, SfChart chart, AndroidX.CardView.Widget.CardView tooltip, string view = "temperature", bool isForDayCard = false) : base(context, chart, tooltip)
        {
            _card = card;
            _data = _card.Chart;
            // chartTypeKey must be set before the axes are built, because the secondary axis range
            // and the series Y binding both branch on it.
            chartTypeKey = view;
            _isForDayCard = isForDayCard;            

            // use platform-specific "chart_SelectionChanged" instead of base "SelectionChanged"
            _chart.SelectionChanged += chart_SelectionChanged;

            _chart.SetBackgroundColor(Color.Transparent);

            create_primaryAxis();
            create_secondaryAxis();

            create_lineSeries();
        }

        /// <summary>
        /// Used to create new instance
        /// </summary>
        public Chart_Range_Hour_Droid(Context context, View_Card_Range_Hour card, string view = "temperature", bool isForDayCard = false) : base(context)
        {
            // Unlike the other constructor, no chart or tooltip is passed in. _chart must already
            // exist after base(context), since it is subscribed to straight away.
            _card = card;
            _data = _card.Chart;
            chartTypeKey = view;
            _isForDayCard = isForDayCard;

            // use platform-specific "chart_SelectionChanged" instead of base "SelectionChanged"
            _chart.SelectionChanged += chart_SelectionChanged;

            _chart.SetBackgroundColor(Color.Transparent);

            create_primaryAxis();
            create_secondaryAxis();

            create_lineSeries();
        }

        /// <summary>
        /// Used to create primary axis
        /// </summary>
        private void create_primaryAxis()
        {
            // Category axis over the points' Time values. Grid lines, ticks and the axis line are
            // drawn with zero width or size. Labels are rotated -55 degrees, at most 10 are shown,
            // and no overlap handling is applied.
            _axis_primary = new CategoryAxis()
            {
                AxisLineOffset = 10,
                MajorGridLineStyle =
                {
                    StrokeWidth = 0
                },
                MajorTickStyle =
                {
                    TickSize = 0
                },
                MaximumLabels = 10,
                LabelsIntersectAction = AxisLabelsIntersectAction.None,
                LabelRotationAngle = -55,
                LabelStyle =
                {
                    StrokeWidth = 0,
                    TextColor = Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("subtle")),
                    TextSize = 12,
                    Typeface = Helper_Text.GetFont_ChartMarker()
                },
                LineStyle =
                {
                    StrokeWidth = 0
                },
                ShowMajorGridLines = false,
            };
            _chart.PrimaryAxis = _axis_primary;
        }

        /// <summary>
        /// Used to create secondary axis
        /// </summary>
        private void create_secondaryAxis()
        {
            _axis_secondary = new NumericalAxis();

            // min and max hold integer bounds for most chart types. min_static and max_dynamic
            // hold the fractional bounds set only for precipitation_intensity. All four start at
            // 0, which the final comparison relies on.
            int min = 0;
            int max = 0;
            double max_dynamic = 0;
            double min_static = 0;

            if (chartTypeKey == "cloud_cover" || chartTypeKey == "humidity" || chartTypeKey == "precipitation")
            {
                // These three keys get a fixed range of -15 to 115, whatever the data.
                min = -15;
                max = 115;
            }
            // need to restrict the height of 'precipitation_intensity' so that the touch area exactly matches the line
            else if (chartTypeKey == "precipitation_intensity")
            {
                try
                {
                    double max_data = Convert.ToDouble(_card._precipitation_intensity_shortened);
                    // The top is 1.5 times the card's shortened maximum, so 0.4 gives 0.6. If the
                    // value can't be converted, the top falls to 0 and the unit floor below
                    // applies.
                    max_dynamic = max_data + (max_data / 2);
                }
                catch (Exception)
                {
                    max_dynamic = 0.0;
                }

                // Each volume unit has its own bottom and its own minimum top. With "mms", a
                // computed 0.6 is raised to 0.9, giving a range of -0.5 to 0.9.
                if (Models.Settings.volume() == "mms")
                {
                    min_static = -0.5;
                    if (max_dynamic < 0.9)
                    {
                        max_dynamic = 0.9;
                    }
                }
                else if (Models.Settings.volume() == "cms")
                {
                    min_static = -0.05;
                    if (max_dynamic < 0.09)
                    {
                        max_dynamic = 0.09;
                    }
                }
                else
                {
                    min_static = -0.04;
                    if (max_dynamic < 0.05)
                    {
                        max_dynamic = 0.05;
                    }
                }

            }
            // If pressure is in Hg, the values are so small that there is no room for the annotations.
            else if (chartTypeKey == "pressure" && Models.Settings.pressure().Contains("Hg"))
            {
                // Integer truncation happens after subtracting 1. A dmin of 29.8 gives (int)28.8 =
                // 28, so min is 26; a dmax of 30.1 gives 29, so max is 33.
                min = (int)(_card._chartAlt_dmin - 1) - 2;
                max = (int)(_card._chartAlt_dmax - 1) + 4;
            }
            // Temperature
            else if (chartTypeKey == "temperature")
            {
                // Ten degrees of padding surround the lowest and highest hourly points: a low of
                // 12 and a high of 25 give a range of 2 to 35.
                min = _card.Data[_card._index_tempLow].TemperatureInt - 10;
                max = _card.Data[_card._index_tempHigh].TemperatureInt + 10;
            }
            // Feels Like
            else if (chartTypeKey == "feels_like")
            {
                min = _card.Data[_card._index_tempLow].ApparentTemperatureInt - 10;
                max = _card.Data[_card._index_tempHigh].ApparentTemperatureInt + 10;
            }
            // If the amount of variance is very small, buffer less
            else
            {
                // Padding depends on the spread of the card's values. A min of 60 and a max of 63
                // (spread 3) give 54 to 66. A spread of 10 gives min-10 to max+5, and 15 or more
                // gives min-15 to max+5.
                int dif = _card._chartAlt_max - _card._chartAlt_min;

                if (dif <= 5)
                {
                    min = _card._chartAlt_min - 6;
                    max = _card._chartAlt_max + 3;
                }
                else if (dif >= 15)
                {
                    min = _card._chartAlt_min - 15;
                    max = _card._chartAlt_max + 5;
                }
                else
                {
                    min = _card._chartAlt_min - 10;
                    max = _card._chartAlt_max + 5;
                }
            }

            _axis_secondary.MajorTickStyle.TickSize = 0;
            _axis_secondary.MajorGridLineStyle.StrokeWidth = 0;

            // For every key but precipitation_intensity, both fractional bounds are still 0, so
            // the integer bounds are used. For precipitation_intensity the bottom is negative and
            // the top is at least a positive floor, so the fractional bounds always apply.
            if (min_static != max_dynamic)
            {
                _axis_secondary.Maximum = max_dynamic;
                _axis_secondary.Minimum = min_static;
            }
            else
            {
                _axis_secondary.Maximum = max;
                _axis_secondary.Minimum = min;
            }

            // The axis is not drawn; it only fixes the vertical scale of the plot.
            _axis_secondary.Visibility = Visibility.Gone;


            _chart.SecondaryAxis = _axis_secondary;
        }

        /// <summary>
        /// Used to create line series
        /// </summary>
        // FastLineSeries does not support fill.  However, a line chart COULD be used instead, with a very thin line.
        private void create_lineSeries()
        {
            // setup data points
            try
            {
                // Clearing series and annotations first keeps a rebuild from stacking duplicates.
                // Any open tooltip is closed before the points are bound again.
                _chart.Series.Clear();
                _chart.Annotations.Clear();

                CloseTooltip();

                _lineSeries = new FastLineSeries();
                _lineSeries.Color = Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("more_subtle"));
                _lineSeries.DataPointSelectionEnabled = true;
                _lineSeries.ItemsSource = _card.Chart;
                _lineSeries.XBindingPath = "Time";

                // NOTE!!! We need the un-rounded double value of "precipitation_intensity"
                if (chartTypeKey == "precipitation_intensity")
                {
                    _lineSeries.YBindingPath = "ValueDouble";
                }
                else
                {
                    _lineSeries.YBindingPath = "Value";
                }


                if (chartTypeKey == "precipitation")
                {
                    // Precipitation charts get a background annotation built from the point count
                    // and the card's rain and snow flags.
                    _chart.Annotations.Add(Helper_Chart_Droid.CreateBackgroundAnnotation(_context, _data.Count(), _card.isRaining(), _card.isSnowing()));
                }

                // Add annotations for points of interest
                int num = 1;
                // num numbers icon-bearing points from 1 and advances for every point with an
                // icon, shown or not. For example, a hidden icon point followed by a visible one
                // gives the visible annotation number 2.
                foreach (ChartPoint_Range_Hour point in _data)
                {
                    if (point._isVisible && point._displayValue)
                    {
                        string color = "";
                        if (_isForDayCard)
                        {
                            // Day cards take the IconDuo of their day in the daily response, while
                            // other cards use the card's own IconDuo. The string is then parsed
                            // into the annotation colour.
                            color = ViewModel.Http().Response.Daily.Data[_card._index_day].IconDuo;
                        }
                        else
                        {
                            color = _card.IconDuo;
                        }

                        // NOTE!!! this is one time where we use "ValueDouble" instead of "Value"...
                        if (chartTypeKey == "precipitation_intensity")
                        {
                            _chart.Annotations.Add(Helper_Chart_Droid.CreateAnnotation(_context, num, point.ValueDouble, Convertor_Colour_Droid.parse(color), point.Icon, point.DataPoint, point.DataPointSecondary));
                        }
                        else
                        {
                            _chart.Annotations.Add(Helper_Chart_Droid.CreateAnnotation(_context, num, point.Value, Convertor_Colour_Droid.parse(color), point.Icon, point.DataPoint, point.DataPointSecondary));
                        }
                    }

                    if (point.Icon != null)
                    {
                        num++; // NOTE!!! only index icons, not data with no icon associated (all data associated with an icon has an icon)
                    }
                }

                // do not display changes to _data until plotted
                _lineSeries.SuspendNotification();
            }
            catch (Exception)
            {

            }

            // The add sits outside the try, so the series is still added if building annotations
            // fails part way.
            _chart.Series.Add(_lineSeries);

            _chart.SuspendSeriesNotification();
        }


        /// <summary>
        /// Used to create spline series
        /// </summary>
        // Cardinal, Monotone, and Natural splines do not support fill.  However, a line chart COULD be used instead, with a very thin line.
        private void create_splineSeries()
        {
            // setup data points
            try
            {
                _chart.Series.Clear();
                _chart.Annotations.Clear();

                CloseTooltip();

                // Follows the same clearing and annotation steps as create_lineSeries, but draws a
                // monotonic spline area with a transparent fill and the subtle colour as its
                // stroke. Annotations take Icon rather than IconDuo colours, and notifications are
                // not suspended.
                _splineSeries = new SplineAreaSeries();
                _splineSeries.Color = Android.Graphics.Color.Transparent;
                _splineSeries.DataPointSelectionEnabled = true;
                _splineSeries.ItemsSource = _card.Chart;
                _splineSeries.SplineType = SplineType.Monotonic;
                _splineSeries.StrokeColor = Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("more_subtle"));
                _splineSeries.XBindingPath = "Time";

                // NOTE!!! We need the un-rounded double value of "precipitation_intensity"
                if (chartTypeKey == "precipitation_intensity")
                {
                    _splineSeries.YBindingPath = "ValueDouble";
                }
                else
                {
                    _splineSeries.YBindingPath = "Value";
                }


                if (chartTypeKey == "precipitation")
                {
                    _chart.Annotations.Add(Helper_Chart_Droid.CreateBackgroundAnnotation(_context, _data.Count(), _card.isRaining(), _card.isSnowing()));
                }

                // Add annotations for points of interest
                int num = 1;
                foreach (ChartPoint_Range_Hour point in _data)
                {
                    if (point._isVisible && point._displayValue)
                    {
                        string color = "";
                        if (_isForDayCard)
                        {
                            color = ViewModel.Http().Response.Daily.Data[_card._index_day].Icon;
                        }
                        else
                        {
                            color = _card.Icon;
                        }

                        // NOTE!!! this is one time where we use "ValueDouble" instead of "Value"...
                        if (chartTypeKey == "precipitation_intensity")
                        {
                            _chart.Annotations.Add(Helper_Chart_Droid.CreateAnnotation(_context, num, point.ValueDouble, Convertor_Colour_Droid.parse(color), point.Icon, point.DataPoint, point.DataPointSecondary));
                        }
                        else
                        {
                            _chart.Annotations.Add(Helper_Chart_Droid.CreateAnnotation(_context, num, point.Value, Convertor_Colour_Droid.parse(color), point.Icon, point.DataPoint, point.DataPointSecondary));
                        }
                    }

                    if (point.Icon != null)
                    {
                        num++; // NOTE!!! only index icons, not data with no icon associated (all data associated with an icon has an icon)
                    }
                }
            }
            catch (Exception)
            {

            }

            _chart.Series.Add(_splineSeries);
        }

        protected void chart_SelectionChanged(object sender, SfChart.SelectionChangedEventArgs e)
        {
            // Any exception is swallowed, so counter and index updates made before the failure
            // remain.
            try
            {
                // A deselection (index -1) closes the tooltip only when one is recorded as open.
                // It then resets the open index and lowers the open count.
                if (e.P1.SelectedDataPointIndex == -1 && _tooltipOpen >= 0)
                {
                    Animation animation = AnimationUtils.LoadAnimation(_context, Resource.Animation.tooltip_close);
                    _tooltip.StartAnimation(animation);

                    _tooltipOpen = -1;
                    _numTooltipsOpen--;
                }
                else if (e.P1.SelectedDataPointIndex != -1 && (_card.Chart[e.P1.SelectedDataPointIndex]._data != null ? _card.Chart[e.P1.SelectedDataPointIndex]._data.Time != null : _card.Chart[e.P1.SelectedDataPointIndex].Summary != null)) // NOTE!!! null data (+ instead of A) results in errors
                {
                    // This branch runs only for a point that either carries hour data with a Time
                    // or, lacking hour data, carries a Summary. Other points leave the tooltip
                    // unchanged.
                    _numTooltipsOpen++;
                    _tooltipOpen = e.P1.SelectedDataPointIndex;

                    // The tooltip is set invisible before its open animation starts. The base
                    // handler called at the end gets the event only after all rows are filled in.
                    _tooltip.Visibility = ViewStates.Invisible;

                    Animation animation = AnimationUtils.LoadAnimation(_context, Resource.Animation.tooltip_open);
                    _tooltip.StartAnimation(animation);


                    // set and edit default text values
                    TextView dp1_title = _tooltip.FindViewById<TextView>(Resource.Id.tooltip_dp1_title);
                    Helper_Text.SetFont_TooltipTitle(dp1_title);
                    // Two layouts exist. A point with a Summary shows the summary, plus its time
                    // when hour data exists. Otherwise the hour data drives up to three rows.
                    if (_card.Chart[e.P1.SelectedDataPointIndex].Summary != null)
                    {
                        // dp1 title is the summary
                        dp1_title.Text = _card.Chart[e.P1.SelectedDataPointIndex].Summary;

                        // dp1 value is the time
                        if (_card.Chart[e.P1.SelectedDataPointIndex]._data != null)
                        {
                            TextView dp1_value = _tooltip.FindViewById<TextView>(Resource.Id.tooltip_dp1_value);
                            Helper_Text.SetFont_TooltipValue(dp1_value);

                            dp1_value.Visibility = ViewStates.Visible;
                            dp1_value.Text = _card.Chart[e.P1.SelectedDataPointIndex].Time;
                        }
                        else
                        {
                            // Without hour data there is no time to show, so the value row is set
                            // to Gone and takes no space.
                            TextView dp1_value = _tooltip.FindViewById<TextView>(Resource.Id.tooltip_dp1_value);
                            Helper_Text.SetFont_TooltipValue(dp1_value);
                            dp1_value.Visibility = ViewStates.Gone;
                        }

                        // dp2_title...
                        TextView dp2_title = _tooltip.FindViewById<TextView>(Resource.Id.tooltip_dp2_title);
                        Helper_Text.SetFont_TooltipTitle(dp2_title);
                        dp2_title.Visibility = ViewStates.Gone;

                        // dp2_value...
                        TextView dp2_value = _tooltip.FindViewById<TextView>(Resource.Id.tooltip_dp2_value);
                        Helper_Text.SetFont_TooltipValue(dp2_value);
                        dp2_value.Visibility = ViewStates.Gone;

                        // dp3_title...
                        TextView dp3_title = _tooltip.FindViewById<TextView>(Resource.Id.tooltip_dp3_title);
                        Helper_Text.SetFont_TooltipTitle(dp3_title);
                        dp3_title.Visibility = ViewStates.Gone;

                        // dp_value...
                        TextView dp3_value = _tooltip.FindViewById<TextView>(Resource.Id.tooltip_dp3_value);
                        Helper_Text.SetFont_TooltipValue(dp3_value);
                        dp3_value.Visibility = ViewStates.Gone;
                    }
                    else
                    {
                        // dp1 title is the time
                        dp1_title.Text = _card.Chart[e.P1.SelectedDataPointIndex]._data.Time;

                        // dp1 value is the summary
                        TextView dp1_value = _tooltip.FindViewById<TextView>(Resource.Id.tooltip_dp1_value);
                        Helper_Text.SetFont_TooltipValue(dp1_value);

                        dp1_value.Visibility = ViewStates.Visible;
                        dp1_value.Text = _card.Chart[e.P1.SelectedDataPointIndex]._data.Summary;

                        // dp2_title is the label of the other temperature
                        TextView dp2_title = _tooltip.FindViewById<TextView>(Resource.Id.tooltip_dp2_title);
                        Helper_Text.SetFont_TooltipTitle(dp2_title);
                        dp2_title.Visibility = ViewStates.Visible;

                        // The second row shows the temperature the chart does not plot: a
                        // temperature chart offers feels-like, and any other key offers actual
                        // temperature.
                        if (chartTypeKey == "temperature")
                        {
                            dp2_title.Text = Strings.str_Weather.feels_like();
                        }
                        else
                        {
                            dp2_title.Text = Strings.str_Weather.actual_temperature();
                        }

                        // dp2_value is the other temperature
                        TextView dp2_value = _tooltip.FindViewById<TextView>(Resource.Id.tooltip_dp2_value);
                        Helper_Text.SetFont_TooltipValue(dp2_value);
                        dp2_value.Visibility = ViewStates.Visible;

                        if (chartTypeKey == "temperature")
                        {
                            dp2_value.Text = _card.Chart[e.P1.SelectedDataPointIndex]._data.ApparentTemperature;
                        }
                        else
                        {
                            dp2_value.Text = _card.Chart[e.P1.SelectedDataPointIndex]._data.Temperature;
                        }

                        // The third row appears only when the point's chance-of-precipitation flag
                        // is set. Its value is the probability, with the numeric intensity added
                        // on a new line in parentheses.
                        if (_card.Chart[e.P1.SelectedDataPointIndex]._isChanceOfPrecipVisible)
                        {
                            // dp3_title...
                            TextView dp3_title = _tooltip.FindViewById<TextView>(Resource.Id.tooltip_dp3_title);
                            Helper_Text.SetFont_TooltipTitle(dp3_title);
                            dp3_title.Visibility = ViewStates.Visible;

                            dp3_title.Text = _card.Chart[e.P1.SelectedDataPointIndex].ChanceOfPrecipLabel;

                            // dp_value...
                            TextView dp3_value = _tooltip.FindViewById<TextView>(Resource.Id.tooltip_dp3_value);
                            Helper_Text.SetFont_TooltipValue(dp3_value);
                            dp3_value.Visibility = ViewStates.Visible;

                            dp3_value.Text = _card.Chart[e.P1.SelectedDataPointIndex]._data.PrecipProbability;
                            // This check reads the first entry of the hourly response, not the
                            // selected point, so it decides the same way for every point.
                            if (!ResponseCityHourly.Instance().Data[0].isPrecipIntensityNull())
                            {
                                dp3_value.Text += System.Environment.NewLine + "(" + _card.Chart[e.P1.SelectedDataPointIndex]._data.PrecipIntensityNumeric + ")";
                            }
                        }
                        else
                        {
                            // dp3_title... (hide)
                            TextView dp3_title = _tooltip.FindViewById<TextView>(Resource.Id.tooltip_dp3_title);
                            Helper_Text.SetFont_TooltipValue(dp3_title);
                            dp3_title.Visibility = ViewStates.Gone;

                            // dp_value... (hide)
                            TextView dp3_value = _tooltip.FindViewById<TextView>(Resource.Id.tooltip_dp3_value);
                            Helper_Text.SetFont_TooltipValue(dp3_value);
                            dp3_value.Visibility = ViewStates.Gone;
                        }
                    }

                    // The base handler runs only on this opening path, after every row has been
                    // set.
                    base.chart_SelectionChanged(sender, e);
                }
            }
            catch (Exception)
            {

            }
        }
    }
}
