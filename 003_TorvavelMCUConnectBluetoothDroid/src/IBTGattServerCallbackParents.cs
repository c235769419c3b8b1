/*
 * Declares the callbacks through which two Bluetooth GATT server callback classes report back to
 * their owners: one passes received device attributes, the other exposes the GATT server and link
 * events. It also declares an event-handler delegate for advertising.
 */
using System;
using Android.Bluetooth;

namespace Torvavel.MCUConnect.Bluetooth.Droid {
    /// <summary>What BTMachineScannerGattServerCallback hands the received device info to.</summary>
    internal interface IBTScannerGattServerCallbackParent {
        void ReceivedAttribute(object blueToothID, string name, object data);
    }

    /// <summary>What BTNativeConnectionGattServerCallback reports the link's events to.</summary>
    internal interface IBTNativeConnectionGattServerCallbackParent {
        BluetoothGattServer BluetoothGattServer { get; }
        void StartAdvertising();
        void DidConnectToMachine(BluetoothDevice device);
        void DidDisconnectFromMachine();
        /// <summary>
        /// The bytes received on the link are passed as one array.
        /// </summary>
        void ProzessReceivedBytes(byte[] value);
        void SendNextBytes();
    }

    public delegate void BTAdvertiseCallbackEventHandler(object sender, EventArgs e);
}
