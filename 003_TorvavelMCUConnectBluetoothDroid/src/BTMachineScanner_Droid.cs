/*
 * Runs one Bluetooth scan on Android by acting as a GATT peripheral: it opens a GATT server and
 * publishes the device-info service, and peers write their details into it, which arrive through
 * ReceivedAttribute. ScanAsync drives the sequence: availability and permission checks, exclusive
 * Bluetooth pickup, and service registration, which triggers advertising in the callback. After
 * that come a timed wait loop, teardown and EndScan. Advertising runs for the first five seconds
 * while the server keeps accepting writes for the rest of the scan window, and that window shrinks
 * when a parameter set is found. The assembly attributes register this scanner and the native
 * connection with Xamarin.Forms' DependencyService.
 */
using System;
using System.Threading.Tasks;
using Android;
using Android.App;
using Android.Bluetooth;
using System.Threading;
using Android.Bluetooth.LE;
using Android.Content;
using Torvavel.MCUConnect.Resources;
using Xamarin.Forms;

[assembly: Dependency(typeof(Torvavel.MCUConnect.Bluetooth.Droid.BTMachineScanner_Droid))]
[assembly: Dependency(typeof(Torvavel.MCUConnect.Bluetooth.Droid.BTNativeConnection_Droid))]

namespace Torvavel.MCUConnect.Bluetooth.Droid {
    public class BTMachineScanner_Droid : BTMachineScanner, IBTScannerGattServerCallbackParent {
        /// <summary>
        /// Serves both as the wait for advertising to start and as the tick length of the scan
        /// loop.
        /// </summary>
        const int startupTimeout = 1000;
        const int scanTime = 15000;
        const int advertisingTime = 5000;
        /// <summary>
        /// Counted down by the scan loop and cut by OnFoundConnectionParameterSet. initedScanTime
        /// holds the window last set and drives the halving rule.
        /// </summary>
        int remainingScantime = 0;
        int initedScanTime;

        internal static ushort GlobalScanID => BTMachineScanner.GlobalScanID;

        public override bool IsBluetoothAvailable { get { return IsBluetoothForScanAvailable; } }

        /// <summary>
        /// True only when the device has the LE system feature, an enabled default adapter and an
        /// LE advertiser, since this scan works by advertising as a peripheral.
        /// </summary>
        public static bool IsBluetoothForScanAvailable {
            get {
                var pm = global::Android.App.Application.Context.PackageManager;
                if (pm.HasSystemFeature(global::Android.Content.PM.PackageManager.FeatureBluetoothLe)) {

                    BluetoothAdapter adapter = BluetoothAdapter.DefaultAdapter;
                    if (adapter != null && adapter.IsEnabled == true && BTAdvertiseCallback.Advertiser != null) {
                        return true;
                    }
                }
                return false;
            }
        }

