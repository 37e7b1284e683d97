/*
 * Fills a ListView with one single-line row per day of the daily forecast, showing the weekday,
 * date, icon, short summary, background colour and one reading chosen by the _view key. GetView
 * builds or reuses a row holder and refreshes it from ViewModel.Http().Response.Daily.Data, using
 * the card index stored in _cards for that position. It then calls SetDataPointDay, which picks
 * the reading, its text size and which summary line is visible. Clicking or long-clicking a row
 * stores that day through ViewModel.Card().setDay and starts Activity_Days.
 */
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using ralvetor.Droid.Classes;
using ralvetor.Models;
using ralvetor.ViewModels;
using ralvetor.Views;

namespace ralvetor.Droid.Adapters
{
    public class ListAdapter_Daily : BaseAdapter<Helper_RecyclerAdapter.LCard_Day_SingleLine>
    {
        private Context _context;
        /// <summary>
        /// Maps each list position to a View_Card_Day whose _index selects the day in the daily
        /// response. Count comes from _views, so this feed needs at least Count entries or GetView
        /// and the click handlers throw.
        /// </summary>
        Feed<View_Base> _cards;
        LayoutInflater _layoutInflater;
        ListView _listView;
        /// <summary>
        /// Reading key tested in SetDataPointDay; an unknown or null key falls to the default case,
        /// which shows the high and low temperature.
        /// </summary>
        string _view;
        List<Helper_RecyclerAdapter.LCard_Day_SingleLine> _views = new List<Helper_RecyclerAdapter.LCard_Day_SingleLine>();

        public ListAdapter_Daily(Context context, ListView listView, List<Helper_RecyclerAdapter.LCard_Day_SingleLine> views, Feed<View_Base> cards, string view)
        {
            _context = context;
            _layoutInflater = LayoutInflater.From(_context);
            _listView = listView;
            _cards = cards;
            _views = views;
            _view = view;

            // Both events are hooked on the ListView itself, so each new adapter built for the
            // same list adds another pair of handlers.
            _listView.ItemClick += _listView_ItemClick;
            _listView.ItemLongClick += _listView_ItemLongClick;
        }

        public override View GetView(int position, View view, ViewGroup parent)
        {
            Helper_RecyclerAdapter.LCard_Day_SingleLine card;

            if (view == null) //no view to re-use, create new
            {
                // Chinese uses the continuous single-line layout and every other language the
                // standard one. The choice is made only when a row is inflated, so a recycled row
                // keeps the layout it was built with.
                if (Settings.language() == "zh")
                    view = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.List_card_day_singleLine_continous, null);

                else
                    view = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.List_card_day_singleLine, null);

                // The holder's data is taken from the card index of the position being shown,
                // both here and when the view is recycled.
                card = new Helper_RecyclerAdapter.LCard_Day_SingleLine(view, ((View_Card_Day)_cards[position])._index);
                view.Tag = card;
            }

            else //re-use view
            {
                // A recycled row keeps its holder in Tag, and its index and day data are replaced
                // before every field is rewritten below.
                card = (Helper_RecyclerAdapter.LCard_Day_SingleLine)view.Tag;
                card._index = ((View_Card_Day)_cards[position])._index;
                card._data = ViewModel.Http().Response.Daily.Data[card._index];
            }

