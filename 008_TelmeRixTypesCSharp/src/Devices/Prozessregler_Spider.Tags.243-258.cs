/*
 * Exposes the numbered client tags 243, 244, 252, 253, 254, 255 and 258 of the
 * Prozessregler_Spider device as float read and write calls. Every method casts mcu.cnn to
 * ITelmeRixClientCommunicationCS and forwards to SetClientTagTaskAsync or GetClientTagTaskAsync.
 * Each call passes the tag number, the shared clientIdSource and clientIdTarget fields, and F#
 * options for an optional timeout and cancellation token. Async overloads hand back the
 * connection's Result unopened, while blocking overloads wait on the same task and return or
 * discard its Value. The calls keep no state of their own and need no particular order, but mcu
 * and its cnn must be non-null before any of them runs.
 */
using System;
using System.Threading.Tasks;
using System.Threading;
using System.Runtime.CompilerServices;
using Microsoft.FSharp.Core;
using ZenroTra;


namespace TelmeRixTypesCSharp.Devices
{
    public partial class Prozessregler_Spider : IDisposable
    {
        #region SC_timeout

        /// <summary>
        /// Writes tag 243 with the caller's token wrapped in FSharpOption.Some and the timeout
        /// option left as None, so this overload supplies no per-call timeout. The Result is
        /// returned as-is, leaving the caller to decide what a failed write means.
        /// </summary>
        public async Task<Result<Microsoft.FSharp.Core.Unit>> set_SC_timeoutAsync(float value,CancellationToken cancel)
        {
            // The explicit cast throws InvalidCastException when mcu.cnn does not implement
            // ITelmeRixClientCommunicationCS, and a null connection fails with
            // NullReferenceException at the call itself.
            return(await ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(243,value,clientIdSource,clientIdTarget,FSharpOption<int>.None,FSharpOption<CancellationToken>.Some(cancel)));
        }

