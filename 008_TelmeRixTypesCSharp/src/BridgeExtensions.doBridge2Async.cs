/*
 * Builds an F# async by hand with the default builder. When started, it waits for the first
 * notification with argument 1 on the MCU connection and parses its UTF-8 bytes as a device list.
 * It picks a target with the caller's selector, then awaits the MCU's own client ID and yields
 * (own ID, target ID).
 */
using System;
using System.Threading;
using System.Text;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Control;

using ZenroTra; 
using TelmeRixTypesCSharp.Devices;

namespace TelmeRixTypesCSharp {
  static partial class BridgeExtensions {
    public static FSharpAsync<Tuple<int, int>> doBridge2Async(this Steuerungseinheit_MCU mcu, Func<TelmeRixDevice[], int> selectTargetClientId) {
      var builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
      return builder.Delay(FuncConvert.FromFunc<Unit, FSharpAsync<Tuple<int, int>>>(unitVar => {
        var msg2 = FSharpx.Control.Observable.AsyncFirst(((ITelmeRixNotification)mcu.cnn).GetNotification(1));

        return builder.Bind(msg2, FuncConvert.FromFunc<byte[], FSharpAsync<Tuple<int, int>>>(_arg1 => {
          var s = System.Text.Encoding.UTF8.GetString(_arg1);
          var devices = DeviceXml.parseDevices(s);
          // The selector runs synchronously inside the continuation, before the client-ID request
          // is sent, so an exception it throws fails the whole async.
          var toClientId = selectTargetClientId(devices);

          var ret = builder.Bind(FSharpAsync.AwaitTask(mcu.getMyClientIDAsync(10000, CancellationToken.None)), FuncConvert.FromFunc<uint, FSharpAsync<Tuple<int, int>>>(_arg2 => {
            var myClientId = (int)_arg2;
            var msg = Tuple.Create(myClientId, toClientId);
            return builder.Return(msg);
          }));
          return ret;
        }));
      }));
    }
  }
}
