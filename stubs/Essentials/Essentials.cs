// Stand-in for Xamarin.Essentials: Platform.Init and reverse geocoding (Geocoding/Placemark) answered from the
// nearest place in gazetteer.csv (name,region,country,lat,lon) next to this assembly.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Platform
    {
        /// <summary>
        /// The body is empty in this stub, unlike Xamarin.Essentials, where Platform.Init keeps the
        /// activity for the APIs that need the current activity.
        /// </summary>
        public static void Init(Android.App.Activity activity, Android.OS.Bundle bundle) { }
    }

    public class Placemark
    {
        public string CountryName { get; set; }
        public string SubAdminArea { get; set; }
        public string Locality { get; set; }
        public string SubLocality { get; set; }
        public string Thoroughfare { get; set; }
    }

    public static class Geocoding
    {
        static readonly Lazy<string[][]> places = new Lazy<string[][]>(() =>
            File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "gazetteer.csv")).Skip(1)
                .Select(l => l.Split(',')).Where(f => f.Length == 5).ToArray());

        public static Task<IEnumerable<Placemark>> GetPlacemarksAsync(double latitude, double longitude)
        {
            return Task.Run(() =>
            {
                // Nearest place by great-circle distance; no street data, so Thoroughfare stays null.
                string[] best = places.Value.OrderBy(f => Distance(latitude, longitude,
                    double.Parse(f[3], CultureInfo.InvariantCulture), double.Parse(f[4], CultureInfo.InvariantCulture))).FirstOrDefault();
                IEnumerable<Placemark> result = best == null ? Enumerable.Empty<Placemark>()
                    : new[] { new Placemark { Locality = best[0], SubLocality = best[0], SubAdminArea = best[1], CountryName = best[2] } };
                return result;
            });
        }

        static double Distance(double lat1, double lon1, double lat2, double lon2)
        {
            double r = Math.PI / 180, dLat = (lat2 - lat1) * r, dLon = (lon2 - lon1) * r;
            double a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) + Math.Cos(lat1 * r) * Math.Cos(lat2 * r) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
            return Math.Asin(Math.Min(1, Math.Sqrt(a)));
        }
    }
}
