namespace TelmeRixTypesCSharp.Bridge
{
    internal static partial class BridgeClosures
    {
        internal sealed partial class bz : global::Microsoft.FSharp.Core.FSharpFunc<byte[], global::Microsoft.FSharp.Control.FSharpAsync<global::System.Tuple<int, int>>>
        {
            /// <summary>
            /// Turns the notification payload into a (own id, target id) pair. The target is picked
            /// from the parsed device list before the own id is requested. The continuation built
            /// from bw and bx carries the result onward.
            /// </summary>
            public override global::Microsoft.FSharp.Control.FSharpAsync<global::System.Tuple<int, int>> Invoke(byte[] _arg1)
            {
                // UTF8.GetString replaces invalid bytes with U+FFFD instead of failing, so a
                // damaged payload shows up only when the device list is parsed.
                var instance = global::System.Text.Encoding.UTF8.GetString(_arg1);
                var devices = global::ZenroTra.DeviceXml.parseDevices(instance);
                int clientid = selectTargetClientId.Invoke(devices);
                // The request gets CancellationToken.None, so cancelling the surrounding async
                // does not reach the request itself.
                var assemblyType = global::Microsoft.FSharp.Control.FSharpAsync.AwaitTask<uint>(mcu.getMyClientIDAsync(10000, global::System.Threading.CancellationToken.None));
                var builder = new global::TelmeRixTypesCSharp.Bridge.BridgeClosures.bw(clientid);
                return global::Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync(new global::TelmeRixTypesCSharp.Bridge.BridgeClosures.bx(assemblyType, builder));
            }
        }
        /// <summary>
        /// Runs the byte-payload computation and passes its result to the binder within the same
        /// activation. A failure in either step reaches the caller through that one continuation.
        /// </summary>
        [global::System.Serializable]
        internal sealed class ca : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Control.AsyncActivation<global::System.Tuple<int, int>>, global::Microsoft.FSharp.Control.AsyncReturn>
        {
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::Microsoft.FSharp.Control.FSharpAsync<byte[]> computation;
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::Microsoft.FSharp.Core.FSharpFunc<byte[], global::Microsoft.FSharp.Control.FSharpAsync<global::System.Tuple<int, int>>> binder;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal ca(global::Microsoft.FSharp.Control.FSharpAsync<byte[]> computation, global::Microsoft.FSharp.Core.FSharpFunc<byte[], global::Microsoft.FSharp.Control.FSharpAsync<global::System.Tuple<int, int>>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }
            public override global::Microsoft.FSharp.Control.AsyncReturn Invoke(global::Microsoft.FSharp.Control.AsyncActivation<global::System.Tuple<int, int>> ctxt)
            {
                return global::Microsoft.FSharp.Control.AsyncPrimitives.Bind(ctxt, computation, binder);
            }
        }
        /// <summary>
        /// Starts one chain: it awaits notification 1 on the MCU connection and resolves it to (own
        /// id, target id). The chains starting at ch, cn and ct do the same through their own
        /// closure classes.
        /// </summary>
        [global::System.Serializable]
        internal sealed class cb : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<global::System.Tuple<int, int>>>
        {
            public global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu;
            public global::System.Func<global::ZenroTra.TelmeRixDevice[], int> selectTargetClientId;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal cb(global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu, global::System.Func<global::ZenroTra.TelmeRixDevice[], int> selectTargetClientId)
            {
                this.mcu = mcu;
                this.selectTargetClientId = selectTargetClientId;
            }
            public override global::Microsoft.FSharp.Control.FSharpAsync<global::System.Tuple<int, int>> Invoke(global::Microsoft.FSharp.Core.Unit unitVar)
            {
                // The connection must implement ITelmeRixNotification. Otherwise the cast throws
                // InvalidCastException here, before anything is awaited.
                var assemblyType = global::FSharpx.Control.Observable.__n69f177fa51220e9d0228e862(((global::ZenroTra.ITelmeRixNotification)mcu.cnn).GetNotification(1));
                var builder = new global::TelmeRixTypesCSharp.Bridge.BridgeClosures.bz(mcu, selectTargetClientId);
                // The notification is awaited only when the returned async runs. Building the
                // async does not wait for it.
                return global::Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync(new global::TelmeRixTypesCSharp.Bridge.BridgeClosures.ca(assemblyType, builder));
            }
        }
        /// <summary>
        /// Completes the chain with the pair already built, so nothing more is awaited.
        /// </summary>
        [global::System.Serializable]
        internal sealed class cc : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Control.AsyncActivation<global::System.Tuple<int, int>>, global::Microsoft.FSharp.Control.AsyncReturn>
        {
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::System.Tuple<int, int> value;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal cc(global::System.Tuple<int, int> value)
            {
                this.value = value;
            }
            public override global::Microsoft.FSharp.Control.AsyncReturn Invoke(global::Microsoft.FSharp.Control.AsyncActivation<global::System.Tuple<int, int>> ctxt)
            {
                return ctxt.OnSuccess(value);
            }
        }
        /// <summary>
        /// Receives the own id and pairs it with the target id that was fixed before the request.
        /// </summary>
        [global::System.Serializable]
        internal sealed class cd : global::Microsoft.FSharp.Core.FSharpFunc<uint, global::Microsoft.FSharp.Control.FSharpAsync<global::System.Tuple<int, int>>>
        {
            public int toClientId;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal cd(int toClientId)
            {
                this.toClientId = toClientId;
            }
            public override global::Microsoft.FSharp.Control.FSharpAsync<global::System.Tuple<int, int>> Invoke(uint _arg2)
            {
                // In an unchecked context, ids up to 2,147,483,647 keep their value, and
                // 4,294,967,295 becomes -1.
                var myID = (int)_arg2;
                // Item1 is the own id and Item2 the target. Every chain builds the pair in this
                // order.
                var devPath = new global::System.Tuple<int, int>(myID, toClientId);
                return global::Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync(new global::TelmeRixTypesCSharp.Bridge.BridgeClosures.cc(devPath));
            }
        }
        /// <summary>
        /// Awaits the own-id request and hands the uint on to cd.
        /// </summary>
        [global::System.Serializable]
        internal sealed class ce : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Control.AsyncActivation<global::System.Tuple<int, int>>, global::Microsoft.FSharp.Control.AsyncReturn>
        {
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::Microsoft.FSharp.Control.FSharpAsync<uint> computation;
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::Microsoft.FSharp.Core.FSharpFunc<uint, global::Microsoft.FSharp.Control.FSharpAsync<global::System.Tuple<int, int>>> binder;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal ce(global::Microsoft.FSharp.Control.FSharpAsync<uint> computation, global::Microsoft.FSharp.Core.FSharpFunc<uint, global::Microsoft.FSharp.Control.FSharpAsync<global::System.Tuple<int, int>>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }
            public override global::Microsoft.FSharp.Control.AsyncReturn Invoke(global::Microsoft.FSharp.Control.AsyncActivation<global::System.Tuple<int, int>> ctxt)
            {
                return global::Microsoft.FSharp.Control.AsyncPrimitives.Bind(ctxt, computation, binder);
            }
        }
        /// <summary>
        /// Same steps as bz, but continuing through ce and cd. selectTargetClientId is called once
        /// per payload with the whole parsed array.
        /// </summary>
        [global::System.Serializable]
        internal sealed class cf : global::Microsoft.FSharp.Core.FSharpFunc<byte[], global::Microsoft.FSharp.Control.FSharpAsync<global::System.Tuple<int, int>>>
        {
            public global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu;
            public global::System.Func<global::ZenroTra.TelmeRixDevice[], int> selectTargetClientId;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal cf(global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu, global::System.Func<global::ZenroTra.TelmeRixDevice[], int> selectTargetClientId)
            {
                this.mcu = mcu;
                this.selectTargetClientId = selectTargetClientId;
            }
            public override global::Microsoft.FSharp.Control.FSharpAsync<global::System.Tuple<int, int>> Invoke(byte[] _arg1)
            {
                // Invalid UTF-8 bytes become U+FFFD here, so a bad payload fails only in
                // parseDevices or in the selector.
                var instance = global::System.Text.Encoding.UTF8.GetString(_arg1);
                var devices = global::ZenroTra.DeviceXml.parseDevices(instance);
                var clientid = selectTargetClientId.Invoke(devices);
                // The request is made only after the selector has returned, and it is passed no
                // cancellation token.
                var assemblyType = global::Microsoft.FSharp.Control.FSharpAsync.AwaitTask<uint>(mcu.getMyClientIDAsync(10000, global::System.Threading.CancellationToken.None));
                var builder = new global::TelmeRixTypesCSharp.Bridge.BridgeClosures.cd(clientid);
                return global::Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync(new global::TelmeRixTypesCSharp.Bridge.BridgeClosures.ce(assemblyType, builder));
            }
        }
        /// <summary>
        /// Binds the byte-payload computation to cf, so a decode, parse or selection failure flows
        /// into the same activation.
        /// </summary>
        [global::System.Serializable]
        internal sealed class cg : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Control.AsyncActivation<global::System.Tuple<int, int>>, global::Microsoft.FSharp.Control.AsyncReturn>
        {
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::Microsoft.FSharp.Control.FSharpAsync<byte[]> computation;
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::Microsoft.FSharp.Core.FSharpFunc<byte[], global::Microsoft.FSharp.Control.FSharpAsync<global::System.Tuple<int, int>>> binder;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal cg(global::Microsoft.FSharp.Control.FSharpAsync<byte[]> computation, global::Microsoft.FSharp.Core.FSharpFunc<byte[], global::Microsoft.FSharp.Control.FSharpAsync<global::System.Tuple<int, int>>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }
            public override global::Microsoft.FSharp.Control.AsyncReturn Invoke(global::Microsoft.FSharp.Control.AsyncActivation<global::System.Tuple<int, int>> ctxt)
            {
                return global::Microsoft.FSharp.Control.AsyncPrimitives.Bind(ctxt, computation, binder);
            }
        }
        /// <summary>
        /// Second chain, built like cb: notification 1 is awaited and the payload goes to cf.
        /// </summary>
        [global::System.Serializable]
        internal sealed class ch : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<global::System.Tuple<int, int>>>
        {
            public global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu;
            public global::System.Func<global::ZenroTra.TelmeRixDevice[], int> selectTargetClientId;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal ch(global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu, global::System.Func<global::ZenroTra.TelmeRixDevice[], int> selectTargetClientId)
            {
                this.mcu = mcu;
                this.selectTargetClientId = selectTargetClientId;
            }
            public override global::Microsoft.FSharp.Control.FSharpAsync<global::System.Tuple<int, int>> Invoke(global::Microsoft.FSharp.Core.Unit unitVar)
            {
                // The cast to ITelmeRixNotification throws here if the connection does not
                // implement it.
                var assemblyType = global::FSharpx.Control.Observable.__n69f177fa51220e9d0228e862(((global::ZenroTra.ITelmeRixNotification)mcu.cnn).GetNotification(1));
                var builder = new global::TelmeRixTypesCSharp.Bridge.BridgeClosures.cf(mcu, selectTargetClientId);
                return global::Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync(new global::TelmeRixTypesCSharp.Bridge.BridgeClosures.cg(assemblyType, builder));
            }
        }
        /// <summary>
        /// Final step of the ch chain. It succeeds with the finished pair.
        /// </summary>
        [global::System.Serializable]
        internal sealed class ci : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Control.AsyncActivation<global::System.Tuple<int, int>>, global::Microsoft.FSharp.Control.AsyncReturn>
        {
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::System.Tuple<int, int> value;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal ci(global::System.Tuple<int, int> value)
            {
                this.value = value;
            }
            public override global::Microsoft.FSharp.Control.AsyncReturn Invoke(global::Microsoft.FSharp.Control.AsyncActivation<global::System.Tuple<int, int>> ctxt)
            {
                return ctxt.OnSuccess(value);
            }
        }
        /// <summary>
        /// Pairs the own id from the request with the earlier target id. Item1 is the own id.
        /// </summary>
        [global::System.Serializable]
        internal sealed class cj : global::Microsoft.FSharp.Core.FSharpFunc<uint, global::Microsoft.FSharp.Control.FSharpAsync<global::System.Tuple<int, int>>>
        {
            public int toClientId;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal cj(int toClientId)
            {
                this.toClientId = toClientId;
            }
            public override global::Microsoft.FSharp.Control.FSharpAsync<global::System.Tuple<int, int>> Invoke(uint _arg2)
            {
                // An own id above 2,147,483,647 wraps to a negative int in an unchecked context.
                var myID = (int)_arg2;
                var devPath = new global::System.Tuple<int, int>(myID, toClientId);
                return global::Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync(new global::TelmeRixTypesCSharp.Bridge.BridgeClosures.ci(devPath));
            }
        }
        /// <summary>
        /// Awaits the own-id request and hands the uint to cj.
        /// </summary>
        [global::System.Serializable]
        internal sealed class ck : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Control.AsyncActivation<global::System.Tuple<int, int>>, global::Microsoft.FSharp.Control.AsyncReturn>
        {
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::Microsoft.FSharp.Control.FSharpAsync<uint> computation;
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::Microsoft.FSharp.Core.FSharpFunc<uint, global::Microsoft.FSharp.Control.FSharpAsync<global::System.Tuple<int, int>>> binder;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal ck(global::Microsoft.FSharp.Control.FSharpAsync<uint> computation, global::Microsoft.FSharp.Core.FSharpFunc<uint, global::Microsoft.FSharp.Control.FSharpAsync<global::System.Tuple<int, int>>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }
            public override global::Microsoft.FSharp.Control.AsyncReturn Invoke(global::Microsoft.FSharp.Control.AsyncActivation<global::System.Tuple<int, int>> ctxt)
            {
                return global::Microsoft.FSharp.Control.AsyncPrimitives.Bind(ctxt, computation, binder);
            }
        }
        /// <summary>
        /// Same decoding and selection as cf, continuing through ck and cj.
        /// </summary>
        [global::System.Serializable]
        internal sealed class cl : global::Microsoft.FSharp.Core.FSharpFunc<byte[], global::Microsoft.FSharp.Control.FSharpAsync<global::System.Tuple<int, int>>>
        {
            public global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu;
            public global::System.Func<global::ZenroTra.TelmeRixDevice[], int> selectTargetClientId;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal cl(global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu, global::System.Func<global::ZenroTra.TelmeRixDevice[], int> selectTargetClientId)
            {
                this.mcu = mcu;
                this.selectTargetClientId = selectTargetClientId;
            }
            public override global::Microsoft.FSharp.Control.FSharpAsync<global::System.Tuple<int, int>> Invoke(byte[] _arg1)
            {
                // A payload that is not valid UTF-8 is not refused here; the replaced characters
                // reach the parser.
                var instance = global::System.Text.Encoding.UTF8.GetString(_arg1);
                var devices = global::ZenroTra.DeviceXml.parseDevices(instance);
                var clientid = selectTargetClientId.Invoke(devices);
                // The request gets no cancellation token and starts only after the target has been
                // chosen.
                var assemblyType = global::Microsoft.FSharp.Control.FSharpAsync.AwaitTask<uint>(mcu.getMyClientIDAsync(10000, global::System.Threading.CancellationToken.None));
                var builder = new global::TelmeRixTypesCSharp.Bridge.BridgeClosures.cj(clientid);
                return global::Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync(new global::TelmeRixTypesCSharp.Bridge.BridgeClosures.ck(assemblyType, builder));
            }
        }
        /// <summary>
        /// Binds the byte-payload computation to cl within one activation.
        /// </summary>
        [global::System.Serializable]
        internal sealed class cm : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Control.AsyncActivation<global::System.Tuple<int, int>>, global::Microsoft.FSharp.Control.AsyncReturn>
        {
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::Microsoft.FSharp.Control.FSharpAsync<byte[]> computation;
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::Microsoft.FSharp.Core.FSharpFunc<byte[], global::Microsoft.FSharp.Control.FSharpAsync<global::System.Tuple<int, int>>> binder;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal cm(global::Microsoft.FSharp.Control.FSharpAsync<byte[]> computation, global::Microsoft.FSharp.Core.FSharpFunc<byte[], global::Microsoft.FSharp.Control.FSharpAsync<global::System.Tuple<int, int>>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }
            public override global::Microsoft.FSharp.Control.AsyncReturn Invoke(global::Microsoft.FSharp.Control.AsyncActivation<global::System.Tuple<int, int>> ctxt)
            {
                return global::Microsoft.FSharp.Control.AsyncPrimitives.Bind(ctxt, computation, binder);
            }
        }
        /// <summary>
        /// Third chain, built like cb: notification 1 is awaited and the payload goes to cl.
        /// </summary>
        [global::System.Serializable]
        internal sealed class cn : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<global::System.Tuple<int, int>>>
        {
            public global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu;
            public global::System.Func<global::ZenroTra.TelmeRixDevice[], int> selectTargetClientId;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal cn(global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu, global::System.Func<global::ZenroTra.TelmeRixDevice[], int> selectTargetClientId)
            {
                this.mcu = mcu;
                this.selectTargetClientId = selectTargetClientId;
            }
            public override global::Microsoft.FSharp.Control.FSharpAsync<global::System.Tuple<int, int>> Invoke(global::Microsoft.FSharp.Core.Unit unitVar)
            {
                // The cast to ITelmeRixNotification throws here if the connection does not
                // implement it.
                var assemblyType = global::FSharpx.Control.Observable.__n69f177fa51220e9d0228e862(((global::ZenroTra.ITelmeRixNotification)mcu.cnn).GetNotification(1));
                var builder = new global::TelmeRixTypesCSharp.Bridge.BridgeClosures.cl(mcu, selectTargetClientId);
                return global::Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync(new global::TelmeRixTypesCSharp.Bridge.BridgeClosures.cm(assemblyType, builder));
            }
        }
        /// <summary>
        /// Final step of the cn chain. It succeeds with the finished pair.
        /// </summary>
        [global::System.Serializable]
        internal sealed class co : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Control.AsyncActivation<global::System.Tuple<int, int>>, global::Microsoft.FSharp.Control.AsyncReturn>
        {
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::System.Tuple<int, int> value;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal co(global::System.Tuple<int, int> value)
            {
                this.value = value;
            }
            public override global::Microsoft.FSharp.Control.AsyncReturn Invoke(global::Microsoft.FSharp.Control.AsyncActivation<global::System.Tuple<int, int>> ctxt)
            {
                return ctxt.OnSuccess(value);
            }
        }
        /// <summary>
        /// Pairs the own id with the target id chosen before the request.
        /// </summary>
        [global::System.Serializable]
        internal sealed class cp : global::Microsoft.FSharp.Core.FSharpFunc<uint, global::Microsoft.FSharp.Control.FSharpAsync<global::System.Tuple<int, int>>>
        {
            public int toClientId;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal cp(int toClientId)
            {
                this.toClientId = toClientId;
            }
            public override global::Microsoft.FSharp.Control.FSharpAsync<global::System.Tuple<int, int>> Invoke(uint _arg2)
            {
                // In an unchecked context the uint wraps, so 4,294,967,295 becomes -1.
                var myID = (int)_arg2;
                var devPath = new global::System.Tuple<int, int>(myID, toClientId);
                return global::Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync(new global::TelmeRixTypesCSharp.Bridge.BridgeClosures.co(devPath));
            }
        }
        /// <summary>
        /// Awaits the own-id request and hands the uint to cp.
        /// </summary>
        [global::System.Serializable]
        internal sealed class cq : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Control.AsyncActivation<global::System.Tuple<int, int>>, global::Microsoft.FSharp.Control.AsyncReturn>
        {
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::Microsoft.FSharp.Control.FSharpAsync<uint> computation;
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::Microsoft.FSharp.Core.FSharpFunc<uint, global::Microsoft.FSharp.Control.FSharpAsync<global::System.Tuple<int, int>>> binder;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal cq(global::Microsoft.FSharp.Control.FSharpAsync<uint> computation, global::Microsoft.FSharp.Core.FSharpFunc<uint, global::Microsoft.FSharp.Control.FSharpAsync<global::System.Tuple<int, int>>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }
            public override global::Microsoft.FSharp.Control.AsyncReturn Invoke(global::Microsoft.FSharp.Control.AsyncActivation<global::System.Tuple<int, int>> ctxt)
            {
                return global::Microsoft.FSharp.Control.AsyncPrimitives.Bind(ctxt, computation, binder);
            }
        }
        /// <summary>
        /// Same decoding and selection as cf, continuing through cq and cp.
        /// </summary>
        [global::System.Serializable]
        internal sealed class cr : global::Microsoft.FSharp.Core.FSharpFunc<byte[], global::Microsoft.FSharp.Control.FSharpAsync<global::System.Tuple<int, int>>>
        {
            public global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu;
            public global::System.Func<global::ZenroTra.TelmeRixDevice[], int> selectTargetClientId;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal cr(global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu, global::System.Func<global::ZenroTra.TelmeRixDevice[], int> selectTargetClientId)
            {
                this.mcu = mcu;
                this.selectTargetClientId = selectTargetClientId;
            }
            public override global::Microsoft.FSharp.Control.FSharpAsync<global::System.Tuple<int, int>> Invoke(byte[] _arg1)
            {
                // Invalid UTF-8 bytes become U+FFFD rather than raising, so the error surfaces
                // later.
                var instance = global::System.Text.Encoding.UTF8.GetString(_arg1);
                var devices = global::ZenroTra.DeviceXml.parseDevices(instance);
                var clientid = selectTargetClientId.Invoke(devices);
                // The request starts after selection and cannot be cancelled through a token from
                // here.
                var assemblyType = global::Microsoft.FSharp.Control.FSharpAsync.AwaitTask<uint>(mcu.getMyClientIDAsync(10000, global::System.Threading.CancellationToken.None));
                var builder = new global::TelmeRixTypesCSharp.Bridge.BridgeClosures.cp(clientid);
                return global::Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync(new global::TelmeRixTypesCSharp.Bridge.BridgeClosures.cq(assemblyType, builder));
            }
        }
        /// <summary>
        /// Binds the byte-payload computation to cr within one activation.
        /// </summary>
        [global::System.Serializable]
        internal sealed class cs : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Control.AsyncActivation<global::System.Tuple<int, int>>, global::Microsoft.FSharp.Control.AsyncReturn>
        {
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::Microsoft.FSharp.Control.FSharpAsync<byte[]> computation;
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::Microsoft.FSharp.Core.FSharpFunc<byte[], global::Microsoft.FSharp.Control.FSharpAsync<global::System.Tuple<int, int>>> binder;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal cs(global::Microsoft.FSharp.Control.FSharpAsync<byte[]> computation, global::Microsoft.FSharp.Core.FSharpFunc<byte[], global::Microsoft.FSharp.Control.FSharpAsync<global::System.Tuple<int, int>>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }
            public override global::Microsoft.FSharp.Control.AsyncReturn Invoke(global::Microsoft.FSharp.Control.AsyncActivation<global::System.Tuple<int, int>> ctxt)
            {
                return global::Microsoft.FSharp.Control.AsyncPrimitives.Bind(ctxt, computation, binder);
            }
        }
        /// <summary>
        /// Fourth chain, built like cb: notification 1 is awaited and the payload goes to cr.
        /// </summary>
        [global::System.Serializable]
        internal sealed class ct : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<global::System.Tuple<int, int>>>
        {
            public global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu;
            public global::System.Func<global::ZenroTra.TelmeRixDevice[], int> selectTargetClientId;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal ct(global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu, global::System.Func<global::ZenroTra.TelmeRixDevice[], int> selectTargetClientId)
            {
                this.mcu = mcu;
                this.selectTargetClientId = selectTargetClientId;
            }
            public override global::Microsoft.FSharp.Control.FSharpAsync<global::System.Tuple<int, int>> Invoke(global::Microsoft.FSharp.Core.Unit unitVar)
            {
                // The cast to ITelmeRixNotification throws here if the connection does not
                // implement it.
                var assemblyType = global::FSharpx.Control.Observable.__n69f177fa51220e9d0228e862(((global::ZenroTra.ITelmeRixNotification)mcu.cnn).GetNotification(1));
                var builder = new global::TelmeRixTypesCSharp.Bridge.BridgeClosures.cr(mcu, selectTargetClientId);
                return global::Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync(new global::TelmeRixTypesCSharp.Bridge.BridgeClosures.cs(assemblyType, builder));
            }
        }
    }
}
