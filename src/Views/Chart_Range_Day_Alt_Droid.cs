/*
 * Draws a day-range card's alternate data set as a Syncfusion chart on Android and shows a sliding
 * tooltip for whichever point the user taps. The constructor keeps the card and its ChartAlt
 * collection, hooks the selection handler, and builds a category X axis, a hidden numeric Y axis
 * whose range depends on the view name, and a fast line series. Each series builder clears the
 * chart, binds to ChartAlt on "Time" and "Value" or "ValueDouble", and adds one annotation per
 * visible point. The selection handler shares the tooltip counters with the base class: it
 * increments them when it opens the tooltip and decrements them when it closes it.
 */
using System;
using System.Linq;
using System.Collections.ObjectModel;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using AndroidX.CardView.Widget;
using AndroidX.ConstraintLayout.Widget;
using ralvetor.Droid;
using ralvetor.Droid.Classes;
using ralvetor.Models;
using ralvetor.ViewModels;
using Com.Syncfusion.Charts;

namespace ralvetor.Views
{
    /// <summary>
    /// Chart for the alternate series of a View_Card_Range_Day, with behaviour switched by the view
    /// name passed in.
    /// </summary>
    public class Chart_Range_Day_Alt_Droid : Chart_Base_Droid
    {
		private View_Card_Range_Day _card;
        /// <summary>
        /// Refers to the same collection as _card.ChartAlt, because assigning a reference type does
        /// not copy it; annotations iterate this field while the series bind to the card's
        /// property.
        /// </summary>
        private ObservableCollection<Classes.ChartPoint_Range_Day> _data;
        /// <summary>
        /// View key such as "humidity" or "precipitation_intensity"; it picks the Y range, the Y
        /// binding path and whether a background annotation is drawn.
        /// </summary>
        private string _view;

        public CategoryAxis _axis_primary;
        public NumericalAxis _axis_secondary;
        public FastLineSeries _lineSeries;
        public SplineAreaSeries _splineSeries;

        public Chart_Range_Day_Alt_Droid(Context context, View_Card_Range_Day card, SfChart chart, CardView tooltip, string view) : base(context, chart, tooltip)
        {
            _card = card;
            // Must be set before create_lineSeries runs, since that method iterates _data.
            _data = _card.ChartAlt;
            _view = view;

            _chart.SelectionChanged += chart_SelectionChanged;
            _chart.SetBackgroundColor(Color.Transparent);

            // Both axes are built before the series that draws against them.
            create_primaryAxis();
            create_secondaryAxis();

            create_lineSeries();
        }

        private void create_primaryAxis()
        {
            _axis_primary = new CategoryAxis();
            // Labels are rotated and may hide where they overlap, with at most 10 shown, so dense
            // time labels stay readable.
            _axis_primary.AxisLineOffset = 10;
            _axis_primary.LabelRotationAngle = -55;
            _axis_primary.LabelStyle.StrokeWidth = 0;
            _axis_primary.LabelStyle.TextSize = 12;
            _axis_primary.LabelStyle.Typeface = Helper_Text.GetFont_ChartMarker();
            _axis_primary.LabelStyle.TextColor = Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("subtle"));
            _axis_primary.LabelsIntersectAction = AxisLabelsIntersectAction.Hide;
            _axis_primary.LineStyle.StrokeWidth = 0;
            _axis_primary.MajorTickStyle.TickSize = 0;
            _axis_primary.MajorGridLineStyle.StrokeWidth = 0;
            _axis_primary.MaximumLabels = 10;
            _axis_primary.ShowMajorGridLines = false;

            _chart.PrimaryAxis = _axis_primary;
        }

