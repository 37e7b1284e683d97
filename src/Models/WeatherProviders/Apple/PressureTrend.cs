/*
 * Names the three pressure trends, Falling, Rising and Steady, as values 0 to 2.
 */
#pragma warning restore 1591

namespace ralvetor.Models.WeatherProviders.Apple 
{
	public enum PressureTrend
	{
		Falling = 0,
		Rising = 1,
		Steady = 2
	}
}
