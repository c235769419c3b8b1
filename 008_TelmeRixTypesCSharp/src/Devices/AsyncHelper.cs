/*
 * Builds an F# async workflow that waits for a device-list notification from the MCU connection,
 * parses it, lets the caller pick a target client id, then asks the MCU for its own client id.
 * Both methods produce the same workflow; the second only moves the notification handler into a
 * named converter. The result tuple holds the MCU's own id first and the selected target id
 * second.
 */
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using ZenroTra;
using System;
using System.Text;
using System.Threading;

namespace TelmeRixTypesCSharp.Devices {
    static class AsyncHelper {
        /// <summary>
        /// The returned async does nothing until it is started; each start subscribes to
        /// notification 1 again and waits for its next value.
        /// </summary>
        public static FSharpAsync<Tuple<int, int>> getTargetAndMyID(Steuerungseinheit_MCU mcu,
                                                                    Func<TelmeRixDevice[], int> selectTargetClientId) {
            var builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
            // Delay defers the subscription so that creating the async has no side effects.
            var resultAsync =
                builder.Delay(FSharpFunc<Unit, FSharpAsync<Tuple<int, int>>>.FromConverter(_ =>
                    builder.Bind(FSharpx.Control.Observable.AwaitObservable(((ITelmeRixNotification)mcu.cnn)
                                                                                .GetNotification(1)),
                                 FSharpFunc<byte[], FSharpAsync<Tuple<int, int>>>.FromConverter(fromByte => {
                                     // The notification payload is treated as UTF-8 text and
                                     // handed to the device parser.
                                     string myString = Encoding.UTF8.GetString(fromByte);
                                     TelmeRixDevice[] devices = DeviceXml.parseDevices(myString);
                                     // The selector runs before the own-id request, so an
                                     // exception it throws ends the workflow without contacting
                                     // the MCU.
                                     int toClientId = selectTargetClientId(devices);
                                     // The own-id request is awaited only after the target is
                                     // known, and the tuple is built in the order (own id, target
                                     // id).
                                     return builder.Bind(FSharpAsync.AwaitTask(mcu.getMyClientIDAsync(10000, CancellationToken.None)),
                                                         FSharpFunc<uint, FSharpAsync<Tuple<int, int>>>.FromConverter(myClientId =>
                                                             builder.Return(new Tuple<int, int>((int)myClientId, toClientId))));
                                 }))));
            return resultAsync;
        }

        public static FSharpAsync<Tuple<int, int>>
        getTargetAndMyIDAsyncBuilder(Steuerungseinheit_MCU mcu,
                                   Func<TelmeRixDevice[], int> selectTargetClientId) {
            var builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
            // Same continuation as in getTargetAndMyID, kept as a named converter so the chain
            // below stays short.
            Converter<byte[], FSharpAsync<Tuple<int, int>>> onDevices = fromByte => {
                string myString = Encoding.UTF8.GetString(fromByte);
                TelmeRixDevice[] devices = DeviceXml.parseDevices(myString);
                int toClientId = selectTargetClientId(devices);
                return builder.Bind(FSharpAsync.AwaitTask(mcu.getMyClientIDAsync(10000, CancellationToken.None)),
                                    FSharpFunc<uint, FSharpAsync<Tuple<int, int>>>.FromConverter(myClientId =>
                                        builder.Return(new Tuple<int, int>((int)myClientId, toClientId))));
            };
            // Delay again postpones the subscription until the returned async is started.
            return
                builder.Delay(FSharpFunc<Unit, FSharpAsync<Tuple<int, int>>>.FromConverter(_ =>
                    builder.Bind(FSharpx.Control.Observable.AwaitObservable(((ITelmeRixNotification)mcu.cnn).GetNotification(1)),
                                 FSharpFunc<byte[], FSharpAsync<Tuple<int, int>>>.FromConverter(onDevices))));
        }
    }
}
