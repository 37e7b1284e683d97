using ralvetor.Models;
using ralvetor.Strings;
using ralvetor.Views;

namespace ralvetor.ViewModels
{
    /// <summary>
    /// The next 48 hours from the first hourly entry: a header for today and tomorrow, one card per hour,
    /// a row after the sunrise and sunset hours, and the moon phase after the first sunset.
    /// </summary>
    public class ViewModel_Hourly_48 : ViewModel_Hourly
    {
        public ViewModel_Hourly_48() { }

        protected void setup()
        {
            try
            {
                // Reads the shared forecast response. A missing response throws and is swallowed
                // by the empty catch, leaving whatever items were already added.
                ResponseCityHourlyData[] hours = ViewModel.Http().Response.Hourly.Data;
                bool moon = false, tomorrow = false;

                // The first header row always leads the list.
                Items.Add(new View_Link());

                // Stops at 48 hours, or earlier when fewer hourly entries exist.
                for (int i = 0; i < hours.Length && i < 48; i++)
                {
                    // Only the first date change adds a header, so a third calendar day inside the
                    // 48 hours gets none.
                    if (!tomorrow && i > 0 && hours[i].TimeActual.Date != hours[i - 1].TimeActual.Date)
                    {
                        Items.Add(new View_Link());
                        tomorrow = true;
                    }

                    Items.Add(new View_Card_Hour(hours[i], i, false));

                    // Finds the daily entry with the same date as this hour. The break after the
                    // first match means at most one day is used per hour.
                    foreach (ResponseCityDailyData day in ViewModel.Http().Response.Daily.Data)
                    {
                        if (day.DateActual.Date != hours[i].TimeActual.Date) { continue; }

                        // Sunrise is tested first, so an hour that is both the sunrise hour and
                        // the sunset hour shows only the sunrise row.
                        if (!day.isSunriseNull() && hours[i].TimeHour == day.SunriseHour)
                        {
                            Items.Add(new View_Card_Text(str_View_Card_Text.sunrise(day.SunriseFormatted), "sunrise"));
                        }
                        else if (!day.isSunsetNull() && hours[i].TimeHour == day.SunsetHour)
                        {
                            Items.Add(new View_Card_Text(str_View_Card_Text.sunset(day.SunsetFormatted), "sunset"));

                            // The moon card appears once, after the first sunset whose day has a
                            // moon phase.
                            if (!moon && !day.isMoonPhaseNull())
                            {
                                Items.Add(new View_Card_Moon(day.MoonPhase, day.MoonPhaseIcon));
                                moon = true;
                            }
                        }
                        break;
                    }
                }
            }
            catch (System.Exception)
            {

            }
        }
    }
}
