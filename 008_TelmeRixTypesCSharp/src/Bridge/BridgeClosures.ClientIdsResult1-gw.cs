/*
 * Builds a chain of F# async closures that yields a pair of client IDs from a
 * Steuerungseinheit_MCU. An entry closure (gg, gm or gs) waits for the first notification on
 * channel 1 of the MCU's connection and binds it to an OnDeviceList closure. That closure decodes
 * the bytes as UTF-8 XML, parses them into TelmeRixDevice records and lets the caller's
 * selectTargetClientId pick a target ID. Only then is the MCU asked for its own client ID. An
 * OnOwnClientId closure (gu in the fourth group) pairs that ID with the target, and a
 * ClientIdsResult closure hands the pair to the success continuation; Bind closures link each
 * awaited step to the next, so the steps run strictly in sequence.
 */
using System;
using System.Linq;
using System.Text;
using TelmeRixTypesCSharp.Devices;
using ZenroTra;
namespace TelmeRixTypesCSharp.Bridge
{
    internal static partial class BridgeClosures
    {
        /// <summary>
        /// Last step of the first chain: holds the finished pair and, when the async runs, passes
        /// it to the activation's OnSuccess continuation with nothing further awaited.
        /// </summary>
        [Serializable]
        internal sealed class ClientIdsResult1 : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Control.AsyncActivation<Tuple<int, int>>, Microsoft.FSharp.Control.AsyncReturn>
        {
            /// <summary>
            /// Item1 is the MCU's own client ID converted to int and Item2 is the target ID picked
            /// from the device list. It is set once by the constructor and hidden from debugger
            /// views.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Tuple<int, int> value;

            [System.Diagnostics.DebuggerNonUserCode]
            internal ClientIdsResult1(Tuple<int, int> value) =>
                this.value = value;

            /// <summary>
            /// Completes without awaiting anything, so the stored pair becomes the workflow's
            /// result directly.
            /// </summary>
            public override Microsoft.FSharp.Control.AsyncReturn Invoke(Microsoft.FSharp.Control.AsyncActivation<Tuple<int, int>> ctxt) =>
                ctxt.OnSuccess(this.value);
        }

        /// <summary>
        /// Continuation that receives the MCU's own client ID as a uint and combines it with the
        /// already chosen target into the result async.
        /// </summary>
        [Serializable]
        internal sealed class OnOwnClientId1 : Microsoft.FSharp.Core.FSharpFunc<uint, Microsoft.FSharp.Control.FSharpAsync<Tuple<int, int>>>
        {
            /// <summary>
            /// Target client ID returned by selectTargetClientId in OnDeviceList1; it becomes the
            /// second element of the result pair.
            /// </summary>
            public int toClientId;

            [System.Diagnostics.DebuggerNonUserCode]
            internal OnOwnClientId1(int toClientId) =>
                this.toClientId = toClientId;

            public override Microsoft.FSharp.Control.FSharpAsync<Tuple<int, int>> Invoke(uint _arg2)
            {
                // This is an ordinary C# cast, unchecked by default, so a uint above int.MaxValue
                // wraps to a negative int. For example, 4294967295 becomes -1 and 2147483648
                // becomes int.MinValue.
                int value = (int)_arg2;
                // Callers rely on this order: own ID first, target ID second. Swapping the
                // arguments would silently exchange the two IDs.
                Tuple<int, int> tupledArg = new Tuple<int, int>(value, this.toClientId);
                // Wrapped with MakeAsync because a Bind binder must return an FSharpAsync for the
                // chain to continue; ClientIdsResult1 only produces the value when that async is
                // run.
                return Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync<Tuple<int, int>>(new ClientIdsResult1(tupledArg));
            }
        }

        /// <summary>
        /// Link step that runs the own-ID request and, once it yields a uint, feeds that value to
        /// OnOwnClientId1 under the same activation context.
        /// </summary>
        [Serializable]
        internal sealed class BindOwnClientId1 : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Control.AsyncActivation<Tuple<int, int>>, Microsoft.FSharp.Control.AsyncReturn>
        {
            /// <summary>
            /// The getMyClientIDAsync task wrapped as an async by AwaitTask; it is created in
            /// OnDeviceList1.Invoke.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<uint> computation;

            /// <summary>
            /// OnOwnClientId1 instance that carries the target ID; Bind calls it with the uint
            /// result.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Core.FSharpFunc<uint, Microsoft.FSharp.Control.FSharpAsync<Tuple<int, int>>> binder;

