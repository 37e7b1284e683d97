/*
 * Enum of four coded coverage values, C through Pa, numbered 0 to 3.
 */
#pragma warning restore 1591

namespace ralvetor.Models.WeatherProviders 
{
	using Newtonsoft.Json;
	using Newtonsoft.Json.Converters;

	public enum MaxCoverage
	{
		C = 0,
		Empty = 1,
		Is = 2,
		Pa = 3
	}
}
