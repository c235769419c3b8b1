/*
 * Builds chains of F# async closures that wait for a notification from the MCU connection, decode
 * its payload as UTF-8 device XML, pick a target client id from the parsed devices, then ask the
 * MCU for its own client id and yield the pair (own id, target id). The entry closures fi, fo, fu
 * and ga each capture the MCU and a selector delegate. Their Invoke binds the notification async
 * to a payload handler (fg, ParseDevices2, ParseDevices3 or ParseDevices4). That handler binds the
 * client-id request to a ToIdPair continuation, which finishes through a ReturnIds success. The
 * numbered classes form three chains of identical shape, and fi's chain passes through fg. Calling
 * an entry's Invoke only casts the connection and sets up the notification; parsing, selection and
 * the client-id request run after the returned async is started and a payload arrives.
 */
namespace TelmeRixTypesCSharp.Bridge {
  using System;
  using System.Diagnostics;
  using System.Net.Sockets;
  using System.Text;
  using System.Threading;
  using Microsoft.FSharp.Control;
  using Microsoft.FSharp.Core;
  using Microsoft.FSharp.Linq;
  using FSharpx;
  using Devices = TelmeRixTypesCSharp.Devices;
  using Networks = TelmeRixTypesCSharp.Networks;
  using ZenroTra;
  static partial class BridgeClosures {
    internal sealed partial class fg : FSharpFunc<byte[], FSharpAsync<Tuple<int, int>>> {
      
      /// <summary>
      /// Runs as the binder once the notification yields its payload, so everything here happens
      /// inside the started async rather than when fi.Invoke is called. It does the same steps as
      /// ParseDevices2 to ParseDevices4 but hands off to fe and ff.
      /// </summary>
      public override FSharpAsync<Tuple<int, int>> Invoke(byte[] @payload) {
        // A null payload makes GetString throw ArgumentNullException, which fails the whole async.
        // Bytes that are not valid UTF-8 are replaced with U+FFFD rather than rejected.
        string text = Encoding.UTF8.GetString(payload);
        ZenroTra.TelmeRixDevice[] devices = DeviceXml.parseDevices(text);
        // The target is chosen synchronously before the client-id request exists. If the selector
        // throws, no request is made and the exception surfaces through the async.
        int toClientId = selectTargetClientId(devices);
        // getMyClientIDAsync is called right here, so its task is already running. AwaitTask only
        // waits on it, and CancellationToken.None means the caller has no token to cancel this
        // request.
        FSharpAsync<uint> getClientId = FSharpAsync.AwaitTask(mcu.getMyClientIDAsync(10000, CancellationToken.None));
        FSharpFunc<uint, FSharpAsync<Tuple<int, int>>> continuation = new BridgeClosures.fe(toClientId);
        // Wrapping in MakeAsync defers the bind of the client-id result to fe until this async is
        // run by the surrounding Bind.
        return AsyncPrimitives.MakeAsync<Tuple<int, int>>(new BridgeClosures.ff(getClientId, continuation));
      }
    }
    /// <summary>
    /// Holds the notification async and the payload handler so they can be bound when the outer
    /// async starts.
    /// </summary>
    [Serializable]
    internal sealed class NotificationBind1 : FSharpFunc<AsyncActivation<Tuple<int, int>>, AsyncReturn> {
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpAsync<byte[]> computation;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<byte[], FSharpAsync<Tuple<int, int>>> binder;
      [DebuggerNonUserCode]
      internal NotificationBind1(FSharpAsync<byte[]> @computation, FSharpFunc<byte[], FSharpAsync<Tuple<int, int>>> @binder) {
        this.computation = computation;
        this.binder = binder;
      }
      /// <summary>
      /// Bind runs computation under the same activation context. On success it passes the byte
      /// array to binder, and a failure or cancellation skips binder and reaches ctxt directly.
      /// </summary>
      public override AsyncReturn Invoke(AsyncActivation<Tuple<int, int>> @ctxt) {
        return AsyncPrimitives.Bind<Tuple<int, int>, byte[]>(ctxt, computation, binder);
      }
    }
    /// <summary>
    /// Entry point for the first chain: invoking it with unit returns an async that ends with (own
    /// client id, target client id).
    /// </summary>
    [Serializable]
    internal sealed class fi : FSharpFunc<Unit, FSharpAsync<Tuple<int, int>>> {
      
