// Stand-in for Android's Bluetooth LE peripheral API (Android.Bluetooth, Android.Bluetooth.LE):
// the phone's adapter, its GATT servers and its advertiser, kept in process. A central reaches
// them through Android.StandIn.Central.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Bluetooth.LE;
using Android.Content;
using Android.OS;
using Java.Util;

namespace Android.Bluetooth {
    public enum GattStatus {
        Success = 0,
        ReadNotPermitted = 2,
        WriteNotPermitted = 3,
        InvalidOffset = 7,
        InvalidAttributeLength = 13
    }

    [Flags]
    public enum GattProperty {
        Read = 2,
        WriteNoResponse = 4,
        Write = 8,
        Notify = 16
    }

    [Flags]
    public enum GattPermission {
        Read = 1,
        Write = 16
    }

    [Flags]
    public enum GattDescriptorPermission {
        Read = 1,
        Write = 16
    }

    public enum GattServiceType {
        Primary = 0
    }

    public enum ProfileState {
        Disconnected = 0,
        Connecting = 1,
        Connected = 2,
        Disconnecting = 3
    }

    public sealed class BluetoothAdapter : Java.Lang.Object {
        /// <summary>Stand-in: settable, null for a device without Bluetooth.</summary>
        public static BluetoothAdapter DefaultAdapter { get; set; } = new BluetoothAdapter();

        public bool IsEnabled { get; set; } = true;
        public string Name { get; private set; } = "Phone";

        /// <summary>Stand-in: settable, null for an adapter without LE peripheral mode.</summary>
        public BluetoothLeAdvertiser BluetoothLeAdvertiser { get; set; } = new BluetoothLeAdvertiser();

        public bool SetName(string name) {
            Name = name;
            return true;
        }
    }

    public sealed class BluetoothDevice : Java.Lang.Object {
        internal readonly List<(int RequestId, GattStatus Status)> responses = new List<(int, GattStatus)>();
        internal readonly List<byte[]> notifications = new List<byte[]>();
        internal Action<byte[]> notified;

        internal BluetoothDevice(string address) {
            Address = address;
        }

        public string Address { get; }
    }

    public sealed class BluetoothManager : Java.Lang.Object {
        internal static readonly List<BluetoothGattServer> openServers = new List<BluetoothGattServer>();

        public BluetoothGattServer OpenGattServer(Context context, BluetoothGattServerCallback callback) {
            var server = new BluetoothGattServer(callback);
            lock (openServers) {
                openServers.Add(server);
            }
            return server;
        }
    }

    public sealed class BluetoothGattServer : Java.Lang.Object {
        internal readonly BluetoothGattServerCallback callback;
        internal readonly List<BluetoothGattService> services = new List<BluetoothGattService>();

        internal BluetoothGattServer(BluetoothGattServerCallback callback) {
            this.callback = callback;
        }

        public bool AddService(BluetoothGattService service) {
            lock (services) {
                services.Add(service);
            }
            // Android adds the service asynchronously and reports it later on another thread, but
            // here OnServiceAdded runs inside AddService, before it returns true.
            callback.OnServiceAdded(GattStatus.Success, service);
            return true;
        }

        public bool RemoveService(BluetoothGattService service) {
            lock (services) {
                return services.Remove(service);
            }
        }

        public void ClearServices() {
            lock (services) {
                services.Clear();
            }
        }

        public BluetoothGattService GetService(UUID uuid) {
            lock (services) {
                return services.FirstOrDefault(s => s.Uuid.Equals(uuid));
            }
        }

        public void Close() {
            lock (BluetoothManager.openServers) {
                BluetoothManager.openServers.Remove(this);
            }
        }

        protected override void Dispose(bool disposing) {
            Close();
        }

        public bool SendResponse(BluetoothDevice device, int requestId, GattStatus status, int offset, byte[] value) {
            lock (device.responses) {
                // Only the request id and status are recorded, whereas Android sends the offset
                // and value on to the central; here they are dropped.
                device.responses.Add((requestId, status));
            }
            return true;
        }

