/*
 * Turns an inventory XML string into an array of Device records by walking the top-level device
 * elements and recursing through nested devices, boards, software entries and license lists.
 * getAllDevices parses the text once and passes each device element to ParseDevice. ParseDevice
 * calls ParsePcb for each pcb element, ParsePcb calls ParseSoftware for each sw element, and
 * license entries go to ParseLicense. Many optional children fall back to defaults such as empty
 * strings. ReadText and the board article number, by contrast, demand a value and throw when it is
 * missing.
 */
namespace Torvavel.WeldOS.Devices
{
    using System;
    using FSharp.Data.Runtime;
    using FSharp.Data.Runtime.BaseTypes;
    using Microsoft.FSharp.Core;
    using System.IO;

    public static partial class Xml
    {
        /// <summary>
        /// Builds one Device from its element's children and hands the values to Device.New. A
        /// missing type becomes "unknown type" rather than an empty string, unlike the other text
        /// fields.
        /// </summary>
        internal static Device ParseDevice(XmlElement device)
        {
            string name = Operators.DefaultArg(XmlRuntime.ConvertOptional<string>(device, "name", t => ReadText(XmlRuntime.TryGetValue(t))), "");
            string torvavelNumber = Operators.DefaultArg(XmlRuntime.ConvertOptional<string>(device, "torvavelnumber", t => ReadText(XmlRuntime.TryGetValue(t))), "");
            string serilNumber = Operators.DefaultArg(XmlRuntime.ConvertOptional<string>(device, "serialnumber", t => ReadText(XmlRuntime.TryGetValue(t))), "");
            var device5 = XmlRuntime.ConvertOptional<XmlElement>(device, "productiondate", t => t);
            var productionDate = getProductionDate(device5);
            string type = Operators.DefaultArg(XmlRuntime.ConvertOptional<string>(device, "type", t => ReadText(XmlRuntime.TryGetValue(t))), "unknown type");
            Pcb[] pcbs = Array.ConvertAll(XmlRuntime.ConvertArray<XmlElement>(device, "pcb", t => t), ParsePcb);
            var device8 = XmlRuntime.ConvertOptional<XmlElement>(device, "licenses", t => t);
            // With no licenses element the device gets an empty array; otherwise every lic child
            // under it is parsed.
            FunctionPackage[] licenses = device8 == null ? new FunctionPackage[0] : Array.ConvertAll(XmlRuntime.ConvertArray<XmlElement>(device8.Value, "lic", t => t), ParseLicense);
            // Nested device elements recurse back into this method, so the depth of the result
            // follows the XML nesting.
            Device[] subcomponents = Array.ConvertAll(XmlRuntime.ConvertArray<XmlElement>(device, "device", t => t), ParseDevice);
            string image = Operators.DefaultArg(XmlRuntime.ConvertOptional<string>(device, "pict", t => ReadText(XmlRuntime.TryGetValue(t))), "");
            var device10 = XmlRuntime.ConvertOptional<XmlElement>(device, "location", t => t);
            Tuple<string, string, string, string, string> tuple2;
            // Inside a present location element, all five children are read through ReadText,
            // which requires a value. A location lacking, say, hall throws instead of defaulting.
            // Only a wholly absent location yields five empty strings.
            if (device10 != null)
            {
                var device11 = device10.Value;
                var device12 = XmlRuntime.TryGetValue(XmlRuntime.GetChild(device11, "name"));
                string name2 = ReadText(device12);
                var device13 = XmlRuntime.TryGetValue(XmlRuntime.GetChild(device11, "plant"));
                string plant = ReadText(device13);
                var device14 = XmlRuntime.TryGetValue(XmlRuntime.GetChild(device11, "hall"));
                string hall = ReadText(device14);
                var device15 = XmlRuntime.TryGetValue(XmlRuntime.GetChild(device11, "cell"));
                string cell = ReadText(device15);
                var device16 = XmlRuntime.TryGetValue(XmlRuntime.GetChild(device11, "useritem1"));
                string userItem = ReadText(device16);
                tuple2 = new Tuple<string, string, string, string, string>(name2, plant, hall, cell, userItem);
            }
            else
            {
                tuple2 = new Tuple<string, string, string, string, string>("", "", "", "", "");
            }

            // The tuple is unpacked into the argument order Device.New expects: name, plant, hall,
            // cell, then the user item.
            string userItem2 = tuple2.Item5;
            string cell2 = tuple2.Item4;
            string name3 = tuple2.Item1;
            string hall2 = tuple2.Item3;
            string plant2 = tuple2.Item2;
            return Device.New(name, torvavelNumber, serilNumber, productionDate, type, pcbs, subcomponents, licenses, image, name3, plant2, hall2, cell2, userItem2);
        }

