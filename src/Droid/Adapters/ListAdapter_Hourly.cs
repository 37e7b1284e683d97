/*
 * Fills a ListView with one single-line row per hour, showing the time, summary, icon, background
 * colour and one reading chosen by the _view key. GetView inflates or reuses a row, reloads its
 * hour from ViewModel.Http().Response.Hourly.Data using the card index held in _cards, and hands
 * the row to SetDataPoint. SetDataPoint sets the reading, its size and which summary line shows.
 * Clicking or long-clicking a row stores a new View_Card_Hour for that index through
 * ViewModel.Card().setHour and opens Activity_Hours.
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
    public class ListAdapter_Hourly : BaseAdapter<Helper_RecyclerAdapter.LCard_Hour_SingleLine>
    {
        private Context _context;
        /// <summary>
        /// Maps each list position to a View_Card_Hour whose _index picks the hour in the hourly
        /// response. Count comes from _views, so this feed needs at least Count entries.
        /// </summary>
        Feed<View_Base> _cards;
        LayoutInflater _layoutInflater;
        ListView _listView;
        string _view;
        List<Helper_RecyclerAdapter.LCard_Hour_SingleLine> _views = new List<Helper_RecyclerAdapter.LCard_Hour_SingleLine>();

        /// <summary>
        /// Hooks click and long-click on the list itself, so creating a second adapter for the same
        /// ListView adds a second pair of handlers. view is the reading key checked in
        /// SetDataPoint; any value it doesn't know shows the temperature.
        /// </summary>
        public ListAdapter_Hourly(Context context, ListView listView, List<Helper_RecyclerAdapter.LCard_Hour_SingleLine> views, Feed<View_Base> cards, string view)
        {
            _context = context;
            _layoutInflater = LayoutInflater.From(_context);
            _listView = listView;
            _cards = cards;
            _views = views;
            _view = view;

            _listView.ItemClick += _listView_ItemClick;
            _listView.ItemLongClick += _listView_ItemLongClick;
        }

        public override View GetView(int position, View view, ViewGroup parent)
        {
            Helper_RecyclerAdapter.LCard_Hour_SingleLine card;

            if (view == null) //no view to re-use, create new
            {
                // Inflates through the adapter's own inflater, built from the constructor's
                // context rather than from the parent's context.
                view = _layoutInflater.Inflate(Resource.Layout.List_card_hour_singleLine, null);
                // The holder is built with the index of the card at this position; a recycled
                // view keeps its holder and takes the index of its new position below.
                card = new Helper_RecyclerAdapter.LCard_Hour_SingleLine(view, ((View_Card_Hour)_cards[position])._index);
                view.Tag = card;
            }

            else //re-use view
            {
                card = (Helper_RecyclerAdapter.LCard_Hour_SingleLine)view.Tag;
                card._index = ((View_Card_Hour)_cards[position])._index;
                // The hour data is reloaded as well, since the holder still carries the data of
                // the row it last showed.
                card._data = ViewModel.Http().Response.Hourly.Data[card._index];
            }

            card._title.Text = card._data.Time;
            card._summary.Text = card._data.Summary;
            card._icon.SetImageResource(Convertor_Icon_Droid.parseM(card._data.IconDuo));
            SetDataPoint(card, card._dataPoint, card._dataPoint_secondary, card._summary, card._summary_alt, card._data);
            card._linearLayout.SetBackgroundColor(Convertor_Colour_Droid.parse(card._data.Icon));
            return view;
        }

        public override Helper_RecyclerAdapter.LCard_Hour_SingleLine this[int position] => _views[position];
        public override int Count => _views.Count;
        public override long GetItemId(int position) { return position; }

        /// <summary>
        /// The data point and summary are faded out and back in on every bind. The reading for
        /// _view goes into d, a wind bearing into d2 and a precipitation intensity into t2, which
        /// is the row's alternate summary; t receives the summary again.
        /// </summary>
        void SetDataPoint(Helper_RecyclerAdapter.LCard_Hour_SingleLine c, TextView d, TextView d2, TextView t, TextView t2, ResponseCityHourlyData h)
        {
            Helper_Animation.fadeOut_alt(_context, c._dataPoint, false, false);
            Helper_Animation.fadeOut_alt(_context, c._summary, false, false);

            Helper_Animation.fadeIn_alt(_context, c._dataPoint);
            Helper_Animation.fadeIn_alt(_context, c._summary);

            // Clearing d2 and t2 first stops a recycled row from keeping a bearing or intensity
            // from its last binding.
            d2.Text = "";
            t.Text = h.Summary;
            t2.Text = "";

            // A null or unknown key falls through to the temperature.
            switch (_view)
            {
                case "cloud_cover":
                    d.Text = h.CloudCover;
                    break;
                case "dew_point":
                    d.Text = h.DewPoint;
                    break;
                case "feels_like":
                    d.Text = h.ApparentTemperature;
                    break;
                case "humidity":
                    d.Text = h.Humidity;
                    break;
                case "precipitation":
                    d.Text = h.PrecipProbability;
                    t2.Text = h.PrecipIntensityNumeric;
                    break;
                case "precipitation_intensity":
                    d.Text = h.PrecipProbability;
                    t2.Text = h.PrecipIntensityNumeric;
                    break;
                case "pressure":
                    d.Text = h.Pressure;
                    break;
                case "uv":
                    d.Text = h.UVIndex;
                    break;
                case "visibility":
                    d.Text = h.Visibility;
                    break;
                case "wind":
                    d.Text = h.WindSpeed;
                    d2.Text = h.WindBearing;
                    break;
                case "gust":
                    d.Text = h.WindGust;
                    d2.Text = h.WindBearing;
                    break;
                default:
                    d.Text = h.Temperature;
                    break; //temperature
            }

            // Readings longer than 4 characters use 14sp and the rest 18sp; for example, "21°" (3
            // characters) is 18sp, while a 5-character value drops to 14sp.
            if (d.Text.Length > 4)
                d.SetTextSize(ComplexUnitType.Sp, 14f);

            else
                d.SetTextSize(ComplexUnitType.Sp, 18f);



            // c._summary_alt is the same view as t2, so the alternate line replaces the summary
            // only for the precipitation keys with a non-empty intensity.
            if (c._summary_alt.Text == "")
            {
                c._summary_alt.Visibility = ViewStates.Gone;
                c._summary.Visibility = ViewStates.Visible;
            }

            else
            {
                c._summary_alt.Visibility = ViewStates.Visible;
                c._summary.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// Builds a new View_Card_Hour from the card index at the clicked position, with false as
        /// its second argument, stores it in the card view model and starts Activity_Hours.
        /// ClearTop closes any activities above an existing Activity_Hours in the task.
        /// </summary>
        void _listView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            var clickedCard = _views[e.Position];
            Intent i = new Intent(_context, typeof(Activity_Hours));
            i.SetFlags(ActivityFlags.ClearTop);
            int index = ((View_Card_Hour)_cards[e.Position])._index;
            ViewModel.Card().setHour(new View_Card_Hour(index, false));
            _context.StartActivity(i);
        }

        /// <summary>
        /// Same as a click, so a long press also opens the hour.
        /// </summary>
        void _listView_ItemLongClick(object sender, AdapterView.ItemLongClickEventArgs e)
        {
            var clickedCard = _views[e.Position];
            Intent i = new Intent(_context, typeof(Activity_Hours));
            i.SetFlags(ActivityFlags.ClearTop);
            int index = ((View_Card_Hour)_cards[e.Position])._index;
            ViewModel.Card().setHour(new View_Card_Hour(index, false));
            _context.StartActivity(i);
        }
    }
}
