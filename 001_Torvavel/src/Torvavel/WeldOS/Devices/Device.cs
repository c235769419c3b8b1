/*
 * Defines an immutable, serializable device record whose constructor fills fourteen get-only
 * properties, including arrays of Pcbs, sub-devices and function packages. CompareTo hands
 * ordering over to DeviceOrdering.CompareDeviceFull.
 */
using System;

namespace Torvavel.WeldOS.Devices
{
    [Serializable]
    public class Device: IComparable<Device>
    {
        /// <summary>
        /// The arrays are stored by reference as passed, so later changes to the caller's array
        /// show through these properties and in comparisons and hashes.
        /// </summary>
        public Pcb[] Pcbs { get; }

        public Device[] SubDevices { get; }
        public FunctionPackage[] FunctionPackages { get; }
        public string Description { get; }
        public string Vendor { get; }
        public string HardwareName { get; }
        public string SerialNumber { get; }
        public string HardwareVersion { get; }
        public string ModelName { get; }
        public string DisplayName { get; }
        public DateTime BuildDate { get; }
        public string PartNo { get; }
        public string DeviceType { get; }
        public string DeviceId { get; }

        /// <summary>
        /// The parameters come in a different order than the properties are declared. New calls
        /// this by position, so its second argument becomes SerialNumber and its last becomes
        /// DeviceId.
        /// </summary>
        public Device(string hardwareName, string serialNumber, string hardwareVersion, DateTime buildDate, string partNo,
            Pcb[] pcbs, Device[] subDevices, FunctionPackage[] functionPackages, string description, string vendor,
            string modelName, string displayName, string deviceType, string deviceId)
        {
            HardwareName = hardwareName;
            SerialNumber = serialNumber;
            HardwareVersion = hardwareVersion;
            BuildDate = buildDate;
            PartNo = partNo;
            Pcbs = pcbs;
            SubDevices = subDevices;
            FunctionPackages = functionPackages;
            Description = description;
            Vendor = vendor;
            ModelName = modelName;
            DisplayName = displayName;
            DeviceType = deviceType;
            DeviceId = deviceId;
        }

        /// <summary>
        /// Creates a device from the fields of the device XML, in the constructor's order.
        /// </summary>
        public static Device New(string name, string torvavelNumber, string serialNumber, DateTime productionDate, string type,
            Pcb[] pcbs, Device[] subcomponents, FunctionPackage[] licenses, string image, string locName,
            string plant, string hall, string cell, string userItem) =>
            new Device(name, torvavelNumber, serialNumber, productionDate, type, pcbs, subcomponents, licenses, image, locName, plant, hall, cell, userItem);

        /// <summary>
        /// Any device sorts after null. Otherwise HardwareName, SerialNumber, HardwareVersion,
        /// BuildDate and PartNo are compared, then the arrays, Description and the vendor, model,
        /// display, type and id strings, and the first difference decides.
        /// </summary>
        public int CompareTo(Device other)
        {
            if (other == null)
            {
                return 1;
            }
            return Comparers.DeviceOrdering.CompareDeviceFull(this, other);
        }
    }
}
