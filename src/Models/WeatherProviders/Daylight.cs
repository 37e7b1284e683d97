/*
 * Two-member enum with D fixed to 0 and N fixed to 1.
 */
namespace ralvetor.Models.WeatherProviders
{
	public enum Daylight
	{
		D = 0,
		N = 1
	}
}
