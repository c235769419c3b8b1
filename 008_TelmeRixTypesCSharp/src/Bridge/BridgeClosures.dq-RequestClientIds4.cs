/*
 * Builds an F# async that waits for one notification from an MCU connection and yields a pair of
 * client IDs, in four parallel chains that differ only in which closure types they link. Invoking
 * a RequestClientIds closure casts the connection to ITelmeRixNotification and calls
 * GetNotification(1). It wraps that result as an async of bytes and hands it, with a notification
 * binder, to a NotificationBind closure. When the bytes arrive, the binder decodes them as UTF-8
 * XML, parses the device list and asks the supplied selector for the target ID. It then binds the
 * awaited result of getMyClientIDAsync to a ClientIdBinder, which packs both IDs into a Tuple<int,
 * int> and completes through a ReturnClientIds closure calling OnSuccess. Chain 1 uses dq as its
 * notification binder, whose Invoke takes the same steps but continues through dn and dp.
 */
using System;
using System.Diagnostics;
using System.Threading;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using FSharpx.Control;
using ZenroTra;
using TelmeRixTypesCSharp.Devices;

namespace TelmeRixTypesCSharp.Bridge
{
    internal static partial class BridgeClosures
    {
        internal sealed partial class dq : FSharpFunc<byte[], FSharpAsync<global::System.Tuple<int, int>>>
        {
            /// <summary>
            /// Continuation of chain 1, run with the notification bytes once they are available; up
            /// to its last two lines it matches NotificationBinder2 to 4, then it links dn and dp
            /// instead of a ClientIdBinder and a ClientIdBind.
            /// </summary>
            public override global::Microsoft.FSharp.Control.FSharpAsync<global::System.Tuple<int, int>> Invoke(byte[] notification)
            {
                // Encoding.UTF8.GetString throws ArgumentNullException on a null array and
                // replaces invalid byte sequences instead of rejecting them, so a malformed
                // payload only shows up inside parseDevices.
                string xml = global::System.Text.Encoding.UTF8.GetString(notification);
                global::ZenroTra.TelmeRixDevice[] devices = global::ZenroTra.DeviceXml.parseDevices(xml);
                // The selector runs synchronously before the client ID call, so if it throws,
                // getMyClientIDAsync is never called for this notification.
                int toClientId = selectTargetClientId.Invoke(devices);
                // getMyClientIDAsync is called right here, with the fixed argument 10000 and no
                // cancellation token, before anything binds its result; AwaitTask only wraps the
                // task it returns.
                global::Microsoft.FSharp.Control.FSharpAsync<uint> myClientIdAsync = global::Microsoft.FSharp.Control.FSharpAsync.AwaitTask<uint>(mcu.getMyClientIDAsync(10000, global::System.Threading.CancellationToken.None));
                // toClientId is an int copied into the continuation, so the target chosen for this
                // notification stays fixed for the rest of the chain.
                global::Microsoft.FSharp.Core.FSharpFunc<uint, global::Microsoft.FSharp.Control.FSharpAsync<global::System.Tuple<int, int>>> continuation = new BridgeClosures.dn(toClientId);
                // dp receives both the pending ID async and the continuation; MakeAsync defers its
                // work until the outer async is run with an activation context.
                return global::Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync<global::System.Tuple<int, int>>(new BridgeClosures.dp(myClientIdAsync, continuation));
            }
        }

        /// <summary>
        /// Async body of chain 1: when run with an activation context, it starts computation and
        /// passes its byte[] result to binder, whose own async then completes that context.
        /// </summary>
        [global::System.Serializable]
        internal sealed class NotificationBind1 : FSharpFunc<AsyncActivation<global::System.Tuple<int, int>>, AsyncReturn>
        {
            /// <summary>
            /// Yields the notification bytes; DebuggerBrowsable Never hides this field from
            /// debugger variable windows.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<byte[]> computation;

