/*
 * Maps the default locale's country to a unit system and a temperature scale. US gets imperial_us
 * and fahrenheit, GB gets imperial and celsius, and every other country gets metric and celsius.
 */
using Android.App;
using Android.Content;

namespace ralvetor.Droid.Classes
{
    class Helper_Culture
    {
        public static string GetUnitFormat()
        {
            var country = Java.Util.Locale.Default.Country;
            //Mirroring iOS, 'uk' = imperial, (British English on Iphone default)
            if (country == "US") { return "imperial_us"; }
            if (country == "GB") { return "imperial"; }
            return "metric";
        }
        public static string GetTempFormat()
        {
            var country = Java.Util.Locale.Default.Country;
            if (country == "US") { return "fahrenheit"; }
            return "celsius";
        }
    }
}
