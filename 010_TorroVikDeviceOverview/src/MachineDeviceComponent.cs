namespace TorroVik.DeviceOverview
{
    /// <summary>
    /// Device component wrapper
    /// </summary>
    public class MachineDeviceComponent
    {
        /// <summary>
        /// Name of this devoce component
        /// </summary>
        public readonly string Name;

        /// <summary>
        /// Pcbs of this device
        /// </summary>
        public readonly Pcb[] Pcbs;

        /// <summary>
        /// Devices of this device
        /// </summary>
        public readonly MachineDeviceComponent[] Devices;

        /// <summary>
        /// Initializes a new instance of the <see cref="MachineDeviceComponent"/> class.
        /// </summary>
        /// <param name="name">Name of this devoce component</param>
        /// <param name="pcbs">Pcbs of this device</param>
        /// <param name="devices">Devices of this device</param>
        public MachineDeviceComponent(string name, Pcb[] pcbs, MachineDeviceComponent[] devices)
        {
            Name = name;
            // Null arrays become empty ones, so callers can always iterate Pcbs and Devices
            // without null checks.
            Pcbs = pcbs is null ? new Pcb[0] : pcbs;
            // Devices nests further components, giving a tree of arbitrary depth.
            Devices = devices is null ? new MachineDeviceComponent[0] : devices;
        }

        /// <summary>
        /// PCB wrapper
        /// </summary>
        public class Pcb
        {
            /// <summary>
            /// Name of this PCB
            /// </summary>
            public readonly string Name;

            /// <summary>
            /// Versions of this PCB
            /// </summary>
            public readonly Version[] Versions;

            /// <summary>
            /// Initializes a new instance of the <see cref="Pcb"/> class.
            /// </summary>
            /// <param name="name">Name of this PCB</param>
            /// <param name="versions">Versions of this PCB</param>
            public Pcb(string name, Version[] versions)
            {
                Name = name;
                // Null versions become an empty array so a board without version data still
                // enumerates.
                Versions = versions is null ? new Version[0] : versions;
            }
        }

        /// <summary>
        /// Version wrapper
        /// </summary>
        public class Version
        {
            /// <summary>
            /// Name of this version
            /// </summary>
            public readonly string Name;

            /// <summary>
            /// Value of this Version
            /// </summary>
            public readonly string Value;

            /// <summary>
            /// Initializes a new instance of the <see cref="Version"/> class.
            /// </summary>
            /// <param name="name">Name of this version</param>
            /// <param name="value">Value of this Version</param>
            public Version(string name, string value)
            {
                Name = name;
                Value = value;
            }
        }
    }
}
