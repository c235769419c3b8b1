/*
 * Exposes the float-valued client tags with ids 125 through 132 as named read and write methods.
 * Each method forwards to this.mcu.cnn and passes along the tag id plus the instance's
 * clientIdSource and clientIdTarget, which are read afresh on every call. The Async variants hand
 * back the connection's Task of ZenroTra.Result untouched, so the caller decides when to await it
 * and how to treat a non-success result. The synchronous twins block on that same task and then
 * read Result.Value. Overloads differ only in whether timeout and cancel are wrapped in
 * FSharpOption.Some or passed as null, which is how F# None appears in C#.
 */
namespace TelmeRixTypesCSharp.Devices
{
    using Microsoft.FSharp.Control;
    using Microsoft.FSharp.Core;
    using Microsoft.FSharp.Linq.RuntimeHelpers;
    using ZenroTra;
    using System;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Threading.Tasks;

    public partial class Prozessregler_Spider : IDisposable
    {
        /// <summary>
        /// Writes tag 125 (dspC13) with both a timeout and a token wrapped as Some. The task is
        /// returned without being awaited, so the write completes or fails under the caller's
        /// control, and any failure reaches the caller through that task or its Result.
        /// </summary>
        public Task<ZenroTra.Result<Unit>> set_dspC13Async(float value, int timeout, CancellationToken cancel) => this.mcu.cnn.SetClientTagTaskAsync(125, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        /// <summary>
        /// Blocking form of the write above. It takes the same arguments, but the calling thread
        /// waits until the connection finishes the task.
        /// </summary>
        public void set_dspC13(float value, int timeout, CancellationToken cancel)
        {
            // GetAwaiter().GetResult() waits for completion. If the task faulted, it rethrows the
            // original exception directly instead of wrapping it in an AggregateException as
            // Task.Result or Wait() would.
            TaskAwaiter<ZenroTra.Result<Unit>> awaiter = this.mcu.cnn.SetClientTagTaskAsync(125, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();;
            ZenroTra.Result<Unit> result = awaiter.GetResult();;
            // Reading Value unwraps the Result, so whatever ZenroTra.Result does for a
            // non-success value surfaces here instead of being returned. The Unit itself carries
            // no data.
            _ = result.Value;
        }

        /// <summary>
        /// Reads tag 125 with the timeout option set to null, i.e. None, so the connection receives
        /// no timeout value from here. The token is still wrapped as Some, so cancel can end the
        /// wait.
        /// </summary>
        public Task<ZenroTra.Result<float>> get_dspC13Async(CancellationToken cancel)
        {
            return this.mcu.cnn.GetClientTagTaskAsync(125, this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Parameterless read in which both timeout and cancellation are None. Nothing in this
        /// method bounds the wait; it returns only when the connection completes the task.
        /// </summary>
        public float get_dspC13()
        {
            TaskAwaiter<ZenroTra.Result<float>> awaiter = this.mcu.cnn.GetClientTagTaskAsync(125, this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter();;
            // Returning Value drops the Result wrapper. Callers get a plain float and meet a
            // non-success outcome through whatever reading Value does, not through a return value
            // they could inspect.
            return awaiter.GetResult().Value;
        }
        /// <summary>
        /// Same read of tag 125, but with an explicit timeout. The int is forwarded unchecked, so
        /// its unit and the meaning of zero or negative values are decided by
        /// GetClientTagTaskAsync, not here.
        /// </summary>
        public Task<ZenroTra.Result<float>> get_dspC13Async(int timeout, CancellationToken cancel)
        {
            return this.mcu.cnn.GetClientTagTaskAsync(125, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking read that forwards both timeout and token, then unwraps the float. Whatever the
        /// connection does with those two options is observed on the calling thread when GetResult
        /// returns or throws.
        /// </summary>
        public float get_dspC13(int timeout, CancellationToken cancel)
        {
            TaskAwaiter<ZenroTra.Result<float>> awaiter = this.mcu.cnn.GetClientTagTaskAsync(125, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();;
            return awaiter.GetResult().Value;
        }
        /// <summary>
        /// Tag 126 belongs to dspC14. Across this block, the id is 112 plus the number in the name,
        /// e.g. 14 + 112 = 126. This write sends only a token and leaves the timeout as None.
        /// </summary>
        public Task<ZenroTra.Result<Unit>> set_dspC14Async(float value, CancellationToken cancel) => this.mcu.cnn.SetClientTagTaskAsync(126, value, this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        /// <summary>
        /// Synchronous write of tag 126 without a timeout. Only cancel can end the wait early from
        /// this side.
        /// </summary>
        public void set_dspC14(float value, CancellationToken cancel)
        {
            TaskAwaiter<ZenroTra.Result<Unit>> awaiter = this.mcu.cnn.SetClientTagTaskAsync(126, value, this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();;
            ZenroTra.Result<Unit> result = awaiter.GetResult();;
            _ = result.Value;
        }
        /// <summary>
        /// Timeout overload of the dspC14 write. timeout becomes Some(timeout) whatever its value,
        /// so even 0 is sent as a real option rather than as None.
        /// </summary>
        public Task<ZenroTra.Result<Unit>> set_dspC14Async(float value, int timeout, CancellationToken cancel) => this.mcu.cnn.SetClientTagTaskAsync(126, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        public void set_dspC14(float value, int timeout, CancellationToken cancel)
        {
            TaskAwaiter<ZenroTra.Result<Unit>> awaiter = this.mcu.cnn.SetClientTagTaskAsync(126, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();;
            ZenroTra.Result<Unit> result = awaiter.GetResult();;
            _ = result.Value;
        }

        /// <summary>
        /// Read of tag 126 where only the token is wrapped. The parameterless get_dspC14 below
        /// passes null for the token as well, so that one cannot be cancelled by its caller.
        /// </summary>
        public Task<ZenroTra.Result<float>> get_dspC14Async(CancellationToken cancel)
        {
            return this.mcu.cnn.GetClientTagTaskAsync(126, this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        public float get_dspC14()
        {
            TaskAwaiter<ZenroTra.Result<float>> awaiter = this.mcu.cnn.GetClientTagTaskAsync(126, this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter();;
            return awaiter.GetResult().Value;
        }
        /// <summary>
        /// Async read of tag 126 with both options set. It is the non-blocking counterpart of
        /// get_dspC14(int, CancellationToken).
        /// </summary>
        public Task<ZenroTra.Result<float>> get_dspC14Async(int timeout, CancellationToken cancel)
        {
            return this.mcu.cnn.GetClientTagTaskAsync(126, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        public float get_dspC14(int timeout, CancellationToken cancel)
        {
            TaskAwaiter<ZenroTra.Result<float>> awaiter = this.mcu.cnn.GetClientTagTaskAsync(126, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();;
            return awaiter.GetResult().Value;
        }
        /// <summary>
        /// dspC15 maps to tag 127 (15 + 112). The literal id is repeated in each of its eight
        /// accessors, so changing this tag's id means editing all eight calls alike.
        /// </summary>
        public Task<ZenroTra.Result<Unit>> set_dspC15Async(float value, CancellationToken cancel) => this.mcu.cnn.SetClientTagTaskAsync(127, value, this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        public void set_dspC15(float value, CancellationToken cancel)
        {
            TaskAwaiter<ZenroTra.Result<Unit>> awaiter = this.mcu.cnn.SetClientTagTaskAsync(127, value, this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();;
            ZenroTra.Result<Unit> result = awaiter.GetResult();;
            _ = result.Value;
        }
        public Task<ZenroTra.Result<Unit>> set_dspC15Async(float value, int timeout, CancellationToken cancel) => this.mcu.cnn.SetClientTagTaskAsync(127, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        /// <summary>
        /// Blocking write of tag 127 with both options. As with the other set methods, reading
        /// Value on the Unit result is what turns a non-success write into an effect on this call.
        /// </summary>
        public void set_dspC15(float value, int timeout, CancellationToken cancel)
        {
            TaskAwaiter<ZenroTra.Result<Unit>> awaiter = this.mcu.cnn.SetClientTagTaskAsync(127, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();;
            ZenroTra.Result<Unit> result = awaiter.GetResult();;
            _ = result.Value;
        }

        /// <summary>
        /// Returns the connection's task directly. No await or ConfigureAwait happens in this
        /// class, so where continuations run is up to the code that awaits it.
        /// </summary>
        public Task<ZenroTra.Result<float>> get_dspC15Async(CancellationToken cancel)
        {
            return this.mcu.cnn.GetClientTagTaskAsync(127, this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking, option-free read of tag 127. The float comes straight from Result.Value.
        /// </summary>
        public float get_dspC15()
        {
            TaskAwaiter<ZenroTra.Result<float>> awaiter = this.mcu.cnn.GetClientTagTaskAsync(127, this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter();;
            return awaiter.GetResult().Value;
        }
        public Task<ZenroTra.Result<float>> get_dspC15Async(int timeout, CancellationToken cancel)
        {
            return this.mcu.cnn.GetClientTagTaskAsync(127, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        public float get_dspC15(int timeout, CancellationToken cancel)
        {
            TaskAwaiter<ZenroTra.Result<float>> awaiter = this.mcu.cnn.GetClientTagTaskAsync(127, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();;
            return awaiter.GetResult().Value;
        }
        /// <summary>
        /// dspC16 is tag 128 (16 + 112). The float value is handed over as is, with no range check
        /// on this side, so NaN or infinities are passed to the connection like any other value.
        /// </summary>
        public Task<ZenroTra.Result<Unit>> set_dspC16Async(float value, CancellationToken cancel) => this.mcu.cnn.SetClientTagTaskAsync(128, value, this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        public void set_dspC16(float value, CancellationToken cancel)
        {
            TaskAwaiter<ZenroTra.Result<Unit>> awaiter = this.mcu.cnn.SetClientTagTaskAsync(128, value, this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();;
            ZenroTra.Result<Unit> result = awaiter.GetResult();;
            _ = result.Value;
        }
        public Task<ZenroTra.Result<Unit>> set_dspC16Async(float value, int timeout, CancellationToken cancel) => this.mcu.cnn.SetClientTagTaskAsync(128, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        /// <summary>
        /// Blocking write of tag 128 with timeout and token. The argument order matches the async
        /// overload on the line above, so the two can be swapped without reordering.
        /// </summary>
        public void set_dspC16(float value, int timeout, CancellationToken cancel)
        {
            TaskAwaiter<ZenroTra.Result<Unit>> awaiter = this.mcu.cnn.SetClientTagTaskAsync(128, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();;
            ZenroTra.Result<Unit> result = awaiter.GetResult();;
            _ = result.Value;
        }

        /// <summary>
        /// Async read of tag 128 with only a token. The result stays wrapped for the caller to
        /// check.
        /// </summary>
        public Task<ZenroTra.Result<float>> get_dspC16Async(CancellationToken cancel)
        {
            return this.mcu.cnn.GetClientTagTaskAsync(128, this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Reads tag 128 with no options. The calling thread waits for the full round trip through
        /// this.mcu.cnn.
        /// </summary>
        public float get_dspC16()
        {
            TaskAwaiter<ZenroTra.Result<float>> awaiter = this.mcu.cnn.GetClientTagTaskAsync(128, this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter();;
            return awaiter.GetResult().Value;
        }
        public Task<ZenroTra.Result<float>> get_dspC16Async(int timeout, CancellationToken cancel)
        {
            return this.mcu.cnn.GetClientTagTaskAsync(128, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Timeout-bounded blocking read of tag 128. The timeout is wrapped as Some exactly as in
        /// the async form.
        /// </summary>
        public float get_dspC16(int timeout, CancellationToken cancel)
        {
            TaskAwaiter<ZenroTra.Result<float>> awaiter = this.mcu.cnn.GetClientTagTaskAsync(128, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();;
            return awaiter.GetResult().Value;
        }
        /// <summary>
        /// dspC17 uses tag 129 (17 + 112). This async write carries a token but no timeout.
        /// </summary>
        public Task<ZenroTra.Result<Unit>> set_dspC17Async(float value, CancellationToken cancel) => this.mcu.cnn.SetClientTagTaskAsync(129, value, this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        public void set_dspC17(float value, CancellationToken cancel)
        {
            TaskAwaiter<ZenroTra.Result<Unit>> awaiter = this.mcu.cnn.SetClientTagTaskAsync(129, value, this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();;
            ZenroTra.Result<Unit> result = awaiter.GetResult();;
            _ = result.Value;
        }
        public Task<ZenroTra.Result<Unit>> set_dspC17Async(float value, int timeout, CancellationToken cancel) => this.mcu.cnn.SetClientTagTaskAsync(129, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        /// <summary>
        /// Blocking write of tag 129 with both options forwarded. It returns nothing, and success
        /// is implied only by reading Value without incident.
        /// </summary>
        public void set_dspC17(float value, int timeout, CancellationToken cancel)
        {
            TaskAwaiter<ZenroTra.Result<Unit>> awaiter = this.mcu.cnn.SetClientTagTaskAsync(129, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();;
            ZenroTra.Result<Unit> result = awaiter.GetResult();;
            _ = result.Value;
        }

        /// <summary>
        /// Async read of tag 129. The null timeout argument is F# None, not zero.
        /// </summary>
        public Task<ZenroTra.Result<float>> get_dspC17Async(CancellationToken cancel)
        {
            return this.mcu.cnn.GetClientTagTaskAsync(129, this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        public float get_dspC17()
        {
            TaskAwaiter<ZenroTra.Result<float>> awaiter = this.mcu.cnn.GetClientTagTaskAsync(129, this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter();;
            return awaiter.GetResult().Value;
        }
        public Task<ZenroTra.Result<float>> get_dspC17Async(int timeout, CancellationToken cancel)
        {
            return this.mcu.cnn.GetClientTagTaskAsync(129, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking read of tag 129 with both options. It unwraps to a float like every synchronous
        /// getter in this block.
        /// </summary>
        public float get_dspC17(int timeout, CancellationToken cancel)
        {
            TaskAwaiter<ZenroTra.Result<float>> awaiter = this.mcu.cnn.GetClientTagTaskAsync(129, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();;
            return awaiter.GetResult().Value;
        }
        /// <summary>
        /// dspC18 uses tag 130 (18 + 112). This is the token-only write; the overload two members
        /// below adds the timeout.
        /// </summary>
        public Task<ZenroTra.Result<Unit>> set_dspC18Async(float value, CancellationToken cancel) => this.mcu.cnn.SetClientTagTaskAsync(130, value, this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        public void set_dspC18(float value, CancellationToken cancel)
        {
            TaskAwaiter<ZenroTra.Result<Unit>> awaiter = this.mcu.cnn.SetClientTagTaskAsync(130, value, this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();;
            ZenroTra.Result<Unit> result = awaiter.GetResult();;
            _ = result.Value;
        }
        public Task<ZenroTra.Result<Unit>> set_dspC18Async(float value, int timeout, CancellationToken cancel) => this.mcu.cnn.SetClientTagTaskAsync(130, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        public void set_dspC18(float value, int timeout, CancellationToken cancel)
        {
            TaskAwaiter<ZenroTra.Result<Unit>> awaiter = this.mcu.cnn.SetClientTagTaskAsync(130, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();;
            ZenroTra.Result<Unit> result = awaiter.GetResult();;
            _ = result.Value;
        }

        /// <summary>
        /// Async read of tag 130 with a token only. The caller awaits and inspects the Result.
        /// </summary>
        public Task<ZenroTra.Result<float>> get_dspC18Async(CancellationToken cancel)
        {
            return this.mcu.cnn.GetClientTagTaskAsync(130, this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Option-free blocking read of tag 130. Both options are passed as null.
        /// </summary>
        public float get_dspC18()
        {
            TaskAwaiter<ZenroTra.Result<float>> awaiter = this.mcu.cnn.GetClientTagTaskAsync(130, this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter();;
            return awaiter.GetResult().Value;
        }
        public Task<ZenroTra.Result<float>> get_dspC18Async(int timeout, CancellationToken cancel)
        {
            return this.mcu.cnn.GetClientTagTaskAsync(130, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        public float get_dspC18(int timeout, CancellationToken cancel)
        {
            TaskAwaiter<ZenroTra.Result<float>> awaiter = this.mcu.cnn.GetClientTagTaskAsync(130, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();;
            return awaiter.GetResult().Value;
        }
        /// <summary>
        /// dspC19 uses tag 131 (19 + 112). This write is token-only and asynchronous.
        /// </summary>
        public Task<ZenroTra.Result<Unit>> set_dspC19Async(float value, CancellationToken cancel) => this.mcu.cnn.SetClientTagTaskAsync(131, value, this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        public void set_dspC19(float value, CancellationToken cancel)
        {
            TaskAwaiter<ZenroTra.Result<Unit>> awaiter = this.mcu.cnn.SetClientTagTaskAsync(131, value, this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();;
            ZenroTra.Result<Unit> result = awaiter.GetResult();;
            _ = result.Value;
        }
        public Task<ZenroTra.Result<Unit>> set_dspC19Async(float value, int timeout, CancellationToken cancel) => this.mcu.cnn.SetClientTagTaskAsync(131, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        public void set_dspC19(float value, int timeout, CancellationToken cancel)
        {
            TaskAwaiter<ZenroTra.Result<Unit>> awaiter = this.mcu.cnn.SetClientTagTaskAsync(131, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();;
            ZenroTra.Result<Unit> result = awaiter.GetResult();;
            _ = result.Value;
        }

        /// <summary>
        /// Async read of tag 131. It is shaped the same as the other token-only getters, differing
        /// only in the id literal.
        /// </summary>
        public Task<ZenroTra.Result<float>> get_dspC19Async(CancellationToken cancel)
        {
            return this.mcu.cnn.GetClientTagTaskAsync(131, this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        public float get_dspC19()
        {
            TaskAwaiter<ZenroTra.Result<float>> awaiter = this.mcu.cnn.GetClientTagTaskAsync(131, this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter();;
            return awaiter.GetResult().Value;
        }
        public Task<ZenroTra.Result<float>> get_dspC19Async(int timeout, CancellationToken cancel)
        {
            return this.mcu.cnn.GetClientTagTaskAsync(131, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking read of tag 131 bounded by the forwarded timeout and token. It returns the
        /// unwrapped float.
        /// </summary>
        public float get_dspC19(int timeout, CancellationToken cancel)
        {
            TaskAwaiter<ZenroTra.Result<float>> awaiter = this.mcu.cnn.GetClientTagTaskAsync(131, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();;
            return awaiter.GetResult().Value;
        }
        /// <summary>
        /// dspC20 maps to tag 132 (20 + 112). It is exposed here as an asynchronous write with a
        /// token and no timeout, and returns the Result for the caller to check.
        /// </summary>
        public Task<ZenroTra.Result<Unit>> set_dspC20Async(float value, CancellationToken cancel) => this.mcu.cnn.SetClientTagTaskAsync(132, value, this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
    }
}
