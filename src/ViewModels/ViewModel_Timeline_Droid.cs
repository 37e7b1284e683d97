/*
 * Builds the Android timeline. It puts update cards in front of the shared timeline cards when the
 * stored app version differs from the installed one, then creates range charts for the cards that
 * base setup filled. It then copies cards into feeds for the main list, the weekend and next week.
 * Each stage sits in its own try block with an empty catch, so a failure in one still lets the
 * later ones run.
 */
using System;
using Android.Util;
using ralvetor.Droid;
using ralvetor.Droid.Adapters;
using ralvetor.Droid.Classes;
using ralvetor.Views;

namespace ralvetor.ViewModels
{
    public class ViewModel_Timeline_Droid
        : ViewModel_Timeline
	{
        public Feed<View_Base> _feed;
        /// <summary>
        /// Each holds one day card per index in the weekend or weekday range of the daily response,
        /// and stays empty when the matching card is null.
        /// </summary>
        public Feed<View_Base> _feedWeekend;
        public Feed<View_Base> _feedNextWeek;

        // Charts
        public Chart_Range_Minute_Droid _chart_minutely;
        public Chart_Range_Hour_Droid _chart_later;
        public Chart_Range_Hour_Droid _chart_tomorrow;
        public Chart_Range_Hour_Droid _chart_dayAfterTomorrow;

        public ViewModel_Timeline_Droid() { }

        public ViewModel_Timeline_Droid(string view)
        {
            _view = view;
        }

        public new void setup()
        {
            // Items is cleared and charts reset first, because setup runs again on refresh and
            // would otherwise stack cards onto the old list.
            Items.Clear();

            RecyclerAdapter.ResetCharts();

            try
            {
                if (Models.LocalStorage.CurrentVersion() != Activity_Main.Instance().GetString(Resource.String.app_version_date))
                {
                    // Update
                    Items.Add(new View_Card_Update(true));
                    Items.Add(new View_Link());

                    // An extra push card is added only for one specific installed version, for
                    // Plus users, with English as the language.
                    if (Activity_Main.Instance().GetString(Resource.String.app_version_date) == "2023.07.22" && Droid.Models.User_Droid.isPlus() && Models.Settings.language() == "en")
                    {
                        Items.Add(new View_Card_Push(true));
                        Items.Add(new View_Link_Medium());
                    }

                    // Storing the installed version makes the update cards show once, on the first
                    // setup after an upgrade.
                    Droid.Models.LocalStorage_Droid.Instance().Update("currentVersion", Activity_Main.Instance().GetString(Resource.String.app_version_date));
                }
            }
            catch (Exception e) { }


            base.setup();

            // Fix for charts showing empty
            try
            {
                // Setup charts
                if (_card_now != null && _card_now is View_Card_Hour_Minutely)
                {
                    _chart_minutely = new Chart_Range_Minute_Droid(Activity_Main.Instance(), (View_Card_Hour_Minutely)_card_now);
                }
                else if (_card_nexthour != null && _card_nexthour is View_Card_Hour_Minutely)
                {
                    _chart_minutely = new Chart_Range_Minute_Droid(Activity_Main.Instance(), (View_Card_Hour_Minutely)_card_nexthour);
                }

                if (_card_later != null)
                {
                    _chart_later = new Chart_Range_Hour_Droid(Activity_Main.Instance(), _card_later, _view);
                }

                if (_card_tomorrow != null)
                {
                    // The day charts pass the Card_Range_Hour of their card and true as the last
                    // argument, unlike the later chart.
                    _chart_tomorrow = new Chart_Range_Hour_Droid(Activity_Main.Instance(), _card_tomorrow.Card_Range_Hour, _view, true);
                }

                if (_card_day_after_tomorrow != null)
                {
                    _chart_dayAfterTomorrow = new Chart_Range_Hour_Droid(Activity_Main.Instance(), _card_day_after_tomorrow.Card_Range_Hour, _view, true);
                }
            } catch (Exception e) { }

            try
            {
                // Setup cards
                _feed = new Feed<View_Base>();
                foreach (View_Base card in Items)
                {
                    _feed.Add(card);
                }

                _feedWeekend = new Feed<View_Base>();
                if (_card_weekend != null)
                {
                    // Both bounds are inclusive, so indices 5 and 6 give two day cards.
                    for (int d = ViewModel.Http().Response.Daily._indices_weekend[0]; d <= ViewModel.Http().Response.Daily._indices_weekend[1]; d++)
                    {
                        _feedWeekend.Add(new View_Card_Day(d));
                    }
                }

                _feedNextWeek = new Feed<View_Base>();
                if (_card_nextweek != null)
                {
                    for (int d = ViewModel.Http().Response.Daily._indices_weekdays_startend[0]; d <= ViewModel.Http().Response.Daily._indices_weekdays_startend[1]; d++)
                    {
                        _feedNextWeek.Add(new View_Card_Day(d));
                    }
                }
            } catch (Exception e) { }

        }
    }
}
