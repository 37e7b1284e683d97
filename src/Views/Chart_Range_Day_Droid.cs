/*
 * Draws a day-by-day temperature range chart for a daily card, using Syncfusion range columns that
 * run from each day's low to its high. The constructor takes the card's chart points and builds
 * the category axis, then a hidden numeric axis padded around the card's extreme temperatures,
 * then the column series with per-day labels and icons. The order matters because the series and
 * annotations need the fields set first. Tapping a day's icon stores its Y position and opens a
 * tooltip for that day; tapping the same icon again closes it.
 */
using Android.Animation;
using Android.Content;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using AndroidX.AppCompat.Content.Res;
using AndroidX.AppCompat.Widget;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.RecyclerView.Widget;
using AndroidX.SwipeRefreshLayout.Widget;
using Com.Syncfusion.Charts;
using SQLite;
using Syncfusion.Licensing;
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using ralvetor.Classes;
using ralvetor.Droid;
using ralvetor.Droid.Classes;
using ralvetor.Droid.Models;
using ralvetor.Models;
using ralvetor.ViewModels;
using Color = Android.Graphics.Color;

namespace ralvetor.Views
{
	public class Chart_Range_Day_Droid : Chart_Base_Droid
	{		
		public CategoryAxis _axis_primary;
		public NumericalAxis _axis_secondary;
		public RangeColumnSeries _barSeries;
		View_Card_Range_Day _card;
		/// <summary>
		/// Holds the same collection object as _card.Chart, so the annotation loop and the series
		/// ItemsSource walk identical points in identical order.
		/// </summary>
		ObservableCollection<ChartPoint_Range_Day> _data;
		bool _feelsLike;
		public SplineSeries _lineSeries;
		/// <summary>
		/// Y of the icon tapped last; CardView_Click sets it before OpenTooltip reads it to place
		/// the tooltip.
		/// </summary>
		int _tooltipY;


		public Chart_Range_Day_Droid(Context context, View_Card_Range_Day card, SfChart chart, AndroidX.CardView.Widget.CardView tooltip, bool feelsLike = false) : base(context, chart, tooltip)
		{
			_card = card;
			_data = _card.Chart;
			_feelsLike = feelsLike;

			_chart.SetBackgroundColor(Color.Transparent);

			create_primaryAxis();
			create_secondaryAxis();
			create_barSeries();
		}


		void create_primaryAxis()
		{
			_axis_primary = new CategoryAxis();
			_axis_primary.AxisLineOffset = 0;
			_axis_primary.LabelRotationAngle = -55;
			_axis_primary.LabelStyle.StrokeWidth = 0;
			_axis_primary.LineStyle.StrokeWidth = 0;
			_axis_primary.LabelStyle.TextColor = ralvetor.Droid.Classes.Convertor_Colour_Droid.convert( ralvetor.Droid.Classes.Helper_Colour_Droid.GetText("subtle"));
			_axis_primary.LabelStyle.TextSize = 12;
			_axis_primary.LabelStyle.Typeface = Helper_Text.GetFont_ChartMarker();
			_axis_primary.MajorGridLineStyle.StrokeWidth = 0;
			_axis_primary.MajorTickStyle.TickSize = 0;
			_axis_primary.ShowMajorGridLines = false;
			_chart.PrimaryAxis = _axis_primary;
		}


