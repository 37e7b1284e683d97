/*
 * Builds the timeline's Items list from the current HTTP response in a fixed order, then refreshes
 * titles and shown values on demand. setup reads the hourly and daily start indices. A card that
 * throws leaves its field null. Later cards take their indices from which earlier cards exist.
 * update runs each item through the first type test it matches. setView only stores the view name,
 * which setup passes to the range cards and update hands to hour cards. setup adds to Items
 * without clearing it.
 */
using ralvetor.Models;
using ralvetor.Views;
using System;
using System.Collections.ObjectModel;

namespace ralvetor.ViewModels
{
    /// <summary>
    /// The timeline feed: header, alerts, now, next hour, later today, a link to tomorrow,
    /// tomorrow, the day after, the weekend, next week and the footer. Each card is built on its
    /// own, so one that fails leaves the rest of the feed.
    /// </summary>
    public class ViewModel_Timeline : ObservableObject
    {
        /// <summary>
        /// Stays -1 until setIndex_card is called; this class only stores it and hands it back
        /// through cindex.
        /// </summary>
        private int _cindex = -1;

        /// <summary>
        /// Read at build time by the range cards in setup and at refresh time by the hour cards in
        /// update.
        /// </summary>
        public string _view = "temperature";

        /// <summary>
        /// Each field points at the same object that was added to Items, or is null when that card
        /// was skipped or threw.
        /// </summary>
        public View_Card_Hour _card_now;
        public View_Card_Hour _card_nexthour;
        public View_Card_Range_Hour _card_later;
        public View_Card_Day _card_tomorrow;
        public View_Card_Day _card_day_after_tomorrow;
        public View_Card_Range_Day_Weekend _card_weekend;
        public View_Card_Range_Day _card_nextweek;

        private ObservableCollection<View_Root> _items = new ObservableCollection<View_Root>();

        public ObservableCollection<View_Root> Items
        {
            get { return _items; }
            private set
            {
                _items = value;
                RaisePropertyChanged("Items");
            }
        }

        public ViewModel_Timeline() { }

        public void setup()
        {
            ResponseCity response = ViewModel.Http().Response;
            int start = response.Hourly._indexStartFrom;
            int dstart = response.Daily._indexStartFrom;

            // Cleared first, so a card that is not rebuilt in this call does not keep a reference
            // from an earlier call.
            _card_now = _card_nexthour = null;
            _card_later = null;
            _card_tomorrow = _card_day_after_tomorrow = null;
            _card_weekend = null;
            _card_nextweek = null;

            try { Items.Add(new View_Header()); } catch (Exception) { }

            try
            {
                for (int i = 0; response.Alert != null && i < response.Alert.Length; i++)
                {
                    Items.Add(new View_Card_Alert(i));
                }
            }
            catch (Exception) { }

            try
            {
                // The minutely card is used when minutely data exists, otherwise the currently
                // card; both start at the hourly start index.
                _card_now = response.Minutely != null && response.Minutely.Data != null ? new View_Card_Hour_Minutely(start) : new View_Card_Hour_Currently(start);
                Items.Add(_card_now);
            }
            catch (Exception) { _card_now = null; }

            try
            {
                // With _minute at 45, the next-hour card is built at start + 1, and the later
                // range below starts at start + 2. With _minute at 20, there is no next-hour card,
                // and the later range starts at start + 1.
                if (ResponseCityCurrently._minute > 30)
                {
                    _card_nexthour = new View_Card_Hour(start + 1);
                    Items.Add(_card_nexthour);
                }
            }
            catch (Exception) { _card_nexthour = null; }

            try
            {
                _card_later = new View_Card_Range_Hour(_view, start + (_card_nexthour == null ? 1 : 2));
                Items.Add(_card_later);
            }
            catch (Exception) { _card_later = null; }

            try
            {
                // If dstart + 1 is past the daily data, the index throws and only the link is
                // skipped.
                ResponseCityDailyData today = response.Daily.Data[dstart], tomorrow = response.Daily.Data[dstart + 1];
                Items.Add(new View_Link("tomorrow", today.TemperatureHighCInt, tomorrow.TemperatureHighCInt, today.ApparentTemperatureHighCInt, tomorrow.ApparentTemperatureHighCInt));
            }
            catch (Exception) { }

            try
            {
                _card_tomorrow = new View_Card_Day(dstart + 1);
                Items.Add(_card_tomorrow);
            }
            catch (Exception) { _card_tomorrow = null; }

            try
            {
                _card_day_after_tomorrow = new View_Card_Day(dstart + 2);
                Items.Add(_card_day_after_tomorrow);
            }
            catch (Exception) { _card_day_after_tomorrow = null; }

            try
            {
                int[] weekend = response.Daily._indices_weekend;
                // With dstart 0, a weekend at days 3 and 4 is shown. One at days 2 and 3 is
                // dropped, because day 2 already has its own card.
                if (weekend[0] > dstart + 2 && weekend[1] > weekend[0])
                {
                    _card_weekend = new View_Card_Range_Day_Weekend(_view, weekend[0], weekend[1]);
                    Items.Add(_card_weekend);
                }
            }
            catch (Exception) { _card_weekend = null; }

            try
            {
                int[] weekdays = response.Daily._indices_weekdays_startend;
                if (weekdays[1] > weekdays[0])
                {
                    _card_nextweek = new View_Card_Range_Day(_view, weekdays[0], weekdays[1]);
                    Items.Add(_card_nextweek);
                }
            }
            catch (Exception) { _card_nextweek = null; }

            // This is outside any try, so an exception here ends setup.
            Items.Add(new View_Footer());
        }

        /// <summary>
        /// Sets the cards' titles and the values shown for the current view.
        /// </summary>
        public void update()
        {
            // Each item takes only the first branch whose type it matches, so the order of the
            // tests decides the handling. A failing item is skipped and the loop goes on.
            foreach (View_Root item in Items)
            {
                try
                {
                    if (item is View_Card_Hour hour)
                    {
                        hour.setTitles();
                        hour.VValue = hour.Data.DTemperature;
                        hour.setView(_view);
                    }
                    else if (item is View_Card_Range_Day_Weekend weekend)
                    {
                        weekend.setTitles();
                    }
                    else if (item is View_Card_Range_Hour range)
                    {
                        range.setTitles();
                    }
                    else if (item is View_Card_Day day)
                    {
                        day.setTitles();
                        // The null-conditional gives a null value when the day card has no hour
                        // range card.
                        day.VValue = day.Card_Range_Hour?.VValue;
                    }
                    else if (item is View_Card card)
                    {
                        card.setTitles();
                    }
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Nothing is rebuilt here; the new view shows only after the next setup or update.
        /// </summary>
        public void setView(string view)
        {
            _view = view;
        }

        public int cindex()
        {
            return _cindex;
        }

        public void setIndex_card(int index)
        {
            _cindex = index;
        }
    }
}
