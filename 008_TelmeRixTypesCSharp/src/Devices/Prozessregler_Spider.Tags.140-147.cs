/*
 * Reads and writes a set of float tags on the device's connection, grouped in one region per tag,
 * each of which fixes a single tag number for all of its methods. Every method reads `mcu` once
 * and calls `SetClientTagTaskAsync` or `GetClientTagTaskAsync` on its `cnn`, passing the tag
 * number, the `clientIdSource` and `clientIdTarget` fields unchanged, and optional timeout and
 * cancellation values. The `Async` variants hand the connection's task back to the caller. The
 * other variants block on that task and unwrap the `Result` through its `Value` property. No state
 * is kept between calls, so the methods can be called in any order.
 */
namespace TelmeRixTypesCSharp.Devices
{
    using System;
    using Microsoft.FSharp.Core;
    using ZenroTra;
    
    public partial class Prozessregler_Spider: IDisposable
    {
        #region Value Property "dspC27"
        /// <summary>
        /// Writes `value` to tag 140 and returns the connection's task without awaiting it, so the
        /// caller decides when to await it and receives the whole `Result&lt;Unit&gt;` to inspect.
        /// </summary>
        public System.Threading.Tasks.Task<Result<Unit>> set_dspC27Async(float value, System.Threading.CancellationToken cancel)
        {
            // The device is read once per call, so every argument of the request comes from the
            // same instance even if mcu is replaced meanwhile.
            var device = this.mcu;
            // The null in the timeout position is F#'s `None` for an `FSharpOption<int>`, so the
            // connection applies whatever default it has; only the cancellation token is wrapped
            // in `Some`.
            return device.cnn.SetClientTagTaskAsync(140, value, clientIdSource, clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking form of the write to tag 140. The calling thread waits until the connection's
        /// task finishes, and no `Result` comes back to the caller.
        /// </summary>
        public void set_dspC27(float value, System.Threading.CancellationToken cancel)
        {
            var device = this.mcu;
            var asyncRes = new System.Runtime.CompilerServices.TaskAwaiter<Result<Unit>>();
            // On a finished task, `GetAwaiter().GetResult()` returns the `Result` directly. On a
            // faulted or cancelled task it rethrows the exception itself rather than wrapping it
            // in an `AggregateException`, so callers catch the connection's own exception type or
            // `OperationCanceledException`.
            asyncRes = device.cnn.SetClientTagTaskAsync(140, value, clientIdSource, clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            // Reading `Value` unwraps the `Result<Unit>`, so whatever `Value` does with an
            // unsuccessful result reaches the caller here. The unit value itself is discarded.
            var dummy = asyncRes.GetResult().Value;
        }
        /// <summary>
        /// Same write to tag 140, with a caller-chosen timeout. The int goes to the connection as
        /// given, with no range check in this method.
        /// </summary>
        public System.Threading.Tasks.Task<Result<Unit>> set_dspC27Async(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var device = this.mcu;
            // Example: `set_dspC27Async(2.5f, 500, token)` sends tag 140 with value 2.5, timeout
            // `Some(500)` and cancellation `Some(token)`. The only difference from the overload
            // above is the `Some` in the timeout position instead of null.
            return device.cnn.SetClientTagTaskAsync(140, value, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking write to tag 140 with both a timeout and a token. Either one ending the task
        /// surfaces as an exception from `GetResult` below.
        /// </summary>
        public void set_dspC27(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var device = this.mcu;
            var asyncRes = new System.Runtime.CompilerServices.TaskAwaiter<Result<Unit>>();
            asyncRes = device.cnn.SetClientTagTaskAsync(140, value, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            // The unwrapped unit result is discarded; the method only returns once the write task
            // has completed.
            var dummy = asyncRes.GetResult().Value;
        }
        /// <summary>
        /// Reads tag 140 as a float and returns the pending `Result&lt;float&gt;`. The default
        /// timeout is used and the token can cancel the read.
        /// </summary>
        public System.Threading.Tasks.Task<Result<float>> get_dspC27Async(System.Threading.CancellationToken cancel)
        {
            var device = this.mcu;
            // The tag number must match the one used by the setters in this region, otherwise
            // reads and writes would target different tags.
            return device.cnn.GetClientTagTaskAsync(140, clientIdSource, clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));            
        }
        /// <summary>
        /// Parameterless blocking read: both optional arguments are null (`None`), so no token can
        /// interrupt the wait and it lasts as long as the connection's own default allows.
        /// </summary>
        public float get_dspC27()
        {
            var device = this.mcu;
            var asyncRes = new System.Runtime.CompilerServices.TaskAwaiter<Result<Single>>();
            // Unlike the setters, this overload passes null for the cancellation option as well as
            // the timeout, because it has no token parameter.
            asyncRes = device.cnn.GetClientTagTaskAsync(140, clientIdSource, clientIdTarget, null, null).GetAwaiter();
            // Returns the float inside the `Result` via `Value` instead of returning the `Result`,
            // so failure handling rests entirely on how `Value` behaves for an unsuccessful read.
            return asyncRes.GetResult().Value;
        }
        /// <summary>
        /// Timed, cancellable read of tag 140 that returns the task still pending.
        /// </summary>
        public System.Threading.Tasks.Task<Result<float>> get_dspC27Async(int timeout, System.Threading.CancellationToken cancel)
        {
            var device = this.mcu;
            return device.cnn.GetClientTagTaskAsync(140, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));            
        }
        /// <summary>
        /// Blocking read of tag 140 bounded by `timeout` and `cancel`. It is the same as the async
        /// form above, except that the thread waits and the float is unwrapped.
        /// </summary>
        public float get_dspC27(int timeout, System.Threading.CancellationToken cancel)
        {
            var device = this.mcu;
            var asyncRes = new System.Runtime.CompilerServices.TaskAwaiter<Result<Single>>();
            asyncRes = device.cnn.GetClientTagTaskAsync(140, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            // Example: `get_dspC27(500, token)` waits for the read of tag 140. If the read
            // completes with 3.0, it returns 3.0f; a fault or cancellation is rethrown from
            // `GetResult` before `Value` is reached.
            return asyncRes.GetResult().Value;
        }
        #endregion
        #region Value Property "dspC28"
        /// <summary>
        /// The region for tag 141 repeats the eight-method pattern of tag 140. Only the tag number
        /// in the connection calls differs.
        /// </summary>
        public System.Threading.Tasks.Task<Result<Unit>> set_dspC28Async(float value, System.Threading.CancellationToken cancel)
        {
            var device = this.mcu;
            // Every call in this region uses 141. Changing one call without the others would split
            // reads and writes across tags.
            return device.cnn.SetClientTagTaskAsync(141, value, clientIdSource, clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Example: `set_dspC28(1.5f, token)` blocks on `SetClientTagTaskAsync(141, 1.5f,
        /// clientIdSource, clientIdTarget, None, Some(token))` and returns once the write task
        /// completes.
        /// </summary>
        public void set_dspC28(float value, System.Threading.CancellationToken cancel)
        {
            var device = this.mcu;
            var asyncRes = new System.Runtime.CompilerServices.TaskAwaiter<Result<Unit>>();
            asyncRes = device.cnn.SetClientTagTaskAsync(141, value, clientIdSource, clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var dummy = asyncRes.GetResult().Value;
        }
        public System.Threading.Tasks.Task<Result<Unit>> set_dspC28Async(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var device = this.mcu;
            // The timeout is wrapped in `Some` unconditionally, so a value of 0 or a negative
            // number is forwarded as is and its meaning is left to the connection.
            return device.cnn.SetClientTagTaskAsync(141, value, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        public void set_dspC28(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var device = this.mcu;
            var asyncRes = new System.Runtime.CompilerServices.TaskAwaiter<Result<Unit>>();
            asyncRes = device.cnn.SetClientTagTaskAsync(141, value, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var dummy = asyncRes.GetResult().Value;
        }
        public System.Threading.Tasks.Task<Result<float>> get_dspC28Async(System.Threading.CancellationToken cancel)
        {
            var device = this.mcu;
            return device.cnn.GetClientTagTaskAsync(141, clientIdSource, clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));            
        }
        /// <summary>
        /// Cannot be cancelled by the caller, because both optional arguments in the call below are
        /// null.
        /// </summary>
        public float get_dspC28()
        {
            var device = this.mcu;
            var asyncRes = new System.Runtime.CompilerServices.TaskAwaiter<Result<Single>>();
            asyncRes = device.cnn.GetClientTagTaskAsync(141, clientIdSource, clientIdTarget, null, null).GetAwaiter();
            // A successful read yields the float stored in the `Result`; the `Result` wrapper
            // never reaches the caller of this overload.
            return asyncRes.GetResult().Value;
        }
        public System.Threading.Tasks.Task<Result<float>> get_dspC28Async(int timeout, System.Threading.CancellationToken cancel)
        {
            var device = this.mcu;
            return device.cnn.GetClientTagTaskAsync(141, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));            
        }
        /// <summary>
        /// Blocking read of tag 141 with a timeout and a token. Exceptions from a faulted or
        /// cancelled task come out of `GetResult` on the line before `Value`.
        /// </summary>
        public float get_dspC28(int timeout, System.Threading.CancellationToken cancel)
        {
            var device = this.mcu;
            var asyncRes = new System.Runtime.CompilerServices.TaskAwaiter<Result<Single>>();
            asyncRes = device.cnn.GetClientTagTaskAsync(141, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            return asyncRes.GetResult().Value;
        }
        #endregion
        #region Value Property "dspC29"
        /// <summary>
        /// Tag 142 follows the same layout: untimed and timed writes, each in async and blocking
        /// form, then reads in the same pairs.
        /// </summary>
        public System.Threading.Tasks.Task<Result<Unit>> set_dspC29Async(float value, System.Threading.CancellationToken cancel)
        {
            var device = this.mcu;
            return device.cnn.SetClientTagTaskAsync(142, value, clientIdSource, clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// The blocking write still honours the token, because it is passed as `Some(cancel)` while
        /// the timeout stays `None`.
        /// </summary>
        public void set_dspC29(float value, System.Threading.CancellationToken cancel)
        {
            var device = this.mcu;
            var asyncRes = new System.Runtime.CompilerServices.TaskAwaiter<Result<Unit>>();
            asyncRes = device.cnn.SetClientTagTaskAsync(142, value, clientIdSource, clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            // `Value` is read only to unwrap the unit result, so this write surfaces an
            // unsuccessful result in the same way the getters do.
            var dummy = asyncRes.GetResult().Value;
        }
        public System.Threading.Tasks.Task<Result<Unit>> set_dspC29Async(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var device = this.mcu;
            return device.cnn.SetClientTagTaskAsync(142, value, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        public void set_dspC29(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var device = this.mcu;
            var asyncRes = new System.Runtime.CompilerServices.TaskAwaiter<Result<Unit>>();
            asyncRes = device.cnn.SetClientTagTaskAsync(142, value, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var dummy = asyncRes.GetResult().Value;
        }
        /// <summary>
        /// Returns the pending read of tag 142. The caller's token is the only way to stop it
        /// early, because no timeout is supplied.
        /// </summary>
        public System.Threading.Tasks.Task<Result<float>> get_dspC29Async(System.Threading.CancellationToken cancel)
        {
            var device = this.mcu;
            return device.cnn.GetClientTagTaskAsync(142, clientIdSource, clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));            
        }
        /// <summary>
        /// Untimed, uncancellable read of tag 142 that blocks until the connection's task
        /// completes.
        /// </summary>
        public float get_dspC29()
        {
            var device = this.mcu;
            var asyncRes = new System.Runtime.CompilerServices.TaskAwaiter<Result<Single>>();
            asyncRes = device.cnn.GetClientTagTaskAsync(142, clientIdSource, clientIdTarget, null, null).GetAwaiter();
            return asyncRes.GetResult().Value;
        }
        public System.Threading.Tasks.Task<Result<float>> get_dspC29Async(int timeout, System.Threading.CancellationToken cancel)
        {
            var device = this.mcu;
            // `Some(timeout)` and `Some(cancel)` are both set, so this read can end by either
            // route before the connection answers.
            return device.cnn.GetClientTagTaskAsync(142, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));            
        }
        public float get_dspC29(int timeout, System.Threading.CancellationToken cancel)
        {
            var device = this.mcu;
            var asyncRes = new System.Runtime.CompilerServices.TaskAwaiter<Result<Single>>();
            asyncRes = device.cnn.GetClientTagTaskAsync(142, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            return asyncRes.GetResult().Value;
        }
        #endregion
        #region Value Property "dspC30"
        /// <summary>
        /// Tag 143 region. The float value is passed straight to the connection without any
        /// conversion or clamping here.
        /// </summary>
        public System.Threading.Tasks.Task<Result<Unit>> set_dspC30Async(float value, System.Threading.CancellationToken cancel)
        {
            var device = this.mcu;
            return device.cnn.SetClientTagTaskAsync(143, value, clientIdSource, clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        public void set_dspC30(float value, System.Threading.CancellationToken cancel)
        {
            var device = this.mcu;
            var asyncRes = new System.Runtime.CompilerServices.TaskAwaiter<Result<Unit>>();
            // The awaiter is taken from the task straight away, so the blocking starts on the next
            // line and no other work overlaps the write.
            asyncRes = device.cnn.SetClientTagTaskAsync(143, value, clientIdSource, clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var dummy = asyncRes.GetResult().Value;
        }
        public System.Threading.Tasks.Task<Result<Unit>> set_dspC30Async(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var device = this.mcu;
            return device.cnn.SetClientTagTaskAsync(143, value, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        public void set_dspC30(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var device = this.mcu;
            var asyncRes = new System.Runtime.CompilerServices.TaskAwaiter<Result<Unit>>();
            asyncRes = device.cnn.SetClientTagTaskAsync(143, value, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var dummy = asyncRes.GetResult().Value;
        }
        /// <summary>
        /// The async read of tag 143 hands back `Result&lt;float&gt;`, which lets the caller
        /// inspect a failure without an exception from `Value`.
        /// </summary>
        public System.Threading.Tasks.Task<Result<float>> get_dspC30Async(System.Threading.CancellationToken cancel)
        {
            var device = this.mcu;
            return device.cnn.GetClientTagTaskAsync(143, clientIdSource, clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));            
        }
        /// <summary>
        /// Parameterless getter for tag 143. Both options are null, so it depends on the
        /// connection's defaults for how long it waits.
        /// </summary>
        public float get_dspC30()
        {
            var device = this.mcu;
            var asyncRes = new System.Runtime.CompilerServices.TaskAwaiter<Result<Single>>();
            asyncRes = device.cnn.GetClientTagTaskAsync(143, clientIdSource, clientIdTarget, null, null).GetAwaiter();
            return asyncRes.GetResult().Value;
        }
        public System.Threading.Tasks.Task<Result<float>> get_dspC30Async(int timeout, System.Threading.CancellationToken cancel)
        {
            var device = this.mcu;
            return device.cnn.GetClientTagTaskAsync(143, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));            
        }
        public float get_dspC30(int timeout, System.Threading.CancellationToken cancel)
        {
            var device = this.mcu;
            var asyncRes = new System.Runtime.CompilerServices.TaskAwaiter<Result<Single>>();
            // The timed blocking read of tag 143 forwards the caller's timeout unchanged and
            // blocks on it.
            asyncRes = device.cnn.GetClientTagTaskAsync(143, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            return asyncRes.GetResult().Value;
        }
        #endregion
        #region Value Property "dspC31"
        /// <summary>
        /// Tag 144 region, with the same call shapes as the regions above and only the tag number
        /// changed.
        /// </summary>
        public System.Threading.Tasks.Task<Result<Unit>> set_dspC31Async(float value, System.Threading.CancellationToken cancel)
        {
            var device = this.mcu;
            return device.cnn.SetClientTagTaskAsync(144, value, clientIdSource, clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        public void set_dspC31(float value, System.Threading.CancellationToken cancel)
        {
            var device = this.mcu;
            var asyncRes = new System.Runtime.CompilerServices.TaskAwaiter<Result<Unit>>();
            asyncRes = device.cnn.SetClientTagTaskAsync(144, value, clientIdSource, clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            // The discarded unit result means a successful write to tag 144 returns nothing; only
            // the absence of an exception signals success.
            var dummy = asyncRes.GetResult().Value;
        }
        public System.Threading.Tasks.Task<Result<Unit>> set_dspC31Async(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var device = this.mcu;
            return device.cnn.SetClientTagTaskAsync(144, value, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        public void set_dspC31(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var device = this.mcu;
            var asyncRes = new System.Runtime.CompilerServices.TaskAwaiter<Result<Unit>>();
            asyncRes = device.cnn.SetClientTagTaskAsync(144, value, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var dummy = asyncRes.GetResult().Value;
        }
        public System.Threading.Tasks.Task<Result<float>> get_dspC31Async(System.Threading.CancellationToken cancel)
        {
            var device = this.mcu;
            return device.cnn.GetClientTagTaskAsync(144, clientIdSource, clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));            
        }
        /// <summary>
        /// Blocking read of tag 144 with no timeout or token. A caller that needs to bound the wait
        /// should use the overload that takes both.
        /// </summary>
        public float get_dspC31()
        {
            var device = this.mcu;
            var asyncRes = new System.Runtime.CompilerServices.TaskAwaiter<Result<Single>>();
            asyncRes = device.cnn.GetClientTagTaskAsync(144, clientIdSource, clientIdTarget, null, null).GetAwaiter();
            return asyncRes.GetResult().Value;
        }
        public System.Threading.Tasks.Task<Result<float>> get_dspC31Async(int timeout, System.Threading.CancellationToken cancel)
        {
            var device = this.mcu;
            return device.cnn.GetClientTagTaskAsync(144, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));            
        }
        public float get_dspC31(int timeout, System.Threading.CancellationToken cancel)
        {
            var device = this.mcu;
            var asyncRes = new System.Runtime.CompilerServices.TaskAwaiter<Result<Single>>();
            // Example: `get_dspC31(100, token)` forwards `Some(100)` and `Some(token)` for tag 144
            // and returns the float once the task completes.
            asyncRes = device.cnn.GetClientTagTaskAsync(144, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            return asyncRes.GetResult().Value;
        }
        #endregion
        #region Value Property "dspL0"
        /// <summary>
        /// Tag 146 region: the same pattern again, keyed to 146 in every call below.
        /// </summary>
        public System.Threading.Tasks.Task<Result<Unit>> set_dspL0Async(float value, System.Threading.CancellationToken cancel)
        {
            var device = this.mcu;
            return device.cnn.SetClientTagTaskAsync(146, value, clientIdSource, clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        public void set_dspL0(float value, System.Threading.CancellationToken cancel)
        {
            var device = this.mcu;
            var asyncRes = new System.Runtime.CompilerServices.TaskAwaiter<Result<Unit>>();
            // Blocks on the write to tag 146. The token is the caller's only way to end the wait
            // early, because the timeout here is `None`.
            asyncRes = device.cnn.SetClientTagTaskAsync(146, value, clientIdSource, clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var dummy = asyncRes.GetResult().Value;
        }
        public System.Threading.Tasks.Task<Result<Unit>> set_dspL0Async(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var device = this.mcu;
            return device.cnn.SetClientTagTaskAsync(146, value, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        public void set_dspL0(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var device = this.mcu;
            var asyncRes = new System.Runtime.CompilerServices.TaskAwaiter<Result<Unit>>();
            asyncRes = device.cnn.SetClientTagTaskAsync(146, value, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var dummy = asyncRes.GetResult().Value;
        }
        public System.Threading.Tasks.Task<Result<float>> get_dspL0Async(System.Threading.CancellationToken cancel)
        {
            var device = this.mcu;
            // The pending read of tag 146 is returned as is, with the default timeout and the
            // caller's token.
            return device.cnn.GetClientTagTaskAsync(146, clientIdSource, clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));            
        }
        /// <summary>
        /// Uncancellable blocking read of tag 146, with both option arguments null.
        /// </summary>
        public float get_dspL0()
        {
            var device = this.mcu;
            var asyncRes = new System.Runtime.CompilerServices.TaskAwaiter<Result<Single>>();
            asyncRes = device.cnn.GetClientTagTaskAsync(146, clientIdSource, clientIdTarget, null, null).GetAwaiter();
            return asyncRes.GetResult().Value;
        }
        public System.Threading.Tasks.Task<Result<float>> get_dspL0Async(int timeout, System.Threading.CancellationToken cancel)
        {
            var device = this.mcu;
            return device.cnn.GetClientTagTaskAsync(146, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));            
        }
        public float get_dspL0(int timeout, System.Threading.CancellationToken cancel)
        {
            var device = this.mcu;
            var asyncRes = new System.Runtime.CompilerServices.TaskAwaiter<Result<Single>>();
            // The timed read of tag 146 unwraps the float only after `GetResult` has confirmed
            // that the task ran to completion.
            asyncRes = device.cnn.GetClientTagTaskAsync(146, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            return asyncRes.GetResult().Value;
        }
        #endregion
        #region Value Property "dspstart"
        /// <summary>
        /// Tag 147 region. Its value is also a float, so writes go through the same
        /// `SetClientTagTaskAsync` call as the other tags.
        /// </summary>
        public System.Threading.Tasks.Task<Result<Unit>> set_dspstartAsync(float value, System.Threading.CancellationToken cancel)
        {
            var device = this.mcu;
            return device.cnn.SetClientTagTaskAsync(147, value, clientIdSource, clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking write of `value` to tag 147 with the default timeout. The token in `Some` can
        /// still interrupt the wait.
        /// </summary>
        public void set_dspstart(float value, System.Threading.CancellationToken cancel)
        {
            var device = this.mcu;
            var asyncRes = new System.Runtime.CompilerServices.TaskAwaiter<Result<Unit>>();
            asyncRes = device.cnn.SetClientTagTaskAsync(147, value, clientIdSource, clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var dummy = asyncRes.GetResult().Value;
        }
        public System.Threading.Tasks.Task<Result<Unit>> set_dspstartAsync(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var device = this.mcu;
            return device.cnn.SetClientTagTaskAsync(147, value, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        public void set_dspstart(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var device = this.mcu;
            var asyncRes = new System.Runtime.CompilerServices.TaskAwaiter<Result<Unit>>();
            asyncRes = device.cnn.SetClientTagTaskAsync(147, value, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            // Completes only after the timed write to tag 147 has finished; its unit result is
            // unwrapped and dropped.
            var dummy = asyncRes.GetResult().Value;
        }
        public System.Threading.Tasks.Task<Result<float>> get_dspstartAsync(System.Threading.CancellationToken cancel)
        {
            var device = this.mcu;
            return device.cnn.GetClientTagTaskAsync(147, clientIdSource, clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));            
        }
        /// <summary>
        /// Blocking read of tag 147 with neither a timeout nor a token, returning the float from
        /// `Value`.
        /// </summary>
        public float get_dspstart()
        {
            var device = this.mcu;
            var asyncRes = new System.Runtime.CompilerServices.TaskAwaiter<Result<Single>>();
            asyncRes = device.cnn.GetClientTagTaskAsync(147, clientIdSource, clientIdTarget, null, null).GetAwaiter();
            return asyncRes.GetResult().Value;
        }
        /// <summary>
        /// Timed, cancellable async read of tag 147. The caller awaits the returned task and
        /// handles its `Result&lt;float&gt;`.
        /// </summary>
        public System.Threading.Tasks.Task<Result<float>> get_dspstartAsync(int timeout, System.Threading.CancellationToken cancel)
        {
            var device = this.mcu;
            return device.cnn.GetClientTagTaskAsync(147, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));            
        }
        #endregion
    }
}
