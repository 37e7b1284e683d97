/*
 * Builds and binds the rows of a list made from a feed of cards: hourly cards, day-header link
 * rows for today or tomorrow, moon rows and text rows. GetItemViewType maps each card's type to a
 * layout id. OnCreateViewHolder inflates that layout into the matching holder, and
 * OnBindViewHolder copies the card's data into it. For hourly cards, SetDataPoint uses the _view
 * mode string to choose which value is shown. A tap on an hourly card toggles its details, and a
 * long press stores the card's position and hour in shared view models before opening the hours
 * activity.
 */
using System;
using System.Collections.Generic;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using Android.Widget;
using Android.Locations;
using static ralvetor.Droid.Classes.Helper_RecyclerAdapter;
using ralvetor.Droid.Classes;
using ralvetor.Models;
using ralvetor.Views;
using ralvetor.ViewModels;
using Android.Content;

namespace ralvetor.Droid.Adapters
{
    /// <summary>
    /// The list, context and scroll listener fields come from RecyclerAdapterListener. Both
    /// constructors register a RecyclerViewOnScrollListener built with this adapter on the given
    /// list.
    /// </summary>
    public class RecyclerAdapter_48Hours : RecyclerAdapterListener
    {
        // https://forums.xamarin.com/discussion/55396/android-recyclerview-keyword-search

        private Feed<View_Base> _cards;
        /// <summary>
        /// Number of non-hour rows created so far. It tells whether a header is the first one
        /// created.
        /// </summary>
        private int _numNonItems = 0;
        /// <summary>
        /// Every holder created is appended here, in creation order.
        /// </summary>
        private List<RecyclerView.ViewHolder> _views = new List<RecyclerView.ViewHolder>();
        /// <summary>
        /// Selects the hourly value that SetDataPoint shows. Any string its switch does not match,
        /// including this default, shows the temperature.
        /// </summary>
        private string _view = "temperature";

        /// <summary>
        /// Keeps the default temperature mode.
        /// </summary>
        public RecyclerAdapter_48Hours(Feed<View_Base> cards, RecyclerView recyclerView, Context context)
        {
            _cards = cards;
            _recyclerView = recyclerView;
            _recyclerView.AddOnScrollListener(_listener = new RecyclerViewOnScrollListener(this));
            _context = context;
        }

        /// <summary>
        /// Same as the other constructor, but sets the display mode first. Nothing in this adapter
        /// changes _view afterwards, so the mode holds for the adapter's life.
        /// </summary>
        public RecyclerAdapter_48Hours(string view, Feed<View_Base> cards, RecyclerView recyclerView, Context context)
        {
            _view = view;
            _cards = cards;
            _recyclerView = recyclerView;
            _recyclerView.AddOnScrollListener(_listener = new RecyclerViewOnScrollListener(this));
            _context = context;
        }

        /// <summary>
        /// The layout resource id doubles as the view type, so OnCreateViewHolder compares viewType
        /// with layout ids directly. Link, moon and text cards get their row layouts. Every other
        /// card is treated as an hourly card, with a separate layout when the language setting is
        /// zh.
        /// </summary>
        public override int GetItemViewType(int position)
        {
            if (_cards[position] is View_Link) return Resource.Layout.Row_Link_Plus;
            if (_cards[position] is View_Card_Moon) return Resource.Layout.Row_Moon;
            if (_cards[position] is View_Card_Text) return Resource.Layout.Row_Text;
            if (Settings.language() == "zh") return Resource.Layout.View_Card_Hourly_0_ZH;
            return Resource.Layout.View_Card_Hourly_0;
        }

        /// <summary>
        /// Returns null if inflating the layout or constructing the holder throws.
        /// </summary>
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            try
            {
                if (viewType == Resource.Layout.Row_Link_Plus)
                {
                    View itemView;
                    // _numNonItems counts created link-plus, moon and text holders together. Only
                    // when none of these exists yet does a link holder get the today header
                    // layout. If a moon or text row is created first, no link holder gets it.
                    if (_numNonItems == 0)
                    {
                        itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.Row_Link_Plus_Today, parent, false);
                    }
                    else
                    {
                        itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.Row_Link_Plus, parent, false);
                    }