      public Devices.Steuerungseinheit_MCU mcu;
      public Func<ZenroTra.TelmeRixDevice[], int> selectTargetClientId;
      [DebuggerNonUserCode]
      internal fi(Devices.Steuerungseinheit_MCU @mcu, Func<ZenroTra.TelmeRixDevice[], int> @selectTargetClientId) {
        this.mcu = mcu;
        this.selectTargetClientId = selectTargetClientId;
      }
      /// <summary>
      /// Both the cast and GetNotification(1) run on every call to Invoke, so calling it twice asks
      /// the connection for two separate notification sources.
      /// </summary>
      public override FSharpAsync<Tuple<int, int>> Invoke(Unit @unitVar) {
        // The connection is cast to ITelmeRixNotification without a check. A connection that does
        // not implement it throws InvalidCastException when Invoke runs, before any waiting
        // starts.
        FSharpAsync<byte[]> notification = FSharpx.Control.Observable.__n69f177fa51220e9d0228e862<byte[]>(((ITelmeRixNotification)mcu.cnn).GetNotification(1));
        // fg receives the same mcu and selector captured here; nothing else is carried from this
        // closure into the payload step.
        FSharpFunc<byte[], FSharpAsync<Tuple<int, int>>> binder = new BridgeClosures.fg(mcu, selectTargetClientId);
        return AsyncPrimitives.MakeAsync<Tuple<int, int>>(new BridgeClosures.NotificationBind1(notification, binder));
      }
    }
    /// <summary>
    /// Final step of the second chain: completes the async with a pair that is already computed,
    /// without any further waiting.
    /// </summary>
    [Serializable]
    internal sealed class ReturnIds2 : FSharpFunc<AsyncActivation<Tuple<int, int>>, AsyncReturn> {
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public Tuple<int, int> value;
      [DebuggerNonUserCode]
      internal ReturnIds2(Tuple<int, int> @value) {
        this.value = value;
      }
      /// <summary>
      /// OnSuccess delivers value to the continuation held by ctxt, ending the Bind chain that
      /// ClientIdBind2 started.
      /// </summary>
      public override AsyncReturn Invoke(AsyncActivation<Tuple<int, int>> @ctxt) {
        return ctxt.OnSuccess(value);
      }
    }
    /// <summary>
    /// Turns the MCU's reported client id into the result pair, keeping the target id chosen
    /// earlier from the device list.
    /// </summary>
    [Serializable]
    internal sealed class ToIdPair2 : FSharpFunc<uint, FSharpAsync<Tuple<int, int>>> {
      
      public int toClientId;
      [DebuggerNonUserCode]
      internal ToIdPair2(int @toClientId) {
        this.toClientId = toClientId;
      }
      public override FSharpAsync<Tuple<int, int>> Invoke(uint @myClientId) {
        // Converts the unsigned id to int. In an unchecked context a value above 2147483647 wraps
        // to a negative number; for example, 4294967295 becomes -1.
        int fromClientId = (int) myClientId;
        // Order matters to callers: Item1 is the MCU's own id and Item2 is the selected target, so
        // swapping them reverses the direction.
        Tuple<int, int> ids = new Tuple<int, int>(fromClientId, toClientId);
        return AsyncPrimitives.MakeAsync<Tuple<int, int>>(new BridgeClosures.ReturnIds2(ids));
      }
    }
    /// <summary>
    /// Binds the pending client-id request to ToIdPair2. A fault in the awaited task propagates as
    /// the async's exception instead of reaching the binder.
    /// </summary>
    [Serializable]
    internal sealed class ClientIdBind2 : FSharpFunc<AsyncActivation<Tuple<int, int>>, AsyncReturn> {
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpAsync<uint> computation;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<uint, FSharpAsync<Tuple<int, int>>> binder;
      [DebuggerNonUserCode]
      internal ClientIdBind2(FSharpAsync<uint> @computation, FSharpFunc<uint, FSharpAsync<Tuple<int, int>>> @binder) {
        this.computation = computation;
        this.binder = binder;
      }
      /// <summary>
      /// The uint result of computation flows straight into binder, which wraps it together with
      /// the stored toClientId.
      /// </summary>
      public override AsyncReturn Invoke(AsyncActivation<Tuple<int, int>> @ctxt) {
        return AsyncPrimitives.Bind<Tuple<int, int>, uint>(ctxt, computation, binder);
      }
    }
    /// <summary>
    /// Payload handler of the second chain. It does the same work as fg, then continues through
    /// ClientIdBind2 and ToIdPair2.
    /// </summary>
    [Serializable]
    internal sealed class ParseDevices2 : FSharpFunc<byte[], FSharpAsync<Tuple<int, int>>> {
      
