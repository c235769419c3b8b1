using System.Globalization;
using System.Resources;

namespace Torvavel.MCUConnect.Resources {
    /// <summary>Strings of the machine selection, from MachineSelectResources.resx.</summary>
    public class MachineSelectResources {
        static ResourceManager resourceManager;

        public static ResourceManager ResourceManager {
            get {
                if (resourceManager == null) {
                    resourceManager = new ResourceManager("Torvavel.MCUConnect.Resources.MachineSelectResources", typeof(MachineSelectResources).Assembly);
                }
                return resourceManager;
            }
        }

        public static CultureInfo Culture { get; set; }

        public static string BTPermissionNeeded => ResourceManager.GetString("BTPermissionNeeded", Culture);

        public static string StatusConnected => ResourceManager.GetString("StatusConnected", Culture);

        public static string StatusNotConnected => ResourceManager.GetString("StatusNotConnected", Culture);

        public static string StatusNotPaired => ResourceManager.GetString("StatusNotPaired", Culture);

        public static string SelectMachineTitle => ResourceManager.GetString("SelectMachineTitle", Culture);

        public static string Searching => ResourceManager.GetString("Searching", Culture);

        public static string NoAddress => ResourceManager.GetString("NoAddress", Culture);

        public static string Username => ResourceManager.GetString("Username", Culture);

        public static string Password => ResourceManager.GetString("Password", Culture);

        public static string Ok => ResourceManager.GetString("Ok", Culture);

        public static string RememberCredentials => ResourceManager.GetString("RememberCredentials", Culture);

        public static string SearchOptionsTitle => ResourceManager.GetString("SearchOptionsTitle", Culture);

        public static string SearchAddressesHint => ResourceManager.GetString("SearchAddressesHint", Culture);
    }
}
