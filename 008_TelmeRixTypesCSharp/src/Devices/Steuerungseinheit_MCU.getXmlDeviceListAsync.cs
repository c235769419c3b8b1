/*
 * Waits for a device-list notification, decodes it as UTF-8 XML and lets a caller-supplied
 * selector pick a target client ID from the parsed devices. Only after that choice does it request
 * this unit's own client ID, returning both as (own ID, target ID).
 */
using System;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Core;

using ZenroTra;
using FSharpx.Control;
using TelmeRixTypesCSharp.Devices;

namespace TelmeRixTypesCSharp.Devices
{
    /// <summary>
    /// MCU Information.
    /// </summary>
    public partial class Steuerungseinheit_MCU 
    {
        /// <summary>
        /// Select device
        /// </summary>
        internal async Task<Tuple<int, int>> getXmlDeviceListAsync(
            int sourceClientID, 
            string msg, 
            int notificationLevel,
            Func<TelmeRixDevice[], int> selectTargetClientId)
        {
            // Notification 1 is used as the device-list source; the cast throws if the connection
            // does not implement ITelmeRixNotification.
            var notify = ((ITelmeRixNotification)this.cnn).GetNotification(1).ToAsync();
            var bind = AsyncEx.Bind(notify, b =>
            {
                var notifyDevicesLedState = System.Text.Encoding.UTF8.GetString(b);
                //要求
                var toClientId = selectTargetClientId(ZenroTra.DeviceXml.parseDevices(notifyDevicesLedState));
                // The own-ID request starts only after the selector returns, so a throwing
                // selector means no request is made; the returned ID is cast to int.
                return AsyncEx.Bind(Async.AwaitTask(getMyClientIDAsync(10000, CancellationToken.None)), i => AsyncEx.Return(new Tuple<int, int>((int)i, toClientId)));
            });
            // Item1 is this unit's ID, Item2 the selector's choice.
            return await bind;
        }
        /// <summary>
        /// Select device
        /// </summary>
        public async Task<Tuple<int, int>> getXmlDeviceListAsync(
            int notificationLevel, Func<TelmeRixDevice[], int> selectTargetClientId)
        {
            var notify = ((ITelmeRixNotification)this.cnn).GetNotification(1).ToAsync();
            var bind = AsyncEx.Bind(notify, b =>
            {
                var notifyDevicesLedState = System.Text.Encoding.UTF8.GetString(b);
                //要求
                var toClientId = selectTargetClientId(ZenroTra.DeviceXml.parseDevices(notifyDevicesLedState));
                // Same order as the other overload: selection first, then the own-ID lookup with
                // 10000 and no cancellation.
                return AsyncEx.Bind(Async.AwaitTask(getMyClientIDAsync(10000, CancellationToken.None)), i => AsyncEx.Return(new Tuple<int, int>((int)i, toClientId)));
            });
            return await bind;
        }
    }
}
