/*
 * Exposes device tags 402 to 417 of Steuerungseinheit_MCU as blocking float getters and setters,
 * each a thin wrapper over the connection object cnn. Every method casts cnn to
 * ITelmeRixCommunicationCS, calls GetTagTaskAsync or SetTagTaskAsync with a fixed tag number,
 * waits on the returned awaiter and reads the result's Value. Optional timeout and cancellation
 * arguments are passed as F# options, where null stands for None. The methods share no state
 * beyond cnn and need no call order, and a setter and getter with the same name suffix address the
 * same tag number.
 */
namespace TelmeRixTypesCSharp.Devices
{
    using System;
    using Microsoft.FSharp.Core;
    using ZenroTra;

    public partial class Steuerungseinheit_MCU : IDisposable
    {
        /// <summary>
        /// Tag 402 is read only through this overload, so callers must supply both a timeout and a
        /// cancellation token; no setter and no option-free getter for 402 appears in this file.
        /// </summary>
        public float get_edge_detection_wiresense(int timeout, System.Threading.CancellationToken cancel)
        {
            // The explicit interface cast requires cnn to implement ITelmeRixCommunicationCS at
            // run time, otherwise InvalidCastException is thrown before any request is made; Some
            // wraps the timeout and token so the callee receives them as present F# options.
            var awaiter = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(402, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            // GetResult makes the calling thread wait for the request to finish, so this method is
            // synchronous even though the underlying call is task based; the returned float is the
            // result's Value, passed back unchanged.
            return awaiter.GetResult().Value;
        }

        /// <summary>
        /// Writes tag 403 with a cancellation token but no timeout: the null in the timeout slot is
        /// the F# None value, so the choice of timeout is left to the communication layer.
        /// </summary>
        public void set_wiresense_start(float value, System.Threading.CancellationToken cancel)
        {
            // Argument order is tag number, value, timeout option, cancellation option, and every
            // setter in this class uses the same order.
            var awaiter = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(403, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            // The result's Value is read into r and then dropped, so the caller gets no
            // confirmation value, only normal completion or an exception raised while waiting.
            var r = awaiter.GetResult().Value;
        }

        /// <summary>
        /// Same write of tag 403 as the overload above, differing only in that the timeout is
        /// wrapped with Some and passed along.
        /// </summary>
        public void set_wiresense_start(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            // For example, a timeout of 500 becomes FSharpOption<int>.Some(500); its unit is
            // defined by the communication layer, not by this method.
            var awaiter = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(403, value, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var r = awaiter.GetResult().Value;
        }

        /// <summary>
        /// Reads tag 403 with neither timeout nor cancellation token, so the caller has no token
        /// with which to cancel this read.
        /// </summary>
        public float get_wiresense_start()
        {
            // Both nulls are F# None, so only the tag number itself is given to GetTagTaskAsync.
            var awaiter = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(403, null, null).GetAwaiter();
            return awaiter.GetResult().Value;
        }

        /// <summary>
        /// Reads the same tag 403 that set_wiresense_start writes; this class keeps no copy of the
        /// value, so each read goes through cnn.
        /// </summary>
        public float get_wiresense_start(int timeout, System.Threading.CancellationToken cancel)
        {
            var awaiter = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(403, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            return awaiter.GetResult().Value;
        }

        /// <summary>
        /// Tag 404 follows the same pattern as tag 403: a setter with token only, a setter with
        /// timeout and token, and two matching getters.
        /// </summary>
        public void set_wiresense_break(float value, System.Threading.CancellationToken cancel)
        {
            var awaiter = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(404, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var r = awaiter.GetResult().Value;
        }

        /// <summary>
        /// Differs from the overload above only in passing the timeout as Some instead of null.
        /// </summary>
        public void set_wiresense_break(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var awaiter = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(404, value, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var r = awaiter.GetResult().Value;
        }

        /// <summary>
        /// Reads tag 404 without options; use the overload that takes a timeout and token when
        /// those must be passed to the communication layer.
        /// </summary>
        public float get_wiresense_break()
        {
            var awaiter = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(404, null, null).GetAwaiter();
            return awaiter.GetResult().Value;
        }

        public float get_wiresense_break(int timeout, System.Threading.CancellationToken cancel)
        {
            var awaiter = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(404, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            return awaiter.GetResult().Value;
        }

        /// <summary>
        /// Tag 405 is written as a float with no range check in this class, so any float, including
        /// NaN or a negative number, is sent exactly as given.
        /// </summary>
        public void set_permission_rc_active(float value, System.Threading.CancellationToken cancel)
        {
            var awaiter = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(405, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var r = awaiter.GetResult().Value;
        }

        public void set_permission_rc_active(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var awaiter = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(405, value, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var r = awaiter.GetResult().Value;
        }

        /// <summary>
        /// Reads tag 405; like every getter here, it returns the float without conversion or
        /// validation.
        /// </summary>
        public float get_permission_rc_active()
        {
            var awaiter = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(405, null, null).GetAwaiter();
            return awaiter.GetResult().Value;
        }

        public float get_permission_rc_active(int timeout, System.Threading.CancellationToken cancel)
        {
            var awaiter = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(405, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            return awaiter.GetResult().Value;
        }

        /// <summary>
        /// Tag 406; the value is forwarded unchanged, and beyond waiting for completion nothing
        /// here confirms that the device holds the written value.
        /// </summary>
        public void set_trialtime(float value, System.Threading.CancellationToken cancel)
        {
            var awaiter = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(406, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var r = awaiter.GetResult().Value;
        }

        public void set_trialtime(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var awaiter = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(406, value, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var r = awaiter.GetResult().Value;
        }

        /// <summary>
        /// Option-free read of tag 406; it waits like the other getters until the communication
        /// layer completes the request.
        /// </summary>
        public float get_trialtime()
        {
            var awaiter = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(406, null, null).GetAwaiter();
            return awaiter.GetResult().Value;
        }

        public float get_trialtime(int timeout, System.Threading.CancellationToken cancel)
        {
            var awaiter = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(406, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            return awaiter.GetResult().Value;
        }

        /// <summary>
        /// Tag 407 follows 406; the tag numbers in this class run one per name from 402 to 417 with
        /// no gaps, and the number is the only thing that tells these methods apart.
        /// </summary>
        public void set_starttrialtime(float value, System.Threading.CancellationToken cancel)
        {
            var awaiter = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(407, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var r = awaiter.GetResult().Value;
        }

        public void set_starttrialtime(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var awaiter = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(407, value, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var r = awaiter.GetResult().Value;
        }

        /// <summary>
        /// Reads tag 407 with no timeout or token supplied.
        /// </summary>
        public float get_starttrialtime()
        {
            var awaiter = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(407, null, null).GetAwaiter();
            return awaiter.GetResult().Value;
        }

        public float get_starttrialtime(int timeout, System.Threading.CancellationToken cancel)
        {
            var awaiter = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(407, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            return awaiter.GetResult().Value;
        }

        /// <summary>
        /// Tags 408, 409 and 410 use identical code apart from the tag number, so a wrong number
        /// would silently address a neighbouring tag with no error from this class.
        /// </summary>
        public void set_m1motorforce(float value, System.Threading.CancellationToken cancel)
        {
            var awaiter = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(408, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var r = awaiter.GetResult().Value;
        }

        public void set_m1motorforce(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var awaiter = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(408, value, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var r = awaiter.GetResult().Value;
        }

        /// <summary>
        /// Reads tag 408 and returns whatever float the result's Value holds.
        /// </summary>
        public float get_m1motorforce()
        {
            var awaiter = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(408, null, null).GetAwaiter();
            return awaiter.GetResult().Value;
        }

        public float get_m1motorforce(int timeout, System.Threading.CancellationToken cancel)
        {
            var awaiter = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(408, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            return awaiter.GetResult().Value;
        }

        /// <summary>
        /// Writes tag 409; the matching get_m2motorforce overloads read the same number.
        /// </summary>
        public void set_m2motorforce(float value, System.Threading.CancellationToken cancel)
        {
            var awaiter = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(409, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var r = awaiter.GetResult().Value;
        }

        public void set_m2motorforce(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var awaiter = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(409, value, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var r = awaiter.GetResult().Value;
        }

        /// <summary>
        /// Reads tag 409 without timeout or token.
        /// </summary>
        public float get_m2motorforce()
        {
            var awaiter = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(409, null, null).GetAwaiter();
            return awaiter.GetResult().Value;
        }

        public float get_m2motorforce(int timeout, System.Threading.CancellationToken cancel)
        {
            var awaiter = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(409, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            return awaiter.GetResult().Value;
        }

        /// <summary>
        /// Writes tag 410, the last of the three motorforce tags.
        /// </summary>
        public void set_m3motorforce(float value, System.Threading.CancellationToken cancel)
        {
            var awaiter = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(410, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var r = awaiter.GetResult().Value;
        }

        public void set_m3motorforce(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var awaiter = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(410, value, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var r = awaiter.GetResult().Value;
        }

        /// <summary>
        /// Reads tag 410 without timeout or token.
        /// </summary>
        public float get_m3motorforce()
        {
            var awaiter = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(410, null, null).GetAwaiter();
            return awaiter.GetResult().Value;
        }

        public float get_m3motorforce(int timeout, System.Threading.CancellationToken cancel)
        {
            var awaiter = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(410, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            return awaiter.GetResult().Value;
        }

        /// <summary>
        /// Tag 411 begins the run of lm_ tags from 411 to 417; they are plain float tags like the
        /// rest, with no link enforced here between related values.
        /// </summary>
        public void set_lm_weldingtimecv(float value, System.Threading.CancellationToken cancel)
        {
            var awaiter = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(411, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var r = awaiter.GetResult().Value;
        }

        public void set_lm_weldingtimecv(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var awaiter = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(411, value, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var r = awaiter.GetResult().Value;
        }

        /// <summary>
        /// Reads tag 411 without timeout or token.
        /// </summary>
        public float get_lm_weldingtimecv()
        {
            var awaiter = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(411, null, null).GetAwaiter();
            return awaiter.GetResult().Value;
        }

        public float get_lm_weldingtimecv(int timeout, System.Threading.CancellationToken cancel)
        {
            var awaiter = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(411, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            return awaiter.GetResult().Value;
        }

        /// <summary>
        /// Tag 412 is not compared with tag 413 in this class, so a lower limit above the upper
        /// limit is passed through as written.
        /// </summary>
        public void set_lm_lowerweldingtimelimit(float value, System.Threading.CancellationToken cancel)
        {
            var awaiter = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(412, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var r = awaiter.GetResult().Value;
        }

        public void set_lm_lowerweldingtimelimit(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var awaiter = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(412, value, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var r = awaiter.GetResult().Value;
        }

        /// <summary>
        /// Reads tag 412 without timeout or token.
        /// </summary>
        public float get_lm_lowerweldingtimelimit()
        {
            var awaiter = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(412, null, null).GetAwaiter();
            return awaiter.GetResult().Value;
        }

        public float get_lm_lowerweldingtimelimit(int timeout, System.Threading.CancellationToken cancel)
        {
            var awaiter = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(412, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            return awaiter.GetResult().Value;
        }

        /// <summary>
        /// Writes tag 413 on its own; setting the lower and upper limit tags takes two separate
        /// requests, each waited on in turn.
        /// </summary>
        public void set_lm_upperweldingtimelimit(float value, System.Threading.CancellationToken cancel)
        {
            var awaiter = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(413, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var r = awaiter.GetResult().Value;
        }

        public void set_lm_upperweldingtimelimit(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var awaiter = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(413, value, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var r = awaiter.GetResult().Value;
        }

        /// <summary>
        /// Reads tag 413 without timeout or token.
        /// </summary>
        public float get_lm_upperweldingtimelimit()
        {
            var awaiter = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(413, null, null).GetAwaiter();
            return awaiter.GetResult().Value;
        }

        public float get_lm_upperweldingtimelimit(int timeout, System.Threading.CancellationToken cancel)
        {
            var awaiter = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(413, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            return awaiter.GetResult().Value;
        }

        /// <summary>
        /// Tag 414 is written as a float like every other tag here; no other type is offered for
        /// it.
        /// </summary>
        public void set_lm_useweldingtime(float value, System.Threading.CancellationToken cancel)
        {
            var awaiter = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(414, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var r = awaiter.GetResult().Value;
        }

        public void set_lm_useweldingtime(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var awaiter = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(414, value, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var r = awaiter.GetResult().Value;
        }

        /// <summary>
        /// Reads tag 414 without timeout or token.
        /// </summary>
        public float get_lm_useweldingtime()
        {
            var awaiter = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(414, null, null).GetAwaiter();
            return awaiter.GetResult().Value;
        }

        public float get_lm_useweldingtime(int timeout, System.Threading.CancellationToken cancel)
        {
            var awaiter = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(414, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            return awaiter.GetResult().Value;
        }

        /// <summary>
        /// Writes tag 415 with token only, leaving the timeout unset.
        /// </summary>
        public void set_lm_energycv(float value, System.Threading.CancellationToken cancel)
        {
            var awaiter = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(415, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var r = awaiter.GetResult().Value;
        }

        public void set_lm_energycv(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var awaiter = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(415, value, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var r = awaiter.GetResult().Value;
        }

        /// <summary>
        /// Reads tag 415 without timeout or token.
        /// </summary>
        public float get_lm_energycv()
        {
            var awaiter = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(415, null, null).GetAwaiter();
            return awaiter.GetResult().Value;
        }

        public float get_lm_energycv(int timeout, System.Threading.CancellationToken cancel)
        {
            var awaiter = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(415, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            return awaiter.GetResult().Value;
        }

        /// <summary>
        /// Tag 416; as with 412 and 413, it is not checked against its upper counterpart 417.
        /// </summary>
        public void set_lm_lowerenergylimit(float value, System.Threading.CancellationToken cancel)
        {
            var awaiter = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(416, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var r = awaiter.GetResult().Value;
        }

        public void set_lm_lowerenergylimit(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var awaiter = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(416, value, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var r = awaiter.GetResult().Value;
        }

        /// <summary>
        /// Reads tag 416 without timeout or token.
        /// </summary>
        public float get_lm_lowerenergylimit()
        {
            var awaiter = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(416, null, null).GetAwaiter();
            return awaiter.GetResult().Value;
        }

        public float get_lm_lowerenergylimit(int timeout, System.Threading.CancellationToken cancel)
        {
            var awaiter = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(416, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            return awaiter.GetResult().Value;
        }

        /// <summary>
        /// Tag 417 is only written in this file; no getter for 417 appears here.
        /// </summary>
        public void set_lm_upperenergylimit(float value, System.Threading.CancellationToken cancel)
        {
            var awaiter = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(417, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var r = awaiter.GetResult().Value;
        }

        /// <summary>
        /// Timeout overload for tag 417, matching the one above except for the Some-wrapped
        /// timeout.
        /// </summary>
        public void set_lm_upperenergylimit(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            // Waiting on the awaiter here means an exception from the write reaches this method's
            // caller instead of being left on an unobserved task.
            var awaiter = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(417, value, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var r = awaiter.GetResult().Value;
        }
    }
}
