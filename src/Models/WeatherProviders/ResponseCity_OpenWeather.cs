/*
 * Empty class with no members or behaviour yet.
 */
namespace ralvetor.Models.WeatherProviders
{
    public class ResponseCity_OpenWeather
    {
    }
}
