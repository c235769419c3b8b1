/*
 * Gives each app event a fixed snake_case name and passes it, with any parameters, to
 * AnalyticsRecorder. The events are grouped in nested classes by screen. Events without parameters
 * share one empty dictionary, so the recorder is never handed null parameters from here.
 */
using System.Collections.Generic;

namespace TorroVik.Utils.Firebase
{
    /// <summary>
    /// The app's analytics events, one method each; the event goes to the analytics service.
    /// </summary>
    public static class FirebaseAnalytics
    {
        /// <summary>
        /// This dictionary is shared by every parameterless event and is never written to in this
        /// class, so each of those recorded entries stays empty.
        /// </summary>
        private static readonly IReadOnlyDictionary<string, string> noParameters = new Dictionary<string, string>();

        /// <summary>
        /// A null parameter set becomes noParameters, so code reading the recorded events can
        /// enumerate the parameters without a null check.
        /// </summary>
        private static void Log(string name, IReadOnlyDictionary<string, string> parameters = null)
        {
            AnalyticsRecorder.Record(name, parameters ?? noParameters);
        }

        public static void LogStartScreen() { Log("start_screen"); }
        public static void LogConnected2SQ() { Log("connected_to_sq"); }
        public static void LogStartJobManager() { Log("start_jobmanager"); }

        public static class DeviceOverview
        {
            public static void LogStart() { Log("deviceoverview_start"); }
            public static void LogShowMachine() { Log("deviceoverview_show_machine"); }
            public static void LogSmartManagerPressed() { Log("deviceoverview_smartmanager_pressed"); }
            public static void LogPartIDPressed() { Log("deviceoverview_partid_pressed"); }
            public static void LogSetupArcSensorPressed() { Log("deviceoverview_arcsensor_pressed"); }
            public static void LogKeylessPressed() { Log("deviceoverview_keyless_pressed"); }
        }

        public static class KeylessEntry
        {
            public static void LogLogin() { Log("keyless_login"); }
            public static void LogLogout() { Log("keyless_logout"); }
        }

        public static class PartID
        {
            public static void LogStart() { Log("partid_start"); }
            public static void LogShowHint() { Log("partid_show_hint"); }
            public static void LogStartSplitSettings() { Log("partid_start_split_settings"); }
            public static void LogStartSplitSettingsHint() { Log("partid_start_split_settings_hint"); }

            /// <summary>
            /// Every button press is recorded under one event name, so the events differ only by
            /// their page and button parameters.
            /// </summary>
            public static void LogButtonPressed(string page, string button)
            {
                Log("partid_button_pressed", new Dictionary<string, string> { { "page", page }, { "button", button } });
            }

            /// <summary>
            /// Both values are stored as given, so a null name or id becomes a null dictionary
            /// value rather than a missing key.
            /// </summary>
            public static void LogConnectedTo(string machineName, string machineId)
            {
                Log("partid_connected_to", new Dictionary<string, string> { { "machine_name", machineName }, { "machine_id", machineId } });
            }
        }
    }
}
