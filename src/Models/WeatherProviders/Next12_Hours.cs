/*
 * Carries a Summary, which stays null until set because the constructor assigns nothing.
 */
namespace ralvetor.Models.WeatherProviders
{
    public class Next12_Hours
    {
        public Summary Summary { get; set; }

        public Next12_Hours()
        {
            
        }
    }
}
