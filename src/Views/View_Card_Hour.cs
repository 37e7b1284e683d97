/*
 * Shows one hourly forecast point as a card, taking the point either from the hourly list by index
 * or from a supplied entry. Constructors fill Data and then the text fields. setTitles labels the
 * card by comparing it with the timeline's now and next-hour cards, and setView copies the value
 * for one chosen measurement into VValue.
 */
using ralvetor.Strings;
using ralvetor.ViewModels;
using ralvetor.Models;

namespace ralvetor.Views
{
    public class View_Card_Hour : View_Card
    {
        private ResponseCityHourlyData _data;

        public ResponseCityHourlyData Data
        {
            get { return _data; }
            private set
            {
                this._data = value;
                RaisePropertyChanged("Data");
            }
        }

        /// <summary>
        /// The indexed form reads Data from the hourly list and also sets Icon from it. The
        /// data-taking constructor below does not set Icon.
        /// </summary>
        public View_Card_Hour(int index, bool isSingleLine = false)
            : base(index, isSingleLine)
        {
            setData();
            setStrings();
        }

        public View_Card_Hour(ResponseCityHourlyData data, int index, bool isSingleLine = false)
            : base(index, isSingleLine)
        {
            Data = data;
            setStrings();
        }

        /// <summary>
        /// Indexing the hourly array throws IndexOutOfRangeException when _index lies outside it.
        /// </summary>
        protected void setData()
        {
            Data = ViewModel.Http().Response.Hourly.Data[this._index];
            Icon = Data.IconDuo;
        }

        public void setIndex(int index)
        {
            this._index = index;
            setData();
        }

        /// <summary>
        /// Minutely subclass cards keep their own Summary. Other cards prefer Summary_RefTemp and
        /// fall back to Summary when it is null. Details is copied in every case.
        /// </summary>
        protected void setStrings()
        {
            if (!(this is View_Card_Hour_Minutely))
            {
                if (Data.Summary_RefTemp == null)
                {
                    Summary = Data.Summary;
                }
                else
                {
                    Summary = Data.Summary_RefTemp;
                }
            }
            Details = Data.Details;
        }

        /// <summary>
        /// For the now card, the subtitle is time_upto of the point after this one when there is no
        /// next-hour card and this is index 1; otherwise it is the current-conditions time. For the
        /// next-hour card, when its hour equals the now card's hour, the subtitle runs up to the
        /// first later card's time. Any exception leaves the titles as they were.
        /// </summary>
        public void setTitles()
        {
            try
            {
                if (ViewModel.Timeline()._card_now == this)
                {
                    Title = str_View_Card.now().ToUpper();
                    if (ViewModel.Timeline()._card_nexthour == null && _index == 1)
                    {
                        // With _index 1, this reads hourly point 2.
                        Subtitle = str_View_Card.time_upto(ViewModel.Http().Response.Hourly.Data[_index + 1].Time);
                    }
                    else
                    {
                        Subtitle = ViewModel.Http().Response.Currently.Time;
                    }

                }
                else if (ViewModel.Timeline()._card_nexthour == this)
                {
                    Title = str_View_Card.nexthour().ToUpper();
                    if (ViewModel.Timeline()._card_now.Data.TimeHour == Data.TimeHour)
                    {
                        Subtitle = str_View_Card.time_upto(ViewModel.Timeline()._card_later.Data[0].Time);
                    }
                    else
                    {
                        Subtitle = Data.Time;
                    }
                }
                else
                {
                    Title = Data.Time.ToUpper();
                    Subtitle = Data.Day;
                }
            }
            catch (System.Exception) { }
        }

        /// <summary>
        /// Keys not listed leave VValue unchanged. precipitation shows the probability, while wind
        /// and gust show the combined speed-and-bearing values.
        /// </summary>
        public void setView(string view)
        {
            switch (view)
            {
                case "cloud_cover":
                    VValue = Data.CloudCover;
                    break;
                case "dew_point":
                    VValue = Data.DewPoint;
                    break;
                case "feels_like":
                    VValue = Data.ApparentTemperature;
                    break;
                case "humidity":
                    VValue = Data.Humidity;
                    break;
                case "precipitation":
                    VValue = Data.PrecipProbability;
                    break;
                case "pressure":
                    VValue = Data.Pressure;
                    break;
                case "uv":
                    VValue = Data.UVIndex;
                    break;
                case "visibility":
                    VValue = Data.Visibility;
                    break;
                case "wind":
                    VValue = Data.WindSpeedBearing;
                    break;
                case "gust":
                    VValue = Data.WindGustBearing;
                    break;
            }
        }

        /// <summary>
        /// True only when this exact instance is the timeline's now card.
        /// </summary>
        public bool isHero()
        {
            if (ViewModel.Timeline()._card_now == this)
            {
                return true;
            }
            return false;
        }
    }
}
