/*
 * Builds an asynchronous workflow from small function objects. It waits for a device-list
 * notification from a control unit's connection, decodes and parses it as XML, and lets a
 * caller-supplied selector pick a target client ID. It then asks the unit for its own client ID
 * and yields the pair (own ID, target ID). Control passes AwaitDevices → BindDevices →
 * DevicesHandler → BindClientId → ClientIdBinder → ReturnResult, and each object holds what the
 * next step needs in fields its constructor sets. The four numbered sets repeat the same chain,
 * and each set only creates objects carrying its own number.
 */
using System;
using System.Diagnostics;
using System.Text;
using System.Threading;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using ZenroTra;
using static FSharpx.Control.Observable;
using static Microsoft.FSharp.Control.AsyncPrimitives;
using static Microsoft.FSharp.Control.FSharpAsync;
using static ZenroTra.DeviceXml;

namespace TelmeRixTypesCSharp.Closures
{
    internal static partial class ClientIdClosures
    {
        internal sealed partial class DevicesHandler1 : FSharpFunc<byte[], FSharpAsync<Tuple<int, int>>>
        {
            /// <summary>
            /// Continuation that receives the raw notification payload. The workflow it returns
            /// yields a tuple whose first item is the unit's own client ID and whose second is the
            /// ID chosen by the selector.
            /// </summary>
            public override FSharpAsync<Tuple<int, int>> Invoke(byte[] _arg1)
            {
                // Encoding.UTF8 replaces invalid byte sequences with U+FFFD instead of throwing,
                // so a corrupt payload shows up later as a parsing problem rather than a decoding
                // error.
                var xml = Encoding.UTF8.GetString(_arg1);
                // The parsed device array goes to the selector exactly as parseDevices returns it,
                // with no filtering or sorting in between.
                var devs = parseDevices(xml);
                // The selector runs synchronously, before the unit is queried, so if it throws,
                // getMyClientIDAsync is never called.
                var targetClientId = selectTargetClientId.Invoke(devs);
                // The task is obtained while this handler runs, and AwaitTask only waits for it.
                // The value 10000 is forwarded unchanged, and CancellationToken.None means nothing
                // in this workflow can cancel the request.
                var computation = AwaitTask(mcu.getMyClientIDAsync(10000, CancellationToken.None));
                // Capturing the target ID here is what lets it be paired with the own ID, which
                // only arrives after the awaited task completes.
                FSharpFunc<uint, FSharpAsync<Tuple<int, int>>> binder = new ClientIdBinder1(targetClientId);
                // The returned async value carries on from the own-ID wait into the tuple-building
                // step when the outer Bind continues with it.
                return MakeAsync(new BindClientId1(computation, binder));
            }
        }


        /// <summary>
        /// Async body for set 1 that runs the notification computation, then feeds its byte[]
        /// result to the handler. Both run under the caller's activation context, so the handler's
        /// outcome reaches the original continuation.
        /// </summary>
        [Serializable]
        internal sealed class BindDevices1 : FSharpFunc<AsyncActivation<Tuple<int, int>>, AsyncReturn>
        {
            /// <summary>
            /// Hidden from debugger variable windows and set only by the constructor. It is the
            /// step that produces the notification bytes.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<byte[]> computation;
            /// <summary>
            /// The step that turns the notification bytes into the rest of the workflow, normally a
            /// DevicesHandler1.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<byte[], FSharpAsync<Tuple<int, int>>> binder;

            /// <summary>
            /// Only stores both references; nothing runs until Invoke is called with an activation.
            /// </summary>
            [DebuggerNonUserCode]
            internal BindDevices1(FSharpAsync<byte[]> computation, FSharpFunc<byte[], FSharpAsync<Tuple<int, int>>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }

            public override AsyncReturn Invoke(AsyncActivation<Tuple<int, int>> ctxt)
            {
                // AsyncPrimitives.Bind starts the computation under ctxt and then calls the binder
                // with its result.
                return Bind(ctxt, computation, binder);
            }
        }