            [System.Diagnostics.DebuggerNonUserCode]
            internal BindOwnClientId1(Microsoft.FSharp.Control.FSharpAsync<uint> computation, Microsoft.FSharp.Core.FSharpFunc<uint, Microsoft.FSharp.Control.FSharpAsync<Tuple<int, int>>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }

            /// <summary>
            /// AsyncPrimitives.Bind runs the computation and, on success, continues with the
            /// binder's async. A fault or cancellation of the awaited task skips the binder and
            /// goes through the context's error or cancellation path.
            /// </summary>
            public override Microsoft.FSharp.Control.AsyncReturn Invoke(Microsoft.FSharp.Control.AsyncActivation<Tuple<int, int>> ctxt) =>
                Microsoft.FSharp.Control.AsyncPrimitives.Bind<Tuple<int, int>, uint>(ctxt, this.computation, this.binder);
        }

        /// <summary>
        /// Middle step of the first chain: turns the raw notification bytes into a target ID, then
        /// starts the request for the MCU's own ID.
        /// </summary>
        [Serializable]
        internal sealed class OnDeviceList1 : Microsoft.FSharp.Core.FSharpFunc<byte[], Microsoft.FSharp.Control.FSharpAsync<Tuple<int, int>>>
        {
            /// <summary>
            /// MCU whose getMyClientIDAsync is called after the device list has been parsed.
            /// </summary>
            public Steuerungseinheit_MCU mcu;
            /// <summary>
            /// Caller-supplied chooser that takes the parsed device array and returns the target
            /// client ID. Any exception it throws is not caught in this step.
            /// </summary>
            public Func<TelmeRixDevice[], int> selectTargetClientId;

            [System.Diagnostics.DebuggerNonUserCode]
            internal OnDeviceList1(Steuerungseinheit_MCU mcu, Func<TelmeRixDevice[], int> selectTargetClientId)
            {
                this.mcu = mcu;
                this.selectTargetClientId = selectTargetClientId;
            }

            public override Microsoft.FSharp.Control.FSharpAsync<Tuple<int, int>> Invoke(byte[] _arg1)
            {
                // Bytes are read as UTF-8, and invalid sequences become U+FFFD replacement
                // characters instead of throwing, so malformed input still reaches the XML parser
                // as text.
                string xml = Encoding.UTF8.GetString(_arg1);
                // DeviceXml.parseDevices yields the array that the chooser receives.
                TelmeRixDevice[] devices = DeviceXml.parseDevices(xml);
                // The chooser runs before the MCU is asked for its own ID, so the target is fixed
                // first and a failing chooser prevents the ID request.
                int targetClientId = this.selectTargetClientId(devices);
                // getMyClientIDAsync is called here, so its task starts only after the device list
                // has arrived and been parsed. The value 0x2710 is passed through unchanged, and
                // CancellationToken.None means no token can cancel this request.
                Microsoft.FSharp.Control.FSharpAsync<uint> computation = Microsoft.FSharp.Control.FSharpAsync.AwaitTask<uint>(this.mcu.getMyClientIDAsync(0x2710, System.Threading.CancellationToken.None));
                // The target ID is captured by value in the continuation, so later changes to
                // anything the chooser read cannot alter it.
                Microsoft.FSharp.Core.FSharpFunc<uint, Microsoft.FSharp.Control.FSharpAsync<Tuple<int, int>>> binder = new OnOwnClientId1(targetClientId);
                // Returns the bind as a new async instead of awaiting here, so the outer
                // BindDeviceList1 continues with it.
                return Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync<Tuple<int, int>>(new BindOwnClientId1(computation, binder));
            }
        }

        /// <summary>
        /// First link of the chain: runs the notification async and hands the resulting bytes to
        /// OnDeviceList1.
        /// </summary>
        [Serializable]
        internal sealed class BindDeviceList1 : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Control.AsyncActivation<Tuple<int, int>>, Microsoft.FSharp.Control.AsyncReturn>
        {
            /// <summary>
            /// Async built by gg from FirstAsync over channel-1 notifications.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<byte[]> computation;

            /// <summary>
            /// OnDeviceList1 carrying the same mcu and chooser that gg received.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Core.FSharpFunc<byte[], Microsoft.FSharp.Control.FSharpAsync<Tuple<int, int>>> binder;

