/*
 * Names precipitation kinds with explicit values, from Clear at 0 to Mixed at 6.
 */
#pragma warning restore 1591

namespace ralvetor.Models.WeatherProviders.Apple 
{
	public enum PrecipitationType
	{
		Clear = 0,
		Precipitation = 1,
		Rain = 2,
		Snow = 3,
		Sleet = 4,
		Hail = 5,
		Mixed = 6
	}
}