		void create_secondaryAxis()
		{
			_axis_secondary = new NumericalAxis();

			// minTemp is the lower of the actual and apparent low on the _index_tempActualLow day,
			// and maxTemp is the higher of the actual and apparent high on the _index_tempHigh
			// day; both branches compute these the same way. Only lowHigh changes with _feelsLike,
			// taking the apparent or the actual high of the _index_tempLow day.
			int minTemp;
			int maxTemp;
			int lowHigh;
			if (_feelsLike)
			{
				minTemp = (_card.Data[_card._index_tempActualLow].ApparentTemperatureLowInt < _card.Data[_card._index_tempActualLow].TemperatureLowInt ? _card.Data[_card._index_tempActualLow].ApparentTemperatureLowInt : _card.Data[_card._index_tempActualLow].TemperatureLowInt);
				lowHigh = _card.Data[_card._index_tempLow].ApparentTemperatureHighInt;
				maxTemp = (_card.Data[_card._index_tempHigh].ApparentTemperatureHighInt > _card.Data[_card._index_tempHigh].TemperatureHighInt ? _card.Data[_card._index_tempHigh].ApparentTemperatureHighInt : _card.Data[_card._index_tempHigh].TemperatureHighInt);
			}
			else
			{
				minTemp = (_card.Data[_card._index_tempActualLow].ApparentTemperatureLowInt < _card.Data[_card._index_tempActualLow].TemperatureLowInt ? _card.Data[_card._index_tempActualLow].ApparentTemperatureLowInt : _card.Data[_card._index_tempActualLow].TemperatureLowInt);
				lowHigh = _card.Data[_card._index_tempLow].TemperatureHighInt;
				maxTemp = (_card.Data[_card._index_tempHigh].ApparentTemperatureHighInt > _card.Data[_card._index_tempHigh].TemperatureHighInt ? _card.Data[_card._index_tempHigh].ApparentTemperatureHighInt : _card.Data[_card._index_tempHigh].TemperatureHighInt);
			}
			// Pads the axis so labels above and below the columns stay inside the plot. A span
			// under 5 adds 3 each side (10..13 becomes 7..16), and a span under 10 adds 6. For
			// wider spans the padding depends on maxTemp minus lowHigh: with min 0, max 20 and
			// lowHigh 12 the gap is 8, giving -6..26; with lowHigh 5 the gap is 15, giving
			// -10..30.
			if (maxTemp - minTemp < 5)
			{
				minTemp = minTemp - 3;
				maxTemp = maxTemp + 3;
			}
			else if (maxTemp - minTemp < 10)
			{
				minTemp = minTemp - 6;
				maxTemp = maxTemp + 6;
			}
			else
			{
				if (maxTemp - lowHigh < 5)
				{
					maxTemp = maxTemp + 6;
					minTemp = minTemp - 6;
				}
				else if (maxTemp - lowHigh < 10)
				{
					maxTemp = maxTemp + 6;
					minTemp = minTemp - 6;
				}
				else
				{
					maxTemp = maxTemp + 10;
					minTemp = minTemp - 10;
				}
			}

			_axis_secondary.Minimum = minTemp;
			_axis_secondary.Maximum = maxTemp;
			// The axis stays collapsed because values are shown by the text annotations, not axis
			// labels; it only fixes the vertical scale.
			_axis_secondary.Visibility = Com.Syncfusion.Charts.Visibility.Collapsed;
			_axis_secondary.MajorTickStyle.TickSize = 0;
			_axis_secondary.MajorGridLineStyle.StrokeWidth = 0;
			_chart.SecondaryAxis = _axis_secondary;
		}


