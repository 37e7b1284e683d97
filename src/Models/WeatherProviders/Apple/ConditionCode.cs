/*
 * Names weather condition codes in the Apple provider namespace, each pinned to an explicit
 * integer from 0 to 33, so a numeric value always maps back to the same name; the numbers follow
 * no intensity scale.
 */
#pragma warning restore 1591

namespace ralvetor.Models.WeatherProviders.Apple 
{
		public enum ConditionCode
		{
				Clear = 0,
				Cloudy = 1,
				Haze = 2,
				MostlyClear = 3,
				MostlyCloudy = 4,
				PartlyCloudy = 5,
				ScatteredThunderstorms = 6,
				Breezy = 7,
				Windy = 8,
				Drizzle = 9,
				HeavyRain = 10,
				Rain = 11,
				Flurries = 12,
				HeavySnow = 13,
				Sleet = 14,
				Snow = 15,
				Blizzard = 16,
				BlowingSnow = 17,
				FreezingDrizzle = 18,
				FreezingRain = 19,
				Frigid = 20,
				Hail = 21,
				Hot = 22,
				Hurricane = 23,
				IsolatedThunderstorms = 24,
				TropicalStorm = 25,
				BlowingDust = 26,
				Foggy = 27,
				Smoky = 28,
				StrongStorms = 29,
				SunFlurries = 30,
				SunShowers = 31,
				Thunderstorms = 32,
				WintryMix = 33
		}
}
