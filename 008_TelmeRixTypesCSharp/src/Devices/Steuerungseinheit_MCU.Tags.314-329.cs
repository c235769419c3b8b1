/*
 * Exposes device tags 314 through 329 of the control unit as blocking float getters and setters.
 * Each method casts the shared cnn field to ITelmeRixCommunicationCS, calls GetTagTaskAsync or
 * SetTagTaskAsync with a fixed tag number, waits on the returned task and unwraps its Value.
 * Overloads differ only in the F# option arguments they pass, where null stands for None, so an
 * absent timeout or token is left to the communication layer. The methods keep no state of their
 * own and do not depend on each other, so they can be called in any order.
 */
using System.Threading;
using Microsoft.FSharp.Core;
using ZenroTra;

namespace TelmeRixTypesCSharp.Devices {
    public partial class Steuerungseinheit_MCU : System.IDisposable {
        /// <summary>
        /// Reads tag 314 with both options passed as null, which is how FSharpOption represents
        /// None, so this overload cannot be cancelled by the caller. GetAwaiter().GetResult()
        /// blocks the calling thread until the task finishes and rethrows a failure as its original
        /// exception rather than an AggregateException.
        /// </summary>
        public float get_wireend_reaction_drum() {
            return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(314, null, null).GetAwaiter().GetResult().Value;
        }
        /// <summary>
        /// Both options are always Some here. The layer therefore receives the timeout and the
        /// token even when they are 0 or CancellationToken.None, and how a timeout of 0 is treated
        /// is up to GetTagTaskAsync.
        /// </summary>
        public float get_wireend_reaction_drum(int timeout, CancellationToken cancel) {
            // The cast to ITelmeRixCommunicationCS happens on every call. If cnn does not
            // implement that interface, this throws InvalidCastException before anything is sent.
            return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(314, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        /// <summary>
        /// Writes tag 315. Like every setter that takes only a token, it sends the timeout as None
        /// but the token as Some, so the write can be cancelled without a caller timeout. Assigning
        /// to the discard still evaluates .Value; only the number is thrown away.
        /// </summary>
        public void set_wireend_reaction_ringsensor(float value, CancellationToken cancel) {
            _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(315, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        /// <summary>
        /// Worked call: set_wireend_reaction_ringsensor(1.5f, 2000, token) passes tag 315, value
        /// 1.5, Some(2000) and Some(token) to SetTagTaskAsync and returns once that task completes.
        /// </summary>
        public void set_wireend_reaction_ringsensor(float value, int timeout, CancellationToken cancel) {
            _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(315, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        /// <summary>
        /// Reading back a value just written is a second round trip through cnn, since nothing is
        /// cached in these methods.
        /// </summary>
        public float get_wireend_reaction_ringsensor() {
            return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(315, null, null).GetAwaiter().GetResult().Value;
        }
        /// <summary>
        /// If the token is cancelled and the task ends in the cancelled state, GetResult throws
        /// OperationCanceledException (as TaskCanceledException) to the caller instead of returning
        /// a float.
        /// </summary>
        public float get_wireend_reaction_ringsensor(int timeout, CancellationToken cancel) {
            return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(315, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        /// <summary>
        /// Tag 316. A getter and a setter with the same name must keep the same number, otherwise a
        /// write and the read meant to check it would address different tags.
        /// </summary>
        public void set_wireend_value(float value, CancellationToken cancel) {
            _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(316, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        public void set_wireend_value(float value, int timeout, CancellationToken cancel) {
            _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(316, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        /// <summary>
        /// The short getters take no token, unlike the short setters, so a caller who needs to
        /// cancel a read must use the overload with a timeout.
        /// </summary>
        public float get_wireend_value() {
            return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(316, null, null).GetAwaiter().GetResult().Value;
        }
        public float get_wireend_value(int timeout, CancellationToken cancel) {
            return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(316, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        /// <summary>
        /// Tag 317. The tag number is a literal in each overload, so changing it means editing all
        /// four methods of this name.
        /// </summary>
        public void set_wireend_value_drum(float value, CancellationToken cancel) {
            _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(317, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        public void set_wireend_value_drum(float value, int timeout, CancellationToken cancel) {
            _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(317, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        public float get_wireend_value_drum() {
            return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(317, null, null).GetAwaiter().GetResult().Value;
        }
        public float get_wireend_value_drum(int timeout, CancellationToken cancel) {
            return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(317, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        /// <summary>
        /// Tag 318. Each call allocates new FSharpOption instances for the arguments it sends as
        /// Some.
        /// </summary>
        public void set_wireend_value_ringsensor(float value, CancellationToken cancel) {
            _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(318, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        public void set_wireend_value_ringsensor(float value, int timeout, CancellationToken cancel) {
            _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(318, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        public float get_wireend_value_ringsensor() {
            return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(318, null, null).GetAwaiter().GetResult().Value;
        }
        public float get_wireend_value_ringsensor(int timeout, CancellationToken cancel) {
            return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(318, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        /// <summary>
        /// Tag 319 is also typed as float. An integer argument such as 1 is implicitly converted to
        /// 1f, and the getter returns a float that callers must compare as one.
        /// </summary>
        public void set_lm_enable(float value, CancellationToken cancel) {
            _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(319, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        public void set_lm_enable(float value, int timeout, CancellationToken cancel) {
            _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(319, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        /// <summary>
        /// Blocking here ties up the calling thread for the whole round trip, so calling from a UI
        /// thread freezes it until the read completes.
        /// </summary>
        public float get_lm_enable() {
            return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(319, null, null).GetAwaiter().GetResult().Value;
        }
        public float get_lm_enable(int timeout, CancellationToken cancel) {
            return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(319, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        /// <summary>
        /// Tag 320. A float has a 24-bit significand, so integers above 16,777,216 are not all
        /// exact; for example, 16,777,217 arrives here as 16,777,216f.
        /// </summary>
        public void set_jobchangestamp(float value, CancellationToken cancel) {
            _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(320, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        public void set_jobchangestamp(float value, int timeout, CancellationToken cancel) {
            _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(320, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        public float get_jobchangestamp() {
            return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(320, null, null).GetAwaiter().GetResult().Value;
        }
        public float get_jobchangestamp(int timeout, CancellationToken cancel) {
            return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(320, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        /// <summary>
        /// Tag 321. These methods do not check the value's range, so any float, including NaN, is
        /// passed through unchanged.
        /// </summary>
        public void set_frontpaneltest(float value, CancellationToken cancel) {
            _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(321, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        public void set_frontpaneltest(float value, int timeout, CancellationToken cancel) {
            _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(321, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        public float get_frontpaneltest() {
            return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(321, null, null).GetAwaiter().GetResult().Value;
        }
        public float get_frontpaneltest(int timeout, CancellationToken cancel) {
            return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(321, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        /// <summary>
        /// Tag 322. Concurrent calls from several threads run side by side here, so any ordering or
        /// locking depends entirely on what cnn provides.
        /// </summary>
        public void set_tig_calotte_status(float value, CancellationToken cancel) {
            _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(322, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        public void set_tig_calotte_status(float value, int timeout, CancellationToken cancel) {
            _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(322, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        public float get_tig_calotte_status() {
            return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(322, null, null).GetAwaiter().GetResult().Value;
        }
        public float get_tig_calotte_status(int timeout, CancellationToken cancel) {
            return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(322, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        /// <summary>
        /// Tag 323 follows the same two setter overloads: token only, or both timeout and token.
        /// </summary>
        public void set_twinmode(float value, CancellationToken cancel) {
            _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(323, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        public void set_twinmode(float value, int timeout, CancellationToken cancel) {
            _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(323, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        public float get_twinmode() {
            return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(323, null, null).GetAwaiter().GetResult().Value;
        }
        public float get_twinmode(int timeout, CancellationToken cancel) {
            return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(323, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        /// <summary>
        /// Tag 324. The timeout is forwarded as a plain int, and its unit and its meaning for
        /// negative numbers are decided by SetTagTaskAsync.
        /// </summary>
        public void set_mig_spot_time(float value, CancellationToken cancel) {
            _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(324, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        public void set_mig_spot_time(float value, int timeout, CancellationToken cancel) {
            _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(324, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        public float get_mig_spot_time() {
            return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(324, null, null).GetAwaiter().GetResult().Value;
        }
        public float get_mig_spot_time(int timeout, CancellationToken cancel) {
            return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(324, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        /// <summary>
        /// Tag 325. The returned task is never awaited asynchronously, so async callers still block
        /// inside this method.
        /// </summary>
        public void set_feeder_pot(float value, CancellationToken cancel) {
            _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(325, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        public void set_feeder_pot(float value, int timeout, CancellationToken cancel) {
            _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(325, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        public float get_feeder_pot() {
            return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(325, null, null).GetAwaiter().GetResult().Value;
        }
        public float get_feeder_pot(int timeout, CancellationToken cancel) {
            return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(325, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        /// <summary>
        /// Tag 326. The result type of the set task is only read through its Value property, so any
        /// change to that type's shape breaks all of these setters at compile time.
        /// </summary>
        public void set_welding_parameter_interface(float value, CancellationToken cancel) {
            _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(326, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        public void set_welding_parameter_interface(float value, int timeout, CancellationToken cancel) {
            _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(326, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        public float get_welding_parameter_interface() {
            return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(326, null, null).GetAwaiter().GetResult().Value;
        }
        public float get_welding_parameter_interface(int timeout, CancellationToken cancel) {
            return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(326, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        /// <summary>
        /// Tag 327 uses the same pattern. An exception thrown by SetTagTaskAsync itself, before a
        /// task exists, propagates directly from this call.
        /// </summary>
        public void set_mig_lower_gas_flow_limit(float value, CancellationToken cancel) {
            _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(327, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        public void set_mig_lower_gas_flow_limit(float value, int timeout, CancellationToken cancel) {
            _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(327, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        public float get_mig_lower_gas_flow_limit() {
            return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(327, null, null).GetAwaiter().GetResult().Value;
        }
        public float get_mig_lower_gas_flow_limit(int timeout, CancellationToken cancel) {
            return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(327, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        /// <summary>
        /// Tag 328. Its getter without arguments sends None for both options, matching every
        /// parameterless getter in this file.
        /// </summary>
        public void set_mig_maxdurationlowgas(float value, CancellationToken cancel) {
            _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(328, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        public void set_mig_maxdurationlowgas(float value, int timeout, CancellationToken cancel) {
            _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(328, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        public float get_mig_maxdurationlowgas() {
            return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(328, null, null).GetAwaiter().GetResult().Value;
        }
        public float get_mig_maxdurationlowgas(int timeout, CancellationToken cancel) {
            return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(328, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        /// <summary>
        /// Tag 329 is the highest number used here. Like the other token-only setters, it sends
        /// None as the timeout and Some(cancel) as the token.
        /// </summary>
        public void set_mig_sensor_gasfactor(float value, CancellationToken cancel) {
            _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(329, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
    }
}