		void create_barSeries()
		{
			// Starts from an empty chart and closed tooltip, so the annotations added below are
			// the only ones on it.
			_chart.Series.Clear();
			_chart.Annotations.Clear();
			CloseTooltip();

			_barSeries = new RangeColumnSeries();
			if (Settings_Droid.theme() == "dark" || Settings_Droid.theme() == "black")
				_barSeries.Color = ralvetor.Droid.Classes.Convertor_Colour_Droid.convert(Resource.Color.apptheme_dark_subtle);
			else
				_barSeries.Color = ralvetor.Droid.Classes.Convertor_Colour_Droid.convert(Resource.Color.apptheme_light_blue);

			_barSeries.CornerRadius = new ChartCornerRadius(4.0f);
			_barSeries.DataPointSelectionEnabled = false;
			// These bind by property name, so the strings must match members of
			// ChartPoint_Range_Day exactly.
			_barSeries.High = "FValue_High";
			_barSeries.ItemsSource = _card.Chart;
			_barSeries.Low = "FValue_Low";
			if (Settings_Droid.theme() == "dark" || Settings_Droid.theme() == "black")
				_barSeries.SelectedDataPointColor = ralvetor.Droid.Classes.Convertor_Colour_Droid.convert(Resource.Color.apptheme_dark_subtle);
			else
				_barSeries.SelectedDataPointColor = ralvetor.Droid.Classes.Convertor_Colour_Droid.convert(Resource.Color.apptheme_light_blue);
			_barSeries.Spacing = 0.15;
			_barSeries.StrokeWidth = 0;
			_barSeries.StrokeColor = Color.Red;
			_barSeries.Width = 0.85;
			_barSeries.XBindingPath = "Time";

			// i counts every point, hidden ones included, so each annotation's X1 and icon Id
			// equal the point's index in _card.Chart, which OpenTooltip uses.
			var i = 0;
			foreach (var item in _data)
			{
				if (item._isVisible)
				{
					// The high label sits 0.25 above the column top and is centred; the low label
					// sits 0.45 below the bottom with Near alignment. Positions use FValue_High
					// and FValue_Low while the text shows Value and Value_Low.
					var high = new TextAnnotation
					{
						X1 = i,
						Y1 = item.FValue_High + 0.25,
						Text = item.Value + "°"
					};
					high.LabelStyle.TextSize = 12;
					high.LabelStyle.TextColor = ralvetor.Droid.Classes.Convertor_Colour_Droid.convert(ralvetor.Droid.Classes.Helper_Colour_Droid.GetText(""));
					high.LabelStyle.Typeface = Helper_Text.GetFont_ChartMarker();
					high.LabelStyle.VerticalLabelAlignment = ChartAnnotationAlignment.Center;
					_chart.Annotations.Add(high);

					double height;
					// Centres the icon vertically between the two values, e.g. a high of 20 and a
					// low of 10 put it at 15.
					height = item.Value + item.Value_Low;
					height = height / 2.0f;
					var icon = new ViewAnnotation()
					{
						X1 = i,
						Y1 = height,
						VerticalAlignment = ChartAnnotationAlignment.Far
					};
					var iconView = new AppCompatImageView(_context);
					iconView.SetImageResource(ralvetor.Droid.Classes.Convertor_Icon_Droid.parseXS(item._data.IconDuo));
					iconView.Click += CardView_Click;
					// The view Id carries the point index back to CardView_Click.
					iconView.Id = i;
					icon.View = iconView;
					_chart.Annotations.Add(icon);

					var low = new TextAnnotation()
					{
						X1 = i,
						Y1 = item.FValue_Low - 0.45,
						Text = item.Value_Low + "°"
					};
					low.LabelStyle.TextSize = 12;
					low.LabelStyle.TextColor = ralvetor.Droid.Classes.Convertor_Colour_Droid.convert(ralvetor.Droid.Classes.Helper_Colour_Droid.GetText(""));
					low.LabelStyle.Typeface = Helper_Text.GetFont_ChartMarker();
					low.LabelStyle.VerticalLabelAlignment = ChartAnnotationAlignment.Near;
					_chart.Annotations.Add(low);
				}

				i++;
			}

			// Notifications are suspended after the series is added, so later changes to the
			// collection are not redrawn on their own.
			_barSeries.SuspendNotification();
			_chart.Series.Add(_barSeries);
			_chart.SuspendSeriesNotification();
		}


