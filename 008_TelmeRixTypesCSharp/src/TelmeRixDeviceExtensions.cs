/*
 * Reads the MCU's config file as UTF-8 XML, parses its devices, lets the caller choose a target
 * client ID, and pairs that ID with the MCU's own.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using ZenroTra;

namespace TelmeRixTypesCSharp
{
    public static class TelmeRixDeviceExtensions
    {
        public static async Task<Tuple<int, int>> BindToPRODConfigClientAsync(
            this Devices.Steuerungseinheit_MCU mcu,
            Ports.SimpleChannel mcuDiscoveryChannel,
            Func<TelmeRixDevice[], int> selectTargetClientId)
        {
            // Runs the F# async as a Task with no cancellation token.
            var data = await FSharpAsync.StartAsTask(
                mcu.WaitConfigFile(),
                FSharpOption<TaskCreationOptions>.None,
                FSharpOption<CancellationToken>.None);
            var xml = System.Text.Encoding.UTF8.GetString(data);
            var devices = DeviceXml.parseDevices(xml);
            var toClientId = selectTargetClientId(devices);
            var myClientId = await mcu.getMyClientIDAsync(10000, CancellationToken.None);
            // Item1 is the MCU's own ID and Item2 the chosen target.
            return new Tuple<int, int>((int) myClientId, toClientId);
        }
    }
}
