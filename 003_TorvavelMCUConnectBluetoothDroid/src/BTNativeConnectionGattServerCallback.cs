/*
 * Handles Android GATT server events and passes them to a parent object that owns the server and
 * the connection session. When a service is added successfully, the parent starts advertising. A
 * client writing the enable-notification value to the matching descriptor counts as a connection.
 * Writing the disable value, or the link dropping, counts as a disconnection. Each finished
 * notification asks the parent for the next bytes, so outgoing data goes out one notification at a
 * time.
 */
using System;
using System.Linq;
using Android.Bluetooth;
using Android.Runtime;
using Java.Util;

namespace Torvavel.MCUConnect.Bluetooth.Droid
{
    internal class BTNativeConnectionGattServerCallback : BluetoothGattServerCallback
    {
        /// <summary>
        /// Supplies the GATT server used for every response and receives all connection and data
        /// events.
        /// </summary>
        readonly IBTNativeConnectionGattServerCallbackParent parent;
        public BTNativeConnectionGattServerCallback(IBTNativeConnectionGattServerCallbackParent parent)
        {
            this.parent = parent;
        }

        public override void OnServiceAdded([GeneratedEnum] GattStatus status, BluetoothGattService service)
        {
            // A failed service add does not start advertising, and this handler does not retry it.
            if (status == GattStatus.Success)
            {
                parent.StartAdvertising();
            }
        }

        public override void OnDescriptorWriteRequest(BluetoothDevice device, int requestId, BluetoothGattDescriptor descriptor, bool preparedWrite, bool responseNeeded, int offset, byte[] value)
        {
            base.OnDescriptorWriteRequest(device, requestId, descriptor, preparedWrite, responseNeeded, offset, value);
            var enableNotification = BluetoothGattDescriptor.EnableNotificationValue.ToArray();
            var disableNotification = BluetoothGattDescriptor.DisableNotificationValue.ToArray();
            var isNotificationConfig = descriptor.Uuid.Equals(UUID.FromString("00002902-0000-1000-8000-00805F9B34FB"));
            if (isNotificationConfig)
            {
                // A null value makes both flags false, so neither connect nor disconnect fires,
                // but a response is still sent if one is requested.
                var doEnableNotification = value?.SequenceEqual(enableNotification) == true;
                var doDisableNotification = value?.SequenceEqual(disableNotification) == true;
                if (doEnableNotification)
                {
                    descriptor?.SetValue(value);
                    parent.DidConnectToMachine(device);
                }
                else if (doDisableNotification)
                {
                    parent.DidDisconnectFromMachine();
                }
            }
            // The response repeats the written value with Success, whichever descriptor was
            // written.
            if (responseNeeded)
            {
                parent.BluetoothGattServer?.SendResponse(device, requestId, GattStatus.Success, offset, value);
            }

        }

        public override void OnConnectionStateChange(BluetoothDevice device, [GeneratedEnum] ProfileState status, [GeneratedEnum] ProfileState newState)
        {
            // Only a change to Disconnected is reported; connecting is signalled by the descriptor
            // write instead.
            if (newState != ProfileState.Disconnected)
            {
                return;
            }
            if (newState == ProfileState.Disconnected)
            {
                parent.DidDisconnectFromMachine();
            }
        }

        public override void OnNotificationSent(BluetoothDevice device, [GeneratedEnum] GattStatus status)
        {
            base.OnNotificationSent(device, status);
            // Each completed notification triggers the next chunk, so sending stops if a
            // notification never completes.
            parent.SendNextBytes();
        }

        public override void OnCharacteristicReadRequest(BluetoothDevice device, int requestId, int offset, BluetoothGattCharacteristic characteristic)
        {
            if (characteristic.Uuid.Equals(BTConst_Droid.ClientWriteChar.Uuid))
            {
                // The response payload is empty, so only offset 0 is valid; a follow-up read at
                // offset 20, for example, gets InvalidOffset.
                if (offset == 0)
                {
                    parent.BluetoothGattServer?.SendResponse(device, requestId, GattStatus.Success, offset, new byte[] { });
                }
                else
                {
                    parent.BluetoothGattServer?.SendResponse(device, requestId, GattStatus.InvalidOffset, offset, new byte[] { });
                }
            }
            else
            {
                parent.BluetoothGattServer?.SendResponse(device, requestId, GattStatus.ReadNotPermitted, offset, new byte[] { });
            }
        }

        public override void OnCharacteristicWriteRequest(BluetoothDevice device, int requestId, BluetoothGattCharacteristic characteristic, bool preparedWrite, bool responseNeeded, int offset, byte[] value)
        {
            GattStatus gattStatus;
            // Incoming data is accepted only on ClientReadChar; writes to any other characteristic
            // are refused and never reach the parent.
            if (characteristic.Uuid.Equals(BTConst_Droid.ClientReadChar.Uuid))
            {
                parent.ProzessReceivedBytes(value);
                gattStatus = GattStatus.Success;
            }
            else
            {
                gattStatus = GattStatus.WriteNotPermitted;
            }
            if (responseNeeded)
            {
                // The status chosen above is sent with the written bytes repeated back.
                parent.BluetoothGattServer?.SendResponse(device, requestId, gattStatus, offset, value);
            }
        }
    }
}
