/*
 * Feeds the timeline list. GetItemViewType maps each card in the feed to a layout resource id, and
 * OnCreateViewHolder uses that same id to pick the holder class, so the two chains must stay in
 * step. OnBindViewHolder fills each holder once. It takes charts and day feeds from the timeline
 * view model and places chart views into holders. Holders showing a chart go into the static
 * _chartHolders list so ResetCharts can detach them. Every created holder is also kept in _views,
 * which SetChartView walks to pass a new view key on.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using ralvetor.Droid.Classes;
using ralvetor.ViewModels;
using ralvetor.Views;
using static ralvetor.Droid.Classes.Helper_RecyclerAdapter;

namespace ralvetor.Droid.Adapters
{
    /// <summary>
    /// Adapter for the timeline feed: header, alerts, the now and next-hour cards, the later,
    /// tomorrow and day-after charts, weekend and next-week days, links, moon row and footer.
    /// The charts come from the timeline view model.
    /// </summary>
    public class RecyclerAdapter : RecyclerAdapterListener
    {
        private Feed<View_Base> _cards;
        /// <summary>
        /// Replaced by the constructor's currentView. Daily list adapters get its value at bind
        /// time.
        /// </summary>
        private string _view = "temperature";
        /// <summary>
        /// Holders are added here and never removed, so SetChartView also reaches holders that have
        /// scrolled off screen.
        /// </summary>
        private List<RecyclerView.ViewHolder> _views = new List<RecyclerView.ViewHolder>();
        /// <summary>
        /// Holders currently showing a chart; ResetCharts empties them before new charts are built.
        /// </summary>
        private static List<Card> _chartHolders = new List<Card>();

        public RecyclerAdapter(Feed<View_Base> cards, RecyclerView recyclerView, Context context, string currentView)
        {
            _cards = cards;
            _view = currentView;
            _recyclerView = recyclerView;
            // _recyclerView, _listener and _context come from the base RecyclerAdapterListener;
            // the scroll listener is tied to this adapter.
            _recyclerView.AddOnScrollListener(_listener = new RecyclerViewOnScrollListener(this));
            _context = context;
        }

        public static void ResetCharts()
        {
            foreach (Card h in _chartHolders)
            {
                // A failure on one holder is ignored so the rest are still detached.
                try { h._chart.RemoveAllViews(); } catch (Exception) { }
            }
            _chartHolders.Clear();
        }

        /// <summary>
        /// Rebuilds every range chart for the view key; the other cards keep their content.
        /// </summary>
        public void SetChartView(string view, bool isChartOnly)
        {
            _view = view;
            foreach (RecyclerView.ViewHolder holder in _views)
            {
                // Card_Day holders pass this test too, since ShowChart takes them as
                // Card_Hour_Range.
                if (holder is Card_Hour_Range) ((Card_Hour_Range)holder).setView(view);
            }
        }

        /// <summary>
        /// The first matching test wins, and any card that matches none gets the Card_Hour layout.
        /// The layout id doubles as the view type so it can be inflated directly.
        /// </summary>
        public override int GetItemViewType(int position)
        {
            View_Base card = _cards[position];
            if (card is View_Header) return Resource.Layout.Cards_Header;
            if (card is View_Link) return Resource.Layout.Row_Link;
            if (card is View_Card_Update) return Resource.Layout.Card_Update;
            if (card is View_Card_Push) return Resource.Layout.Card_Push;
            if (card is View_Card_Alert) return Resource.Layout.Card_Alert;
            if (card is View_Card_Upgrade) return Resource.Layout.Card_Upgrade;
            if (card is View_Card_Sponsorship) return Resource.Layout.Card_Sponsorship;
            if (card is View_Footer) return Resource.Layout.Footer_Text_Small;
            if (card is View_Card_Moon) return Resource.Layout.Row_Moon;
            if (card is View_Card_Text) return Resource.Layout.Row_Text;
            if (card is View_Card_Range_Day) return Resource.Layout.Card_Range_Day;
            if (card is View_Card_Range_Hour) return Resource.Layout.Card_Range_Hour;
            if (card is View_Card_Day) return Resource.Layout.Card_Day;
            if (card is View_Card_Hour_Minutely || card is View_Card_Hour_Currently) return Resource.Layout.Card_Hero;
            return Resource.Layout.Card_Hour;
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            try
            {
                View v = LayoutInflater.From(parent.Context).Inflate(viewType, parent, false);
                RecyclerView.ViewHolder vh;
                if (viewType == Resource.Layout.Cards_Header) vh = new Header(v);
                else if (viewType == Resource.Layout.Row_Link) vh = new Link(v);
                else if (viewType == Resource.Layout.Card_Update) vh = new Card_Update(v);
                else if (viewType == Resource.Layout.Card_Push) vh = new Card_Push(v);
                else if (viewType == Resource.Layout.Card_Alert) vh = new Card_Alert(v);
                else if (viewType == Resource.Layout.Card_Upgrade) vh = new Sponsorship_Upgrade(v);
                else if (viewType == Resource.Layout.Card_Sponsorship) vh = new Sponsorship(v);
                else if (viewType == Resource.Layout.Footer_Text_Small) vh = new Footer(v);
                else if (viewType == Resource.Layout.Row_Moon) vh = new Row_Moon(v);
                else if (viewType == Resource.Layout.Row_Text) vh = new Row_Text(v);
                else if (viewType == Resource.Layout.Card_Range_Day) vh = new Card_Day_Range(v);
                else if (viewType == Resource.Layout.Card_Range_Hour) vh = new Card_Hour_Range(v);
                else if (viewType == Resource.Layout.Card_Day) vh = new Card_Day(v);
                else if (viewType == Resource.Layout.Card_Hero) vh = new Card_Hero(v);
                else vh = new Card_Hour(v);
                // Recorded so SetChartView can reach it later.
                _views.Add(vh);
                return vh;
            }
            catch (Exception e)
            {
                // A failed inflate is logged and null is returned as the holder.
                Helper_Log.add("RecyclerAdapter.OnCreateViewHolder", e.ToString());
                return null;
            }
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            try
            {
                // Each holder is filled only once. Later binds, including reuse at another
                // position, return here and keep the first card's content.
                if (((RecyclerView_Item)holder)._loaded) return;
                ((RecyclerView_Item)holder)._loaded = true;

                View_Base card = _cards[position];
                ViewModel_Timeline_Droid timeline = ViewModel_Droid.Timeline();

                if (holder is Header)
                {
                    Header h = (Header)holder;
                    View_Header c = (View_Header)card;
                    h._date.Text = c.Date;
                    h._greetings.Text = c.Greetings;
                    h._emoji.Text = c.Emoji;
                    h._text.Text = c.Summary;
                }
                else if (holder is Link)
                {
                    ((Link)holder)._text.Text = card.Summary;
                }
                else if (holder is Card_Alert)
                {
                    Card_Alert h = (Card_Alert)holder;
                    View_Card_Alert c = (View_Card_Alert)card;
                    h._title.Text = c._data.Title;
                    h._subtitle.Text = c._data.Starts;
                    h._subtitleBottom.Text = c._data.Ends;
                    h._details.Text = c._data.Description;
                }
                else if (holder is Row)
                {
                    Row h = (Row)holder;
                    h._text.Text = card.Summary + " ";
                    if (holder is Row_Moon) ((Row_Moon)holder)._icon.SetImageResource(Convertor_Icon_Droid.evParseXS(card.Icon));
                }
                else if (holder is Card_Day_Range)
                {
                    Card_Day_Range h = (Card_Day_Range)holder;
                    View_Card_Range_Day c = (View_Card_Range_Day)card;
                    SetCard(h, c.Title, c.Subtitle, c.Summary, c.VValue, c.IconDuo);
                    // The weekend card is recognised by reference; every other range-day card
                    // shows the next-week feed.
                    Feed<View_Base> days = c == timeline._card_weekend ? timeline._feedWeekend : timeline._feedNextWeek;
                    h._listView.Adapter = new ListAdapter_Daily(_context, h._listView, new List<LCard_Day_SingleLine>(), days, _view);
                }
                else if (holder is Card_Day)
                {
                    Card_Day h = (Card_Day)holder;
                    View_Card_Day c = (View_Card_Day)card;
                    SetCard(h, c.Title, c.Subtitle, c.Summary, c.VValue, c.Data.IconDuo);
                    h._details.Text = c.Details;
                    h.setViewModel(c.Card_Range_Hour);
                    // The tomorrow card is recognised by reference; any other day card gets the
                    // day-after-tomorrow chart.
                    ShowChart(h, c == timeline._card_tomorrow ? timeline._chart_tomorrow : timeline._chart_dayAfterTomorrow);
                    // Added during the single bind, so each holder gets one handler. It selects
                    // the day by index, then opens Activity_Days.
                    h._view.Click += delegate
                    {
                        ViewModel.Card().setDay(c._index, true);
                        _context.StartActivity(new Intent(_context, typeof(Activity_Days)));
                    };
                }
                else if (holder is Card_Hour_Range)
                {
                    Card_Hour_Range h = (Card_Hour_Range)holder;
                    View_Card_Range_Hour c = (View_Card_Range_Hour)card;
                    SetCard(h, c.Title, c.Subtitle, c.Summary, c.VValue, c.IconDuo);
                    h.setViewModel(c);
                    ShowChart(h, timeline._chart_later);
                }
                else if (holder is Card_Hour)
                {
                    Card_Hour h = (Card_Hour)holder;
                    View_Card_Hour c = (View_Card_Hour)card;
                    SetCard(h, c.Title, c.Subtitle, c.Summary, c.VValue, c.Icon);
                    h._details.Text = c.Details;
                    // Only the minutely card attaches a chart, and only when one exists. Other
                    // cards hide their chart container when their layout has one.
                    if (c is View_Card_Hour_Minutely && timeline._chart_minutely != null)
                    {
                        h._chartData = timeline._chart_minutely;
                        h._chartData.AddTooltip(h._tooltip);
                        // Android will not add a view that already has a parent. Old content is
                        // cleared first, and ResetCharts detaches these shared chart views before
                        // they are shown elsewhere.
                        h._chart.RemoveAllViews();
                        h._chart.AddView(h._chartData._chart);
                        _chartHolders.Add(h);
                    }
                    else if (h._chart != null)
                    {
                        h._chart.Visibility = ViewStates.Gone;
                    }
                }
            }
            catch (Exception e)
            {
                Helper_Log.add("RecyclerAdapter.OnBindViewHolder", e.ToString());
            }
        }

        private void SetCard(Card h, string title, string subtitle, string summary, string value, string icon)
        {
            h._title.Text = title;
            h._subtitle.Text = subtitle;
            h._summary.Text = summary;
            h._temp.Text = value;
            // The same icon key sets both the image and the card's background colour.
            h._icon.SetImageResource(Convertor_Icon_Droid.parseL(icon));
            h._linearLayout.SetBackgroundColor(Convertor_Colour_Droid.parse(icon));
        }

        private void ShowChart(Card_Hour_Range h, Chart_Range_Hour_Droid chart)
        {
            // With no chart the container is hidden and the holder is not tracked.
            if (chart == null) { h._chart.Visibility = ViewStates.Gone; return; }
            h._chartData = chart;
            chart.AddTooltip(h._tooltip);
            h._chart.RemoveAllViews();
            h._chart.AddView(chart._chart);
            _chartHolders.Add(h);
        }

        /// <summary>
        /// A null feed counts as no items.
        /// </summary>
        public override int ItemCount => _cards == null ? 0 : _cards.Count;

        /// <summary>
        /// Nothing to do after scrolling the timeline.
        /// </summary>
        public override void Post()
        {
        }
    }
}
