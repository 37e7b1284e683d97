/*
 * Plain data classes that mirror a nested weather JSON reply. A Welcome root holds a success flag,
 * an error and a WelcomeResponse2, whose Responses array carries PurpleResponse entries, each with
 * its own status, Error, Request text and FluffyResponse results. Each FluffyResponse groups a
 * location, place, profile and an array of Period readings. The classes have no logic and no
 * serialization attributes, so how JSON keys map onto these property names depends on the
 * serializer settings that fill them. Nearly every value type is nullable, so a field that is
 * never set stays null rather than reading as zero or false.
 */
using System;

namespace Aeris
{
    public class Welcome
    {
        public bool? Success { get; set; }
        /// <summary>
        /// Typed as object, unlike the Error class used on PurpleResponse, so the caller must
        /// inspect or cast it before reading any code or description from it.
        /// </summary>
        public object Error { get; set; }
        public WelcomeResponse2 Response { get; set; }
    }

    public class WelcomeResponse2
    {
        public PurpleResponse[] Responses { get; set; }
    }

    /// <summary>
    /// Same shape as WelcomeResponse2, but Welcome.Response is typed as WelcomeResponse2, so
    /// changes to this class do not affect what Welcome carries.
    /// </summary>
    public class WelcomeResponse
    {
        public PurpleResponse[] Responses { get; set; }
    }

    public class PurpleResponse
    {
        /// <summary>
        /// Status is kept per entry as well as on the root, so callers need to check each entry's
        /// Success and Error in addition to Welcome.Success.
        /// </summary>
        public bool? Success { get; set; }
        public Error Error { get; set; }
        /// <summary>
        /// Despite the singular name this is an array, so one entry can carry several results.
        /// </summary>
        public FluffyResponse[] Response { get; set; }
        public string Request { get; set; }
    }

    public class Error
    {
        public string Code { get; set; }
        public string Description { get; set; }
    }

    public class FluffyResponse
    {
        public Loc Loc { get; set; }
        public string Interval { get; set; }
        public Place Place { get; set; }
        public Period[] Periods { get; set; }
        public Profile Profile { get; set; }
    }

    public class Loc
    {
        public double? Long { get; set; }
        public double? Lat { get; set; }
    }