            /// <summary>
            /// Receives the bytes; in chain 1 this is always a dq instance, as set by
            /// RequestClientIds1.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpFunc<byte[], FSharpAsync<global::System.Tuple<int, int>>> binder;

            /// <summary>
            /// DebuggerNonUserCode lets the debugger step over this constructor, which only stores
            /// both references and starts nothing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal NotificationBind1(FSharpAsync<byte[]> computation, FSharpFunc<byte[], FSharpAsync<global::System.Tuple<int, int>>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }

            public override AsyncReturn Invoke(AsyncActivation<global::System.Tuple<int, int>> ctxt)
            {
                // AsyncPrimitives.Bind runs computation under ctxt and calls binder with the bytes
                // on success; an exception or cancellation in computation goes to ctxt and binder
                // is never called.
                return AsyncPrimitives.Bind<global::System.Tuple<int, int>, byte[]>(ctxt, computation, binder);
            }
        }

        /// <summary>
        /// Entry point of chain 1: a unit-to-async function that holds the MCU object and the
        /// target selector until it is invoked.
        /// </summary>
        [global::System.Serializable]
        internal sealed class RequestClientIds1 : FSharpFunc<global::Microsoft.FSharp.Core.Unit, FSharpAsync<global::System.Tuple<int, int>>>
        {
            /// <summary>
            /// Its cnn member must implement ITelmeRixNotification; the same object later answers
            /// getMyClientIDAsync.
            /// </summary>
            public global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu;

            /// <summary>
            /// Picks the receiving client ID from the parsed device array; its int result becomes
            /// Item2 of the final tuple.
            /// </summary>
            public global::System.Func<global::ZenroTra.TelmeRixDevice[], int> selectTargetClientId;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal RequestClientIds1(global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu, global::System.Func<global::ZenroTra.TelmeRixDevice[], int> selectTargetClientId)
            {
                this.mcu = mcu;
                this.selectTargetClientId = selectTargetClientId;
            }

            /// <summary>
            /// Each call builds a fresh chain, so invoking twice calls GetNotification(1) twice and
            /// returns two independent asyncs.
            /// </summary>
            public override FSharpAsync<global::System.Tuple<int, int>> Invoke(global::Microsoft.FSharp.Core.Unit unitVar)
            {
                 // GetNotification(1) and the cast run when Invoke is called, not when the
                 // returned async is started. If mcu.cnn does not implement ITelmeRixNotification,
                 // this throws InvalidCastException immediately.
                 global::Microsoft.FSharp.Control.FSharpAsync<byte[]> notificationAsync = global::FSharpx.Control.Observable.__n69f177fa51220e9d0228e862<byte[]>(((global::ZenroTra.ITelmeRixNotification)mcu.cnn).GetNotification(1));
                 // dq gets both references because it needs the selector to choose the target and
                 // mcu to ask for the device's own ID.
                 global::Microsoft.FSharp.Core.FSharpFunc<byte[], global::Microsoft.FSharp.Control.FSharpAsync<global::System.Tuple<int, int>>> continuation = new BridgeClosures.dq(mcu, selectTargetClientId);
                 // NotificationBind1 starts waiting only when the returned async is run, for
                 // example through Async.RunSynchronously or Async.StartAsTask.
                 return global::Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync<global::System.Tuple<int, int>>(new BridgeClosures.NotificationBind1(notificationAsync, continuation));
            }
        }

        /// <summary>
        /// Last step of chain 2: completes the async with a pair that is already computed, without
        /// further waiting.
        /// </summary>
        [global::System.Serializable]
        internal sealed class ReturnClientIds2 : FSharpFunc<AsyncActivation<global::System.Tuple<int, int>>, AsyncReturn>
        {
            /// <summary>
            /// Set once by ClientIdBinder2 and only read afterwards.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::System.Tuple<int, int> value;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal ReturnClientIds2(global::System.Tuple<int, int> value)
            {
                this.value = value;
            }

