/*
 * Runs a place search against the geocoding autocomplete endpoint and turns each usable result
 * into a Location row. Results are collected in a local list and assigned to Locations once at the
 * end. Callers read Locations after awaiting run.
 */
using ralvetor.Droid.Classes;
using ralvetor.Models;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net.Http;
using System.Threading.Tasks;

namespace ralvetor.ViewModels
{
    /// <summary>
    /// Place search: the places matching the typed text become the result rows in Locations.
    /// </summary>
    public class ViewModel_Geolocator_Search
    {
        /// <summary>
        /// Replaced as a whole by run rather than edited in place, so earlier results stay visible
        /// until a search finishes.
        /// </summary>
        public List<Models.Location> Locations { get; private set; } = new List<Models.Location>();

        public ViewModel_Geolocator_Search(ViewModel_Geolocator locator)
        {
        }

        /// <summary>
        /// Empty text, no match or a failed request leave no rows.
        /// </summary>
        public async Task run(string text)
        {
            // Building into a local list means Locations changes only once per search.
            List<Models.Location> locations = new List<Models.Location>();

            try
            {
                if (!string.IsNullOrWhiteSpace(text))
                {
                    using (HttpClient httpClient = new HttpClient())
                    {
                        // The text is URL-escaped, and size=10 caps the results at ten.
                        string json = await httpClient.GetStringAsync(Settings.apiGeocode() + "autocomplete?text=" + Uri.EscapeDataString(text) + "&size=10");
                        ResponseGeocodeEarthLocations response = JsonConvert.DeserializeObject<ResponseGeocodeEarthLocations>(json);

                        // A null response or a null feature array counts as no results.
                        foreach (Feature feature in response?.Features ?? new Feature[0])
                        {
                            // Features without properties, or with fewer than two coordinates, are
                            // skipped rather than failing the search.
                            if (feature.Properties == null || feature.Geometry?.Coordinates == null || feature.Geometry.Coordinates.Length < 2) { continue; }

                            string city = feature.Properties.Name ?? feature.Properties.Locality ?? "";

                            // Coordinates arrive longitude first, so index 1 becomes Latitude. The
                            // invariant culture keeps a dot as the decimal separator. City and
                            // Name share one value, and Area falls back through region, county and
                            // local admin to the city.
                            locations.Add(new Models.Location
                            {
                                City = city,
                                Name = city,
                                Area = feature.Properties.Region ?? feature.Properties.County ?? feature.Properties.Localadmin ?? city,
                                Country = feature.Properties.Country ?? "",
                                Latitude = feature.Geometry.Coordinates[1].ToString(CultureInfo.InvariantCulture),
                                Longitude = feature.Geometry.Coordinates[0].ToString(CultureInfo.InvariantCulture)
                            });
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Errors are logged and swallowed. Locations is still replaced below with whatever
                // rows were built, which is none when the request or parsing failed.
                Helper_Log.add("ViewModel_Geolocator_Search.run", e);
            }

            Locations = locations;
        }
    }
}
