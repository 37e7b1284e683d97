/*
 * Plain data object that Newtonsoft.Json fills from a forecast response, mapping each snake_case
 * JSON key onto a property; it has no logic of its own.
 */
using Newtonsoft.Json;

namespace ralvetor.Models.WeatherProviders
{
    public class Forecast
    {
        [JsonProperty("air")]
        public string Air { get; set; }

        [JsonProperty("comfort")]
        public double Comfort { get; set; }

        /// <summary>
        /// A nested JSON object, filled through the Daylight type's own mappings.
        /// </summary>
        [JsonProperty("daylight")]
        public Daylight Daylight { get; set; }

        /// <summary>
        /// This numeric property has no NullValueHandling setting, so a JSON null here fails to
        /// convert to double and deserialization throws.
        /// </summary>
        [JsonProperty("dew_point")]
        public double DewPoint { get; set; }

        [JsonProperty("humidity")]
        public int Humidity { get; set; }

        [JsonProperty("icon_name")]
        public string Icon { get; set; }

        [JsonProperty("precip_prob")]
        public double PrecipProb { get; set; }

        [JsonProperty("rainfall")]
        public double Rainfall { get; set; }

        /// <summary>
        /// With NullValueHandling.Ignore, a JSON null is skipped and the property stays at its
        /// default, 0 for a double and null for a string, so deserialization does not fail.
        /// </summary>
        [JsonProperty("snowfall", NullValueHandling = NullValueHandling.Ignore)]
        public double Snowfall { get; set; }

        /// <summary>
        /// The JSON key temp is read as text, apart from the numeric temperature key below.
        /// </summary>
        [JsonProperty("temp")]
        public string DescriptionTemp { get; set; }

        /// <summary>
        /// Wind direction is read as a plain number, and nothing here checks its range.
        /// </summary>
        [JsonProperty("wind_dir")]
        public double WindBearing { get; set; }

        [JsonProperty("wind_speed")]
        public double WindSpeed { get; set; }

        [JsonProperty("date", NullValueHandling = NullValueHandling.Ignore)]
        public string Date { get; set; }

        [JsonProperty("high_temp", NullValueHandling = NullValueHandling.Ignore)]
        public double TemperatureHigh { get; set; }

        [JsonProperty("baro_pressure", NullValueHandling = NullValueHandling.Ignore)]
        public double Pressure { get; set; }

        [JsonProperty("low_temp", NullValueHandling = NullValueHandling.Ignore)]
        public double TemperatureLow { get; set; }

        [JsonProperty("uv_index", NullValueHandling = NullValueHandling.Ignore)]
        public double UVIndex { get; set; }

        [JsonProperty("temperature", NullValueHandling = NullValueHandling.Ignore)]
        public double Temperature { get; set; }


        [JsonProperty("local_time", NullValueHandling = NullValueHandling.Ignore)]
        public string Time { get; set; }

        [JsonProperty("visibility", NullValueHandling = NullValueHandling.Ignore)]
        public double Visibility { get; set; }

    }
}
