/*
 * Single-member enum whose only value, V1, is pinned to 0.
 */
namespace ralvetor.Models.WeatherProviders
{
	public enum SolradClearSkySource
	{
		V1 = 0
	}
}
