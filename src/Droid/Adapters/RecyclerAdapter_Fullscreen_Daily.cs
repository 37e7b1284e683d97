/*
 * Fills full-screen day cards from the view model's daily forecast, and gives each card its slice
 * of the hourly chart and an hour list. OnCreateViewHolder keeps every card it creates in _views.
 * GetCurrentCard searches that list, matching each card's _index against GetItemPosition().
 * OnBindViewHolder sets the titles, the chosen measurement through SetDataPoint, the icon, the
 * colour and the day's chart. Post builds the nested hourly list for the current card only. It
 * does this only when the card's _adapter is null, and OnBindViewHolder clears that field whenever
 * it refills a card, so a refilled card gets a new list for its new day.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AndroidX.RecyclerView.Widget;
using Android.Content;
using ralvetor.Droid.Classes;
using ralvetor.ViewModels;
using Android.Widget;
using Android.Animation;
using Android.OS;
using Android.Views.Animations;
using Android.Graphics;
using ralvetor.Views;
using Android.Views;
using static ralvetor.Droid.Classes.Helper_RecyclerAdapter;
using ralvetor.Models;
using Plugin.CurrentActivity;

namespace ralvetor.Droid.Adapters
{
    public class RecyclerAdapter_Fullscreen_Daily : RecyclerAdapterListener
    {
        // the view, data set and activity of the adapter
        Droid.Classes.Feed<View_Base> _cards;
        /// <summary>
        /// Picks which measurement SetDataPoint shows. Any value its switch does not match,
        /// including this default, shows the high and low temperature.
        /// </summary>
        String _view = "temperature";

        // keep a list of all rows
        List<RecyclerView.ViewHolder> _views = new List<RecyclerView.ViewHolder>();

        // constructor
        public RecyclerAdapter_Fullscreen_Daily(Droid.Classes.Feed<View_Base> cards, RecyclerView recyclerView, Context context)
        {
            _cards = cards;
            _recyclerView = recyclerView;
            _recyclerView.SetOnScrollListener(_listener = new RecyclerViewOnScrollListener(this));
            _context = context;
        }

        /// <summary>
        /// Same as the first constructor but with the chosen measurement; for example "wind" shows
        /// wind speed with bearing, and "gust" shows gust with bearing.
        /// </summary>
        public RecyclerAdapter_Fullscreen_Daily(String view, Droid.Classes.Feed<View_Base> cards, RecyclerView recyclerView, Context context)
        {
            _view = view;
            _cards = cards;
            _recyclerView = recyclerView;
            _recyclerView.SetOnScrollListener(_listener = new RecyclerViewOnScrollListener(this));
            _context = context;
        }

        // get row type
        public override int GetItemViewType(int position)
        {
            // Every row uses the one card layout, so all holders share one view type and any
            // holder can be recycled for any day.
            return Resource.Layout.card_day_fullscreen;
        }

        // create view
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            // Each new holder goes into _views and is never removed, so the list holds every card
            // created, including those waiting in the recycle pool.
            Card_Day_Fullscreen x = new Card_Day_Fullscreen(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.card_day_fullscreen, parent, false));
            _views.Add(x);
            return x;
        }

        // bind data to view
        public override async void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            // get row from view
            if (!((Helper_RecyclerAdapter.RecyclerView_Item)holder)._loaded || ((Card_Day_Fullscreen)holder)._data != ViewModel.Http().Response.Daily.Data[position])
            {
                // A holder is filled when first bound, and again when it is recycled for a
                // different day.
                Card_Day_Fullscreen v = holder as Card_Day_Fullscreen;

                // flag as loaded
                v._loaded = true;
                // A recycled card gets the hour list of its new day in Post.
                v._adapter = null;

                // get data from view model
                v._data = ViewModel.Http().Response.Daily.Data[holder.AdapterPosition];
                // The copied _index is what GetCurrentCard compares with the scroll position and
                // what Post passes to setDay.
                v._index = v._data._index;

                // Failures while filling are caught and ignored. _loaded and _data are already set
                // by then, so a later bind of the same day at the same position skips this block.
                try
                {
                    // set title and subtitle
                    if (v._data == ViewModel.Http().Response.Daily.Today)
                    {
                        v._title.Text = ralvetor.Strings.str_View_Card.today().ToUpper();
                        v._subtitle.Text = v._data.DayInMonth;
                    }
                    else if (v._data == ViewModel.Http().Response.Daily.Tomorrow && ralvetor.Classes.Helper_Time.numDaysToWeekend() != 1)
                    {
                        // Tomorrow gets its own title only when numDaysToWeekend() is not 1;
                        // otherwise the card falls through to the weekday name.
                        v._title.Text = ralvetor.Strings.str_View_Card.tomorrow().ToUpper();
                        v._subtitle.Text = v._data.DayInMonth;
                    }
                    else
                    {
                        v._title.Text = v._data.DayInWeek.ToUpper();
                        v._subtitle.Text = v._data.DayInMonth;
                    }

                    // set data
                    v._summary.Text = v._data.Summary;
                    v._details.Text = v._data.Details;
                    // The main value goes into _temp and any second value into _tempLow, whatever
                    // the measurement.
                    SetDataPoint(v, v._temp, v._tempLow, v._data);
                    // The icon and the background colour are both derived from the same IconDuo
                    // value.
                    v._icon.SetImageResource(Convertor_Icon_Droid.parseL(v._data.IconDuo));
                    v._linearLayout.SetBackgroundColor(Convertor_Colour_Droid.parse(v._data.IconDuo));
                    v.LoadText();

                    // set chart data
                    int start = 0;
                    int end = 0;

                    // today
                    if (holder.AdapterPosition == 0)
                        end = ViewModel.Http().Response.Hourly.Today.Length - 1;
                    else
                    {
                        // Today's remaining hours fill the first Hourly.Today.Length entries of
                        // Hourly.Data, and each later day takes 24 entries. With 10 hours left
                        // today, position 0 gives 0..9, position 1 gives 10..33, and position 3
                        // gives start 10 + 23*2 + 2 = 58 and end 81.
                        start += ViewModel.Http().Response.Hourly.Today.Length;
                        if (holder.AdapterPosition > 1)
                            start += 23 * (holder.AdapterPosition - 1) + (holder.AdapterPosition - 1);
                        end = start + 23;
                    }

                    // Both views are made visible first, so a recycled card that was hidden for a
                    // short day shows them again.
                    v._chart.Visibility = ViewStates.Visible;
                    v._recyclerView.Visibility = ViewStates.Visible;

                    // Example: with 170 hourly entries the last index is 169, so any day whose end
                    // passes 169 gets neither chart nor hour list.
                    if (ViewModel.Http().Response.Hourly.Data.Length - 1 < end)
                    {
                        // not enough data, hide graph and scroller
                        v._chart.Visibility = ViewStates.Gone;
                        v._recyclerView.Visibility = ViewStates.Gone;
                    }
                    else if (ViewModel_Daily_Droid.Instance().Items.Count > 0)
                    {
                        // The chart comes from the day view-model item at the same position. A
                        // missing chart hides only the chart view and leaves the hour list
                        // visible.
                        View_Card_Day d = (View_Card_Day)ViewModel_Daily_Droid.Instance().Items[holder.AdapterPosition];
                        if (d.Chart != null)
                        {
                            // set tooltip
                            d.Chart.AddTooltip(v._tooltip);

                            // show chart
                            v._chart.RemoveAllViews();
                            // Old children are removed first, so a card rebound from another day
                            // holds only this day's chart.
                            v._chart.AddView(d.Chart._chart);
                        }
                        else v._chart.Visibility = ViewStates.Gone;
                    }
                    else v._chart.Visibility = ViewStates.Gone;
                }
                catch (Exception) { }
            }
        }

        // post process rows
        public async override void Post()
        {
            // Any exception, such as null from GetCurrentCard, is caught here.
            try
            {
                // get current card
                Card_Day_Fullscreen c = Activity_Days.Instance()._adapter.GetCurrentCard();

                // check if created
                if (c._adapter == null)
                {
                    // set current card view model
                    ViewModel.Card().setDay(c._index, true);

                    // load 24 hours view model
                    ((ViewModel_Droid)ViewModel.Instance()).set24Hours();

                    // set child recycler settings
                    c._recyclerView.NestedScrollingEnabled = false;
                    // Cache and pool are both sized at 25 rows for the hour list built from the
                    // 24-hour view model.
                    c._recyclerView.SetItemViewCacheSize(25);
                    c._recyclerView.GetRecycledViewPool().SetMaxRecycledViews(Resource.Layout.Row_Card_Hourly, 25);
                    c._layoutManager = new LinearLayoutManager(Activity_Days.Instance());
                    c._recyclerView.SetLayoutManager(c._layoutManager);
                    // The hourly adapter takes the 24-hour feed prepared just above, so setDay and
                    // set24Hours must run first. It also receives the measurement name from the
                    // days adapter's GetView.
                    c._adapter = new RecyclerAdapter_Hourly(((ViewModel_Hourly_24_Droid)ViewModel._24Hours())._feed, c._recyclerView, Activity_Days.Instance(), Activity_Days.Instance()._adapter.GetView());
                    c._recyclerView.SetAdapter(c._adapter);
                }
            }
            catch (Exception) { }
        }

        // get row count
        public override int ItemCount => _cards.Count;

        // get current card
        public Card_Day_Fullscreen GetCurrentCard()
        {
            // Returns null before any card exists. Otherwise it returns the card whose _index
            // equals GetItemPosition(), or the first card created if none matches.
            if (_views.Count == 0) return null;
            foreach (Card_Day_Fullscreen c in _views)
                if (c._index == GetItemPosition()) return c;
            return (Card_Day_Fullscreen)_views[0];
        }

        // get view
        public String GetView()
        {
            return this._view;
        }

        public List<RecyclerView.ViewHolder> Views => _views;

        public Droid.Classes.Feed<View_Base> Cards => _cards;

        // get data point
        void SetDataPoint(Helper_RecyclerAdapter.Card c, TextView d , TextView d2 , ResponseCityDailyData r)
        {
            // Each case fills d with the main value and, for some measurements, d2 with a second
            // one. Cases that set only d leave d2 with the text it already had, and the blank
            // check below then decides whether d2 shows.
            switch (_view) {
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
                    // When it is snowing and an accumulation is recorded, snow accumulation is
                    // shown; otherwise the hourly intensity is shown.
                    if (r.isSnowing() && !r.isPrecipAccumulationNull())
                        d2.Text = r.PrecipAccumulation;
                    else d2.Text = r.PrecipIntensityPerHour;
                    break;

                case "precipitation_intensity":
                    if (r.isSnowing() && !r.isPrecipAccumulationNull())
                        d.Text = r.PrecipAccumulation;
                    else d.Text = r.PrecipIntensityPerHour;
                    d2.Text = r.PrecipProbability;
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
                    d.Text = r.WindSpeed;
                    d2.Text = r.WindBearing;
                    break;

                case "gust":
                    d.Text = r.WindGust;
                    d2.Text = r.WindBearing;
                    break;

                // temperature
                default:
                    d.Text = r.TemperatureHigh;
                    d2.Text = r.TemperatureLow;
                    break;
            }

            // hide second data point if blank
            if (d2.Text == "")
            {
                // With no second value, the main number is pulled up by GetPixels(16) through a
                // negative top padding, and d2 is removed from the layout.
                d.SetPadding(0, -1 * Helper_Screen.GetPixels(16), 0, 0);
                d2.Visibility = ViewStates.Gone;
            }
            else
            {
                d2.Visibility = ViewStates.Visible;
                
            }

            // restrain text size
            if (d.Text.Length > 6)
            {
                // Text size steps by length. Over 6 characters gets 38 dip, 5 to 6 characters gets
                // 42, and 4 or fewer gets 72 only when d2 is hidden; otherwise the layout's size
                // stays. For example, a 7-character value gets 38.
                d.SetTextSize(Android.Util.ComplexUnitType.Dip, 38);
                if (ralvetor.Models.Settings.font() == "roboto")
                    d.SetPadding(0, Helper_Screen.GetPixels(2), 0, 0);
            }
            else if(d.Text.Length > 4)
            {
                d.SetTextSize(Android.Util.ComplexUnitType.Dip, 42);
            }
            else if(d2.Visibility == ViewStates.Gone)
            {
                d.SetTextSize(Android.Util.ComplexUnitType.Dip, 72);
            }
        }
    }
}
