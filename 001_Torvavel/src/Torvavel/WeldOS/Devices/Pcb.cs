/*
 * Defines an immutable, serializable Pcb record of hardware identity strings, a build date and a
 * software array. Its ordering comes from DeviceOrdering.ComparePcb.
 */
using System;

namespace Torvavel.WeldOS.Devices
{
    [Serializable]
    public class Pcb: IComparable<Pcb>
    {
        public Software[] Softwares { get;  }

        public Pcb( string hardwareName, string serialNumber, string hardwareVersion, DateTime buildDate,
            Software[] softwares )
        {
            HardwareName = hardwareName;
            SerialNumber = serialNumber;
            HardwareVersion = hardwareVersion;
            BuildDate = buildDate;
            Softwares = softwares;
        }

        public string HardwareName { get;  }
        public string SerialNumber { get; }
        public string HardwareVersion { get;  }
        public DateTime BuildDate { get; }

        /// <summary>
        /// Any Pcb sorts after null; otherwise HardwareName, SerialNumber, HardwareVersion,
        /// BuildDate, then Softwares are compared, and the first difference decides.
        /// </summary>
        public int CompareTo(Pcb other)
        {
            if (other == null)
            {
                return 1;
            }
            return Comparers.DeviceOrdering.ComparePcb(this, other);
        }
    }
}
