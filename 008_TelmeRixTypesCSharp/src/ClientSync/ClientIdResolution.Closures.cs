/*
 * Builds F# async computations that wait for a notification from the MCU connection, read a device
 * list from its bytes, and pair the device's own client ID with a chosen target client ID. The
 * work is split across four chains of continuation objects. In each chain a Unit-taking starter
 * turns GetNotification(1) into an FSharpAsync<byte[]>. A bind object passes those bytes to a
 * parser step, which decodes them as UTF-8, runs DeviceXml.parseDevices and the supplied
 * selectTargetClientId, and then awaits getMyClientIDAsync. The last three chains bind that uint
 * into a pairing step and finish through a return object; the first hands it to im and io instead.
 * The starter passes mcu and the selector down to the parser, and the selected target ID is the
 * only value carried into the pairing step.
 */
using System;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Control;
using TelmeRixTypesCSharp.Devices;

namespace ClientSync
{
  internal static partial class ClientIdResolution
  {

    internal sealed partial class ParseDevicesThenSelect : FSharpFunc<byte[], FSharpAsync<Tuple<int, int>>>
    {
      /// <summary>
      /// Runs when the notification bytes arrive. It parses and selects synchronously, and only
      /// then starts getMyClientIDAsync, so if parsing or selection throws, the client-ID request
      /// is never made.
      /// </summary>
      public override FSharpAsync<Tuple<int, int>> Invoke(byte[] _arg1)
      {
        string str;
        // GetString throws ArgumentNullException on a null array. An empty array gives an empty
        // string, which is still passed to parseDevices.
        str = System.Text.Encoding.UTF8.GetString(_arg1);
        ZenroTra.TelmeRixDevice[] devices;
        devices = ZenroTra.DeviceXml.parseDevices(str);
        int toClientId;
        // The selector sees the whole parsed array and alone decides the target ID. Nothing in
        // this file checks the range of the value it returns.
        toClientId = this.selectTargetClientId(devices);
        FSharpAsync<uint> computation;
        // The task starts as soon as this line runs, and AwaitTask only wraps it. With
        // CancellationToken.None, no token anywhere in this chain can cancel the request.
        computation = FSharpAsync.AwaitTask<uint>(this.mcu.getMyClientIDAsync(10000, System.Threading.CancellationToken.None));
        FSharpFunc<uint, FSharpAsync<Tuple<int, int>>> binder;
        binder = new ClientIdResolution.im(toClientId);
        // MakeAsync only wraps the io object. The bind on the client-ID task happens when the
        // caller's async run reaches this step, not here.
        return AsyncPrimitives.MakeAsync<Tuple<int, int>>(new ClientIdResolution.io(computation, binder));
      }
    }

    /// <summary>
    /// Bind step of the first chain. When activated, it runs the notification-byte computation and
    /// then ParseDevicesThenSelect inside the caller's activation, so success, failure and
    /// cancellation all reach the same ctxt.
    /// </summary>
    [Serializable]
    internal sealed class BindDeviceBytesAsync : FSharpFunc<AsyncActivation<Tuple<int, int>>, AsyncReturn>
    {
      /// <summary>
      /// Both fields are hidden from debugger variable views. The constructor sets them, and in
      /// this file only Invoke reads them.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public FSharpAsync<byte[]> computation;
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public FSharpFunc<byte[], FSharpAsync<Tuple<int, int>>> binder;
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal BindDeviceBytesAsync(FSharpAsync<byte[]> computation, FSharpFunc<byte[], FSharpAsync<Tuple<int, int>>> binder)
      {
        this.computation = computation;
        this.binder = binder;
      }
      public override AsyncReturn Invoke(AsyncActivation<Tuple<int, int>> ctxt)
      {
        // Bind runs computation first and passes its byte[] to binder. The async returned by
        // binder then completes ctxt with the tuple.
        return AsyncPrimitives.Bind<Tuple<int, int>, byte[]>(ctxt, this.computation, this.binder);
      }
    }

/// <summary>
/// Entry closure of the first chain. It takes Unit so that each call builds a fresh notification
/// wait from mcu as it is at that moment.
/// </summary>
[Serializable]
internal sealed class ReadNotificationStart : FSharpFunc<Unit, FSharpAsync<Tuple<int, int>>>
{
  /// <summary>
  /// Connection is read on each Invoke rather than at construction, so a connection replaced after
  /// the closure was built is the one used.
  /// </summary>
  public Steuerungseinheit_MCU mcu;
  /// <summary>
  /// Passed down unchanged to the parser step, where it maps the parsed device array to the target
  /// client ID.
  /// </summary>
  public Func<ZenroTra.TelmeRixDevice[], int> selectTargetClientId;
  [System.Diagnostics.DebuggerNonUserCodeAttribute]
  internal ReadNotificationStart(Steuerungseinheit_MCU mcu, Func<ZenroTra.TelmeRixDevice[], int> selectTargetClientId)
  {
    this.mcu = mcu;
    this.selectTargetClientId = selectTargetClientId;
  }
  /// <summary>
  /// Only the notification computation and the parser closure are created here. Parsing and the
  /// client-ID request wait until the returned async runs and the bytes arrive.
  /// </summary>
  public override FSharpAsync<Tuple<int, int>> Invoke(Unit unitVar)
  {
    FSharpAsync<byte[]> computation;
    // This runs on every Invoke and throws InvalidCastException if the connection lacks
    // ITelmeRixNotification.
    computation = FSharpx.Control.Observable.__n69f177fa51220e9d0228e862<byte[]>(((ZenroTra.ITelmeRixNotification)this.mcu.Connection).GetNotification(1));
    FSharpFunc<byte[], FSharpAsync<Tuple<int, int>>> binder;
    // The parser gets the same mcu and selector that this closure holds. That is the only way they
    // reach the later steps.
    binder = new ClientIdResolution.ParseDevicesThenSelect(this.mcu, this.selectTargetClientId);
    return AsyncPrimitives.MakeAsync<Tuple<int, int>>(new ClientIdResolution.BindDeviceBytesAsync(computation, binder));
  }
}

