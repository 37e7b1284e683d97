/*
 * Pairs a Summary with Next6_HoursDetails. Both stay null until set, as the constructor assigns
 * nothing.
 */
namespace ralvetor.Models.WeatherProviders
{
    public class Next6_Hours
    {
        public Summary Summary { get; set; }
        public Next6_HoursDetails Details { get; set; }

        public Next6_Hours()
        {
        }
    }
}