            [System.Diagnostics.DebuggerNonUserCode]
            internal BindDeviceList1(Microsoft.FSharp.Control.FSharpAsync<byte[]> computation, Microsoft.FSharp.Core.FSharpFunc<byte[], Microsoft.FSharp.Control.FSharpAsync<Tuple<int, int>>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }

            /// <summary>
            /// The byte[] type argument must match the computation's result, and Tuple&lt;int,
            /// int&gt; must match the final pair type that runs through all later steps.
            /// </summary>
            public override Microsoft.FSharp.Control.AsyncReturn Invoke(Microsoft.FSharp.Control.AsyncActivation<Tuple<int, int>> ctxt) =>
                Microsoft.FSharp.Control.AsyncPrimitives.Bind<Tuple<int, int>, byte[]>(ctxt, this.computation, this.binder);
        }

        /// <summary>
        /// Entry point of the first chain: when invoked with unit, it builds one async that waits
        /// for the device list, picks the target, asks for the own ID and returns the pair.
        /// </summary>
        [Serializable]
        internal sealed class gg : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<Tuple<int, int>>>
        {
            /// <summary>
            /// Needs a connection in cnn that implements ITelmeRixNotification, because Invoke
            /// casts it.
            /// </summary>
            public Steuerungseinheit_MCU mcu;
            /// <summary>
            /// Passed unchanged into OnDeviceList1; it is not called here.
            /// </summary>
            public Func<TelmeRixDevice[], int> selectTargetClientId;

            [System.Diagnostics.DebuggerNonUserCode]
            internal gg(Steuerungseinheit_MCU mcu, Func<TelmeRixDevice[], int> selectTargetClientId)
            {
                this.mcu = mcu;
                this.selectTargetClientId = selectTargetClientId;
            }

            public override Microsoft.FSharp.Control.FSharpAsync<Tuple<int, int>> Invoke(Microsoft.FSharp.Core.Unit unitVar)
            {
                // Only this notification async is built here; parsing, target selection and the
                // own-ID request all happen later inside the bind chain.
                Microsoft.FSharp.Control.FSharpAsync<byte[]> computation = GeneratedSequenceModule.FirstAsync<byte[]>(((ITelmeRixNotification)this.mcu.cnn).GetNotification(1));
                Microsoft.FSharp.Core.FSharpFunc<byte[], Microsoft.FSharp.Control.FSharpAsync<Tuple<int, int>>> binder = new OnDeviceList1(this.mcu, this.selectTargetClientId);
                // The result is a single async of (own ID, target ID) that the caller still has to
                // run.
                return Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync<Tuple<int, int>>(new BindDeviceList1(computation, binder));
            }
        }

        /// <summary>
        /// Result step of the second chain; like ClientIdsResult1, it hands its stored pair
        /// straight to OnSuccess.
        /// </summary>
        [Serializable]
        internal sealed class ClientIdsResult2 : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Control.AsyncActivation<Tuple<int, int>>, Microsoft.FSharp.Control.AsyncReturn>
        {
            /// <summary>
            /// Pair of (own ID, target ID) fixed at construction.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Tuple<int, int> value;

            [System.Diagnostics.DebuggerNonUserCode]
            internal ClientIdsResult2(Tuple<int, int> value) =>
                this.value = value;

            public override Microsoft.FSharp.Control.AsyncReturn Invoke(Microsoft.FSharp.Control.AsyncActivation<Tuple<int, int>> ctxt) =>
                ctxt.OnSuccess(this.value);
        }

        /// <summary>
        /// Receives the own ID from the second chain's MCU request and builds the final async.
        /// </summary>
        [Serializable]
        internal sealed class OnOwnClientId2 : Microsoft.FSharp.Core.FSharpFunc<uint, Microsoft.FSharp.Control.FSharpAsync<Tuple<int, int>>>
        {
            /// <summary>
            /// Target ID chosen in OnDeviceList2.
            /// </summary>
            public int toClientId;

            [System.Diagnostics.DebuggerNonUserCode]
            internal OnOwnClientId2(int toClientId) =>
                this.toClientId = toClientId;

            public override Microsoft.FSharp.Control.FSharpAsync<Tuple<int, int>> Invoke(uint _arg2)
            {
                // Unchecked uint-to-int cast: for example, 3000000000 becomes -1294967296.
                int value = (int)_arg2;
                // Own ID first, target second, the same layout as the first chain.
                Tuple<int, int> tupledArg = new Tuple<int, int>(value, this.toClientId);
                return Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync<Tuple<int, int>>(new ClientIdsResult2(tupledArg));
            }
        }

