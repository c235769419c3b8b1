/*
 * Builds F# async workflows out of closure classes. Each workflow waits for a notification from an
 * MCU connection, reads a device list from its payload and yields a pair of client ids. A
 * Unit-taking starter (cz, df, dl) fetches the notification as an FSharpAsync<byte[]> and binds it
 * to a byte[] step (cx, dd, dj). That step decodes the payload as UTF-8 XML, parses the devices,
 * picks a target id with the supplied selector and then requests the MCU's own client id. A uint
 * step (cv, db, dh) pairs that id with the target as (from, to), and a value closure (cu, da, dg)
 * completes the async with the pair.
 */
using System;
using System.Data;
using System.Text;
using System.Xml.Serialization;
using System.Linq.Expressions;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Threading;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using TelmeRixTypesCSharp;
using TelmeRixTypesCSharp.Devices;

namespace TelmeRixTypesCSharp.Bridge
{
  static partial class BridgeClosures
  {
    /// <summary>
    /// Completes an async by passing the stored pair straight to the activation's success
    /// continuation. Nothing is awaited here, so the result is exactly the tuple cv built.
    /// </summary>
    [Serializable]
    internal sealed class cu : FSharpFunc<AsyncActivation<Tuple<int, int>>, AsyncReturn>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public Tuple<int, int> value;
      [DebuggerNonUserCode]
      internal cu(Tuple<int, int> value)
      {
        this.value = value;
      }

      public override AsyncReturn Invoke(AsyncActivation<Tuple<int, int>> ctxt)
      {
        return ctxt.OnSuccess(this.value);
      }
    }
    /// <summary>
    /// Last step of the first chain: receives the MCU's own client id and pairs it with the target
    /// id captured earlier, in the order (from, to).
    /// </summary>
    [Serializable]
    internal sealed class cv : FSharpFunc<uint, FSharpAsync<Tuple<int, int>>>
    {
      public int toClientId;
      [DebuggerNonUserCode]
      internal cv(int toClientId)
      {
        this.toClientId = toClientId;
      }

      public override FSharpAsync<Tuple<int, int>> Invoke(uint myClientId)
      {
        // In the default unchecked context an id above int.MaxValue wraps rather than throwing;
        // for example, 4294967295 becomes -1.
        int fromClientId = ((int)myClientId);
        // For example, an own id of 7 and a selected target of 12 give the pair (7, 12).
        Tuple<int, int> clientIds = new Tuple<int, int>(fromClientId, toClientId);
        // MakeAsync wraps cu, so the pair is delivered only when the returned async is actually
        // run.
        return AsyncPrimitives.MakeAsync<Tuple<int, int>>(
          new BridgeClosures.cu(clientIds)
        );
      }
    }
    /// <summary>
    /// Joins the client-id async to its binder through AsyncPrimitives.Bind under the caller's
    /// activation. The uint result feeds cv, and the finished pair reaches the same continuations
    /// the caller supplied.
    /// </summary>
    [Serializable]
    internal sealed class cw : FSharpFunc<AsyncActivation<Tuple<int, int>>, AsyncReturn>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpAsync<uint> computation;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<uint, FSharpAsync<Tuple<int, int>>> binder;
      [DebuggerNonUserCode]
      internal cw(FSharpAsync<uint> computation, FSharpFunc<uint, FSharpAsync<Tuple<int, int>>> binder)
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
    /// Handles the notification payload. It turns the raw bytes into a device list, lets the
    /// injected selector choose the target id, and then asks the MCU for its own id.
    /// </summary>
    [Serializable]
    internal sealed class cx : FSharpFunc<byte[], FSharpAsync<Tuple<int, int>>>
    {
      public Steuerungseinheit_MCU mcu;
      public Func<ZenroTra.TelmeRixDevice[], int> selectTargetClientId;
      [DebuggerNonUserCode]
      internal cx(Steuerungseinheit_MCU mcu, Func<ZenroTra.TelmeRixDevice[], int> selectTargetClientId)
      {
        this.mcu = mcu;
        this.selectTargetClientId = selectTargetClientId;
      }

