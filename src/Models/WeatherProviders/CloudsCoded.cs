/*
 * Lists five coded cloud values numbered 0 to 4, including Ov, which the Aeris enum lacks.
 */
namespace ralvetor.Models.WeatherProviders
{
	public enum CloudsCoded
	{
		Bk = 0,
		Cl = 1,
		Fw = 2,
		Ov = 3,
		Sc = 4
	}
}