        /// <summary>
        /// Runs the second chain's own-ID request and continues with OnOwnClientId2.
        /// </summary>
        [Serializable]
        internal sealed class BindOwnClientId2 : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Control.AsyncActivation<Tuple<int, int>>, Microsoft.FSharp.Control.AsyncReturn>
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<uint> computation;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Core.FSharpFunc<uint, Microsoft.FSharp.Control.FSharpAsync<Tuple<int, int>>> binder;

            [System.Diagnostics.DebuggerNonUserCode]
            internal BindOwnClientId2(Microsoft.FSharp.Control.FSharpAsync<uint> computation, Microsoft.FSharp.Core.FSharpFunc<uint, Microsoft.FSharp.Control.FSharpAsync<Tuple<int, int>>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }

            /// <summary>
            /// Failures of the awaited task bypass OnOwnClientId2 and go to the context's error
            /// path.
            /// </summary>
            public override Microsoft.FSharp.Control.AsyncReturn Invoke(Microsoft.FSharp.Control.AsyncActivation<Tuple<int, int>> ctxt) =>
                Microsoft.FSharp.Control.AsyncPrimitives.Bind<Tuple<int, int>, uint>(ctxt, this.computation, this.binder);
        }

        /// <summary>
        /// Second chain's parsing step: decodes, parses, chooses the target, then requests the own
        /// ID.
        /// </summary>
        [Serializable]
        internal sealed class OnDeviceList2 : Microsoft.FSharp.Core.FSharpFunc<byte[], Microsoft.FSharp.Control.FSharpAsync<Tuple<int, int>>>
        {
            public Steuerungseinheit_MCU mcu;
            public Func<TelmeRixDevice[], int> selectTargetClientId;

            [System.Diagnostics.DebuggerNonUserCode]
            internal OnDeviceList2(Steuerungseinheit_MCU mcu, Func<TelmeRixDevice[], int> selectTargetClientId)
            {
                this.mcu = mcu;
                this.selectTargetClientId = selectTargetClientId;
            }

            public override Microsoft.FSharp.Control.FSharpAsync<Tuple<int, int>> Invoke(byte[] _arg1)
            {
                // An empty byte array decodes to an empty string, which is still passed to
                // parseDevices.
                string xml = Encoding.UTF8.GetString(_arg1);
                TelmeRixDevice[] devices = DeviceXml.parseDevices(xml);
                // The chooser sees exactly the parsed array; nothing here filters or sorts it
                // first.
                int targetClientId = this.selectTargetClientId(devices);
                // The own-ID task is created only now, after the target is known, using the same
                // fixed argument and no cancellation token as in the first chain.
                Microsoft.FSharp.Control.FSharpAsync<uint> computation = Microsoft.FSharp.Control.FSharpAsync.AwaitTask<uint>(this.mcu.getMyClientIDAsync(0x2710, System.Threading.CancellationToken.None));
                Microsoft.FSharp.Core.FSharpFunc<uint, Microsoft.FSharp.Control.FSharpAsync<Tuple<int, int>>> binder = new OnOwnClientId2(targetClientId);
                return Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync<Tuple<int, int>>(new BindOwnClientId2(computation, binder));
            }
        }

        /// <summary>
        /// Links the second chain's notification async to OnDeviceList2.
        /// </summary>
        [Serializable]
        internal sealed class BindDeviceList2 : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Control.AsyncActivation<Tuple<int, int>>, Microsoft.FSharp.Control.AsyncReturn>
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<byte[]> computation;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Core.FSharpFunc<byte[], Microsoft.FSharp.Control.FSharpAsync<Tuple<int, int>>> binder;

            [System.Diagnostics.DebuggerNonUserCode]
            internal BindDeviceList2(Microsoft.FSharp.Control.FSharpAsync<byte[]> computation, Microsoft.FSharp.Core.FSharpFunc<byte[], Microsoft.FSharp.Control.FSharpAsync<Tuple<int, int>>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }

