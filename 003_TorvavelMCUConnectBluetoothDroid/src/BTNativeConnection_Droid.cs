/*
 * Implements the Android side of a machine connection as a GATT peripheral.
 * StartConnectingToMachine opens a server with a connection service whose UUID the caller
 * supplies, and StartAdvertising advertises under that UUID. Incoming bytes are posted to
 * btReceiver. Outgoing bytes are queued and sent as notifications on the client-write
 * characteristic one at a time, each waiting for SendNextBytes before the next goes out.
 * bluetoothGattServerLock guards creating and tearing down the server, and sendLock guards the
 * in-flight flag. CleanupPeripheralConnection returns everything to the unconnected state so that
 * a new server can be built.
 */
using System.Collections.Concurrent;
using System.Threading.Tasks.Dataflow;
using Android.Bluetooth;
using Android.Bluetooth.LE;
using Android.Content;
using Java.Util;
using Xamarin.Forms;

namespace Torvavel.MCUConnect.Bluetooth.Droid {
    public class BTNativeConnection_Droid : BTNativeConnection, IBTNativeConnectionGattServerCallbackParent {
        #region Fields
        private object bluetoothGattServerLock = new object();

        /// <summary>
        /// Set on connect and cleared on disconnect or cleanup; notifications go to this device.
        /// </summary>
        BluetoothDevice connectedDevice;

        BTNativeConnectionGattServerCallback bluetoothGattServerCallback;
        public BluetoothGattServer BluetoothGattServer { get; private set; }

        /// <summary>
        /// Chunks wait here and leave the queue only after their notification call was accepted.
        /// </summary>
        ConcurrentQueue<byte[]> outQueue = new ConcurrentQueue<byte[]>();

        private object sendLock = new object();
        /// <summary>
        /// True from an accepted notify until SendNextBytes or a new connection clears it. While it
        /// is true, new chunks are only queued.
        /// </summary>
        private bool notificationInFlight;
        #endregion

        #region Properties
        BTAdvertiseCallback? advertiseCallback;
        #endregion

        protected override void Dispose(bool disposing) {
            base.Dispose(disposing);
            if (disposing) {
                // Passing false means disposal tears down without raising the disconnected event.
                CleanupPeripheralConnection(false);
            }
        }

        /// <summary>
        /// Requires both a server and a connected device; advertising alone does not count as
        /// connected.
        /// </summary>
        public override bool IsConnected { get { return BluetoothGattServer != null && connectedDevice != null; } }

        private string? connectionServiceUuidString;
        public override string ActualConnectionServiceID => connectionServiceUuidString;

        public override void StartConnectingToMachine(string connectionServiceID) {
            lock (bluetoothGattServerLock) {

                // When the server already exists, the service keeps the UUID it was built with;
                // the connectionServiceID passed in is not applied.
                if (BluetoothGattServer == null) {
                    var context = global::Android.App.Application.Context;
                    var manager = context.GetSystemService(Context.BluetoothService) as BluetoothManager;

                    this.connectedDevice = null;
                    bluetoothGattServerCallback = new BTNativeConnectionGattServerCallback(this);
                    BluetoothGattServer = manager.OpenGattServer(context, bluetoothGattServerCallback);

                    BluetoothGattService connectionService = BuildConnectionService(connectionServiceID);
                    // BuildConnectionService also records the UUID that StartAdvertising and
                    // ClientWriteChar look up later.
                    BluetoothGattServer.AddService(connectionService);
                }
                else {
                    // We reuse bluetoothGattServer, so restart advertising
                    StartAdvertising();
                }
            }
        }

        protected override void CleanupPeripheralConnection(bool shouldCallDisconnectedEvent = true) {
            lock (bluetoothGattServerLock) {

                StopAdvertising();

                // Clearing every field makes IsConnected false and makes the next
                // StartConnectingToMachine build a fresh server.
                if (BluetoothGattServer != null) {
                    BluetoothGattServer.ClearServices();
                    BluetoothGattServer.Close();
                    BluetoothGattServer.Dispose();
                    bluetoothGattServerCallback.Dispose();

                    bluetoothGattServerCallback = null;
                    connectedDevice = null;
                    connectionServiceUuidString = null;
                    BluetoothGattServer = null;
                }
            }
            // Raised after the lock has been released.
            if (shouldCallDisconnectedEvent) {
                CallDisconnectedFromMachine();
            }
        }

        protected override void SendBytesToClientWriteChar(byte[] bytesToSend) {
            outQueue.Enqueue(bytesToSend);
            // Only one notification may be outstanding. While one is in flight, the chunk waits in
            // the queue until SendNextBytes.
            lock (sendLock) {
                if (!notificationInFlight) {
                    SendQueuedBytes();
                }
            }
        }

        #region Connection Service