            card._title.Text = card._data.DayShort;
            card._subtitle.Text = card._data.DateInMonth.ToString();
            card._icon.SetImageResource(Convertor_Icon_Droid.parseS(card._data.IconDuo));
            SetDataPointDay(card, card._dataPoint, card._dataPoint_secondary, card._summary_alt, card._data);
            card._summary.Text = card._data.Summary_Short;
            card._linearLayout.SetBackgroundColor(Convertor_Colour_Droid.parse(card._data.Icon));
            return view;
        }

        /// <summary>
        /// Returns an entry from the holder list passed to the constructor, not the rows built by
        /// GetView.
        /// </summary>
        public override Helper_RecyclerAdapter.LCard_Day_SingleLine this[int position] => _views[position];
        public override int Count => _views.Count;
        public override long GetItemId(int position) { return position; }


        /// <summary>
        /// Looks up the day through _cards at the clicked position, stores it in the card view
        /// model and then starts Activity_Days. ClearTop makes Android close any activities above
        /// an existing Activity_Days in the task instead of stacking another one on top.
        /// </summary>
        void _listView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            var clickedCard = _views[e.Position];
            Intent i = new Intent(_context, typeof(Activity_Days));
            i.SetFlags(ActivityFlags.ClearTop);
            int index = ((View_Card_Day)_cards[e.Position])._index;
            ViewModel.Card().setDay(ViewModel_Daily.Day(index));
            _context.StartActivity(i);
        }
        /// <summary>
        /// Does the same as a click, so a long press also opens the day.
        /// </summary>
        void _listView_ItemLongClick(object sender, AdapterView.ItemLongClickEventArgs e)
        {
            var clickedCard = _views[e.Position];
            Intent i = new Intent(_context, typeof(Activity_Days));
            i.SetFlags(ActivityFlags.ClearTop);
            int index = ((View_Card_Day)_cards[e.Position])._index;
            ViewModel.Card().setDay(ViewModel_Daily.Day(index));
            _context.StartActivity (i);
        }

        /// <summary>
        /// Writes the reading for _view into d, a second value into d2 and an extra line into s,
        /// then sizes d and chooses between the short and the alternate summary. s and d2 are
        /// cleared first so that a recycled row keeps nothing from an earlier binding.
        /// </summary>
        void SetDataPointDay(Helper_RecyclerAdapter.LCard_Day_SingleLine card, TextView d, TextView d2, TextView s, ResponseCityDailyData r)
        {
            s.Text = "";
            d2.Text = "";

            switch (_view)
            {
                case "cloud_cover":
                    d.Text = r.CloudCover;
                    break;
                case "dew_point":
                    d.Text = r.DewPoint;
                    break;
                case "feels_like":
                    d.Text = r.ApparentTemperatureHigh;
                    d2.Text = r.ApparentTemperatureLow;
                    break;
                case "humidity":
                    d.Text = r.Humidity;
                    break;
                case "precipitation":
                    d.Text = r.PrecipProbability;
                    s.Text = r.PrecipIntensityPerHour;
                    break;
                case "precipitation_intensity":
                    d.Text = r.PrecipProbability;
                    s.Text = r.PrecipIntensityPerHour;
                    break;
                case "pressure":
                    d.Text = r.Pressure;
                    break;
                case "uv":
                    d.Text = r.UVIndex;
                    break;
                case "visibility":
                    d.Text = r.Visibility;
                    break;
                case "wind":
                    // In Chinese, speed and bearing go into separate fields with d at 14sp.
                    // Otherwise they are joined in d: for example, speed "5" and bearing "N" give
                    // "5 N", and because d2 stays empty, the code below sets d to 18sp and hides
                    // d2.
                    if (Settings.language() == "zh")
                    {
                        d.Text = r.WindSpeed;
                        d2.Text = r.WindBearing;
                        d.SetTextSize(ComplexUnitType.Sp, 14f);
                    }

                    else
                        d.Text = r.WindSpeed + " " + r.WindBearing;

                    break;
                case "gust":
                    if (Settings.language() == "zh")
                    {
                        d.Text = r.WindGust;
                        d2.Text = r.WindBearing;
                        d.SetTextSize(ComplexUnitType.Sp, 14f);
                    }

                    else
                        d.Text = r.WindGust + " " + r.WindBearing;

                    break;
                default:
                    d.Text = r.TemperatureHigh;
                    d2.Text = r.TemperatureLow;
                    break; //temperature
            }

            // Longer text is shrunk: 7 or more characters give 12sp, and 5 or 6 give 14sp. Up to 4
            // characters with no second value give 18sp and hide d2, while up to 4 characters with
            // a second value leave the size unchanged.
            if (d.Text.Length > 6)
                d.SetTextSize(ComplexUnitType.Sp, 12f);

            else if (d.Text.Length > 4)
                d.SetTextSize(ComplexUnitType.Sp, 14f);

            else if (d2.Text == "")
            {
                d.SetTextSize(ComplexUnitType.Sp, 18f);
                d2.Visibility = ViewStates.Gone;
            }

            // Only the two precipitation keys fill s. When they do, the alternate summary replaces
            // the short one; for example, "precipitation" with a non-empty intensity shows
            // _summary_alt and hides _summary.
            if (s.Text == "")
            {
                card._summary_alt.Visibility = ViewStates.Gone;
                card._summary.Visibility = ViewStates.Visible;
            }

            else
            {
                card._summary_alt.Visibility = ViewStates.Visible;
                card._summary.Visibility = ViewStates.Gone;
            }
        }
    }
}
