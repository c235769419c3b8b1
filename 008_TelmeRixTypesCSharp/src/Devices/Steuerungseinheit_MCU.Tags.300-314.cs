/*
 * Exposes the connection held in cnn as blocking float accessors for tag numbers 300 to 314 on
 * Steuerungseinheit_MCU. Every method casts cnn to ITelmeRixCommunicationCS and starts
 * SetTagTaskAsync or GetTagTaskAsync with its own fixed tag number. It then waits on that task
 * with GetAwaiter().GetResult(), so the calling thread is held until the connection finishes. The
 * optional timeout and cancellation token are passed as FSharpOption values, where null means
 * None. The methods share no state besides cnn. Setters read the result's Value and discard it,
 * and getters return that Value as a float.
 */
using System;
using System.Threading;


namespace TelmeRixTypesCSharp.Devices
{
    using System;
    using System.Collections.Concurrent;
    using System.Threading;
    using Microsoft.FSharp.Core;
    using ZenroTra;

    public partial class Steuerungseinheit_MCU: IDisposable
    {
        #region Properties
        /// <summary>
        /// Writes value to tag 300 without a timeout, because null is FSharpOption None. The
        /// caller's token is still wrapped in Some, so cancel is the only limit this overload
        /// supplies.
        /// </summary>
        public void set_lm_currentcv(float value, CancellationToken cancel)
        {
            // Value is read even though it is thrown away, so anything that read raises still
            // reaches the caller. Assigning to the discard is needed because a bare property
            // access is not a valid C# statement.
            _ = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(300, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        /// <summary>
        /// Same write as above, with a timeout added. For example, set_lm_currentcv(2.5f, 1000, t)
        /// becomes SetTagTaskAsync(300, 2.5f, Some(1000), Some(t)). The unit of timeout is whatever
        /// SetTagTaskAsync expects.
        /// </summary>
        public void set_lm_currentcv(float value, int timeout, CancellationToken cancel)
        {
            _ = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(300, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        /// <summary>
        /// Reads tag 300 with both options null, so neither a timeout nor a token is passed, and
        /// the call cannot be cancelled from this side.
        /// </summary>
        public float get_lm_currentcv()
        {
            // The cast to ITelmeRixCommunicationCS throws InvalidCastException if cnn does not
            // implement that interface. It happens on every call, so each accessor needs a
            // connection of that kind.
            float result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(300, null, null).GetAwaiter().GetResult().Value;
            return result;
        }
        /// <summary>
        /// Both options become Some here. With timeout 200 and token t, the request is
        /// GetTagTaskAsync(300, Some(200), Some(t)), and the float it yields is returned unchanged.
        /// </summary>
        public float get_lm_currentcv(int timeout, CancellationToken cancel)
        {
            float result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(300, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
            return result;
        }
        /// <summary>
        /// Tags 301 to 313 repeat the pattern of tag 300 exactly. Apart from the method names, only
        /// the tag literal differs, so a further tag is added by copying a group of four methods
        /// and changing that literal in each of them.
        /// </summary>
        public void set_lm_lowercurrentlimit(float value, CancellationToken cancel)
        {
            // If 301 is changed here but not in the three accessors that follow, this setter would
            // write a different tag from the one its getters read.
            _ = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(301, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        public void set_lm_lowercurrentlimit(float value, int timeout, CancellationToken cancel)
        {
            _ = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(301, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        /// <summary>
        /// The declared local fixes the type as float, so the Value of GetTagTaskAsync's result has
        /// to be a float or convert to one implicitly for this line to compile.
        /// </summary>
        public float get_lm_lowercurrentlimit()
        {
            float result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(301, null, null).GetAwaiter().GetResult().Value;
            return result;
        }
        public float get_lm_lowercurrentlimit(int timeout, CancellationToken cancel)
        {
            float result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(301, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
            return result;
        }
        /// <summary>
        /// The token is wrapped in Some even when it is CancellationToken.None. That makes the
        /// cancel option Some in both setter overloads, and only the timeout option tells them
        /// apart.
        /// </summary>
        public void set_lm_uppercurrentlimit(float value, CancellationToken cancel)
        {
            _ = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(302, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        public void set_lm_uppercurrentlimit(float value, int timeout, CancellationToken cancel)
        {
            _ = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(302, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        /// <summary>
        /// Nothing is cached. Every call sends a fresh request for tag 302 over cnn and waits for
        /// its answer.
        /// </summary>
        public float get_lm_uppercurrentlimit()
        {
            float result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(302, null, null).GetAwaiter().GetResult().Value;
            return result;
        }
        public float get_lm_uppercurrentlimit(int timeout, CancellationToken cancel)
        {
            float result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(302, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
            return result;
        }
        /// <summary>
        /// If the task from SetTagTaskAsync faults or is cancelled, GetResult throws the original
        /// exception rather than an AggregateException, so callers catch that exception's own type.
        /// </summary>
        public void set_lm_maxdurationcurrent(float value, CancellationToken cancel)
        {
            _ = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(303, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        public void set_lm_maxdurationcurrent(float value, int timeout, CancellationToken cancel)
        {
            _ = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(303, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        public float get_lm_maxdurationcurrent()
        {
            float result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(303, null, null).GetAwaiter().GetResult().Value;
            return result;
        }
        /// <summary>
        /// The tag number is an int literal handed straight to GetTagTaskAsync. Nothing here checks
        /// that 303 is accepted on the other side of the connection.
        /// </summary>
        public float get_lm_maxdurationcurrent(int timeout, CancellationToken cancel)
        {
            float result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(303, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
            return result;
        }
        /// <summary>
        /// The float for tag 304 is sent exactly as given, with no clamping or validation here. Any
        /// limits on the value are left to the caller or to whatever handles the tag.
        /// </summary>
        public void set_lm_feedercv(float value, CancellationToken cancel)
        {
            _ = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(304, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        public void set_lm_feedercv(float value, int timeout, CancellationToken cancel)
        {
            _ = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(304, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        /// <summary>
        /// With no timeout and no token, this read waits as long as GetTagTaskAsync takes, because
        /// GetResult has no time limit of its own.
        /// </summary>
        public float get_lm_feedercv()
        {
            float result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(304, null, null).GetAwaiter().GetResult().Value;
            return result;
        }
        public float get_lm_feedercv(int timeout, CancellationToken cancel)
        {
            float result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(304, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
            return result;
        }
        /// <summary>
        /// A thread that calls this is stalled for the whole round trip, since the asynchronous
        /// write is waited on synchronously. Keep that in mind before calling it from a thread that
        /// must stay responsive.
        /// </summary>
        public void set_lm_lowerfeederlimit(float value, CancellationToken cancel)
        {
            _ = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(305, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        public void set_lm_lowerfeederlimit(float value, int timeout, CancellationToken cancel)
        {
            _ = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(305, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        /// <summary>
        /// Reads tag 305 exactly as the other parameterless getters do: both options are null and
        /// the thread is blocked until the result arrives.
        /// </summary>
        public float get_lm_lowerfeederlimit()
        {
            float result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(305, null, null).GetAwaiter().GetResult().Value;
            return result;
        }
        public float get_lm_lowerfeederlimit(int timeout, CancellationToken cancel)
        {
            float result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(305, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
            return result;
        }
        /// <summary>
        /// The tag literals run consecutively from 300 in this region. That lets the accessors for
        /// 306 be checked against their position between 305 and 307.
        /// </summary>
        public void set_lm_upperfeederlimit(float value, CancellationToken cancel)
        {
            _ = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(306, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        public void set_lm_upperfeederlimit(float value, int timeout, CancellationToken cancel)
        {
            _ = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(306, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        /// <summary>
        /// If the read of tag 306 fails, its exception propagates and no float is returned.
        /// </summary>
        public float get_lm_upperfeederlimit()
        {
            float result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(306, null, null).GetAwaiter().GetResult().Value;
            return result;
        }
        public float get_lm_upperfeederlimit(int timeout, CancellationToken cancel)
        {
            float result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(306, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
            return result;
        }
        /// <summary>
        /// The write to tag 307 passes the token in Some and leaves the timeout as None, matching
        /// every single-argument-token setter above.
        /// </summary>
        public void set_lm_maxdurationfeeder(float value, CancellationToken cancel)
        {
            _ = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(307, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        public void set_lm_maxdurationfeeder(float value, int timeout, CancellationToken cancel)
        {
            _ = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(307, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        public float get_lm_maxdurationfeeder()
        {
            float result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(307, null, null).GetAwaiter().GetResult().Value;
            return result;
        }
        /// <summary>
        /// A caller that needs the read of 307 to be bounded in time has to use this overload,
        /// because the parameterless one supplies neither option.
        /// </summary>
        public float get_lm_maxdurationfeeder(int timeout, CancellationToken cancel)
        {
            float result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(307, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
            return result;
        }
        /// <summary>
        /// Tag 308 is written as a float like every other tag here. A value of 2f goes out as 2f,
        /// with no rounding or mapping to whole numbers.
        /// </summary>
        public void set_lm_limitreaction(float value, CancellationToken cancel)
        {
            _ = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(308, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        public void set_lm_limitreaction(float value, int timeout, CancellationToken cancel)
        {
            _ = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(308, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        public float get_lm_limitreaction()
        {
            float result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(308, null, null).GetAwaiter().GetResult().Value;
            return result;
        }
        public float get_lm_limitreaction(int timeout, CancellationToken cancel)
        {
            float result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(308, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
            return result;
        }
        /// <summary>
        /// Tag 309 is writable through these setters in the same way as the limits before it.
        /// Nothing here stops a caller from storing any float into it.
        /// </summary>
        public void set_lm_limitexceeded(float value, CancellationToken cancel)
        {
            _ = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(309, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        public void set_lm_limitexceeded(float value, int timeout, CancellationToken cancel)
        {
            _ = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(309, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        /// <summary>
        /// Returns the current float of tag 309 straight from GetTagTaskAsync, with no
        /// interpretation or conversion to a flag.
        /// </summary>
        public float get_lm_limitexceeded()
        {
            float result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(309, null, null).GetAwaiter().GetResult().Value;
            return result;
        }
        public float get_lm_limitexceeded(int timeout, CancellationToken cancel)
        {
            float result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(309, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
            return result;
        }
        /// <summary>
        /// Tag 310 follows the same mapping: value is passed through unchanged, the timeout is
        /// None, and the token is Some(cancel).
        /// </summary>
        public void set_jobslope(float value, CancellationToken cancel)
        {
            _ = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(310, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        public void set_jobslope(float value, int timeout, CancellationToken cancel)
        {
            _ = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(310, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        /// <summary>
        /// Each read of 310 is a separate blocking request. Reading it twice in a row costs two
        /// round trips and may return two different values.
        /// </summary>
        public float get_jobslope()
        {
            float result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(310, null, null).GetAwaiter().GetResult().Value;
            return result;
        }
        public float get_jobslope(int timeout, CancellationToken cancel)
        {
            float result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(310, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
            return result;
        }
        /// <summary>
        /// Writes tag 311. The method name's mixed casing differs from the lm_ accessors, but the
        /// call is built identically.
        /// </summary>
        public void set_Feeder_commandvalue_sloped(float value, CancellationToken cancel)
        {
            _ = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(311, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        public void set_Feeder_commandvalue_sloped(float value, int timeout, CancellationToken cancel)
        {
            _ = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(311, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        /// <summary>
        /// Reads tag 311 with both options None, so it behaves like the other parameterless
        /// getters.
        /// </summary>
        public float get_Feeder_commandvalue_sloped()
        {
            float result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(311, null, null).GetAwaiter().GetResult().Value;
            return result;
        }
        public float get_Feeder_commandvalue_sloped(int timeout, CancellationToken cancel)
        {
            float result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(311, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
            return result;
        }
        /// <summary>
        /// Writes tag 312 through SetTagTaskAsync and blocks until the connection has handled it.
        /// </summary>
        public void set_Arclength_correction_sloped(float value, CancellationToken cancel)
        {
            _ = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(312, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        public void set_Arclength_correction_sloped(float value, int timeout, CancellationToken cancel)
        {
            _ = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(312, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        public float get_Arclength_correction_sloped()
        {
            float result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(312, null, null).GetAwaiter().GetResult().Value;
            return result;
        }
        /// <summary>
        /// The timeout and token are forwarded as Some for tag 312, and the float that is read
        /// comes back unchanged.
        /// </summary>
        public float get_Arclength_correction_sloped(int timeout, CancellationToken cancel)
        {
            float result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(312, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
            return result;
        }
        /// <summary>
        /// Writes tag 313 and discards the result after reading its Value, just as the other
        /// setters do.
        /// </summary>
        public void set_Puls_dynamic_correction_sloped(float value, CancellationToken cancel)
        {
            _ = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(313, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        public void set_Puls_dynamic_correction_sloped(float value, int timeout, CancellationToken cancel)
        {
            _ = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(313, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        public float get_Puls_dynamic_correction_sloped()
        {
            float result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(313, null, null).GetAwaiter().GetResult().Value;
            return result;
        }
        /// <summary>
        /// Blocking read of tag 313 with both options set, bounded by the timeout and the token.
        /// </summary>
        public float get_Puls_dynamic_correction_sloped(int timeout, CancellationToken cancel)
        {
            float result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(313, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
            return result;
        }
        /// <summary>
        /// Tag 314 is written with the same argument mapping as the tags before it: no timeout, and
        /// the caller's token in Some.
        /// </summary>
        public void set_wireend_reaction_drum(float value, CancellationToken cancel)
        {
            _ = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(314, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        /// <summary>
        /// A timeout of 0 is still passed as Some(0) and is not treated as "no timeout", because
        /// only a null option means None.
        /// </summary>
        public void set_wireend_reaction_drum(float value, int timeout, CancellationToken cancel)
        {
            _ = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(314, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        #endregion Properties
    }

}
