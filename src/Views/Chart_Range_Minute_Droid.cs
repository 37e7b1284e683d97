/*
 * Builds and drives a minute-by-minute range chart for a card, on top of the shared chart and
 * tooltip handling in Chart_Base_Droid. Each constructor wires the selection handler, then creates
 * the category X axis, the numeric Y axis and finally a line series, in that order, because the
 * series loop reads state the card already holds. The Y range switches to a
 * precipitation-intensity scale when the card's data has no precipitation probability. Each
 * visible point gets an icon annotation whose precipitation label is blanked when it repeats the
 * previous label. Selecting a point animates a tooltip open and fills it from the same collection
 * the series is bound to, and clearing the selection animates it closed.
 */
using System;
using Android.App;
using System.Linq;
using System.Collections.ObjectModel;

using Android.Graphics;
using Android.Content;
using Android.Util;
using Android.Widget;
using Android.Views;
using Android.Views.Animations;
using Android.Graphics.Drawables;
using Android.Animation;
using AndroidX.CardView.Widget;
using AndroidX.RecyclerView.Widget;

using Com.Syncfusion.Charts;

using ralvetor.Classes;
using ralvetor.Models;
using ralvetor.ViewModels;
using ralvetor.Droid.Classes;
using ralvetor.Droid;

namespace ralvetor.Views
{
    /// <summary>
    /// Both the series and the tooltip index into the card's mChart collection, so a selected data
    /// point index is also an index into that collection.
    /// </summary>
    public class Chart_Range_Minute_Droid : Chart_Base_Droid
    {
        #region VARIABLES

        View_Card_Hour_Minutely _card;
        /// <summary>
        /// Set from the card's mChart in each constructor and used for point counts and the
        /// annotation loop, while the series binds to mChart directly.
        /// </summary>
        ObservableCollection<ChartPoint_Range_Minute> _data;

        public CategoryAxis _axis_primary;
        public NumericalAxis _axis_secondary;
        /// <summary>
        /// Exactly one of these two series is created and added by whichever create_ method runs,
        /// and that method first clears any existing series and annotations.
        /// </summary>
        public FastLineSeries _lineSeries;
        public SplineAreaSeries _splineSeries;

        #endregion



        #region CONSTRUCTORS

        /// <summary>
        /// Uses a chart and tooltip supplied by the caller; the second constructor lets the base
        /// class supply them instead, and otherwise both run the same steps.
        /// </summary>
        public Chart_Range_Minute_Droid(Context context, View_Card_Hour_Minutely card, Com.Syncfusion.Charts.SfChart chart, AndroidX.CardView.Widget.CardView tooltip)
            : base(context, chart, tooltip)
        {
            #region ASSIGN VARIBLES

            _card = card;
            _data = _card.mChart;
            // Subscribes this class's handler, which hides the base handler by name and calls it
            // itself once a tooltip opens.
            _chart.SelectionChanged += chart_SelectionChanged;

            #endregion
            #region ASSIGN UI VARIABLES

            _chart.SetBackgroundColor(Color.Transparent);

            #endregion

            #region CREATE CHART

            // The axes must be set before the series is added, and the secondary axis reads the
            // card's data to choose its range.
            create_primaryAxis();
            create_secondaryAxis();
            //NOTE: use the FastLineSeries class
            create_lineSeries();

            #endregion
        }

        public Chart_Range_Minute_Droid(Context context, View_Card_Hour_Minutely card)
            : base(context)
        {
            #region ASSIGN VARIBLES

            _card = card;
            _data = _card.mChart;
            _chart.SelectionChanged += chart_SelectionChanged;

            #endregion
            #region ASSIGN UI VARIABLES

            _chart.SetBackgroundColor(Color.Transparent);

            #endregion

            #region CREATE CHART

            create_primaryAxis();
            create_secondaryAxis();
            //NOTE: use the FastLineSeries class
            create_lineSeries();

            #endregion
        }

        #endregion



        #region FUNCTIONS : AXIS

