/*
 * Defines the certificate parameter record and turns it, together with four key values, into a
 * signeddata XML element. generateSigneddata collects every element yielded by
 * SignedDataElements.Create and places them, in order, under a single version element inside
 * signeddata. CertificateParameters holds six fields, each set once by its constructor. Its
 * equality, hashing and ordering all use the same fields: name, vendor name, vendor id, device id,
 * unique id and timeout. The typed and untyped comparison entry points compare those fields in the
 * same order and both hand the later fields to CompareRemainingFields.
 */
namespace TelmeRix.Security.Certificates
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using Microsoft.FSharp.Core;
    using Microsoft.FSharp.Collections;
    using System.Xml;
    using System.Xml.Linq;
    
    public static class Xml
    {
        public static XElement generateSigneddata<a, b, c, d>(CertificateParameters certParams, a deviceCurve, b devicePublic, c caCurve, d caPublic)
        {
            // Enumerating the lazy sequence here builds every child element at once. The list is
            // then copied to an array so XElement adds each item as separate content.
            var items = SeqModule.ToList(SignedDataElements.Create(certParams, deviceCurve, devicePublic, caCurve, caPublic));
            return new XElement(XName.Get("signeddata"), new object[]
            {
              new XElement(XName.Get("version"), ListModule.ToArray<object>(items))
            });
        }

    }

    /// <summary>
    /// The fields are internal so that SignedDataElements can read them directly. The constructor
    /// and Create do no validation, so null strings and a null timeout are stored as given.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class CertificateParameters : IEquatable<CertificateParameters>, IStructuralEquatable, IComparable<CertificateParameters>, IComparable, IStructuralComparable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] internal string name;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] internal string vendorName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] internal int vendorId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] internal int deviceId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] internal string uniqueId;
        /// <summary>
        /// A null value is the F# None, meaning no timeout; Create stores null when the argument is
        /// omitted.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] internal FSharpOption<int> timeout;
        
        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public string Name { get { return this.name; } }
        
        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public string VendorName { get { return this.vendorName; } }
        
        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public int VendorId { get { return this.vendorId; } }
        
        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public int DeviceId { get { return this.deviceId; } }
        
        [CompilationMapping(SourceConstructFlags.Field, 4)]
        public string UniqueId { get { return this.uniqueId; } }
        
        [CompilationMapping(SourceConstructFlags.Field, 5)]
        public FSharpOption<int> Timeout { get { return this.timeout; } }

        public CertificateParameters(string name, string vendorName, int vendorId, int deviceId, string uniqueId, FSharpOption<int> timeout)
        {
            this.name = name;
            this.vendorName = vendorName;
            this.vendorId = vendorId;
            this.deviceId = deviceId;
            this.uniqueId = uniqueId;
            this.timeout = timeout;
        }

        /// <summary>
        /// Uses F# structured formatting with %+A, which prints the record with its field names.
        /// </summary>
        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<CertificateParameters, string>>(new PrintfFormat<FSharpFunc<CertificateParameters, string>, Unit, string, string, CertificateParameters>("%+A")).Invoke(this);
        }

        /// <summary>
        /// Orders by name, then vendor name, both compared by ordinal character codes, then by the
        /// remaining fields. A null instance sorts before any non-null one, and two nulls compare
        /// equal. For example, "Alpha" and "alpha" differ at the first character, and 'A' (65) is
        /// below 'a' (97), so "Alpha" sorts first whatever the other fields hold.
        /// </summary>
        public int CompareTo(CertificateParameters obj)
        {
            if ((object)this != null)
            {
                if ((object)obj != null)
                {
                    int num2;
                    IComparer genericComparer2 = LanguagePrimitives.GenericComparer;
                    num2 = string.CompareOrdinal(this.name, obj.name);
                    if (num2 < 0)
                    {
                        return num2;
                    }
                    if (num2 > 0)
                    {
                        return num2;
                    }
                    // This comparer is passed to CompareRemainingFields, where only the timeout
                    // comparison uses it.
                    genericComparer2 = LanguagePrimitives.GenericComparer;
                    int num3 = string.CompareOrdinal(this.vendorName, obj.vendorName);
                    if (num3 < 0)
                    {
                        return num3;
                    }
                    else
                    {
                        // A positive vendor-name result is passed along rather than returned here,
                        // and CompareRemainingFields returns it before checking any further
                        // fields.
                        return this.CompareRemainingFields(obj, genericComparer2, num3);
                    }
                }
                return 1;
            }
            if ((object)obj != null)
            {
                return -1;
            }
            return 0;
        }

        public int CompareTo(object obj)
        {
            // Any argument that is neither null nor a CertificateParameters makes the cast throw
            // InvalidCastException.
            return this.CompareTo((CertificateParameters)obj);
        }

        /// <summary>
        /// Same field order as the typed CompareTo, except that the timeout is compared with the
        /// comparer the caller supplies.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            CertificateParameters certificateParameters = (CertificateParameters)obj;
            if ((object)this != null)
            {
                if ((CertificateParameters)obj != null)
                {
                    int num2;
                    num2 = string.CompareOrdinal(this.name, certificateParameters.name);
                    if (num2 < 0)
                    {
                        return num2;
                    }
                    if (num2 > 0)
                    {
                        return num2;
                    }
                    int num3 = string.CompareOrdinal(this.vendorName, certificateParameters.vendorName);
                    if (num3 < 0)
                    {
                        return num3;
                    }
                    else
                    {
                        return this.CompareRemainingFields(certificateParameters, comp, num3);
                    }
                }
                return 1;
            }
            if ((CertificateParameters)obj != null)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Continues the ordering after name and vendor name: vendor id, device id, unique id by
        /// ordinal comparison, then timeout. previous holds the vendor-name result, which is never
        /// negative here, so zero means the vendor names tied. For example, equal names with vendor
        /// ids 7 and 9 give -1 without looking at the device id.
        /// </summary>
        private int CompareRemainingFields(CertificateParameters obj, IComparer comp, int previous)
        {
            if (previous > 0)
            {
                return previous;
            }
            int num = this.vendorId < obj.vendorId ? -1 : (this.vendorId > obj.vendorId ? 1 : 0);
            if (num != 0)
            {
                return num;
            }
            num = this.deviceId < obj.deviceId ? -1 : (this.deviceId > obj.deviceId ? 1 : 0);
            if (num != 0)
            {
                return num;
            }
            num = string.CompareOrdinal(this.uniqueId, obj.uniqueId);
            if (num != 0)
            {
                return num;
            }
            // The option comparison is delegated to F# generic comparison with the given comparer,
            // so a None timeout is ordered by that library.
            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comp, this.timeout, obj.timeout);
        }

        /// <summary>
        /// Folds the fields into one hash in reverse declaration order, timeout first and name
        /// last. Each step adds a fixed constant, the field's hash and the running value shifted
        /// left by 6 and right by 2. On the first step the running value is 0, so the shift terms
        /// vanish and the result is the constant plus the timeout hash. Null strings count as 0.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if ((object)this != null)
            {
                int num = 0;
                num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<int>>(comp, this.timeout) + ((num << 6) + (num >> 2)));
                num = -1640531527 + ((this.uniqueId != null ? this.uniqueId.GetHashCode() : 0) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (this.deviceId + ((num << 6) + (num >> 2)));
                num = -1640531527 + (this.vendorId + ((num << 6) + (num >> 2)));
                num = -1640531527 + ((this.vendorName != null ? this.vendorName.GetHashCode() : 0) + ((num << 6) + (num >> 2)));
                return -1640531527 + ((this.name != null ? this.name.GetHashCode() : 0) + ((num << 6) + (num >> 2)));
            }
            return 0;
        }

        public sealed override int GetHashCode()
        {
            return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Matches Equals(CertificateParameters) field for field, except that the timeout is
        /// compared with the supplied comparer. An object of another type gives false.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
            if ((object)this != null)
            {
                CertificateParameters certificateParameters = obj as CertificateParameters;
                if (certificateParameters != null)
                {
                    if (string.Equals(this.name, certificateParameters.name))
                    {
                        if (string.Equals(this.vendorName, certificateParameters.vendorName))
                        {
                            if (((this.vendorId == certificateParameters.vendorId ? (this.deviceId == certificateParameters.deviceId ? true : false) : false) != false ? string.Equals(this.uniqueId, certificateParameters.uniqueId) : false) != false)
                            {
                                return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comp, this.timeout, certificateParameters.timeout);
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            return (object)obj == null;
        }

        public static CertificateParameters Create(string name, string vendorName, int vendorId, int deviceId, string uniqueId, [OptionalArgument] FSharpOption<int> timeout = null)
        {
            return new CertificateParameters(name, vendorName, vendorId, deviceId, uniqueId, timeout);
        }

        /// <summary>
        /// Strings are compared with string.Equals, which is ordinal and case-sensitive and so
        /// agrees with the ordinal ordering in CompareTo. A null argument gives false unless this
        /// is null as well.
        /// </summary>
        public bool Equals(CertificateParameters obj)
        {
            if ((object)this != null)
            {
                if ((object)obj != null)
                {
                    if (string.Equals(this.name, obj.name))
                    {
                        if (string.Equals(this.vendorName, obj.vendorName))
                        {
                            if (((this.vendorId == obj.vendorId ? (this.deviceId == obj.deviceId ? true : false) : false) != false ? string.Equals(this.uniqueId, obj.uniqueId) : false) != false)
                            {
                                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<int>>(this.timeout, obj.timeout);
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            return (object)obj == null;
        }

        /// <summary>
        /// Returns false for null or any other type, then defers to the typed Equals.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            CertificateParameters certificateParameters = obj as CertificateParameters;
            if (certificateParameters != null)
            {
                return this.Equals(certificateParameters);
            }
            return false;
        }
    }
}