        /// <summary>
        /// Entry point of set 1: invoked with unit, it asks the unit's connection for notification
        /// 1 and returns the whole chain as one async value.
        /// </summary>
        [Serializable]
        internal sealed class AwaitDevices1 : FSharpFunc<Unit, FSharpAsync<Tuple<int, int>>>
        {
            /// <summary>
            /// The unit whose connection supplies the device notification and which later answers
            /// the own-ID request.
            /// </summary>
            public TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu;
            /// <summary>
            /// The caller's rule for choosing the target client ID from all parsed devices; its int
            /// result is passed through untouched.
            /// </summary>
            public Func<TelmeRixDevice[], int> selectTargetClientId;

            /// <summary>
            /// Stores the captured unit and selector for use when Invoke runs.
            /// </summary>
            [DebuggerNonUserCode]
            internal AwaitDevices1(TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu, Func<TelmeRixDevice[], int> selectTargetClientId)
            {
                this.mcu = mcu;
                this.selectTargetClientId = selectTargetClientId;
            }

            public override FSharpAsync<Tuple<int, int>> Invoke(Unit unitVar)
            {
                // The explicit cast throws InvalidCastException if the connection does not
                // implement ITelmeRixNotification. GetNotification is called now, when this
                // function is invoked, not when the async later runs, and the helper turns its
                // result into an FSharpAsync<byte[]>.
                var computation1 = __n69f177fa51220e9d0228e862<byte[]>(((ITelmeRixNotification)mcu.cnn).GetNotification(1));
                // The handler gets both captured values, so the later steps can reach the unit and
                // the selector.
                FSharpFunc<byte[], FSharpAsync<Tuple<int, int>>> binder = new DevicesHandler1(mcu, selectTargetClientId);
                // Nothing past GetNotification happens until the returned async is started.
                return MakeAsync(new BindDevices1(computation1, binder));
            }
        }


        /// <summary>
        /// Last step of set 2: completes the workflow successfully with a tuple built earlier.
        /// </summary>
        [Serializable]
        internal sealed class ReturnResult2 : FSharpFunc<AsyncActivation<Tuple<int, int>>, AsyncReturn>
        {
            /// <summary>
            /// The finished (own ID, target ID) pair, fixed at construction.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Tuple<int, int> value;

            [DebuggerNonUserCode]
            internal ReturnResult2(Tuple<int, int> value)
            {
                this.value = value;
            }

            public override AsyncReturn Invoke(AsyncActivation<Tuple<int, int>> ctxt)
            {
                // OnSuccess hands the pair to whatever continuation the enclosing Bind set up,
                // ending the chain.
                return ctxt.OnSuccess(value);
            }
        }


        /// <summary>
        /// Continuation of set 2 that receives the unit's own client ID as a uint and pairs it with
        /// the target ID.
        /// </summary>
        [Serializable]
        internal sealed class ClientIdBinder2 : FSharpFunc<uint, FSharpAsync<Tuple<int, int>>>
        {
            /// <summary>
            /// The selector's choice, captured before the own-ID request was awaited.
            /// </summary>
            public int toClientId;

            [DebuggerNonUserCode]
            internal ClientIdBinder2(int toClientId)
            {
                this.toClientId = toClientId;
            }

            public override FSharpAsync<Tuple<int, int>> Invoke(uint _arg2)
            {
                // In C#'s default unchecked context, IDs above int.MaxValue wrap to negative
                // values. For example, 4294967295 becomes -1 and 2147483648 becomes -2147483648.
                var intResult = (int)_arg2;
                // Item1 is the unit's own ID and Item2 is the selected target, the same order as
                // in every other set.
                var res = new Tuple<int, int>(intResult, toClientId);
                // Wrapping in MakeAsync defers OnSuccess until the activation is supplied by the
                // Bind that called this binder.
                return MakeAsync(new ReturnResult2(res));
            }
        }


