/*
 * Exposes a remote device's operations as ordinary methods: each one forwards to
 * ClientFunctionCallTaskAsync on the connection held by the stored MCU object. Every call passes a
 * fixed numeric function code, a one-element F# list holding the single argument, the sender and
 * target client IDs, an optional timeout and an optional cancellation token. Each operation comes
 * in up to four forms: async without a timeout, blocking without a timeout, async with a timeout
 * and blocking with a timeout. The three fields are set once in the constructor and only read
 * afterwards, so one instance always addresses the same source/target pair.
 */
namespace TelmeRixTypesCSharp.Devices
{
    using System;
    using System.Runtime.CompilerServices;
    using Microsoft.FSharp.Core;
    using Microsoft.FSharp.Collections;
    using System.Threading;
    using System.Threading.Tasks;
    using TelmeRixTypesCSharp.Devices;
    using ZenroTra;
    
    [System.Serializable()]
    [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.ObjectType)]
    public partial class ArcView_2 : IDisposable
    {
        /// <summary>
        /// Sole route to the connection; every method reads its cnn at call time instead of caching
        /// it, so each call uses whatever connection the MCU object holds at that moment.
        /// </summary>
        internal Steuerungseinheit_MCU _mcu;
        
        /// <summary>
        /// Passed as the destination ID of every remote call; it is handed over after the source ID
        /// even though the constructor takes it first.
        /// </summary>
        internal int _targetClientId;
        
        /// <summary>
        /// Passed as the originating ID of every remote call, placed before the target ID in the
        /// argument order of ClientFunctionCallTaskAsync.
        /// </summary>
        internal int _sourceClientId;

        /// <summary>
        /// The parameters come in target-then-source order, the reverse of how the methods pass
        /// them on, so swapping the arguments at a call site silently exchanges sender and
        /// receiver. No argument is checked here, so a null mcu surfaces only at the first property
        /// read or remote call.
        /// </summary>
        public ArcView_2(Steuerungseinheit_MCU mcu, int clientIdTarget, int clientIdSource)
        {
            _mcu = mcu;
            _targetClientId = clientIdTarget;
            _sourceClientId = clientIdSource;
        }

        /// <summary>
        /// Gets MCU instance.
        /// </summary>
        public Steuerungseinheit_MCU mcu
        {
            get
            {
                Steuerungseinheit_MCU s = this._mcu;
                return s;
            }
        }
        
        /// <summary>
        /// Gets connection instance (including function calls via RPC like backend controller).
        /// </summary>
        public ITelmeRixClientCommunicationCS connection
        {
            get
            {
                Steuerungseinheit_MCU s = this._mcu;
                // Read through the MCU object on every access, so this property and the call
                // methods always see the same current connection.
                return s.cnn;
            }
        }
        
        /// <summary>
        /// Gets the logical client ID of the sender.
        /// </summary>
        public int clientIdSource
        {
            get
            {
                return this._sourceClientId;
            }
        }
        
        /// <summary>
        /// Gets the ID of the targeted LensView device.
        /// </summary>
        public int clientIdTarget
        {
            get
            {
                return this._targetClientId;
            }
        }
        
        /// <summary>
        /// Asynchronous echo with a caller token and no timeout: the null timeout argument is F#
        /// None, while the token is wrapped in Some so cancellation reaches the connection.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> echoAsync(byte[] echoString, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this._mcu;
            // Consing onto the empty list yields a one-element list, e.g. echoString = {1,2,3}
            // gives [ {1,2,3} ]; every operation in this class sends exactly one argument this
            // way.
            return mcu.cnn.ClientFunctionCallTaskAsync<byte[]>((ushort)14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), this._sourceClientId, this._targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking echo with neither timeout nor token (both None); GetAwaiter().GetResult()
        /// rethrows the task's exception directly instead of wrapping it.
        /// </summary>
        public byte[] echo(byte[] echoString)
        {
            Steuerungseinheit_MCU mcu = this._mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<byte[]>((ushort)14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), this._sourceClientId, this._targetClientId, null, null).GetAwaiter().GetResult();
        }
        
        /// <summary>
        /// Same remote call as the token-only overload, with the caller's timeout wrapped in Some;
        /// the unit of timeout is whatever the connection interprets it as.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> echoAsync(byte[] echoString, int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this._mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<byte[]>((ushort)14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), this._sourceClientId, this._targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        
        public byte[] echo(byte[] echoString, int timeout)
        {
            Steuerungseinheit_MCU mcu = this._mcu;
            // Blocks through .Result, so a failed call surfaces as an AggregateException, unlike
            // the echo(byte[]) overload, which rethrows the inner exception.
            return mcu.cnn.ClientFunctionCallTaskAsync<byte[]>((ushort)14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), this._sourceClientId, this._targetClientId, FSharpOption<int>.Some(timeout), null).Result;
        }
        
        /// <summary>
        /// Uses the same function code 14 and argument as echoAsync; only the generic result type
        /// differs, asking the connection to deliver the reply as a string rather than raw bytes.
        /// </summary>
        public System.Threading.Tasks.Task<string> echo_AsTextAsync(byte[] echoString, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this._mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<string>((ushort)14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), this._sourceClientId, this._targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        
        public string echo_AsText(byte[] echoString)
        {
            Steuerungseinheit_MCU mcu = this._mcu;
            // Blocking text form without timeout; it uses .Result, so errors arrive wrapped in
            // AggregateException, whereas the byte form without timeout uses
            // GetAwaiter().GetResult().
            return mcu.cnn.ClientFunctionCallTaskAsync<string>((ushort)14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), this._sourceClientId, this._targetClientId, null, null).Result;
        }
        
        /// <summary>
        /// Text echo with both timeout and token wrapped in Some.
        /// </summary>
        public System.Threading.Tasks.Task<string> echo_AsTextAsync(byte[] echoString, int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this._mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<string>((ushort)14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), this._sourceClientId, this._targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking text echo with a timeout; no token is passed, so the wait can only end by
        /// completion, failure or the timeout the connection applies.
        /// </summary>
        public string echo_AsText(byte[] echoString, int timeout)
        {
            Steuerungseinheit_MCU mcu = this._mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<string>((ushort)14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), this._sourceClientId, this._targetClientId, FSharpOption<int>.Some(timeout), null).Result;
        }
        
        /// <summary>
        /// Function code 1403 with a Unit result: the task carries no value and its completion only
        /// signals that the remote call finished. The int is boxed as is, with no range check here.
        /// </summary>
        public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> enableCameraLightAsync(int enable, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this._mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>((ushort)1403, FSharpList<object>.Cons(enable, FSharpList<object>.Empty), this._sourceClientId, this._targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        
        public void enableCameraLight(int enable)
        {
            Steuerungseinheit_MCU mcu = this._mcu;
            // Blocks for completion and discards the Unit result; exceptions are rethrown
            // unwrapped.
            mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>((ushort)1403, FSharpList<object>.Cons(enable, FSharpList<object>.Empty), this._sourceClientId, this._targetClientId, null, null).GetAwaiter().GetResult();
        }
        
        public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> enableCameraLightAsync(int enable, int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this._mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>((ushort)1403, FSharpList<object>.Cons(enable, FSharpList<object>.Empty), this._sourceClientId, this._targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Same call with a timeout; Wait() is used, so a failure arrives as an AggregateException
        /// rather than the original exception type.
        /// </summary>
        public void enableCameraLight(int enable, int timeout)
        {
            Steuerungseinheit_MCU mcu = this._mcu;
            mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>((ushort)1403, FSharpList<object>.Cons(enable, FSharpList<object>.Empty), this._sourceClientId, this._targetClientId, FSharpOption<int>.Some(timeout), null).Wait();
        }
        
        /// <summary>
        /// Function code 1405, otherwise built exactly like enableCameraLightAsync: one int
        /// argument, Unit result, no timeout, caller's token.
        /// </summary>
        public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> enableCameraTriggerInversionAsync(int enableInversion, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this._mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>((ushort)1405, FSharpList<object>.Cons(enableInversion, FSharpList<object>.Empty), this._sourceClientId, this._targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        
        public void enableCameraTriggerInversion(int enableInversion)
        {
            Steuerungseinheit_MCU mcu = this._mcu;
            // Blocks with neither timeout nor token, rethrowing errors unwrapped.
            mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>((ushort)1405, FSharpList<object>.Cons(enableInversion, FSharpList<object>.Empty), this._sourceClientId, this._targetClientId, null, null).GetAwaiter().GetResult();
        }
        
        public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> enableCameraTriggerInversionAsync(int enableInversion, int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this._mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>((ushort)1405, FSharpList<object>.Cons(enableInversion, FSharpList<object>.Empty), this._sourceClientId, this._targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Timeout variant of code 1405; Wait() wraps failures in AggregateException.
        /// </summary>
        public void enableCameraTriggerInversion(int enableInversion, int timeout)
        {
            Steuerungseinheit_MCU mcu = this._mcu;
            mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>((ushort)1405, FSharpList<object>.Cons(enableInversion, FSharpList<object>.Empty), this._sourceClientId, this._targetClientId, FSharpOption<int>.Some(timeout), null).Wait();
        }
        
        /// <summary>
        /// Function code 1402 with a single int argument; the Unit task completes once the
        /// connection reports the call done.
        /// </summary>
        public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> enableFilterAsync(int enable, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this._mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>((ushort)1402, FSharpList<object>.Cons(enable, FSharpList<object>.Empty), this._sourceClientId, this._targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        
        public void enableFilter(int enable)
        {
            Steuerungseinheit_MCU mcu = this._mcu;
            // Blocking form without timeout; GetAwaiter().GetResult() keeps the original exception
            // type.
            mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>((ushort)1402, FSharpList<object>.Cons(enable, FSharpList<object>.Empty), this._sourceClientId, this._targetClientId, null, null).GetAwaiter().GetResult();
        }
        
        public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> enableFilterAsync(int enable, int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this._mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>((ushort)1402, FSharpList<object>.Cons(enable, FSharpList<object>.Empty), this._sourceClientId, this._targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Timeout variant of code 1402; the blocking Wait() means errors come wrapped in
        /// AggregateException.
        /// </summary>
        public void enableFilter(int enable, int timeout)
        {
            Steuerungseinheit_MCU mcu = this._mcu;
            mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>((ushort)1402, FSharpList<object>.Cons(enable, FSharpList<object>.Empty), this._sourceClientId, this._targetClientId, FSharpOption<int>.Some(timeout), null).Wait();
        }
        
        /// <summary>
        /// Function code 1418; same argument shape and Unit result as the other enable methods.
        /// </summary>
        public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> enableFramerateLimitAsync(int enable, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this._mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>((ushort)1418, FSharpList<object>.Cons(enable, FSharpList<object>.Empty), this._sourceClientId, this._targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        
        public void enableFramerateLimit(int enable)
        {
            Steuerungseinheit_MCU mcu = this._mcu;
            // Blocks until the code 1418 call completes, with no timeout or token passed.
            mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>((ushort)1418, FSharpList<object>.Cons(enable, FSharpList<object>.Empty), this._sourceClientId, this._targetClientId, null, null).GetAwaiter().GetResult();
        }
        
        public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> enableFramerateLimitAsync(int enable, int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this._mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>((ushort)1418, FSharpList<object>.Cons(enable, FSharpList<object>.Empty), this._sourceClientId, this._targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Timeout variant of code 1418, blocking via Wait().
        /// </summary>
        public void enableFramerateLimit(int enable, int timeout)
        {
            Steuerungseinheit_MCU mcu = this._mcu;
            mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>((ushort)1418, FSharpList<object>.Cons(enable, FSharpList<object>.Empty), this._sourceClientId, this._targetClientId, FSharpOption<int>.Some(timeout), null).Wait();
        }
        
        /// <summary>
        /// Function code 1407 with one int argument and no timeout.
        /// </summary>
        public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> enableFramerateOverruleAsync(int enable, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this._mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>((ushort)1407, FSharpList<object>.Cons(enable, FSharpList<object>.Empty), this._sourceClientId, this._targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        
        public void enableFramerateOverrule(int enable)
        {
            Steuerungseinheit_MCU mcu = this._mcu;
            // Blocking form of code 1407; errors are rethrown unwrapped.
            mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>((ushort)1407, FSharpList<object>.Cons(enable, FSharpList<object>.Empty), this._sourceClientId, this._targetClientId, null, null).GetAwaiter().GetResult();
        }
        
        public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> enableFramerateOverruleAsync(int enable, int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this._mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>((ushort)1407, FSharpList<object>.Cons(enable, FSharpList<object>.Empty), this._sourceClientId, this._targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Timeout variant of code 1407; Wait() wraps failures in AggregateException.
        /// </summary>
        public void enableFramerateOverrule(int enable, int timeout)
        {
            Steuerungseinheit_MCU mcu = this._mcu;
            mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>((ushort)1407, FSharpList<object>.Cons(enable, FSharpList<object>.Empty), this._sourceClientId, this._targetClientId, FSharpOption<int>.Some(timeout), null).Wait();
        }
        
        /// <summary>
        /// Function code 1410, built like the other single-int Unit calls.
        /// </summary>
        public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> enableLedFlashAsync(int enable, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this._mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>((ushort)1410, FSharpList<object>.Cons(enable, FSharpList<object>.Empty), this._sourceClientId, this._targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        
        public void enableLedFlash(int enable)
        {
            Steuerungseinheit_MCU mcu = this._mcu;
            // Blocks on code 1410 with no timeout and no token.
            mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>((ushort)1410, FSharpList<object>.Cons(enable, FSharpList<object>.Empty), this._sourceClientId, this._targetClientId, null, null).GetAwaiter().GetResult();
        }
        
        public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> enableLedFlashAsync(int enable, int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this._mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>((ushort)1410, FSharpList<object>.Cons(enable, FSharpList<object>.Empty), this._sourceClientId, this._targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Timeout variant of code 1410, blocking via Wait().
        /// </summary>
        public void enableLedFlash(int enable, int timeout)
        {
            Steuerungseinheit_MCU mcu = this._mcu;
            mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>((ushort)1410, FSharpList<object>.Cons(enable, FSharpList<object>.Empty), this._sourceClientId, this._targetClientId, FSharpOption<int>.Some(timeout), null).Wait();
        }
        
        /// <summary>
        /// Function code 1400; the direction int is forwarded unchanged, so any value range is
        /// enforced, if at all, only past the connection.
        /// </summary>
        public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> focusMoveAsync(int direction, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this._mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>((ushort)1400, FSharpList<object>.Cons(direction, FSharpList<object>.Empty), this._sourceClientId, this._targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        
        public void focusMove(int direction)
        {
            Steuerungseinheit_MCU mcu = this._mcu;
            // Blocking form of code 1400, rethrowing errors unwrapped.
            mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>((ushort)1400, FSharpList<object>.Cons(direction, FSharpList<object>.Empty), this._sourceClientId, this._targetClientId, null, null).GetAwaiter().GetResult();
        }
        
        public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> focusMoveAsync(int direction, int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this._mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>((ushort)1400, FSharpList<object>.Cons(direction, FSharpList<object>.Empty), this._sourceClientId, this._targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Timeout variant of code 1400; Wait() wraps failures in AggregateException.
        /// </summary>
        public void focusMove(int direction, int timeout)
        {
            Steuerungseinheit_MCU mcu = this._mcu;
            mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>((ushort)1400, FSharpList<object>.Cons(direction, FSharpList<object>.Empty), this._sourceClientId, this._targetClientId, FSharpOption<int>.Some(timeout), null).Wait();
        }
        
        /// <summary>
        /// Function code 117 with a uint argument; boxing keeps the value's type as UInt32, so the
        /// list element differs in type from the int arguments of the other calls.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> getDeviceIDDataAsync(uint cfmNr, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this._mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<byte[]>((ushort)117, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Empty), this._sourceClientId, this._targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        
        public byte[] getDeviceIDData(uint cfmNr)
        {
            Steuerungseinheit_MCU mcu = this._mcu;
            // Blocking byte form without timeout; the caller gets the reply bytes, and any failure
            // is rethrown unwrapped.
            return mcu.cnn.ClientFunctionCallTaskAsync<byte[]>((ushort)117, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Empty), this._sourceClientId, this._targetClientId, null, null).GetAwaiter().GetResult();
        }
        
        public System.Threading.Tasks.Task<byte[]> getDeviceIDDataAsync(uint cfmNr, int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this._mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<byte[]>((ushort)117, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Empty), this._sourceClientId, this._targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Timeout variant of code 117; .Result wraps a failure in AggregateException.
        /// </summary>
        public byte[] getDeviceIDData(uint cfmNr, int timeout)
        {
            Steuerungseinheit_MCU mcu = this._mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<byte[]>((ushort)117, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Empty), this._sourceClientId, this._targetClientId, FSharpOption<int>.Some(timeout), null).Result;
        }
        
        /// <summary>
        /// Same function code 117 and uint argument as getDeviceIDDataAsync, but requests the reply
        /// as a string; the token is wrapped in Some and no timeout is passed.
        /// </summary>
        public System.Threading.Tasks.Task<string> getDeviceIDData_AsTextAsync(uint cfmNr, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this._mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<string>((ushort)117, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Empty), this._sourceClientId, this._targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }
    }
}