        /// <summary>
        /// Parsed from the stored string on each access; it is null before BuildConnectionService
        /// has run and after cleanup.
        /// </summary>
        private UUID? ConnectionServiceUuid {
            get {
                if (connectionServiceUuidString == null) {
                    return null;
                }

                return UUID.FromString(connectionServiceUuidString);
            }
        }

        private BluetoothGattCharacteristic? ClientWriteChar {
            get {
                lock (bluetoothGattServerLock) {
                    if (BluetoothGattServer != null) {
                        // Null when the service is not registered, which SendQueuedBytes treats as
                        // having nothing to send to.
                        var connectionService = BluetoothGattServer.GetService(ConnectionServiceUuid);
                        var writeChar = connectionService?.GetCharacteristic(BTConst_Droid.ClientWriteChar.Uuid);
                        return writeChar;
                    }
                    else {
                        return null;
                    }
                }
            }
        }

        private BluetoothGattService BuildConnectionService(string connectionServiceID) {
            this.connectionServiceUuidString = connectionServiceID;

            // Read:
            BluetoothGattCharacteristic ClientReadChar = new BluetoothGattCharacteristic(BTConst_Droid.ClientReadChar.Uuid, GattProperty.WriteNoResponse | GattProperty.Write, GattPermission.Write);

            // Write:
            BluetoothGattCharacteristic ClientWriteChar = new BluetoothGattCharacteristic(BTConst_Droid.ClientWriteChar.Uuid, GattProperty.Read | GattProperty.Notify, GattPermission.Read);
            BluetoothGattDescriptor ClientWriteCharConfig = new BluetoothGattDescriptor(UUID.FromString("00002902-0000-1000-8000-00805F9B34FB"), GattDescriptorPermission.Read | GattDescriptorPermission.Write);
            ClientWriteChar.AddDescriptor(ClientWriteCharConfig);

            // Setup Connection Service
            BluetoothGattService connectionService = new BluetoothGattService(ConnectionServiceUuid, GattServiceType.Primary);
            connectionService.AddCharacteristic(ClientReadChar);
            connectionService.AddCharacteristic(ClientWriteChar);

            return connectionService;
        }

        #endregion

        #region startAdvertising / startScanning
        public void StartAdvertising() {
            // The guard makes repeated calls do nothing and holds off advertising until a
            // connection UUID is known.
            if (advertiseCallback == null && ConnectionServiceUuid != null) {
                advertiseCallback = BTAdvertiseCallback.StartConnectionAdvertising(ConnectionServiceUuid);
                // A failed advertising start is reported as a disconnect.
                advertiseCallback.StartFailure += (sender, eventArgs) => {
                    DidDisconnectFromMachine();
                };
            }
        }

        private void StopAdvertising() {
            if (advertiseCallback != null) {
                BTAdvertiseCallback.Advertiser?.StopAdvertising(advertiseCallback);
                advertiseCallback = null;
            }
        }
        #endregion

        #region RecieveBytes

        private void SendQueuedBytes() {
            // With no server or service, the queued data has nowhere to go, so the queue is
            // dropped.
            var writeChar = ClientWriteChar;
            if (writeChar == null) {
                outQueue.Clear();
                return;
            }

            // Peeking before dequeuing keeps the chunk queued if SetValue or the notification fails.
            if (!outQueue.IsEmpty && outQueue.TryPeek(out byte[] bytesToSend)) {
                if (writeChar.SetValue(bytesToSend)) {
                    // confirm false asks for a notification rather than an indication. If either
                    // call fails, the flag stays clear, so the next SendBytesToClientWriteChar or
                    // SendNextBytes tries the same chunk again.
                    if (BluetoothGattServer.NotifyCharacteristicChanged(connectedDevice, writeChar, false)) {
                        outQueue.TryDequeue(out bytesToSend);
                        notificationInFlight = true;
                    }
                }
            }
        }

        #endregion

        #region IBTNativeConnectionGattServerCallbackParent
        public void DidConnectToMachine(BluetoothDevice device) {
            StopAdvertising();
            connectedDevice = device;
            // A notification in flight when the link dropped is never reported sent; what is still
            // queued goes out now.
            lock (sendLock) {
                notificationInFlight = false;
                SendQueuedBytes();
            }
            // The queue flush above happens before the connected event is raised.
            CallConnectedToMachineWhenDone();
        }

        /// <summary>
        /// Only the device is cleared; the server stays open, so StartConnectingToMachine reuses it
        /// and restarts advertising.
        /// </summary>
        public void DidDisconnectFromMachine() {
            connectedDevice = null;
            CallDisconnectedFromMachine();
        }

        public void ProzessReceivedBytes(byte[] value) {
            btReceiver.Post(value);
        }

        /// <summary>
        /// Clears the in-flight flag and sends at most one more chunk.
        /// </summary>
        public void SendNextBytes() {
            lock (sendLock) {
                notificationInFlight = false;
                SendQueuedBytes();
            }
        }
        #endregion
    }
}