        /// <summary>
        /// Async body of set 2 that waits for the own-ID computation and passes its uint to
        /// ClientIdBinder2 under the same activation.
        /// </summary>
        [Serializable]
        internal sealed class BindClientId2 : FSharpFunc<AsyncActivation<Tuple<int, int>>, AsyncReturn>
        {
            /// <summary>
            /// The awaited getMyClientIDAsync task, adapted to FSharpAsync&lt;uint&gt;.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<uint> computation;
            /// <summary>
            /// The step that builds the result tuple once the own ID is known.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<uint, FSharpAsync<Tuple<int, int>>> binder;

            [DebuggerNonUserCode]
            internal BindClientId2(FSharpAsync<uint> computation, FSharpFunc<uint, FSharpAsync<Tuple<int, int>>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }

            public override AsyncReturn Invoke(AsyncActivation<Tuple<int, int>> ctxt)
            {
                // If the own-ID task faults or is cancelled, Bind routes that through ctxt instead
                // of calling the binder.
                return Bind(ctxt, computation, binder);
            }
        }


        /// <summary>
        /// Device-list handler of set 2, identical in logic to DevicesHandler1: decode, parse,
        /// select, then request the unit's own ID.
        /// </summary>
        [Serializable]
        internal sealed class DevicesHandler2 : FSharpFunc<byte[], FSharpAsync<Tuple<int, int>>>
        {
            /// <summary>
            /// The unit queried for its own client ID after the devices are parsed.
            /// </summary>
            public TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu;
            /// <summary>
            /// Chooses the target ID from the parsed devices.
            /// </summary>
            public Func<TelmeRixDevice[], int> selectTargetClientId;

            [DebuggerNonUserCode]
            internal DevicesHandler2(TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu, Func<TelmeRixDevice[], int> selectTargetClientId)
            {
                this.mcu = mcu;
                this.selectTargetClientId = selectTargetClientId;
            }

            public override FSharpAsync<Tuple<int, int>> Invoke(byte[] _arg1)
            {
                // Same UTF-8 decoding as in set 1; malformed bytes become replacement characters.
                var xml = Encoding.UTF8.GetString(_arg1);
                var devs = parseDevices(xml);
                // Runs before the own-ID request, so a failure here means the unit is never asked.
                var targetClientId = selectTargetClientId.Invoke(devs);
                // The request begins with the same forwarded arguments as in set 1: 10000 and no
                // cancellation.
                var computation = AwaitTask(mcu.getMyClientIDAsync(10000, CancellationToken.None));
                FSharpFunc<uint, FSharpAsync<Tuple<int, int>>> binder = new ClientIdBinder2(targetClientId);
                // Chains the own-ID wait into ClientIdBinder2, so the tuple is built only after
                // that task completes.
                return MakeAsync(new BindClientId2(computation, binder));
            }
        }


        /// <summary>
        /// Async body of set 2 that runs the notification computation and continues with
        /// DevicesHandler2.
        /// </summary>
        [Serializable]
        internal sealed class BindDevices2 : FSharpFunc<AsyncActivation<Tuple<int, int>>, AsyncReturn>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<byte[]> computation;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<byte[], FSharpAsync<Tuple<int, int>>> binder;

            [DebuggerNonUserCode]
            internal BindDevices2(FSharpAsync<byte[]> computation, FSharpFunc<byte[], FSharpAsync<Tuple<int, int>>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }

            public override AsyncReturn Invoke(AsyncActivation<Tuple<int, int>> ctxt)
            {
                // Same bind as BindDevices1, so the handler's workflow finishes through the
                // caller's continuation.
                return Bind(ctxt, computation, binder);
            }
        }


        /// <summary>
        /// Entry point of set 2; it behaves exactly like AwaitDevices1 but builds only set 2
        /// objects.
        /// </summary>
        [Serializable]
        internal sealed class AwaitDevices2 : FSharpFunc<Unit, FSharpAsync<Tuple<int, int>>>
        {
            /// <summary>
            /// Must expose a connection implementing ITelmeRixNotification, or the cast in Invoke
            /// throws.
            /// </summary>
            public TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu;
            /// <summary>
            /// Forwarded unchanged to DevicesHandler2.
            /// </summary>
            public Func<TelmeRixDevice[], int> selectTargetClientId;

