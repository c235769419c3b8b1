/*
 * Defines the ordering, equality and hashing used for Device and Pcb. Each compare method walks a
 * fixed list of fields and returns the first nonzero result: strings use ordinal comparison, while
 * dates and arrays go through F# generic comparison with the given comparer. CompareDeviceFull is
 * the path reached from Device.CompareTo. It checks hardware identity and PartNo, then hands over
 * to the rest comparison, which ends with the fields of CompareDeviceInfoOrdinal. The hash folds
 * every Device field through Combine, while the two equality methods each check their own subset
 * of fields.
 */
using System;
using System.Collections;
using Torvavel.WeldOS.Devices;
using Microsoft.FSharp.Core;

namespace Comparers
{
    internal static class DeviceOrdering
    {
        /// <summary>
        /// Added on every Combine step, so a field hashing to 0 still changes the running hash; the
        /// first step from 0 with a null string yields exactly this value.
        /// </summary>
        private const int HashSeed = -1640531527;

        internal static int ComparePcb(Pcb @this, Pcb obj)
        {
            // Uses F#'s default generic comparer for the BuildDate and Softwares steps; the string
            // steps do not use a comparer at all.
            return ComparePcbWithComparer(LanguagePrimitives.GenericComparer, @this, obj);
        }

        internal static int ComparePcbWithComparer(IComparer comp, Pcb @this, Pcb objTemp)
        {
            // The order is HardwareName, SerialNumber, HardwareVersion, BuildDate, Softwares, and
            // the first nonzero result wins. CompareOrdinal compares UTF-16 code units, so "a"
            // sorts after "B" (97 > 66), and a null string sorts before any non-null one.
            int result = string.CompareOrdinal(@this.HardwareName, objTemp.HardwareName);
            if (result != 0) return result;
            result = string.CompareOrdinal(@this.SerialNumber, objTemp.SerialNumber);
            if (result != 0) return result;
            result = string.CompareOrdinal(@this.HardwareVersion, objTemp.HardwareVersion);
            if (result != 0) return result;
            result = LanguagePrimitives.GenericComparisonWithComparer(comp, @this.BuildDate, objTemp.BuildDate);
            if (result != 0) return result;
            return LanguagePrimitives.GenericComparisonWithComparer(comp, @this.Softwares, objTemp.Softwares);
        }

        internal static int CompareDeviceInfo(Device @this, Device obj)
        {
            // Takes no comparer because every step of the info comparison is an ordinal string
            // comparison.
            return CompareDeviceInfoOrdinal(@this, obj);
        }

        internal static int CompareDeviceRest(Device @this, Device obj, int n)
        {
            // n is a PartNo result computed by the caller; see CompareDeviceRestWithComparer for
            // how a positive value ends the comparison.
            return CompareDeviceRestWithComparer(LanguagePrimitives.GenericComparer, @this, obj, n);
        }

        internal static int CompareDeviceFull(Device @this, Device obj)
        {
            return CompareDeviceFullWithComparer(LanguagePrimitives.GenericComparer, @this, obj);
        }

        internal static int CompareDeviceInfoOrdinal(Device @this, Device objTemp)
        {
            // Compares Vendor, ModelName, DisplayName, DeviceType, then DeviceId, all ordinally;
            // two devices tie here only when all five strings are equal or both null.
            int result = string.CompareOrdinal(@this.Vendor, objTemp.Vendor);
            if (result != 0) return result;
            result = string.CompareOrdinal(@this.ModelName, objTemp.ModelName);
            if (result != 0) return result;
            result = string.CompareOrdinal(@this.DisplayName, objTemp.DisplayName);
            if (result != 0) return result;
            result = string.CompareOrdinal(@this.DeviceType, objTemp.DeviceType);
            if (result != 0) return result;
            return string.CompareOrdinal(@this.DeviceId, objTemp.DeviceId);
        }

        internal static int CompareDeviceRestWithComparer(IComparer comp, Device @this, Device objTemp, int n)
        {
            // A positive n is returned as is, so a PartNo that sorts later decides the order
            // without the remaining fields. Zero or a negative n falls through and the fields
            // below are compared.
            if (n > 0) return n;
            // After the arrays and Description, the tail ends with the info fields, so a full
            // comparison gives 0 only if every field checked in both stages matches.
            int result = LanguagePrimitives.GenericComparisonWithComparer(comp, @this.Pcbs, objTemp.Pcbs);
            if (result != 0) return result;
            result = LanguagePrimitives.GenericComparisonWithComparer(comp, @this.SubDevices, objTemp.SubDevices);
            if (result != 0) return result;
            result = LanguagePrimitives.GenericComparisonWithComparer(comp, @this.FunctionPackages, objTemp.FunctionPackages);
            if (result != 0) return result;
            result = string.CompareOrdinal(@this.Description, objTemp.Description);
            if (result != 0) return result;
            return CompareDeviceInfoOrdinal(@this, objTemp);
        }

