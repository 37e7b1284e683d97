/*
 * Pairs a Summary with Next1_HoursDetails. Both stay null until set, as the constructor assigns
 * nothing.
 */
namespace ralvetor.Models.WeatherProviders
{
    public class Next1_Hours
    {
        public Summary Summary { get; set; }
        public Next1_HoursDetails Details { get; set; }

        public Next1_Hours()
        {

        }
    }
}