            [DebuggerNonUserCode]
            internal AwaitDevices2(TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu, Func<TelmeRixDevice[], int> selectTargetClientId)
            {
                this.mcu = mcu;
                this.selectTargetClientId = selectTargetClientId;
            }

            public override FSharpAsync<Tuple<int, int>> Invoke(Unit unitVar)
            {
                // Requests notification 1 right away; the helper adapts the result into an async
                // byte array.
                var computation1 = __n69f177fa51220e9d0228e862<byte[]>(((ITelmeRixNotification)mcu.cnn).GetNotification(1));
                FSharpFunc<byte[], FSharpAsync<Tuple<int, int>>> binder = new DevicesHandler2(mcu, selectTargetClientId);
                // The chain for set 2 is fully assembled here but runs only when started.
                return MakeAsync(new BindDevices2(computation1, binder));
            }
        }


        /// <summary>
        /// Last step of set 3: reports the stored pair as the workflow's result.
        /// </summary>
        [Serializable]
        internal sealed class ReturnResult3 : FSharpFunc<AsyncActivation<Tuple<int, int>>, AsyncReturn>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Tuple<int, int> value;

            [DebuggerNonUserCode]
            internal ReturnResult3(Tuple<int, int> value)
            {
                this.value = value;
            }

            public override AsyncReturn Invoke(AsyncActivation<Tuple<int, int>> ctxt)
            {
                // Completes the activation; no further step follows.
                return ctxt.OnSuccess(value);
            }
        }


        /// <summary>
        /// Pairs the unit's uint own ID with the captured target ID for set 3.
        /// </summary>
        [Serializable]
        internal sealed class ClientIdBinder3 : FSharpFunc<uint, FSharpAsync<Tuple<int, int>>>
        {
            public int toClientId;

            [DebuggerNonUserCode]
            internal ClientIdBinder3(int toClientId)
            {
                this.toClientId = toClientId;
            }

            public override FSharpAsync<Tuple<int, int>> Invoke(uint _arg2)
            {
                // The same unchecked narrowing applies: values of 2147483648 and above come out
                // negative.
                var intResult = (int)_arg2;
                var res = new Tuple<int, int>(intResult, toClientId);
                // The tuple is built now, but it is delivered only when ReturnResult3 runs.
                return MakeAsync(new ReturnResult3(res));
            }
        }


        /// <summary>
        /// Waits for the own-ID task of set 3, then continues into ClientIdBinder3.
        /// </summary>
        [Serializable]
        internal sealed class BindClientId3 : FSharpFunc<AsyncActivation<Tuple<int, int>>, AsyncReturn>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<uint> computation;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<uint, FSharpAsync<Tuple<int, int>>> binder;

            [DebuggerNonUserCode]
            internal BindClientId3(FSharpAsync<uint> computation, FSharpFunc<uint, FSharpAsync<Tuple<int, int>>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }

            public override AsyncReturn Invoke(AsyncActivation<Tuple<int, int>> ctxt)
            {
                // The binder is called only after the computation succeeds.
                return Bind(ctxt, computation, binder);
            }
        }


        /// <summary>
        /// Handler of set 3 that decodes and parses the payload, selects the target, then requests
        /// the own ID.
        /// </summary>
        [Serializable]
        internal sealed class DevicesHandler3 : FSharpFunc<byte[], FSharpAsync<Tuple<int, int>>>
        {
            public TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu;
            public Func<TelmeRixDevice[], int> selectTargetClientId;

            [DebuggerNonUserCode]
            internal DevicesHandler3(TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu, Func<TelmeRixDevice[], int> selectTargetClientId)
            {
                this.mcu = mcu;
                this.selectTargetClientId = selectTargetClientId;
            }

            public override FSharpAsync<Tuple<int, int>> Invoke(byte[] _arg1)
            {
                var xml = Encoding.UTF8.GetString(_arg1);
                // A payload parseDevices cannot handle stops the chain before the selector or the
                // unit is involved.
                var devs = parseDevices(xml);
                var targetClientId = selectTargetClientId.Invoke(devs);
                // The own-ID task is obtained only after the device list has been parsed and the
                // selection made.
                var computation = AwaitTask(mcu.getMyClientIDAsync(10000, CancellationToken.None));
                FSharpFunc<uint, FSharpAsync<Tuple<int, int>>> binder = new ClientIdBinder3(targetClientId);
                return MakeAsync(new BindClientId3(computation, binder));
            }
        }


        /// <summary>
        /// Runs the notification computation and feeds its bytes to DevicesHandler3.
        /// </summary>
        [Serializable]
        internal sealed class BindDevices3 : FSharpFunc<AsyncActivation<Tuple<int, int>>, AsyncReturn>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<byte[]> computation;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<byte[], FSharpAsync<Tuple<int, int>>> binder;

            [DebuggerNonUserCode]
            internal BindDevices3(FSharpAsync<byte[]> computation, FSharpFunc<byte[], FSharpAsync<Tuple<int, int>>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }

            public override AsyncReturn Invoke(AsyncActivation<Tuple<int, int>> ctxt)
            {
                return Bind(ctxt, computation, binder);
            }
        }


        /// <summary>
        /// Entry point of set 3, with the same behavior as the other AwaitDevices types.
        /// </summary>
        [Serializable]
        internal sealed class AwaitDevices3 : FSharpFunc<Unit, FSharpAsync<Tuple<int, int>>>
        {
            public TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu;
            public Func<TelmeRixDevice[], int> selectTargetClientId;

            [DebuggerNonUserCode]
            internal AwaitDevices3(TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu, Func<TelmeRixDevice[], int> selectTargetClientId)
            {
                this.mcu = mcu;
                this.selectTargetClientId = selectTargetClientId;
            }

            public override FSharpAsync<Tuple<int, int>> Invoke(Unit unitVar)
            {
                // The connection cast and the GetNotification(1) call happen on invocation, before
                // the async is run.
                var computation1 = __n69f177fa51220e9d0228e862<byte[]>(((ITelmeRixNotification)mcu.cnn).GetNotification(1));
                FSharpFunc<byte[], FSharpAsync<Tuple<int, int>>> binder = new DevicesHandler3(mcu, selectTargetClientId);
                return MakeAsync(new BindDevices3(computation1, binder));
            }
        }


        /// <summary>
        /// Last step of set 4: completes with the stored tuple.
        /// </summary>
        [Serializable]
        internal sealed class ReturnResult4 : FSharpFunc<AsyncActivation<Tuple<int, int>>, AsyncReturn>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Tuple<int, int> value;

            [DebuggerNonUserCode]
            internal ReturnResult4(Tuple<int, int> value)
            {
                this.value = value;
            }

            public override AsyncReturn Invoke(AsyncActivation<Tuple<int, int>> ctxt)
            {
                return ctxt.OnSuccess(value);
            }
        }


        /// <summary>
        /// Pairs the own ID and target ID for set 4.
        /// </summary>
        [Serializable]
        internal sealed class ClientIdBinder4 : FSharpFunc<uint, FSharpAsync<Tuple<int, int>>>
        {
            public int toClientId;

            [DebuggerNonUserCode]
            internal ClientIdBinder4(int toClientId)
            {
                this.toClientId = toClientId;
            }

            public override FSharpAsync<Tuple<int, int>> Invoke(uint _arg2)
            {
                // Unchecked narrowing, as in the other sets: 4294967295 becomes -1.
                var intResult = (int)_arg2;
                var res = new Tuple<int, int>(intResult, toClientId);
                return MakeAsync(new ReturnResult4(res));
            }
        }


        /// <summary>
        /// Waits for the own-ID computation of set 4, then runs ClientIdBinder4.
        /// </summary>
        [Serializable]
        internal sealed class BindClientId4 : FSharpFunc<AsyncActivation<Tuple<int, int>>, AsyncReturn>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<uint> computation;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<uint, FSharpAsync<Tuple<int, int>>> binder;

            [DebuggerNonUserCode]
            internal BindClientId4(FSharpAsync<uint> computation, FSharpFunc<uint, FSharpAsync<Tuple<int, int>>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }

            public override AsyncReturn Invoke(AsyncActivation<Tuple<int, int>> ctxt)
            {
                return Bind(ctxt, computation, binder);
            }
        }


        /// <summary>
        /// Handler of set 4: UTF-8 decode, XML parse, selection, then the own-ID request.
        /// </summary>
        [Serializable]
        internal sealed class DevicesHandler4 : FSharpFunc<byte[], FSharpAsync<Tuple<int, int>>>
        {
            public TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu;
            public Func<TelmeRixDevice[], int> selectTargetClientId;

            [DebuggerNonUserCode]
            internal DevicesHandler4(TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu, Func<TelmeRixDevice[], int> selectTargetClientId)
            {
                this.mcu = mcu;
                this.selectTargetClientId = selectTargetClientId;
            }

            public override FSharpAsync<Tuple<int, int>> Invoke(byte[] _arg1)
            {
                var xml = Encoding.UTF8.GetString(_arg1);
                var devs = parseDevices(xml);
                var targetClientId = selectTargetClientId.Invoke(devs);
                // The request starts only after selection, with 10000 forwarded and no
                // cancellation token.
                var computation = AwaitTask(mcu.getMyClientIDAsync(10000, CancellationToken.None));
                FSharpFunc<uint, FSharpAsync<Tuple<int, int>>> binder = new ClientIdBinder4(targetClientId);
                return MakeAsync(new BindClientId4(computation, binder));
            }
        }


        /// <summary>
        /// Runs the notification computation of set 4 and continues with DevicesHandler4.
        /// </summary>
        [Serializable]
        internal sealed class BindDevices4 : FSharpFunc<AsyncActivation<Tuple<int, int>>, AsyncReturn>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<byte[]> computation;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<byte[], FSharpAsync<Tuple<int, int>>> binder;

            [DebuggerNonUserCode]
            internal BindDevices4(FSharpAsync<byte[]> computation, FSharpFunc<byte[], FSharpAsync<Tuple<int, int>>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }

            public override AsyncReturn Invoke(AsyncActivation<Tuple<int, int>> ctxt)
            {
                return Bind(ctxt, computation, binder);
            }
        }


        /// <summary>
        /// Entry point of set 4: it requests notification 1 and returns the assembled chain.
        /// </summary>
        [Serializable]
        internal sealed class AwaitDevices4 : FSharpFunc<Unit, FSharpAsync<Tuple<int, int>>>
        {
            public TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu;
            public Func<TelmeRixDevice[], int> selectTargetClientId;

            [DebuggerNonUserCode]
            internal AwaitDevices4(TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu, Func<TelmeRixDevice[], int> selectTargetClientId)
            {
                this.mcu = mcu;
                this.selectTargetClientId = selectTargetClientId;
            }

            public override FSharpAsync<Tuple<int, int>> Invoke(Unit unitVar)
            {
                // Throws immediately if the connection does not implement ITelmeRixNotification,
                // before any async exists.
                var computation1 = __n69f177fa51220e9d0228e862<byte[]>(((ITelmeRixNotification)mcu.cnn).GetNotification(1));
                FSharpFunc<byte[], FSharpAsync<Tuple<int, int>>> binder = new DevicesHandler4(mcu, selectTargetClientId);
                // Running the returned async yields (own ID, target ID) or propagates the first
                // failure in the chain.
                return MakeAsync(new BindDevices4(computation1, binder));
            }
        }
    }
}