        internal static int CompareDeviceFullWithComparer(IComparer comp, Device @this, Device objTemp)
        {
            int result = string.CompareOrdinal(@this.HardwareName, objTemp.HardwareName);
            if (result != 0) return result;
            result = string.CompareOrdinal(@this.SerialNumber, objTemp.SerialNumber);
            if (result != 0) return result;
            result = string.CompareOrdinal(@this.HardwareVersion, objTemp.HardwareVersion);
            if (result != 0) return result;
            result = LanguagePrimitives.GenericComparisonWithComparer(comp, @this.BuildDate, objTemp.BuildDate);
            if (result != 0) return result;
            result = string.CompareOrdinal(@this.PartNo, objTemp.PartNo);
            // A negative PartNo result returns here, and zero or positive goes on to the rest
            // comparison, which returns a positive value unchanged. For example, PartNo "A1" vs
            // "A2" returns negative here, "A2" vs "A1" returns positive from the next call, and
            // equal part numbers continue to Pcbs.
            if (result < 0) return result;
            return CompareDeviceRestWithComparer(comp, @this, objTemp, result);
        }

        internal static int GetDeviceHashCode(IEqualityComparer comp, Device @this)
        {
            // Fields are folded from DeviceId to HardwareName, the reverse of the full comparison
            // order, so changing that order changes every hash value. Strings use their own
            // GetHashCode with null as 0; only the arrays and BuildDate go through comp.
            int hash = 0;
            hash = Combine(hash, StringHash(@this.DeviceId));
            hash = Combine(hash, StringHash(@this.DeviceType));
            hash = Combine(hash, StringHash(@this.DisplayName));
            hash = Combine(hash, StringHash(@this.ModelName));
            hash = Combine(hash, StringHash(@this.Vendor));
            hash = Combine(hash, StringHash(@this.Description));
            hash = Combine(hash, LanguagePrimitives.GenericHashWithComparer(comp, @this.FunctionPackages));
            hash = Combine(hash, LanguagePrimitives.GenericHashWithComparer(comp, @this.SubDevices));
            hash = Combine(hash, LanguagePrimitives.GenericHashWithComparer(comp, @this.Pcbs));
            hash = Combine(hash, StringHash(@this.PartNo));
            hash = Combine(hash, LanguagePrimitives.GenericHashWithComparer(comp, @this.BuildDate));
            hash = Combine(hash, StringHash(@this.HardwareVersion));
            hash = Combine(hash, StringHash(@this.SerialNumber));
            hash = Combine(hash, StringHash(@this.HardwareName));
            return hash;
        }

        internal static bool EqualsDeviceWithComparer(Device @this, Device that, IEqualityComparer comp)
        {
            // Checks the three arrays through comp, then Description and the five info strings
            // with ordinal string equality. PartNo, HardwareName, SerialNumber, HardwareVersion
            // and BuildDate are not part of this test.
            return LanguagePrimitives.GenericEqualityWithComparer(comp, @this.Pcbs, that.Pcbs)
                && LanguagePrimitives.GenericEqualityWithComparer(comp, @this.SubDevices, that.SubDevices)
                && LanguagePrimitives.GenericEqualityWithComparer(comp, @this.FunctionPackages, that.FunctionPackages)
                && string.Equals(@this.Description, that.Description)
                && string.Equals(@this.Vendor, that.Vendor)
                && string.Equals(@this.ModelName, that.ModelName)
                && string.Equals(@this.DisplayName, that.DisplayName)
                && string.Equals(@this.DeviceType, that.DeviceType)
                && string.Equals(@this.DeviceId, that.DeviceId);
        }

        internal static bool EqualsDeviceFields(Device @this, Device obj)
        {
            // Checks PartNo first, then the same fields as EqualsDeviceWithComparer, but compares
            // the arrays with F#'s ER equality instead of a passed comparer. The hardware identity
            // fields and BuildDate are likewise not checked.
            return string.Equals(@this.PartNo, obj.PartNo)
                && LanguagePrimitives.GenericEqualityER(@this.Pcbs, obj.Pcbs)
                && LanguagePrimitives.GenericEqualityER(@this.SubDevices, obj.SubDevices)
                && LanguagePrimitives.GenericEqualityER(@this.FunctionPackages, obj.FunctionPackages)
                && string.Equals(@this.Description, obj.Description)
                && string.Equals(@this.Vendor, obj.Vendor)
                && string.Equals(@this.ModelName, obj.ModelName)
                && string.Equals(@this.DisplayName, obj.DisplayName)
                && string.Equals(@this.DeviceType, obj.DeviceType)
                && string.Equals(@this.DeviceId, obj.DeviceId);
        }

        private static int StringHash(string value)
        {
            // A null string hashes as 0, so null and any string whose hash is 0 contribute alike.
            return value != null ? value.GetHashCode() : 0;
        }

        private static int Combine(int hash, int value)
        {
            // Mixes the running hash by shifts, then adds the new value and HashSeed. For example,
            // hash 0 with value 5 gives HashSeed + 5 = -1640531522, and hash 4 with value 0 gives
            // HashSeed + (256 + 1) = -1640531270.
            return HashSeed + (value + ((hash << 6) + (hash >> 2)));
        }
    }
}
