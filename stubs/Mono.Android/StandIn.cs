// Stand-in for what surrounds the phone: the system's runtime-permission dialog (answered by the
// user) and a Bluetooth LE central (a welding machine) that sees the phone's advertisements and
// connects to its GATT servers, writes characteristics, switches notifications on and receives them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Android.App;
using Android.Bluetooth;
using Android.Content.PM;
using Java.Util;

namespace Android.StandIn {
    /// <summary>
    /// Plays the other side of the phone's APIs in process. A PermissionDialog is created by
    /// ActivityCompat.RequestPermissions. When answered yes, it adds its permissions to the shared
    /// Granted set, then calls the activity's result handler. A Central reads advertisements from
    /// the default adapter's advertiser. It sends connection changes to every open GATT server.
    /// Writes and notification switch-ons go to the first server offering the characteristic,
    /// numbered by its own request counter. Responses and notifications land in lists on the
    /// central's BluetoothDevice, which its properties copy under lock.
    /// </summary>
    public sealed class PermissionDialog {
        /// <summary>The permissions the user has granted to the app.</summary>
        public static HashSet<string> Granted { get; } = new HashSet<string>();

        /// <summary>The dialog on screen, or the last one.</summary>
        public static PermissionDialog Shown { get; internal set; }

        readonly string[] permissions;
        readonly int requestCode;

        internal PermissionDialog(Activity activity, string[] permissions, int requestCode) {
            Activity = activity;
            this.permissions = permissions;
            this.requestCode = requestCode;
        }

        public Activity Activity { get; }

        public void Answer(bool grant) {
            if (grant) {
                lock (Granted) {
                    Granted.UnionWith(permissions);
                }
            }
            var results = permissions.Select(_ => grant ? Permission.Granted : Permission.Denied).ToArray();
            Activity.OnRequestPermissionsResult(requestCode, permissions, results);
        }
    }

    public sealed class Advertisement {
        internal Advertisement(string localName, UUID[] serviceUuids) {
            LocalName = localName;
            ServiceUuids = serviceUuids;
        }

        public string LocalName { get; }
        public UUID[] ServiceUuids { get; }
    }

    public sealed class Central {
        static readonly UUID ClientCharacteristicConfig = UUID.FromString("00002902-0000-1000-8000-00805f9b34fb");
        int lastRequestId;

        public Central(string address) {
            Device = new BluetoothDevice(address);
        }

        public BluetoothDevice Device { get; }

        public IReadOnlyList<byte[]> Notifications {
            get { lock (Device.notifications) { return Device.notifications.ToArray(); } }
        }

        /// <summary>Raised with each notification as it arrives, e.g. to carry a link's bytes on.</summary>
        public event Action<byte[]> Notified {
            add { Device.notified += value; }
            remove { Device.notified -= value; }
        }

        public IReadOnlyList<(int RequestId, GattStatus Status)> Responses {
            get { lock (Device.responses) { return Device.responses.ToArray(); } }
        }

        /// <summary>What the phone advertises now.</summary>
        public static IReadOnlyList<Advertisement> Advertisements {
            get {
                var advertiser = BluetoothAdapter.DefaultAdapter?.BluetoothLeAdvertiser;
                if (advertiser == null) {
                    return new Advertisement[0];
                }
                lock (advertiser.active) {
                    return advertiser.active.Values.ToArray();
                }
            }
        }

        public static Advertisement WaitForAdvertisement(string localName, int timeoutMs = 5000) {
            for (int waited = 0; waited < timeoutMs; waited += 10) {
                var found = Advertisements.FirstOrDefault(a => a.LocalName == localName);
                if (found != null) {
                    return found;
                }
                Thread.Sleep(10);
            }
            return null;
        }

        public void Connect() {
            ChangeState(ProfileState.Connected);
        }

        public void Disconnect() {
            ChangeState(ProfileState.Disconnected);
        }

        public void Write(UUID characteristicUuid, byte[] value) {
            var (server, characteristic) = Find(characteristicUuid);
            server.callback.OnCharacteristicWriteRequest(Device, ++lastRequestId, characteristic, false, true, 0, value);
        }

        public void EnableNotifications(UUID characteristicUuid) {
            var (server, characteristic) = Find(characteristicUuid);
            var config = characteristic.descriptors.First(d => d.Uuid.Equals(ClientCharacteristicConfig));
            server.callback.OnDescriptorWriteRequest(Device, ++lastRequestId, config, false, true, 0, BluetoothGattDescriptor.EnableNotificationValue.ToArray());
        }

        /// <summary>A GATT status of 0 (success) comes with every change, as on Android.</summary>
        void ChangeState(ProfileState newState) {
            foreach (var server in Servers()) {
                server.callback.OnConnectionStateChange(Device, (ProfileState)GattStatus.Success, newState);
            }
        }

        static BluetoothGattServer[] Servers() {
            lock (BluetoothManager.openServers) {
                return BluetoothManager.openServers.ToArray();
            }
        }

        static (BluetoothGattServer, BluetoothGattCharacteristic) Find(UUID characteristicUuid) {
            foreach (var server in Servers()) {
                BluetoothGattService[] services;
                lock (server.services) {
                    services = server.services.ToArray();
                }
                var characteristic = services.Select(s => s.GetCharacteristic(characteristicUuid)).FirstOrDefault(c => c != null);
                if (characteristic != null) {
                    return (server, characteristic);
                }
            }
            throw new InvalidOperationException("No GATT server offers characteristic " + characteristicUuid);
        }
    }
}