            public override AsyncReturn Invoke(AsyncActivation<global::System.Tuple<int, int>> ctxt)
            {
                // OnSuccess passes value to the success continuation of ctxt; Tuple<int, int> is
                // immutable, so the receiver cannot change it.
                return ctxt.OnSuccess(value);
            }
        }

        /// <summary>
        /// Second continuation of chain 2: turns the awaited client ID into the result pair.
        /// </summary>
        [global::System.Serializable]
        internal sealed class ClientIdBinder2 : FSharpFunc<uint, FSharpAsync<global::System.Tuple<int, int>>>
        {
            /// <summary>
            /// Chosen when the notification was handled, before the device's own ID was known.
            /// </summary>
            public int toClientId;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal ClientIdBinder2(int toClientId)
            {
                this.toClientId = toClientId;
            }

            public override FSharpAsync<global::System.Tuple<int, int>> Invoke(uint myClientId)
            {
                // A plain cast in the default unchecked context wraps values above int.MaxValue:
                // 4294967295 becomes -1, while 7 stays 7.
                int fromClientId = (int)myClientId;
                // Item1 is the ID from getMyClientIDAsync and Item2 the selected target; with own
                // ID 7 and target 3 the result is (7, 3).
                global::System.Tuple<int, int> clientIds = new global::System.Tuple<int, int>(fromClientId, toClientId);
                // The pair goes back in async form so ClientIdBind2 can complete the caller's
                // activation context through Bind.
                return global::Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync<global::System.Tuple<int, int>>(new BridgeClosures.ReturnClientIds2(clientIds));
            }
        }

        /// <summary>
        /// Links the pending client ID async of chain 2 to ClientIdBinder2 under the caller's
        /// activation context.
        /// </summary>
        [global::System.Serializable]
        internal sealed class ClientIdBind2 : FSharpFunc<AsyncActivation<global::System.Tuple<int, int>>, AsyncReturn>
        {
            /// <summary>
            /// Wraps the task from getMyClientIDAsync, which was called before this object was
            /// created.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<uint> computation;

            /// <summary>
            /// Always a ClientIdBinder2 here, carrying the target ID.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpFunc<uint, FSharpAsync<global::System.Tuple<int, int>>> binder;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal ClientIdBind2(FSharpAsync<uint> computation, FSharpFunc<uint, FSharpAsync<global::System.Tuple<int, int>>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }

            public override AsyncReturn Invoke(AsyncActivation<global::System.Tuple<int, int>> ctxt)
            {
                // A faulted or cancelled task from getMyClientIDAsync is reported to ctxt and the
                // binder is skipped, so no tuple is produced.
                return AsyncPrimitives.Bind<global::System.Tuple<int, int>, uint>(ctxt, computation, binder);
            }
        }

        /// <summary>
        /// First continuation of chain 2: converts the notification bytes into a target ID, then
        /// calls for the device's own ID.
        /// </summary>
        [global::System.Serializable]
        internal sealed class NotificationBinder2 : FSharpFunc<byte[], FSharpAsync<global::System.Tuple<int, int>>>
        {
            /// <summary>
            /// Used only for getMyClientIDAsync; the notification itself was obtained by
            /// RequestClientIds2.
            /// </summary>
            public global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu;

            /// <summary>
            /// Same delegate instance that RequestClientIds2 was given.
            /// </summary>
            public global::System.Func<global::ZenroTra.TelmeRixDevice[], int> selectTargetClientId;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal NotificationBinder2(global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu, global::System.Func<global::ZenroTra.TelmeRixDevice[], int> selectTargetClientId)
            {
                this.mcu = mcu;
                this.selectTargetClientId = selectTargetClientId;
            }

