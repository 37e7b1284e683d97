/*
 * Names eight moon phases, each fixed to an explicit integer from 0 to 7.
 */
#pragma warning restore 1591

namespace ralvetor.Models.WeatherProviders.Apple 
{
	public enum MoonPhase
	{
		New = 0,
		WaxingCrescent = 1,
		FirstQuarter = 2,
		Full = 3,
		WaxingGibbous = 4,
		WaningGibbous = 5,
		ThirdQuarter = 6,
		WaningCrescent = 7
	}
}