      public override FSharpAsync<Tuple<int, int>> Invoke(byte[] payload)
      {
        // Encoding.UTF8 replaces invalid byte sequences with U+FFFD rather than throwing. A null
        // payload makes GetString throw ArgumentNullException.
        string xml = Encoding.UTF8.GetString(payload);
        ZenroTra.TelmeRixDevice[] devices = ZenroTra.DeviceXml.parseDevices(xml);
        // The selector runs synchronously, before the MCU is queried. It sees every parsed device,
        // and an exception from it ends this step before any id request is made.
        int toClientId = selectTargetClientId.Invoke(devices);
        // getMyClientIDAsync is called as soon as Invoke runs, not when the returned async is
        // started. AwaitTask only wraps the task it is handed.
        FSharpAsync<uint> myClientIdAsync = FSharpAsync.AwaitTask<uint>(mcu.getMyClientIDAsync(10000, CancellationToken.None));
        // toClientId is captured as a plain int in cv, so the later step no longer needs the
        // device array.
        FSharpFunc<uint, FSharpAsync<Tuple<int, int>>> continuation = new BridgeClosures.cv(toClientId);
        return AsyncPrimitives.MakeAsync<Tuple<int, int>>(
          new BridgeClosures.cw(myClientIdAsync, continuation)
        );
      }
    }
    /// <summary>
    /// Binds the notification async to the byte[] handler it is given, here cx from cz. The handler
    /// therefore runs only after a payload has arrived.
    /// </summary>
    [Serializable]
    internal sealed class cy : FSharpFunc<AsyncActivation<Tuple<int, int>>, AsyncReturn>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpAsync<byte[]> computation;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<byte[], FSharpAsync<Tuple<int, int>>> binder;
      [DebuggerNonUserCode]
      internal cy(FSharpAsync<byte[]> computation, FSharpFunc<byte[], FSharpAsync<Tuple<int, int>>> binder)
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
    /// Entry point of the first chain. It takes Unit, so the notification source is read each time
    /// the function is invoked rather than once at construction.
    /// </summary>
    [Serializable]
    internal sealed class cz : FSharpFunc<Unit, FSharpAsync<Tuple<int, int>>>
    {
      public Steuerungseinheit_MCU mcu;
      public Func<ZenroTra.TelmeRixDevice[], int> selectTargetClientId;
      [DebuggerNonUserCode]
      internal cz(Steuerungseinheit_MCU mcu, Func<ZenroTra.TelmeRixDevice[], int> selectTargetClientId)
      {
        this.mcu = mcu;
        this.selectTargetClientId = selectTargetClientId;
      }

      public override FSharpAsync<Tuple<int, int>> Invoke(Unit unitVar)
      {
        // The cast of mcu.cnn to ITelmeRixNotification throws InvalidCastException if the
        // connection does not implement that interface. The observable from GetNotification(1) is
        // passed to the FSharpx helper, which returns an async yielding a byte[].
        FSharpAsync<byte[]> notification = FSharpx.Control.Observable.__n69f177fa51220e9d0228e862<byte[]>(((ZenroTra.ITelmeRixNotification)mcu.cnn).GetNotification(1));
        // mcu and the selector are passed on unchanged, so the payload step queries the same MCU
        // whose connection produced the notification.
        FSharpFunc<byte[], FSharpAsync<Tuple<int, int>>> continuation = new BridgeClosures.cx(mcu, selectTargetClientId);
        return AsyncPrimitives.MakeAsync<Tuple<int, int>>(
          new BridgeClosures.cy(notification, continuation)
        );
      }
    }
    /// <summary>
    /// Same role as cu for the second chain: hands the finished (from, to) pair to the success
    /// continuation.
    /// </summary>
    [Serializable]
    internal sealed class da : FSharpFunc<AsyncActivation<Tuple<int, int>>, AsyncReturn>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public Tuple<int, int> value;
      [DebuggerNonUserCode]
      internal da(Tuple<int, int> value)
      {
        this.value = value;
      }

