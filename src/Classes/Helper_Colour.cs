/*
 * Only the two partly cloudy icon names count as two-tone.
 */
namespace ralvetor.Classes
{
	public class Helper_Colour
	{
		public static bool isIconTwoTone(string icon)
		{
			if (icon == "partly-cloudy-day")
				return true;
			if (icon == "partly-cloudy-night")
				return true;
			return false;
		}
	}
}
