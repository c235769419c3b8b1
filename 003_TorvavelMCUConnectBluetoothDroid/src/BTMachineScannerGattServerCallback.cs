/*
 * Serves the device-info GATT service during a scan. Peers write their name, addresses, serial,
 * platform version and connection-service UUID into the characteristics, and each write is decoded
 * and handed to the parent through ReceivedAttribute. Advertising starts only after the service
 * has been added successfully, and the same object can stop it later. Prepared writes are buffered
 * per device and characteristic until the execute-write request replays them through the normal
 * write path. The GATT server has to be assigned before requests arrive, because every response is
 * sent through it.
 */
using System;
using Android.Bluetooth;
using Android.Bluetooth.LE;
using Android.Content;
using Android.OS;
using Android.Runtime;

using System.Linq;
using System.Text;
using System.Threading;
using Java.Util;

namespace Torvavel.MCUConnect.Bluetooth.Droid {
    class BTMachineScannerGattServerCallback : BluetoothGattServerCallback {
        /// <summary>
        /// Receives every decoded attribute; in BTMachineScanner_Droid this is the scanner that
        /// created the callback.
        /// </summary>
        private readonly IBTScannerGattServerCallbackParent parent;
        /// <summary>
        /// Passed on to BTAdvertiseCallback so the scanner can wait for advertising to start.
        /// </summary>
        readonly ManualResetEvent advertisingStarted;

        #region Fields
        BluetoothGattServer bluetoothGattServer;
        public BluetoothGattServer BluetoothGattServer {
            get { return bluetoothGattServer; }
            // Can be set only once; a second assignment throws, so the server can't be swapped
            // during a scan.
            set {
                if (bluetoothGattServer != null) {
                    throw new ArgumentException("Don't set BluetoothGatServer twice!");
                }
                bluetoothGattServer = value;
            }
        }

        #endregion

        #region Properties
        /// <summary>
        /// Non-null while advertising. It doubles as the started flag that keeps OnServiceAdded and
        /// StopAdvertising from acting twice.
        /// </summary>
        private BTAdvertiseCallback AdvertiseCallback { get; set; }
        #endregion

        // Prepared (long) write fragments, keyed by device address and characteristic, until executed.
        readonly System.Collections.Generic.Dictionary<string, (BluetoothGattCharacteristic Characteristic, byte[] Data)> preparedWrites = new System.Collections.Generic.Dictionary<string, (BluetoothGattCharacteristic Characteristic, byte[] Data)>();

        public BTMachineScannerGattServerCallback(IBTScannerGattServerCallbackParent parent, ManualResetEvent advertisingStarted) {
            this.parent = parent;
            this.advertisingStarted = advertisingStarted;
        }

        /// <summary>
        /// Does nothing once advertising is stopped, so the scan loop can call it on every tick.
        /// </summary>
        public void StopAdvertising() {
            if (AdvertiseCallback != null) {
                MCUDebug.WriteLine("Advertising Stoped!");
                BTAdvertiseCallback.Advertiser?.StopAdvertising(AdvertiseCallback);
                AdvertiseCallback = null;
            }
        }

        #region Add Service
        public override void OnServiceAdded([GeneratedEnum] GattStatus status, BluetoothGattService service) {
            base.OnServiceAdded(status, service);
            // Advertising begins only after the service is registered. A failed add never signals
            // advertisingStarted, so the scanner's one-second wait runs out.
            if (status == GattStatus.Success) {
                if (AdvertiseCallback == null) {
                    AdvertiseCallback = BTAdvertiseCallback.StartScannerAdvertising(advertisingStarted);
                }
            }
        }
        #endregion

        public override void OnCharacteristicWriteRequest(BluetoothDevice? device, int requestId, BluetoothGattCharacteristic? characteristic, bool preparedWrite, bool responseNeeded, int offset, byte[] value) {
            base.OnCharacteristicWriteRequest(device, requestId, characteristic, preparedWrite, responseNeeded, offset, value);

            // Prepared fragments are only buffered here; decoding happens when OnExecuteWrite
            // replays the assembled buffer.
            if (preparedWrite) {
                var key = device.Address + "|" + characteristic.Uuid;
                lock (preparedWrites) {
                    // Example: 18-byte fragments at offsets 0 and 18 grow the buffer to 36 bytes.
                    // A fragment at a lower offset overwrites in place and never shrinks the
                    // buffer.
                    byte[] buffered = preparedWrites.TryGetValue(key, out var entry) ? entry.Data : new byte[0];
                    if (buffered.Length < offset + value.Length) {
                        Array.Resize(ref buffered, offset + value.Length);
                    }
                    Array.Copy(value, 0, buffered, offset, value.Length);
                    preparedWrites[key] = (characteristic, buffered);
                }
                if (responseNeeded) {
                    // The fragment is echoed back together with its offset.
                    BluetoothGattServer.SendResponse(device, requestId, GattStatus.Success, offset, value);
                }
                return;
            }

            // Each characteristic UUID selects one decoder, and the status that decoder returns
            // becomes the response.
            GattStatus writeStatus;
            if (characteristic.Uuid.Equals(BTConst_Droid.NameCharUUID.Uuid)) {
                writeStatus = ReceiveUTF8String(device.Address, "Name", value);

            }
            else if (characteristic.Uuid.Equals(BTConst_Droid.AddressCharUUID.Uuid)) {
                writeStatus = ReveiveIPAdresses(device.Address, value);
            }
            else if (characteristic.Uuid.Equals(BTConst_Droid.SerialCharUUID.Uuid)) {
                writeStatus = ReceiveUTF8String(device.Address, "SerialNumber", value);
            }
            else if (characteristic.Uuid.Equals(BTConst_Droid.PlatformVersionCharUUID.Uuid)) {
                writeStatus = ReceiveUTF8String(device.Address, "PlatformVersion", value);
            }
            else if (characteristic.Uuid.Equals(BTConst_Droid.ConnectionServiceIDCharUUID.Uuid)) {
                writeStatus = ReceiveConnectionServiceIDCharUUID(device.Address, value);
            }
            else {
                // Unknown characteristics are refused rather than silently accepted.
                writeStatus = GattStatus.WriteNotPermitted;
            }
            if (responseNeeded) {
                BluetoothGattServer.SendResponse(device, requestId, writeStatus, offset, value);
            }
        }

