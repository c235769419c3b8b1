using System;

namespace Torvavel.MCUConnect {
    /// <summary>
    /// The GATT services and characteristics a machine and the phone share, and the names the phone
    /// advertises under (BLE allows short names only: at most 29 characters).
    /// </summary>
    public static class BTConst {
        public static class DeviceID {
            public static readonly Guid Service = new Guid("5e7a1000-1f3c-4d2b-9a61-0c8d2e4b7f10");

            public static class Characteristics {
                public static readonly Guid Name = new Guid("5e7a1001-1f3c-4d2b-9a61-0c8d2e4b7f10");
                public static readonly Guid Address = new Guid("5e7a1002-1f3c-4d2b-9a61-0c8d2e4b7f10");
                public static readonly Guid Serial = new Guid("5e7a1003-1f3c-4d2b-9a61-0c8d2e4b7f10");
                public static readonly Guid PlatformVersion = new Guid("5e7a1004-1f3c-4d2b-9a61-0c8d2e4b7f10");
                public static readonly Guid ConnectionServiceID = new Guid("5e7a1005-1f3c-4d2b-9a61-0c8d2e4b7f10");
            }
        }

        public static class Connection {
            public static class Characteristics {
                public static readonly Guid ClientRead = new Guid("5e7a2001-1f3c-4d2b-9a61-0c8d2e4b7f10");
                public static readonly Guid ClientWrite = new Guid("5e7a2002-1f3c-4d2b-9a61-0c8d2e4b7f10");
            }
        }

        public static class Pair {
            public static readonly Guid Service = new Guid("5e7a3000-1f3c-4d2b-9a61-0c8d2e4b7f10");

            public static class Characteristics {
                public static readonly Guid PairingCode = new Guid("5e7a3001-1f3c-4d2b-9a61-0c8d2e4b7f10");
            }
        }

        public static string DeviceInfoServiceName(ushort scanId) {
            return "MCU-S" + scanId.ToString("X4");
        }

        public static string PairingCodeServiceName(ushort scanId) {
            return "MCU-P" + scanId.ToString("X4");
        }

        /// <summary>From the connection service's 16 UUID bytes, most significant first; the first 8 name it.</summary>
        public static string NetworkServiceName(byte[] uuidBytes) {
            return "MCU-C" + BitConverter.ToString(uuidBytes, 0, 8).Replace("-", "");
        }
    }
}