        public override async Task<MachineConnectionParameterset[]?> ScanAsync(CancellationToken cancellation) {
            if (!IsBluetoothAvailable) { // Geht sowieso auch über InitScan
                return null;
            }

            // InitScan returns null when a scan cannot start. The blocker is disposed whichever
            // way this method leaves.
            using (var scanBlocker = InitScan()) {
                if (scanBlocker == null) {
                    return null;
                }

                // The result is true when the permission is already held, or was just granted, or
                // the API level needs none.
                bool isAskedForPermission = await CheckBTPermission();
                if (!isAskedForPermission) {
                    return null;
                }

                using (ManualResetEvent advertisingStarted = new ManualResetEvent(false)) {
                    var context = global::Android.App.Application.Context;
                    var manager = context.GetSystemService(Context.BluetoothService) as BluetoothManager;
                    BTMachineScannerGattServerCallback bluetoothGattServerCallback = new BTMachineScannerGattServerCallback(this, advertisingStarted);

                    using (BluetoothGattServer bluetoothGattServer = manager.OpenGattServer(context, bluetoothGattServerCallback)) {

                        using (var scanCancellationTokenSource = CancellationTokenSource.CreateLinkedTokenSource(cancellation)) {

                            if (bluetoothGattServer == null) {
                                MCUDebug.WriteLine("Could not open GattServer");
                                return null;
                            }
                            try {
                                var deviceInfoService = BuildDeviceInfoService();

                                // Waits for exclusive use of Bluetooth; the Hangup after the scan
                                // releases it.
                                await BTReconnectTimer.PickupAsync(null, cancellation); // Wait until we are the only one "using" BT

                                // setup Callback
                                bluetoothGattServerCallback.BluetoothGattServer = bluetoothGattServer;

                                // start bluetoothGattServer and Service:
                                StartServices(bluetoothGattServer, deviceInfoService);

                                // Example: 15000 ms in 1000 ms ticks gives 15 ticks, unless a
                                // found parameter set shortens the window.
                                remainingScantime = initedScanTime = scanTime;

                                MachineConnectionParameterset[] ret = await Task.Run(async () => {

                                    // If advertising has not started within one second, the loop
                                    // is skipped and EndScan runs straight away.
                                    if (advertisingStarted.WaitOne(startupTimeout)) {

                                        int advertisingTimeout = advertisingTime;

                                        try {
                                            // With advertisingTime at 5000, StopAdvertising fires
                                            // at the fifth tick and again on later ticks, where it
                                            // does nothing. The GATT server keeps serving writes
                                            // until the loop ends.
                                            while (remainingScantime > 0) {
                                                await Task.Delay(startupTimeout, scanCancellationTokenSource.Token);
                                                remainingScantime -= startupTimeout;
                                                advertisingTimeout -= startupTimeout;

                                                if (advertisingTimeout <= 0) {
                                                    bluetoothGattServerCallback.StopAdvertising();
                                                }
                                            }
                                        } catch (TaskCanceledException _) {
                                        }
                                    }

                                    // Reached after the window runs out, after cancellation, or
                                    // when advertising never started. Cancellation is swallowed
                                    // above, so whatever was collected is still returned.
                                    return EndScan();
                                });

                                // Covers scans that end before the fifth tick, when advertising is
                                // still running.
                                bluetoothGattServerCallback.StopAdvertising();

                                StopServicesAndAdvertising(bluetoothGattServer, deviceInfoService);
                                BTReconnectTimer.Hangup(null);
                                return ret;

                            }
                            finally {
                                // The server is cleared and closed however the try block is left.
                                bluetoothGattServer.ClearServices();
                                bluetoothGattServer.Close();
                            }
                        }
                    }
                }
            }
        }

        protected override void OnFoundConnectionParameterSet() {
            base.OnFoundConnectionParameterSet();
            // main functionality of scan is found.  
            // This can be shortend by half of the time
            if (initedScanTime / 2 < remainingScantime) {
                // Example: a first find with 9000 ms left gives 7500 < 9000, so the window becomes
                // 7500 ms. A second find with 4000 ms left halves it to 3750. A find with 3000 ms
                // left changes nothing, because a cut is applied only when it shortens the
                // remaining time.
                initedScanTime = initedScanTime / 2;
                remainingScantime = initedScanTime;
                MCUDebug.WriteLine($"BTMAchineScanner_Droid set scanTime to {remainingScantime}");
            }
        }
        #region BuildInfoService
        /// <summary>
        /// All five characteristics are write-only, so peers can push values but read nothing back.
        /// Their UUIDs match the dispatch in
        /// BTMachineScannerGattServerCallback.OnCharacteristicWriteRequest.
        /// </summary>
        private BluetoothGattService BuildDeviceInfoService() {
            BluetoothGattCharacteristic NameChar = new BluetoothGattCharacteristic(BTConst_Droid.NameCharUUID.Uuid, GattProperty.Write, GattPermission.Write);
            BluetoothGattCharacteristic AdressChar = new BluetoothGattCharacteristic(BTConst_Droid.AddressCharUUID.Uuid, GattProperty.Write, GattPermission.Write);
            BluetoothGattCharacteristic SerialChar = new BluetoothGattCharacteristic(BTConst_Droid.SerialCharUUID.Uuid, GattProperty.Write, GattPermission.Write);
            BluetoothGattCharacteristic PlatformVersionChar = new BluetoothGattCharacteristic(BTConst_Droid.PlatformVersionCharUUID.Uuid, GattProperty.Write, GattPermission.Write);
            BluetoothGattCharacteristic ConnectionServiceIDChar = new BluetoothGattCharacteristic(BTConst_Droid.ConnectionServiceIDCharUUID.Uuid, GattProperty.Write, GattPermission.Write);

            // Setup Device Info Service
            BluetoothGattService deviceInfoService = new BluetoothGattService(BTConst_Droid.DeviceInfoServiceUUID.Uuid, GattServiceType.Primary);
            deviceInfoService.AddCharacteristic(NameChar);
            deviceInfoService.AddCharacteristic(AdressChar);
            deviceInfoService.AddCharacteristic(SerialChar);
            deviceInfoService.AddCharacteristic(PlatformVersionChar);
            deviceInfoService.AddCharacteristic(ConnectionServiceIDChar);
            return deviceInfoService;
        }

