/*
 * Builds, as chained F# function objects, an async workflow that waits for a device list on
 * notification 1 of an MCU's connection and produces a pair of client ids. An AwaitDeviceList
 * closure subscribes to that notification and binds its byte[] payload to an OnDeviceList closure.
 * OnDeviceList decodes the payload as UTF-8, parses it with DeviceXml.parseDevices, lets the
 * caller's selector pick a target id, and then awaits the MCU's own client id. OnOwnClientId pairs
 * the two ids, and ReturnIdPair hands the pair to the success continuation; each Bind class links
 * one computation to the next step through AsyncPrimitives.Bind. Sets 1, 2 and 3 repeat the same
 * chain in separate types, and OnDeviceList4 holds the same captured state.
 */
using System;
using System.Threading;
using TelmeRixTypesCSharp.Devices;
using FSharpx.Control;
using System.Text;
using ZenroTra;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace TelmeRixTypesCSharp.Internal {
    internal static partial class Closures {
        /// <summary>
        /// Last step of chain 1. It holds a finished Tuple(own client id, target client id) and,
        /// when run, passes it to the async context's success continuation without doing any
        /// further work.
        /// </summary>
        [global::System.Serializable]
        internal sealed class ReturnIdPair1 : FSharpFunc<global::Microsoft.FSharp.Control.AsyncActivation<global::System.Tuple<int, int>>, global::Microsoft.FSharp.Control.AsyncReturn> {
            /// <summary>
            /// The pair built by OnOwnClientId1. It is set once in the constructor and read only by
            /// Invoke.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::System.Tuple<int, int> value;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal ReturnIdPair1(global::System.Tuple<int, int> value) {
                this.value = value;
            }

            /// <summary>
            /// Hands the stored value to OnSuccess and returns that call's AsyncReturn. Control
            /// therefore continues in whatever continuation the caller of the whole workflow
            /// attached.
            /// </summary>
            public override global::Microsoft.FSharp.Control.AsyncReturn Invoke(global::Microsoft.FSharp.Control.AsyncActivation<global::System.Tuple<int, int>> ctxt) {
                return ctxt.OnSuccess(value);
            }
        }

        /// <summary>
        /// Continuation that receives the MCU's own client id once getMyClientIDAsync completes. It
        /// is created by OnDeviceList1 with the target id already chosen.
        /// </summary>
        [global::System.Serializable]
        internal sealed class OnOwnClientId1 : FSharpFunc<uint, FSharpAsync<global::System.Tuple<int, int>>> {
            /// <summary>
            /// Target id returned by the selector. It is captured before the own id is requested,
            /// so the choice cannot depend on the own id.
            /// </summary>
            public int toClientId;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal OnOwnClientId1(int toClientId) {
                this.toClientId = toClientId;
            }

            /// <summary>
            /// Turns the awaited id into an async that at once yields the pair. No further I/O
            /// happens after this point.
            /// </summary>
            public override FSharpAsync<global::System.Tuple<int, int>> Invoke(uint _arg2) {
                // Unchecked conversion: ids up to 2147483647 keep their value, and larger ones
                // wrap to negative numbers. For example, 4294967295 becomes -1 and 2147483648
                // becomes -2147483648.
                int fromClientId = (int)_arg2;
                // Item1 is the MCU's own id (the sender) and Item2 is the selected target. Callers
                // must read the tuple in this order.
                global::System.Tuple<int, int> tuple = new global::System.Tuple<int, int>(fromClientId, toClientId);
                return AsyncPrimitives.MakeAsync<global::System.Tuple<int, int>>(new ReturnIdPair1(tuple));
            }
        }

        /// <summary>
        /// Links the own-id computation to OnOwnClientId1. Running it starts the await and passes
        /// the uint result to the binder.
        /// </summary>
        [global::System.Serializable]
        internal sealed class BindOwnClientId1 : FSharpFunc<global::Microsoft.FSharp.Control.AsyncActivation<global::System.Tuple<int, int>>, global::Microsoft.FSharp.Control.AsyncReturn> {
            /// <summary>
            /// The awaited own-id query, wrapped from a Task by FSharpAsync.AwaitTask in
            /// OnDeviceList1.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<uint> computation;
            /// <summary>
            /// Receives the uint from computation and returns the async that produces the final
            /// pair.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpFunc<uint, FSharpAsync<global::System.Tuple<int, int>>> binder;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal BindOwnClientId1(FSharpAsync<uint> computation, FSharpFunc<uint, FSharpAsync<global::System.Tuple<int, int>>> binder) {
                this.computation = computation;
                this.binder = binder;
            }

            /// <summary>
            /// AsyncPrimitives.Bind runs computation under ctxt and then calls binder with its
            /// result. The binder's async continues on the same ctxt, so success, exceptions and
            /// cancellation reach the workflow's own continuations.
            /// </summary>
            public override global::Microsoft.FSharp.Control.AsyncReturn Invoke(global::Microsoft.FSharp.Control.AsyncActivation<global::System.Tuple<int, int>> ctxt) {
                return AsyncPrimitives.Bind<global::System.Tuple<int, int>, uint>(ctxt, computation, binder);
            }
        }

        /// <summary>
        /// Second stage of chain 1. It reacts to one device-list payload by choosing a target and
        /// then asking the MCU for its own id.
        /// </summary>
        [global::System.Serializable]
        internal sealed class OnDeviceList1 : FSharpFunc<byte[], FSharpAsync<global::System.Tuple<int, int>>> {
            /// <summary>
            /// Device whose own client id is queried. It is passed on unchanged from
            /// AwaitDeviceList1.
            /// </summary>
            public global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu;
            /// <summary>
            /// Caller-supplied rule that maps the parsed devices to a target client id. It is
            /// invoked once per run, with whatever array the parser returns, including an empty
            /// one.
            /// </summary>
            public global::System.Func<TelmeRixDevice[], int> selectTargetClientId;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal OnDeviceList1(global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu, global::System.Func<TelmeRixDevice[], int> selectTargetClientId) {
                this.mcu = mcu;
                this.selectTargetClientId = selectTargetClientId;
            }

            /// <summary>
            /// The steps run in a fixed order: decode, parse, select, and only then start the
            /// own-id query. A failure in decoding, parsing or selection therefore happens before
            /// any request is sent to the MCU.
            /// </summary>
            public override FSharpAsync<global::System.Tuple<int, int>> Invoke(byte[] _arg1) {
                // Interprets the notification bytes as UTF-8 text. Encoding.UTF8.GetString throws
                // ArgumentNullException if the payload is null.
                string arg = Encoding.UTF8.GetString(_arg1);
                // The text is handed to DeviceXml.parseDevices, which produces the device array
                // the selector chooses from.
                TelmeRixDevice[] devices = DeviceXml.parseDevices(arg);
                // Whatever int the selector returns is used as the target id as it is; this code
                // does no range or membership check.
                int num = selectTargetClientId.Invoke(devices);
                // getMyClientIDAsync is called here, so its task starts when the payload is
                // handled, not when the bind later runs. 10000 is its first argument, and
                // CancellationToken.None means the query cannot be cancelled through a token.
                FSharpAsync<uint> computation = FSharpAsync.AwaitTask<uint>(mcu.getMyClientIDAsync(10000, CancellationToken.None));
                // Captures the chosen target so that the next step can pair it with the own id.
                FSharpFunc<uint, FSharpAsync<global::System.Tuple<int, int>>> binder = new OnOwnClientId1(num);
                // Returns a deferred async. The own-id task is already running, but its result is
                // only consumed when this async is run.
                return AsyncPrimitives.MakeAsync<global::System.Tuple<int, int>>(new BindOwnClientId1(computation, binder));
            }
        }

        /// <summary>
        /// Links the notification await to OnDeviceList1, so the device-list handling starts only
        /// after a payload arrives.
        /// </summary>
        [global::System.Serializable]
        internal sealed class BindDeviceList1 : FSharpFunc<global::Microsoft.FSharp.Control.AsyncActivation<global::System.Tuple<int, int>>, global::Microsoft.FSharp.Control.AsyncReturn> {
            /// <summary>
            /// Async that completes with the notification's byte[] payload. It is built in
            /// AwaitDeviceList1.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<byte[]> computation;
            /// <summary>
            /// The OnDeviceList1 instance that handles the payload.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpFunc<byte[], FSharpAsync<global::System.Tuple<int, int>>> binder;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal BindDeviceList1(FSharpAsync<byte[]> computation, FSharpFunc<byte[], FSharpAsync<global::System.Tuple<int, int>>> binder) {
                this.computation = computation;
                this.binder = binder;
            }

            /// <summary>
            /// Same Bind pattern as in BindOwnClientId1, with byte[] as the intermediate type. The
            /// whole result of the workflow flows back through ctxt.
            /// </summary>
            public override global::Microsoft.FSharp.Control.AsyncReturn Invoke(global::Microsoft.FSharp.Control.AsyncActivation<global::System.Tuple<int, int>> ctxt) {
                return AsyncPrimitives.Bind<global::System.Tuple<int, int>, byte[]>(ctxt, computation, binder);
            }
        }

        /// <summary>
        /// Entry step of chain 1, taking Unit so that the work runs only when the async body is
        /// run. It captures the MCU and the selector and passes both on.
        /// </summary>
        [global::System.Serializable]
        internal sealed class AwaitDeviceList1 : FSharpFunc<Unit, FSharpAsync<global::System.Tuple<int, int>>> {
            /// <summary>
            /// MCU whose connection supplies the notification and which is later asked for its own
            /// id.
            /// </summary>
            public global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu;
            /// <summary>
            /// Selector passed through unchanged to OnDeviceList1.
            /// </summary>
            public global::System.Func<TelmeRixDevice[], int> selectTargetClientId;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal AwaitDeviceList1(global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu, global::System.Func<TelmeRixDevice[], int> selectTargetClientId) {
                this.mcu = mcu;
                this.selectTargetClientId = selectTargetClientId;
            }

            /// <summary>
            /// Builds the chain: notification async, then the device-list handler, wrapped in
            /// MakeAsync. Each run subscribes again.
            /// </summary>
            public override FSharpAsync<global::System.Tuple<int, int>> Invoke(Unit unitVar) {
                // The subscription to notification 1 is made only when this body runs. A device
                // list sent before the async is started is not seen here. The connection must
                // implement ITelmeRixNotification, or the cast throws InvalidCastException before
                // any waiting begins.
                FSharpAsync<byte[]> byteNtfc = global::FSharpx.Control.Observable.__n69f177fa51220e9d0228e862<byte[]>(((ITelmeRixNotification)mcu.cnn).GetNotification(1));
                // A fresh handler is created each time, holding the same mcu and selector
                // references.
                FSharpFunc<byte[], FSharpAsync<global::System.Tuple<int, int>>> binder = new OnDeviceList1(mcu, selectTargetClientId);
                // The bind is not run here. MakeAsync only wraps it, and the caller's async runner
                // drives it.
                return AsyncPrimitives.MakeAsync<global::System.Tuple<int, int>>(new BindDeviceList1(byteNtfc, binder));
            }
        }

        /// <summary>
        /// Final step of chain 2, behaving like ReturnIdPair1: it delivers the stored pair through
        /// OnSuccess.
        /// </summary>
        [global::System.Serializable]
        internal sealed class ReturnIdPair2 : FSharpFunc<global::Microsoft.FSharp.Control.AsyncActivation<global::System.Tuple<int, int>>, global::Microsoft.FSharp.Control.AsyncReturn> {
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::System.Tuple<int, int> value;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal ReturnIdPair2(global::System.Tuple<int, int> value) {
                this.value = value;
            }

            /// <summary>
            /// Completes chain 2 with the pair built by OnOwnClientId2.
            /// </summary>
            public override global::Microsoft.FSharp.Control.AsyncReturn Invoke(global::Microsoft.FSharp.Control.AsyncActivation<global::System.Tuple<int, int>> ctxt) {
                return ctxt.OnSuccess(value);
            }
        }

        /// <summary>
        /// Own-id continuation for chain 2. It holds the target id chosen by OnDeviceList2.
        /// </summary>
        [global::System.Serializable]
        internal sealed class OnOwnClientId2 : FSharpFunc<uint, FSharpAsync<global::System.Tuple<int, int>>> {
            public int toClientId;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal OnOwnClientId2(int toClientId) {
                this.toClientId = toClientId;
            }

            /// <summary>
            /// Pairs the awaited own id with the captured target and returns it through
            /// ReturnIdPair2.
            /// </summary>
            public override FSharpAsync<global::System.Tuple<int, int>> Invoke(uint _arg2) {
                // The same unchecked uint-to-int conversion as in chain 1: values above
                // int.MaxValue become negative.
                int fromClientId = (int)_arg2;
                global::System.Tuple<int, int> tuple = new global::System.Tuple<int, int>(fromClientId, toClientId);
                return AsyncPrimitives.MakeAsync<global::System.Tuple<int, int>>(new ReturnIdPair2(tuple));
            }
        }

        /// <summary>
        /// Links the own-id await to OnOwnClientId2 through AsyncPrimitives.Bind.
        /// </summary>
        [global::System.Serializable]
        internal sealed class BindOwnClientId2 : FSharpFunc<global::Microsoft.FSharp.Control.AsyncActivation<global::System.Tuple<int, int>>, global::Microsoft.FSharp.Control.AsyncReturn> {
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<uint> computation;
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpFunc<uint, FSharpAsync<global::System.Tuple<int, int>>> binder;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal BindOwnClientId2(FSharpAsync<uint> computation, FSharpFunc<uint, FSharpAsync<global::System.Tuple<int, int>>> binder) {
                this.computation = computation;
                this.binder = binder;
            }

            /// <summary>
            /// Runs computation under ctxt and continues with binder on the same context.
            /// </summary>
            public override global::Microsoft.FSharp.Control.AsyncReturn Invoke(global::Microsoft.FSharp.Control.AsyncActivation<global::System.Tuple<int, int>> ctxt) {
                return AsyncPrimitives.Bind<global::System.Tuple<int, int>, uint>(ctxt, computation, binder);
            }
        }

        /// <summary>
        /// Device-list handler of chain 2: it decodes, parses, selects the target and then queries
        /// the own id.
        /// </summary>
        [global::System.Serializable]
        internal sealed class OnDeviceList2 : FSharpFunc<byte[], FSharpAsync<global::System.Tuple<int, int>>> {
            public global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu;
            public global::System.Func<TelmeRixDevice[], int> selectTargetClientId;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal OnDeviceList2(global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu, global::System.Func<TelmeRixDevice[], int> selectTargetClientId) {
                this.mcu = mcu;
                this.selectTargetClientId = selectTargetClientId;
            }

            /// <summary>
            /// Same order of steps as OnDeviceList1. The selector runs before the MCU is queried.
            /// </summary>
            public override FSharpAsync<global::System.Tuple<int, int>> Invoke(byte[] _arg1) {
                string arg = Encoding.UTF8.GetString(_arg1);
                TelmeRixDevice[] devices = DeviceXml.parseDevices(arg);
                int num = selectTargetClientId.Invoke(devices);
                // The query starts immediately at this call. 10000 is its first argument, and no
                // cancellation token is passed.
                FSharpAsync<uint> computation = FSharpAsync.AwaitTask<uint>(mcu.getMyClientIDAsync(10000, CancellationToken.None));
                FSharpFunc<uint, FSharpAsync<global::System.Tuple<int, int>>> binder = new OnOwnClientId2(num);
                return AsyncPrimitives.MakeAsync<global::System.Tuple<int, int>>(new BindOwnClientId2(computation, binder));
            }
        }

        /// <summary>
        /// Links the notification await of chain 2 to OnDeviceList2.
        /// </summary>
        [global::System.Serializable]
        internal sealed class BindDeviceList2 : FSharpFunc<global::Microsoft.FSharp.Control.AsyncActivation<global::System.Tuple<int, int>>, global::Microsoft.FSharp.Control.AsyncReturn> {
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<byte[]> computation;
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpFunc<byte[], FSharpAsync<global::System.Tuple<int, int>>> binder;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal BindDeviceList2(FSharpAsync<byte[]> computation, FSharpFunc<byte[], FSharpAsync<global::System.Tuple<int, int>>> binder) {
                this.computation = computation;
                this.binder = binder;
            }

            /// <summary>
            /// Awaits the payload and then passes it to the binder under the same continuations.
            /// </summary>
            public override global::Microsoft.FSharp.Control.AsyncReturn Invoke(global::Microsoft.FSharp.Control.AsyncActivation<global::System.Tuple<int, int>> ctxt) {
                return AsyncPrimitives.Bind<global::System.Tuple<int, int>, byte[]>(ctxt, computation, binder);
            }
        }

        /// <summary>
        /// Entry step of chain 2, started with Unit. It subscribes and hands the payload to
        /// OnDeviceList2.
        /// </summary>
        [global::System.Serializable]
        internal sealed class AwaitDeviceList2 : FSharpFunc<Unit, FSharpAsync<global::System.Tuple<int, int>>> {
            public global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu;
            public global::System.Func<TelmeRixDevice[], int> selectTargetClientId;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal AwaitDeviceList2(global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu, global::System.Func<TelmeRixDevice[], int> selectTargetClientId) {
                this.mcu = mcu;
                this.selectTargetClientId = selectTargetClientId;
            }

            /// <summary>
            /// Each time the returned async is started, a new subscription and a new handler are
            /// created.
            /// </summary>
            public override FSharpAsync<global::System.Tuple<int, int>> Invoke(Unit unitVar) {
                // Subscribes to notification 1 at run time, so earlier notifications are missed.
                // The connection must implement ITelmeRixNotification.
                FSharpAsync<byte[]> byteNtfc = global::FSharpx.Control.Observable.__n69f177fa51220e9d0228e862<byte[]>(((ITelmeRixNotification)mcu.cnn).GetNotification(1));
                // The handler carries the same mcu and selector references that this closure
                // holds.
                FSharpFunc<byte[], FSharpAsync<global::System.Tuple<int, int>>> binder = new OnDeviceList2(mcu, selectTargetClientId);
                return AsyncPrimitives.MakeAsync<global::System.Tuple<int, int>>(new BindDeviceList2(byteNtfc, binder));
            }
        }

        /// <summary>
        /// Final step of chain 3: it passes the stored pair to OnSuccess.
        /// </summary>
        [global::System.Serializable]
        internal sealed class ReturnIdPair3 : FSharpFunc<global::Microsoft.FSharp.Control.AsyncActivation<global::System.Tuple<int, int>>, global::Microsoft.FSharp.Control.AsyncReturn> {
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::System.Tuple<int, int> value;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal ReturnIdPair3(global::System.Tuple<int, int> value) {
                this.value = value;
            }

            /// <summary>
            /// Completes chain 3 with Tuple(own id, target id).
            /// </summary>
            public override global::Microsoft.FSharp.Control.AsyncReturn Invoke(global::Microsoft.FSharp.Control.AsyncActivation<global::System.Tuple<int, int>> ctxt) {
                return ctxt.OnSuccess(value);
            }
        }

        /// <summary>
        /// Own-id continuation for chain 3. It holds the target chosen by OnDeviceList3.
        /// </summary>
        [global::System.Serializable]
        internal sealed class OnOwnClientId3 : FSharpFunc<uint, FSharpAsync<global::System.Tuple<int, int>>> {
            public int toClientId;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal OnOwnClientId3(int toClientId) {
                this.toClientId = toClientId;
            }

            /// <summary>
            /// Builds Tuple(own id, target) and yields it through ReturnIdPair3.
            /// </summary>
            public override FSharpAsync<global::System.Tuple<int, int>> Invoke(uint _arg2) {
                // Unchecked cast: for example, an own id of 4294967295 becomes -1.
                int fromClientId = (int)_arg2;
                global::System.Tuple<int, int> tuple = new global::System.Tuple<int, int>(fromClientId, toClientId);
                return AsyncPrimitives.MakeAsync<global::System.Tuple<int, int>>(new ReturnIdPair3(tuple));
            }
        }

        /// <summary>
        /// Links the own-id await to OnOwnClientId3.
        /// </summary>
        [global::System.Serializable]
        internal sealed class BindOwnClientId3 : FSharpFunc<global::Microsoft.FSharp.Control.AsyncActivation<global::System.Tuple<int, int>>, global::Microsoft.FSharp.Control.AsyncReturn> {
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<uint> computation;
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpFunc<uint, FSharpAsync<global::System.Tuple<int, int>>> binder;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal BindOwnClientId3(FSharpAsync<uint> computation, FSharpFunc<uint, FSharpAsync<global::System.Tuple<int, int>>> binder) {
                this.computation = computation;
                this.binder = binder;
            }

            /// <summary>
            /// AsyncPrimitives.Bind carries the result, errors and cancellation of computation into
            /// binder on ctxt.
            /// </summary>
            public override global::Microsoft.FSharp.Control.AsyncReturn Invoke(global::Microsoft.FSharp.Control.AsyncActivation<global::System.Tuple<int, int>> ctxt) {
                return AsyncPrimitives.Bind<global::System.Tuple<int, int>, uint>(ctxt, computation, binder);
            }
        }

        /// <summary>
        /// Device-list handler of chain 3, following the same steps as OnDeviceList1.
        /// </summary>
        [global::System.Serializable]
        internal sealed class OnDeviceList3 : FSharpFunc<byte[], FSharpAsync<global::System.Tuple<int, int>>> {
            public global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu;
            public global::System.Func<TelmeRixDevice[], int> selectTargetClientId;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal OnDeviceList3(global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu, global::System.Func<TelmeRixDevice[], int> selectTargetClientId) {
                this.mcu = mcu;
                this.selectTargetClientId = selectTargetClientId;
            }

            /// <summary>
            /// Decode, parse and select happen synchronously in this call. Only the own-id query is
            /// awaited afterwards.
            /// </summary>
            public override FSharpAsync<global::System.Tuple<int, int>> Invoke(byte[] _arg1) {
                string arg = Encoding.UTF8.GetString(_arg1);
                TelmeRixDevice[] devices = DeviceXml.parseDevices(arg);
                int num = selectTargetClientId.Invoke(devices);
                // Starts the own-id query when the payload is handled, passing 10000 and no
                // cancellation token.
                FSharpAsync<uint> computation = FSharpAsync.AwaitTask<uint>(mcu.getMyClientIDAsync(10000, CancellationToken.None));
                FSharpFunc<uint, FSharpAsync<global::System.Tuple<int, int>>> binder = new OnOwnClientId3(num);
                return AsyncPrimitives.MakeAsync<global::System.Tuple<int, int>>(new BindOwnClientId3(computation, binder));
            }
        }

        /// <summary>
        /// Links the notification await of chain 3 to OnDeviceList3.
        /// </summary>
        [global::System.Serializable]
        internal sealed class BindDeviceList3 : FSharpFunc<global::Microsoft.FSharp.Control.AsyncActivation<global::System.Tuple<int, int>>, global::Microsoft.FSharp.Control.AsyncReturn> {
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<byte[]> computation;
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpFunc<byte[], FSharpAsync<global::System.Tuple<int, int>>> binder;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal BindDeviceList3(FSharpAsync<byte[]> computation, FSharpFunc<byte[], FSharpAsync<global::System.Tuple<int, int>>> binder) {
                this.computation = computation;
                this.binder = binder;
            }

            /// <summary>
            /// Runs the payload await under ctxt and then passes the bytes to binder.
            /// </summary>
            public override global::Microsoft.FSharp.Control.AsyncReturn Invoke(global::Microsoft.FSharp.Control.AsyncActivation<global::System.Tuple<int, int>> ctxt) {
                return AsyncPrimitives.Bind<global::System.Tuple<int, int>, byte[]>(ctxt, computation, binder);
            }
        }

        /// <summary>
        /// Entry step of chain 3, run with Unit. It builds the notification-to-handler chain for
        /// the captured MCU and selector.
        /// </summary>
        [global::System.Serializable]
        internal sealed class AwaitDeviceList3 : FSharpFunc<Unit, FSharpAsync<global::System.Tuple<int, int>>> {
            public global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu;
            public global::System.Func<TelmeRixDevice[], int> selectTargetClientId;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal AwaitDeviceList3(global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu, global::System.Func<TelmeRixDevice[], int> selectTargetClientId) {
                this.mcu = mcu;
                this.selectTargetClientId = selectTargetClientId;
            }

            /// <summary>
            /// Returns a deferred async. Nothing is subscribed until that async is run.
            /// </summary>
            public override FSharpAsync<global::System.Tuple<int, int>> Invoke(Unit unitVar) {
                // Subscribes to notification 1 on the MCU's connection at run time. The cast to
                // ITelmeRixNotification throws InvalidCastException if the connection does not
                // implement it.
                FSharpAsync<byte[]> byteNtfc = global::FSharpx.Control.Observable.__n69f177fa51220e9d0228e862<byte[]>(((ITelmeRixNotification)mcu.cnn).GetNotification(1));
                FSharpFunc<byte[], FSharpAsync<global::System.Tuple<int, int>>> binder = new OnDeviceList3(mcu, selectTargetClientId);
                return AsyncPrimitives.MakeAsync<global::System.Tuple<int, int>>(new BindDeviceList3(byteNtfc, binder));
            }
        }

        [global::System.Serializable]
        internal sealed class ReturnIdPair4 : FSharpFunc<global::Microsoft.FSharp.Control.AsyncActivation<global::System.Tuple<int, int>>, global::Microsoft.FSharp.Control.AsyncReturn> {
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::System.Tuple<int, int> value;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal ReturnIdPair4(global::System.Tuple<int, int> value) {
                this.value = value;
            }

            public override global::Microsoft.FSharp.Control.AsyncReturn Invoke(global::Microsoft.FSharp.Control.AsyncActivation<global::System.Tuple<int, int>> ctxt) {
                return ctxt.OnSuccess(value);
            }
        }

        [global::System.Serializable]
        internal sealed class OnOwnClientId4 : FSharpFunc<uint, FSharpAsync<global::System.Tuple<int, int>>> {
            public int toClientId;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal OnOwnClientId4(int toClientId) {
                this.toClientId = toClientId;
            }

            public override FSharpAsync<global::System.Tuple<int, int>> Invoke(uint _arg2) {
                int fromClientId = (int)_arg2;
                global::System.Tuple<int, int> tuple = new global::System.Tuple<int, int>(fromClientId, toClientId);
                return AsyncPrimitives.MakeAsync<global::System.Tuple<int, int>>(new ReturnIdPair4(tuple));
            }
        }

        [global::System.Serializable]
        internal sealed class BindOwnClientId4 : FSharpFunc<global::Microsoft.FSharp.Control.AsyncActivation<global::System.Tuple<int, int>>, global::Microsoft.FSharp.Control.AsyncReturn> {
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<uint> computation;
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpFunc<uint, FSharpAsync<global::System.Tuple<int, int>>> binder;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal BindOwnClientId4(FSharpAsync<uint> computation, FSharpFunc<uint, FSharpAsync<global::System.Tuple<int, int>>> binder) {
                this.computation = computation;
                this.binder = binder;
            }

            public override global::Microsoft.FSharp.Control.AsyncReturn Invoke(global::Microsoft.FSharp.Control.AsyncActivation<global::System.Tuple<int, int>> ctxt) {
                return AsyncPrimitives.Bind<global::System.Tuple<int, int>, uint>(ctxt, computation, binder);
            }
        }

        [global::System.Serializable]
        internal sealed partial class OnDeviceList4 : FSharpFunc<byte[], FSharpAsync<global::System.Tuple<int, int>>> {
            /// <summary>
            /// MCU that this fourth handler captures, just as OnDeviceList1 to 3 capture theirs.
            /// </summary>
            public global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu;
            /// <summary>
            /// Caller's rule that maps parsed devices to a target client id.
            /// </summary>
            public global::System.Func<TelmeRixDevice[], int> selectTargetClientId;
            /// <summary>
            /// Stores both values as they are given, with no null check.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal OnDeviceList4(global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu, global::System.Func<TelmeRixDevice[], int> selectTargetClientId) {
                this.mcu = mcu;
                this.selectTargetClientId = selectTargetClientId;
            }
        }
    }
}
