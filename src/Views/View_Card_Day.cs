/*
 * Builds a card for one forecast day from the daily and hourly lists in ViewModel.Http().Response.
 * Construction loads the day entry and its neighbouring days, copies the day's text fields, and
 * then derives an hourly sub-range card covering that day. setTitles is called separately to label
 * the card. setData has to run before setStrings and setTitles, because both read Data.
 */
using ralvetor.ViewModels;
using ralvetor.Models;

namespace ralvetor.Views
{
    public class View_Card_Day : View_Card
    {
        /// <summary>
        /// Inclusive start and end positions of this day's window in the hourly data list. They are
        /// set by setCardRangeHour and passed on to the hourly range card.
        /// </summary>
        public int _hindexStart;
        public int _hindexEnd;
        private View_Card_Range_Hour _card_range_hour;
        private Chart_Range_Hour_Droid _chart;
        private ResponseCityDailyData _data;
        private ResponseCityDailyData _previousDay;
        private ResponseCityDailyData _nextDay;

        public View_Card_Range_Hour Card_Range_Hour
        {
            get { return _card_range_hour; }
            private set
            {
                this._card_range_hour = value;
                RaisePropertyChanged("Card_Range_Hour");
            }
        }

        public Chart_Range_Hour_Droid Chart
        {
            get { return _chart; }
            set
            {
                this._chart = value;
                RaisePropertyChanged("Chart");
            }
        }

        public ResponseCityDailyData Data
        {
            get { return _data; }
            private set
            {
                this._data = value;
                RaisePropertyChanged("Data");
            }
        }

        public ResponseCityDailyData PreviousDay
        {
            get { return _previousDay; }
            private set
            {
                this._previousDay = value;
                RaisePropertyChanged("PreviousDay");
            }
        }

        public ResponseCityDailyData NextDay
        {
            get { return _nextDay; }
            private set
            {
                this._nextDay = value;
                RaisePropertyChanged("NextDay");
            }
        }

        /// <summary>
        /// Order matters here: setData fills Data, which setStrings reads. The empty view string
        /// makes setCardRangeHour fall back to the view model's current view.
        /// </summary>
        public View_Card_Day(int index, bool isSingleLine = false)
            : base(index, isSingleLine)
        {
            setData();
            setStrings();
            setCardRangeHour("");
        }

        /// <summary>
        /// Maps the day index to a window in the hourly list. Day 0 ends at the last of today's
        /// hours, and each later day spans 24 hourly points after them. For example, with
        /// Today.Length 10, day 1 covers 10..33 and day 2 covers 34..57. Any exception is swallowed
        /// and leaves Card_Range_Hour unchanged.
        /// </summary>
        public void setCardRangeHour(string view = "")
        {
            try
            {
                if (view == "")
                {
                    view = ViewModel.CurrentView();
                }

                // Day 0 leaves _hindexStart at its current value, which is 0 on a new card.
                if (_index == 0)
                {
                    _hindexEnd = ViewModel.Http().Response.Hourly.Today.Length - 1;
                }
                else
                {
                    _hindexStart = ViewModel.Http().Response.Hourly.Today.Length;
                    if (_index > 1)
                    {
                        // The expression 23*(n-1)+(n-1) equals 24*(n-1), one full day of hourly
                        // points for each day after the first.
                        _hindexStart = _hindexStart + (23 * (_index - 1)) + (_index - 1);
                    }
                    _hindexEnd = _hindexStart + 23;
                }
                // The range card is only built when the whole window lies inside the hourly data,
                // so days beyond the hourly list get none.
                if (_hindexEnd < ViewModel.Http().Response.Hourly.Data.Length)
                {
                    Card_Range_Hour = new View_Card_Range_Hour(_hindexStart, _hindexEnd, true, view, true);
                    // The daily entry is aligned to the range card only when the range has at
                    // least 18 hourly points; shorter ranges leave it untouched.
                    if (Card_Range_Hour.Data.Length >= 18)
                    {
                        ViewModel.Http().Response.Daily.Data[_index].post_alignWithHourly(Card_Range_Hour);
                    }
                }

            }
            catch (System.Exception) { }
        }

        /// <summary>
        /// Index 0 gets only NextDay, and only when a second day exists. The last index gets only
        /// PreviousDay, and middle indices get both. A one-day list sets neither.
        /// </summary>
        protected void setData()
        {
            Data = ViewModel.Http().Response.Daily.Data[_index];
            if (_index > 0 && _index < ViewModel.Http().Response.Daily.Data.Length - 1)
            {
                PreviousDay = ViewModel.Http().Response.Daily.Data[_index - 1];
                NextDay = ViewModel.Http().Response.Daily.Data[_index + 1];
            }
            else if (_index > 0)
            {
                PreviousDay = ViewModel.Http().Response.Daily.Data[_index - 1];
            }
            else if (_index + 1 < ViewModel.Http().Response.Daily.Data.Length)
            {
                NextDay = ViewModel.Http().Response.Daily.Data[_index + 1];
            }
        }

        /// <summary>
        /// Only Data and the neighbouring days follow the new index. Strings, titles and the hourly
        /// range keep their values until their own methods run again.
        /// </summary>
        public void setIndex(int index)
        {
            this._index = index;
            setData();
        }

        protected void setStrings()
        {
            Summary = Data.Summary;
            Summary_Short = Data.Summary_Short;
            Details = Data.Details;
        }

        /// <summary>
        /// Single-line cards show the first three letters of the weekday and the date number.
        /// Otherwise, today's entry is titled today. Tomorrow's entry is titled tomorrow only when
        /// numDaysToWeekend() is not 1. Every other day uses its uppercased weekday name.
        /// </summary>
        public void setTitles()
        {
            if (_isSingleLine)
            {
                Title = Classes.Convertor_String.showFirstXChars(3, Data.DayInWeek).ToUpper();
                Subtitle = Data.DateInMonth.ToString();
            }
            else
            {
                if (Data == ViewModel.Http().Response.Daily.Today)
                {
                    Title = Strings.str_View_Card.today().ToUpper();
                    Subtitle = Data.DayInMonth;
                }
                else if (Data == ViewModel.Http().Response.Daily.Tomorrow && Classes.Helper_Time.numDaysToWeekend() != 1)
                {
                    Title = Strings.str_View_Card.tomorrow().ToUpper();
                    Subtitle = Data.DayInMonth;
                }
                else
                {
                    Title = Data.DayInWeek.ToUpper();
                    Subtitle = Data.DayInMonth;
                }
            }
        }
    }
}