        private void StartServices(BluetoothGattServer bluetoothGattServer, BluetoothGattService deviceInfoService) {
            bluetoothGattServer.AddService(deviceInfoService);
        }

        /// <summary>
        /// Only unregisters the service; advertising is stopped through the callback.
        /// </summary>
        private void StopServicesAndAdvertising(BluetoothGattServer bluetoothGattServer, BluetoothGattService deviceInfoService) {
            bluetoothGattServer.RemoveService(deviceInfoService);
        }

        public static async Task<bool> CheckBTPermission() {

            if ((int)global::Android.OS.Build.VERSION.SdkInt < 23) {
                // Bluetooth without permissions is OK on androids lower than 23 (Marshmallow)
                return true;
            }
            var askPermissionCompletionSource = new TaskCompletionSource<bool>();

            // The permission check and the activity launch run on the UI thread, and the
            // completion source carries the answer back to the awaiting caller.
            Device.BeginInvokeOnMainThread(async () => {
                try {

                    if (AndroidX.Core.Content.ContextCompat.CheckSelfPermission(global::Android.App.Application.Context, Android.Manifest.Permission.AccessCoarseLocation) != global::Android.Content.PM.Permission.Granted) {

                        // Reading DidAlreadyAsk before touching
                        // RequestPermissionTaskCompletionSource matters, because that getter
                        // creates the shared source. After that, every later call made while the
                        // permission is still missing returns false.
                        if (!RequestAccessCoarseLocationPermission.DidAlreadyAsk) { // if we are still in the process of asking: dont ask again!
                            var context = global::Android.App.Application.Context;
                            var activityTCS = RequestAccessCoarseLocationPermission.RequestPermissionTaskCompletionSource;

                            // Promt Coarse-Permission
                            var intent = new global::Android.Content.Intent(context, typeof(RequestAccessCoarseLocationPermission));
                            // NewTask is required because the activity is started from the
                            // application context rather than from an activity.
                            intent.AddFlags(ActivityFlags.NewTask);
                            context.StartActivity(intent);

                            if (activityTCS != null) {
                                // Waits for the activity's answer; a grant falls through to
                                // SetResult(true) below.
                                if (await activityTCS.Task == false) {
                                    // User decline
                                    askPermissionCompletionSource.SetResult(false);
                                    return;
                                }
                            }
                        }
                        else {
                            // One Activity was already called, but no one has answered -> Decline
                            askPermissionCompletionSource.SetResult(false);
                            return;
                        }
                    }
                } catch (Exception e) {
                    // Any exception on the UI thread counts as no permission, so the awaiting
                    // caller is never left hanging.
                    MCUDebug.WriteLine($"CheckBTPermission failed: {e}");
                    askPermissionCompletionSource.SetResult(false);
                    return;
                }
                askPermissionCompletionSource.SetResult(true);
            });

            var returnValue = await askPermissionCompletionSource.Task;
            return returnValue;
        }

        /// <summary>
        /// Explicit interface member through which the GATT callback reaches the base scanner's
        /// ReceivedAttribute.
        /// </summary>
        void IBTScannerGattServerCallbackParent.ReceivedAttribute(object blueToothID, string name, object data) {
            base.ReceivedAttribute(blueToothID, name, data);
        }
        #endregion
    }
}
