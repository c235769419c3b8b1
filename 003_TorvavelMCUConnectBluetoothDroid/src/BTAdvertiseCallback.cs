/*
 * Starts and tracks BLE advertising for three kinds of service: scanner device-info, pairing, and
 * the per-connection service. Each Start* method renames the default adapter to a service-specific
 * local name and waits briefly for the rename to apply. It then advertises the service UUID in the
 * advertisement packet and the device name in the scan response. It returns the callback instance,
 * which the caller has to keep in order to stop that advertisement later. Success signals an
 * optional ManualResetEvent that the caller waits on; failure is logged and raised as
 * StartFailure.
 */
using Android.Bluetooth;
using Android.Bluetooth.LE;
using Android.Content;
using Android.Runtime;
using System;
using System.Linq;
using System.Threading;

namespace Torvavel.MCUConnect.Bluetooth.Droid {
    public class BTAdvertiseCallback : AdvertiseCallback {
        /// <summary>
        /// Signalled on start success. It is null for connection advertising, whose callers watch
        /// StartFailure instead.
        /// </summary>
        private readonly ManualResetEvent advertisingStarted;

        /// <summary>
        /// Raised from OnStartFailure with empty args. BTNativeConnection_Droid subscribes to it
        /// and treats a failed start as a disconnect.
        /// </summary>
        public event BTAdvertiseCallbackEventHandler? StartFailure;

        /// <summary>
        /// Private, so instances come only from StartAdvertising, and each one is bound to the wait
        /// event of a single advertising request.
        /// </summary>
        private BTAdvertiseCallback(ManualResetEvent advertisingStarted) {
            this.advertisingStarted = advertisingStarted;
        }

        public override void OnStartSuccess(AdvertiseSettings settingsInEffect) {

            try {
                advertisingStarted?.Set();
            }
            catch (ObjectDisposedException _) {
                // Event has already been disposed (because of a connection); we can ignore this exception
            }
        }

        public override void OnStartFailure([GeneratedEnum] AdvertiseFailure errorCode) {
            MCUDebug.WriteLine($"AdvertiseCallback.OnStartFailure = {errorCode}");
            StartFailure?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Read afresh from the default adapter on every access. It is typed nullable, and
        /// IsBluetoothForScanAvailable checks it before a scan.
        /// </summary>
        public static BluetoothLeAdvertiser? Advertiser => BluetoothAdapter.DefaultAdapter.BluetoothLeAdvertiser;

        public static BTAdvertiseCallback StartScannerAdvertising(ManualResetEvent advertiseStarted) {
            MCUDebug.WriteLine($"StartScannerAdvertising");
            return StartAdvertising(BTConst.DeviceInfoServiceName(BTMachineScanner_Droid.GlobalScanID), BTConst_Droid.DeviceInfoServiceUUID, advertiseStarted);
        }

        public static BTAdvertiseCallback StartConnectionAdvertising(Java.Util.UUID connectionServiceUuid) {
            MCUDebug.WriteLine($"StartConnectionAdvertising");
            // Worked byte order on a little-endian CPU: the LSB bytes come low byte first, then
            // the MSB bytes low byte first. Reversing all 16 gives the MSB high byte first, then
            // the LSB high byte first, which is the UUID's big-endian byte form that goes into the
            // local name.
            var LSB = connectionServiceUuid.LeastSignificantBits;
            var MSB = connectionServiceUuid.MostSignificantBits;

            var rawBytes = new System.Collections.Generic.List<byte>();
            rawBytes.AddRange(BitConverter.GetBytes(LSB));
            rawBytes.AddRange(BitConverter.GetBytes(MSB));
            byte[] guidAsBytes = rawBytes.ToArray();

            string localName = BTConst.NetworkServiceName(BTConst_Droid.ReverseWhenLittleEndian(guidAsBytes));
            Android.OS.ParcelUuid serviceUuid = connectionServiceUuid.ToParcelUUID();

            BTAdvertiseCallback result = StartAdvertising(localName, serviceUuid, null);
            return result;
        }

        public static BTAdvertiseCallback StartPairingAdvertising(ManualResetEvent advertiseStarted) {
            MCUDebug.WriteLine($"StartPairingAdvertising");
            return StartAdvertising(BTConst.PairingCodeServiceName(BTMachineScanner_Droid.GlobalScanID), BTConst_Droid.PairServiceUUID, advertiseStarted);
        }


        private static BTAdvertiseCallback StartAdvertising(string localName, Android.OS.ParcelUuid serviceUuid, ManualResetEvent? advertiseStarted) {

            // The name set here is the one the scan response carries through
            // SetIncludeDeviceName(true).
            BluetoothAdapter.DefaultAdapter.SetName(localName);

            // The rename is polled every 10 ms for at most 500 ms until the adapter reports the
            // new name. On timeout, advertising starts anyway, possibly still under the old name.
            using (var tokenSource = new System.Threading.CancellationTokenSource(500)) {
                while (!tokenSource.IsCancellationRequested && !localName.Equals(BluetoothAdapter.DefaultAdapter.Name)) {
                    Thread.Sleep(10);
                }
            }

            // Build advertising data
            AdvertiseSettings settings = new AdvertiseSettings.Builder()
                .SetAdvertiseMode(AdvertiseMode.LowLatency)
                .SetTxPowerLevel(AdvertiseTx.PowerHigh)
                .SetConnectable(true)
                .Build();

            //Willkommen in der Android-Bluetooth-Hölle!

            AdvertiseData advertiserData = new AdvertiseData.Builder()
            .SetIncludeDeviceName(false)
            .AddServiceUuid(serviceUuid)
            .Build();

            // The name is sent only in the scan response; the advertisement itself carries just
            // the service UUID.
            AdvertiseData scanResponseData = new AdvertiseData.Builder().SetIncludeDeviceName(true).Build();

            BTAdvertiseCallback ret = new BTAdvertiseCallback(advertiseStarted);

            // The returned instance is the handle that Advertiser.StopAdvertising needs later.
            Advertiser.StartAdvertising(settings, advertiserData, scanResponseData, ret);
            return ret;
        }
    }
}