            public override FSharpAsync<global::System.Tuple<int, int>> Invoke(byte[] notification)
            {
                // The whole payload is read as one UTF-8 string and passed unchanged to
                // parseDevices.
                string xml = global::System.Text.Encoding.UTF8.GetString(notification);
                global::ZenroTra.TelmeRixDevice[] devices = global::ZenroTra.DeviceXml.parseDevices(xml);
                // The target depends only on the devices parsed from this single notification.
                int toClientId = selectTargetClientId.Invoke(devices);
                // Because the call is made inside Invoke, getMyClientIDAsync runs while the
                // notification is handled, before ClientIdBind2 binds its result.
                global::Microsoft.FSharp.Control.FSharpAsync<uint> myClientIdAsync = global::Microsoft.FSharp.Control.FSharpAsync.AwaitTask<uint>(mcu.getMyClientIDAsync(10000, global::System.Threading.CancellationToken.None));
                global::Microsoft.FSharp.Core.FSharpFunc<uint, global::Microsoft.FSharp.Control.FSharpAsync<global::System.Tuple<int, int>>> continuation = new BridgeClosures.ClientIdBinder2(toClientId);
                // Order matters: the own ID is awaited only after the target has been chosen, so
                // the tuple combines one notification with one ID request.
                return global::Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync<global::System.Tuple<int, int>>(new BridgeClosures.ClientIdBind2(myClientIdAsync, continuation));
            }
        }

        /// <summary>
        /// Async body of chain 2, the same as NotificationBind1 except that its binder is a
        /// NotificationBinder2.
        /// </summary>
        [global::System.Serializable]
        internal sealed class NotificationBind2 : FSharpFunc<AsyncActivation<global::System.Tuple<int, int>>, AsyncReturn>
        {
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<byte[]> computation;

            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpFunc<byte[], FSharpAsync<global::System.Tuple<int, int>>> binder;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal NotificationBind2(FSharpAsync<byte[]> computation, FSharpFunc<byte[], FSharpAsync<global::System.Tuple<int, int>>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }

            public override AsyncReturn Invoke(AsyncActivation<global::System.Tuple<int, int>> ctxt)
            {
                // binder receives the exact byte array the computation produced; no copy is made
                // here.
                return AsyncPrimitives.Bind<global::System.Tuple<int, int>, byte[]>(ctxt, computation, binder);
            }
        }

        /// <summary>
        /// Entry point of chain 2; it matches RequestClientIds1 except that its continuation is
        /// NotificationBinder2.
        /// </summary>
        [global::System.Serializable]
        internal sealed class RequestClientIds2 : FSharpFunc<global::Microsoft.FSharp.Core.Unit, FSharpAsync<global::System.Tuple<int, int>>>
        {
            public global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu;

            public global::System.Func<global::ZenroTra.TelmeRixDevice[], int> selectTargetClientId;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal RequestClientIds2(global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu, global::System.Func<global::ZenroTra.TelmeRixDevice[], int> selectTargetClientId)
            {
                this.mcu = mcu;
                this.selectTargetClientId = selectTargetClientId;
            }

            /// <summary>
            /// Returns a new async on every call; running that async more than once reruns the bind
            /// from the notification step.
            /// </summary>
            public override FSharpAsync<global::System.Tuple<int, int>> Invoke(global::Microsoft.FSharp.Core.Unit unitVar)
            {
                 // The subscription and the cast happen eagerly on Invoke. A connection without
                 // ITelmeRixNotification fails here, before the async starts.
                 global::Microsoft.FSharp.Control.FSharpAsync<byte[]> notificationAsync = global::FSharpx.Control.Observable.__n69f177fa51220e9d0228e862<byte[]>(((global::ZenroTra.ITelmeRixNotification)mcu.cnn).GetNotification(1));
                 // Both references pass unchanged to the binder, which needs them after the bytes
                 // arrive.
                 global::Microsoft.FSharp.Core.FSharpFunc<byte[], global::Microsoft.FSharp.Control.FSharpAsync<global::System.Tuple<int, int>>> continuation = new BridgeClosures.NotificationBinder2(mcu, selectTargetClientId);
                 // The notification async and its continuation are paired here, and the pair only
                 // runs when the caller starts the result.
                 return global::Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync<global::System.Tuple<int, int>>(new BridgeClosures.NotificationBind2(notificationAsync, continuation));
            }
        }