        private void create_secondaryAxis()
        {
            _axis_secondary = new NumericalAxis();

            int min = 0;
            int max = 0;
            double axisMinimum = 0;
            double axisMaximum= 0;

            // Percentage views get a fixed range of -15 to 115, padding the 0–100 scale so
            // annotations at either end are not clipped.
            if (_view == "cloud_cover" || _view == "humidity" || _view == "precipitation")
            {
                min = -15;
                max = 115;
            }
            else if (_view == "precipitation_intensity")
            {
                // Intensity uses a symmetric range that depends on the volume unit setting: ±250
                // for "mms", ±25 for "cms", and ±10 for anything else.
                if (Settings.volume() == "mms")
                {
                    axisMinimum = -250;
                    axisMaximum = 250;
                }
                else if (Settings.volume() == "cms")
                {
                    axisMinimum = -25;
                    axisMaximum = 25;
                }
                else
                {
                    axisMinimum = -10;
                    axisMaximum = 10;
                }
            }
            else
            {
                // Padding depends on the data spread: min 10 and max 13 (diff 3) give 4..16; min 5
                // and max 25 (diff 20) give -10..30; min 0 and max 10 (diff 10) give -10..15.
                int diff = _card._chartAlt_max - _card._chartAlt_min;
                if (diff <= 5)
                {
                    min = _card._chartAlt_min - 6;
                    max = _card._chartAlt_max + 3;
                }
                else if (diff >= 15)
                {
                    min = _card._chartAlt_min - 15;
                    max= _card._chartAlt_max + 5;
                }
                else
                {
                    min = _card._chartAlt_min - 10;
                    max = _card._chartAlt_max + 5;
                }
            }

            // The two doubles differ only when the intensity branch set them; every other view
            // leaves both at 0, so the integer min and max are applied instead.
            if (axisMinimum != axisMaximum)
            {
                _axis_secondary.Maximum = axisMaximum;
                _axis_secondary.Minimum = axisMinimum;
            }
            else
            {
                _axis_secondary.Maximum = max;
                _axis_secondary.Minimum = min;
            }


            _axis_secondary.MajorTickStyle.TickSize = 0;
            _axis_secondary.MajorGridLineStyle.StrokeWidth = 0;
            // The axis is collapsed so it still scales the series but draws nothing.
            _axis_secondary.Visibility = Visibility.Collapsed;

            _chart.SecondaryAxis = _axis_secondary;
        }

		private void create_lineSeries()
        {
            try
            {
                // Clearing first means rebuilding replaces the old series and annotations instead
                // of stacking new ones on them.
                _chart.Annotations.Clear();
                _chart.Series.Clear();

                CloseTooltip();

				_lineSeries = new FastLineSeries
				{
					Color = Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("more_subtle")),
					DataPointSelectionEnabled = true,
					ItemsSource = _card.ChartAlt,
					XBindingPath = "Time",
				};

				// Intensity is bound to the double property because its values can be fractional;
				// other views bind the Value property.
				if (_view == "precipitation_intensity")
                {
					_lineSeries.YBindingPath = "ValueDouble";
				}
                else
				{
					_lineSeries.YBindingPath = "Value";
				}

                if (_view == "precipitation")
                {
                    // Precipitation adds a background annotation sized by the point count and
                    // styled by the card's raining and snowing state.
                    _chart.Annotations.Add(Helper_Chart_Droid.CreateBackgroundAnnotation(_context, _data.Count, _card.isRaining(), _card.isSnowing()));
                }

                //Annotates the Mins and Maxes with Icons and Datapoints
                int index = 1;
                // index starts at 1 and advances only past points that have an Icon, so it counts
                // icon points rather than positions. For points [icon, none, icon] the indices are
                // 1, 2 and 2, so a visible second point shares its index with the third.
                foreach (Classes.ChartPoint_Range_Day datapoint_primary in _data)
                {
                    if (datapoint_primary._isVisible)
                    {
                        if (_view == "precipitation_intensity")
                        {
                            _chart.Annotations.Add(Helper_Chart_Droid.CreateAnnotation(_context, index, datapoint_primary.ValueDouble, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetBackground("")), datapoint_primary.Icon, datapoint_primary.DataPoint, datapoint_primary.DataPointSecondary));
                        }
                        else
                        {
                            _chart.Annotations.Add(Helper_Chart_Droid.CreateAnnotation(_context, index, datapoint_primary.Value, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetBackground("")), datapoint_primary.Icon, datapoint_primary.DataPoint, datapoint_primary.DataPointSecondary));
                        }
                    }

