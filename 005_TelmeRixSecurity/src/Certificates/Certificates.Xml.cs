/*
 * Builds the child elements of a certificate's signed data as a lazy sequence, in a fixed order:
 * name, vendor name, an optional timeout, an id group and a group of four public-key values.
 * Nothing is built until the caller enumerates the sequence.
 */
namespace TelmeRix.Security.Certificates
{
    using System.Collections.Generic;
    using System.Xml.Linq;

    internal static class SignedDataElements
    {
        internal static IEnumerable<object> Create<a, b, c, d>(CertificateParameters certParams, a deviceCurve, b devicePublic, c caCurve, d caPublic)
        {
            yield return new XElement(XName.Get("name"), certParams.name);
            yield return new XElement(XName.Get("vendorname"), certParams.vendorName);
            if (certParams.timeout != null)
            {
                yield return new XElement(XName.Get("timeout"), certParams.timeout.Value);
            }
            // The unique id always comes out exactly 20 characters long. A shorter id is
            // left-padded with spaces, so "ABC" becomes 17 spaces followed by "ABC", and a longer
            // id keeps only its first 20 characters.
            yield return new XElement(XName.Get("id"), new object[]
            {
                new XElement(XName.Get("vendorid"), certParams.vendorId),
                new XElement(XName.Get("deviceid"), certParams.deviceId),
                new XElement(XName.Get("uniqueid"), certParams.uniqueId.PadLeft(20).Substring(0, 20))
            });
            yield return new XElement(XName.Get("publickeys"), new object[]
            {
                new XElement(XName.Get("device_curve"), (object)deviceCurve),
                new XElement(XName.Get("device_public"), (object)devicePublic),
                new XElement(XName.Get("ca_curve"), (object)caCurve),
                new XElement(XName.Get("ca_public"), (object)caPublic)
            });
        }
    }
}
