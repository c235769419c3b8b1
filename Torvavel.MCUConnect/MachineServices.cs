using System;

namespace Torvavel.MCUConnect {
    /// <summary>The ways the app can reach a machine.</summary>
    [Flags]
    public enum MachineServices {
        None = 0,
        /// <summary>The machine's web server over the network (device version, files, pairing state).</summary>
        Wifi = 1,
        /// <summary>The machine answered a Bluetooth scan.</summary>
        Bluetooth = 2,
        /// <summary>The machine's control unit takes the mobile-device link (TelmeRix) over the network.</summary>
        Torvavel4Fd = 4,
        All = Wifi | Bluetooth | Torvavel4Fd
    }
}