    /// <summary>
    /// Last step of the second chain. It completes the activation with a tuple fixed at
    /// construction and waits for nothing further.
    /// </summary>
    [Serializable]
    internal sealed class ReturnTupleResult : FSharpFunc<AsyncActivation<Tuple<int, int>>, AsyncReturn>
    {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Tuple<int, int> value;
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal ReturnTupleResult(Tuple<int, int> value)
      {
        this.value = value;
      }
      public override AsyncReturn Invoke(AsyncActivation<Tuple<int, int>> ctxt)
      {
        // OnSuccess hands the tuple to the caller's success continuation and ends this chain.
        return ctxt.OnSuccess(this.value);
      }
    }

    /// <summary>
    /// Pairing step of the second chain. It takes the uint from getMyClientIDAsync and combines it
    /// with the target ID fixed when ParseDevicesAndPair built it.
    /// </summary>
    [Serializable]
    internal sealed class ToClientIdPair : FSharpFunc<uint, FSharpAsync<Tuple<int, int>>>
    {
      public int toClientId;
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal ToClientIdPair(int toClientId)
      {
        this.toClientId = toClientId;
      }
      public override FSharpAsync<Tuple<int, int>> Invoke(uint _arg2)
      {
        int otherClientId;
        // In an unchecked context, which is the C# default, values up to int.MaxValue are kept and
        // larger ones wrap negative. For example, 4294967295 becomes -1.
        otherClientId = (int)_arg2;
        Tuple<int, int> value;
        // Item1 is the ID returned by getMyClientIDAsync and Item2 is the selected target. A
        // returned 3 with a target of 7 gives (3, 7).
        value = new Tuple<int, int>(otherClientId, this.toClientId);
        return AsyncPrimitives.MakeAsync<Tuple<int, int>>(new ClientIdResolution.ReturnTupleResult(value));
      }
    }

    /// <summary>
    /// Binds the client-ID await to ToClientIdPair. A faulted or cancelled task ends the chain
    /// through ctxt and never reaches the pairing step.
    /// </summary>
    [Serializable]
    internal sealed class BindClientIdAsync : FSharpFunc<AsyncActivation<Tuple<int, int>>, AsyncReturn>
    {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public FSharpAsync<uint> computation;
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public FSharpFunc<uint, FSharpAsync<Tuple<int, int>>> binder;
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal BindClientIdAsync(FSharpAsync<uint> computation, FSharpFunc<uint, FSharpAsync<Tuple<int, int>>> binder)
      {
        this.computation = computation;
        this.binder = binder;
      }
      public override AsyncReturn Invoke(AsyncActivation<Tuple<int, int>> ctxt)
      {
        return AsyncPrimitives.Bind<Tuple<int, int>, uint>(ctxt, this.computation, this.binder);
      }
    }

