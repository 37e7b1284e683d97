/*
 * Builds the summary and emoji for a two-day weekend card from the shared daily forecast, using
 * the start and end indices kept by View_Card_Range_Day. Both constructors run setSummary and then
 * setEmoji. setSummary picks a text template by whether the weather stays the same and which day
 * is warmer. For mixed weather it then appends humidity and wind notes before handing over to the
 * base summary logic. setTitles is separate and must be called by the owner, because the
 * constructors never set the title or subtitle.
 */
using ralvetor.Models;
using ralvetor.Strings;
using ralvetor.ViewModels;
using ralvetor.Classes;

namespace ralvetor.Views
{
    public class View_Card_Range_Day_Weekend : View_Card_Range_Day
    {
        protected string _emoji;
        public string Emoji { get => _emoji; set { _emoji = value; RaisePropertyChanged("Emoji"); } }

        public View_Card_Range_Day_Weekend(string view, int indexStart, int indexEnd) : base(view, indexStart, indexEnd) { setSummary(); setEmoji(); }

        public View_Card_Range_Day_Weekend(int indexStart, int indexEnd) : base(indexStart, indexEnd) { setSummary(); setEmoji(); }

        /// <summary>
        /// Emoji follows the sign of the summed icon values of the two days.
        /// </summary>
        protected void setEmoji()
        {
            // Each day's icon is turned into an integer first, so toEmoji receives a combined
            // score rather than either day's icon.
            Emoji = Convertor_Icon.toEmoji(Convertor_Icon.toInt(ViewModel.Http().Response.Daily.Data[_index].Icon) + Convertor_Icon.toInt(ViewModel.Http().Response.Daily.Data[_eindex].Icon));
        }

