using System;
using System.Globalization;
using FSharp.Data.Runtime;
using FSharp.Data.Runtime.BaseTypes;
using Microsoft.FSharp.Core;

namespace Torvavel.WeldOS.Devices
{
    /// <summary>
    /// A software on a board: its name and version text. Ordered by name, then version (ordinal).
    /// </summary>
    [Serializable]
    public class Software : IComparable<Software>, IComparable
    {
        public string Name { get; }
        public string Version { get; }

        public Software(string name, string version)
        {
            Name = name;
            Version = version;
        }

        public int CompareTo(Software other)
        {
            if (other == null)
            {
                return 1;
            }
            int result = string.CompareOrdinal(Name, other.Name);
            return result != 0 ? result : string.CompareOrdinal(Version, other.Version);
        }

        public int CompareTo(object obj) => CompareTo(obj as Software);
        public override bool Equals(object obj) => obj is Software other && Name == other.Name && Version == other.Version;
        public override int GetHashCode() => (Name ?? "").GetHashCode() ^ (Version ?? "").GetHashCode();
    }

    /// <summary>
    /// A licence (function package) of a device: the licence id (the element's text) and its
    /// display name (the id attribute).
    /// </summary>
    [Serializable]
    public class FunctionPackage : IComparable<FunctionPackage>, IComparable
    {
        public string Id { get; }
        public string Name { get; }

        public FunctionPackage(string id, string name)
        {
            Id = id;
            Name = name;
        }

        public int CompareTo(FunctionPackage other)
        {
            if (other == null)
            {
                return 1;
            }
            int result = string.CompareOrdinal(Id, other.Id);
            return result != 0 ? result : string.CompareOrdinal(Name, other.Name);
        }

        public int CompareTo(object obj) => CompareTo(obj as FunctionPackage);
        public override bool Equals(object obj) => obj is FunctionPackage other && Id == other.Id && Name == other.Name;
        public override int GetHashCode() => (Id ?? "").GetHashCode() ^ (Name ?? "").GetHashCode();
    }

    public static partial class Xml
    {
        /// <summary>
        /// The production date as written (invariant culture); DateTime.MinValue when the element
        /// is absent or empty.
        /// </summary>
        internal static DateTime getProductionDate(FSharpOption<XmlElement> productionDate)
        {
            FSharpOption<string> text = productionDate == null ? null : XmlRuntime.TryGetValue(productionDate.Value);
            return text == null || string.IsNullOrWhiteSpace(text.Value)
                ? DateTime.MinValue
                : DateTime.Parse(text.Value, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal);
        }

        /// <summary>
        /// One lic element: the text is the licence id, the id attribute its display name.
        /// </summary>
        internal static FunctionPackage ParseLicense(XmlElement lic)
        {
            return new FunctionPackage(Operators.DefaultArg(XmlRuntime.TryGetValue(lic), ""), Operators.DefaultArg(XmlRuntime.TryGetAttribute(lic, "id"), ""));
        }
    }
}
