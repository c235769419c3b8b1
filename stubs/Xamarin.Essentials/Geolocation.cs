// Stand-in for Xamarin.Essentials' Geolocation and Geocoding: the position is a setting, the
// environment variable TORROVIK_POSITION ("latitude,longitude"; no position known when unset).
// There is no geocoding service on this machine, so Geocoding reports the feature as not supported.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public class Location
    {
        public Location(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; set; }

        public double Longitude { get; set; }
    }

    public enum GeolocationAccuracy
    {
        Default = 0,
        Lowest = 1,
        Low = 2,
        Medium = 3,
        High = 4,
        Best = 5
    }

    public class GeolocationRequest
    {
        public GeolocationRequest(GeolocationAccuracy accuracy, TimeSpan timeout)
        {
            DesiredAccuracy = accuracy;
            Timeout = timeout;
        }

        public GeolocationAccuracy DesiredAccuracy { get; set; }

        public TimeSpan Timeout { get; set; }
    }

    public static class Geolocation
    {
        public static Task<Location> GetLastKnownLocationAsync()
        {
            return Task.FromResult(Position());
        }

        /// <summary>
        /// The request's accuracy and timeout are ignored here. Xamarin.Essentials uses them for a
        /// fresh platform location query.
        /// </summary>
        public static Task<Location> GetLocationAsync(GeolocationRequest request)
        {
            return Task.FromResult(Position());
        }

        private static Location Position()
        {
            string setting = Environment.GetEnvironmentVariable("TORROVIK_POSITION");
            if (string.IsNullOrEmpty(setting))
            {
                return null;
            }
            string[] parts = setting.Split(',');
            return new Location(double.Parse(parts[0], CultureInfo.InvariantCulture), double.Parse(parts[1], CultureInfo.InvariantCulture));
        }
    }

    public class Placemark
    {
        public string Locality { get; set; }
    }

    public static class Geocoding
    {
        public static Task<IEnumerable<Placemark>> GetPlacemarksAsync(Location location)
        {
            throw new FeatureNotSupportedException("No geocoding service on this machine.");
        }
    }
}