      public override AsyncReturn Invoke(AsyncActivation<Tuple<int, int>> ctxt)
      {
        return ctxt.OnSuccess(this.value);
      }
    }
    /// <summary>
    /// Mirrors cv. The uint id from the MCU becomes the from side of the pair, and the captured
    /// target becomes the to side.
    /// </summary>
    [Serializable]
    internal sealed class db : FSharpFunc<uint, FSharpAsync<Tuple<int, int>>>
    {
      public int toClientId;
      [DebuggerNonUserCode]
      internal db(int toClientId)
      {
        this.toClientId = toClientId;
      }

      public override FSharpAsync<Tuple<int, int>> Invoke(uint myClientId)
      {
        // The same unchecked uint-to-int conversion as in cv applies, so large ids wrap to
        // negative values.
        int fromClientId = ((int)myClientId);
        Tuple<int, int> clientIds = new Tuple<int, int>(fromClientId, toClientId);
        return AsyncPrimitives.MakeAsync<Tuple<int, int>>(
          new BridgeClosures.da(clientIds)
        );
      }
    }
    /// <summary>
    /// Bind adapter of the second chain, linking the client-id async to db under the caller's
    /// activation.
    /// </summary>
    [Serializable]
    internal sealed class dc : FSharpFunc<AsyncActivation<Tuple<int, int>>, AsyncReturn>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpAsync<uint> computation;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<uint, FSharpAsync<Tuple<int, int>>> binder;
      [DebuggerNonUserCode]
      internal dc(FSharpAsync<uint> computation, FSharpFunc<uint, FSharpAsync<Tuple<int, int>>> binder)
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
    /// Payload handler of the second chain. It keeps cx's steps and order and ends in dc, db and da
    /// instead of cw, cv and cu.
    /// </summary>
    [Serializable]
    internal sealed class dd : FSharpFunc<byte[], FSharpAsync<Tuple<int, int>>>
    {
      public Steuerungseinheit_MCU mcu;
      public Func<ZenroTra.TelmeRixDevice[], int> selectTargetClientId;
      [DebuggerNonUserCode]
      internal dd(Steuerungseinheit_MCU mcu, Func<ZenroTra.TelmeRixDevice[], int> selectTargetClientId)
      {
        this.mcu = mcu;
        this.selectTargetClientId = selectTargetClientId;
      }

      public override FSharpAsync<Tuple<int, int>> Invoke(byte[] payload)
      {
        string xml = Encoding.UTF8.GetString(payload);
        // Parsing happens inside Invoke, so it runs only once the notification payload has
        // arrived.
        ZenroTra.TelmeRixDevice[] devices = ZenroTra.DeviceXml.parseDevices(xml);
        int toClientId = selectTargetClientId.Invoke(devices);
        // As in cx, the client-id request is made here, after the target has been chosen.
        FSharpAsync<uint> myClientIdAsync = FSharpAsync.AwaitTask<uint>(mcu.getMyClientIDAsync(10000, CancellationToken.None));
        FSharpFunc<uint, FSharpAsync<Tuple<int, int>>> continuation = new BridgeClosures.db(toClientId);
        return AsyncPrimitives.MakeAsync<Tuple<int, int>>(
          new BridgeClosures.dc(myClientIdAsync, continuation)
        );
      }
    }
    /// <summary>
    /// Connects the second chain's notification async to dd, so decoding waits for the payload.
    /// </summary>
    [Serializable]
    internal sealed class de : FSharpFunc<AsyncActivation<Tuple<int, int>>, AsyncReturn>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpAsync<byte[]> computation;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<byte[], FSharpAsync<Tuple<int, int>>> binder;
      [DebuggerNonUserCode]
      internal de(FSharpAsync<byte[]> computation, FSharpFunc<byte[], FSharpAsync<Tuple<int, int>>> binder)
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
    /// Starter of the second chain. It reads the notification source from mcu.cnn exactly as cz
    /// does.
    /// </summary>
    [Serializable]
    internal sealed class df : FSharpFunc<Unit, FSharpAsync<Tuple<int, int>>>
    {
      public Steuerungseinheit_MCU mcu;
      public Func<ZenroTra.TelmeRixDevice[], int> selectTargetClientId;
      [DebuggerNonUserCode]
      internal df(Steuerungseinheit_MCU mcu, Func<ZenroTra.TelmeRixDevice[], int> selectTargetClientId)
      {
        this.mcu = mcu;
        this.selectTargetClientId = selectTargetClientId;
      }

      public override FSharpAsync<Tuple<int, int>> Invoke(Unit unitVar)
      {
        // The same cast and FSharpx conversion as in cz, so a connection without
        // ITelmeRixNotification fails here, before any async is returned.
        FSharpAsync<byte[]> notification = FSharpx.Control.Observable.__n69f177fa51220e9d0228e862<byte[]>(((ZenroTra.ITelmeRixNotification)mcu.cnn).GetNotification(1));
        FSharpFunc<byte[], FSharpAsync<Tuple<int, int>>> continuation = new BridgeClosures.dd(mcu, selectTargetClientId);
        return AsyncPrimitives.MakeAsync<Tuple<int, int>>(
          new BridgeClosures.de(notification, continuation)
        );
      }
    }
    /// <summary>
    /// Value closure of the third chain. It completes with the pair dh built.
    /// </summary>
    [Serializable]
    internal sealed class dg : FSharpFunc<AsyncActivation<Tuple<int, int>>, AsyncReturn>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public Tuple<int, int> value;
      [DebuggerNonUserCode]
      internal dg(Tuple<int, int> value)
      {
        this.value = value;
      }

      public override AsyncReturn Invoke(AsyncActivation<Tuple<int, int>> ctxt)
      {
        return ctxt.OnSuccess(this.value);
      }
    }
    /// <summary>
    /// uint step of the third chain, building the pair in the same (from, to) order as cv and db.
    /// </summary>
    [Serializable]
    internal sealed class dh : FSharpFunc<uint, FSharpAsync<Tuple<int, int>>>
    {
      public int toClientId;
      [DebuggerNonUserCode]
      internal dh(int toClientId)
      {
        this.toClientId = toClientId;
      }

      public override FSharpAsync<Tuple<int, int>> Invoke(uint myClientId)
      {
        // A uint id above int.MaxValue wraps here too.
        int fromClientId = ((int)myClientId);
        Tuple<int, int> clientIds = new Tuple<int, int>(fromClientId, toClientId);
        return AsyncPrimitives.MakeAsync<Tuple<int, int>>(
          new BridgeClosures.dg(clientIds)
        );
      }
    }
    /// <summary>
    /// Bind adapter of the third chain, joining the client-id async to dh.
    /// </summary>
    [Serializable]
    internal sealed class di : FSharpFunc<AsyncActivation<Tuple<int, int>>, AsyncReturn>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpAsync<uint> computation;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<uint, FSharpAsync<Tuple<int, int>>> binder;
      [DebuggerNonUserCode]
      internal di(FSharpAsync<uint> computation, FSharpFunc<uint, FSharpAsync<Tuple<int, int>>> binder)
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
    /// Payload handler of the third chain, with the same decode, parse, select and query order as
    /// cx.
    /// </summary>
    [Serializable]
    internal sealed class dj : FSharpFunc<byte[], FSharpAsync<Tuple<int, int>>>
    {
      public Steuerungseinheit_MCU mcu;
      public Func<ZenroTra.TelmeRixDevice[], int> selectTargetClientId;
      [DebuggerNonUserCode]
      internal dj(Steuerungseinheit_MCU mcu, Func<ZenroTra.TelmeRixDevice[], int> selectTargetClientId)
      {
        this.mcu = mcu;
        this.selectTargetClientId = selectTargetClientId;
      }

      public override FSharpAsync<Tuple<int, int>> Invoke(byte[] payload)
      {
        string xml = Encoding.UTF8.GetString(payload);
        ZenroTra.TelmeRixDevice[] devices = ZenroTra.DeviceXml.parseDevices(xml);
        // The selector's int result is used as given, with no range or existence check against the
        // device array.
        int toClientId = selectTargetClientId.Invoke(devices);
        // The client-id call starts here, inside Invoke, just as in cx and dd.
        FSharpAsync<uint> myClientIdAsync = FSharpAsync.AwaitTask<uint>(mcu.getMyClientIDAsync(10000, CancellationToken.None));
        FSharpFunc<uint, FSharpAsync<Tuple<int, int>>> continuation = new BridgeClosures.dh(toClientId);
        return AsyncPrimitives.MakeAsync<Tuple<int, int>>(
          new BridgeClosures.di(myClientIdAsync, continuation)
        );
      }
    }
    /// <summary>
    /// Connects the third chain's notification async to dj.
    /// </summary>
    [Serializable]
    internal sealed class dk : FSharpFunc<AsyncActivation<Tuple<int, int>>, AsyncReturn>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpAsync<byte[]> computation;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<byte[], FSharpAsync<Tuple<int, int>>> binder;
      [DebuggerNonUserCode]
      internal dk(FSharpAsync<byte[]> computation, FSharpFunc<byte[], FSharpAsync<Tuple<int, int>>> binder)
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
    /// Starter of the third chain. Each invocation asks the connection for a fresh notification
    /// source.
    /// </summary>
    [Serializable]
    internal sealed class dl : FSharpFunc<Unit, FSharpAsync<Tuple<int, int>>>
    {
      public Steuerungseinheit_MCU mcu;
      public Func<ZenroTra.TelmeRixDevice[], int> selectTargetClientId;
      [DebuggerNonUserCode]
      internal dl(Steuerungseinheit_MCU mcu, Func<ZenroTra.TelmeRixDevice[], int> selectTargetClientId)
      {
        this.mcu = mcu;
        this.selectTargetClientId = selectTargetClientId;
      }

      public override FSharpAsync<Tuple<int, int>> Invoke(Unit unitVar)
      {
        // Same conversion as in cz. The async only yields a byte[] once the FSharpx helper
        // produces one from the observable.
        FSharpAsync<byte[]> notification = FSharpx.Control.Observable.__n69f177fa51220e9d0228e862<byte[]>(((ZenroTra.ITelmeRixNotification)mcu.cnn).GetNotification(1));
        FSharpFunc<byte[], FSharpAsync<Tuple<int, int>>> continuation = new BridgeClosures.dj(mcu, selectTargetClientId);
        return AsyncPrimitives.MakeAsync<Tuple<int, int>>(
          new BridgeClosures.dk(notification, continuation)
        );
      }
    }
    /// <summary>
    /// Value closure that completes with the pair dn builds.
    /// </summary>
    [Serializable]
    internal sealed class dm : FSharpFunc<AsyncActivation<Tuple<int, int>>, AsyncReturn>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public Tuple<int, int> value;
      [DebuggerNonUserCode]
      internal dm(Tuple<int, int> value)
      {
        this.value = value;
      }

      public override AsyncReturn Invoke(AsyncActivation<Tuple<int, int>> ctxt)
      {
        return ctxt.OnSuccess(this.value);
      }
    }
    /// <summary>
    /// uint step whose pair is delivered through dm, in the same (from, to) order as the other uint
    /// steps.
    /// </summary>
    [Serializable]
    internal sealed class dn : FSharpFunc<uint, FSharpAsync<Tuple<int, int>>>
    {
      public int toClientId;
      [DebuggerNonUserCode]
      internal dn(int toClientId)
      {
        this.toClientId = toClientId;
      }

      public override FSharpAsync<Tuple<int, int>> Invoke(uint myClientId)
      {
        // The same unchecked conversion applies: 4294967295 becomes -1.
        int fromClientId = ((int)myClientId);
        Tuple<int, int> clientIds = new Tuple<int, int>(fromClientId, toClientId);
        return AsyncPrimitives.MakeAsync<Tuple<int, int>>(
          new BridgeClosures.dm(clientIds)
        );
      }
    }
    /// <summary>
    /// Bind adapter of the same shape as cw, joining a uint async to a binder such as dn under the
    /// caller's activation.
    /// </summary>
    [Serializable]
    internal sealed class dp : FSharpFunc<AsyncActivation<Tuple<int, int>>, AsyncReturn>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpAsync<uint> computation;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<uint, FSharpAsync<Tuple<int, int>>> binder;
      [DebuggerNonUserCode]
      internal dp(FSharpAsync<uint> computation, FSharpFunc<uint, FSharpAsync<Tuple<int, int>>> binder)
      {
        this.computation = computation;
        this.binder = binder;
      }

      public override AsyncReturn Invoke(AsyncActivation<Tuple<int, int>> ctxt)
      {
        return AsyncPrimitives.Bind<Tuple<int, int>, uint>(ctxt, this.computation, this.binder);
      }
    }
    [Serializable]
    internal sealed partial class dq : FSharpFunc<byte[], FSharpAsync<Tuple<int, int>>>
    {
      /// <summary>
      /// MCU instance carried by this payload step, the same capture cx, dd and dj hold.
      /// </summary>
      public Steuerungseinheit_MCU mcu;
      /// <summary>
      /// Selector of the same type the other payload steps call on the parsed devices to obtain the
      /// target id.
      /// </summary>
      public Func<ZenroTra.TelmeRixDevice[], int> selectTargetClientId;
      [DebuggerNonUserCode]
      internal dq(Steuerungseinheit_MCU mcu, Func<ZenroTra.TelmeRixDevice[], int> selectTargetClientId)
      {
        this.mcu = mcu;
        this.selectTargetClientId = selectTargetClientId;
      }
    }
  }
}