        /// <summary>
        /// Blocking counterpart of the write above. GetAwaiter().GetResult() holds the calling
        /// thread until the task completes and rethrows a task exception directly rather than
        /// wrapped in AggregateException.
        /// </summary>
        public void set_SC_timeout(float value,CancellationToken cancel)
        {
            // Value of a Result<Unit> carries no data, and a bare property access is not a legal
            // C# statement, so the discard assignment is what lets this line compile.
            _ = ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(243,value,clientIdSource,clientIdTarget,FSharpOption<int>.None,FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Same write of tag 243, but the int goes in as FSharpOption&lt;int&gt;.Some, so the
        /// connection receives an explicit timeout. The number is not checked here, so zero or
        /// negative values reach the connection unchanged.
        /// </summary>
        public async Task<Result<Microsoft.FSharp.Core.Unit>> set_SC_timeoutAsync(float value,int timeout,CancellationToken cancel)
        {
            return(await ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(243,value,clientIdSource,clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)));
        }

        /// <summary>
        /// Blocking variant with both an explicit timeout and a token forwarded. The thread stays
        /// blocked until the connection's task finishes, however long that takes.
        /// </summary>
        public void set_SC_timeout(float value,int timeout,CancellationToken cancel)
        {
            _ = ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(243,value,clientIdSource,clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Reads tag 243 without blocking. The float stays inside Result&lt;float&gt;, so the
        /// caller inspects success before using the number.
        /// </summary>
        public async Task<Result<float>> get_SC_timeoutAsync(CancellationToken cancel)
        {
            return(await ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(243,clientIdSource,clientIdTarget,FSharpOption<int>.None,FSharpOption<CancellationToken>.Some(cancel)));
        }

        /// <summary>
        /// The parameterless getter passes None for both the timeout and the cancellation token, so
        /// a caller cannot cancel it once started. It blocks and returns Value as a plain float.
        /// </summary>
        public float get_SC_timeout()
        {
            // Unlike every other overload in this file, this one builds
            // FSharpOption<CancellationToken>.None instead of Some(cancel), because it has no
            // token parameter to forward.
            return(((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(243,clientIdSource,clientIdTarget,FSharpOption<int>.None,FSharpOption<CancellationToken>.None).GetAwaiter().GetResult().Value);
        }

        /// <summary>
        /// Async read of tag 243 that also passes the caller's timeout. It is otherwise identical
        /// to the token-only read above it.
        /// </summary>
        public async Task<Result<float>> get_SC_timeoutAsync(int timeout,CancellationToken cancel)
        {
            return(await ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(243,clientIdSource,clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)));
        }

        /// <summary>
        /// Synchronous read with both timeout and token. It is the blocking twin of
        /// get_SC_timeoutAsync(int, CancellationToken) and unwraps Value the same way.
        /// </summary>
        public float get_SC_timeout(int timeout,CancellationToken cancel)
        {
            return(((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(243,clientIdSource,clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value);
        }

        /// <summary>
        /// The tag 244 methods follow the 243 pattern exactly; only the first argument differs.
        /// Copying a block for another tag therefore means changing that number in all eight calls,
        /// or a setter and getter will silently address different tags.
        /// </summary>
        public async Task<Result<Microsoft.FSharp.Core.Unit>> set_SC_timeout_reactionAsync(float value,CancellationToken cancel)
        {
            return(await ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(244,value,clientIdSource,clientIdTarget,FSharpOption<int>.None,FSharpOption<CancellationToken>.Some(cancel)));
        }

        public void set_SC_timeout_reaction(float value,CancellationToken cancel)
        {
            // Discards the Unit Value just as set_SC_timeout does, so success is signalled only by
            // returning normally.
            _ = ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(244,value,clientIdSource,clientIdTarget,FSharpOption<int>.None,FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        public async Task<Result<Microsoft.FSharp.Core.Unit>> set_SC_timeout_reactionAsync(float value,int timeout,CancellationToken cancel)
        {
            // Timeout-carrying async write of tag 244. The int is wrapped with
            // FSharpOption<int>.Some exactly as in the 243 overloads.
            return(await ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(244,value,clientIdSource,clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)));
        }

        public void set_SC_timeout_reaction(float value,int timeout,CancellationToken cancel)
        {
            _ = ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(244,value,clientIdSource,clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Non-blocking read of tag 244. The Result&lt;float&gt; is returned without inspection.
        /// </summary>
        public async Task<Result<float>> get_SC_timeout_reactionAsync(CancellationToken cancel)
        {
            return(await ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(244,clientIdSource,clientIdTarget,FSharpOption<int>.None,FSharpOption<CancellationToken>.Some(cancel)));
        }

        /// <summary>
        /// Blocks with no timeout and no token, exactly like get_SC_timeout, but for tag 244.
        /// </summary>
        public float get_SC_timeout_reaction()
        {
            return(((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(244,clientIdSource,clientIdTarget,FSharpOption<int>.None,FSharpOption<CancellationToken>.None).GetAwaiter().GetResult().Value);
        }

        public async Task<Result<float>> get_SC_timeout_reactionAsync(int timeout,CancellationToken cancel)
        {
            return(await ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(244,clientIdSource,clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)));
        }

        /// <summary>
        /// Blocking read of tag 244 with caller-chosen timeout and token forwarded unchanged.
        /// </summary>
        public float get_SC_timeout_reaction(int timeout,CancellationToken cancel)
        {
            return(((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(244,clientIdSource,clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value);
        }

        #endregion SC_timeout

        #region TIG_electrode_diameter

        /// <summary>
        /// Tag 252 starts another eight-method block of the same form: two async writes, two
        /// blocking writes, two async reads and two blocking reads.
        /// </summary>
        public async Task<Result<Microsoft.FSharp.Core.Unit>> set_TIG_electrode_diameterAsync(float value,CancellationToken cancel)
        {
            return(await ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(252,value,clientIdSource,clientIdTarget,FSharpOption<int>.None,FSharpOption<CancellationToken>.Some(cancel)));
        }

        public void set_TIG_electrode_diameter(float value,CancellationToken cancel)
        {
            // Blocking write of tag 252. The value is forwarded as given, with no range check in
            // this method.
            _ = ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(252,value,clientIdSource,clientIdTarget,FSharpOption<int>.None,FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        public async Task<Result<Microsoft.FSharp.Core.Unit>> set_TIG_electrode_diameterAsync(float value,int timeout,CancellationToken cancel)
        {
            // Async write of tag 252 with an explicit timeout option.
            return(await ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(252,value,clientIdSource,clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)));
        }

        public void set_TIG_electrode_diameter(float value,int timeout,CancellationToken cancel)
        {
            _ = ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(252,value,clientIdSource,clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Async read of tag 252 using only the caller's cancellation token.
        /// </summary>
        public async Task<Result<float>> get_TIG_electrode_diameterAsync(CancellationToken cancel)
        {
            return(await ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(252,clientIdSource,clientIdTarget,FSharpOption<int>.None,FSharpOption<CancellationToken>.Some(cancel)));
        }

        /// <summary>
        /// Uncancellable blocking read of tag 252. It passes None for both options and returns the
        /// unwrapped float.
        /// </summary>
        public float get_TIG_electrode_diameter()
        {
            return(((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(252,clientIdSource,clientIdTarget,FSharpOption<int>.None,FSharpOption<CancellationToken>.None).GetAwaiter().GetResult().Value);
        }

        public async Task<Result<float>> get_TIG_electrode_diameterAsync(int timeout,CancellationToken cancel)
        {
            return(await ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(252,clientIdSource,clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)));
        }

        /// <summary>
        /// Blocking read of tag 252 with explicit timeout and token.
        /// </summary>
        public float get_TIG_electrode_diameter(int timeout,CancellationToken cancel)
        {
            return(((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(252,clientIdSource,clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value);
        }

        #endregion TIG_electrode_diameter

        #region TIG_balance

        /// <summary>
        /// Tag 253 block. Values go over as float with no conversion or clamping, so whatever the
        /// caller passes is what the connection receives.
        /// </summary>
        public async Task<Result<Microsoft.FSharp.Core.Unit>> set_TIG_balanceAsync(float value,CancellationToken cancel)
        {
            return(await ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(253,value,clientIdSource,clientIdTarget,FSharpOption<int>.None,FSharpOption<CancellationToken>.Some(cancel)));
        }

        public void set_TIG_balance(float value,CancellationToken cancel)
        {
            // Waits synchronously for the tag 253 write and discards the Unit result.
            _ = ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(253,value,clientIdSource,clientIdTarget,FSharpOption<int>.None,FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        public async Task<Result<Microsoft.FSharp.Core.Unit>> set_TIG_balanceAsync(float value,int timeout,CancellationToken cancel)
        {
            // Async write of tag 253 that adds a per-call timeout.
            return(await ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(253,value,clientIdSource,clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)));
        }

        public void set_TIG_balance(float value,int timeout,CancellationToken cancel)
        {
            _ = ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(253,value,clientIdSource,clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Async read of tag 253 with the token only. The Result is handed back untouched.
        /// </summary>
        public async Task<Result<float>> get_TIG_balanceAsync(CancellationToken cancel)
        {
            return(await ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(253,clientIdSource,clientIdTarget,FSharpOption<int>.None,FSharpOption<CancellationToken>.Some(cancel)));
        }

        /// <summary>
        /// Blocking read of tag 253 with no timeout and no cancellation.
        /// </summary>
        public float get_TIG_balance()
        {
            return(((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(253,clientIdSource,clientIdTarget,FSharpOption<int>.None,FSharpOption<CancellationToken>.None).GetAwaiter().GetResult().Value);
        }

        public async Task<Result<float>> get_TIG_balanceAsync(int timeout,CancellationToken cancel)
        {
            return(await ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(253,clientIdSource,clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)));
        }

        /// <summary>
        /// Blocking read of tag 253 honouring the caller's timeout and token.
        /// </summary>
        public float get_TIG_balance(int timeout,CancellationToken cancel)
        {
            return(((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(253,clientIdSource,clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value);
        }

        #endregion TIG_balance

        #region MMA_polarity

        /// <summary>
        /// Tag 254 is also carried as a float; this code applies no mapping between the number and
        /// any discrete setting.
        /// </summary>
        public async Task<Result<Microsoft.FSharp.Core.Unit>> set_MMA_polarityAsync(float value,CancellationToken cancel)
        {
            return(await ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(254,value,clientIdSource,clientIdTarget,FSharpOption<int>.None,FSharpOption<CancellationToken>.Some(cancel)));
        }

        public void set_MMA_polarity(float value,CancellationToken cancel)
        {
            // Synchronous write of tag 254. The discard keeps the statement legal, as in the other
            // blocking setters.
            _ = ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(254,value,clientIdSource,clientIdTarget,FSharpOption<int>.None,FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        public async Task<Result<Microsoft.FSharp.Core.Unit>> set_MMA_polarityAsync(float value,int timeout,CancellationToken cancel)
        {
            // Async write of tag 254 passing the explicit timeout as Some.
            return(await ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(254,value,clientIdSource,clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)));
        }

        public void set_MMA_polarity(float value,int timeout,CancellationToken cancel)
        {
            _ = ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(254,value,clientIdSource,clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        public async Task<Result<float>> get_MMA_polarityAsync(CancellationToken cancel)
        {
            // Async read of tag 254 returning the Result<float> directly.
            return(await ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(254,clientIdSource,clientIdTarget,FSharpOption<int>.None,FSharpOption<CancellationToken>.Some(cancel)));
        }

        public float get_MMA_polarity()
        {
            // Parameterless blocking read of tag 254. Both options are None, so the wait cannot be
            // cancelled from here.
            return(((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(254,clientIdSource,clientIdTarget,FSharpOption<int>.None,FSharpOption<CancellationToken>.None).GetAwaiter().GetResult().Value);
        }

        public async Task<Result<float>> get_MMA_polarityAsync(int timeout,CancellationToken cancel)
        {
            return(await ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(254,clientIdSource,clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)));
        }

        public float get_MMA_polarity(int timeout,CancellationToken cancel)
        {
            // Blocking read of tag 254 with explicit timeout and token.
            return(((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(254,clientIdSource,clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value);
        }

        #endregion MMA_polarity

        #region TIG_TAC

        /// <summary>
        /// Tag 255 block, structured identically to the blocks above, with 255 passed as the tag
        /// number in every call.
        /// </summary>
        public async Task<Result<Microsoft.FSharp.Core.Unit>> set_TIG_TACAsync(float value,CancellationToken cancel)
        {
            return(await ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(255,value,clientIdSource,clientIdTarget,FSharpOption<int>.None,FSharpOption<CancellationToken>.Some(cancel)));
        }

        public void set_TIG_TAC(float value,CancellationToken cancel)
        {
            // Blocking write of tag 255 without a per-call timeout.
            _ = ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(255,value,clientIdSource,clientIdTarget,FSharpOption<int>.None,FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        public async Task<Result<Microsoft.FSharp.Core.Unit>> set_TIG_TACAsync(float value,int timeout,CancellationToken cancel)
        {
            // Async write of tag 255 with explicit timeout and token.
            return(await ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(255,value,clientIdSource,clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)));
        }

        public void set_TIG_TAC(float value,int timeout,CancellationToken cancel)
        {
            // Synchronous form of the timed write to tag 255.
            _ = ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(255,value,clientIdSource,clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        public async Task<Result<float>> get_TIG_TACAsync(CancellationToken cancel)
        {
            // Async read of tag 255 with the caller's token and no timeout.
            return(await ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(255,clientIdSource,clientIdTarget,FSharpOption<int>.None,FSharpOption<CancellationToken>.Some(cancel)));
        }

        public float get_TIG_TAC()
        {
            // Uncancellable synchronous read of tag 255 that returns the float Value.
            return(((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(255,clientIdSource,clientIdTarget,FSharpOption<int>.None,FSharpOption<CancellationToken>.None).GetAwaiter().GetResult().Value);
        }

        public async Task<Result<float>> get_TIG_TACAsync(int timeout,CancellationToken cancel)
        {
            // Async read of tag 255 with both timeout and token forwarded.
            return(await ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(255,clientIdSource,clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)));
        }

        public float get_TIG_TAC(int timeout,CancellationToken cancel)
        {
            // Blocking read of tag 255 with timeout and token. It is the last getter in the file
            // using this two-option shape.
            return(((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(255,clientIdSource,clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value);
        }

        #endregion TIG_TAC

        #region TIG_pulse_frequency

        /// <summary>
        /// Tag 258 writes use the same SetClientTagTaskAsync call as every other tag, with the
        /// value forwarded unchanged.
        /// </summary>
        public async Task<Result<Microsoft.FSharp.Core.Unit>> set_TIG_pulse_frequencyAsync(float value,CancellationToken cancel)
        {
            return(await ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(258,value,clientIdSource,clientIdTarget,FSharpOption<int>.None,FSharpOption<CancellationToken>.Some(cancel)));
        }

        public void set_TIG_pulse_frequency(float value,CancellationToken cancel)
        {
            // Blocking write of tag 258 that discards the Unit Value after the task completes.
            _ = ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(258,value,clientIdSource,clientIdTarget,FSharpOption<int>.None,FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        public async Task<Result<Microsoft.FSharp.Core.Unit>> set_TIG_pulse_frequencyAsync(float value,int timeout,CancellationToken cancel)
        {
            // Async write of tag 258 carrying an explicit timeout option.
            return(await ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(258,value,clientIdSource,clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)));
        }

        public void set_TIG_pulse_frequency(float value,int timeout,CancellationToken cancel)
        {
            // Synchronous timed write of tag 258, waiting on the same task the async overload
            // would return.
            _ = ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(258,value,clientIdSource,clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Reads tag 258 asynchronously with the caller's token and no per-call timeout. Like every
        /// getter here, it expects the connection to yield a float.
        /// </summary>
        public async Task<Result<float>> get_TIG_pulse_frequencyAsync(CancellationToken cancel)
        {
            return(await ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(258,clientIdSource,clientIdTarget,FSharpOption<int>.None,FSharpOption<CancellationToken>.Some(cancel)));
        }

        #endregion TIG_pulse_frequency

    }//class-Prozessregler_Spider
}//namespace