        /// <summary>
        /// Last step of chain 3: completes the async with the stored pair.
        /// </summary>
        [global::System.Serializable]
        internal sealed class ReturnClientIds3 : FSharpFunc<AsyncActivation<global::System.Tuple<int, int>>, AsyncReturn>
        {
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::System.Tuple<int, int> value;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal ReturnClientIds3(global::System.Tuple<int, int> value)
            {
                this.value = value;
            }

            public override AsyncReturn Invoke(AsyncActivation<global::System.Tuple<int, int>> ctxt)
            {
                // Completes synchronously through ctxt; no exception path exists in this step.
                return ctxt.OnSuccess(value);
            }
        }

        /// <summary>
        /// Second continuation of chain 3, building the pair from the awaited ID.
        /// </summary>
        [global::System.Serializable]
        internal sealed class ClientIdBinder3 : FSharpFunc<uint, FSharpAsync<global::System.Tuple<int, int>>>
        {
            public int toClientId;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal ClientIdBinder3(int toClientId)
            {
                this.toClientId = toClientId;
            }

            public override FSharpAsync<global::System.Tuple<int, int>> Invoke(uint myClientId)
            {
                // Same unchecked conversion as in chain 2: uint 4294967295 becomes int -1.
                int fromClientId = (int)myClientId;
                 // Item1 holds the converted own ID and Item2 the target chosen from the
                 // notification.
                 global::System.Tuple<int, int> clientIds = new global::System.Tuple<int, int>(fromClientId, toClientId);
                 // Wrapped in ReturnClientIds3 so the value reaches OnSuccess through the normal
                 // async path.
                 return global::Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync<global::System.Tuple<int, int>>(new BridgeClosures.ReturnClientIds3(clientIds));
            }
        }

        /// <summary>
        /// Links the client ID async of chain 3 to ClientIdBinder3.
        /// </summary>
        [global::System.Serializable]
        internal sealed class ClientIdBind3 : FSharpFunc<AsyncActivation<global::System.Tuple<int, int>>, AsyncReturn>
        {
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<uint> computation;

            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpFunc<uint, FSharpAsync<global::System.Tuple<int, int>>> binder;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal ClientIdBind3(FSharpAsync<uint> computation, FSharpFunc<uint, FSharpAsync<global::System.Tuple<int, int>>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }

            public override AsyncReturn Invoke(AsyncActivation<global::System.Tuple<int, int>> ctxt)
            {
                // On success of computation, binder gets the uint ID; on failure ctxt is notified
                // instead.
                return AsyncPrimitives.Bind<global::System.Tuple<int, int>, uint>(ctxt, computation, binder);
            }
        }

        /// <summary>
        /// First continuation of chain 3: bytes to devices to target ID, then the own ID request.
        /// </summary>
        [global::System.Serializable]
        internal sealed class NotificationBinder3 : FSharpFunc<byte[], FSharpAsync<global::System.Tuple<int, int>>>
        {
            public global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu;

            public global::System.Func<global::ZenroTra.TelmeRixDevice[], int> selectTargetClientId;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal NotificationBinder3(global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu, global::System.Func<global::ZenroTra.TelmeRixDevice[], int> selectTargetClientId)
            {
                this.mcu = mcu;
                this.selectTargetClientId = selectTargetClientId;
            }

