/*
 * Maps a multi-report weather JSON response. The root wraps cw_multi_report, which holds an array
 * of reports. Each report carries place names, local and GMT times, coordinates, elevation, a
 * metric flag, and Observation, Location and Forecast data, with every member bound to its
 * snake_case key by JsonProperty.
 */
using Newtonsoft.Json;
using System;

namespace ralvetor.Models.WeatherProviders
{
    public class ResponseCity_CustomWeather
    {
        [JsonProperty("cw_multi_report")]
        public CwMultiReport CwMultiReport { get; set; }
    }

    public class CwMultiReport
    {
        [JsonProperty("report")]
        public Report[] Report { get; set; }
    }

    public class Report
    {
        [JsonProperty("iso_cc")]
        public string IsoCc { get; set; }

        [JsonProperty("localtime")]
        public string Localtime { get; set; }

        [JsonProperty("tzinfo")]
        public string Tzinfo { get; set; }

        [JsonProperty("city_name")]
        public string CityName { get; set; }

        /// <summary>
        /// NullValueHandling.Ignore makes Newtonsoft.Json skip a null "observation" value, leaving
        /// the array at its default null rather than assigning it.
        /// </summary>
        [JsonProperty("observation", NullValueHandling =  NullValueHandling.Ignore)]
        public Observation[] Observation { get; set; }

        [JsonProperty("elevation")]
        public double Elevation { get; set; }

        [JsonProperty("state")]
        public string State { get; set; }

        [JsonProperty("state_name")]
        public string StateName { get; set; }

        [JsonProperty("country_name")]
        public string CountryName { get; set; }

        [JsonProperty("country")]
        public string Country { get; set; }

        /// <summary>
        /// Timezone is numeric here and kept separate from the tzinfo string.
        /// </summary>
        [JsonProperty("timezone")]
        public double Timezone { get; set; }

        [JsonProperty("gmt_date")]
        public double GmtDate { get; set; }

        [JsonProperty("localupdatetime")]
        public string Localupdatetime { get; set; }

        [JsonProperty("metric")]
        public bool Metric { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("unix_date")]
        public double UnixDate { get; set; }

        /// <summary>
        /// Read as a DateTimeOffset, so the offset written in the ISO 8601 text is kept.
        /// </summary>
        [JsonProperty("iso8601")]
        public DateTimeOffset Iso8601 { get; set; }

        /// <summary>
        /// Maps the JSON key "longitude".
        /// </summary>
        [JsonProperty("longitude")]
        public double Longitude { get; set; }

        [JsonProperty("latitude")]
        public double Latitude { get; set; }

        /// <summary>
        /// Null location values are skipped in the same way as observation.
        /// </summary>
        [JsonProperty("location", NullValueHandling = NullValueHandling.Ignore)]
        public Location Location { get; set; }

        [JsonProperty("forecast")]
        public Forecast[] Forecast { get; set; }
    }
}