        /// <summary>
        /// Create our primary axis
        /// </summary>
        private void create_primaryAxis()
        {
            // Labels are rotated and thinned so that at most 10 show, and labels that overlap are
            // hidden. Grid lines, ticks and the axis line are all zero width.
            _axis_primary = new CategoryAxis
            {
                AxisLineOffset = 10,
                MajorGridLineStyle = { StrokeWidth = 0 },
                MajorTickStyle = { TickSize = 0 },
                MaximumLabels = 10,
                LabelsIntersectAction = AxisLabelsIntersectAction.Hide,
                LabelRotationAngle = -55,
                LabelStyle =
                {
                    StrokeWidth = 0,
                    TextColor = Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("subtle", false)),
                    TextSize = 12,
                    Typeface = Helper_Text.GetFont_ChartMarker(),
                },
                LineStyle = { StrokeWidth = 0},
                ShowMajorGridLines = false,
            };
            _chart.PrimaryAxis = _axis_primary;
        }

        /// <summary>
        /// Create our secondary axis
        /// </summary>
        private void create_secondaryAxis()
        {
            //setup the axis range
            double min = -15;
            // Default range applies whenever the card's data has precipitation probability; only
            // its absence switches to the intensity scale below.
            double max = 115;
            if (_card.Data.isPrecipProbabilityNull())
            {
                try
                {
                    // Scales the card's highest-intensity point by 1.5 for headroom, for example a
                    // raw 0.4 gives a maximum of 0.6 before the floors below apply.
                    double highest = Convert.ToDouble(_card.mData[_card._index_precipHighest].PrecipIntensityRaw);
                    max = highest * 1.5;
                }
                catch (Exception)
                {
                    // A failed conversion or a bad index leaves a maximum of 0, which the floor
                    // for the current volume setting then raises.
                    max = 0;
                }

                // Each volume setting gets its own floor and minimum. With "mms" and a highest
                // value of 0.4 the maximum of 0.6 is raised to 0.9 and the minimum becomes -0.5;
                // with "cms" and 0.1 the maximum stays at 0.15.
                if (Settings.volume() == "mms")
                {
                    min = -0.5;
                    if (max < 0.9) { max = 0.9; }
                }
                else if (Settings.volume() == "cms")
                {
                    min = -0.05;
                    if (max < 0.09) { max = 0.09; }
                }
                else
                {
                    min = -0.04;
                    if (max < 0.05) { max = 0.05; }
                }
            }

            //create
            _axis_secondary = new NumericalAxis
            {
                MajorTickStyle = { TickSize = 0 }, //hides axis ticks
                MajorGridLineStyle = { StrokeWidth = 0 }, //hides axis ticks
                Maximum = max,
                Minimum = min,
                Visibility = Com.Syncfusion.Charts.Visibility.Hidden
            };
            // The axis is hidden, so it only fixes the vertical scale that the line and
            // annotations are drawn against.
            _chart.SecondaryAxis = _axis_secondary;
        }

        #endregion
        #region FUNCTIONS : SERIES

