/*
 * Holds the Android ParcelUuid forms of the shared BTConst service and characteristic GUIDs,
 * converted once when the type initialises. It also provides the byte-order helper used wherever a
 * UUID travels as a raw 16-byte value: built into the connection local name, and decoded from the
 * connection-service characteristic.
 */
using Android.OS;
using System;


namespace Torvavel.MCUConnect.Bluetooth.Droid {
    internal sealed class BTConst_Droid /* Can't set up static subclasses for a static class*/{

        public static ParcelUuid DeviceInfoServiceUUID = BTConst.DeviceID.Service.ToParcelUUID();
        public static ParcelUuid NameCharUUID = BTConst.DeviceID.Characteristics.Name.ToParcelUUID();
        public static ParcelUuid AddressCharUUID = BTConst.DeviceID.Characteristics.Address.ToParcelUUID();
        public static ParcelUuid SerialCharUUID = BTConst.DeviceID.Characteristics.Serial.ToParcelUUID();
        public static ParcelUuid PlatformVersionCharUUID = BTConst.DeviceID.Characteristics.PlatformVersion.ToParcelUUID();
        public static ParcelUuid ConnectionServiceIDCharUUID = BTConst.DeviceID.Characteristics.ConnectionServiceID.ToParcelUUID();


        public static ParcelUuid ClientReadChar = BTConst.Connection.Characteristics.ClientRead.ToParcelUUID();
        public static ParcelUuid ClientWriteChar = BTConst.Connection.Characteristics.ClientWrite.ToParcelUUID();


        public static ParcelUuid PairServiceUUID = BTConst.Pair.Service.ToParcelUUID();
        public static ParcelUuid PairingCodeUUID = BTConst.Pair.Characteristics.PairingCode.ToParcelUUID();


        #region Reverse bytes
        /// <summary>
        /// On little-endian hosts this returns a reversed copy and leaves the input untouched; for
        /// example, {1,2,3} becomes {3,2,1}. On big-endian hosts the same array instance comes
        /// back, so callers cannot rely on getting a copy. Empty input gives empty output.
        /// </summary>
        public static byte[] ReverseWhenLittleEndian(byte[] value) {
            if (BitConverter.IsLittleEndian) {
                var ret = new byte[value.Length];
                for (int i = 0; i < value.Length; i++) {
                    ret[value.Length - 1 - i] = value[i];
                }
                return ret;
            }
            else {
                return value;
            }
        }
        #endregion
    }
}
