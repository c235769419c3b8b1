/*
 * Finds the client ID of the device whose serial number is one of two fixed values in a UTF-8
 * device list read from the MCU connection's notification 1, then asks the MCU for its own client
 * ID. Both async methods do the same steps and return (own ID, target ID).
 */
using System;
using System.Text;
using System.Threading;
using System.Security.Cryptography;
using System.Windows.Threading;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Collections;
using KonnektingDevice;
using ZenroTra;
using static ZenroTra.DeviceXml;
using static ZenroTra.CustomKoCaller;
using static ZenroTra.NetStack;
using static ZenroTra.AutoConfigDomain;
using static ZenroTra.AutoSerial;
using Task = System.Threading.Tasks.Task;
using System.Threading.Tasks;
using TelmeRixTypesCSharp.Devices;
using static TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU;
using TelmeRixTypesCSharp.TunnelingDevices;
using C5;

namespace ClientSync
{
    static partial class ClientIdResolution
    {
        /// <summary>
        /// Returns the client ID of the first matching device, or 0 when none matches or the array
        /// is empty.
        /// </summary>
        static int selectTargetClientId(TelmeRixDevice[] devices)
        {
            int targetClientId = 0;
            foreach (var sd in devices)
            {
                // The length test adds nothing beyond the two exact string comparisons, since each
                // literal already has length 12 or 18.
                if (sd.seriennummer != null && (sd.seriennummer.Length == 12 || sd.seriennummer.Length == 18)
                    && (sd.seriennummer.Equals("000000000001") || sd.seriennummer.Equals("112233445566778899")))
                {
                    targetClientId = sd.clientId;
                    break;
                }
            }
            return targetClientId;
        }

        static async Task<Tuple<int, int>> getSerialPrtNumberFromMyProtocoll(Steuerungseinheit_MCU mcu)
        {
            // The cast throws InvalidCastException if the connection does not implement
            // ITelmeRixNotification.
            int to_clientId = selectTargetClientId(
                DeviceXml.parseDevices(Encoding.UTF8.GetString(
                    await ((ITelmeRixNotification)mcu.Connection).GetNotification(1)
                )));

            // A default CancellationToken can never be cancelled, so only the 10000 timeout bounds
            // this wait.
            var my_clientId = await mcu.getMyClientIDAsync(10000, new System.Threading.CancellationToken());
            return new Tuple<int, int>((int)my_clientId, to_clientId);
        }

        static async Task<Tuple<int, int>> getSerialPrtNumberFromCusKoCaller(Steuerungseinheit_MCU mcu)
        {
            int to_clientId = selectTargetClientId(
                DeviceXml.parseDevices(Encoding.UTF8.GetString(
                    await ((ITelmeRixNotification)mcu.Connection).GetNotification(1)
                )));
            // The target ID is read before the MCU's own ID, as in the method above.
            var my_clientId = await mcu.getMyClientIDAsync(10000, new System.Threading.CancellationToken());
            return new Tuple<int, int>((int)my_clientId, to_clientId);
        }

    }
}
