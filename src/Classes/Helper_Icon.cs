/*
 * Reports precipitation only for source "fr" when the symbol's third character isn't '0'; shorter
 * symbols throw.
 */
using ralvetor.Models;
using static ralvetor.Models.WeatherProviders.SymbolCode;

namespace ralvetor.Classes {
	public class Helper_Icon {
		public static bool isPrecip(string source, string symbol) {
			if (source == "fr") {
				if (symbol[2] == '0') {
					return false;
				}
				return true;
			}
			return false;
		}
	}
}
