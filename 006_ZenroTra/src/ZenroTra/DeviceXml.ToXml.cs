namespace ZenroTra {
    using System;
    using System.Xml.Linq;

    public static partial class DeviceXml {
        /// <summary>
        /// One device element with the four attributes parseDevices reads.
        /// </summary>
        public static XElement toXml(TelmeRixDevice device) {
            return new XElement(XName.Get("device"),
                new XAttribute("cID", device.ClientIdValue),
                new XAttribute("dID", device.DeviceIdValue),
                new XAttribute("vID", device.VendorIdValue),
                new XAttribute("IPv4", device.IpAddressValue));
        }
    }
}

namespace CommandHandlers {
    using System;
    using ZenroTra;

    internal static class ResponseConverter {
        /// <summary>
        /// The value of a get reply; any other reply fails.
        /// </summary>
        internal static float GetFloatValue(TelmeRixReponse response) {
            if (response is TelmeRixReponse.GetTagResult result) {
                return result.value;
            }
            throw new Exception("Expected a get result but got " + response);
        }
    }
}
