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
    }
}
