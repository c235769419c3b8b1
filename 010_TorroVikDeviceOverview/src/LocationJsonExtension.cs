using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using Xamarin.Essentials;

namespace TorroVik.DeviceOverview
{
    /// <summary>
    /// Extensions for <see cref="Location"/> to support Json
    /// </summary>
    internal static class LocationJsonExtension
    {
        /// <summary>
        /// The version written by ToJson is always 0; FromJson accepts any non-negative version.
        /// </summary>
        private static string versionJsonKey = "Version";

        /// <summary>
        /// Returns a <see cref="JToken"/> of this instance
        /// </summary>
        /// <param name="location">The <see cref="Location"/> to doo it from</param>
        /// <returns>The JToken</returns>
        public static JToken ToJson(this Location location)
        {
            // Output has the shape {"Version":0,"Latitude":..,"Longitude":..}; other Location
            // fields such as altitude or accuracy are not kept.
            return new JObject()
            {
                [versionJsonKey] = 0,
                ["Latitude"] = location.Latitude,
                ["Longitude"] = location.Longitude
            };
        }

        /// <summary>
        /// Converts the specified <see cref="JToken"/> to a <see cref="Location"/>
        /// </summary>
        /// <param name="jToken">The <see cref="JToken"/> to take the <see cref="Location"/> from</param>
        /// <returns>The <see cref="Location"/> represented by the JToken</returns>
        /// <exception cref="JsonReaderException">Thrown if the version is invalid</exception>
        public static Location FromJson(this JToken jToken)
        {

            // A negative version is rejected; a missing Version key reads as null, which
            // Value<int> cannot convert, so it throws rather than reaching the else branch.
            if (jToken.Value<int>(versionJsonKey) >= 0)
            {
                // Missing coordinate keys throw for the same reason, since double is not nullable.
                var latValue = jToken.Value<double>("Latitude");
                var LonValue = jToken.Value<double>("Longitude");
                Location newLocation = new Location(latValue, LonValue);
                return newLocation;
            }
            else
            {
                throw new JsonReaderException(@"Location format error");
            }


        }
    }
}