        protected void setSummary()
        {
            // When the base class marks the weather as constant, the shared _summary_multi text is
            // used, and only the temperature and the choice of day vary between the templates.
            if (_weatherConst)
            {
                if (isTempConst())
                {
                    // Only the first day's high is passed here, since the temperature is judged
                    // constant across both days.
                    Summary = str_View_Card_Range_Day_Weekend.constWeather_tempConstant(_summary_multi, ViewModel.Http().Response.Daily.Data[_index].DTemperatureHigh);
                }
                else if (isTempHigh_onDay1())
                {
                    // The first day is warmer, so its high and weekday name go into the text.
                    Summary = str_View_Card_Range_Day_Weekend.constWeather(_summary_multi, ViewModel.Http().Response.Daily.Data[_index].DTemperatureHigh, ViewModel.Http().Response.Daily.Data[_index].DayInWeek);
                }
                else
                {
                    // Reached when the first day is not strictly warmer, including equal highs
                    // that isTempConst did not catch; the second day's high and weekday are used.
                    Summary = str_View_Card_Range_Day_Weekend.constWeather(_summary_multi, ViewModel.Http().Response.Daily.Data[_eindex].DTemperatureHigh, ViewModel.Http().Response.Daily.Data[_eindex].DayInWeek);
                }
                // Returning here skips both the humidity and wind notes and base.setSummary, so
                // those run only for mixed weather.
                return;
            }
            else
            {
                if (isTempConst())
                {
                    // Each day's weather phrase comes from its icon and precipitation intensity;
                    // the false argument is passed unchanged to str_Weather.get.
                    Summary = str_View_Card_Range_Day_Weekend.mixedWeather_tempConst(str_Weather.get(ViewModel.Http().Response.Daily.Data[_index].Icon, ViewModel.Http().Response.Daily.Data[_index].PrecipIntensity, false), str_Weather.get(ViewModel.Http().Response.Daily.Data[_eindex].Icon, ViewModel.Http().Response.Daily.Data[_eindex].PrecipIntensity, false), ViewModel.Http().Response.Daily.Data[_index].DTemperatureHigh, ViewModel.Http().Response.Daily.Data[_index].DayInWeek, ViewModel.Http().Response.Daily.Data[_eindex].DayInWeek);
                }
                else
                {
                    if (isTempHigh_onDay1())
                    {
                        Summary = str_View_Card_Range_Day_Weekend.mixedWeather_day1tempHigh(str_Weather.get(ViewModel.Http().Response.Daily.Data[_index].Icon, ViewModel.Http().Response.Daily.Data[_index].PrecipIntensity, false), str_Weather.get(ViewModel.Http().Response.Daily.Data[_eindex].Icon, ViewModel.Http().Response.Daily.Data[_eindex].PrecipIntensity, false), ViewModel.Http().Response.Daily.Data[_index].DTemperatureHigh, ViewModel.Http().Response.Daily.Data[_index].DayInWeek, ViewModel.Http().Response.Daily.Data[_eindex].DayInWeek);
                    }
                    else
                    {
                        Summary = str_View_Card_Range_Day_Weekend.mixedWeather_day2tempHigh(str_Weather.get(ViewModel.Http().Response.Daily.Data[_index].Icon, ViewModel.Http().Response.Daily.Data[_index].PrecipIntensity, false), str_Weather.get(ViewModel.Http().Response.Daily.Data[_eindex].Icon, ViewModel.Http().Response.Daily.Data[_eindex].PrecipIntensity, false), ViewModel.Http().Response.Daily.Data[_eindex].DTemperatureHigh, ViewModel.Http().Response.Daily.Data[_index].DayInWeek, ViewModel.Http().Response.Daily.Data[_eindex].DayInWeek);
                    }
                }
                // Humidity is checked only if the lower-cased summary does not already contain the
                // humid phrase, so the same idea is not stated twice.
                bool humid = false;
                if (!Summary.ToLower().Contains(str_Weather.humid(false)))
                {
                    humid = isHumid();
                }
                bool windy = false;
                // Wind is likewise checked only when the helper finds that the summary does not
                // already refer to wind.
                if (!Helper_String.ContainsReferencesToAllWind(Summary))
                {
                    windy = isWindy();
                }
                // Both flags are already computed, so the non-short-circuit & makes no difference.
                // When both apply, a combined note goes into its own paragraph after a blank line;
                // otherwise at most one short note is appended after a space.
                if (humid & windy)
                {
                    Summary += System.Environment.NewLine + System.Environment.NewLine + str_View_Card_Range.humid_and_windy();
                }
                else
                {
                    if (humid)
                    {
                        Summary += " " + str_View_Card_Range.humid();
                    }
                    else if (windy)
                    {
                        Summary += " " + str_View_Card_Range.windy();
                    }
                }
            }
            // Runs only on the mixed-weather path and comes after the notes are appended, so the
            // base sees the final text.
            base.setSummary();
        }

        /// <summary>
        /// The title depends on whether today is a weekend. The subtitle joins the weekday names of
        /// Data[0] and Data[1], so Data must hold at least two entries.
        /// </summary>
        public void setTitles()
        {
            if (Helper_Time.isWeekend())
            {
                Title = str_View_Card.nextweekend().ToUpper();
            }
            else
            {
                Title = str_View_Card.weekend().ToUpper();
            }
            Subtitle = Data[0].DayInWeek + " + " + Data[1].DayInWeek;
        }

        private bool isTempHigh_onDay1()
        {
            // The comparison is strict, so equal integer highs return false and the second day is
            // treated as the warmer one.
            if (ViewModel.Http().Response.Daily.Data[_index].DTemperatureHighInt > ViewModel.Http().Response.Daily.Data[_eindex].DTemperatureHighInt)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// True when exactly one of the two days has precipitation, for example rain on the first
        /// day and a dry second day.
        /// </summary>
        private bool isPrecip_oneDayOnly()
        {
            if (ViewModel.Http().Response.Daily.Data[_index].isPrecip() != ViewModel.Http().Response.Daily.Data[_eindex].isPrecip())
            {
                return true;
            }
            return false;
        }
    }
}
