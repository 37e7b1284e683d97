/*
 * Builds and binds the rows of one day's hourly list: link rows that show a caption, and hourly
 * cards that each show one chosen value. GetItemViewType maps each card to a layout id, and
 * OnCreateViewHolder inflates it into a holder and records it in _views. OnBindViewHolder fills
 * the holder from the card's hour, with SetDataPoint picking the value from the _view mode.
 * SetView later switches the mode and redraws the value on every recorded card holder. A tap
 * toggles a card's details, and a long press stores the card's position and hour before opening
 * the hours activity.
 */
using ralvetor.Droid.Classes;
using ralvetor.Models;
using ralvetor.ViewModels;
using ralvetor.Views;
using AndroidX.RecyclerView.Widget;
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Views;
using Android.Widget;
using static ralvetor.Droid.Classes.Helper_RecyclerAdapter;

namespace ralvetor.Droid.Adapters
{
    /// <summary>
    /// Adapter for one day's hourly cards. Every holder it creates is kept in _views in creation
    /// order, so SetView can reach every card.
    /// </summary>
    public class RecyclerAdapter_Hourly : RecyclerView.Adapter
    {
        Context _context;
        Feed<View_Base> _cards;
        RecyclerView _recyclerView;
        private List<RecyclerView.ViewHolder> _views = new List<RecyclerView.ViewHolder>();
        /// <summary>
        /// Mode string read by SetDataPoint. Unmatched values, including this default, show the
        /// temperature. SetView changes it.
        /// </summary>
        string _view = "temperature";

        /* HOURLY DATA MODE - WHERE YOU CAN FLICK THROUGH EACH HOUR IN THE DAY */
        public RecyclerAdapter_Hourly(Feed<View_Base> cards, RecyclerView recyclerView, Context context, string view = "temperature")
        {
            _cards = cards;
            _recyclerView = recyclerView;
            _context = context;
            _view = view;
        }

        /// <summary>
        /// Layout ids serve as view types. Any card that is not a link is treated as an hourly
        /// card.
        /// </summary>
        public override int GetItemViewType(int position)
        {
            if (_cards[position] is View_Link) return Resource.Layout.Row_Link;
            if (Settings.language() == "zh") return Resource.Layout.View_Card_Hourly_0_ZH;
            return Resource.Layout.View_Card_Hourly_0;
        }

