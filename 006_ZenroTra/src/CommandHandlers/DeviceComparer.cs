/*
 * Orders two devices by four keys in turn: device id, then client id, then IP address text, then
 * vendor id. A later key matters only when every earlier key is equal. Both methods walk the keys
 * in the same order and return the first nonzero result, and neither reads its unit argument.
 */
namespace CommandHandlers {
    using System;
    using Microsoft.FSharp.Core;
    using ZenroTra;

    internal static class DeviceComparer {
        internal static int CompareDevices(TelmeRixDevice _this, TelmeRixDevice obj, Unit unitVar0) {
            int num = _this.DeviceIdValue;
            int num2 = obj.DeviceIdValue;
            int num3;
            // Comparing with < and > rather than subtracting keeps the result to -1, 0 or 1 and
            // cannot overflow, whereas num - num2 for int.MinValue and 1 would wrap to a positive
            // number.
            if (num < num2) {
                num3 = -1;
            }
            else {
                num3 = ((num > num2) ? 1 : 0);
            }
            int num4 = num3;
            if (num4 < 0) {
                return num4;
            }
            if (num4 > 0) {
                return num4;
            }
            num2 = _this.ClientIdValue;
            int num5 = obj.ClientIdValue;
            int num6;
            if (num2 < num5) {
                num6 = -1;
            }
            else {
                num6 = ((num2 > num5) ? 1 : 0);
            }
            int num7 = num6;
            if (num7 < 0) {
                return num7;
            }
            if (num7 > 0) {
                return num7;
            }
            num5 = String.CompareOrdinal(_this.IpAddressValue, obj.IpAddressValue);
            if (num5 < 0) {
                return num5;
            }
            if (num5 > 0) {
                return num5;
            }
            int num8 = _this.VendorIdValue;
            int num9 = obj.VendorIdValue;
            if (num8 < num9) {
                return -1;
            }
            // The result is zero only when all four keys match; devices equal in the first three
            // keys with vendor ids 5 and 3 yield 1.
            return (num8 > num9) ? 1 : 0;
        }
        internal static int CompareDevicesFast(TelmeRixDevice _this, TelmeRixDevice objTemp, Unit unitVar0) {
            int num0;
            int num = _this.DeviceIdValue;
            int num2 = objTemp.DeviceIdValue;
            int num3;
            if (num < num2) {
                num3 = -1;
            }
            else {
                num3 = ((num > num2) ? 1 : 0);
            }
            num0 = num3;
            if (num0 < 0) {
                return num0;
            }
            if (num0 > 0) {
                return num0;
            }
            num2 = _this.ClientIdValue;
            int num4 = objTemp.ClientIdValue;
            int num5;
            if (num2 < num4) {
                num5 = -1;
            }
            else {
                num5 = ((num2 > num4) ? 1 : 0);
            }
            num = num5;
            if (num < 0) {
                return num;
            }
            if (num > 0) {
                return num;
            }
            int num6 = String.CompareOrdinal(_this.IpAddressValue, objTemp.IpAddressValue);
            if (num6 < 0) {
                return num6;
            }
            if (num6 > 0) {
                return num6;
            }
            int num7 = _this.VendorIdValue;
            int num8 = objTemp.VendorIdValue;
            if (num7 < num8) {
                return -1;
            }
            return (num7 > num8) ? 1 : 0;
        }
    }
}