      public Devices.Steuerungseinheit_MCU mcu;
      public Func<ZenroTra.TelmeRixDevice[], int> selectTargetClientId;
      [DebuggerNonUserCode]
      internal ParseDevices2(Devices.Steuerungseinheit_MCU @mcu, Func<ZenroTra.TelmeRixDevice[], int> @selectTargetClientId) {
        this.mcu = mcu;
        this.selectTargetClientId = selectTargetClientId;
      }
      public override FSharpAsync<Tuple<int, int>> Invoke(byte[] @payload) {
        // The whole payload is decoded as one string, so an empty array yields an empty string
        // that goes to parseDevices unchanged.
        string text = Encoding.UTF8.GetString(payload);
        ZenroTra.TelmeRixDevice[] devices = DeviceXml.parseDevices(text);
        // The selector sees the full parsed array and decides alone which int becomes Item2 of the
        // result; no range check follows.
        int toClientId = selectTargetClientId(devices);
        // The request starts here, after parsing and selection, so it is only sent once a payload
        // has arrived and been parsed.
        FSharpAsync<uint> getClientId = FSharpAsync.AwaitTask(mcu.getMyClientIDAsync(10000, CancellationToken.None));
        FSharpFunc<uint, FSharpAsync<Tuple<int, int>>> continuation = new BridgeClosures.ToIdPair2(toClientId);
        // ClientIdBind2 keeps the running request and the continuation until the outer Bind
        // activates it.
        return AsyncPrimitives.MakeAsync<Tuple<int, int>>(new BridgeClosures.ClientIdBind2(getClientId, continuation));
      }
    }
    /// <summary>
    /// Binds the second chain's notification to ParseDevices2 in the same way that
    /// NotificationBind1 binds to fg.
    /// </summary>
    [Serializable]
    internal sealed class NotificationBind2 : FSharpFunc<AsyncActivation<Tuple<int, int>>, AsyncReturn> {
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpAsync<byte[]> computation;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<byte[], FSharpAsync<Tuple<int, int>>> binder;
      [DebuggerNonUserCode]
      internal NotificationBind2(FSharpAsync<byte[]> @computation, FSharpFunc<byte[], FSharpAsync<Tuple<int, int>>> @binder) {
        this.computation = computation;
        this.binder = binder;
      }
      public override AsyncReturn Invoke(AsyncActivation<Tuple<int, int>> @ctxt) {
        return AsyncPrimitives.Bind<Tuple<int, int>, byte[]>(ctxt, computation, binder);
      }
    }
    /// <summary>
    /// Entry point for the second chain, with the same inputs and the same result shape as fi.
    /// </summary>
    [Serializable]
    internal sealed class fo : FSharpFunc<Unit, FSharpAsync<Tuple<int, int>>> {
      
