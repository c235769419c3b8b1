using System.Net;

namespace Torvavel.MCUConnect {
    /// <summary>What a machine tells about itself when a scan finds it.</summary>
    public class MachineConnectionParameterset {
        public string BluetoothID { get; set; }
        public string Name { get; set; }
        public IPAddress[] Addresses { get; set; }
        public string SerialNumber { get; set; }
        public string PlatformVersion { get; set; }
        /// <summary>The UUID of the service the phone hosts for a Bluetooth connection to this machine.</summary>
        public string ConnectionServiceID { get; set; }
    }
}