		/// <summary>
		/// Toggles the tooltip for one point: the index already open closes it, and any other index
		/// whose point has a Day refills and opens it. Exceptions are swallowed, so a failure can
		/// leave the tooltip partly filled.
		/// </summary>
		protected async void OpenTooltip(int index, int x)
		{
			try
			{

				if (index == _tooltipOpen)
				{   // Close tooltip
					// Closing plays the scale-out, resets _tooltipOpen to -1 and lowers the open
					// count that opening raised.
					Animation scaleOut = AnimationUtils.LoadAnimation(_context, Resource.Animation.scaleout);
					_tooltip.StartAnimation(scaleOut);
					_tooltipOpen = -1;
					_numTooltipsOpen--;
				}
				else if (index == -1 || _card.Chart[index]._data.Day != null)
				{   // Open tooltip
					_numTooltipsOpen++;
					_tooltipOpen = index;

					_tooltip.Visibility = ViewStates.Invisible; // hide tooltip so that i can get the width/height of the view (because the visibility is set to gone by default)
					Animation scaleIn = AnimationUtils.LoadAnimation(_context, Resource.Animation.scalein);
					_tooltip.StartAnimation(scaleIn);

					// set tooltip title
					var tooltipTitle = _tooltip.FindViewById<TextView>(Resource.Id.tooltip_chart_title);
					ralvetor.Droid.Classes.Helper_Text.SetFont_TooltipTitle(tooltipTitle);
					tooltipTitle.Text = _card.Chart[index].Time;
					// tooltip text
					var tooltipText = _tooltip.FindViewById<TextView>(Resource.Id.tooltip_chart_text);
					ralvetor.Droid.Classes.Helper_Text.SetFont_TooltipValue(tooltipText);
					tooltipText.Text = _card.Chart[index]._data.Summary;
					// set precip title/value if visible
					if (_card.Chart[index]._isChanceOfPrecipVisible)
					{
						//precip title
						var title = _tooltip.FindViewById<TextView>(Resource.Id.tooltip_chart_title_second);
						ralvetor.Droid.Classes.Helper_Text.SetFont_TooltipTitle(title);
						title.Visibility = ViewStates.Visible;
						title.Text = _card.Chart[index].ChanceOfPrecipLabel;
						//precip
						var text = _tooltip.FindViewById<TextView>(Resource.Id.tooltip_chart_text_second);
						ralvetor.Droid.Classes.Helper_Text.SetFont_TooltipValue(text);
						text.Visibility = ViewStates.Visible;
						text.Text = _card.Chart[index]._data.PrecipProbability;
						// Whether intensity is appended depends on the first entry of the shared
						// daily response, not on the tapped day.
						if (!ResponseCityDaily.Instance().Data[0].isPrecipIntensityNull())
						{
							text.Text += System.Environment.NewLine + "(" + _card.Chart[index]._data.PrecipIntensityPerHour + ")";
						}
						
					}
					else
					{
						//precip title
						var title = _tooltip.FindViewById<TextView>(Resource.Id.tooltip_chart_title_second);
						ralvetor.Droid.Classes.Helper_Text.SetFont_TooltipTitle(title);
						title.Visibility = ViewStates.Gone;
						//precip
						var text = _tooltip.FindViewById<TextView>(Resource.Id.tooltip_chart_text_second);
						ralvetor.Droid.Classes.Helper_Text.SetFont_TooltipValue(text);
						text.Visibility = ViewStates.Gone;
					}
					// set x and y position of tooltip within bar
					await Task.Delay(10);
					var width = ralvetor.Droid.Classes.Helper_Screen.getSize().X;
					// Left edge goes at the icon's X when the tooltip fits on screen. Otherwise it
					// is shifted left by a quarter of its width beyond the edge: a 1080 screen, a
					// 400-wide tooltip and x 800 give 1080 - 400 - 100 = 580.
					if (x + _tooltip.Width < width)
						_tooltip.SetX(x);
					else
						_tooltip.SetX(width - _tooltip.Width - (int)(_tooltip.Width / 4.0));
					// The tooltip is raised by 80% of its own height above the tapped icon.
					_tooltip.SetY(_tooltipY - (int)(_tooltip.Height / 1.25));

					FadeTooltip();
				}
			}
			catch (Exception) { }
		}


		/// <summary>
		/// _tooltipY is stored before the call because OpenTooltip reads it when positioning.
		/// </summary>
		void CardView_Click(object sender, EventArgs e)
		{
			try
			{
				var view = (View)sender;
				_tooltipY = (int)view.GetY();
				OpenTooltip(view.Id, (int)view.GetX());
			}
			catch (Exception) { }
		}


		/// <summary>
		/// Expects a LinearLayout sender whose Id is a day index. setDay runs before StartActivity
		/// so the card's selected day is set before Activity_Days starts.
		/// </summary>
		void CardView_Hold(object sender, EventArgs e)
		{
			Intent _daysDetails = new Intent(_context, typeof(ralvetor.Droid.Activity_Days));
			ViewModels.ViewModel.Card().setDay(ViewModel_Daily.Day(((LinearLayout)sender).Id));
			_context.StartActivity(_daysDetails);
		}
	}
}