        /// <summary>
        /// Reads a board's required name through ReadText, resolves its article number, and parses
        /// every sw child into Software.
        /// </summary>
        internal static Pcb ParsePcb(XmlElement pcb)
        {
            var device = XmlRuntime.TryGetValue(XmlRuntime.GetChild(pcb, "name"));
            string name = ReadText(device);
            var device2 = XmlRuntime.ConvertOptional<string>(pcb, "torvavelnumber", t => ReadText(XmlRuntime.TryGetValue(t)));
            string articleNumber;
            // torvavelnumber wins over ordernumber when both are present; ordernumber is only a
            // fallback.
            if (device2 == null)
            {
                var device3 = XmlRuntime.ConvertOptional<string>(pcb, "ordernumber", t => ReadText(XmlRuntime.TryGetValue(t)));
                if (device3 == null)
                {
                    // A board must name an article number; without torvavelnumber or ordernumber
                    // the whole inventory parse fails here, not just this board.
                    throw new Exception("No ArticleNumber found!");
                }

                articleNumber = device3.Value;
            }
            else
            {
                articleNumber = device2.Value;
            }

            string serilNumber = Operators.DefaultArg(XmlRuntime.ConvertOptional<string>(pcb, "serialnumber", t => ReadText(XmlRuntime.TryGetValue(t))), "");
            var device5 = XmlRuntime.ConvertOptional<XmlElement>(pcb, "productiondate", t => t);
            var productionDate = getProductionDate(device5);
            Software[] software = Array.ConvertAll(XmlRuntime.ConvertArray<XmlElement>(pcb, "sw", t => t), ParseSoftware);
            return new Pcb(name, articleNumber, serilNumber, productionDate, software);
        }

        /// <summary>
        /// Joins version with an optional build number. For example, version "2.1" with
        /// buildversion "7" gives "2.1.7", and without buildversion it gives "2.1". A missing
        /// version falls back to "", so buildversion "7" alone yields ".7".
        /// </summary>
        internal static Software ParseSoftware(XmlElement software)
        {
            var child = XmlRuntime.GetChild(software, "name");
            var device = XmlRuntime.TryGetValue(child);
            string name = ReadText(device);
            // Unlike name, version is not passed through ReadText, so its absence yields the empty
            // default instead of an error.
            string text = Operators.DefaultArg(TextRuntime.ConvertString(XmlRuntime.TryGetValue(XmlRuntime.GetChild(software, "version"))), "");
            var device2 = XmlRuntime.ConvertOptional<string>(software, "buildversion", t => ReadText(XmlRuntime.TryGetValue(t)));
            string text2;
            if (device2 == null)
            {
                text2 = "";
            }
            else
            {
                FSharpOption<string> fSharpOption = device2;
                string value = fSharpOption.Value;
                text2 = "." + value;
            }

            return new Software(name, text + text2);
        }

        /// <summary>
        /// Only the device elements directly under the root are taken here; deeper ones are reached
        /// through ParseDevice's recursion.
        /// </summary>
        public static Device[] getAllDevices(string xml)
        {
            var element = XmlElement.Create(new StringReader(xml));
            return Array.ConvertAll(XmlRuntime.ConvertArray<XmlElement>(element, "device", t => t), ParseDevice);
        }

        /// <summary>
        /// Converts the optional text and raises an error naming "Value" when it is absent, so
        /// every caller treats the field as mandatory.
        /// </summary>
        private static string ReadText(FSharpOption<string> value)
        {
            return TextRuntime.GetNonOptionalValue<string>("Value", TextRuntime.ConvertString(value), value);
        }
    }
}