        bool notificationPending;

        /// <summary>
        /// Stand-in: the central gets the characteristic's value at once; OnNotificationSent follows
        /// later on another thread, as on Android, and until then a further notification is refused.
        /// </summary>
        public bool NotifyCharacteristicChanged(BluetoothDevice device, BluetoothGattCharacteristic characteristic, bool confirm) {
            if (device == null) {
                return false;
            }
            lock (services) {
                if (notificationPending) {
                    return false;
                }
                notificationPending = true;
            }
            lock (device.notifications) {
                device.notifications.Add(characteristic.value);
            }
            // The confirm flag is ignored, so an indication and a notification reach the central
            // alike.
            device.notified?.Invoke(characteristic.value);
            Task.Run(() => {
                lock (services) {
                    notificationPending = false;
                }
                callback.OnNotificationSent(device, GattStatus.Success);
            });
            return true;
        }
    }

    public abstract class BluetoothGattServerCallback : Java.Lang.Object {
        public virtual void OnServiceAdded([Runtime.GeneratedEnum] GattStatus status, BluetoothGattService service) {
        }

        public virtual void OnConnectionStateChange(BluetoothDevice device, [Runtime.GeneratedEnum] ProfileState status, [Runtime.GeneratedEnum] ProfileState newState) {
        }

        public virtual void OnCharacteristicReadRequest(BluetoothDevice device, int requestId, int offset, BluetoothGattCharacteristic characteristic) {
        }

        public virtual void OnCharacteristicWriteRequest(BluetoothDevice device, int requestId, BluetoothGattCharacteristic characteristic, bool preparedWrite, bool responseNeeded, int offset, byte[] value) {
        }

        public virtual void OnDescriptorWriteRequest(BluetoothDevice device, int requestId, BluetoothGattDescriptor descriptor, bool preparedWrite, bool responseNeeded, int offset, byte[] value) {
        }

        public virtual void OnNotificationSent(BluetoothDevice device, [Runtime.GeneratedEnum] GattStatus status) {
        }

        public virtual void OnExecuteWrite(BluetoothDevice device, int requestId, bool execute) {
        }
    }

    public sealed class BluetoothGattService : Java.Lang.Object {
        internal readonly List<BluetoothGattCharacteristic> characteristics = new List<BluetoothGattCharacteristic>();

        /// <summary>
        /// The service type is not kept.
        /// </summary>
        public BluetoothGattService(UUID uuid, GattServiceType serviceType) {
            Uuid = uuid;
        }

        public UUID Uuid { get; }

        public bool AddCharacteristic(BluetoothGattCharacteristic characteristic) {
            characteristics.Add(characteristic);
            return true;
        }

        public BluetoothGattCharacteristic GetCharacteristic(UUID uuid) {
            return characteristics.FirstOrDefault(c => c.Uuid.Equals(uuid));
        }
    }

    public sealed class BluetoothGattCharacteristic : Java.Lang.Object {
        internal readonly List<BluetoothGattDescriptor> descriptors = new List<BluetoothGattDescriptor>();
        internal byte[] value = new byte[0];

        /// <summary>
        /// Properties and permissions are not kept, unlike Android, which stores them on the
        /// characteristic.
        /// </summary>
        public BluetoothGattCharacteristic(UUID uuid, GattProperty properties, GattPermission permissions) {
            Uuid = uuid;
        }

        public UUID Uuid { get; }

        public bool SetValue(byte[] value) {
            this.value = (byte[])value.Clone();
            return true;
        }

        public bool AddDescriptor(BluetoothGattDescriptor descriptor) {
            descriptors.Add(descriptor);
            return true;
        }
    }

    public sealed class BluetoothGattDescriptor : Java.Lang.Object {
        public static IList<byte> EnableNotificationValue { get; } = new byte[] { 1, 0 };
        public static IList<byte> DisableNotificationValue { get; } = new byte[] { 0, 0 };