                    if (datapoint_primary.Icon != null)
                    {
                        index = index + 1;
                    }
                }

                // Pauses the series' reaction to changes in its items source once binding and
                // annotations are set.
                _lineSeries.SuspendNotification();
			}
            catch (Exception)
            {
            }

            // This sits outside the try, so the series is added even if building the annotations
            // threw partway and the exception was discarded.
            _chart.Series.Add(_lineSeries);
            _chart.SuspendSeriesNotification();
        }

        /// <summary>
        /// Same steps as create_lineSeries but draws a monotonic spline area with a transparent
        /// fill and a 1-unit stroke; monotonic interpolation keeps the curve from overshooting
        /// between points.
        /// </summary>
        private void create_splineSeries()
        {
            try
            {
                _chart.Annotations.Clear();
                _chart.Series.Clear();

                CloseTooltip();

                _splineSeries = new SplineAreaSeries
                {
                    Color = Color.Transparent,
                    DataPointSelectionEnabled = true,
                    ItemsSource = _card.ChartAlt,
                    SplineType = SplineType.Monotonic,
                    StrokeWidth = 1,
                    StrokeColor = Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("more_subtle")),
                    XBindingPath = "Time",
                };

                if (_view == "precipitation_intensity")
                {
                    _splineSeries.YBindingPath = "ValueDouble";
                }
                else
                {
                    _splineSeries.YBindingPath = "Value";
				}

                if (_view == "precipitation")
                {
                    _chart.Annotations.Add(Helper_Chart_Droid.CreateBackgroundAnnotation(_context, _data.Count, _card.isRaining(), _card.isSnowing()));
                }

                //Annotates the Mins and Maxes with Icons and Datapoints
                int index = 1;
                foreach (Classes.ChartPoint_Range_Day datapoint_primary in _data)
                {
                    if(datapoint_primary._isVisible)
                    {
                        if (_view == "precipitation_intensity")
                        {
                            _chart.Annotations.Add(Helper_Chart_Droid.CreateAnnotation(_context, index, datapoint_primary.ValueDouble, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetBackground("")), datapoint_primary.Icon, datapoint_primary.DataPoint, datapoint_primary.DataPointSecondary));
                        }
                        else
                        {
                            _chart.Annotations.Add(Helper_Chart_Droid.CreateAnnotation(_context, index, datapoint_primary.Value, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetBackground("")), datapoint_primary.Icon, datapoint_primary.DataPoint, datapoint_primary.DataPointSecondary));
                        }
                    }

                    if (datapoint_primary.Icon != null)
                    {
                        index = index + 1;
                    }
                }

                _splineSeries.SuspendNotification();
            }
            catch (Exception)
            {
            }

            _chart.Series.Add(_splineSeries);
            _chart.SuspendSeriesNotification();
        }

        /// <summary>
        /// Opens Activity_Days for the day whose id is the tapped LinearLayout's Id; the card's day
        /// is set before the activity starts.
        /// </summary>
        private void CardView_Hold(object sender, EventArgs e)
        {
            Intent intent = new Intent(_context, typeof(Activity_Days));
            // If sender is not a LinearLayout, the as-cast yields null and reading Id throws.
            ViewModel.Card().setDay(ViewModel_Daily.Day((sender as LinearLayout).Id));
            _context.StartActivity(intent);
        }

        /// <summary>
        /// Toggles the tooltip: deselection while it is open slides it away, and selecting a point
        /// with a Time fills and slides it in.
        /// </summary>
        protected void chart_SelectionChanged(object sender, SfChart.SelectionChangedEventArgs e)
        {
            // Any exception is caught and discarded, so the tooltip can be left partly updated.
            try
            {
                if (e.P1.SelectedDataPointIndex == -1 && _tooltipOpen >= 0)
                {
                    //Position -1 is selected when the tooltip is opened - this is so that if the user taps the chart again the tooltip will open (if position was 0 we couldnt tell diff. between box and tap on chart).
                    Animation slideOut = AnimationUtils.LoadAnimation(_context, Resource.Animation.abc_slide_out_bottom);
                    _tooltip.StartAnimation(slideOut);
                    // Resetting to -1 and decrementing the shared count keep this class and the
                    // base in step on how many tooltips are open.
                    _tooltipOpen = -1;

                    _numTooltipsOpen = _numTooltipsOpen - 1;
                    return;
                }
                else if (e.P1.SelectedDataPointIndex != -1 && _card.ChartAlt[e.P1.SelectedDataPointIndex].Time != null)
                {
                    _numTooltipsOpen = _numTooltipsOpen + 1;
                    _tooltipOpen = e.P1.SelectedDataPointIndex;

                    // The tooltip is hidden before the slide-in animation starts and before its
                    // text is filled.
                    _tooltip.Visibility = ViewStates.Invisible;

                    Animation slideIn = AnimationUtils.LoadAnimation(_context, Resource.Animation.abc_slide_in_bottom);
                    _tooltip.StartAnimation(slideIn);

                    TextView txt = _tooltip.FindViewById<TextView>(Resource.Id.tooltip_title);
                    Helper_Text.SetFont_TooltipTitle(txt);
                    txt.Text = _card.ChartAlt[e.P1.SelectedDataPointIndex]._data.DayInMonth;

                    txt = (TextView)_tooltip.FindViewById(Resource.Id.tooltip_description);
                    Helper_Text.SetFont_TooltipValue(txt);
                    txt.Text = _card.ChartAlt[e.P1.SelectedDataPointIndex]._data.Summary;

                    // The second title and description rows appear only for points flagged with a
                    // visible chance of precipitation; otherwise both are set to Gone so they take
                    // no space.
                    if (_card.ChartAlt[e.P1.SelectedDataPointIndex]._isChanceOfPrecipVisible)
                    {
                        txt = _tooltip.FindViewById<TextView>(Resource.Id.tooltip_title2);
                        Helper_Text.SetFont_TooltipTitle(txt);
                        txt.Visibility = ViewStates.Visible;
                        txt.Text = _card.ChartAlt[e.P1.SelectedDataPointIndex].ChanceOfPrecipLabel;

                        txt = (TextView)_tooltip.FindViewById(Resource.Id.tooltip_description2);
                        Helper_Text.SetFont_TooltipValue(txt);
                        txt.Visibility = ViewStates.Visible;
                        txt.Text = _card.ChartAlt[e.P1.SelectedDataPointIndex]._data.PrecipProbability;

                        // The hourly intensity is appended when the first record of the hourly
                        // response has a non-null intensity, a check made on that record rather
                        // than on the selected point.
                        if (!ResponseCityHourly.Instance().Data[0].isPrecipIntensityNull())
						{
							txt.Text = txt.Text + System.Environment.NewLine + "(" + _card.ChartAlt[e.P1.SelectedDataPointIndex]._data.PrecipIntensityPerHour + ")";
						}
                    }
					else
                    {
						txt = _tooltip.FindViewById<TextView>(Resource.Id.tooltip_title2);
						Helper_Text.SetFont_TooltipTitle(txt);
						txt.Visibility = ViewStates.Gone;
						txt = (TextView)_tooltip.FindViewById(Resource.Id.tooltip_description2);
						Helper_Text.SetFont_TooltipValue(txt);
						txt.Visibility = ViewStates.Gone;
					}

                    // The base handler runs only after the tooltip content is filled, and only on
                    // the open path, because the close path returns early.
                    base.chart_SelectionChanged(sender, e);
                }
            }
            catch (Exception)
            {

            }
        }
    }
}