      public Devices.Steuerungseinheit_MCU mcu;
      public Func<ZenroTra.TelmeRixDevice[], int> selectTargetClientId;
      [DebuggerNonUserCode]
      internal fo(Devices.Steuerungseinheit_MCU @mcu, Func<ZenroTra.TelmeRixDevice[], int> @selectTargetClientId) {
        this.mcu = mcu;
        this.selectTargetClientId = selectTargetClientId;
      }
      public override FSharpAsync<Tuple<int, int>> Invoke(Unit @unitVar) {
        // The connection is cast to ITelmeRixNotification without a check, as in fi, so an
        // incompatible connection fails here when Invoke is called, not when the async runs.
        FSharpAsync<byte[]> notification = FSharpx.Control.Observable.__n69f177fa51220e9d0228e862<byte[]>(((ITelmeRixNotification)mcu.cnn).GetNotification(1));
        FSharpFunc<byte[], FSharpAsync<Tuple<int, int>>> binder = new BridgeClosures.ParseDevices2(mcu, selectTargetClientId);
        return AsyncPrimitives.MakeAsync<Tuple<int, int>>(new BridgeClosures.NotificationBind2(notification, binder));
      }
    }
    /// <summary>
    /// Success step of the third chain; completes with the stored pair.
    /// </summary>
    [Serializable]
    internal sealed class ReturnIds3 : FSharpFunc<AsyncActivation<Tuple<int, int>>, AsyncReturn> {
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public Tuple<int, int> value;
      [DebuggerNonUserCode]
      internal ReturnIds3(Tuple<int, int> @value) {
        this.value = value;
      }
      public override AsyncReturn Invoke(AsyncActivation<Tuple<int, int>> @ctxt) {
        return ctxt.OnSuccess(value);
      }
    }
    /// <summary>
    /// Builds the (own id, target id) pair for the third chain from the MCU reply and the stored
    /// target.
    /// </summary>
    [Serializable]
    internal sealed class ToIdPair3 : FSharpFunc<uint, FSharpAsync<Tuple<int, int>>> {
      
      public int toClientId;
      [DebuggerNonUserCode]
      internal ToIdPair3(int @toClientId) {
        this.toClientId = toClientId;
      }
      /// <summary>
      /// The same uint-to-int conversion applies, so a reply above the int range yields a negative
      /// Item1.
      /// </summary>
      public override FSharpAsync<Tuple<int, int>> Invoke(uint @myClientId) {
        int fromClientId = (int) myClientId;
        Tuple<int, int> ids = new Tuple<int, int>(fromClientId, toClientId);
        return AsyncPrimitives.MakeAsync<Tuple<int, int>>(new BridgeClosures.ReturnIds3(ids));
      }
    }
    /// <summary>
    /// Awaits the third chain's client-id task and then hands its value to ToIdPair3.
    /// </summary>
    [Serializable]
    internal sealed class ClientIdBind3 : FSharpFunc<AsyncActivation<Tuple<int, int>>, AsyncReturn> {
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpAsync<uint> computation;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<uint, FSharpAsync<Tuple<int, int>>> binder;
      [DebuggerNonUserCode]
      internal ClientIdBind3(FSharpAsync<uint> @computation, FSharpFunc<uint, FSharpAsync<Tuple<int, int>>> @binder) {
        this.computation = computation;
        this.binder = binder;
      }
      public override AsyncReturn Invoke(AsyncActivation<Tuple<int, int>> @ctxt) {
        return AsyncPrimitives.Bind<Tuple<int, int>, uint>(ctxt, computation, binder);
      }
    }
    /// <summary>
    /// Payload handler of the third chain: it decodes, parses, selects, requests the own id, and
    /// then binds through ClientIdBind3.
    /// </summary>
    [Serializable]
    internal sealed class ParseDevices3 : FSharpFunc<byte[], FSharpAsync<Tuple<int, int>>> {
      
      public Devices.Steuerungseinheit_MCU mcu;
      public Func<ZenroTra.TelmeRixDevice[], int> selectTargetClientId;
      [DebuggerNonUserCode]
      internal ParseDevices3(Devices.Steuerungseinheit_MCU @mcu, Func<ZenroTra.TelmeRixDevice[], int> @selectTargetClientId) {
        this.mcu = mcu;
        this.selectTargetClientId = selectTargetClientId;
      }
      /// <summary>
      /// Any exception from decoding, parsing, or the selector is thrown inside the binder, so it
      /// fails the async started from fu.
      /// </summary>
      public override FSharpAsync<Tuple<int, int>> Invoke(byte[] @payload) {
        string text = Encoding.UTF8.GetString(payload);
        ZenroTra.TelmeRixDevice[] devices = DeviceXml.parseDevices(text);
        int toClientId = selectTargetClientId(devices);
        FSharpAsync<uint> getClientId = FSharpAsync.AwaitTask(mcu.getMyClientIDAsync(10000, CancellationToken.None));
        FSharpFunc<uint, FSharpAsync<Tuple<int, int>>> continuation = new BridgeClosures.ToIdPair3(toClientId);
        return AsyncPrimitives.MakeAsync<Tuple<int, int>>(new BridgeClosures.ClientIdBind3(getClientId, continuation));
      }
    }
    /// <summary>
    /// Connects the third chain's notification async to ParseDevices3.
    /// </summary>
    [Serializable]
    internal sealed class NotificationBind3 : FSharpFunc<AsyncActivation<Tuple<int, int>>, AsyncReturn> {
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpAsync<byte[]> computation;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<byte[], FSharpAsync<Tuple<int, int>>> binder;
      [DebuggerNonUserCode]
      internal NotificationBind3(FSharpAsync<byte[]> @computation, FSharpFunc<byte[], FSharpAsync<Tuple<int, int>>> @binder) {
        this.computation = computation;
        this.binder = binder;
      }
      public override AsyncReturn Invoke(AsyncActivation<Tuple<int, int>> @ctxt) {
        return AsyncPrimitives.Bind<Tuple<int, int>, byte[]>(ctxt, computation, binder);
      }
    }
    /// <summary>
    /// Entry point for the third chain, built just like fi and fo.
    /// </summary>
    [Serializable]
    internal sealed class fu : FSharpFunc<Unit, FSharpAsync<Tuple<int, int>>> {
      
