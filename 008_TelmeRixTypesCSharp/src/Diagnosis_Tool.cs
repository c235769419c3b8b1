/// C# interface definitions and extensions for consumers

using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using ZenroTra;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace TelmeRixTypesCSharp {
  namespace Devices {
    ///  Diagnosis Tool (MCU):
    [Serializable]
    public class Diagnosis_Tool : System.IDisposable {
      /// <summary>
      /// Wraps one MCU's connection so callers can invoke remote functions and read or write tags
      /// on it, addressed from one client id to another. Each operation comes as async and blocking
      /// overloads, each with and without a timeout, and the byte-returning calls also have _AsText
      /// twins that ask the same function id for a string. Every method reads cnn from _mcu at call
      /// time, packs its arguments into an F# list, and passes timeout and cancellation as F#
      /// options, left as None when the overload lacks them. The instance holds no other state, so
      /// calls need no particular order.
      /// </summary>
      internal TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU _mcu;
      /// <summary>
      /// The source id is kept in _clientIdSource and the target id in _clientIdTarget. Every call
      /// passes _clientIdSource before _clientIdTarget, matching clientIdSource then clientIdTarget.
      /// </summary>
      internal int _clientIdTarget;
      internal int _clientIdSource;

      /// <summary>
      /// The parameters come target first, then source, the reverse of the order the calls use, so
      /// positional callers must follow this signature. mcu is not checked here, so a null value
      /// only shows up as a NullReferenceException when a call first reads cnn.
      /// </summary>
      public Diagnosis_Tool(TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu, int clientIdTarget, int clientIdSource)
      {
        _mcu = mcu;
        _clientIdTarget = clientIdTarget;
        _clientIdSource = clientIdSource;
      }

      public TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu {
        get {
          return this._mcu;
        }
      }
      /// <summary>
      /// Reads cnn from the MCU on every access instead of caching it, so it returns whatever
      /// connection the MCU holds at that moment.
      /// </summary>
      public ZenroTra.ITelmeRixClientCommunicationCS connection {
        get {
          var s = this._mcu;
          return s.cnn;
        }
      }
      /// <summary>
      /// Returns _clientIdSource, not _clientIdTarget. The call sites rely on this pairing, so swapping
      /// the fields would silently swap sender and receiver on every request.
      /// </summary>
      public int clientIdSource {
        get {
          return this._clientIdSource;
        }
      }
      public int clientIdTarget {
        get {
          return this._clientIdTarget;
        }
      }

      /// <summary>
      /// Sends function id 14 with the payload as the only list element. With no timeout given,
      /// whatever default the connection applies holds. The task is returned unawaited, so faults
      /// and cancellation surface only when the caller awaits it.
      /// </summary>
      public Task<byte[]> echoAsync(byte[] echoString, CancellationToken cancel) {
              var s = _mcu;
              return s.cnn.ClientFunctionCallTaskAsync<byte[]>(14, ListModule.OfArray(new object[]{echoString}), this._clientIdSource, this._clientIdTarget, default(FSharpOption<int>), FSharpOption<CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// No token is passed, so this call can't be cancelled. GetAwaiter().GetResult() blocks and
      /// rethrows the task's exception directly, not wrapped.
      /// </summary>
      public byte[] echo(byte[] echoString) {
              var s = _mcu;
              return s.cnn.ClientFunctionCallTaskAsync<byte[]>(14, ListModule.OfArray(new object[]{echoString}), this._clientIdSource, this._clientIdTarget, default(FSharpOption<int>), default(FSharpOption<CancellationToken>)).GetAwaiter().GetResult();
      }
      /// <summary>
      /// The timeout is forwarded as Some(timeout) unchanged; its unit and the meaning of zero or
      /// negative values are left to the connection.
      /// </summary>
      public Task<byte[]> echoAsync(byte[] echoString, int timeout, CancellationToken cancel) {
              var s = _mcu;
              return s.cnn.ClientFunctionCallTaskAsync<byte[]>(14, ListModule.OfArray(new object[]{echoString}), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// Blocks with .Result, so unlike echo(byte[]) a failing call reaches the caller as an
      /// AggregateException wrapping the cause.
      /// </summary>
      public byte[] echo(byte[] echoString, int timeout) {
              var s = _mcu;
              return s.cnn.ClientFunctionCallTaskAsync<byte[]>(14, ListModule.OfArray(new object[]{echoString}), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), default(FSharpOption<CancellationToken>)).Result;
      }

      /// <summary>
      /// Uses the same function id and argument as echoAsync; only the generic result type differs,
      /// so the connection is asked to deliver the reply as a string instead of bytes.
      /// </summary>
      public Task<string> echo_AsTextAsync(byte[] echoString, CancellationToken cancel) {
              var s = _mcu;
              return s.cnn.ClientFunctionCallTaskAsync<string>(14, ListModule.OfArray(new object[]{echoString}), this._clientIdSource, this._clientIdTarget, default(FSharpOption<int>), FSharpOption<CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// Blocks with .Result and no token, so it can't be cancelled and failures arrive wrapped in
      /// AggregateException.
      /// </summary>
      public string echo_AsText(byte[] echoString) {
              var s = _mcu;
              return s.cnn.ClientFunctionCallTaskAsync<string>(14, ListModule.OfArray(new object[]{echoString}), this._clientIdSource, this._clientIdTarget, default(FSharpOption<int>), default(FSharpOption<CancellationToken>)).Result;
      }
      /// <summary>
      /// Same as echo_AsTextAsync but with an explicit timeout passed through as Some(timeout).
      /// </summary>
      public Task<string> echo_AsTextAsync(byte[] echoString, int timeout, CancellationToken cancel) {
              var s = _mcu;
              return s.cnn.ClientFunctionCallTaskAsync<string>(14, ListModule.OfArray(new object[]{echoString}), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// Blocking with both a timeout and .Result, so the wait is bounded only as far as the
      /// connection enforces the timeout, and errors come wrapped in AggregateException.
      /// </summary>
      public string echo_AsText(byte[] echoString, int timeout) {
              var s = _mcu;
              return s.cnn.ClientFunctionCallTaskAsync<string>(14, ListModule.OfArray(new object[]{echoString}), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), default(FSharpOption<CancellationToken>)).Result;
      }

      
      /// <summary>
      /// Sends function id 4 with id as the single argument, built the same way as the echo calls.
      /// </summary>
      public Task<byte[]> identifierAsync(byte[] id, CancellationToken cancel) {
              var s = _mcu;
              return s.cnn.ClientFunctionCallTaskAsync<byte[]>(4, ListModule.OfArray(new object[]{id}), this._clientIdSource, this._clientIdTarget, default(FSharpOption<int>), FSharpOption<CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// Unwraps failures through GetAwaiter().GetResult(), like echo(byte[]).
      /// </summary>
      public byte[] identifier(byte[] id) {
              var s = _mcu;
              return s.cnn.ClientFunctionCallTaskAsync<byte[]>(4, ListModule.OfArray(new object[]{id}), this._clientIdSource, this._clientIdTarget, default(FSharpOption<int>), default(FSharpOption<CancellationToken>)).GetAwaiter().GetResult();
      }
      public Task<byte[]> identifierAsync(byte[] id, int timeout, CancellationToken cancel) {
              var s = _mcu;
              return s.cnn.ClientFunctionCallTaskAsync<byte[]>(4, ListModule.OfArray(new object[]{id}), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// .Result here means errors arrive as AggregateException, unlike the overload without a
      /// timeout.
      /// </summary>
      public byte[] identifier(byte[] id, int timeout) {
              var s = _mcu;
              return s.cnn.ClientFunctionCallTaskAsync<byte[]>(4, ListModule.OfArray(new object[]{id}), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), default(FSharpOption<CancellationToken>)).Result;
      }

      /// <summary>
      /// Same id and argument as identifierAsync, asking the connection for a string result.
      /// </summary>
      public Task<string> identifier_AsTextAsync(byte[] id, CancellationToken cancel) {
              var s = _mcu;
              return s.cnn.ClientFunctionCallTaskAsync<string>(4, ListModule.OfArray(new object[]{id}), this._clientIdSource, this._clientIdTarget, default(FSharpOption<int>), FSharpOption<CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// Blocks with .Result and passes no token or timeout, so it waits for as long as the
      /// connection lets it.
      /// </summary>
      public string identifier_AsText(byte[] id) {
              var s = _mcu;
              return s.cnn.ClientFunctionCallTaskAsync<string>(4, ListModule.OfArray(new object[]{id}), this._clientIdSource, this._clientIdTarget, default(FSharpOption<int>), default(FSharpOption<CancellationToken>)).Result;
      }
      public Task<string> identifier_AsTextAsync(byte[] id, int timeout, CancellationToken cancel) {
              var s = _mcu;
              return s.cnn.ClientFunctionCallTaskAsync<string>(4, ListModule.OfArray(new object[]{id}), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// Blocks with .Result under the given timeout; errors come wrapped in AggregateException.
      /// </summary>
      public string identifier_AsText(byte[] id, int timeout) {
              var s = _mcu;
              return s.cnn.ClientFunctionCallTaskAsync<string>(4, ListModule.OfArray(new object[]{id}), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), default(FSharpOption<CancellationToken>)).Result;
      }

      
      /// <summary>
      /// Sends function id 5 with an empty argument list built from an empty object array. The Unit
      /// result carries no data, so the task only signals completion or failure.
      /// </summary>
      public Task<Unit> keepAliveAsync(CancellationToken cancel) {
              var s = _mcu;
              return s.cnn.ClientFunctionCallTaskAsync<Unit>(5, ListModule.OfArray(new object[]{}), this._clientIdSource, this._clientIdTarget, default(FSharpOption<int>), FSharpOption<CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// The call is made only for its side effect. GetAwaiter().GetResult() blocks until it ends
      /// and rethrows any failure unwrapped.
      /// </summary>
      public void keepAlive() {
              var s = _mcu;
              s.cnn.ClientFunctionCallTaskAsync<Unit>(5, ListModule.OfArray(new object[]{}), this._clientIdSource, this._clientIdTarget, default(FSharpOption<int>), default(FSharpOption<CancellationToken>)).GetAwaiter().GetResult();
      }
      /// <summary>
      /// Same empty-argument call as keepAliveAsync, with the timeout passed as Some(timeout).
      /// </summary>
      public Task<Unit> keepAliveAsync(int timeout, CancellationToken cancel) {
              var s = _mcu;
              return s.cnn.ClientFunctionCallTaskAsync<Unit>(5, ListModule.OfArray(new object[]{}), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// Uses .Wait() instead of GetResult, so a failure reaches the caller as an
      /// AggregateException.
      /// </summary>
      public void keepAlive(int timeout) {
              var s = _mcu;
              s.cnn.ClientFunctionCallTaskAsync<Unit>(5, ListModule.OfArray(new object[]{}), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), default(FSharpOption<CancellationToken>)).Wait();
      }

      
      /// <summary>
      /// Sends function id 15 with two arguments in fixed order, notifyNumber then arg2.
      /// notifyNumber is boxed as a UInt32, unlike tag numbers, which are cast to int.
      /// </summary>
      public Task<Unit> notifyFunctionAsync(UInt32 notifyNumber, byte[] arg2, CancellationToken cancel) {
              var s = _mcu;
              return s.cnn.ClientFunctionCallTaskAsync<Unit>(15, ListModule.OfArray(new object[]{notifyNumber, arg2}), this._clientIdSource, this._clientIdTarget, default(FSharpOption<int>), FSharpOption<CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// Blocks via GetAwaiter().GetResult(), so failures arrive unwrapped and no token can cancel
      /// it.
      /// </summary>
      public void notifyFunction(UInt32 notifyNumber, byte[] arg2) {
              var s = _mcu;
              s.cnn.ClientFunctionCallTaskAsync<Unit>(15, ListModule.OfArray(new object[]{notifyNumber, arg2}), this._clientIdSource, this._clientIdTarget, default(FSharpOption<int>), default(FSharpOption<CancellationToken>)).GetAwaiter().GetResult();
      }
      public Task<Unit> notifyFunctionAsync(UInt32 notifyNumber, byte[] arg2, int timeout, CancellationToken cancel) {
              var s = _mcu;
              return s.cnn.ClientFunctionCallTaskAsync<Unit>(15, ListModule.OfArray(new object[]{notifyNumber, arg2}), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// Blocks with .Wait(), so failures arrive as AggregateException.
      /// </summary>
      public void notifyFunction(UInt32 notifyNumber, byte[] arg2, int timeout) {
              var s = _mcu;
              s.cnn.ClientFunctionCallTaskAsync<Unit>(15, ListModule.OfArray(new object[]{notifyNumber, arg2}), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), default(FSharpOption<CancellationToken>)).Wait();
      }

      
      /// <summary>
      /// Sends function id 99 with routeInfo as the single argument and returns the raw reply
      /// bytes.
      /// </summary>
      public Task<byte[]> routeAsync(byte[] routeInfo, CancellationToken cancel) {
              var s = _mcu;
              return s.cnn.ClientFunctionCallTaskAsync<byte[]>(99, ListModule.OfArray(new object[]{routeInfo}), this._clientIdSource, this._clientIdTarget, default(FSharpOption<int>), FSharpOption<CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// Blocks via GetAwaiter().GetResult() with no timeout or token.
      /// </summary>
      public byte[] route(byte[] routeInfo) {
              var s = _mcu;
              return s.cnn.ClientFunctionCallTaskAsync<byte[]>(99, ListModule.OfArray(new object[]{routeInfo}), this._clientIdSource, this._clientIdTarget, default(FSharpOption<int>), default(FSharpOption<CancellationToken>)).GetAwaiter().GetResult();
      }
      public Task<byte[]> routeAsync(byte[] routeInfo, int timeout, CancellationToken cancel) {
              var s = _mcu;
              return s.cnn.ClientFunctionCallTaskAsync<byte[]>(99, ListModule.OfArray(new object[]{routeInfo}), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// Blocks with .Result, so errors come wrapped in AggregateException.
      /// </summary>
      public byte[] route(byte[] routeInfo, int timeout) {
              var s = _mcu;
              return s.cnn.ClientFunctionCallTaskAsync<byte[]>(99, ListModule.OfArray(new object[]{routeInfo}), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), default(FSharpOption<CancellationToken>)).Result;
      }

      /// <summary>
      /// Same id and argument as routeAsync, asking for a string reply instead of bytes.
      /// </summary>
      public Task<string> route_AsTextAsync(byte[] routeInfo, CancellationToken cancel) {
              var s = _mcu;
              return s.cnn.ClientFunctionCallTaskAsync<string>(99, ListModule.OfArray(new object[]{routeInfo}), this._clientIdSource, this._clientIdTarget, default(FSharpOption<int>), FSharpOption<CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// Blocks with .Result and no token or timeout.
      /// </summary>
      public string route_AsText(byte[] routeInfo) {
              var s = _mcu;
              return s.cnn.ClientFunctionCallTaskAsync<string>(99, ListModule.OfArray(new object[]{routeInfo}), this._clientIdSource, this._clientIdTarget, default(FSharpOption<int>), default(FSharpOption<CancellationToken>)).Result;
      }
      public Task<string> route_AsTextAsync(byte[] routeInfo, int timeout, CancellationToken cancel) {
              var s = _mcu;
              return s.cnn.ClientFunctionCallTaskAsync<string>(99, ListModule.OfArray(new object[]{routeInfo}), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// Blocks with .Result under the given timeout.
      /// </summary>
      public string route_AsText(byte[] routeInfo, int timeout) {
              var s = _mcu;
              return s.cnn.ClientFunctionCallTaskAsync<string>(99, ListModule.OfArray(new object[]{routeInfo}), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), default(FSharpOption<CancellationToken>)).Result;
      }

      
      /// <summary>
      /// Sends function id 7 with deviceDetails as the single argument. The Unit result only marks
      /// completion.
      /// </summary>
      public Task<Unit> setDeviceDetailsAsync(byte[] deviceDetails, CancellationToken cancel) {
              var s = _mcu;
              return s.cnn.ClientFunctionCallTaskAsync<Unit>(7, ListModule.OfArray(new object[]{deviceDetails}), this._clientIdSource, this._clientIdTarget, default(FSharpOption<int>), FSharpOption<CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// Blocks via GetAwaiter().GetResult() with no token, so failures arrive unwrapped.
      /// </summary>
      public void setDeviceDetails(byte[] deviceDetails) {
              var s = _mcu;
              s.cnn.ClientFunctionCallTaskAsync<Unit>(7, ListModule.OfArray(new object[]{deviceDetails}), this._clientIdSource, this._clientIdTarget, default(FSharpOption<int>), default(FSharpOption<CancellationToken>)).GetAwaiter().GetResult();
      }
      public Task<Unit> setDeviceDetailsAsync(byte[] deviceDetails, int timeout, CancellationToken cancel) {
              var s = _mcu;
              return s.cnn.ClientFunctionCallTaskAsync<Unit>(7, ListModule.OfArray(new object[]{deviceDetails}), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// Blocks with .Wait(), so failures arrive as AggregateException.
      /// </summary>
      public void setDeviceDetails(byte[] deviceDetails, int timeout) {
              var s = _mcu;
              s.cnn.ClientFunctionCallTaskAsync<Unit>(7, ListModule.OfArray(new object[]{deviceDetails}), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), default(FSharpOption<CancellationToken>)).Wait();
      }


      /// <summary>
      /// Goes through SetClientTagTaskAsync instead of a function id. tagNumber is cast to int,
      /// which in the default unchecked context wraps values above int.MaxValue; for example
      /// 4294967295 becomes -1. The task yields a Result&lt;Unit&gt; that the caller has to
      /// inspect.
      /// </summary>
      public Task<ZenroTra.Result<Unit>> setTagAsync(UInt32 tagNumber, float value, CancellationToken cancel) {
              var s = _mcu;
              return s.cnn.SetClientTagTaskAsync((int) tagNumber, value, this._clientIdSource, this._clientIdTarget, default(FSharpOption<int>), FSharpOption<CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// Blocks with .Result and reads Value from the Result&lt;Unit&gt;, so the caller sees the
      /// contents of the returned result as well as exceptions thrown by the task. Unlike the
      /// other blocking calls, this one accepts a cancellation token.
      /// </summary>
      public void setTag(UInt32 tagNumber, float value, CancellationToken cancel) {
              var s = _mcu;
              _ = s.cnn.SetClientTagTaskAsync((int) tagNumber, value, this._clientIdSource, this._clientIdTarget, default(FSharpOption<int>), FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
      }
      public Task<ZenroTra.Result<Unit>> setTagAsync(UInt32 tagNumber, float value, int timeout, CancellationToken cancel) {
              var s = _mcu;
              return s.cnn.SetClientTagTaskAsync((int) tagNumber, value, this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// Same as the other setTag, with Some(timeout) forwarded as well. Blocking with .Result
      /// wraps task failures in AggregateException, while reading Value exposes whatever the result
      /// holds.
      /// </summary>
      public void setTag(UInt32 tagNumber, float value, int timeout, CancellationToken cancel) {
              var s = _mcu;
              _ = s.cnn.SetClientTagTaskAsync((int) tagNumber, value, this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
      }



      /// <summary>
      /// Reads a tag through GetClientTagTaskAsync, casting tagNumber to int just as setTag does.
      /// The returned Result&lt;float&gt; is left for the caller to unpack.
      /// </summary>
      public Task<ZenroTra.Result<float>> getTagAsync(UInt32 tagNumber, CancellationToken cancel) {
              var s = _mcu;
              return s.cnn.GetClientTagTaskAsync((int) tagNumber, this._clientIdSource, this._clientIdTarget, default(FSharpOption<int>), FSharpOption<CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// Blocks with .Result and returns the float taken from Value. Like setTag, it accepts a
      /// token even though it blocks, and the token is forwarded to the connection.
      /// </summary>
      public float getTag(UInt32 tagNumber, CancellationToken cancel) {
              var s = _mcu;
              return s.cnn.GetClientTagTaskAsync((int) tagNumber, this._clientIdSource, this._clientIdTarget, default(FSharpOption<int>), FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
      }
      /// <summary>
      /// Same as getTagAsync with the timeout passed as Some(timeout).
      /// </summary>
      public Task<ZenroTra.Result<float>> getTagAsync(UInt32 tagNumber, int timeout, CancellationToken cancel) {
              var s = _mcu;
              return s.cnn.GetClientTagTaskAsync((int) tagNumber, this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// Blocks with .Result and returns Value, with both the timeout and the token forwarded to
      /// the connection.
      /// </summary>
      public float getTag(UInt32 tagNumber, int timeout, CancellationToken cancel) {
              var s = _mcu;
              return s.cnn.GetClientTagTaskAsync((int) tagNumber, this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
      }


      /// <summary>
      /// Releases nothing: the MCU and its connection are left untouched, so disposing this wrapper
      /// does not close the shared connection.
      /// </summary>
      void System.IDisposable.Dispose() {

      }
    }
  }
}