    /// <summary>
    /// Parser step of the second chain. It does the same work as ParseDevicesThenSelect but
    /// finishes through BindClientIdAsync and ToClientIdPair.
    /// </summary>
    [Serializable]
    internal sealed class ParseDevicesAndPair : FSharpFunc<byte[], FSharpAsync<Tuple<int, int>>>
    {
      public Steuerungseinheit_MCU mcu;
      public Func<ZenroTra.TelmeRixDevice[], int> selectTargetClientId;
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal ParseDevicesAndPair(Steuerungseinheit_MCU mcu, Func<ZenroTra.TelmeRixDevice[], int> selectTargetClientId)
      {
        this.mcu = mcu;
        this.selectTargetClientId = selectTargetClientId;
      }
      public override FSharpAsync<Tuple<int, int>> Invoke(byte[] _arg1)
      {
        string str;
        // Bytes that are not valid UTF-8 are decoded with replacement characters rather than
        // throwing, and the result still goes to parseDevices.
        str = System.Text.Encoding.UTF8.GetString(_arg1);
        ZenroTra.TelmeRixDevice[] devices;
        devices = ZenroTra.DeviceXml.parseDevices(str);
        int toClientId;
        toClientId = this.selectTargetClientId(devices);
        FSharpAsync<uint> computation;
        // Reached only after parsing and selection succeed, so the request is made only for
        // notifications that yield a target.
        computation = FSharpAsync.AwaitTask<uint>(this.mcu.getMyClientIDAsync(10000, System.Threading.CancellationToken.None));
        FSharpFunc<uint, FSharpAsync<Tuple<int, int>>> binder;
        binder = new ClientIdResolution.ToClientIdPair(toClientId);
        return AsyncPrimitives.MakeAsync<Tuple<int, int>>(new ClientIdResolution.BindClientIdAsync(computation, binder));
      }
    }

    /// <summary>
    /// Bind step of the second chain, from notification bytes to ParseDevicesAndPair. It is built
    /// only by ReadNotificationForPair.
    /// </summary>
    [Serializable]
    internal sealed class BindDeviceBytesPairAsync : FSharpFunc<AsyncActivation<Tuple<int, int>>, AsyncReturn>
    {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public FSharpAsync<byte[]> computation;
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public FSharpFunc<byte[], FSharpAsync<Tuple<int, int>>> binder;
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal BindDeviceBytesPairAsync(FSharpAsync<byte[]> computation, FSharpFunc<byte[], FSharpAsync<Tuple<int, int>>> binder)
      {
        this.computation = computation;
        this.binder = binder;
      }
      public override AsyncReturn Invoke(AsyncActivation<Tuple<int, int>> ctxt)
      {
        return AsyncPrimitives.Bind<Tuple<int, int>, byte[]>(ctxt, this.computation, this.binder);
      }
    }

/// <summary>
/// Starter of the second chain. Each Invoke reads mcu.Connection again and places
/// ParseDevicesAndPair behind the notification wait.
/// </summary>
[Serializable]
internal sealed class ReadNotificationForPair : FSharpFunc<Unit, FSharpAsync<Tuple<int, int>>>
{
  public Steuerungseinheit_MCU mcu;
  public Func<ZenroTra.TelmeRixDevice[], int> selectTargetClientId;
  [System.Diagnostics.DebuggerNonUserCodeAttribute]
  internal ReadNotificationForPair(Steuerungseinheit_MCU mcu, Func<ZenroTra.TelmeRixDevice[], int> selectTargetClientId)
  {
    this.mcu = mcu;
    this.selectTargetClientId = selectTargetClientId;
  }
  public override FSharpAsync<Tuple<int, int>> Invoke(Unit unitVar)
  {
    FSharpAsync<byte[]> computation;
    // Everything here happens on Invoke, not in the constructor, so each call builds a new wait on
    // the connection. The explicit cast throws InvalidCastException if the connection does not
    // implement ITelmeRixNotification.
    computation = FSharpx.Control.Observable.__n69f177fa51220e9d0228e862<byte[]>(((ZenroTra.ITelmeRixNotification)this.mcu.Connection).GetNotification(1));
    FSharpFunc<byte[], FSharpAsync<Tuple<int, int>>> binder;
    // Passing mcu and the selector here is what lets the parser request the client ID and choose
    // the target later.
    binder = new ClientIdResolution.ParseDevicesAndPair(this.mcu, this.selectTargetClientId);
    return AsyncPrimitives.MakeAsync<Tuple<int, int>>(new ClientIdResolution.BindDeviceBytesPairAsync(computation, binder));
  }
}