            /// <summary>
            /// Bind waits for the notification bytes before OnDeviceList2 runs.
            /// </summary>
            public override Microsoft.FSharp.Control.AsyncReturn Invoke(Microsoft.FSharp.Control.AsyncActivation<Tuple<int, int>> ctxt) =>
                Microsoft.FSharp.Control.AsyncPrimitives.Bind<Tuple<int, int>, byte[]>(ctxt, this.computation, this.binder);
        }

        /// <summary>
        /// Entry point of the second chain; it captures the mcu and chooser and returns a fresh
        /// async each time it is invoked.
        /// </summary>
        [Serializable]
        internal sealed class gm : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<Tuple<int, int>>>
        {
            public Steuerungseinheit_MCU mcu;
            public Func<TelmeRixDevice[], int> selectTargetClientId;

            [System.Diagnostics.DebuggerNonUserCode]
            internal gm(Steuerungseinheit_MCU mcu, Func<TelmeRixDevice[], int> selectTargetClientId)
            {
                this.mcu = mcu;
                this.selectTargetClientId = selectTargetClientId;
            }

            public override Microsoft.FSharp.Control.FSharpAsync<Tuple<int, int>> Invoke(Microsoft.FSharp.Core.Unit unitVar)
            {
                // Takes only the first notification on channel 1; the cast throws if the
                // connection lacks ITelmeRixNotification.
                Microsoft.FSharp.Control.FSharpAsync<byte[]> computation = GeneratedSequenceModule.FirstAsync<byte[]>(((ITelmeRixNotification)this.mcu.cnn).GetNotification(1));
                // A new OnDeviceList2 is created for each invocation, so separate runs share only
                // the mcu and chooser references.
                Microsoft.FSharp.Core.FSharpFunc<byte[], Microsoft.FSharp.Control.FSharpAsync<Tuple<int, int>>> binder = new OnDeviceList2(this.mcu, this.selectTargetClientId);
                return Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync<Tuple<int, int>>(new BindDeviceList2(computation, binder));
            }
        }

        /// <summary>
        /// Result step of the third chain; it delivers its pair through OnSuccess.
        /// </summary>
        [Serializable]
        internal sealed class ClientIdsResult3 : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Control.AsyncActivation<Tuple<int, int>>, Microsoft.FSharp.Control.AsyncReturn>
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Tuple<int, int> value;

            [System.Diagnostics.DebuggerNonUserCode]
            internal ClientIdsResult3(Tuple<int, int> value) =>
                this.value = value;

            public override Microsoft.FSharp.Control.AsyncReturn Invoke(Microsoft.FSharp.Control.AsyncActivation<Tuple<int, int>> ctxt) =>
                ctxt.OnSuccess(this.value);
        }

        /// <summary>
        /// Third chain's continuation for the own client ID.
        /// </summary>
        [Serializable]
        internal sealed class OnOwnClientId3 : Microsoft.FSharp.Core.FSharpFunc<uint, Microsoft.FSharp.Control.FSharpAsync<Tuple<int, int>>>
        {
            public int toClientId;

            [System.Diagnostics.DebuggerNonUserCode]
            internal OnOwnClientId3(int toClientId) =>
                this.toClientId = toClientId;

            public override Microsoft.FSharp.Control.FSharpAsync<Tuple<int, int>> Invoke(uint _arg2)
            {
                // Wraps to negative for values above int.MaxValue, for example 4294967295 becomes
                // -1.
                int value = (int)_arg2;
                // Item1 is the own ID and Item2 is the target ID.
                Tuple<int, int> tupledArg = new Tuple<int, int>(value, this.toClientId);
                return Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync<Tuple<int, int>>(new ClientIdsResult3(tupledArg));
            }
        }

        /// <summary>
        /// Bind step that runs the third chain's own-ID request.
        /// </summary>
        [Serializable]
        internal sealed class BindOwnClientId3 : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Control.AsyncActivation<Tuple<int, int>>, Microsoft.FSharp.Control.AsyncReturn>
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<uint> computation;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Core.FSharpFunc<uint, Microsoft.FSharp.Control.FSharpAsync<Tuple<int, int>>> binder;

            [System.Diagnostics.DebuggerNonUserCode]
            internal BindOwnClientId3(Microsoft.FSharp.Control.FSharpAsync<uint> computation, Microsoft.FSharp.Core.FSharpFunc<uint, Microsoft.FSharp.Control.FSharpAsync<Tuple<int, int>>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }

            public override Microsoft.FSharp.Control.AsyncReturn Invoke(Microsoft.FSharp.Control.AsyncActivation<Tuple<int, int>> ctxt) =>
                Microsoft.FSharp.Control.AsyncPrimitives.Bind<Tuple<int, int>, uint>(ctxt, this.computation, this.binder);
        }

        /// <summary>
        /// Third chain's parsing step, which chooses the target before requesting the own ID.
        /// </summary>
        [Serializable]
        internal sealed class OnDeviceList3 : Microsoft.FSharp.Core.FSharpFunc<byte[], Microsoft.FSharp.Control.FSharpAsync<Tuple<int, int>>>
        {
            public Steuerungseinheit_MCU mcu;
            public Func<TelmeRixDevice[], int> selectTargetClientId;

            [System.Diagnostics.DebuggerNonUserCode]
            internal OnDeviceList3(Steuerungseinheit_MCU mcu, Func<TelmeRixDevice[], int> selectTargetClientId)
            {
                this.mcu = mcu;
                this.selectTargetClientId = selectTargetClientId;
            }

            public override Microsoft.FSharp.Control.FSharpAsync<Tuple<int, int>> Invoke(byte[] _arg1)
            {
                // UTF-8 decode; a null byte array would make GetString throw
                // ArgumentNullException.
                string xml = Encoding.UTF8.GetString(_arg1);
                TelmeRixDevice[] devices = DeviceXml.parseDevices(xml);
                // The result of the chooser becomes Item2 of the final pair.
                int targetClientId = this.selectTargetClientId(devices);
                // The MCU request starts here, after parsing and target selection.
                Microsoft.FSharp.Control.FSharpAsync<uint> computation = Microsoft.FSharp.Control.FSharpAsync.AwaitTask<uint>(this.mcu.getMyClientIDAsync(0x2710, System.Threading.CancellationToken.None));
                Microsoft.FSharp.Core.FSharpFunc<uint, Microsoft.FSharp.Control.FSharpAsync<Tuple<int, int>>> binder = new OnOwnClientId3(targetClientId);
                return Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync<Tuple<int, int>>(new BindOwnClientId3(computation, binder));
            }
        }

        /// <summary>
        /// Links the third chain's notification async to OnDeviceList3.
        /// </summary>
        [Serializable]
        internal sealed class BindDeviceList3 : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Control.AsyncActivation<Tuple<int, int>>, Microsoft.FSharp.Control.AsyncReturn>
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<byte[]> computation;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Core.FSharpFunc<byte[], Microsoft.FSharp.Control.FSharpAsync<Tuple<int, int>>> binder;

            [System.Diagnostics.DebuggerNonUserCode]
            internal BindDeviceList3(Microsoft.FSharp.Control.FSharpAsync<byte[]> computation, Microsoft.FSharp.Core.FSharpFunc<byte[], Microsoft.FSharp.Control.FSharpAsync<Tuple<int, int>>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }

            public override Microsoft.FSharp.Control.AsyncReturn Invoke(Microsoft.FSharp.Control.AsyncActivation<Tuple<int, int>> ctxt) =>
                Microsoft.FSharp.Control.AsyncPrimitives.Bind<Tuple<int, int>, byte[]>(ctxt, this.computation, this.binder);
        }

        /// <summary>
        /// Entry point of the third chain; apart from the types it creates, it does the same work
        /// as gg and gm.
        /// </summary>
        [Serializable]
        internal sealed class gs : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<Tuple<int, int>>>
        {
            public Steuerungseinheit_MCU mcu;
            public Func<TelmeRixDevice[], int> selectTargetClientId;

            [System.Diagnostics.DebuggerNonUserCode]
            internal gs(Steuerungseinheit_MCU mcu, Func<TelmeRixDevice[], int> selectTargetClientId)
            {
                this.mcu = mcu;
                this.selectTargetClientId = selectTargetClientId;
            }

            public override Microsoft.FSharp.Control.FSharpAsync<Tuple<int, int>> Invoke(Microsoft.FSharp.Core.Unit unitVar)
            {
                // Takes only the first notification on channel 1; the cast throws if the
                // connection lacks ITelmeRixNotification.
                Microsoft.FSharp.Control.FSharpAsync<byte[]> computation = GeneratedSequenceModule.FirstAsync<byte[]>(((ITelmeRixNotification)this.mcu.cnn).GetNotification(1));
                // OnDeviceList3 receives the same mcu and chooser stored in this closure.
                Microsoft.FSharp.Core.FSharpFunc<byte[], Microsoft.FSharp.Control.FSharpAsync<Tuple<int, int>>> binder = new OnDeviceList3(this.mcu, this.selectTargetClientId);
                return Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync<Tuple<int, int>>(new BindDeviceList3(computation, binder));
            }
        }

        /// <summary>
        /// Result step used by gu; it hands the stored pair to OnSuccess.
        /// </summary>
        [Serializable]
        internal sealed class ClientIdsResult4 : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Control.AsyncActivation<Tuple<int, int>>, Microsoft.FSharp.Control.AsyncReturn>
        {
            /// <summary>
            /// Pair of (own ID, target ID) built by gu.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Tuple<int, int> value;

            [System.Diagnostics.DebuggerNonUserCode]
            internal ClientIdsResult4(Tuple<int, int> value) =>
                this.value = value;

            public override Microsoft.FSharp.Control.AsyncReturn Invoke(Microsoft.FSharp.Control.AsyncActivation<Tuple<int, int>> ctxt) =>
                ctxt.OnSuccess(this.value);
        }

        /// <summary>
        /// Continuation for the own client ID in the fourth group; it pairs that ID with the
        /// captured target and finishes through ClientIdsResult4.
        /// </summary>
        [Serializable]
        internal sealed class gu : Microsoft.FSharp.Core.FSharpFunc<uint, Microsoft.FSharp.Control.FSharpAsync<Tuple<int, int>>>
        {
            /// <summary>
            /// Target client ID that gu puts second in the pair.
            /// </summary>
            public int toClientId;

            [System.Diagnostics.DebuggerNonUserCode]
            internal gu(int toClientId) =>
                this.toClientId = toClientId;

            public override Microsoft.FSharp.Control.FSharpAsync<Tuple<int, int>> Invoke(uint _arg2)
            {
                // Unchecked cast: uint values above int.MaxValue come out negative.
                int value = (int)_arg2;
                Tuple<int, int> tupledArg = new Tuple<int, int>(value, this.toClientId);
                // MakeAsync defers ClientIdsResult4 until Bind runs the returned async.
                return Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync<Tuple<int, int>>(new ClientIdsResult4(tupledArg));
            }
        }

        /// <summary>
        /// Bind step for the fourth group: runs the uint computation and passes its result to the
        /// stored binder.
        /// </summary>
        [Serializable]
        internal sealed class gv : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Control.AsyncActivation<Tuple<int, int>>, Microsoft.FSharp.Control.AsyncReturn>
        {
            /// <summary>
            /// Async that yields the MCU's own client ID as a uint.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<uint> computation;

            /// <summary>
            /// Continuation, such as gu, that receives that uint.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Core.FSharpFunc<uint, Microsoft.FSharp.Control.FSharpAsync<Tuple<int, int>>> binder;

            [System.Diagnostics.DebuggerNonUserCode]
            internal gv(Microsoft.FSharp.Control.FSharpAsync<uint> computation, Microsoft.FSharp.Core.FSharpFunc<uint, Microsoft.FSharp.Control.FSharpAsync<Tuple<int, int>>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }

            /// <summary>
            /// On success, Bind calls the binder with the uint result; errors skip the binder.
            /// </summary>
            public override Microsoft.FSharp.Control.AsyncReturn Invoke(Microsoft.FSharp.Control.AsyncActivation<Tuple<int, int>> ctxt) =>
                Microsoft.FSharp.Control.AsyncPrimitives.Bind<Tuple<int, int>, uint>(ctxt, this.computation, this.binder);
        }

        [Serializable]
        internal sealed partial class gw : Microsoft.FSharp.Core.FSharpFunc<byte[], Microsoft.FSharp.Control.FSharpAsync<Tuple<int, int>>>
        {
            /// <summary>
            /// MCU captured by gw's constructor; the other closures in this file use it for
            /// notifications and the own-ID request.
            /// </summary>
            public Steuerungseinheit_MCU mcu;
            /// <summary>
            /// Chooser that maps a parsed TelmeRixDevice array to a target client ID.
            /// </summary>
            public Func<TelmeRixDevice[], int> selectTargetClientId;

            /// <summary>
            /// Takes its arguments in the same order as the other closures that capture an mcu and
            /// a chooser.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            internal gw(Steuerungseinheit_MCU mcu, Func<TelmeRixDevice[], int> selectTargetClientId)
            {
                this.mcu = mcu;
                this.selectTargetClientId = selectTargetClientId;
            }
        }
    }
}
