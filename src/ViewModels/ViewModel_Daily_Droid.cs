/*
 * Keeps one static instance of the daily view model, copies its Items into a Feed of View_Base
 * cards, and attaches an hourly range chart to each day card. The constructor runs setup, so the
 * feed exists once an instance is built; createCharts refills the feed first when Items is empty.
 */
using System;
using ralvetor.Droid;
using ralvetor.Droid.Classes;
using ralvetor.Views;

namespace ralvetor.ViewModels
{
    public class ViewModel_Daily_Droid : ViewModel_Daily
    {
        Feed <View_Base> _feed;
        private static ViewModel_Daily_Droid _instance;

        public ViewModel_Daily_Droid() : base() 
        {
            // Each new instance replaces the static one, so Feed() and Instance() always refer to
            // the most recently constructed object.
            _instance = this;
            setup();
        }

        public void createCharts( bool recreate=false )
        {
            try 
            {
                if ( ViewModel._background == true ) return;
                if ( Items.Count == 0 ) fillEmptyFeed();

                foreach ( View_Base card_weather in Items )
                {
                    // An item that is not a View_Card_Day throws here; the catch below then ends
                    // the whole loop, leaving later cards without charts.
                    View_Card_Day card_day = ( View_Card_Day ) card_weather;

                    if ( recreate )
                    {
                        if ( card_day.Card_Range_Hour == null ) card_day.setCardRangeHour( "" );
                        card_day.Card_Range_Hour.setChart_basic( Activity_Days.Instance().CurrentView() );
                    }
                    card_day.Chart = new Chart_Range_Hour_Droid( Activity_Days.Instance(), card_day.Card_Range_Hour, Activity_Days.Instance().CurrentView(), true );
                }
            } 
            catch ( System.Exception ) { }
        }

        public void fillEmptyFeed()
        {
            try 
            {
                if ( Items.Count == 0 ) base.setup();

                _feed = new Feed <View_Base>();
                foreach ( View_Base card_weather in Items ) _feed.Add( card_weather );
            } 
            catch ( System.Exception ) { }
        }

        protected void setup()
        {
            base.setup();
            _feed = new Feed <View_Base>();
            foreach ( View_Base card_weather in Items ) _feed.Add( card_weather );
        }

        public static Feed<View_Base> Feed()
        {
            return _instance._feed;
        }

        public static new ViewModel_Daily_Droid Instance()
        {
            return _instance;
        }
    }

}