        public override void OnExecuteWrite(BluetoothDevice? device, int requestId, bool execute) {
            base.OnExecuteWrite(device, requestId, execute);
            // The separator makes the prefix match this device's keys exactly, not another address
            // with the same leading characters.
            var prefix = device.Address + "|";
            System.Collections.Generic.List<(BluetoothGattCharacteristic Characteristic, byte[] Data)> pending;
            lock (preparedWrites) {
                // This device's entries are taken out and removed under the lock whether the
                // client executes or cancels, so a cancelled batch leaves nothing behind.
                var keys = preparedWrites.Keys.Where(k => k.StartsWith(prefix, StringComparison.Ordinal)).ToList();
                pending = keys.Select(k => preparedWrites[k]).ToList();
                foreach (var k in keys) {
                    preparedWrites.Remove(k);
                }
            }
            if (execute) {
                foreach (var entry in pending) {
                    // Replayed as ordinary writes with responseNeeded false, because one response
                    // for the whole batch is sent below. The individual decode statuses are
                    // therefore not reported back.
                    OnCharacteristicWriteRequest(device, requestId, entry.Characteristic, false, false, 0, entry.Data);
                }
            }
            // Answers Success in every case, even when execute is false or a replayed decode
            // returned an error status.
            BluetoothGattServer.SendResponse(device, requestId, GattStatus.Success, 0, null);
        }

        private GattStatus ReveiveIPAdresses(string blueToothID, byte[] value) {
            // Decoding is delegated to the shared scanner code, and the result is forwarded as an
            // array.
            var decodedIpAddresses = Torvavel.MCUConnect.BTMachineScanner.GetIPAddressfromBTArray(value);
            MCUDebug.WriteLine("  " + blueToothID + ".Addresses = " + MCUDebug.ArrayToString(decodedIpAddresses));
            parent.ReceivedAttribute(blueToothID, "Addresses", decodedIpAddresses.ToArray());
            return GattStatus.Success;
        }

        private GattStatus ReceiveConnectionServiceIDCharUUID(string blueToothID, byte[] value) {

            // Only an exact 16-byte value is accepted; any other length yields
            // InvalidAttributeLength and no attribute is reported.
            if (value.Length == 16) {
                // The value is treated as the UUID's big-endian bytes. On a little-endian host,
                // the reversed copy holds the LSB low byte first at bytes 0-7 and the MSB at bytes
                // 8-15, which is what the two ToInt64 reads pick up.
                value = BTConst_Droid.ReverseWhenLittleEndian(value);
                var MSB = BitConverter.ToInt64(value, 8);
                var LSB = BitConverter.ToInt64(value, 0);

                var uuid = new UUID(MSB, LSB);

                MCUDebug.WriteLine($"  {blueToothID}.ConnectionServiceID(as UUID) = {uuid}");

                var parcelUUID = uuid.ToParcelUUID();

                MCUDebug.WriteLine($"  {blueToothID}.ConnectionServiceID(as ParcelUUID) = {parcelUUID}");

                parent.ReceivedAttribute(blueToothID, "ConnectionServiceID", parcelUUID);

                return GattStatus.Success;
            }

            return GattStatus.InvalidAttributeLength;
        }

        private GattStatus ReceiveUTF8String(string blueToothID, string name, byte[] value) {
            // Invalid UTF-8 becomes replacement characters instead of throwing, so this path
            // reports Success for any input.
            string result = Encoding.UTF8.GetString(value);
            MCUDebug.WriteLine("  " + blueToothID + "." + name + " = " + result);
            parent.ReceivedAttribute(blueToothID, name, result);
            return GattStatus.Success;
        }
    }

    /// <summary>
    /// The Guid and UUID conversions round-trip through the canonical string form, so no byte-order
    /// handling is involved.
    /// </summary>
    public static class CBUUIDExtension {
        public static Android.OS.ParcelUuid ToParcelUUID(this System.Guid guid) {
            return Android.OS.ParcelUuid.FromString(guid.ToString());
        }

        public static Java.Util.UUID ToUUID(this System.Guid guid) {
            return Java.Util.UUID.FromString(guid.ToString());
        }

        public static Android.OS.ParcelUuid ToParcelUUID(this Java.Util.UUID guid) {
            return Android.OS.ParcelUuid.FromString(guid.ToString());
        }

/// <summary>
/// Writes the MSB and then the LSB, each in host byte order and without the reversal used by
/// ReverseWhenLittleEndian. On a little-endian host, each half comes out low byte first.
/// </summary>
public static byte[] ToBytes(this Java.Util.UUID uuid) {
        var rawBytes = new System.Collections.Generic.List<byte>();
        rawBytes.AddRange(BitConverter.GetBytes(uuid.MostSignificantBits));
        rawBytes.AddRange(BitConverter.GetBytes(uuid.LeastSignificantBits));

        return rawBytes.ToArray();
    }
    }

}
