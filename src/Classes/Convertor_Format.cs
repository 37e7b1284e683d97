/*
 * Static helpers convert labels, angles and dates to numbers and rescale temperatures, speeds and
 * distances, reading the unit choice from Settings on each call.
 */
using System;
using System.Globalization;
using ralvetor.Models;

namespace ralvetor.Classes {
	public class Convertor_Format {
		/// <summary>
		/// Case-sensitive exact match, so "SW" gives 181, while any unlisted label, "N" or null
		/// gives 0.
		/// </summary>
		public static int toWindBearingInt(string bearing) {
			if (bearing == "NW") return 271;
			if (bearing == "W") return 270;
			if (bearing == "SW") return 181;
			if (bearing == "S") return 180;
			if (bearing == "SE") return 91;
			if (bearing == "E") return 90;
			if (bearing == "NE") return 1;
			return 0;
		}

		/// <summary>
		/// Exact quarter angles give 0.25, 0.5 and 0.75, angles between them give 0.1 to 0.8 (200
		/// gives 0.6), negatives give 0.1, and 360 or more gives 1.0.
		/// </summary>
		public static double toMoonPhase(int angle) {
			if (angle == 0) return 0.0;
			if (angle < 90) return 0.1;
			if (angle == 90) return 0.25;
			if (angle < 180) return 0.4;
			if (angle == 180) return 0.5;
			if (angle < 270) return 0.6;
			if (angle == 270) return 0.75;
			if (angle < 360) return 0.8;
			return 1.0;
		}

		public static int toUnixTimestamp(string datetime) {
			// Parsed in the current culture with no time zone shift; the int cast truncates
			// fractional seconds.
			double unixTime = (DateTime.Parse(datetime, null, DateTimeStyles.None) - Helper_Time.RootUnixTime()).TotalSeconds;
			return (int)unixTime;
		}

		public static int toUnixTimestamp(DateTimeOffset datetime) {
			// .DateTime drops the offset, so the clock time is used as it stands.
			double unixTime = (datetime.DateTime - Helper_Time.RootUnixTime()).TotalSeconds;
			return (int)unixTime;
		}

		public static int toUnixTimestampUniversal(string datetime) {
			double unixTime = (DateTime.Parse(datetime, null, DateTimeStyles.AdjustToUniversal) - Helper_Time.RootUnixTime()).TotalSeconds;
			return (int)unixTime;
		}

		public static int toCelsius(int tmp) {
			// Math.Round rounds halves to even by default; 212 gives 100.
			return (int)Math.Round((tmp - 32.0) * 5.0 / 9.0);
		}

		public static int toFahrenheit(int tmp) {
			return (int)Math.Round((tmp * 9.0 / 5.0) + 32.0);
		}

		public static double toFahrenheit(double tmp) {
			return (tmp * 9.0 / 5.0) + 32.0;
		}

		public static double speed(double n) {
			if (Settings.speed().Equals("km/hr")) {
				n = Math.Round(n * 3.6d);
			} else if (Settings.speed().Equals("m/s")) {
				n = Math.Round(n, 1);
			} else {
				n = Math.Round(n * 2.23694d);
			}
			return n;
		}

		public static double windSpeed(double n) {
			if (Settings.windSpeed().Equals("beaufort")) {
				// Beaufort bands are picked from the truncated value, so 20 gives 5 and anything
				// below 1 gives 0.
				int ord = (int)n;
				if (ord >= 1 && ord <= 3) {
					n = 1.0;
				} else if (ord >= 4 && ord <= 7) {
					n = 2.0;
				} else if (ord >= 8 && ord <= 12) {
					n = 3.0;
				} else if (ord >= 13 && ord <= 17) {
					n = 4.0;
				} else if (ord >= 18 && ord <= 24) {
					n = 5.0;
				} else if (ord >= 25 && ord <= 30) {
					n = 6.0;
				} else if(ord >= 31 && ord <= 38) {
					n = 7.0;
				} else if(ord >= 39 && ord <= 46) {
					n = 8.0;
				} else if(ord >= 47 && ord <= 54) {
					n = 9.0;
				} else if(ord >= 55 && ord <= 63) {
					n = 10.0;
				} else if(ord >= 64 && ord <= 72) {
					n = 11.0;
				} else if(ord >= 73) {
					n = 12.0;
				} else {
					n = 0.0;
				}
			} else if (Settings.windSpeed().Equals("km/hr")) {
				n = Math.Round(n * 1.609);
			} else if (Settings.windSpeed().Equals("m/s")) {
				n = Math.Round(n * 0.44704, 1);
			} else {
				n = Math.Round(n, 1);
			}
			return n;
		}

		public static int distance(double n) {
			if (Settings.distance().Equals("km")) {
				// Rounds to one decimal and then truncates, so 12.96 gives 13 but 12.94 gives 12.
				n = (int)Math.Round(n, 1);
			} else {
				n = (int)Math.Round(n * 0.621371192);
			}
			return (int)n;
		}
	}
}