            public override FSharpAsync<global::System.Tuple<int, int>> Invoke(byte[] notification)
            {
                // Null bytes throw here; invalid UTF-8 sequences become replacement characters.
                string xml = global::System.Text.Encoding.UTF8.GetString(notification);
                // parseDevices decides how the XML maps to devices; this code uses only the array
                // it returns.
                global::ZenroTra.TelmeRixDevice[] devices = global::ZenroTra.DeviceXml.parseDevices(xml);
                // An exception from the selector ends the chain before getMyClientIDAsync is
                // called.
                int toClientId = selectTargetClientId.Invoke(devices);
                // The argument 10000 and CancellationToken.None are the same in every chain;
                // nothing here can cancel the wait.
                global::Microsoft.FSharp.Control.FSharpAsync<uint> myClientIdAsync = global::Microsoft.FSharp.Control.FSharpAsync.AwaitTask<uint>(mcu.getMyClientIDAsync(10000, global::System.Threading.CancellationToken.None));
                // Only the int target is carried forward; the devices array is not kept by the
                // continuation.
                global::Microsoft.FSharp.Core.FSharpFunc<uint, global::Microsoft.FSharp.Control.FSharpAsync<global::System.Tuple<int, int>>> continuation = new BridgeClosures.ClientIdBinder3(toClientId);
                // ClientIdBind3 binds the ID async to the continuation once the outer chain runs
                // it.
                return global::Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync<global::System.Tuple<int, int>>(new BridgeClosures.ClientIdBind3(myClientIdAsync, continuation));
            }
        }

        /// <summary>
        /// Async body of chain 3, binding the notification bytes to NotificationBinder3.
        /// </summary>
        [global::System.Serializable]
        internal sealed class NotificationBind3 : FSharpFunc<AsyncActivation<global::System.Tuple<int, int>>, AsyncReturn>
        {
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<byte[]> computation;

            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpFunc<byte[], FSharpAsync<global::System.Tuple<int, int>>> binder;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal NotificationBind3(FSharpAsync<byte[]> computation, FSharpFunc<byte[], FSharpAsync<global::System.Tuple<int, int>>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }

            public override AsyncReturn Invoke(AsyncActivation<global::System.Tuple<int, int>> ctxt)
            {
                // Passes ctxt through, so the result of NotificationBinder3 completes the same
                // caller.
                return AsyncPrimitives.Bind<global::System.Tuple<int, int>, byte[]>(ctxt, computation, binder);
            }
        }

        /// <summary>
        /// Entry point of chain 3, wired to NotificationBinder3.
        /// </summary>
        [global::System.Serializable]
        internal sealed class RequestClientIds3 : FSharpFunc<global::Microsoft.FSharp.Core.Unit, FSharpAsync<global::System.Tuple<int, int>>>
        {
            public global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu;

            public global::System.Func<global::ZenroTra.TelmeRixDevice[], int> selectTargetClientId;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal RequestClientIds3(global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu, global::System.Func<global::ZenroTra.TelmeRixDevice[], int> selectTargetClientId)
            {
                this.mcu = mcu;
                this.selectTargetClientId = selectTargetClientId;
            }

            /// <summary>
            /// Like the other entry points, this ignores its unit argument and builds a new chain
            /// on each call.
            /// </summary>
            public override FSharpAsync<global::System.Tuple<int, int>> Invoke(global::Microsoft.FSharp.Core.Unit unitVar)
            {
                 // GetNotification receives the literal 1 in every chain, and the FSharpx
                 // Observable helper turns its result into an FSharpAsync<byte[]>.
                 global::Microsoft.FSharp.Control.FSharpAsync<byte[]> notificationAsync = global::FSharpx.Control.Observable.__n69f177fa51220e9d0228e862<byte[]>(((global::ZenroTra.ITelmeRixNotification)mcu.cnn).GetNotification(1));
                 // The binder keeps mcu so it can call getMyClientIDAsync after the notification
                 // arrives.
                 global::Microsoft.FSharp.Core.FSharpFunc<byte[], global::Microsoft.FSharp.Control.FSharpAsync<global::System.Tuple<int, int>>> continuation = new BridgeClosures.NotificationBinder3(mcu, selectTargetClientId);
                 // The returned async is not started here; the caller decides when it runs.
                 return global::Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync<global::System.Tuple<int, int>>(new BridgeClosures.NotificationBind3(notificationAsync, continuation));
            }
        }

