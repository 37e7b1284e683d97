/*
 * Four wind direction values, Sw through Wsw, fixed to numbers 0 to 3.
 */
namespace ralvetor.Models.WeatherProviders
{
	public enum WindDirMax
	{
		Sw = 0,
		W = 1,
		Wnw = 2,
		Wsw = 3
	}
}
