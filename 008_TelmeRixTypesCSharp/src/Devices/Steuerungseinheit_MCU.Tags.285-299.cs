/*
 * Exposes MCU device tags 285 through 299 as blocking get and set methods, each bound to one fixed
 * tag number. Every method casts the shared cnn field to ITelmeRixCommunicationCS and calls
 * GetTagTaskAsync or SetTagTaskAsync. It then blocks on the returned task with
 * GetAwaiter().GetResult() and reads Value from the result. Overloads differ only in whether the
 * timeout and cancellation token are wrapped in FSharpOption.Some or passed as null, which F#
 * treats as None. No state is shared beyond cnn, so the methods need no call order among
 * themselves, but cnn must be set and must implement the interface or the cast throws.
 */
using Microsoft.FSharp.Core;
using ZenroTra;
using System;

namespace TelmeRixTypesCSharp.Devices
{
    public partial class Steuerungseinheit_MCU : IDisposable
    {
        #region Auto Tags

        /// <summary>
        /// Tag 285 has only this timeout-and-token setter and no token-only overload like the tags
        /// after it. Value on the awaited result is read and then thrown away, so anything that
        /// property raises for a failed write still reaches the caller.
        /// </summary>
        public void set_tig_ext_i_target(float value, int timeout, System.Threading.CancellationToken cancel) { _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(285, value, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value; }
        /// <summary>
        /// Passing null for both options hands None to the F# signature, so no timeout or token is
        /// supplied. How the read behaves without them is left to the connection. The calling
        /// thread blocks until the read task finishes.
        /// </summary>
        public float get_tig_ext_i_target() { return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(285, null, null).GetAwaiter().GetResult().Value; }
        /// <summary>
        /// Example: get_tig_ext_i_target(1000, token) calls GetTagTaskAsync(285, Some 1000, Some
        /// token) and returns the float Value once the task completes. GetResult rethrows a faulted
        /// task's exception directly, not wrapped in an AggregateException.
        /// </summary>
        public float get_tig_ext_i_target(int timeout, System.Threading.CancellationToken cancel) { return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(285, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value; }
        /// <summary>
        /// The token-only setter sends null, meaning None, for the timeout and Some(cancel) for the
        /// token. The write therefore carries a cancellation token but no explicit time limit.
        /// </summary>
        public void set_tig_spot_time(float value, System.Threading.CancellationToken cancel) { _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(286, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value; }
        /// <summary>
        /// Example: set_tig_spot_time(1.5f, 500, token) becomes SetTagTaskAsync(286, 1.5f, Some
        /// 500, Some token). The method returns only after that task has completed.
        /// </summary>
        public void set_tig_spot_time(float value, int timeout, System.Threading.CancellationToken cancel) { _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(286, value, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value; }
        /// <summary>
        /// The no-argument getter blocks indefinitely from this side, since no timeout or token is
        /// passed down for tag 286.
        /// </summary>
        public float get_tig_spot_time() { return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(286, null, null).GetAwaiter().GetResult().Value; }
        public float get_tig_spot_time(int timeout, System.Threading.CancellationToken cancel) { return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(286, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value; }
        /// <summary>
        /// Tag 287 follows the same four-overload pattern as 286. Only the tag number changes, so
        /// copying a group must also update that number or the wrong device tag is addressed.
        /// </summary>
        public void set_external_valve(float value, System.Threading.CancellationToken cancel) { _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(287, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value; }
        public void set_external_valve(float value, int timeout, System.Threading.CancellationToken cancel) { _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(287, value, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value; }
        /// <summary>
        /// The result type carries no tag identity back, so the float returned here is trusted to
        /// belong to tag 287 purely by the number passed in.
        /// </summary>
        public float get_external_valve() { return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(287, null, null).GetAwaiter().GetResult().Value; }
        public float get_external_valve(int timeout, System.Threading.CancellationToken cancel) { return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(287, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value; }
        /// <summary>
        /// Tag 288 is written as a float like every other tag here. No range or value check happens
        /// in this layer, so whatever float is given goes straight to SetTagTaskAsync.
        /// </summary>
        public void set_tig_pulse_enable(float value, System.Threading.CancellationToken cancel) { _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(288, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value; }
        public void set_tig_pulse_enable(float value, int timeout, System.Threading.CancellationToken cancel) { _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(288, value, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value; }
        /// <summary>
        /// The getter for tag 288 returns the raw float Value. Any meaning the device gives
        /// particular values is not interpreted here.
        /// </summary>
        public float get_tig_pulse_enable() { return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(288, null, null).GetAwaiter().GetResult().Value; }
        public float get_tig_pulse_enable(int timeout, System.Threading.CancellationToken cancel) { return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(288, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value; }
        /// <summary>
        /// Tag 289 uses the same token-only and timeout-plus-token setter pair. Both go through
        /// SetTagTaskAsync and differ only in the timeout option.
        /// </summary>
        public void set_tig_tac_enable(float value, System.Threading.CancellationToken cancel) { _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(289, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value; }
        public void set_tig_tac_enable(float value, int timeout, System.Threading.CancellationToken cancel) { _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(289, value, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value; }
        /// <summary>
        /// Tag 289's plain getter forwards null for both options, which is the same as the other
        /// no-argument getters in this region.
        /// </summary>
        public float get_tig_tac_enable() { return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(289, null, null).GetAwaiter().GetResult().Value; }
        public float get_tig_tac_enable(int timeout, System.Threading.CancellationToken cancel) { return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(289, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value; }
        /// <summary>
        /// Tag 290 accessors keep the same shape. The name casing stays exactly as declared, so
        /// callers must match it.
        /// </summary>
        public void set_TIG_rPI(float value, System.Threading.CancellationToken cancel) { _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(290, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value; }
        public void set_TIG_rPI(float value, int timeout, System.Threading.CancellationToken cancel) { _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(290, value, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value; }
        /// <summary>
        /// This is a blocking read of tag 290. Calling it on a thread that the awaited task needs
        /// in order to finish would stall both, since GetResult waits synchronously.
        /// </summary>
        public float get_TIG_rPI() { return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(290, null, null).GetAwaiter().GetResult().Value; }
        public float get_TIG_rPI(int timeout, System.Threading.CancellationToken cancel) { return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(290, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value; }
        /// <summary>
        /// Tag 291 setter with the token only. Because the result's Value is evaluated before being
        /// discarded, the call does not return early on a completed-but-failed write.
        /// </summary>
        public void set_sc_dropout_time(float value, System.Threading.CancellationToken cancel) { _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(291, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value; }
        public void set_sc_dropout_time(float value, int timeout, System.Threading.CancellationToken cancel) { _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(291, value, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value; }
        /// <summary>
        /// Tag 291 getter with no options; the float returned is whatever Value holds on the
        /// awaited result.
        /// </summary>
        public float get_sc_dropout_time() { return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(291, null, null).GetAwaiter().GetResult().Value; }
        public float get_sc_dropout_time(int timeout, System.Threading.CancellationToken cancel) { return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(291, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value; }
        /// <summary>
        /// Tag 292 repeats the setter pair, with timeout passed as None here and as Some(timeout)
        /// in the next overload.
        /// </summary>
        public void set_sc_dropout_reaction(float value, System.Threading.CancellationToken cancel) { _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(292, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value; }
        public void set_sc_dropout_reaction(float value, int timeout, System.Threading.CancellationToken cancel) { _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(292, value, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value; }
        /// <summary>
        /// Tag 292 read path. The cast of cnn is repeated on every call rather than cached, so a
        /// cnn replaced between calls is picked up immediately.
        /// </summary>
        public float get_sc_dropout_reaction() { return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(292, null, null).GetAwaiter().GetResult().Value; }
        public float get_sc_dropout_reaction(int timeout, System.Threading.CancellationToken cancel) { return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(292, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value; }
        /// <summary>
        /// Tag 293 setters; the value is forwarded unchanged as a float with no conversion or
        /// clamping.
        /// </summary>
        public void set_wireend_reaction(float value, System.Threading.CancellationToken cancel) { _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(293, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value; }
        public void set_wireend_reaction(float value, int timeout, System.Threading.CancellationToken cancel) { _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(293, value, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value; }
        /// <summary>
        /// Tag 293 getter without timeout or token, returning Value from the completed read task.
        /// </summary>
        public float get_wireend_reaction() { return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(293, null, null).GetAwaiter().GetResult().Value; }
        public float get_wireend_reaction(int timeout, System.Threading.CancellationToken cancel) { return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(293, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value; }
        /// <summary>
        /// Tag 294 follows the pattern; its mixed-case name is used as declared.
        /// </summary>
        public void set_gasRequired(float value, System.Threading.CancellationToken cancel) { _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(294, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value; }
        public void set_gasRequired(float value, int timeout, System.Threading.CancellationToken cancel) { _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(294, value, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value; }
        /// <summary>
        /// The no-argument read of tag 294 passes None for both options, like every parameterless
        /// getter in this file.
        /// </summary>
        public float get_gasRequired() { return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(294, null, null).GetAwaiter().GetResult().Value; }
        public float get_gasRequired(int timeout, System.Threading.CancellationToken cancel) { return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(294, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value; }
        /// <summary>
        /// Tag 295 setters; the token-only overload sends None for timeout, the next sends
        /// Some(timeout).
        /// </summary>
        public void set_TIG_imax_foot(float value, System.Threading.CancellationToken cancel) { _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(295, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value; }
        public void set_TIG_imax_foot(float value, int timeout, System.Threading.CancellationToken cancel) { _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(295, value, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value; }
        /// <summary>
        /// Tag 295 read; GetResult blocks the caller until GetTagTaskAsync completes or faults.
        /// </summary>
        public float get_TIG_imax_foot() { return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(295, null, null).GetAwaiter().GetResult().Value; }
        public float get_TIG_imax_foot(int timeout, System.Threading.CancellationToken cancel) { return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(295, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value; }
        /// <summary>
        /// Tags 296 through 299 form the last run of consecutive numbers in this region, each with
        /// the same four overloads.
        /// </summary>
        public void set_lm_voltagecv(float value, System.Threading.CancellationToken cancel) { _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(296, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value; }
        public void set_lm_voltagecv(float value, int timeout, System.Threading.CancellationToken cancel) { _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(296, value, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value; }
        /// <summary>
        /// Tag 296 getter; no value validation happens on the way back either, so the float is
        /// returned as received in Value.
        /// </summary>
        public float get_lm_voltagecv() { return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(296, null, null).GetAwaiter().GetResult().Value; }
        public float get_lm_voltagecv(int timeout, System.Threading.CancellationToken cancel) { return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(296, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value; }
        /// <summary>
        /// Tag 297 setters; nothing here compares this value with tag 298, so any relation between
        /// the two must be enforced elsewhere or by the device.
        /// </summary>
        public void set_lm_lowervoltagelimit(float value, System.Threading.CancellationToken cancel) { _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(297, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value; }
        public void set_lm_lowervoltagelimit(float value, int timeout, System.Threading.CancellationToken cancel) { _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(297, value, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value; }
        /// <summary>
        /// Tag 297 read with no timeout or token.
        /// </summary>
        public float get_lm_lowervoltagelimit() { return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(297, null, null).GetAwaiter().GetResult().Value; }
        public float get_lm_lowervoltagelimit(int timeout, System.Threading.CancellationToken cancel) { return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(297, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value; }
        /// <summary>
        /// Tag 298 setters write independently of tag 297; writing one never touches the other.
        /// </summary>
        public void set_lm_uppervoltagelimit(float value, System.Threading.CancellationToken cancel) { _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(298, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value; }
        public void set_lm_uppervoltagelimit(float value, int timeout, System.Threading.CancellationToken cancel) { _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(298, value, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value; }
        /// <summary>
        /// Tag 298 read through the same blocking GetTagTaskAsync path.
        /// </summary>
        public float get_lm_uppervoltagelimit() { return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(298, null, null).GetAwaiter().GetResult().Value; }
        public float get_lm_uppervoltagelimit(int timeout, System.Threading.CancellationToken cancel) { return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(298, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value; }
        /// <summary>
        /// Tag 299 is the highest tag covered here; its setters follow the same token-only and
        /// timeout-plus-token pair.
        /// </summary>
        public void set_lm_maxdurationvoltage(float value, System.Threading.CancellationToken cancel) { _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(299, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value; }
        public void set_lm_maxdurationvoltage(float value, int timeout, System.Threading.CancellationToken cancel) { _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(299, value, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value; }
        /// <summary>
        /// Tag 299 getter without options, blocking until the read task yields its Value.
        /// </summary>
        public float get_lm_maxdurationvoltage() { return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(299, null, null).GetAwaiter().GetResult().Value; }
        /// <summary>
        /// This is the last overload, reading tag 299 with both timeout and token wrapped in Some.
        /// </summary>
        public float get_lm_maxdurationvoltage(int timeout, System.Threading.CancellationToken cancel) { return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(299, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value; }
        #endregion

    }
}