        /// <summary>
        /// Last step of chain 4: completes the async with the pair built by ClientIdBinder4.
        /// </summary>
        [global::System.Serializable]
        internal sealed class ReturnClientIds4 : FSharpFunc<AsyncActivation<global::System.Tuple<int, int>>, AsyncReturn>
        {
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::System.Tuple<int, int> value;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal ReturnClientIds4(global::System.Tuple<int, int> value)
            {
                this.value = value;
            }

            public override AsyncReturn Invoke(AsyncActivation<global::System.Tuple<int, int>> ctxt)
            {
                // Calls the success continuation of the activation context with the stored pair.
                return ctxt.OnSuccess(value);
            }
        }

        /// <summary>
        /// Second continuation of chain 4, combining the awaited own ID with the stored target.
        /// </summary>
        [global::System.Serializable]
        internal sealed class ClientIdBinder4 : FSharpFunc<uint, FSharpAsync<global::System.Tuple<int, int>>>
        {
            public int toClientId;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal ClientIdBinder4(int toClientId)
            {
                this.toClientId = toClientId;
            }

            public override FSharpAsync<global::System.Tuple<int, int>> Invoke(uint myClientId)
            {
                // Unchecked cast: IDs up to int.MaxValue keep their value, and larger ones become
                // negative.
                int fromClientId = (int)myClientId;
                 // The order stays from-then-to: own ID first, target second.
                 global::System.Tuple<int, int> clientIds = new global::System.Tuple<int, int>(fromClientId, toClientId);
                 // Completion goes through ReturnClientIds4, which calls OnSuccess with this
                 // tuple.
                 return global::Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync<global::System.Tuple<int, int>>(new BridgeClosures.ReturnClientIds4(clientIds));
            }
        }

        /// <summary>
        /// Links the client ID async of chain 4 to ClientIdBinder4 under the caller's context.
        /// </summary>
        [global::System.Serializable]
        internal sealed class ClientIdBind4 : FSharpFunc<AsyncActivation<global::System.Tuple<int, int>>, AsyncReturn>
        {
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<uint> computation;

            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpFunc<uint, FSharpAsync<global::System.Tuple<int, int>>> binder;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal ClientIdBind4(FSharpAsync<uint> computation, FSharpFunc<uint, FSharpAsync<global::System.Tuple<int, int>>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }

            public override AsyncReturn Invoke(AsyncActivation<global::System.Tuple<int, int>> ctxt)
            {
                // If the awaited ID task faults or is cancelled, ctxt gets that outcome and
                // ClientIdBinder4 never runs.
                return AsyncPrimitives.Bind<global::System.Tuple<int, int>, uint>(ctxt, computation, binder);
            }
        }

        /// <summary>
        /// First continuation of chain 4, with the same decode, parse, select and request sequence
        /// as the others.
        /// </summary>
        [global::System.Serializable]
        internal sealed class NotificationBinder4 : FSharpFunc<byte[], FSharpAsync<global::System.Tuple<int, int>>>
        {
            public global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu;

            public global::System.Func<global::ZenroTra.TelmeRixDevice[], int> selectTargetClientId;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal NotificationBinder4(global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu, global::System.Func<global::ZenroTra.TelmeRixDevice[], int> selectTargetClientId)
            {
                this.mcu = mcu;
                this.selectTargetClientId = selectTargetClientId;
            }