    /// <summary>
    /// Terminal step of the third chain. It completes the activation with the pair built by
    /// ClientIdToPairReturn.
    /// </summary>
    [Serializable]
    internal sealed class ReturnPairResult : FSharpFunc<AsyncActivation<Tuple<int, int>>, AsyncReturn>
    {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Tuple<int, int> value;
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal ReturnPairResult(Tuple<int, int> value)
      {
        this.value = value;
      }
      public override AsyncReturn Invoke(AsyncActivation<Tuple<int, int>> ctxt)
      {
        return ctxt.OnSuccess(this.value);
      }
    }

    /// <summary>
    /// Pairing step of the third chain. It uses the same cast and the same tuple order (own ID,
    /// then target) as ToClientIdPair.
    /// </summary>
    [Serializable]
    internal sealed class ClientIdToPairReturn : FSharpFunc<uint, FSharpAsync<Tuple<int, int>>>
    {
      public int toClientId;
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal ClientIdToPairReturn(int toClientId)
      {
        this.toClientId = toClientId;
      }
      public override FSharpAsync<Tuple<int, int>> Invoke(uint _arg2)
      {
        int otherClientId;
        otherClientId = (int)_arg2;
        Tuple<int, int> value;
        value = new Tuple<int, int>(otherClientId, this.toClientId);
        return AsyncPrimitives.MakeAsync<Tuple<int, int>>(new ClientIdResolution.ReturnPairResult(value));
      }
    }

    /// <summary>
    /// Bind step of the third chain, from the client-ID await to ClientIdToPairReturn. Failures of
    /// that await pass to ctxt.
    /// </summary>
    [Serializable]
    internal sealed class BindClientIdToPairAsync : FSharpFunc<AsyncActivation<Tuple<int, int>>, AsyncReturn>
    {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public FSharpAsync<uint> computation;
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public FSharpFunc<uint, FSharpAsync<Tuple<int, int>>> binder;
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal BindClientIdToPairAsync(FSharpAsync<uint> computation, FSharpFunc<uint, FSharpAsync<Tuple<int, int>>> binder)
      {
        this.computation = computation;
        this.binder = binder;
      }
      public override AsyncReturn Invoke(AsyncActivation<Tuple<int, int>> ctxt)
      {
        return AsyncPrimitives.Bind<Tuple<int, int>, uint>(ctxt, this.computation, this.binder);
      }
    }

    /// <summary>
    /// Parser step of the third chain. It decodes, parses and selects before it requests the client
    /// ID, and it holds no state beyond the two captured values.
    /// </summary>
    [Serializable]
    internal sealed class ParseDevicesAndBindClientId : FSharpFunc<byte[], FSharpAsync<Tuple<int, int>>>
    {
      public Steuerungseinheit_MCU mcu;
      public Func<ZenroTra.TelmeRixDevice[], int> selectTargetClientId;
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal ParseDevicesAndBindClientId(Steuerungseinheit_MCU mcu, Func<ZenroTra.TelmeRixDevice[], int> selectTargetClientId)
      {
        this.mcu = mcu;
        this.selectTargetClientId = selectTargetClientId;
      }
      public override FSharpAsync<Tuple<int, int>> Invoke(byte[] _arg1)
      {
        string str;
        str = System.Text.Encoding.UTF8.GetString(_arg1);
        ZenroTra.TelmeRixDevice[] devices;
        devices = ZenroTra.DeviceXml.parseDevices(str);
        int toClientId;
        toClientId = this.selectTargetClientId(devices);
        FSharpAsync<uint> computation;
        // The same 10000 argument and CancellationToken.None are used here as in the other parser
        // steps.
        computation = FSharpAsync.AwaitTask<uint>(this.mcu.getMyClientIDAsync(10000, System.Threading.CancellationToken.None));
        FSharpFunc<uint, FSharpAsync<Tuple<int, int>>> binder;
        binder = new ClientIdResolution.ClientIdToPairReturn(toClientId);
        return AsyncPrimitives.MakeAsync<Tuple<int, int>>(new ClientIdResolution.BindClientIdToPairAsync(computation, binder));
      }
    }