        /// <summary>
        /// Create our line series and its annotations
        /// </summary>
        private void create_lineSeries()
        {
            // Any exception skips the rest of the setup, but the series is still added afterwards,
            // possibly with only some of its annotations.
            try
            {
                //cleanup
                _chart.Annotations.Clear();
                _chart.Series.Clear();
                CloseTooltip();

                //series
                _lineSeries = new FastLineSeries
                {
                    DataPointSelectionEnabled = true,
                    ItemsSource = _card.mChart,
                    Color = Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("more_subtle", false)),
                    XBindingPath = "Time",
                    YBindingPath = "ValueDouble",
                };

                //create our banners only if we have valid precipitation
                if (!ViewModel.Http().Response.Minutely.Data[0].isPrecipProbabilityNull())
                {
                    // The background annotation is sized by the total point count and reflects the
                    // rain and snow state of the current minutely response.
                    _chart.Annotations.Add(Helper_Chart_Droid.CreateBackgroundAnnotation(_context, _data.Count, ViewModel.Http().Response.Minutely.isRaining(), ViewModel.Http().Response.Minutely.isSnowing()));
                }

                //loop all points
                int i = 1;
                // lastValue holds the previous displayed point's raw shortened intensity. It is
                // not the blanked label, so a run such as 0.2, 0.2, 0.2 labels as "0.2", "", "".
                string lastValue = "";
                string precipValue = "";
                foreach (ChartPoint_Range_Minute item in _data)
                {
                    // Only points flagged both visible and displayed get an annotation. A point
                    // without an icon falls back to "cloudy".
                    if (item._isVisible && item._displayValue)
                    {
                        //check if the precipitation value is duplicated
                        if (!item._data.isPrecipProbabilityNull())
                        {
                            precipValue = item._data.PrecipIntensityNumericShortened;
                            // When probability data is null, precipValue is not reassigned and
                            // keeps whatever it held from the previous point.
                            if (precipValue == lastValue) { precipValue = ""; }
                        }

                        //create annotation
                        if (item.Icon == null) { _chart.Annotations.Add(Helper_Chart_Droid.CreateAnnotation(_context, i, item.ValueDouble, Convertor_Colour_Droid.parse(_card.Icon, false, false), "cloudy", item.DataPoint, precipValue)); }
                        else { _chart.Annotations.Add(Helper_Chart_Droid.CreateAnnotation(_context, i, item.ValueDouble, Convertor_Colour_Droid.parse(_card.Icon, false, false), item.Icon, item.DataPoint, precipValue)); }
                        lastValue = item._data.PrecipIntensityNumericShortened;
                    }
                    // The index passed to CreateAnnotation advances only for points that carry
                    // data, so points without data do not shift the count.
                    if (item._data != null) { i++; }
                }

                //suspend series notifications
                _lineSeries.SuspendNotification();
            }
            catch (Exception)
            { }
            _chart.Series.Add(_lineSeries);
            // Notifications are suspended on the series after it is configured, and on the chart
            // right after the series is added.
            _chart.SuspendSeriesNotification();

        }

        /// <summary>
        /// Create our spline area series and its annotations
        /// </summary>
        private void create_splineSeries()
        {
            // Same steps as create_lineSeries, but it always adds the background annotation and
            // always reads the intensity label without a probability check.
            try
            {
                //cleanup
                _chart.Annotations.Clear();
                _chart.Series.Clear();
                CloseTooltip();

                //series
                _splineSeries = new SplineAreaSeries
                {
                    Color = Android.Graphics.Color.Transparent,
                    DataPointSelectionEnabled = true,
                    ItemsSource = _card.mChart,
                    SplineType = SplineType.Monotonic,
                    StrokeColor = Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("more_subtle", false)),
                    XBindingPath = "Time",
                    YBindingPath = "ValueDouble",
                };

                //create our banners
                _chart.Annotations.Add(Helper_Chart_Droid.CreateBackgroundAnnotation(_context, _data.Count, ViewModel.Http().Response.Minutely.isRaining(), ViewModel.Http().Response.Minutely.isSnowing()));

                //loop all points
                int i = 1;
                string lastValue = "";
                string precipValue = "";
                foreach (ChartPoint_Range_Minute item in _data)
                {
                    // Reads item._data without a null check, so a visible point without data
                    // throws and ends the loop. The catch then still lets the series be added.
                    if (item._isVisible && item._displayValue)
                    {
                        //check if the precipitation value is duplicated
                        precipValue = item._data.PrecipIntensityNumericShortened;
                        if (precipValue == lastValue) { precipValue = ""; }

                        //create annotation
                        if (item.Icon == null) { _chart.Annotations.Add(Helper_Chart_Droid.CreateAnnotation(_context, i, item.ValueDouble, Convertor_Colour_Droid.parse(_card.Icon, false, false), "cloudy", item.DataPoint, precipValue)); }
                        else { _chart.Annotations.Add(Helper_Chart_Droid.CreateAnnotation(_context, i, item.ValueDouble, Convertor_Colour_Droid.parse(_card.Icon, false, false), item.Icon, item.DataPoint, precipValue)); }

                        //store for iteration
                        lastValue = item._data.PrecipIntensityNumericShortened;
                    }
                    if (item._data != null) { i++; }
                }
            }
            catch (Exception)
            { }
            // A monotonic spline with a transparent fill, so only the stroke is drawn.
            _chart.Series.Add(_splineSeries);
        }

        #endregion



        #region FUNCTIONS : TOOLTIP

        /// <summary>
        /// NOTE: keep in sync with chart_SelectionChanged() in Chart_Base_Droid()
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected new void chart_SelectionChanged(object sender, SfChart.SelectionChangedEventArgs e)
        {
            // Exceptions, for example an index outside mChart, are swallowed, so the selection
            // then has no visible effect.
            try
            {
                //close chart
                if (e.P1.SelectedDataPointIndex == -1 && _tooltipOpen >= 0)
                {
                    Animation anim_close = AnimationUtils.LoadAnimation(_context, Resource.Animation.view_close);
                    _tooltip.StartAnimation(anim_close);
                    _tooltipOpen = -1;
                    _numTooltipsOpen--;
                }
                //open chart
                else if (e.P1.SelectedDataPointIndex != -1 && _card.mChart[e.P1.SelectedDataPointIndex]._data.Time != null)
                {
                    //update global counters
                    _numTooltipsOpen++;
                    // _tooltipOpen stores the selected index so the next deselection (-1) knows a
                    // tooltip is open. _numTooltipsOpen is incremented here and decremented on
                    // close.
                    _tooltipOpen = e.P1.SelectedDataPointIndex;

                    //prepare parent for the open animation
                    _tooltip.Visibility = ViewStates.Invisible;

                    //start open animation
                    Animation anim_open = AnimationUtils.LoadAnimation(_context, Resource.Animation.view_open);
                    _tooltip.StartAnimation(anim_open);

                    //fill in data
                    TextView text = _tooltip.FindViewById<TextView>(Resource.Id.minutely_title);
                    // The title shows the chart point's Time and the value shows its data summary.
                    Helper_Text.SetFont_TooltipTitle(text);
                    text.Text = _card.mChart[e.P1.SelectedDataPointIndex].Time;

                    text = _tooltip.FindViewById<TextView>(Resource.Id.minutely_value);
                    Helper_Text.SetFont_TooltipValue(text);
                    text.Text = _card.mChart[e.P1.SelectedDataPointIndex]._data.Summary;

                    //precipitation: amount
                    if (!ResponseCityMinutely.Instance().Data[0].isPrecipProbabilityNull())
                    {
                        text = _tooltip.FindViewById<TextView>(Resource.Id.minutely_title_precip);
                        Helper_Text.SetFont_TooltipTitle(text);
                        text.Text = _card.mChart[e.P1.SelectedDataPointIndex].ChanceOfPrecipLabel;
                        text = _tooltip.FindViewById<TextView>(Resource.Id.minutely_value_precip);
                        Helper_Text.SetFont_TooltipValue(text);
                        text.Text = _card.mChart[e.P1.SelectedDataPointIndex]._data.PrecipProbability;
                        // Intensity is appended on a new line in parentheses, for example a
                        // probability label followed by "(value)", only when the first entry has
                        // intensity data.
                        if (!ResponseCityMinutely.Instance().Data[0].isPrecipIntensityNull())
                        {
                            text.Text += Environment.NewLine + "(" + _card.mChart[e.P1.SelectedDataPointIndex]._data.PrecipIntensityNumeric + ")";
                        }
                    }
                    else
                    {
                        // Without probability data only the precipitation title view is set to
                        // Gone; the value view is not touched here.
                        text = _tooltip.FindViewById<TextView>(Resource.Id.minutely_title_precip);
                        text.Visibility = ViewStates.Gone;
                    }

                    //run base
                    base.chart_SelectionChanged(sender, e);
                }
            }
            catch (Exception)
            { }
        }

        #endregion
    }
}
