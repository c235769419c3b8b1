/*
 * Waits for a P2P notification, decodes its payload as UTF-8 device XML and lets the caller's
 * callback choose a target client id from the parsed devices. It then fetches this unit's own
 * client id and returns both as (sender, target).
 */
using ZenroTra;
using System;
using System.Text;
using System.Threading.Tasks;
using FSharpx.Control;
using Microsoft.FSharp.Control;

namespace TelmeRixTypesCSharp.Devices
    {
    public partial class Steuerungseinheit_MCU
        {
        // selbe Funktionalität wie Steuerungseinheit, gibt aber noch ClientId mit zurück
        public async Task<Tuple<int, int>> getNextDevicePresentNotificationAsync(Func<TelmeRixDevice[], int> selectTargetClientId)
            {
            var observer = ((ITelmeRixNotification)this.cnn).GetNotification(
                TelmeRixVirtualAdressTypes.P2P);

            var payloadOfNotificaionAsStream = await FSharpAsync.StartAsTask(
                FSharpx.Control.Observable.AwaitObservable(observer), null, null);

            var presentDevicesAsString = Encoding.UTF8.GetString(payloadOfNotificaionAsStream);
            var devices = DeviceXml.parseDevices(presentDevicesAsString);
            var toClientId = selectTargetClientId(devices);

            // Requested only after the callback has run, with a 10000 timeout and no cancellation;
            // the result is cast to int.
            var notificationSender = await this.getMyClientIDAsync(10000, System.Threading.CancellationToken.None);

            return new Tuple<int, int>((int)notificationSender, toClientId);
            }
        }
    }
