// Stand-in for the Firebase Analytics SDK, which is not rebuilt: every logged event is kept in
// memory, in order, and written to the debug output.
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace TorroVik.Utils.Firebase
{
    public static class AnalyticsRecorder
    {
        private static readonly List<KeyValuePair<string, IReadOnlyDictionary<string, string>>> events =
            new List<KeyValuePair<string, IReadOnlyDictionary<string, string>>>();

        /// <summary>
        /// The events logged so far: name and parameters.
        /// </summary>
        public static IReadOnlyList<KeyValuePair<string, IReadOnlyDictionary<string, string>>> Events
        {
            get { lock (events) { return events.ToList(); } }
        }

        internal static void Record(string name, IReadOnlyDictionary<string, string> parameters)
        {
            lock (events)
            {
                events.Add(new KeyValuePair<string, IReadOnlyDictionary<string, string>>(name, parameters));
            }
            Debug.WriteLine("Analytics event: " + name);
        }
    }
}