        internal byte[] value;

        public BluetoothGattDescriptor(UUID uuid, GattDescriptorPermission permissions) {
            Uuid = uuid;
        }

        public UUID Uuid { get; }

        public bool SetValue(byte[] value) {
            this.value = value;
            return true;
        }
    }
}

namespace Android.Bluetooth.LE {
    public enum AdvertiseMode {
        LowPower = 0,
        Balanced = 1,
        LowLatency = 2
    }

    public enum AdvertiseTx {
        PowerUltraLow = 0,
        PowerLow = 1,
        PowerMedium = 2,
        PowerHigh = 3
    }

    public enum AdvertiseFailure {
        DataTooLarge = 1,
        TooManyAdvertisers = 2,
        AlreadyStarted = 3,
        InternalError = 4,
        FeatureUnsupported = 5
    }

    public abstract class AdvertiseCallback : Java.Lang.Object {
        public virtual void OnStartSuccess(AdvertiseSettings settingsInEffect) {
        }

        public virtual void OnStartFailure([Runtime.GeneratedEnum] AdvertiseFailure errorCode) {
        }
    }

    public sealed class AdvertiseSettings : Java.Lang.Object {
        public bool IsConnectable { get; private set; }

        public sealed class Builder : Java.Lang.Object {
            readonly AdvertiseSettings settings = new AdvertiseSettings();

            /// <summary>
            /// Mode and transmit power are ignored; only the connectable flag reaches the built
            /// settings.
            /// </summary>
            public Builder SetAdvertiseMode(AdvertiseMode advertiseMode) {
                return this;
            }

            public Builder SetTxPowerLevel(AdvertiseTx txPowerLevel) {
                return this;
            }

            public Builder SetConnectable(bool connectable) {
                settings.IsConnectable = connectable;
                return this;
            }

            public AdvertiseSettings Build() {
                return settings;
            }
        }
    }

    public sealed class AdvertiseData : Java.Lang.Object {
        public bool IncludeDeviceName { get; private set; }
        public IList<ParcelUuid> ServiceUuids { get; } = new List<ParcelUuid>();

        public sealed class Builder : Java.Lang.Object {
            readonly AdvertiseData data = new AdvertiseData();

            public Builder SetIncludeDeviceName(bool includeDeviceName) {
                data.IncludeDeviceName = includeDeviceName;
                return this;
            }

            public Builder AddServiceUuid(ParcelUuid serviceUuid) {
                data.ServiceUuids.Add(serviceUuid);
                return this;
            }

            public AdvertiseData Build() {
                return data;
            }
        }
    }

    public sealed class BluetoothLeAdvertiser : Java.Lang.Object {
        internal readonly Dictionary<AdvertiseCallback, StandIn.Advertisement> active = new Dictionary<AdvertiseCallback, StandIn.Advertisement>();

        /// <summary>
        /// Unlike Android, nothing here checks the advertising data's size, so DataTooLarge never
        /// comes. The result callback also runs before StartAdvertising returns.
        /// </summary>
        public void StartAdvertising(AdvertiseSettings settings, AdvertiseData advertiseData, AdvertiseData scanResponse, AdvertiseCallback callback) {
            bool withName = advertiseData.IncludeDeviceName || scanResponse?.IncludeDeviceName == true;
            var advertisement = new StandIn.Advertisement(withName ? BluetoothAdapter.DefaultAdapter.Name : null, advertiseData.ServiceUuids.Select(u => u.Uuid).ToArray());
            bool added;
            lock (active) {
                added = active.TryAdd(callback, advertisement);
            }
            if (added) {
                callback.OnStartSuccess(settings);
            }
            else {
                callback.OnStartFailure(AdvertiseFailure.AlreadyStarted);
            }
        }

        public void StopAdvertising(AdvertiseCallback callback) {
            lock (active) {
                active.Remove(callback);
            }
        }
    }
}