                    var vh = new Helper_RecyclerAdapter.LinkPlus(itemView);
                    _views.Add(vh);
                    _numNonItems++;
                    return vh;
                }
                else if (viewType == Resource.Layout.Footer_Text_Small)
                {
                    var itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.Footer_Text_Small, parent, false);
                    var vh = new Helper_RecyclerAdapter.Footer(itemView);
                    _views.Add(vh);
                    return vh;
                }
                else if (viewType == Resource.Layout.Row_Moon)
                {
                    var itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.Row_Moon, parent, false);
                    var vh = new Helper_RecyclerAdapter.Row_Moon(itemView);
                    _views.Add(vh);
                    _numNonItems++;
                    return vh;
                }
                else if (viewType == Resource.Layout.Row_Text)
                {
                    var itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.Row_Text, parent, false);
                    var vh = new Helper_RecyclerAdapter.Row_Text(itemView);
                    _views.Add(vh);
                    _numNonItems++;
                    return vh;
                }
                else
                {
                    View itemView;
                    if (Settings.language() == "zh") itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.View_Card_Hourly_0_ZH, parent, false);
                    else itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.View_Card_Hourly_0, parent, false);
                    // The card gets the hour for its list position each time it is bound, so the
                    // order in which holders are created does not matter.
                    var vh = new Helper_RecyclerAdapter.Card_Hour_SingleLine(itemView, ViewModel.Http().Response.Hourly.Data[0]);
                    _views.Add(vh);
                    return vh;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Fills the holder for the card at position. An exception anywhere leaves the holder
        /// partly filled and is swallowed.
        /// </summary>
        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            try
            {
                // Handlers are added once. Later binds of the same holder add no second set of
                // handlers.
                if (holder is Helper_RecyclerAdapter.Card_SingleLine)
                {
                    Card_Hour_SingleLine h = holder as Card_Hour_SingleLine;
                    if (h._loaded == false)
                    {
                        h._loaded = true;
                        h._view.Click += CardView_Click;
                        h._view.LongClick += CardView_Hold;
                    }
                    // The hour is kept on the holder, so the holder carries the hour it currently
                    // shows.
                    h._data = ((View_Card_Hour)_cards[position]).Data;

                    h._details.Text = h._data.Details;
                    h._icon.SetImageResource(Convertor_Icon_Droid.parseS(h._data.IconDuo));
                    h._summary.Text = h._data.Summary;
                    h._title.Text = h._data.Time;

                    // SetDataPoint sets the summary again from the same hour. It may then hide the
                    // summary in favour of the alternate summary.
                    SetDataPoint(h, h._dataPoint, h._dataPoint_secondary, h._summary, h._data);

                    h._linearLayout.SetBackgroundColor(Convertor_Colour_Droid.parse(h._data.IconDuo, false, false));
                }
                else if (holder is Row_Moon)
                {
                    Row_Moon h = holder as Row_Moon;
                    h._icon.SetImageResource(Convertor_Icon_Droid.evParseXS(((View_Card_Moon)_cards[position]).Icon));
                    // A trailing space is appended to the row text here and in the text and link
                    // rows.
                    h._text.Text = ((View_Card_Moon)_cards[position]).Summary + " ";
                    h._text.SetTextColor(Convertor_Colour_Droid.parseFg("moon", false, false));
                    h._linearLayout.SetBackgroundColor(Convertor_Colour_Droid.parseBg("moon", false, false));
                }
                else if (holder is Row_Text)
                {
                    Row_Text h = holder as Row_Text;
                    h._text.Text = ((View_Card_Text)_cards[position]).Summary + " ";
                    h._linearLayout.SetBackgroundColor(Convertor_Colour_Droid.parse(((View_Card_Text)_cards[position]).Icon, false, false));
                }
                else if (holder is LinkPlus)
                {
                    LinkPlus h = holder as LinkPlus;
                    // Position 0 is taken as the today header and any other link-plus position as
                    // tomorrow. _dindex records which day the header stands for, 0 or 1.
                    if(position == 0)
                    {
                        h._dindex = 0;
                        h._text.Text = ViewModel.Http().Response.Daily.Today.DayInWeek.ToUpper() + " ";
                        h._subtext.Text = ViewModel.Http().Response.Daily.Today.DayInMonth + " ";
                    }
                    else
                    {
                        h._dindex = 1;
                        h._text.Text = ViewModel.Http().Response.Daily.Tomorrow.DayInWeek.ToUpper() + " ";
                        h._subtext.Text = ViewModel.Http().Response.Daily.Tomorrow.DayInMonth + " ";
                    }

                    // the link overlaps, SO reduce
                    try
                    {
                        // On low-DPI screens the row's left margin is halved by integer division:
                        // 16 becomes 8 and 15 becomes 7. Any failure here, such as layout params
                        // of another type, is ignored, so the rest of the bind stands.
                        if(Helper_Layout.IsLowDpi(false) == true)
                        {
                            var param = (RecyclerView.LayoutParams)h._linearLayout.LayoutParameters;
                            param.LeftMargin = param.LeftMargin / 2;
                            h._linearLayout.LayoutParameters = param;
                        }
                    }
                    catch(Exception) { }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Attached once per hourly holder in OnBindViewHolder. It toggles the card's expanded
        /// details section.
        /// </summary>
        void CardView_Click(object sender, EventArgs e)
        {
            try
            {
                // The holder is taken from the tapped view. Any exception is swallowed,
                // so a tap that cannot be matched does nothing.
                var holder = (Card_Hour_SingleLine)_recyclerView.GetChildViewHolder((Android.Views.View)sender);
                Helper_Animation.ToggleSlide(_context, holder._gridLayout, holder._details, holder._iconExpander);
            }
            catch (Exception)
            {
            }
        }

        void CardView_Hold(object sender, EventArgs e)
        {
            try
            {
                // The pressed view's child position is used both as the timeline card index and as
                // the index into _cards.
                int pos = _recyclerView.GetChildPosition((Android.Views.View)sender);
                var holder = (Card_Hour_SingleLine)_recyclerView.GetChildViewHolder((Android.Views.View)sender);
                ViewModel_Droid.Timeline().setIndex_card(pos);

                // Both view-model updates are made before StartActivity, so the index and hour are
                // already stored when the hours activity is launched.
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
        /// Uses _view to choose which field of the hour goes into the main value view dp. Wind and
        /// gust also put the bearing in dp2, and the precipitation modes put an amount in the
        /// alternate summary. The secondary and alternate texts are cleared first, so values from
        /// an earlier bind do not linger in a recycled holder.
        /// </summary>
        private void SetDataPoint(Helper_RecyclerAdapter.Card_SingleLine holder, TextView dp, TextView dp2, TextView t, ResponseCityHourlyData h)
        {
            // Fading out and then in restarts the value and summary animations on every call.
            Helper_Animation.fadeOut_alt(_context, holder._dataPoint, false, false);
            Helper_Animation.fadeOut_alt(_context, holder._summary, false, false);
            Helper_Animation.fadeIn_alt(_context, holder._dataPoint);
            Helper_Animation.fadeIn_alt(_context, holder._summary);

            holder._summary_alt.Text = "";
            dp2.Text = "";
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
                    // Plain precipitation mode always shows the numeric intensity as the amount,
                    // even when snowing.
                    dp.Text = h.PrecipProbability;
                    holder._summary_alt.Text = h.PrecipIntensityNumeric;
                    break;
                case "precipitation_intensity":
                    dp.Text = h.PrecipProbability;
                    // Snow with a known accumulation shows the accumulation. Otherwise the numeric
                    // intensity is shown.
                    if (h.isSnowing() && h.isPrecipAccumulationNull() == false) holder._summary_alt.Text = h.PrecipAccumulation;
                    else holder._summary_alt.Text = h.PrecipIntensityNumeric;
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

            // Long values get a smaller font. A 7-character value is set to 12sp and a 5- or
            // 6-character value to 14sp. Values of 4 or fewer characters leave the size unchanged.
            if (dp.Text.Length > 6) dp.SetTextSize(Android.Util.ComplexUnitType.Sp, 12);
            else if (dp.Text.Length > 4) dp.SetTextSize(Android.Util.ComplexUnitType.Sp, 14);

            // An empty secondary value collapses its view, and Gone takes no layout space.
            if (dp2.Text == "") dp2.Visibility = ViewStates.Gone;
            else dp2.Visibility = ViewStates.Visible;

            // The summary and alternate summary share one slot. A non-empty alternate hides the
            // summary.
            if (holder._summary_alt.Text == "")
            {
                holder._summary_alt.Visibility = ViewStates.Gone;
                holder._summary.Visibility = ViewStates.Visible;
            }
            else
            {
                holder._summary_alt.Visibility = ViewStates.Visible;
                holder._summary.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// Does nothing in this adapter.
        /// </summary>
        public override void Post()
        {
        }
    }
}