        /// <summary>
        /// Returns null when inflating the layout or building the holder throws.
        /// </summary>
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            try
            {
                if (viewType == Resource.Layout.Row_Link)
                {
                    var itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.Row_Link, parent, false);
                    var vh = new Helper_RecyclerAdapter.Link(itemView);
                    _views.Add(vh);
                    return vh;
                }
                else if (viewType == Resource.Layout.Footer_Text_Small)
                {
                    var itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.Footer_Text_Small, parent, false);
                    var vh = new Helper_RecyclerAdapter.Footer(itemView);
                    _views.Add(vh);
                    return vh;
                }
                else
                {
                    Android.Views.View itemView;
                    if (Settings.language() == "zh") itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.View_Card_Hourly_0_ZH, parent, false);
                    else itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.View_Card_Hourly_0, parent, false);
                    // The first hour of the day is only a starting value. The hour for the card's
                    // position is set each time the holder is bound.
                    var vh = new Helper_RecyclerAdapter.Card_Hour_SingleLine(itemView, ViewModel.Http().Response.Hourly.Day[ViewModel.Card()._day._index][0]);
                    _views.Add(vh);
                    return vh;
                }
            }
            catch (Exception)
            {
            }
            return null;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            try
            {
                // The click handlers are attached once per holder. The contents are filled on
                // every bind, since a recycled holder can show another hour.
                if (holder is Helper_RecyclerAdapter.Card_SingleLine)
                {

                    Card_Hour_SingleLine h = holder as Card_Hour_SingleLine;
                    if (h._loaded == false)
                    {
                        h._loaded = true;
                        h._view.Click += CardView_Click;
                        h._view.LongClick += CardView_Hold;
                    }
                    // Storing the hour on the holder lets SetView redraw the card later without
                    // knowing its feed position.
                    h._data = ((View_Card_Hour)_cards[position]).Data;

                    h._title.Text = h._data.Time;
                    h._summary.Text = h._data.Summary;
                    h._icon.SetImageResource(Convertor_Icon_Droid.parseS(h._data.IconDuo));
                    h._details.Text = h._data.Details;

                    SetDataPoint(h, h._dataPoint, h._dataPoint_secondary, h._summary, h._summary_alt, h._data);

                    h._linearLayout.SetBackgroundColor(Convertor_Colour_Droid.parse(h._data.IconDuo, false, false));
                }
                else if (holder is Link)
                {
                    Link h = holder as Link;
                    // A null summary leaves whatever text the row already shows.
                    if (((View_Link)_cards[position]).Summary != null) h._text.Text = ((View_Link)_cards[position]).Summary;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Attached once per card holder in OnBindViewHolder.
        /// </summary>
        void CardView_Click(object sender, EventArgs e)
        {
            // The holder is taken from the tapped card's view.
            var holder = (Card_Hour_SingleLine)_recyclerView.GetChildViewHolder((Android.Views.View)sender);
            Helper_Animation.ToggleSlide(_context, holder._gridLayout, holder._details, holder._iconExpander);
        }

        void CardView_Hold(object sender, EventArgs e)
        {
            try
            {
                // The pressed view's child position serves as both the timeline card index and the
                // index into _cards. Both view models are set before the hours activity starts.
                int pos = _recyclerView.GetChildPosition((Android.Views.View)sender);
                var holder = (Card_Hour_SingleLine)_recyclerView.GetChildViewHolder((Android.Views.View)sender);
                ViewModel_Droid.Timeline().setIndex_card(pos);

                Intent intent = new Intent(_context, typeof(Activity_Hours));
                ViewModel.Card().setHour((View_Card_Hour)_cards[pos]);
                _context.StartActivity(intent);
            }
            catch (Exception)
            {
            }
        }

        public override int ItemCount
        {
            get
            {
                return _cards.Count;
            }
        }

        /// <summary>
        /// Chooses the value the same way the bind does, with the alternate summary passed in as
        /// t2. Both precipitation modes show the probability as the value. Their amount is the
        /// accumulation when it is snowing and the accumulation is known, and the numeric intensity
        /// otherwise.
        /// </summary>
        private void SetDataPoint(Helper_RecyclerAdapter.Card_SingleLine holder, TextView dp, TextView dp2, TextView t, TextView t2, ResponseCityHourlyData h)
        {
            Helper_Animation.fadeOut_alt(_context, holder._dataPoint, false, false);
            Helper_Animation.fadeOut_alt(_context, holder._summary, false, false);
            Helper_Animation.fadeIn_alt(_context, holder._dataPoint);
            Helper_Animation.fadeIn_alt(_context, holder._summary);

            // The secondary and alternate texts are cleared before the switch, so a mode change or
            // a recycled holder starts without them.
            dp2.Text = "";
            t2.Text = "";
            t.Text = h.Summary;

            switch (_view)
            {
                case "cloud_cover":
                    dp.Text = h.CloudCover;
                    break;
                case "dew_point":
                    dp.Text = h.DewPoint;
                    break;
                case "feels_like":
                    dp.Text = h.ApparentTemperature;
                    break;
                case "humidity":
                    dp.Text = h.Humidity;
                    break;
                case "precipitation":
                    dp.Text = h.PrecipProbability;
                    if (h.isSnowing() && h.isPrecipAccumulationNull() == false) t2.Text = h.PrecipAccumulation;
                    else t2.Text = h.PrecipIntensityNumeric;
                    break;
                case "precipitation_intensity":
                    dp.Text = h.PrecipProbability;
                    if (h.isSnowing() && h.isPrecipAccumulationNull() == false) t2.Text = h.PrecipAccumulation;
                    else t2.Text = h.PrecipIntensityNumeric;
                    break;
                case "pressure":
                    dp.Text = h.Pressure;
                    break;
                case "uv":
                    dp.Text = h.UVIndex;
                    break;
                case "visibility":
                    dp.Text = h.Visibility;
                    break;
                case "wind":
                    dp.Text = h.WindSpeed;
                    dp2.Text = h.WindBearing;
                    break;
                case "gust":
                    dp.Text = h.WindGust;
                    dp2.Text = h.WindBearing;
                    break;
                default:
                    dp.Text = h.Temperature;
                    break;
            }

            // A 7-character value is set to 12sp and a 5-character one to 14sp. Values of 4 or
            // fewer characters leave the size as it is.
            if (dp.Text.Length > 6) dp.SetTextSize(Android.Util.ComplexUnitType.Sp, 12);
            else if (dp.Text.Length > 4) dp.SetTextSize(Android.Util.ComplexUnitType.Sp, 14);

            // An empty secondary value collapses its view.
            if (dp2.Text == "") dp2.Visibility = ViewStates.Gone;
            else dp2.Visibility = ViewStates.Visible;
            // A non-empty t2 takes the summary's place, and an empty one restores the summary.
            if (t2.Text == "")
            {
                t2.Visibility = ViewStates.Gone;
                t.Visibility = ViewStates.Visible;
            }
            else
            {
                t2.Visibility = ViewStates.Visible;
                t.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// Changes the shown value on holders that already exist, without rebinding them. Each
        /// holder shows the chosen value for its own hour.
        /// </summary>
        public void SetView(string view)
        {
            // _view is set before the loop so that SetDataPoint reads the new mode.
            _view = view;
            foreach (RecyclerView.ViewHolder h in _views)
            {
                if (h is Helper_RecyclerAdapter.Card_SingleLine)
                {
                    // This fade pair runs before the fades of the value and summary that
                    // SetDataPoint starts itself.
                    Helper_Animation.fadeOut(_context, ((Helper_RecyclerAdapter.Card_SingleLine)h)._dataPoint, false);
                    Helper_Animation.fadeIn(_context, ((Helper_RecyclerAdapter.Card_SingleLine)h)._dataPoint);

                    // Each card is redrawn from the hour stored on it at its last bind.
                    Card_Hour_SingleLine c = h as Card_Hour_SingleLine;
                    SetDataPoint(c, c._dataPoint, c._dataPoint_secondary, c._summary, c._summary_alt, c._data);
                }
            }
        }
    }
}
