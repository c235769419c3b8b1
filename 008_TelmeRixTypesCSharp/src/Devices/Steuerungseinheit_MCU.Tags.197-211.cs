/*
 * Exposes the device tags numbered 197 through 211 as blocking float getters and setters on the
 * control unit, each one forwarding to the connection held in the cnn field. Each method casts cnn
 * to ITelmeRixCommunicationCS and calls SetTagTaskAsync or GetTagTaskAsync with a fixed tag id. It
 * then waits synchronously on the returned awaitable and reads Value from the Result. Setters take
 * a cancellation token, with or without a timeout; getters take neither option or both. Optional
 * arguments are F# options, so a null argument stands for None. No state is kept here beyond the
 * shared cnn field.
 */
using System;
using System.Threading;
using Microsoft.FSharp.Core;
using ZenroTra;

namespace TelmeRixTypesCSharp.Devices
{
    public partial class Steuerungseinheit_MCU : IDisposable
    {
        /// <summary>
        /// Writes value to tag 197 with cancel wrapped as Some and no timeout. The null in the
        /// timeout slot is the F# None, so no timeout is passed to the connection and its own
        /// handling applies. GetAwaiter().GetResult() blocks the calling thread until the write
        /// finishes instead of returning a task. Callers on a thread that must stay responsive
        /// should account for that wait.
        /// </summary>
        public void set_ignitiondistance(float value, CancellationToken cancel)
        {
            // The explicit cast to ITelmeRixCommunicationCS is done on every call. If cnn does not
            // implement that interface, this line throws InvalidCastException before anything is
            // sent.
            Result<Unit> result = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(197, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            // A setter hands nothing back to its caller. Reading Value is the only use made of the
            // Result, and the value read is thrown away through the discard.
            _ = result.Value;
        }

        /// <summary>
        /// Timed variant of the tag 197 write. The timeout is wrapped as Some(timeout), so
        /// set_ignitiondistance(1.5f, 250, ct) becomes SetTagTaskAsync(197, 1.5f, Some 250, Some
        /// ct). The connection, not this method, decides what unit the timeout is in and what
        /// happens when it runs out.
        /// </summary>
        public void set_ignitiondistance(float value, int timeout, CancellationToken cancel)
        {
            Result<Unit> result = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(197, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = result.Value;
        }

        /// <summary>
        /// Untimed read of tag 197. Both options are null, meaning None, so no timeout and no
        /// cancellation token reach the connection. A caller of this overload therefore has no way
        /// to abort the wait from here.
        /// </summary>
        public float get_ignitiondistance()
        {
            Result<float> result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(197, null, null).GetAwaiter().GetResult();
            // Returns the float that Value yields, unchanged. This layer does no conversion, range
            // check or rounding, so any scaling of the tag is up to the caller.
            return result.Value;
        }

        /// <summary>
        /// Timed read of tag 197, and the getter form to use when the caller must be able to
        /// cancel. Here both the timeout and the token are passed as Some, matching the timed
        /// setter.
        /// </summary>
        public float get_ignitiondistance(int timeout, CancellationToken cancel)
        {
            Result<float> result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(197, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }


        /// <summary>
        /// Tag 198 repeats the four-method pattern of tag 197, and only the literal id differs. All
        /// four methods of a tag must pass the same id. An overload left with a wrong id would read
        /// or write another tag, and no type check would catch it.
        /// </summary>
        public void set_display_processlimiter_active(float value, CancellationToken cancel)
        {
            Result<Unit> result = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(198, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = result.Value;
        }

        public void set_display_processlimiter_active(float value, int timeout, CancellationToken cancel)
        {
            Result<Unit> result = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(198, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = result.Value;
        }

        /// <summary>
        /// Reads tag 198 as a float, like every tag here, because GetTagTaskAsync is called with
        /// the float result type. A state that only takes a few distinct values still arrives as a
        /// float, for example 1.0f rather than a bool or int.
        /// </summary>
        public float get_display_processlimiter_active()
        {
            Result<float> result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(198, null, null).GetAwaiter().GetResult();
            return result.Value;
        }

        public float get_display_processlimiter_active(int timeout, CancellationToken cancel)
        {
            Result<float> result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(198, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }


        /// <summary>
        /// Tag 199 is set as a float, like all others in this file. An integral setting must be
        /// passed as its float equivalent, so 12 is written as 12.0f. Float represents whole
        /// numbers exactly only up to 2^24, so larger integers may not round-trip unchanged.
        /// </summary>
        public void set_act_ui_synergicid(float value, CancellationToken cancel)
        {
            Result<Unit> result = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(199, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = result.Value;
        }

        public void set_act_ui_synergicid(float value, int timeout, CancellationToken cancel)
        {
            Result<Unit> result = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(199, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = result.Value;
        }

        public float get_act_ui_synergicid()
        {
            Result<float> result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(199, null, null).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Timed read of tag 199. The timeout and the token are both wrapped in Some before the
        /// call, so a zero or negative timeout is forwarded unchanged, and how it is treated is up
        /// to the connection.
        /// </summary>
        public float get_act_ui_synergicid(int timeout, CancellationToken cancel)
        {
            Result<float> result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(199, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }


        /// <summary>
        /// Writes tag 200, the first of a group of adjacent ids, 200 to 203, whose names form
        /// in/out pairs. Each id is still a separate tag, so setting one never touches the others
        /// from this code.
        /// </summary>
        public void set_tx_start_in(float value, CancellationToken cancel)
        {
            Result<Unit> result = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(200, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = result.Value;
        }

        public void set_tx_start_in(float value, int timeout, CancellationToken cancel)
        {
            // For example, set_tx_start_in(2.5f, 500, ct) sends SetTagTaskAsync(200, 2.5f, Some
            // 500, Some ct) and blocks until that completes.
            Result<Unit> result = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(200, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = result.Value;
        }

        public float get_tx_start_in()
        {
            Result<float> result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(200, null, null).GetAwaiter().GetResult();
            return result.Value;
        }

        public float get_tx_start_in(int timeout, CancellationToken cancel)
        {
            Result<float> result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(200, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Writes tag 201, the id right after tag 200. Nothing here links the pair, so writing both
        /// takes two separate blocking calls, one after the other.
        /// </summary>
        public void set_tx_start_out(float value, CancellationToken cancel)
        {
            Result<Unit> result = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(201, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = result.Value;
        }

        public void set_tx_start_out(float value, int timeout, CancellationToken cancel)
        {
            Result<Unit> result = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(201, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = result.Value;
        }


        /// <summary>
        /// Untimed read of tag 201. As with the other untimed getters, a stalled connection keeps
        /// this call waiting for as long as the connection allows.
        /// </summary>
        public float get_tx_start_out()
        {
            Result<float> result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(201, null, null).GetAwaiter().GetResult();
            return result.Value;
        }

        public float get_tx_start_out(int timeout, CancellationToken cancel)
        {
            Result<float> result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(201, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }


        /// <summary>
        /// Writes tag 202 with the same call shape as tags 200 and 201, differing only in the id
        /// literal.
        /// </summary>
        public void set_wb_start_in(float value, CancellationToken cancel)
        {
            Result<Unit> result = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(202, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = result.Value;
        }

        public void set_wb_start_in(float value, int timeout, CancellationToken cancel)
        {
            Result<Unit> result = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(202, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = result.Value;
        }

        public float get_wb_start_in()
        {
            Result<float> result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(202, null, null).GetAwaiter().GetResult();
            return result.Value;
        }

        public float get_wb_start_in(int timeout, CancellationToken cancel)
        {
            Result<float> result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(202, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Writes tag 203, which closes the 200 to 203 group. Each setter is a full round trip, so
        /// updating the whole group costs four blocking calls.
        /// </summary>
        public void set_wb_start_out(float value, CancellationToken cancel)
        {
            Result<Unit> result = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(203, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = result.Value;
        }

        public void set_wb_start_out(float value, int timeout, CancellationToken cancel)
        {
            Result<Unit> result = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(203, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = result.Value;
        }

        public float get_wb_start_out()
        {
            Result<float> result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(203, null, null).GetAwaiter().GetResult();
            return result.Value;
        }

        public float get_wb_start_out(int timeout, CancellationToken cancel)
        {
            Result<float> result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(203, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }


        /// <summary>
        /// Writes tag 204 as a float. Whatever the device does with a non-integral value here is
        /// decided on the device side, because nothing in this method rejects or rounds it.
        /// </summary>
        public void set_torchneck_detected(float value, CancellationToken cancel)
        {
            Result<Unit> result = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(204, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = result.Value;
        }

        public void set_torchneck_detected(float value, int timeout, CancellationToken cancel)
        {
            Result<Unit> result = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(204, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = result.Value;
        }

        /// <summary>
        /// Untimed read of tag 204 with both options set to None. When polling, the timed overload
        /// below lets a stalled read be bounded and cancelled.
        /// </summary>
        public float get_torchneck_detected()
        {
            Result<float> result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(204, null, null).GetAwaiter().GetResult();
            return result.Value;
        }

        public float get_torchneck_detected(int timeout, CancellationToken cancel)
        {
            Result<float> result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(204, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Writes tag 205 through the same shared connection as every other tag. Calls from
        /// different threads all go through cnn, and this class adds no locking around them.
        /// </summary>
        public void set_active_profile(float value, CancellationToken cancel)
        {
            Result<Unit> result = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(205, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = result.Value;
        }

        public void set_active_profile(float value, int timeout, CancellationToken cancel)
        {
            Result<Unit> result = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(205, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = result.Value;
        }

        /// <summary>
        /// Untimed read of tag 205. It returns the value reported at the time of the call, and
        /// nothing is cached between calls, so each read goes to the connection again.
        /// </summary>
        public float get_active_profile()
        {
            Result<float> result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(205, null, null).GetAwaiter().GetResult();
            return result.Value;
        }

        public float get_active_profile(int timeout, CancellationToken cancel)
        {
            Result<float> result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(205, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Tags 206 and 207 are adjacent ids, written and read independently. A write to 206 is not
        /// confirmed by reading 207, or the other way round, in this code.
        /// </summary>
        public void set_internal_light_setting(float value, CancellationToken cancel)
        {
            Result<Unit> result = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(206, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = result.Value;
        }

        public void set_internal_light_setting(float value, int timeout, CancellationToken cancel)
        {
            Result<Unit> result = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(206, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = result.Value;
        }

        public float get_internal_light_setting()
        {
            Result<float> result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(206, null, null).GetAwaiter().GetResult();
            return result.Value;
        }

        public float get_internal_light_setting(int timeout, CancellationToken cancel)
        {
            Result<float> result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(206, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Writes tag 207 with the token only. The null timeout lets the connection apply its own
        /// limit, while cancel still allows the caller to give up early.
        /// </summary>
        public void set_internal_light_state(float value, CancellationToken cancel)
        {
            Result<Unit> result = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(207, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = result.Value;
        }

        public void set_internal_light_state(float value, int timeout, CancellationToken cancel)
        {
            Result<Unit> result = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(207, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = result.Value;
        }

        public float get_internal_light_state()
        {
            Result<float> result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(207, null, null).GetAwaiter().GetResult();
            return result.Value;
        }

        public float get_internal_light_state(int timeout, CancellationToken cancel)
        {
            Result<float> result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(207, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Writes tag 208 as a float. Negative values are forwarded exactly like positive ones,
        /// because no sign or range check happens before SetTagTaskAsync.
        /// </summary>
        public void set_wirefeeder_forcecorrection(float value, CancellationToken cancel)
        {
            Result<Unit> result = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(208, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = result.Value;
        }

        public void set_wirefeeder_forcecorrection(float value, int timeout, CancellationToken cancel)
        {
            Result<Unit> result = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(208, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = result.Value;
        }

        /// <summary>
        /// Untimed read of tag 208. It goes through the same cast and blocking wait as every
        /// getter, and a failure surfaces through the Result rather than through any local
        /// handling.
        /// </summary>
        public float get_wirefeeder_forcecorrection()
        {
            Result<float> result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(208, null, null).GetAwaiter().GetResult();
            return result.Value;
        }

        public float get_wirefeeder_forcecorrection(int timeout, CancellationToken cancel)
        {
            Result<float> result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(208, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }
        /// <summary>
        /// Tags 209, 210 and 211 are three adjacent ids whose names share a common prefix. Each is
        /// written by its own call, so a change that must cover all three means three blocking
        /// round trips.
        /// </summary>
        public void set_mradjust_fd(float value, CancellationToken cancel)
        {
            Result<Unit> result = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(209, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = result.Value;
        }

        public void set_mradjust_fd(float value, int timeout, CancellationToken cancel)
        {
            Result<Unit> result = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(209, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = result.Value;
        }

        /// <summary>
        /// Untimed read of tag 209, with both the timeout and the token left as None.
        /// </summary>
        public float get_mradjust_fd()
        {
            Result<float> result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(209, null, null).GetAwaiter().GetResult();
            return result.Value;
        }

        public float get_mradjust_fd(int timeout, CancellationToken cancel)
        {
            Result<float> result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(209, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }
        /// <summary>
        /// Writes tag 210 with cancel only. It is otherwise the same as the tag 209 setter except
        /// for the id literal.
        /// </summary>
        public void set_mradjust_slope(float value, CancellationToken cancel)
        {
            Result<Unit> result = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(210, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = result.Value;
        }

        public void set_mradjust_slope(float value, int timeout, CancellationToken cancel)
        {
            Result<Unit> result = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(210, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = result.Value;
        }

        public float get_mradjust_slope()
        {
            Result<float> result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(210, null, null).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Timed read of tag 210. Here the timeout and the token are both passed as Some, so the
        /// caller controls both how long to wait and when to stop.
        /// </summary>
        public float get_mradjust_slope(int timeout, CancellationToken cancel)
        {
            Result<float> result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(210, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }
        /// <summary>
        /// Writes tag 211, the highest id in this file. It uses the same SetTagTaskAsync call, with
        /// the timeout as None and the token as Some.
        /// </summary>
        public void set_mradjust_force(float value, CancellationToken cancel)
        {
            Result<Unit> result = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(211, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = result.Value;
        }

        public void set_mradjust_force(float value, int timeout, CancellationToken cancel)
        {
            Result<Unit> result = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(211, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = result.Value;
        }

        /// <summary>
        /// Untimed read of tag 211. Both options are null, so the read can be neither timed out nor
        /// cancelled from here. For tag 211 this file defines only this untimed getter next to the
        /// two setters.
        /// </summary>
        public float get_mradjust_force()
        {
            Result<float> result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(211, null, null).GetAwaiter().GetResult();
            return result.Value;
        }
    }
}
