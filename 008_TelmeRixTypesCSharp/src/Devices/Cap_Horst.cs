#pragma warning disable 1591

namespace TelmeRixTypesCSharp.Devices
{
    using System;
    using FSharp = Microsoft.FSharp;
    using System.Threading;
    using System.Threading.Tasks;
    using Microsoft.FSharp.Core;
    using Microsoft.FSharp.Collections;
    using System.Runtime.CompilerServices;


    /// <summary>
    /// Thin wrapper that forwards every call to the connection held by the Steuerungseinheit_MCU in
    /// _mcu, always addressed from _clientIdSource (source) to _clientIdTarget (target). It keeps no state of its own, so one
    /// instance can be shared by callers as long as _mcu and its connection stay usable.
    /// </summary>
    [System.SerializableAttribute()]
    [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.ObjectType)]
    public class Cap_Horst : IDisposable
    {
        
        /// <summary>
        /// The connection is read from _mcu on every call rather than cached, so a connection swapped
        /// on the MCU object is picked up by the next call.
        /// </summary>
        internal Steuerungseinheit_MCU _mcu;
        /// <summary>
        /// Target client id. Every call passes it as the argument after _clientIdSource, so swapping _clientIdSource and _clientIdTarget
        /// would address the request back to this client.
        /// </summary>
        internal int _clientIdTarget;
        /// <summary>
        /// Source client id. It is always passed before _clientIdTarget in every call below.
        /// </summary>
        internal int _clientIdSource;

        public Cap_Horst(Steuerungseinheit_MCU mcu, int clientIdTarget, int clientIdSource)
        {
            _mcu = mcu;
            _clientIdTarget = clientIdTarget;
            _clientIdSource = clientIdSource;
        }

        public Steuerungseinheit_MCU mcu
        {
            get
            {
                return _mcu;
            }
        }
        public ZenroTra.ITelmeRixClientCommunicationCS connection
        {
            get
            {
                // Reads _mcu.cnn each time, matching how the call methods reach the connection. It
                // throws NullReferenceException if _mcu is null.
                Steuerungseinheit_MCU _arg1 = _mcu;
                return _arg1.cnn;
            }
        }
        public int clientIdSource
        {
            get
            {
                return _clientIdSource;
            }
        }
        public int clientIdTarget
        {
            get
            {
                return _clientIdTarget;
            }
        }
        /// <summary>Call "msg echo" on the target. Will throw when timeout or error.
        /// <para>Signature: byte[] -> byte[] </para></summary>
        public Task<byte[]> echoAsync(byte[] echoString, CancellationToken cancel)
        {
            // The tuple argument is sent as an F# list of boxed objects, and the order in the list
            // is the order on the wire. Single-argument calls wrap the value as [echoString].
            byte[] arg10_0040 = echoString;
            Steuerungseinheit_MCU _arg1 = _mcu;
            // Function code 14 selects "msg echo". Passing null as the timeout option leaves the
            // timeout choice to the connection, while the token is wrapped in Some so cancellation
            // reaches the call.
            return _arg1.cnn.ClientFunctionCallTaskAsync<byte[]>(14, FSharpList<object>.Cons(arg10_0040, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>Call "msg echo" on the target. Will throw when timeout or error.
        /// <para>Signature: byte[] -> byte[] </para></summary>
        public byte[] echo(byte[] echoString)
        {
            // The blocking forms that use GetAwaiter().GetResult() rethrow the task's own
            // exception. The forms that use .Result or .Wait() wrap it in an AggregateException
            // instead, so callers catching a specific exception type must know which form they
            // call.
            System.Runtime.CompilerServices.TaskAwaiter<byte[]> awaiter;
            byte[] arg10_0040 = echoString;
            Steuerungseinheit_MCU _arg1 = _mcu;
            // No timeout and no cancellation are given, so this call can only end through the
            // connection's own timeout or error handling.
            awaiter = _arg1.cnn.ClientFunctionCallTaskAsync<byte[]>(14, FSharpList<object>.Cons(arg10_0040, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, null).GetAwaiter();
            return awaiter.GetResult();
        }
        /// <summary>Call "msg echo" on the target. Will throw when timeout or error.
        /// <para>Signature: byte[] -> byte[] </para></summary>
        public Task<byte[]> echoAsync(byte[] echoString, int timeout, CancellationToken cancel)
        {
            byte[] arg10_0040 = echoString;
            Steuerungseinheit_MCU _arg1 = _mcu;
            return _arg1.cnn.ClientFunctionCallTaskAsync<byte[]>(14, FSharpList<object>.Cons(arg10_0040, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>Call "msg echo" on the target. Will throw when timeout or error.
        /// <para>Signature: byte[] -> byte[] </para></summary>
        public byte[] echo(byte[] echoString, int timeout)
        {
            byte[] arg10_0040 = echoString;
            Steuerungseinheit_MCU _arg1 = _mcu;
            Task<byte[]> _arg2 = _arg1.cnn.ClientFunctionCallTaskAsync<byte[]>(14, FSharpList<object>.Cons(arg10_0040, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null);
            // .Result blocks the calling thread, and any failure arrives wrapped in an
            // AggregateException. On a thread with a single-threaded synchronization context, this
            // can deadlock if the connection's continuation needs that context.
            return _arg2.Result;
        }
        /// <summary>Call "msg echo" on the target. Will throw when timeout or error.
        /// <para>Signature: byte[] -> byte[] </para></summary>
        public Task<string> echo_AsTextAsync(byte[] echoString, CancellationToken cancel)
        {
            byte[] arg10_0040 = echoString;
            Steuerungseinheit_MCU _arg1 = _mcu;
            // Same function code 14 as the byte[] form; only the requested result type differs.
            // The conversion of the reply to string happens inside the connection.
            return _arg1.cnn.ClientFunctionCallTaskAsync<string>(14, FSharpList<object>.Cons(arg10_0040, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>Call "msg echo" on the target. Will throw when timeout or error.
        /// <para>Signature: byte[] -> byte[] </para></summary>
        public string echo_AsText(byte[] echoString)
        {
            byte[] arg10_0040 = echoString;
            Steuerungseinheit_MCU _arg1 = _mcu;
            Task<string> _arg2 = _arg1.cnn.ClientFunctionCallTaskAsync<string>(14, FSharpList<object>.Cons(arg10_0040, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, null);
            return _arg2.Result;
        }
        /// <summary>Call "msg echo" on the target. Will throw when timeout or error.
        /// <para>Signature: byte[] -> byte[] </para></summary>
        public Task<string> echo_AsTextAsync(byte[] echoString, int timeout, CancellationToken cancel)
        {
            byte[] arg10_0040 = echoString;
            Steuerungseinheit_MCU _arg1 = _mcu;
            return _arg1.cnn.ClientFunctionCallTaskAsync<string>(14, FSharpList<object>.Cons(arg10_0040, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>Call "msg echo" on the target. Will throw when timeout or error.
        /// <para>Signature: byte[] -> byte[] </para></summary>
        public string echo_AsText(byte[] echoString, int timeout)
        {
            byte[] arg10_0040 = echoString;
            Steuerungseinheit_MCU _arg1 = _mcu;
            Task<string> _arg2 = _arg1.cnn.ClientFunctionCallTaskAsync<string>(14, FSharpList<object>.Cons(arg10_0040, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null);
            return _arg2.Result;
        }
        /// <summary>Call "msg get_Cap_Horst_System_Values" on the target. Will throw when timeout or error.
        /// <para>Signature: byte[] -> byte[] </para></summary>
        public Task<byte[]> getCapHorstSystemValuesAsync(byte[] value_selection, CancellationToken cancel)
        {
            byte[] arg10_0040 = value_selection;
            Steuerungseinheit_MCU _arg1 = _mcu;
            // Function code 9000 selects get_Cap_Horst_System_Values. Do not confuse it with tag
            // 9000-range numbers used by the tag methods further down, which go through a
            // different connection method.
            return _arg1.cnn.ClientFunctionCallTaskAsync<byte[]>(9000, FSharpList<object>.Cons(arg10_0040, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>Call "msg get_Cap_Horst_System_Values" on the target. Will throw when timeout or error.
        /// <para>Signature: byte[] -> byte[] </para></summary>
        public byte[] getCapHorstSystemValues(byte[] value_selection)
        {
            System.Runtime.CompilerServices.TaskAwaiter<byte[]> awaiter;
            byte[] arg10_0040 = value_selection;
            Steuerungseinheit_MCU _arg1 = _mcu;
            // GetResult rethrows the original exception rather than an AggregateException, unlike
            // the timeout overload of this method.
            awaiter = _arg1.cnn.ClientFunctionCallTaskAsync<byte[]>(9000, FSharpList<object>.Cons(arg10_0040, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, null).GetAwaiter();
            return awaiter.GetResult();
        }
        /// <summary>Call "msg get_Cap_Horst_System_Values" on the target. Will throw when timeout or error.
        /// <para>Signature: byte[] -> byte[] </para></summary>
        public Task<byte[]> getCapHorstSystemValuesAsync(byte[] value_selection, int timeout, CancellationToken cancel)
        {
            byte[] arg10_0040 = value_selection;
            Steuerungseinheit_MCU _arg1 = _mcu;
            return _arg1.cnn.ClientFunctionCallTaskAsync<byte[]>(9000, FSharpList<object>.Cons(arg10_0040, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>Call "msg get_Cap_Horst_System_Values" on the target. Will throw when timeout or error.
        /// <para>Signature: byte[] -> byte[] </para></summary>
        public byte[] getCapHorstSystemValues(byte[] value_selection, int timeout)
        {
            byte[] arg10_0040 = value_selection;
            Steuerungseinheit_MCU _arg1 = _mcu;
            Task<byte[]> _arg2 = _arg1.cnn.ClientFunctionCallTaskAsync<byte[]>(9000, FSharpList<object>.Cons(arg10_0040, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null);
            return _arg2.Result;
        }
        /// <summary>Call "msg get_Cap_Horst_System_Values" on the target. Will throw when timeout or error.
        /// <para>Signature: byte[] -> byte[] </para></summary>
        public Task<string> getCapHorstSystemValues_AsTextAsync(byte[] value_selection, CancellationToken cancel)
        {
            byte[] arg10_0040 = value_selection;
            Steuerungseinheit_MCU _arg1 = _mcu;
            return _arg1.cnn.ClientFunctionCallTaskAsync<string>(9000, FSharpList<object>.Cons(arg10_0040, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>Call "msg get_Cap_Horst_System_Values" on the target. Will throw when timeout or error.
        /// <para>Signature: byte[] -> byte[] </para></summary>
        public string getCapHorstSystemValues_AsText(byte[] value_selection)
        {
            byte[] arg10_0040 = value_selection;
            Steuerungseinheit_MCU _arg1 = _mcu;
            Task<string> _arg2 = _arg1.cnn.ClientFunctionCallTaskAsync<string>(9000, FSharpList<object>.Cons(arg10_0040, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, null);
            return _arg2.Result;
        }
        /// <summary>Call "msg get_Cap_Horst_System_Values" on the target. Will throw when timeout or error.
        /// <para>Signature: byte[] -> byte[] </para></summary>
        public Task<string> getCapHorstSystemValues_AsTextAsync(byte[] value_selection, int timeout, CancellationToken cancel)
        {
            byte[] arg10_0040 = value_selection;
            Steuerungseinheit_MCU _arg1 = _mcu;
            return _arg1.cnn.ClientFunctionCallTaskAsync<string>(9000, FSharpList<object>.Cons(arg10_0040, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>Call "msg get_Cap_Horst_System_Values" on the target. Will throw when timeout or error.
        /// <para>Signature: byte[] -> byte[] </para></summary>
        public string getCapHorstSystemValues_AsText(byte[] value_selection, int timeout)
        {
            byte[] arg10_0040 = value_selection;
            Steuerungseinheit_MCU _arg1 = _mcu;
            Task<string> _arg2 = _arg1.cnn.ClientFunctionCallTaskAsync<string>(9000, FSharpList<object>.Cons(arg10_0040, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null);
            return _arg2.Result;
        }
        /// <summary>Call "msg identifier" on the target. Will throw when timeout or error.
        /// <para>Signature: byte[] -> byte[] </para></summary>
        public Task<byte[]> identifierAsync(byte[] id, CancellationToken cancel)
        {
            byte[] arg10_0040 = id;
            Steuerungseinheit_MCU _arg1 = _mcu;
            // Function code 4 selects "msg identifier".
            return _arg1.cnn.ClientFunctionCallTaskAsync<byte[]>(4, FSharpList<object>.Cons(arg10_0040, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>Call "msg identifier" on the target. Will throw when timeout or error.
        /// <para>Signature: byte[] -> byte[] </para></summary>
        public byte[] identifier(byte[] id)
        {
            System.Runtime.CompilerServices.TaskAwaiter<byte[]> awaiter;
            byte[] arg10_0040 = id;
            Steuerungseinheit_MCU _arg1 = _mcu;
            awaiter = _arg1.cnn.ClientFunctionCallTaskAsync<byte[]>(4, FSharpList<object>.Cons(arg10_0040, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, null).GetAwaiter();
            return awaiter.GetResult();
        }
        /// <summary>Call "msg identifier" on the target. Will throw when timeout or error.
        /// <para>Signature: byte[] -> byte[] </para></summary>
        public Task<byte[]> identifierAsync(byte[] id, int timeout, CancellationToken cancel)
        {
            byte[] arg10_0040 = id;
            Steuerungseinheit_MCU _arg1 = _mcu;
            return _arg1.cnn.ClientFunctionCallTaskAsync<byte[]>(4, FSharpList<object>.Cons(arg10_0040, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>Call "msg identifier" on the target. Will throw when timeout or error.
        /// <para>Signature: byte[] -> byte[] </para></summary>
        public byte[] identifier(byte[] id, int timeout)
        {
            byte[] arg10_0040 = id;
            Steuerungseinheit_MCU _arg1 = _mcu;
            Task<byte[]> _arg2 = _arg1.cnn.ClientFunctionCallTaskAsync<byte[]>(4, FSharpList<object>.Cons(arg10_0040, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null);
            return _arg2.Result;
        }
        /// <summary>Call "msg identifier" on the target. Will throw when timeout or error.
        /// <para>Signature: byte[] -> byte[] </para></summary>
        public Task<string> identifier_AsTextAsync(byte[] id, CancellationToken cancel)
        {
            byte[] arg10_0040 = id;
            Steuerungseinheit_MCU _arg1 = _mcu;
            return _arg1.cnn.ClientFunctionCallTaskAsync<string>(4, FSharpList<object>.Cons(arg10_0040, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>Call "msg identifier" on the target. Will throw when timeout or error.
        /// <para>Signature: byte[] -> byte[] </para></summary>
        public string identifier_AsText(byte[] id)
        {
            byte[] arg10_0040 = id;
            Steuerungseinheit_MCU _arg1 = _mcu;
            Task<string> _arg2 = _arg1.cnn.ClientFunctionCallTaskAsync<string>(4, FSharpList<object>.Cons(arg10_0040, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, null);
            return _arg2.Result;
        }
        /// <summary>Call "msg identifier" on the target. Will throw when timeout or error.
        /// <para>Signature: byte[] -> byte[] </para></summary>
        public Task<string> identifier_AsTextAsync(byte[] id, int timeout, CancellationToken cancel)
        {
            byte[] arg10_0040 = id;
            Steuerungseinheit_MCU _arg1 = _mcu;
            return _arg1.cnn.ClientFunctionCallTaskAsync<string>(4, FSharpList<object>.Cons(arg10_0040, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>Call "msg identifier" on the target. Will throw when timeout or error.
        /// <para>Signature: byte[] -> byte[] </para></summary>
        public string identifier_AsText(byte[] id, int timeout)
        {
            byte[] arg10_0040 = id;
            Steuerungseinheit_MCU _arg1 = _mcu;
            Task<string> _arg2 = _arg1.cnn.ClientFunctionCallTaskAsync<string>(4, FSharpList<object>.Cons(arg10_0040, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null);
            return _arg2.Result;
        }
        /// <summary>Call "msg keep_alive" on the target. Will throw when timeout or error.
        /// <para>Signature: unit -> unit </para></summary>
        public Task<FSharp.Core.Unit> keepAliveAsync(CancellationToken cancel)
        {
            Steuerungseinheit_MCU _arg1 = _mcu;
            // Function code 5 selects keep_alive. It takes no arguments, so the empty list is
            // sent. The Unit result carries no data, and completion alone signals success.
            return _arg1.cnn.ClientFunctionCallTaskAsync<FSharp.Core.Unit>(5, FSharpList<object>.Empty, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>Call "msg keep_alive" on the target. Will throw when timeout or error.
        /// <para>Signature: unit -> unit </para></summary>
        public void keepAlive()
        {
            System.Runtime.CompilerServices.TaskAwaiter<FSharp.Core.Unit> awaiter;
            Steuerungseinheit_MCU _arg1 = _mcu;
            awaiter = _arg1.cnn.ClientFunctionCallTaskAsync<FSharp.Core.Unit>(5, FSharpList<object>.Empty, _clientIdSource, _clientIdTarget, null, null).GetAwaiter();
            // GetResult is called only to surface a failure or timeout as an exception; there is
            // no value to return.
            awaiter.GetResult();
        }
         /// <summary>Call "msg keep_alive" on the target. Will throw when timeout or error.
        /// <para>Signature: unit -> unit </para></summary>
        public Task<FSharp.Core.Unit> keepAliveAsync(int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU _arg1 = _mcu;
            return _arg1.cnn.ClientFunctionCallTaskAsync<FSharp.Core.Unit>(5, FSharpList<object>.Empty, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>Call "msg keep_alive" on the target. Will throw when timeout or error.
        /// <para>Signature: unit -> unit </para></summary>
        public void keepAlive(int timeout)
        {
            Steuerungseinheit_MCU _arg1 = _mcu;
            Task<FSharp.Core.Unit> _arg2 = _arg1.cnn.ClientFunctionCallTaskAsync<FSharp.Core.Unit>(5, FSharpList<object>.Empty, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null);
            // Wait() blocks and wraps failures in AggregateException, unlike keepAlive() without a
            // timeout, which rethrows the bare exception.
            _arg2.Wait();
        }
        /// <summary>Call "msg notify_function" on the target. Will throw when timeout or error.
        /// <para>Signature: uint16 * byte[] -> unit </para></summary>
        public Task<FSharp.Core.Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, CancellationToken cancel)
        {
            // The locals are assigned in reverse, but the list below is built as [notifyNumber;
            // arg2], so the number goes first on the wire. Keep that order if arguments are added.
            byte[] arg20_0040 = arg2;
            uint arg10_0040 = notifyNumber;
            Steuerungseinheit_MCU _arg1 = _mcu;
            // Function code 15 selects notify_function. notifyNumber is boxed as a uint, so the
            // connection receives a System.UInt32 object, not a 16-bit value.
            return _arg1.cnn.ClientFunctionCallTaskAsync<FSharp.Core.Unit>(15, FSharpList<object>.Cons(arg10_0040, FSharpList<object>.Cons(arg20_0040, FSharpList<object>.Empty)), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>Call "msg notify_function" on the target. Will throw when timeout or error.
        /// <para>Signature: uint16 * byte[] -> unit </para></summary>
        public void notifyFunction(uint notifyNumber, byte[] arg2)
        {
            System.Runtime.CompilerServices.TaskAwaiter<FSharp.Core.Unit> awaiter;
            byte[] arg20_0040 = arg2;
            uint arg10_0040 = notifyNumber;
            Steuerungseinheit_MCU _arg1 = _mcu;
            awaiter = _arg1.cnn.ClientFunctionCallTaskAsync<FSharp.Core.Unit>(15, FSharpList<object>.Cons(arg10_0040, FSharpList<object>.Cons(arg20_0040, FSharpList<object>.Empty)), _clientIdSource, _clientIdTarget, null, null).GetAwaiter();
            awaiter.GetResult();
        }
        /// <summary>Call "msg notify_function" on the target. Will throw when timeout or error.
        /// <para>Signature: uint16 * byte[] -> unit </para></summary>
        public Task<FSharp.Core.Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, int timeout, CancellationToken cancel)
        {
            byte[] arg20_0040 = arg2;
            uint arg10_0040 = notifyNumber;
            Steuerungseinheit_MCU _arg1 = _mcu;
            return _arg1.cnn.ClientFunctionCallTaskAsync<FSharp.Core.Unit>(15, FSharpList<object>.Cons(arg10_0040, FSharpList<object>.Cons(arg20_0040, FSharpList<object>.Empty)), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>Call "msg notify_function" on the target. Will throw when timeout or error.
        /// <para>Signature: uint16 * byte[] -> unit </para></summary>
        public void notifyFunction(uint notifyNumber, byte[] arg2, int timeout)
        {
            byte[] arg20_0040 = arg2;
            uint arg10_0040 = notifyNumber;
            Steuerungseinheit_MCU _arg1 = _mcu;
            Task<FSharp.Core.Unit> _arg2 = _arg1.cnn.ClientFunctionCallTaskAsync<FSharp.Core.Unit>(15, FSharpList<object>.Cons(arg10_0040, FSharpList<object>.Cons(arg20_0040, FSharpList<object>.Empty)), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null);
            _arg2.Wait();
        }
        /// <summary>Call "msg route" on the target. Will throw when timeout or error.
        /// <para>Signature: byte[] -> byte[] </para></summary>
        public Task<byte[]> routeAsync(byte[] routeInfo, CancellationToken cancel)
        {
            byte[] arg10_0040 = routeInfo;
            Steuerungseinheit_MCU _arg1 = _mcu;
            // Function code 99 selects "msg route".
            return _arg1.cnn.ClientFunctionCallTaskAsync<byte[]>(99, FSharpList<object>.Cons(arg10_0040, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>Call "msg route" on the target. Will throw when timeout or error.
        /// <para>Signature: byte[] -> byte[] </para></summary>
        public byte[] route(byte[] routeInfo)
        {
            System.Runtime.CompilerServices.TaskAwaiter<byte[]> awaiter;
            byte[] arg10_0040 = routeInfo;
            Steuerungseinheit_MCU _arg1 = _mcu;
            awaiter = _arg1.cnn.ClientFunctionCallTaskAsync<byte[]>(99, FSharpList<object>.Cons(arg10_0040, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, null).GetAwaiter();
            return awaiter.GetResult();
        }
        /// <summary>Call "msg route" on the target. Will throw when timeout or error.
        /// <para>Signature: byte[] -> byte[] </para></summary>
        public Task<byte[]> routeAsync(byte[] routeInfo, int timeout, CancellationToken cancel)
        {
            byte[] arg10_0040 = routeInfo;
            Steuerungseinheit_MCU _arg1 = _mcu;
            return _arg1.cnn.ClientFunctionCallTaskAsync<byte[]>(99, FSharpList<object>.Cons(arg10_0040, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>Call "msg route" on the target. Will throw when timeout or error.
        /// <para>Signature: byte[] -> byte[] </para></summary>
        public byte[] route(byte[] routeInfo, int timeout)
        {
            byte[] arg10_0040 = routeInfo;
            Steuerungseinheit_MCU _arg1 = _mcu;
            Task<byte[]> _arg2 = _arg1.cnn.ClientFunctionCallTaskAsync<byte[]>(99, FSharpList<object>.Cons(arg10_0040, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null);
            return _arg2.Result;
        }
        /// <summary>Call "msg route" on the target. Will throw when timeout or error.
        /// <para>Signature: byte[] -> byte[] </para></summary>
        public Task<string> route_AsTextAsync(byte[] routeInfo, CancellationToken cancel)
        {
            byte[] arg10_0040 = routeInfo;
            Steuerungseinheit_MCU _arg1 = _mcu;
            return _arg1.cnn.ClientFunctionCallTaskAsync<string>(99, FSharpList<object>.Cons(arg10_0040, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>Call "msg route" on the target. Will throw when timeout or error.
        /// <para>Signature: byte[] -> byte[] </para></summary>
        public string route_AsText(byte[] routeInfo)
        {
            byte[] arg10_0040 = routeInfo;
            Steuerungseinheit_MCU _arg1 = _mcu;
            Task<string> _arg2 = _arg1.cnn.ClientFunctionCallTaskAsync<string>(99, FSharpList<object>.Cons(arg10_0040, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, null);
            return _arg2.Result;
        }
        /// <summary>Call "msg route" on the target. Will throw when timeout or error.
        /// <para>Signature: byte[] -> byte[] </para></summary>
        public Task<string> route_AsTextAsync(byte[] routeInfo, int timeout, CancellationToken cancel)
        {
            byte[] arg10_0040 = routeInfo;
            Steuerungseinheit_MCU _arg1 = _mcu;
            return _arg1.cnn.ClientFunctionCallTaskAsync<string>(99, FSharpList<object>.Cons(arg10_0040, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>Call "msg route" on the target. Will throw when timeout or error.
        /// <para>Signature: byte[] -> byte[] </para></summary>
        public string route_AsText(byte[] routeInfo, int timeout)
        {
            byte[] arg10_0040 = routeInfo;
            Steuerungseinheit_MCU _arg1 = _mcu;
            Task<string> _arg2 = _arg1.cnn.ClientFunctionCallTaskAsync<string>(99, FSharpList<object>.Cons(arg10_0040, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null);
            return _arg2.Result;
        }
        /// <summary>Call "msg set_Cap_Horst_System_Values" on the target. Will throw when timeout or error.
        /// <para>Signature: byte[] * byte[] -> byte[] </para></summary>
        public Task<byte[]> setCapHorstSystemValuesAsync(byte[] value_selection, byte[] value, CancellationToken cancel)
        {
            // The list below is built as [value_selection; value], and the selection must precede
            // the value regardless of the order of these local assignments.
            byte[] arg20_0040 = value;
            byte[] arg10_0040 = value_selection;
            Steuerungseinheit_MCU _arg1 = _mcu;
            // Function code 9001 selects set_Cap_Horst_System_Values through the function-call
            // path. The set_cap_* tag methods also use 9001 and up, but as tag numbers through
            // SetClientTagTaskAsync, which is a separate path.
            return _arg1.cnn.ClientFunctionCallTaskAsync<byte[]>(9001, FSharpList<object>.Cons(arg10_0040, FSharpList<object>.Cons(arg20_0040, FSharpList<object>.Empty)), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>Call "msg set_Cap_Horst_System_Values" on the target. Will throw when timeout or error.
        /// <para>Signature: byte[] * byte[] -> byte[] </para></summary>
        public byte[] setCapHorstSystemValues(byte[] value_selection, byte[] value)
        {
            System.Runtime.CompilerServices.TaskAwaiter<byte[]> awaiter;
            byte[] arg20_0040 = value;
            byte[] arg10_0040 = value_selection;
            Steuerungseinheit_MCU _arg1 = _mcu;
            awaiter = _arg1.cnn.ClientFunctionCallTaskAsync<byte[]>(9001, FSharpList<object>.Cons(arg10_0040, FSharpList<object>.Cons(arg20_0040, FSharpList<object>.Empty)), _clientIdSource, _clientIdTarget, null, null).GetAwaiter();
            return awaiter.GetResult();
        }
        /// <summary>Call "msg set_Cap_Horst_System_Values" on the target. Will throw when timeout or error.
        /// <para>Signature: byte[] * byte[] -> byte[] </para></summary>
        public Task<byte[]> setCapHorstSystemValuesAsync(byte[] value_selection, byte[] value, int timeout, CancellationToken cancel)
        {
            byte[] arg20_0040 = value;
            byte[] arg10_0040 = value_selection;
            Steuerungseinheit_MCU _arg1 = _mcu;
            return _arg1.cnn.ClientFunctionCallTaskAsync<byte[]>(9001, FSharpList<object>.Cons(arg10_0040, FSharpList<object>.Cons(arg20_0040, FSharpList<object>.Empty)), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>Call "msg set_Cap_Horst_System_Values" on the target. Will throw when timeout or error.
        /// <para>Signature: byte[] * byte[] -> byte[] </para></summary>
        public byte[] setCapHorstSystemValues(byte[] value_selection, byte[] value, int timeout)
        {
            byte[] arg20_0040 = value;
            byte[] arg10_0040 = value_selection;
            Steuerungseinheit_MCU _arg1 = _mcu;
            Task<byte[]> _arg2 = _arg1.cnn.ClientFunctionCallTaskAsync<byte[]>(9001, FSharpList<object>.Cons(arg10_0040, FSharpList<object>.Cons(arg20_0040, FSharpList<object>.Empty)), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null);
            return _arg2.Result;
        }
        /// <summary>Call "msg set_Cap_Horst_System_Values" on the target. Will throw when timeout or error.
        /// <para>Signature: byte[] * byte[] -> byte[] </para></summary>
        public Task<string> setCapHorstSystemValues_AsTextAsync(byte[] value_selection, byte[] value, CancellationToken cancel)
        {
            byte[] arg20_0040 = value;
            byte[] arg10_0040 = value_selection;
            Steuerungseinheit_MCU _arg1 = _mcu;
            return _arg1.cnn.ClientFunctionCallTaskAsync<string>(9001, FSharpList<object>.Cons(arg10_0040, FSharpList<object>.Cons(arg20_0040, FSharpList<object>.Empty)), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>Call "msg set_Cap_Horst_System_Values" on the target. Will throw when timeout or error.
        /// <para>Signature: byte[] * byte[] -> byte[] </para></summary>
        public string setCapHorstSystemValues_AsText(byte[] value_selection, byte[] value)
        {
            byte[] arg20_0040 = value;
            byte[] arg10_0040 = value_selection;
            Steuerungseinheit_MCU _arg1 = _mcu;
            Task<string> _arg2 = _arg1.cnn.ClientFunctionCallTaskAsync<string>(9001, FSharpList<object>.Cons(arg10_0040, FSharpList<object>.Cons(arg20_0040, FSharpList<object>.Empty)), _clientIdSource, _clientIdTarget, null, null);
            return _arg2.Result;
        }
        /// <summary>Call "msg set_Cap_Horst_System_Values" on the target. Will throw when timeout or error.
        /// <para>Signature: byte[] * byte[] -> byte[] </para></summary>
        public Task<string> setCapHorstSystemValues_AsTextAsync(byte[] value_selection, byte[] value, int timeout, CancellationToken cancel)
        {
            byte[] arg20_0040 = value;
            byte[] arg10_0040 = value_selection;
            Steuerungseinheit_MCU _arg1 = _mcu;
            return _arg1.cnn.ClientFunctionCallTaskAsync<string>(9001, FSharpList<object>.Cons(arg10_0040, FSharpList<object>.Cons(arg20_0040, FSharpList<object>.Empty)), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>Call "msg set_Cap_Horst_System_Values" on the target. Will throw when timeout or error.
        /// <para>Signature: byte[] * byte[] -> byte[] </para></summary>
        public string setCapHorstSystemValues_AsText(byte[] value_selection, byte[] value, int timeout)
        {
            byte[] arg20_0040 = value;
            byte[] arg10_0040 = value_selection;
            Steuerungseinheit_MCU _arg1 = _mcu;
            Task<string> _arg2 = _arg1.cnn.ClientFunctionCallTaskAsync<string>(9001, FSharpList<object>.Cons(arg10_0040, FSharpList<object>.Cons(arg20_0040, FSharpList<object>.Empty)), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null);
            return _arg2.Result;
        }
        /// <summary>Call "msg set device details" on the target. Will throw when timeout or error.
        /// <para>Signature: byte[] -> unit </para></summary>
        public Task<FSharp.Core.Unit> setDeviceDetailsAsync(byte[] deviceDetails, CancellationToken cancel)
        {
            byte[] arg10_0040 = deviceDetails;
            Steuerungseinheit_MCU _arg1 = _mcu;
            // Function code 7 selects "set device details". The Unit result means only completion
            // or an exception is reported.
            return _arg1.cnn.ClientFunctionCallTaskAsync<FSharp.Core.Unit>(7, FSharpList<object>.Cons(arg10_0040, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>Call "msg set device details" on the target. Will throw when timeout or error.
        /// <para>Signature: byte[] -> unit </para></summary>
        public void setDeviceDetails(byte[] deviceDetails)
        {
            System.Runtime.CompilerServices.TaskAwaiter<FSharp.Core.Unit> awaiter;
            byte[] arg10_0040 = deviceDetails;
            Steuerungseinheit_MCU _arg1 = _mcu;
            awaiter = _arg1.cnn.ClientFunctionCallTaskAsync<FSharp.Core.Unit>(7, FSharpList<object>.Cons(arg10_0040, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, null).GetAwaiter();
            awaiter.GetResult();
        }
        /// <summary>Call "msg set device details" on the target. Will throw when timeout or error.
        /// <para>Signature: byte[] -> unit </para></summary>
        public Task<FSharp.Core.Unit> setDeviceDetailsAsync(byte[] deviceDetails, int timeout, CancellationToken cancel)
        {
            byte[] arg10_0040 = deviceDetails;
            Steuerungseinheit_MCU _arg1 = _mcu;
            return _arg1.cnn.ClientFunctionCallTaskAsync<FSharp.Core.Unit>(7, FSharpList<object>.Cons(arg10_0040, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>Call "msg set device details" on the target. Will throw when timeout or error.
        /// <para>Signature: byte[] -> unit </para></summary>
        public void setDeviceDetails(byte[] deviceDetails, int timeout)
        {
            byte[] arg10_0040 = deviceDetails;
            Steuerungseinheit_MCU _arg1 = _mcu;
            Task<FSharp.Core.Unit> _arg2 = _arg1.cnn.ClientFunctionCallTaskAsync<FSharp.Core.Unit>(7, FSharpList<object>.Cons(arg10_0040, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null);
            _arg2.Wait();
        }
        /// <summary>Call "msg set notification setup" on the target. Will throw when timeout or error.
        /// <para>Signature: byte[] -> unit </para></summary>
        public Task<FSharp.Core.Unit> setNotificationSetupAsync(byte[] deviceDetails, CancellationToken cancel)
        {
            byte[] arg10_0040 = deviceDetails;
            Steuerungseinheit_MCU _arg1 = _mcu;
            // Function code 8 selects "set notification setup". The parameter name deviceDetails
            // is the payload sent as the single list element.
            return _arg1.cnn.ClientFunctionCallTaskAsync<FSharp.Core.Unit>(8, FSharpList<object>.Cons(arg10_0040, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>Call "msg set notification setup" on the target. Will throw when timeout or error.
        /// <para>Signature: byte[] -> unit </para></summary>
        public void setNotificationSetup(byte[] deviceDetails)
        {
            System.Runtime.CompilerServices.TaskAwaiter<FSharp.Core.Unit> awaiter;
            byte[] arg10_0040 = deviceDetails;
            Steuerungseinheit_MCU _arg1 = _mcu;
            awaiter = _arg1.cnn.ClientFunctionCallTaskAsync<FSharp.Core.Unit>(8, FSharpList<object>.Cons(arg10_0040, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, null).GetAwaiter();
            awaiter.GetResult();
        }
        /// <summary>Call "msg set notification setup" on the target. Will throw when timeout or error.
        /// <para>Signature: byte[] -> unit </para></summary>
        public Task<FSharp.Core.Unit> setNotificationSetupAsync(byte[] deviceDetails, int timeout, CancellationToken cancel)
        {
            byte[] arg10_0040 = deviceDetails;
            Steuerungseinheit_MCU _arg1 = _mcu;
            return _arg1.cnn.ClientFunctionCallTaskAsync<FSharp.Core.Unit>(8, FSharpList<object>.Cons(arg10_0040, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>Call "msg set notification setup" on the target. Will throw when timeout or error.
        /// <para>Signature: byte[] -> unit </para></summary>
        public void setNotificationSetup(byte[] deviceDetails, int timeout)
        {
            byte[] arg10_0040 = deviceDetails;
            Steuerungseinheit_MCU _arg1 = _mcu;
            Task<FSharp.Core.Unit> _arg2 = _arg1.cnn.ClientFunctionCallTaskAsync<FSharp.Core.Unit>(8, FSharpList<object>.Cons(arg10_0040, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null);
            _arg2.Wait();
        }
        /// <summary>Call "msg set statemachine data" on the target. Will throw when timeout or error.
        /// <para>Signature: byte[] -> unit </para></summary>
        public Task<FSharp.Core.Unit> setStatemachineDataAsync(byte[] stateMachinedata, CancellationToken cancel)
        {
            byte[] arg10_0040 = stateMachinedata;
            Steuerungseinheit_MCU _arg1 = _mcu;
            // Function code 1 selects "set statemachine data".
            return _arg1.cnn.ClientFunctionCallTaskAsync<FSharp.Core.Unit>(1, FSharpList<object>.Cons(arg10_0040, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>Call "msg set statemachine data" on the target. Will throw when timeout or error.
        /// <para>Signature: byte[] -> unit </para></summary>
        public void setStatemachineData(byte[] stateMachinedata)
        {
            System.Runtime.CompilerServices.TaskAwaiter<FSharp.Core.Unit> awaiter;
            byte[] arg10_0040 = stateMachinedata;
            Steuerungseinheit_MCU _arg1 = _mcu;
            awaiter = _arg1.cnn.ClientFunctionCallTaskAsync<FSharp.Core.Unit>(1, FSharpList<object>.Cons(arg10_0040, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, null).GetAwaiter();
            awaiter.GetResult();
        }
        /// <summary>Call "msg set statemachine data" on the target. Will throw when timeout or error.
        /// <para>Signature: byte[] -> unit </para></summary>
        public Task<FSharp.Core.Unit> setStatemachineDataAsync(byte[] stateMachinedata, int timeout, CancellationToken cancel)
        {
            byte[] arg10_0040 = stateMachinedata;
            Steuerungseinheit_MCU _arg1 = _mcu;
            return _arg1.cnn.ClientFunctionCallTaskAsync<FSharp.Core.Unit>(1, FSharpList<object>.Cons(arg10_0040, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>Call "msg set statemachine data" on the target. Will throw when timeout or error.
        /// <para>Signature: byte[] -> unit </para></summary>
        public void setStatemachineData(byte[] stateMachinedata, int timeout)
        {
            byte[] arg10_0040 = stateMachinedata;
            Steuerungseinheit_MCU _arg1 = _mcu;
            Task<FSharp.Core.Unit> _arg2 = _arg1.cnn.ClientFunctionCallTaskAsync<FSharp.Core.Unit>(1, FSharpList<object>.Cons(arg10_0040, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null);
            _arg2.Wait();
        }
        /// <summary>Call "msg set synergic data" on the target. Will throw when timeout or error.
        /// <para>Signature: byte[] -> unit </para></summary>
        public Task<FSharp.Core.Unit> setSynergicDataAsync(byte[] synergicData, CancellationToken cancel)
        {
            byte[] arg10_0040 = synergicData;
            Steuerungseinheit_MCU _arg1 = _mcu;
            // Function code 2 selects "set synergic data".
            return _arg1.cnn.ClientFunctionCallTaskAsync<FSharp.Core.Unit>(2, FSharpList<object>.Cons(arg10_0040, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>Call "msg set synergic data" on the target. Will throw when timeout or error.
        /// <para>Signature: byte[] -> unit </para></summary>
        public void setSynergicData(byte[] synergicData)
        {
            System.Runtime.CompilerServices.TaskAwaiter<FSharp.Core.Unit> awaiter;
            byte[] arg10_0040 = synergicData;
            Steuerungseinheit_MCU _arg1 = _mcu;
            awaiter = _arg1.cnn.ClientFunctionCallTaskAsync<FSharp.Core.Unit>(2, FSharpList<object>.Cons(arg10_0040, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, null).GetAwaiter();
            awaiter.GetResult();
        }
        /// <summary>Call "msg set synergic data" on the target. Will throw when timeout or error.
        /// <para>Signature: byte[] -> unit </para></summary>
        public Task<FSharp.Core.Unit> setSynergicDataAsync(byte[] synergicData, int timeout, CancellationToken cancel)
        {
            byte[] arg10_0040 = synergicData;
            Steuerungseinheit_MCU _arg1 = _mcu;
            return _arg1.cnn.ClientFunctionCallTaskAsync<FSharp.Core.Unit>(2, FSharpList<object>.Cons(arg10_0040, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>Call "msg set synergic data" on the target. Will throw when timeout or error.
        /// <para>Signature: byte[] -> unit </para></summary>
        public void setSynergicData(byte[] synergicData, int timeout)
        {
            byte[] arg10_0040 = synergicData;
            Steuerungseinheit_MCU _arg1 = _mcu;
            Task<FSharp.Core.Unit> _arg2 = _arg1.cnn.ClientFunctionCallTaskAsync<FSharp.Core.Unit>(2, FSharpList<object>.Cons(arg10_0040, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null);
            _arg2.Wait();
        }
        /// <summary>Sets the value of a tag at the connected target mcu
        /// <para>Signature: uint16 -> float32 -> Result<unit> </para></summary>
        public Task<ZenroTra.Result<FSharp.Core.Unit>> setTagAsync(uint tagNumber, float value, CancellationToken cancel)
        {
            uint tag = tagNumber;
            Steuerungseinheit_MCU _arg1 = _mcu;
            // The uint tag is cast to int in an unchecked context, so numbers above int.MaxValue
            // wrap negative. For example, 4294967295 becomes -1 and 2147483648 becomes
            // -2147483648. Tag numbers from the uint16 signature, at most 65535, pass through
            // unchanged.
            return _arg1.cnn.SetClientTagTaskAsync((int)tag, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>Sets the value of a tag at the connected target mcu
        /// <para>Signature: uint16 -> float32 -> Result<unit> </para></summary>
        public void setTag(uint tagNumber, float value, CancellationToken cancel)
        {
            uint tag = tagNumber;
            Steuerungseinheit_MCU _arg1 = _mcu;
            // .Result blocks, and .Value reads the Result produced by the task; the Result is not
            // returned to the caller.
            _ = _arg1.cnn.SetClientTagTaskAsync((int)tag, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
        }
        /// <summary>Sets the value of a tag at the connected target mcu
        /// <para>Signature: uint16 -> float32 -> Result<unit> </para></summary>
        public Task<ZenroTra.Result<FSharp.Core.Unit>> setTagAsync(uint tagNumber, float value, int timeout, CancellationToken cancel)
        {
            uint tag = tagNumber;
            Steuerungseinheit_MCU _arg1 = _mcu;
            return _arg1.cnn.SetClientTagTaskAsync((int)tag, value, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>Sets the value of a tag at the connected target mcu
        /// <para>Signature: uint16 -> float32 -> Result<unit> </para></summary>
        public void setTag(uint tagNumber, float value, int timeout, CancellationToken cancel)
        {
            uint tag = tagNumber;
            Steuerungseinheit_MCU _arg1 = _mcu;
            _ = _arg1.cnn.SetClientTagTaskAsync((int)tag, value, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
        }
        /// <summary>Gets the value of a tag at the connected target mcu
        /// <para>Signature: uint16 -> Result<float32> </para></summary>
        public Task<ZenroTra.Result<float>> getTagAsync(uint tagNumber, CancellationToken cancel)
        {
            uint tag = tagNumber;
            Steuerungseinheit_MCU _arg1 = _mcu;
            // The default timeout applies here because the timeout option is null.
            return _arg1.cnn.GetClientTagTaskAsync((int)tag, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>Gets the value of a tag at the connected target mcu
        /// <para>Signature: uint16 -> Result<float32> </para></summary>
        public float getTag(uint tagNumber, CancellationToken cancel)
        {
            uint tag = tagNumber;
            Steuerungseinheit_MCU _arg1 = _mcu;
            Task<ZenroTra.Result<float>> _arg2 = _arg1.cnn.GetClientTagTaskAsync((int)tag, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
            // The Result wrapper is unwrapped through Value, so this form returns a bare float
            // while getTagAsync returns the wrapper. .Result wraps task failures in
            // AggregateException.
            return _arg2.Result.Value;
        }
        /// <summary>Gets the value of a tag at the connected target mcu
        /// <para>Signature: uint16 -> Result<float32> </para></summary>
        public Task<ZenroTra.Result<float>> getTagAsync(uint tagNumber, int timeout, CancellationToken cancel)
        {
            uint tag = tagNumber;
            Steuerungseinheit_MCU _arg1 = _mcu;
            return _arg1.cnn.GetClientTagTaskAsync((int)tag, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>Gets the value of a tag at the connected target mcu
        /// <para>Signature: uint16 -> Result<float32> </para></summary>
        public float getTag(uint tagNumber, int timeout, CancellationToken cancel)
        {
            uint tag = tagNumber;
            Steuerungseinheit_MCU _arg1 = _mcu;
            Task<ZenroTra.Result<float>> _arg2 = _arg1.cnn.GetClientTagTaskAsync((int)tag, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
            // Same unwrapping as the overload without a timeout, with the caller's timeout passed
            // as Some.
            return _arg2.Result.Value;
        }
        /// <summary>Call "set_cap_current_actual" on the target. Will throw when timeout or error.
        /// Sets the CAP's socket value for parameter value 1, instance value 1.
        /// Sends an '9001' function call to the connected target MCU.
        /// <para>Signature: float32 -> Result<unit> </para></summary>
        public Task<ZenroTra.Result<FSharp.Core.Unit>> set_cap_current_actualAsync(float value, CancellationToken cancel)
        {
            Steuerungseinheit_MCU _arg1 = _mcu;
            // Tag numbers for these named accessors are 9000 plus the parameter value in the
            // summary. Parameter 1 gives 9001, 4 gives 9004, 7 gives 9007, 10 gives 9010, 12 gives
            // 9012 and 21 gives 9021. Keep each getter and setter pair on the same number.
            return _arg1.cnn.SetClientTagTaskAsync(9001, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>Call "set_cap_current_actual" on the target. Will throw when timeout or error.
        /// Sets the CAP's socket value for parameter value 1, instance value 1.
        /// Sends an '9001' function call to the connected target MCU.
        /// <para>Signature: float32 -> Result<unit> </para></summary>
        public void set_cap_current_actual(float value, CancellationToken cancel)
        {
            System.Runtime.CompilerServices.TaskAwaiter<ZenroTra.Result<FSharp.Core.Unit>> awaiter;
            Steuerungseinheit_MCU _arg1 = _mcu;
            // The returned task is awaited synchronously through GetAwaiter, so exceptions come
            // out unwrapped.
            awaiter = (_arg1.cnn.SetClientTagTaskAsync(9001, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel))).GetAwaiter();
            // Reading Value is the only use of the Result. The discard keeps the read while
            // returning nothing to the caller.
            _ = awaiter.GetResult().Value;
        }
        /// <summary>Call "set_cap_current_actual" on the target. Will throw when timeout or error.
        /// Sets the CAP's socket value for parameter value 1, instance value 1.
        /// Sends an '9001' function call to the connected target MCU.
        /// <para>Signature: float32 -> Result<unit> </para></summary>
        public Task<ZenroTra.Result<FSharp.Core.Unit>> set_cap_current_actualAsync(float value, int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU _arg1 = _mcu;
            return _arg1.cnn.SetClientTagTaskAsync(9001, value, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>Call "set_cap_current_actual" on the target. Will throw when timeout or error.
        /// Sets the CAP's socket value for parameter value 1, instance value 1.
        /// Sends an '9001' function call to the connected target MCU.
        /// <para>Signature: float32 -> Result<unit> </para></summary>
        public void set_cap_current_actual(float value, int timeout, CancellationToken cancel)
        {
            System.Runtime.CompilerServices.TaskAwaiter<ZenroTra.Result<FSharp.Core.Unit>> awaiter;
            Steuerungseinheit_MCU _arg1 = _mcu;
            awaiter = (_arg1.cnn.SetClientTagTaskAsync(9001, value, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel))).GetAwaiter();
            _ = awaiter.GetResult().Value;
        }
        /// <summary>Call "get_cap_current_actual" on the target. Will throw when timeout or error.
        /// Gets the CAP's socket value for parameter value 1, instance value 1.
        /// Sends an '9001' function call to the connected target MCU.
        /// <para>Signature: unit -> Result<float32> </para></summary>
        public Task<ZenroTra.Result<float>> get_cap_current_actualAsync(CancellationToken cancel)
        {
            Steuerungseinheit_MCU _arg1 = _mcu;
            return _arg1.cnn.GetClientTagTaskAsync(9001, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>Call "get_cap_current_actual" on the target. Will throw when timeout or error.
        /// Gets the CAP's socket value for parameter value 1, instance value 1.
        /// Sends an '9001' function call to the connected target MCU.
        /// <para>Signature: unit -> Result<float32> </para></summary>
        public float get_cap_current_actual()
        {
            System.Runtime.CompilerServices.TaskAwaiter<ZenroTra.Result<float>> awaiter;
            Steuerungseinheit_MCU _arg1 = _mcu;
            // Unlike the setter forms, this blocking getter takes no token, so both options are
            // null and the call cannot be cancelled from outside.
            awaiter = (_arg1.cnn.GetClientTagTaskAsync(9001, _clientIdSource, _clientIdTarget, null, null)).GetAwaiter();
            // Returns the bare float taken from the Result through Value.
            return awaiter.GetResult().Value;
        }
        /// <summary>Call "get_cap_current_actual" on the target. Will throw when timeout or error.
        /// Gets the CAP's socket value for parameter value 1, instance value 1.
        /// Sends an '9001' function call to the connected target MCU.
        /// <para>Signature: unit -> Result<float32> </para></summary>
        public Task<ZenroTra.Result<float>> get_cap_current_actualAsync(int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU _arg1 = _mcu;
            return _arg1.cnn.GetClientTagTaskAsync(9001, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>Call "get_cap_current_actual" on the target. Will throw when timeout or error.
        /// Gets the CAP's socket value for parameter value 1, instance value 1.
        /// Sends an '9001' function call to the connected target MCU.
        /// <para>Signature: unit -> Result<float32> </para></summary>
        public float get_cap_current_actual(int timeout, CancellationToken cancel)
        {
            System.Runtime.CompilerServices.TaskAwaiter<ZenroTra.Result<float>> awaiter;
            Steuerungseinheit_MCU _arg1 = _mcu;
            awaiter = (_arg1.cnn.GetClientTagTaskAsync(9001, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel))).GetAwaiter();
            return awaiter.GetResult().Value;
        }
        /// <summary>Call "set_cap_primary_gas_flow_actual" on the target. Will throw when timeout or error.
        /// Sets the CAP's socket value for parameter value 4, instance value 1.
        /// Sends an '9004' function call to the connected target MCU.
        /// <para>Signature: float32 -> Result<unit> </para></summary>
        public Task<ZenroTra.Result<FSharp.Core.Unit>> set_cap_primary_gas_flow_actualAsync(float value, CancellationToken cancel)
        {
            Steuerungseinheit_MCU _arg1 = _mcu;
            // Tag 9004 is 9000 plus parameter value 4.
            return _arg1.cnn.SetClientTagTaskAsync(9004, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>Call "set_cap_primary_gas_flow_actual" on the target. Will throw when timeout or error.
        /// Sets the CAP's socket value for parameter value 4, instance value 1.
        /// Sends an '9004' function call to the connected target MCU.
        /// <para>Signature: float32 -> Result<unit> </para></summary>
        public void set_cap_primary_gas_flow_actual(float value, CancellationToken cancel)
        {
            System.Runtime.CompilerServices.TaskAwaiter<ZenroTra.Result<FSharp.Core.Unit>> awaiter;
            Steuerungseinheit_MCU _arg1 = _mcu;
            awaiter = (_arg1.cnn.SetClientTagTaskAsync(9004, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel))).GetAwaiter();
            _ = awaiter.GetResult().Value;
        }
        /// <summary>Call "set_cap_primary_gas_flow_actual" on the target. Will throw when timeout or error.
        /// Sets the CAP's socket value for parameter value 4, instance value 1.
        /// Sends an '9004' function call to the connected target MCU.
        /// <para>Signature: float32 -> Result<unit> </para></summary>
        public Task<ZenroTra.Result<FSharp.Core.Unit>> set_cap_primary_gas_flow_actualAsync(float value, int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU _arg1 = _mcu;
            return _arg1.cnn.SetClientTagTaskAsync(9004, value, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>Call "set_cap_primary_gas_flow_actual" on the target. Will throw when timeout or error.
        /// Sets the CAP's socket value for parameter value 4, instance value 1.
        /// Sends an '9004' function call to the connected target MCU.
        /// <para>Signature: float32 -> Result<unit> </para></summary>
        public void set_cap_primary_gas_flow_actual(float value, int timeout, CancellationToken cancel)
        {
            System.Runtime.CompilerServices.TaskAwaiter<ZenroTra.Result<FSharp.Core.Unit>> awaiter;
            Steuerungseinheit_MCU _arg1 = _mcu;
            awaiter = (_arg1.cnn.SetClientTagTaskAsync(9004, value, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel))).GetAwaiter();
            _ = awaiter.GetResult().Value;
        }
        /// <summary>Call "get_cap_primary_gas_flow_actual" on the target. Will throw when timeout or error.
        /// Gets the CAP's socket value for parameter value 4, instance value 1.
        /// Sends an '9004' function call to the connected target MCU.
        /// <para>Signature: unit -> Result<float32> </para></summary>
        public Task<ZenroTra.Result<float>> get_cap_primary_gas_flow_actualAsync(CancellationToken cancel)
        {
            Steuerungseinheit_MCU _arg1 = _mcu;
            return _arg1.cnn.GetClientTagTaskAsync(9004, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>Call "get_cap_primary_gas_flow_actual" on the target. Will throw when timeout or error.
        /// Gets the CAP's socket value for parameter value 4, instance value 1.
        /// Sends an '9004' function call to the connected target MCU.
        /// <para>Signature: unit -> Result<float32> </para></summary>
        public float get_cap_primary_gas_flow_actual()
        {
            System.Runtime.CompilerServices.TaskAwaiter<ZenroTra.Result<float>> awaiter;
            Steuerungseinheit_MCU _arg1 = _mcu;
            awaiter = (_arg1.cnn.GetClientTagTaskAsync(9004, _clientIdSource, _clientIdTarget, null, null)).GetAwaiter();
            return awaiter.GetResult().Value;
        }
        /// <summary>Call "get_cap_primary_gas_flow_actual" on the target. Will throw when timeout or error.
        /// Gets the CAP's socket value for parameter value 4, instance value 1.
        /// Sends an '9004' function call to the connected target MCU.
        /// <para>Signature: unit -> Result<float32> </para></summary>
        public Task<ZenroTra.Result<float>> get_cap_primary_gas_flow_actualAsync(int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU _arg1 = _mcu;
            return _arg1.cnn.GetClientTagTaskAsync(9004, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>Call "get_cap_primary_gas_flow_actual" on the target. Will throw when timeout or error.
        /// Gets the CAP's socket value for parameter value 4, instance value 1.
        /// Sends an '9004' function call to the connected target MCU.
        /// <para>Signature: unit -> Result<float32> </para></summary>
        public float get_cap_primary_gas_flow_actual(int timeout, CancellationToken cancel)
        {
            System.Runtime.CompilerServices.TaskAwaiter<ZenroTra.Result<float>> awaiter;
            Steuerungseinheit_MCU _arg1 = _mcu;
            awaiter = (_arg1.cnn.GetClientTagTaskAsync(9004, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel))).GetAwaiter();
            return awaiter.GetResult().Value;
        }
        /// <summary>Call "set_cap_secondary_gas_flow_actual" on the target. Will throw when timeout or error.
        /// Sets the CAP's socket value for parameter value 7, instance value 1.
        /// Sends an '9007' function call to the connected target MCU.
        /// <para>Signature: float32 -> Result<unit> </para></summary>
        public Task<ZenroTra.Result<FSharp.Core.Unit>> set_cap_secondary_gas_flow_actualAsync(float value, CancellationToken cancel)
        {
            Steuerungseinheit_MCU _arg1 = _mcu;
            // Tag 9007 is 9000 plus parameter value 7.
            return _arg1.cnn.SetClientTagTaskAsync(9007, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>Call "set_cap_secondary_gas_flow_actual" on the target. Will throw when timeout or error.
        /// Sets the CAP's socket value for parameter value 7, instance value 1.
        /// Sends an '9007' function call to the connected target MCU.
        /// <para>Signature: float32 -> Result<unit> </para></summary>
        public void set_cap_secondary_gas_flow_actual(float value, CancellationToken cancel)
        {
            System.Runtime.CompilerServices.TaskAwaiter<ZenroTra.Result<FSharp.Core.Unit>> awaiter;
            Steuerungseinheit_MCU _arg1 = _mcu;
            awaiter = (_arg1.cnn.SetClientTagTaskAsync(9007, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel))).GetAwaiter();
            _ = awaiter.GetResult().Value;
        }
        /// <summary>Call "set_cap_secondary_gas_flow_actual" on the target. Will throw when timeout or error.
        /// Sets the CAP's socket value for parameter value 7, instance value 1.
        /// Sends an '9007' function call to the connected target MCU.
        /// <para>Signature: float32 -> Result<unit> </para></summary>
        public Task<ZenroTra.Result<FSharp.Core.Unit>> set_cap_secondary_gas_flow_actualAsync(float value, int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU _arg1 = _mcu;
            return _arg1.cnn.SetClientTagTaskAsync(9007, value, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>Call "set_cap_secondary_gas_flow_actual" on the target. Will throw when timeout or error.
        /// Sets the CAP's socket value for parameter value 7, instance value 1.
        /// Sends an '9007' function call to the connected target MCU.
        /// <para>Signature: float32 -> Result<unit> </para></summary>
        public void set_cap_secondary_gas_flow_actual(float value, int timeout, CancellationToken cancel)
        {
            System.Runtime.CompilerServices.TaskAwaiter<ZenroTra.Result<FSharp.Core.Unit>> awaiter;
            Steuerungseinheit_MCU _arg1 = _mcu;
            awaiter = (_arg1.cnn.SetClientTagTaskAsync(9007, value, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel))).GetAwaiter();
            _ = awaiter.GetResult().Value;
        }
        /// <summary>Call "get_cap_secondary_gas_flow_actual" on the target. Will throw when timeout or error.
        /// Gets the CAP's socket value for parameter value 7, instance value 1.
        /// Sends an '9007' function call to the connected target MCU.
        /// <para>Signature: unit -> Result<float32> </para></summary>
        public Task<ZenroTra.Result<float>> get_cap_secondary_gas_flow_actualAsync(CancellationToken cancel)
        {
            Steuerungseinheit_MCU _arg1 = _mcu;
            return _arg1.cnn.GetClientTagTaskAsync(9007, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>Call "get_cap_secondary_gas_flow_actual" on the target. Will throw when timeout or error.
        /// Gets the CAP's socket value for parameter value 7, instance value 1.
        /// Sends an '9007' function call to the connected target MCU.
        /// <para>Signature: unit -> Result<float32> </para></summary>
        public float get_cap_secondary_gas_flow_actual()
        {
            System.Runtime.CompilerServices.TaskAwaiter<ZenroTra.Result<float>> awaiter;
            Steuerungseinheit_MCU _arg1 = _mcu;
            awaiter = (_arg1.cnn.GetClientTagTaskAsync(9007, _clientIdSource, _clientIdTarget, null, null)).GetAwaiter();
            return awaiter.GetResult().Value;
        }
        /// <summary>Call "get_cap_secondary_gas_flow_actual" on the target. Will throw when timeout or error.
        /// Gets the CAP's socket value for parameter value 7, instance value 1.
        /// Sends an '9007' function call to the connected target MCU.
        /// <para>Signature: unit -> Result<float32> </para></summary>
        public Task<ZenroTra.Result<float>> get_cap_secondary_gas_flow_actualAsync(int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU _arg1 = _mcu;
            return _arg1.cnn.GetClientTagTaskAsync(9007, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>Call "get_cap_secondary_gas_flow_actual" on the target. Will throw when timeout or error.
        /// Gets the CAP's socket value for parameter value 7, instance value 1.
        /// Sends an '9007' function call to the connected target MCU.
        /// <para>Signature: unit -> Result<float32> </para></summary>
        public float get_cap_secondary_gas_flow_actual(int timeout, CancellationToken cancel)
        {
            System.Runtime.CompilerServices.TaskAwaiter<ZenroTra.Result<float>> awaiter;
            Steuerungseinheit_MCU _arg1 = _mcu;
            awaiter = (_arg1.cnn.GetClientTagTaskAsync(9007, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel))).GetAwaiter();
            return awaiter.GetResult().Value;
        }
        /// <summary>Call "set_cap_heater_temperature_actual" on the target. Will throw when timeout or error.
        /// Sets the CAP's socket value for parameter value 10, instance value 1.
        /// Sends an '9010' function call to the connected target MCU.
        /// <para>Signature: float32 -> Result<unit> </para></summary>
        public Task<ZenroTra.Result<FSharp.Core.Unit>> set_cap_heater_temperature_actualAsync(float value, CancellationToken cancel)
        {
            Steuerungseinheit_MCU _arg1 = _mcu;
            // Tag 9010 is 9000 plus parameter value 10.
            return _arg1.cnn.SetClientTagTaskAsync(9010, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>Call "set_cap_heater_temperature_actual" on the target. Will throw when timeout or error.
        /// Sets the CAP's socket value for parameter value 10, instance value 1.
        /// Sends an '9010' function call to the connected target MCU.
        /// <para>Signature: float32 -> Result<unit> </para></summary>
        public void set_cap_heater_temperature_actual(float value, CancellationToken cancel)
        {
            System.Runtime.CompilerServices.TaskAwaiter<ZenroTra.Result<FSharp.Core.Unit>> awaiter;
            Steuerungseinheit_MCU _arg1 = _mcu;
            awaiter = (_arg1.cnn.SetClientTagTaskAsync(9010, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel))).GetAwaiter();
            _ = awaiter.GetResult().Value;
        }
        /// <summary>Call "set_cap_heater_temperature_actual" on the target. Will throw when timeout or error.
        /// Sets the CAP's socket value for parameter value 10, instance value 1.
        /// Sends an '9010' function call to the connected target MCU.
        /// <para>Signature: float32 -> Result<unit> </para></summary>
        public Task<ZenroTra.Result<FSharp.Core.Unit>> set_cap_heater_temperature_actualAsync(float value, int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU _arg1 = _mcu;
            return _arg1.cnn.SetClientTagTaskAsync(9010, value, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>Call "set_cap_heater_temperature_actual" on the target. Will throw when timeout or error.
        /// Sets the CAP's socket value for parameter value 10, instance value 1.
        /// Sends an '9010' function call to the connected target MCU.
        /// <para>Signature: float32 -> Result<unit> </para></summary>
        public void set_cap_heater_temperature_actual(float value, int timeout, CancellationToken cancel)
        {
            System.Runtime.CompilerServices.TaskAwaiter<ZenroTra.Result<FSharp.Core.Unit>> awaiter;
            Steuerungseinheit_MCU _arg1 = _mcu;
            awaiter = (_arg1.cnn.SetClientTagTaskAsync(9010, value, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel))).GetAwaiter();
            _ = awaiter.GetResult().Value;
        }
        /// <summary>Call "get_cap_heater_temperature_actual" on the target. Will throw when timeout or error.
        /// Gets the CAP's socket value for parameter value 10, instance value 1.
        /// Sends an '9010' function call to the connected target MCU.
        /// <para>Signature: unit -> Result<float32> </para></summary>
        public Task<ZenroTra.Result<float>> get_cap_heater_temperature_actualAsync(CancellationToken cancel)
        {
            Steuerungseinheit_MCU _arg1 = _mcu;
            return _arg1.cnn.GetClientTagTaskAsync(9010, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>Call "get_cap_heater_temperature_actual" on the target. Will throw when timeout or error.
        /// Gets the CAP's socket value for parameter value 10, instance value 1.
        /// Sends an '9010' function call to the connected target MCU.
        /// <para>Signature: unit -> Result<float32> </para></summary>
        public float get_cap_heater_temperature_actual()
        {
            System.Runtime.CompilerServices.TaskAwaiter<ZenroTra.Result<float>> awaiter;
            Steuerungseinheit_MCU _arg1 = _mcu;
            awaiter = (_arg1.cnn.GetClientTagTaskAsync(9010, _clientIdSource, _clientIdTarget, null, null)).GetAwaiter();
            return awaiter.GetResult().Value;
        }
        /// <summary>Call "get_cap_heater_temperature_actual" on the target. Will throw when timeout or error.
        /// Gets the CAP's socket value for parameter value 10, instance value 1.
        /// Sends an '9010' function call to the connected target MCU.
        /// <para>Signature: unit -> Result<float32> </para></summary>
        public Task<ZenroTra.Result<float>> get_cap_heater_temperature_actualAsync(int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU _arg1 = _mcu;
            return _arg1.cnn.GetClientTagTaskAsync(9010, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>Call "get_cap_heater_temperature_actual" on the target. Will throw when timeout or error.
        /// Gets the CAP's socket value for parameter value 10, instance value 1.
        /// Sends an '9010' function call to the connected target MCU.
        /// <para>Signature: unit -> Result<float32> </para></summary>
        public float get_cap_heater_temperature_actual(int timeout, CancellationToken cancel)
        {
            System.Runtime.CompilerServices.TaskAwaiter<ZenroTra.Result<float>> awaiter;
            Steuerungseinheit_MCU _arg1 = _mcu;
            awaiter = (_arg1.cnn.GetClientTagTaskAsync(9010, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel))).GetAwaiter();
            return awaiter.GetResult().Value;
        }
        /// <summary>Call "set_cap_heater_power_actual" on the target. Will throw when timeout or error.
        /// Sets the CAP's socket value for parameter value 12, instance value 1.
        /// Sends an '9012' function call to the connected target MCU.
        /// <para>Signature: float32 -> Result<unit> </para></summary>
        public Task<ZenroTra.Result<FSharp.Core.Unit>> set_cap_heater_power_actualAsync(float value, CancellationToken cancel)
        {
            Steuerungseinheit_MCU _arg1 = _mcu;
            // Tag 9012 is 9000 plus parameter value 12.
            return _arg1.cnn.SetClientTagTaskAsync(9012, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>Call "set_cap_heater_power_actual" on the target. Will throw when timeout or error.
        /// Sets the CAP's socket value for parameter value 12, instance value 1.
        /// Sends an '9012' function call to the connected target MCU.
        /// <para>Signature: float32 -> Result<unit> </para></summary>
        public void set_cap_heater_power_actual(float value, CancellationToken cancel)
        {
            System.Runtime.CompilerServices.TaskAwaiter<ZenroTra.Result<FSharp.Core.Unit>> awaiter;
            Steuerungseinheit_MCU _arg1 = _mcu;
            awaiter = (_arg1.cnn.SetClientTagTaskAsync(9012, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel))).GetAwaiter();
            _ = awaiter.GetResult().Value;
        }
        /// <summary>Call "set_cap_heater_power_actual" on the target. Will throw when timeout or error.
        /// Sets the CAP's socket value for parameter value 12, instance value 1.
        /// Sends an '9012' function call to the connected target MCU.
        /// <para>Signature: float32 -> Result<unit> </para></summary>
        public Task<ZenroTra.Result<FSharp.Core.Unit>> set_cap_heater_power_actualAsync(float value, int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU _arg1 = _mcu;
            return _arg1.cnn.SetClientTagTaskAsync(9012, value, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>Call "set_cap_heater_power_actual" on the target. Will throw when timeout or error.
        /// Sets the CAP's socket value for parameter value 12, instance value 1.
        /// Sends an '9012' function call to the connected target MCU.
        /// <para>Signature: float32 -> Result<unit> </para></summary>
        public void set_cap_heater_power_actual(float value, int timeout, CancellationToken cancel)
        {
            System.Runtime.CompilerServices.TaskAwaiter<ZenroTra.Result<FSharp.Core.Unit>> awaiter;
            Steuerungseinheit_MCU _arg1 = _mcu;
            awaiter = (_arg1.cnn.SetClientTagTaskAsync(9012, value, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel))).GetAwaiter();
            _ = awaiter.GetResult().Value;
        }
        /// <summary>Call "get_cap_heater_power_actual" on the target. Will throw when timeout or error.
        /// Gets the CAP's socket value for parameter value 12, instance value 1.
        /// Sends an '9012' function call to the connected target MCU.
        /// <para>Signature: unit -> Result<float32> </para></summary>
        public Task<ZenroTra.Result<float>> get_cap_heater_power_actualAsync(CancellationToken cancel)
        {
            Steuerungseinheit_MCU _arg1 = _mcu;
            return _arg1.cnn.GetClientTagTaskAsync(9012, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>Call "get_cap_heater_power_actual" on the target. Will throw when timeout or error.
        /// Gets the CAP's socket value for parameter value 12, instance value 1.
        /// Sends an '9012' function call to the connected target MCU.
        /// <para>Signature: unit -> Result<float32> </para></summary>
        public float get_cap_heater_power_actual()
        {
            System.Runtime.CompilerServices.TaskAwaiter<ZenroTra.Result<float>> awaiter;
            Steuerungseinheit_MCU _arg1 = _mcu;
            awaiter = (_arg1.cnn.GetClientTagTaskAsync(9012, _clientIdSource, _clientIdTarget, null, null)).GetAwaiter();
            return awaiter.GetResult().Value;
        }
        /// <summary>Call "get_cap_heater_power_actual" on the target. Will throw when timeout or error.
        /// Gets the CAP's socket value for parameter value 12, instance value 1.
        /// Sends an '9012' function call to the connected target MCU.
        /// <para>Signature: unit -> Result<float32> </para></summary>
        public Task<ZenroTra.Result<float>> get_cap_heater_power_actualAsync(int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU _arg1 = _mcu;
            return _arg1.cnn.GetClientTagTaskAsync(9012, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>Call "get_cap_heater_power_actual" on the target. Will throw when timeout or error.
        /// Gets the CAP's socket value for parameter value 12, instance value 1.
        /// Sends an '9012' function call to the connected target MCU.
        /// <para>Signature: unit -> Result<float32> </para></summary>
        public float get_cap_heater_power_actual(int timeout, CancellationToken cancel)
        {
            System.Runtime.CompilerServices.TaskAwaiter<ZenroTra.Result<float>> awaiter;
            Steuerungseinheit_MCU _arg1 = _mcu;
            awaiter = (_arg1.cnn.GetClientTagTaskAsync(9012, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel))).GetAwaiter();
            return awaiter.GetResult().Value;
        }
        /// <summary>Call "set_cap_dlimiter" on the target. Will throw when timeout or error.
        /// Sets the CAP's socket value for parameter value 21, instance value 1.
        /// Sends an '9021' function call to the connected target MCU.
        /// <para>Signature: float32 -> Result<unit> </para></summary>
        public Task<ZenroTra.Result<FSharp.Core.Unit>> set_cap_dlimiterAsync(float value, CancellationToken cancel)
        {
            Steuerungseinheit_MCU _arg1 = _mcu;
            // Tag 9021 is 9000 plus parameter value 21.
            return _arg1.cnn.SetClientTagTaskAsync(9021, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>Call "set_cap_dlimiter" on the target. Will throw when timeout or error.
        /// Sets the CAP's socket value for parameter value 21, instance value 1.
        /// Sends an '9021' function call to the connected target MCU.
        /// <para>Signature: float32 -> Result<unit> </para></summary>
        public void set_cap_dlimiter(float value, CancellationToken cancel)
        {
            System.Runtime.CompilerServices.TaskAwaiter<ZenroTra.Result<FSharp.Core.Unit>> awaiter;
            Steuerungseinheit_MCU _arg1 = _mcu;
            awaiter = (_arg1.cnn.SetClientTagTaskAsync(9021, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel))).GetAwaiter();
            _ = awaiter.GetResult().Value;
        }
        /// <summary>Call "set_cap_dlimiter" on the target. Will throw when timeout or error.
        /// Sets the CAP's socket value for parameter value 21, instance value 1.
        /// Sends an '9021' function call to the connected target MCU.
        /// <para>Signature: float32 -> Result<unit> </para></summary>
        public Task<ZenroTra.Result<FSharp.Core.Unit>> set_cap_dlimiterAsync(float value, int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU _arg1 = _mcu;
            return _arg1.cnn.SetClientTagTaskAsync(9021, value, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>Call "set_cap_dlimiter" on the target. Will throw when timeout or error.
        /// Sets the CAP's socket value for parameter value 21, instance value 1.
        /// Sends an '9021' function call to the connected target MCU.
        /// <para>Signature: float32 -> Result<unit> </para></summary>
        public void set_cap_dlimiter(float value, int timeout, CancellationToken cancel)
        {
            System.Runtime.CompilerServices.TaskAwaiter<ZenroTra.Result<FSharp.Core.Unit>> awaiter;
            Steuerungseinheit_MCU _arg1 = _mcu;
            awaiter = (_arg1.cnn.SetClientTagTaskAsync(9021, value, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel))).GetAwaiter();
            _ = awaiter.GetResult().Value;
        }
        /// <summary>Call "get_cap_dlimiter" on the target. Will throw when timeout or error.
        /// Gets the CAP's socket value for parameter value 21, instance value 1.
        /// Sends an '9021' function call to the connected target MCU.
        /// <para>Signature: unit -> Result<float32> </para></summary>
        public Task<ZenroTra.Result<float>> get_cap_dlimiterAsync(CancellationToken cancel)
        {
            Steuerungseinheit_MCU _arg1 = _mcu;
            return _arg1.cnn.GetClientTagTaskAsync(9021, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>Call "get_cap_dlimiter" on the target. Will throw when timeout or error.
        /// Gets the CAP's socket value for parameter value 21, instance value 1.
        /// Sends an '9021' function call to the connected target MCU.
        /// <para>Signature: unit -> Result<float32> </para></summary>
        public float get_cap_dlimiter()
        {
            System.Runtime.CompilerServices.TaskAwaiter<ZenroTra.Result<float>> awaiter;
            Steuerungseinheit_MCU _arg1 = _mcu;
            awaiter = (_arg1.cnn.GetClientTagTaskAsync(9021, _clientIdSource, _clientIdTarget, null, null)).GetAwaiter();
            return awaiter.GetResult().Value;
        }
        /// <summary>Call "get_cap_dlimiter" on the target. Will throw when timeout or error.
        /// Gets the CAP's socket value for parameter value 21, instance value 1.
        /// Sends an '9021' function call to the connected target MCU.
        /// <para>Signature: unit -> Result<float32> </para></summary>
        public Task<ZenroTra.Result<float>> get_cap_dlimiterAsync(int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU _arg1 = _mcu;
            return _arg1.cnn.GetClientTagTaskAsync(9021, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>Call "get_cap_dlimiter" on the target. Will throw when timeout or error.
        /// Gets the CAP's socket value for parameter value 21, instance value 1.
        /// Sends an '9021' function call to the connected target MCU.
        /// <para>Signature: unit -> Result<float32> </para></summary>
        public float get_cap_dlimiter(int timeout, CancellationToken cancel)
        {
            System.Runtime.CompilerServices.TaskAwaiter<ZenroTra.Result<float>> awaiter;
            Steuerungseinheit_MCU _arg1 = _mcu;
            awaiter = (_arg1.cnn.GetClientTagTaskAsync(9021, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel))).GetAwaiter();
            return awaiter.GetResult().Value;
        }
        /// <summary>
        /// Dispose does nothing. The MCU object and its connection are not owned here and stay open
        /// after this wrapper is disposed.
        /// </summary>
        void IDisposable.Dispose()
        {
        }
    }
}
