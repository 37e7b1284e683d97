/*
 * Lists thirteen weather symbol codes, with day and night variants kept as separate members, fixed
 * to values 0 through 12.
 */
#pragma warning restore 1591

namespace ralvetor.Models.WeatherProviders 
{
	public enum SymbolCode
	{
		ClearskyDay = 0,
		ClearskyNight = 1,
		Cloudy = 2,
		FairDay = 3,
		FairNight = 4,
		Heavyrain = 5,
		Lightrain = 6,
		LightrainshowersDay = 7,
		LightrainshowersNight = 8,
		PartlycloudyDay = 9,
		PartlycloudyNight = 10,
		Rain = 11,
		RainshowersDay = 12
	}
}
