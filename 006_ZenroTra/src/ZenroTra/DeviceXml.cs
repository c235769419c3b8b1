/*
 * Converts between XML text and an array of devices. Parsing loads the text, selects each device
 * element under the devices root and turns each one into a device through DeviceNodeParser.
 * Serializing turns each device into an element and wraps all of them in a single devices root.
 */
namespace ZenroTra {
    using System;
    using System.Xml;
    using System.Xml.Linq;
    using Microsoft.FSharp.Collections;
    using Microsoft.FSharp.Core;

    [CompilationMapping(SourceConstructFlags.Module)]
    public static partial class DeviceXml {
        public static TelmeRixDevice[] parseDevices(string xml) {
            XmlDocument xmlDocument = new XmlDocument();
            // With no resolver, external resources referenced by the document, such as an external
            // DTD, are not fetched.
            xmlDocument.XmlResolver = null;
            xmlDocument.LoadXml(xml);
            FSharpFunc<XmlNode,TelmeRixDevice> f = new ZenroTra.DeviceXml.DeviceNodeParser();
            // Only device elements directly under a root named devices match; if none match, the
            // result is an empty array.
            XmlNodeList xmlNodeList = xmlDocument.SelectNodes("/devices/device");
            return SeqModule.ToArray(SeqModule.Map(f, SeqModule.Cast<XmlNode>((System.Collections.IEnumerable)xmlNodeList)));
        }

        public static string toXml(TelmeRixDevice[] devices) {
            if (devices == null) {
                throw new ArgumentNullException("array");
            }
            XElement[] array = new XElement[devices.Length];
            for (int i = 0; i < array.Length; i++) {
                array[i] = toXml(devices[i]);
            }
            XElement[] content = array;
            return new XElement(XName.Get("devices"), content).ToString();
        }

        [Serializable]
        internal sealed class DeviceNodeParser : FSharpFunc<XmlNode,TelmeRixDevice> {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal DeviceNodeParser() {
            }
            public override TelmeRixDevice Invoke(XmlNode deviceNode) {
                // A missing attribute gives a null node, so reading Value throws; a non-numeric id
                // makes ParseInt32 throw.
                string value = deviceNode.Attributes["cID"].Value;
                string value2 = deviceNode.Attributes["dID"].Value;
                string value3 = deviceNode.Attributes["vID"].Value;
                string value4 = deviceNode.Attributes["IPv4"].Value;
                int cid = LanguagePrimitives.ParseInt32(value);
                // cID is parsed before this call, so a bad cID throws before dID is read. The
                // arguments are passed by position as dID, cID, IPv4 text unchanged, then vID.
                return new TelmeRixDevice(
                        LanguagePrimitives.ParseInt32(value2),
                        cid,
                        value4,
                        LanguagePrimitives.ParseInt32(value3));
            }
        }
    }
}