    /// <summary>
    /// One reading or step of a series. Most measures appear once per unit (C and F, mm and in,
    /// kts, kph and mph) as independent properties, and nothing here converts between them, so code
    /// that sets one must keep the others consistent. Max, Min and Avg aggregates are mostly long?
    /// while the point values such as TempC are double?, so fractional aggregates do not fit these
    /// fields.
    /// </summary>
    public class Period
    {
        /// <summary>
        /// A numeric timestamp sits beside two DateTimeOffset fields; each is nullable and set
        /// independently, so none can be assumed present because another is.
        /// </summary>
        public long? Timestamp { get; set; }
        public DateTimeOffset? ValidTime { get; set; }
        public DateTimeOffset? DateTimeIso { get; set; }
        public long? MaxTempC { get; set; }
        public long? MaxTempF { get; set; }
        public long? MinTempC { get; set; }
        public long? MinTempF { get; set; }
        public long? AvgTempC { get; set; }
        public long? AvgTempF { get; set; }
        public double? TempC { get; set; }
        public double? TempF { get; set; }
        public long? MaxFeelslikeC { get; set; }
        public long? MaxFeelslikeF { get; set; }
        public long? MinFeelslikeC { get; set; }
        public long? MinFeelslikeF { get; set; }
        public long? AvgFeelslikeC { get; set; }
        public long? AvgFeelslikeF { get; set; }
        public double? FeelslikeC { get; set; }
        public double? FeelslikeF { get; set; }
        public long? MaxDewpointC { get; set; }
        public long? MaxDewpointF { get; set; }
        public long? MinDewpointC { get; set; }
        public long? MinDewpointF { get; set; }
        public long? AvgDewpointC { get; set; }
        public long? AvgDewpointF { get; set; }
        public double? DewpointC { get; set; }
        public double? DewpointF { get; set; }
        public long? MaxHumidity { get; set; }
        public long? MinHumidity { get; set; }
        public long? Humidity { get; set; }
        /// <summary>
        /// Stored as a whole number, unlike the fractional PrecipMm and PrecipIn beside it.
        /// </summary>
        public long? Pop { get; set; }
        public double? PrecipMm { get; set; }
        public double? PrecipIn { get; set; }
        public long? Iceaccum { get; set; }
        public long? IceaccumMm { get; set; }
        public long? IceaccumIn { get; set; }
        public long? SnowCm { get; set; }
        public long? SnowIn { get; set; }
        public long? PressureMb { get; set; }
        public double? PressureIn { get; set; }
        public string WindDir { get; set; }
        public long? WindDirDeg { get; set; }
        public double? WindSpeedKts { get; set; }
        public double? WindSpeedKph { get; set; }
        public double? WindSpeedMph { get; set; }
        public double? WindGustKts { get; set; }
        public double? WindGustKph { get; set; }
        public double? WindGustMph { get; set; }
        public long? WindDirMaxDeg { get; set; }
        public long? WindSpeedMaxKts { get; set; }
        public long? WindSpeedMaxKph { get; set; }
        public long? WindSpeedMaxMph { get; set; }
        public string WindDirMin { get; set; }
        public long? WindDirMinDeg { get; set; }
        public long? WindSpeedMinKts { get; set; }
        public long? WindSpeedMinKph { get; set; }
        public long? WindSpeedMinMph { get; set; }
        public string WindDir80M { get; set; }
        public long? WindDir80MDeg { get; set; }
        public long? WindSpeed80MKts { get; set; }
        public long? WindSpeed80MKph { get; set; }
        public long? WindSpeed80MMph { get; set; }
        public long? WindGust80MKts { get; set; }
        public long? WindGust80MKph { get; set; }
        public long? WindGust80MMph { get; set; }
        public long? WindDirMax80MDeg { get; set; }
        public long? WindSpeedMax80MKts { get; set; }
        public long? WindSpeedMax80MKph { get; set; }
        public long? WindSpeedMax80MMph { get; set; }
        public string WindDirMin80M { get; set; }
        public long? WindDirMin80MDeg { get; set; }
        public long? WindSpeedMin80MKts { get; set; }
        public long? WindSpeedMin80MKph { get; set; }
        public long? WindSpeedMin80MMph { get; set; }
        public long? Sky { get; set; }
        public string Weather { get; set; }
        public string WeatherPrimary { get; set; }
        public string WeatherPrimaryCoded { get; set; }
        public string Icon { get; set; }
        public double? VisibilityKm { get; set; }
        public double? VisibilityMi { get; set; }
        public long? Uvi { get; set; }
        public double? SolradWm2 { get; set; }
        public double? SolradMinWm2 { get; set; }
        public double? SolradMaxWm2 { get; set; }
        /// <summary>
        /// Nullable, so an unset value is neither day nor night; callers must handle null
        /// separately from false.
        /// </summary>
        public bool? IsDay { get; set; }
        public double? SolradClearSkyWm2 { get; set; }
        public string MaxCoverage { get; set; }
        public double? SpressureMb { get; set; }
        public double? SpressureIn { get; set; }
        public double? AltimeterMb { get; set; }
        public double? AltimeterIn { get; set; }
        /// <summary>
        /// Numeric Sunrise and Sunset are stored separately from their DateTimeOffset forms below;
        /// nothing ties the two together.
        /// </summary>
        public long? Sunrise { get; set; }
        public long? Sunset { get; set; }
        public DateTimeOffset? SunriseIso { get; set; }
        public DateTimeOffset? SunsetIso { get; set; }
        public long? PrecipRateMm { get; set; }
        public long? PrecipRateIn { get; set; }
        public long? SnowRateCm { get; set; }
        public long? SnowRateIn { get; set; }
    }

    /// <summary>
    /// Not referenced by Period, whose solar fields are flat SolradWm2 properties instead.
    /// </summary>
    public class Solrad
    {
        public double? AzimuthDeg { get; set; }
        public double? ZenithDeg { get; set; }
        public double? GhiWm2 { get; set; }
        public double? DniWm2 { get; set; }
        public double? DhiWm2 { get; set; }
        public SolradClearSkySource? Version { get; set; }
    }

    public class WeatherCodedElement
    {
        public long? Timestamp { get; set; }
        public string Wx { get; set; }
        public DateTimeOffset? DateTimeIso { get; set; }
    }

    public class Place
    {
        public string Name { get; set; }
        public string State { get; set; }
        public string Country { get; set; }
    }

    public class Profile
    {
        public string Tz { get; set; }
        public long? ElevM { get; set; }
        public long? ElevFt { get; set; }
        public string Tzname { get; set; }
        public long? Tzoffset { get; set; }
        public bool? IsDst { get; set; }
    }

    /// <summary>
    /// Holds either a string or a WeatherCodedElement array. Each implicit conversion sets one
    /// field and leaves the other at its default null, so callers tell the case apart by which
    /// field is non-null. For example, assigning "x" gives String "x" and a null array. A default
    /// instance has both fields null.
    /// </summary>
    public struct WeatherCodedUnion
    {
        public string String;
        public WeatherCodedElement[] WeatherCodedElementArray;

        public static implicit operator WeatherCodedUnion(string String) => new WeatherCodedUnion { String = String };
        public static implicit operator WeatherCodedUnion(WeatherCodedElement[] WeatherCodedElementArray) => new WeatherCodedUnion { WeatherCodedElementArray = WeatherCodedElementArray };
    }
}