      public Devices.Steuerungseinheit_MCU mcu;
      public Func<ZenroTra.TelmeRixDevice[], int> selectTargetClientId;
      [DebuggerNonUserCode]
      internal fu(Devices.Steuerungseinheit_MCU @mcu, Func<ZenroTra.TelmeRixDevice[], int> @selectTargetClientId) {
        this.mcu = mcu;
        this.selectTargetClientId = selectTargetClientId;
      }
      public override FSharpAsync<Tuple<int, int>> Invoke(Unit @unitVar) {
        // GetNotification is passed 1 here, matching the other entry closures.
        FSharpAsync<byte[]> notification = FSharpx.Control.Observable.__n69f177fa51220e9d0228e862<byte[]>(((ITelmeRixNotification)mcu.cnn).GetNotification(1));
        FSharpFunc<byte[], FSharpAsync<Tuple<int, int>>> binder = new BridgeClosures.ParseDevices3(mcu, selectTargetClientId);
        return AsyncPrimitives.MakeAsync<Tuple<int, int>>(new BridgeClosures.NotificationBind3(notification, binder));
      }
    }
    /// <summary>
    /// Success step of the fourth chain; it returns the pair without doing further work.
    /// </summary>
    [Serializable]
    internal sealed class ReturnIds4 : FSharpFunc<AsyncActivation<Tuple<int, int>>, AsyncReturn> {
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public Tuple<int, int> value;
      [DebuggerNonUserCode]
      internal ReturnIds4(Tuple<int, int> @value) {
        this.value = value;
      }
      public override AsyncReturn Invoke(AsyncActivation<Tuple<int, int>> @ctxt) {
        return ctxt.OnSuccess(value);
      }
    }
    /// <summary>
    /// Final pairing continuation of the fourth chain; it keeps toClientId from ParseDevices4.
    /// </summary>
    [Serializable]
    internal sealed class ToIdPair4 : FSharpFunc<uint, FSharpAsync<Tuple<int, int>>> {
      
      public int toClientId;
      [DebuggerNonUserCode]
      internal ToIdPair4(int @toClientId) {
        this.toClientId = toClientId;
      }
      /// <summary>
      /// The client id reported by the MCU becomes Item1, and the earlier selection stays Item2.
      /// </summary>
      public override FSharpAsync<Tuple<int, int>> Invoke(uint @myClientId) {
        int fromClientId = (int) myClientId;
        Tuple<int, int> ids = new Tuple<int, int>(fromClientId, toClientId);
        return AsyncPrimitives.MakeAsync<Tuple<int, int>>(new BridgeClosures.ReturnIds4(ids));
      }
    }
    /// <summary>
    /// Binds the fourth chain's client-id request to ToIdPair4.
    /// </summary>
    [Serializable]
    internal sealed class ClientIdBind4 : FSharpFunc<AsyncActivation<Tuple<int, int>>, AsyncReturn> {
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpAsync<uint> computation;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<uint, FSharpAsync<Tuple<int, int>>> binder;
      [DebuggerNonUserCode]
      internal ClientIdBind4(FSharpAsync<uint> @computation, FSharpFunc<uint, FSharpAsync<Tuple<int, int>>> @binder) {
        this.computation = computation;
        this.binder = binder;
      }
      public override AsyncReturn Invoke(AsyncActivation<Tuple<int, int>> @ctxt) {
        return AsyncPrimitives.Bind<Tuple<int, int>, uint>(ctxt, computation, binder);
      }
    }
    /// <summary>
    /// Payload handler of the fourth chain. It matches ParseDevices2 and ParseDevices3 except for
    /// the ClientIdBind4 and ToIdPair4 types it uses.
    /// </summary>
    [Serializable]
    internal sealed class ParseDevices4 : FSharpFunc<byte[], FSharpAsync<Tuple<int, int>>> {
      