            public override FSharpAsync<global::System.Tuple<int, int>> Invoke(byte[] notification)
            {
                // Decodes the notification payload as UTF-8 XML text.
                string xml = global::System.Text.Encoding.UTF8.GetString(notification);
                global::ZenroTra.TelmeRixDevice[] devices = global::ZenroTra.DeviceXml.parseDevices(xml);
                // The selector sees every parsed device and returns one int target.
                int toClientId = selectTargetClientId.Invoke(devices);
                // Called here, so the ID call happens once per handled notification.
                global::Microsoft.FSharp.Control.FSharpAsync<uint> myClientIdAsync = global::Microsoft.FSharp.Control.FSharpAsync.AwaitTask<uint>(mcu.getMyClientIDAsync(10000, global::System.Threading.CancellationToken.None));
                global::Microsoft.FSharp.Core.FSharpFunc<uint, global::Microsoft.FSharp.Control.FSharpAsync<global::System.Tuple<int, int>>> continuation = new BridgeClosures.ClientIdBinder4(toClientId);
                // The own ID is bound only after the target is fixed, which keeps both IDs tied to
                // this one notification.
                return global::Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync<global::System.Tuple<int, int>>(new BridgeClosures.ClientIdBind4(myClientIdAsync, continuation));
            }
        }
        /// <summary>
        /// Async body of chain 4, binding the notification async to NotificationBinder4.
        /// </summary>
        [global::System.Serializable]
        internal sealed class NotificationBind4 : FSharpFunc<AsyncActivation<global::System.Tuple<int, int>>, AsyncReturn>
        {
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<byte[]> computation;

            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpFunc<byte[], FSharpAsync<global::System.Tuple<int, int>>> binder;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal NotificationBind4(FSharpAsync<byte[]> computation, FSharpFunc<byte[], FSharpAsync<global::System.Tuple<int, int>>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }

            public override AsyncReturn Invoke(AsyncActivation<global::System.Tuple<int, int>> ctxt)
            {
                // Bind passes ctxt through, so any result or error from the later steps reaches
                // the original caller.
                return AsyncPrimitives.Bind<global::System.Tuple<int, int>, byte[]>(ctxt, computation, binder);
            }
        }

        /// <summary>
        /// Entry point of chain 4, holding the MCU object and the selector until invoked.
        /// </summary>
        [global::System.Serializable]
        internal sealed class RequestClientIds4 : FSharpFunc<Unit, FSharpAsync<global::System.Tuple<int, int>>>
        {
            /// <summary>
            /// Must expose a cnn member that implements ITelmeRixNotification, or Invoke throws.
            /// </summary>
            public global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu;

            /// <summary>
            /// Receives the parsed devices of one notification and returns the target ID.
            /// </summary>
            public Func<TelmeRixDevice[], int> selectTargetClientId;

            /// <summary>
            /// Only stores references; nothing reaches the connection until Invoke.
            /// </summary>
            [DebuggerNonUserCode]
            internal RequestClientIds4(global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu, Func<TelmeRixDevice[], int> selectTargetClientId)
            {
                this.mcu = mcu;
                this.selectTargetClientId = selectTargetClientId;
            }

            /// <summary>
            /// The unit argument is ignored; each call builds a new chain of closures.
            /// </summary>
            public override FSharpAsync<global::System.Tuple<int, int>> Invoke(Unit unitVar)
            {
                 // Runs on Invoke, not on start. The cast fails at once if mcu.cnn lacks
                 // ITelmeRixNotification.
                 FSharpAsync<byte[]> notificationAsync = global::FSharpx.Control.Observable.__n69f177fa51220e9d0228e862<byte[]>(((ITelmeRixNotification)mcu.cnn).GetNotification(1));
                 // NotificationBinder4 gets both references for use once the bytes arrive.
                 FSharpFunc<byte[], FSharpAsync<global::System.Tuple<int, int>>> continuation = new BridgeClosures.NotificationBinder4(mcu, selectTargetClientId);
                 // Returns an async that is not yet started, and it yields (ownId, targetId) when
                 // run.
                 return AsyncPrimitives.MakeAsync<global::System.Tuple<int, int>>(new BridgeClosures.NotificationBind4(notificationAsync, continuation));
            }
        }
    }
}