    /// <summary>
    /// Bind step of the third chain, linking the notification bytes to ParseDevicesAndBindClientId.
    /// </summary>
    [Serializable]
    internal sealed class BindDeviceBytesToResult : FSharpFunc<AsyncActivation<Tuple<int, int>>, AsyncReturn>
    {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public FSharpAsync<byte[]> computation;
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public FSharpFunc<byte[], FSharpAsync<Tuple<int, int>>> binder;
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal BindDeviceBytesToResult(FSharpAsync<byte[]> computation, FSharpFunc<byte[], FSharpAsync<Tuple<int, int>>> binder)
      {
        this.computation = computation;
        this.binder = binder;
      }
      public override AsyncReturn Invoke(AsyncActivation<Tuple<int, int>> ctxt)
      {
        return AsyncPrimitives.Bind<Tuple<int, int>, byte[]>(ctxt, this.computation, this.binder);
      }
    }

/// <summary>
/// Starter of the third chain. It holds the same two captures as the other starters and builds a
/// separate notification wait on each call.
/// </summary>
[Serializable]
internal sealed class ReadNotificationForDevices : FSharpFunc<Unit, FSharpAsync<Tuple<int, int>>>
{
  public Steuerungseinheit_MCU mcu;
  public Func<ZenroTra.TelmeRixDevice[], int> selectTargetClientId;
  [System.Diagnostics.DebuggerNonUserCodeAttribute]
  internal ReadNotificationForDevices(Steuerungseinheit_MCU mcu, Func<ZenroTra.TelmeRixDevice[], int> selectTargetClientId)
  {
    this.mcu = mcu;
    this.selectTargetClientId = selectTargetClientId;
  }
  public override FSharpAsync<Tuple<int, int>> Invoke(Unit unitVar)
  {
    FSharpAsync<byte[]> computation;
    // mcu.Connection is cast to ITelmeRixNotification at call time here as well, before any async
    // work starts.
    computation = FSharpx.Control.Observable.__n69f177fa51220e9d0228e862<byte[]>(((ZenroTra.ITelmeRixNotification)this.mcu.Connection).GetNotification(1));
    FSharpFunc<byte[], FSharpAsync<Tuple<int, int>>> binder;
    binder = new ClientIdResolution.ParseDevicesAndBindClientId(this.mcu, this.selectTargetClientId);
    return AsyncPrimitives.MakeAsync<Tuple<int, int>>(new ClientIdResolution.BindDeviceBytesToResult(computation, binder));
  }
}

    /// <summary>
    /// Terminal step of the fourth chain. It completes the activation with the pair built by
    /// ClientIdToSelectedPair.
    /// </summary>
    [Serializable]
    internal sealed class ReturnSelectedPair : FSharpFunc<AsyncActivation<Tuple<int, int>>, AsyncReturn>
    {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Tuple<int, int> value;
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal ReturnSelectedPair(Tuple<int, int> value)
      {
        this.value = value;
      }
      public override AsyncReturn Invoke(AsyncActivation<Tuple<int, int>> ctxt)
      {
        return ctxt.OnSuccess(this.value);
      }
    }

    /// <summary>
    /// Pairing step of the fourth chain. The own ID comes from the awaited uint and the target from
    /// the value fixed at construction.
    /// </summary>
    [Serializable]
    internal sealed class ClientIdToSelectedPair : FSharpFunc<uint, FSharpAsync<Tuple<int, int>>>
    {
      public int toClientId;
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal ClientIdToSelectedPair(int toClientId)
      {
        this.toClientId = toClientId;
      }
      public override FSharpAsync<Tuple<int, int>> Invoke(uint _arg2)
      {
        int otherClientId;
        // The unchecked conversion applies here too, so IDs above int.MaxValue come out negative.
        otherClientId = (int)_arg2;
        Tuple<int, int> value;
        value = new Tuple<int, int>(otherClientId, this.toClientId);
        return AsyncPrimitives.MakeAsync<Tuple<int, int>>(new ClientIdResolution.ReturnSelectedPair(value));
      }
    }

    /// <summary>
    /// Bind step of the fourth chain, from the client-ID await to ClientIdToSelectedPair.
    /// </summary>
    [Serializable]
    internal sealed class BindClientIdToSelectedAsync : FSharpFunc<AsyncActivation<Tuple<int, int>>, AsyncReturn>
    {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public FSharpAsync<uint> computation;
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public FSharpFunc<uint, FSharpAsync<Tuple<int, int>>> binder;
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal BindClientIdToSelectedAsync(FSharpAsync<uint> computation, FSharpFunc<uint, FSharpAsync<Tuple<int, int>>> binder)
      {
        this.computation = computation;
        this.binder = binder;
      }
      public override AsyncReturn Invoke(AsyncActivation<Tuple<int, int>> ctxt)
      {
        return AsyncPrimitives.Bind<Tuple<int, int>, uint>(ctxt, this.computation, this.binder);
      }
    }

