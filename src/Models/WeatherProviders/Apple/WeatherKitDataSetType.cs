/*
 * Names five WeatherKit data set kinds, each fixed to a value from 0 to 4.
 */
#pragma warning restore 1591

namespace ralvetor.Models.WeatherProviders.Apple 
{
	public enum WeatherKitDataSetType
	{
		CurrentWeather = 0,
		ForecastDaily = 1,
		ForecastHourly = 2,
		ForecastNextHour = 3,
		WeatherAlerts = 4
	}
}