      public Devices.Steuerungseinheit_MCU mcu;
      public Func<ZenroTra.TelmeRixDevice[], int> selectTargetClientId;
      [DebuggerNonUserCode]
      internal ParseDevices4(Devices.Steuerungseinheit_MCU @mcu, Func<ZenroTra.TelmeRixDevice[], int> @selectTargetClientId) {
        this.mcu = mcu;
        this.selectTargetClientId = selectTargetClientId;
      }
      /// <summary>
      /// Because the request task is created inside this method, each payload delivered here starts
      /// a separate getMyClientIDAsync call.
      /// </summary>
      public override FSharpAsync<Tuple<int, int>> Invoke(byte[] @payload) {
        string text = Encoding.UTF8.GetString(payload);
        ZenroTra.TelmeRixDevice[] devices = DeviceXml.parseDevices(text);
        int toClientId = selectTargetClientId(devices);
        FSharpAsync<uint> getClientId = FSharpAsync.AwaitTask(mcu.getMyClientIDAsync(10000, CancellationToken.None));
        FSharpFunc<uint, FSharpAsync<Tuple<int, int>>> continuation = new BridgeClosures.ToIdPair4(toClientId);
        return AsyncPrimitives.MakeAsync<Tuple<int, int>>(new BridgeClosures.ClientIdBind4(getClientId, continuation));
      }
    }
    /// <summary>
    /// Connects the fourth chain's notification async to ParseDevices4.
    /// </summary>
    [Serializable]
    internal sealed class NotificationBind4 : FSharpFunc<AsyncActivation<Tuple<int, int>>, AsyncReturn> {
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpAsync<byte[]> computation;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<byte[], FSharpAsync<Tuple<int, int>>> binder;
      [DebuggerNonUserCode]
      internal NotificationBind4(FSharpAsync<byte[]> @computation, FSharpFunc<byte[], FSharpAsync<Tuple<int, int>>> @binder) {
        this.computation = computation;
        this.binder = binder;
      }
      public override AsyncReturn Invoke(AsyncActivation<Tuple<int, int>> @ctxt) {
        return AsyncPrimitives.Bind<Tuple<int, int>, byte[]>(ctxt, computation, binder);
      }
    }
    /// <summary>
    /// Entry point for the fourth chain; it captures the MCU and selector and passes both on to
    /// ParseDevices4.
    /// </summary>
    [Serializable]
    internal sealed class ga : FSharpFunc<Unit, FSharpAsync<Tuple<int, int>>> {
      
      public Devices.Steuerungseinheit_MCU mcu;
      public Func<ZenroTra.TelmeRixDevice[], int> selectTargetClientId;
      [DebuggerNonUserCode]
      internal ga(Devices.Steuerungseinheit_MCU @mcu, Func<ZenroTra.TelmeRixDevice[], int> @selectTargetClientId) {
        this.mcu = mcu;
        this.selectTargetClientId = selectTargetClientId;
      }
      /// <summary>
      /// The returned async does no waiting until it is started; the cast and the notification
      /// setup above it have already run.
      /// </summary>
      public override FSharpAsync<Tuple<int, int>> Invoke(Unit @unitVar) {
        FSharpAsync<byte[]> notification = FSharpx.Control.Observable.__n69f177fa51220e9d0228e862<byte[]>(((ITelmeRixNotification)mcu.cnn).GetNotification(1));
        FSharpFunc<byte[], FSharpAsync<Tuple<int, int>>> binder = new BridgeClosures.ParseDevices4(mcu, selectTargetClientId);
        return AsyncPrimitives.MakeAsync<Tuple<int, int>>(new BridgeClosures.NotificationBind4(notification, binder));
      }
    }
  }
}