    /// <summary>
    /// Parser step of the fourth chain. Selection finishes before getMyClientIDAsync is called, so
    /// the target never depends on the own ID.
    /// </summary>
    [Serializable]
    internal sealed class ParseDevicesForSelection : FSharpFunc<byte[], FSharpAsync<Tuple<int, int>>>
    {
      public Steuerungseinheit_MCU mcu;
      public Func<ZenroTra.TelmeRixDevice[], int> selectTargetClientId;
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal ParseDevicesForSelection(Steuerungseinheit_MCU mcu, Func<ZenroTra.TelmeRixDevice[], int> selectTargetClientId)
      {
        this.mcu = mcu;
        this.selectTargetClientId = selectTargetClientId;
      }
      public override FSharpAsync<Tuple<int, int>> Invoke(byte[] _arg1)
      {
        string str;
        str = System.Text.Encoding.UTF8.GetString(_arg1);
        ZenroTra.TelmeRixDevice[] devices;
        // If parseDevices throws, selection and the client-ID request are both skipped for this
        // notification.
        devices = ZenroTra.DeviceXml.parseDevices(str);
        int toClientId;
        toClientId = this.selectTargetClientId(devices);
        FSharpAsync<uint> computation;
        computation = FSharpAsync.AwaitTask<uint>(this.mcu.getMyClientIDAsync(10000, System.Threading.CancellationToken.None));
        FSharpFunc<uint, FSharpAsync<Tuple<int, int>>> binder;
        binder = new ClientIdResolution.ClientIdToSelectedPair(toClientId);
        return AsyncPrimitives.MakeAsync<Tuple<int, int>>(new ClientIdResolution.BindClientIdToSelectedAsync(computation, binder));
      }
    }

    /// <summary>
    /// Bind step of the fourth chain, linking the notification bytes to ParseDevicesForSelection.
    /// </summary>
    [Serializable]
    internal sealed class BindDeviceBytesForSelection : FSharpFunc<AsyncActivation<Tuple<int, int>>, AsyncReturn>
    {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public FSharpAsync<byte[]> computation;
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public FSharpFunc<byte[], FSharpAsync<Tuple<int, int>>> binder;
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal BindDeviceBytesForSelection(FSharpAsync<byte[]> computation, FSharpFunc<byte[], FSharpAsync<Tuple<int, int>>> binder)
      {
        this.computation = computation;
        this.binder = binder;
      }
      public override AsyncReturn Invoke(AsyncActivation<Tuple<int, int>> ctxt)
      {
        return AsyncPrimitives.Bind<Tuple<int, int>, byte[]>(ctxt, this.computation, this.binder);
      }
    }

/// <summary>
/// Starter of the fourth chain. Like the others, it does its setup on each Invoke rather than in
/// the constructor.
/// </summary>
[Serializable]
internal sealed class ReadNotificationForSelection : FSharpFunc<Unit, FSharpAsync<Tuple<int, int>>>
{
  public Steuerungseinheit_MCU mcu;
  public Func<ZenroTra.TelmeRixDevice[], int> selectTargetClientId;
  [System.Diagnostics.DebuggerNonUserCodeAttribute]
  internal ReadNotificationForSelection(Steuerungseinheit_MCU mcu, Func<ZenroTra.TelmeRixDevice[], int> selectTargetClientId)
  {
    this.mcu = mcu;
    this.selectTargetClientId = selectTargetClientId;
  }
  public override FSharpAsync<Tuple<int, int>> Invoke(Unit unitVar)
  {
    FSharpAsync<byte[]> computation;
    // The explicit cast fails with InvalidCastException when the connection does not implement
    // ITelmeRixNotification.
    computation = FSharpx.Control.Observable.__n69f177fa51220e9d0228e862<byte[]>(((ZenroTra.ITelmeRixNotification)this.mcu.Connection).GetNotification(1));
    FSharpFunc<byte[], FSharpAsync<Tuple<int, int>>> binder;
    // The parser receives the captured mcu and selector, which it needs for the client-ID request
    // and the target choice.
    binder = new ClientIdResolution.ParseDevicesForSelection(this.mcu, this.selectTargetClientId);
    // Nothing runs until the caller starts the returned async. The bind then waits for the
    // notification bytes before parsing.
    return AsyncPrimitives.MakeAsync<Tuple<int, int>>(new ClientIdResolution.BindDeviceBytesForSelection(computation, binder));
  }
}

  }
}
