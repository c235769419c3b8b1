/*
 * Exposes tags 329 through 343 of the unit as blocking float accessors, each a thin wrapper that
 * casts the shared cnn field to ITelmeRixCommunicationCS and calls SetTagTaskAsync or
 * GetTagTaskAsync with a fixed tag number. Every accessor waits on the returned task with
 * GetAwaiter().GetResult(), so the calling thread is held until the exchange finishes, and a
 * faulted task rethrows its own exception rather than an AggregateException. Tags 330 to 343 get
 * four overloads each: a write with only a token, a write with timeout and token, a read with no
 * options and a read with timeout and token. Tag 329 lacks the token-only write.
 */
using System;
using System.Threading;

using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;

using ZenroTra;

namespace TelmeRixTypesCSharp.Devices
{
    public partial class Steuerungseinheit_MCU : IDisposable
    {
        #region Members
        /// <summary>
        /// Tag 329 has no write overload that omits the timeout, so every write to this tag must
        /// pass both a timeout and a token.
        /// </summary>
        public void set_mig_sensor_gasfactor(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            // Wrapping both arguments in Some marks them as present for the F# interface. The
            // blocking GetResult keeps this thread waiting until the write task completes or
            // faults.
            var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(329, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var x = result.Value;
        }
        /// <summary>
        /// Passes neither a timeout nor a token, so nothing the caller holds can stop this read
        /// once it starts. The thread waits for as long as the task runs.
        /// </summary>
        public float get_mig_sensor_gasfactor()
        {
            // Each null here is the F# None for the optional timeout and token, because F#
            // represents None on an option as null.
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(329, null, null).GetAwaiter().GetResult();
            // The tag comes back as a float and is returned as-is, with no scaling or range check
            // applied here.
            return result.Value;
        }
        /// <summary>
        /// Differs from the parameterless read only in handing the caller's timeout and token to
        /// GetTagTaskAsync as Some values.
        /// </summary>
        public float get_mig_sensor_gasfactor(int timeout, System.Threading.CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(329, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Writes tag 330 with the timeout left as None while the token is still supplied. Use the
        /// next overload to give both.
        /// </summary>
        public void set_mig_sensor_gfout(float value, System.Threading.CancellationToken cancel)
        {
            // The null in third position is the timeout option and the token goes fourth, matching
            // the order SetTagTaskAsync is called with throughout this file.
            var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(330, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var x = result.Value;
        }
        public void set_mig_sensor_gfout(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(330, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var x = result.Value;
        }
        /// <summary>
        /// Tag 330 is read as a float. A value written with one of the setters above is fetched
        /// here with the same tag number.
        /// </summary>
        public float get_mig_sensor_gfout()
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(330, null, null).GetAwaiter().GetResult();
            return result.Value;
        }
        public float get_mig_sensor_gfout(int timeout, System.Threading.CancellationToken cancel)
        {
            // The tag number literal is the only thing that ties this method to tag 330. Changing
            // it redirects the read while the method name stays the same.
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(330, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// A status is sent as a float, so a status value of 1 travels as 1.0f. Any meaning of the
        /// individual numbers is not checked here.
        /// </summary>
        public void set_penetration_stabilizer_status(float value, System.Threading.CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(331, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var x = result.Value;
        }
        public void set_penetration_stabilizer_status(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            // Same as the token-only write for tag 331, but also passes the timeout so both
            // options reach the interface.
            var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(331, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var x = result.Value;
        }
        /// <summary>
        /// Returns the stored status of tag 331 as a float. Comparing it with whole numbers such as
        /// 0 or 1 works only as long as the value arrives as an exact whole number.
        /// </summary>
        public float get_penetration_stabilizer_status()
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(331, null, null).GetAwaiter().GetResult();
            return result.Value;
        }
        public float get_penetration_stabilizer_status(int timeout, System.Threading.CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(331, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Tag 332 follows the same four-overload pattern as tag 331, with the token-only write
        /// first.
        /// </summary>
        public void set_arc_length_stabilizer_status(float value, System.Threading.CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(332, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var x = result.Value;
        }
        public void set_arc_length_stabilizer_status(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(332, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var x = result.Value;
        }
        /// <summary>
        /// Blocking read of tag 332 with no options. Calling it on a thread that other work depends
        /// on stalls that work until the read finishes.
        /// </summary>
        public float get_arc_length_stabilizer_status()
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(332, null, null).GetAwaiter().GetResult();
            return result.Value;
        }
        public float get_arc_length_stabilizer_status(int timeout, System.Threading.CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(332, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// The trigger mode is carried as a float like every other tag here. A mode number such as
        /// 2 goes out as 2.0f.
        /// </summary>
        public void set_TIG_Resulting_Trigger_Mode(float value, System.Threading.CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(333, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var x = result.Value;
        }
        public void set_TIG_Resulting_Trigger_Mode(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(333, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var x = result.Value;
        }
        /// <summary>
        /// Reads tag 333 back as a float. Callers that treat it as a mode number must convert it
        /// themselves, since no rounding is done here.
        /// </summary>
        public float get_TIG_Resulting_Trigger_Mode()
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(333, null, null).GetAwaiter().GetResult();
            return result.Value;
        }
        public float get_TIG_Resulting_Trigger_Mode(int timeout, System.Threading.CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(333, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Tag 334 is written through the same float path even though it holds a connected state.
        /// The call sends whatever float it is given.
        /// </summary>
        public void set_RC_Foot_Connected(float value, System.Threading.CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(334, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var x = result.Value;
        }
        public void set_RC_Foot_Connected(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(334, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var x = result.Value;
        }
        public float get_RC_Foot_Connected()
        {
            // The cast of cnn happens on every call rather than once. Any object stored in cnn
            // that does not implement the interface makes this line throw InvalidCastException.
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(334, null, null).GetAwaiter().GetResult();
            return result.Value;
        }
        public float get_RC_Foot_Connected(int timeout, System.Threading.CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(334, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Tag 335 write that supplies only the token. The heat control trigger is sent as a plain
        /// float.
        /// </summary>
        public void set_heat_control_trigger(float value, System.Threading.CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(335, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var x = result.Value;
        }
        public void set_heat_control_trigger(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(335, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var x = result.Value;
        }
        public float get_heat_control_trigger()
        {
            // Same optionless read as the other tags, here for tag 335.
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(335, null, null).GetAwaiter().GetResult();
            return result.Value;
        }
        public float get_heat_control_trigger(int timeout, System.Threading.CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(335, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// A counter carried as a float keeps every whole number exact only up to 16,777,216
        /// (2^24). For example, 16,777,217 stored in a float already becomes 16,777,216 before it
        /// reaches SetTagTaskAsync.
        /// </summary>
        public void set_stop_request_counter(float value, System.Threading.CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(336, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var x = result.Value;
        }
        public void set_stop_request_counter(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(336, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var x = result.Value;
        }
        public float get_stop_request_counter()
        {
            // The counter comes back as a float. Converting it to an integer by cast truncates
            // toward zero, so 41.9f becomes 41.
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(336, null, null).GetAwaiter().GetResult();
            return result.Value;
        }
        public float get_stop_request_counter(int timeout, System.Threading.CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(336, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Tag 337 write with token only. The active flag is a float, so 0 and 1 travel as 0.0f and
        /// 1.0f.
        /// </summary>
        public void set_twin_sync_active(float value, System.Threading.CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(337, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var x = result.Value;
        }
        public void set_twin_sync_active(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(337, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var x = result.Value;
        }
        public float get_twin_sync_active()
        {
            // Blocking read of tag 337 without timeout or token.
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(337, null, null).GetAwaiter().GetResult();
            return result.Value;
        }
        public float get_twin_sync_active(int timeout, System.Threading.CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(337, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Tag 338 write with only the token supplied. The float goes out unchanged, with no limit
        /// check against any range.
        /// </summary>
        public void set_pm_imax(float value, System.Threading.CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(338, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var x = result.Value;
        }
        public void set_pm_imax(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(338, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var x = result.Value;
        }
        public float get_pm_imax()
        {
            // Returns tag 338 as a float straight from the result's Value.
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(338, null, null).GetAwaiter().GetResult();
            return result.Value;
        }
        public float get_pm_imax(int timeout, System.Threading.CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(338, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Tag 339 follows the same pattern as tag 338: a token-only write and a write with timeout
        /// and token, then two reads.
        /// </summary>
        public void set_pm_stickimax(float value, System.Threading.CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(339, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var x = result.Value;
        }
        public void set_pm_stickimax(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(339, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var x = result.Value;
        }
        public float get_pm_stickimax()
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(339, null, null).GetAwaiter().GetResult();
            return result.Value;
        }
        public float get_pm_stickimax(int timeout, System.Threading.CancellationToken cancel)
        {
            // The caller's timeout and token go to GetTagTaskAsync wrapped in Some. The thread
            // still blocks on GetResult until the returned task finishes.
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(339, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Tag 340 write, token only. Any selection the tag holds is encoded as the float passed
        /// in.
        /// </summary>
        public void set_pushpull_system(float value, System.Threading.CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(340, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var x = result.Value;
        }
        public void set_pushpull_system(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(340, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var x = result.Value;
        }
        public float get_pushpull_system()
        {
            // Reads tag 340 without any options. The float returned is whatever the result's Value
            // holds for that tag.
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(340, null, null).GetAwaiter().GetResult();
            return result.Value;
        }
        public float get_pushpull_system(int timeout, System.Threading.CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(340, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// The enable switch for tag 341 is sent as a float. Enabling with 1 sends 1.0f.
        /// </summary>
        public void set_ac_value_correction_enable(float value, System.Threading.CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(341, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var x = result.Value;
        }
        public void set_ac_value_correction_enable(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(341, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var x = result.Value;
        }
        public float get_ac_value_correction_enable()
        {
            // Optionless read of tag 341. A faulted task surfaces here as its original exception,
            // because GetResult does not wrap it.
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(341, null, null).GetAwaiter().GetResult();
            return result.Value;
        }
        public float get_ac_value_correction_enable(int timeout, System.Threading.CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(341, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Tag 342 write, token only. The speed is passed through as given, with no unit conversion
        /// in this layer.
        /// </summary>
        public void set_weldingspeed(float value, System.Threading.CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(342, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var x = result.Value;
        }
        public void set_weldingspeed(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(342, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var x = result.Value;
        }
        public float get_weldingspeed()
        {
            // Returns tag 342 as a float exactly as delivered.
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(342, null, null).GetAwaiter().GetResult();
            return result.Value;
        }
        public float get_weldingspeed(int timeout, System.Threading.CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(342, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// A revision stamp carried as a float shares the 2^24 limit for exact whole numbers. A
        /// stamp of 20,000,001 would be stored as 20,000,000.
        /// </summary>
        public void set_synrevisionstamp(float value, System.Threading.CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(343, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var x = result.Value;
        }
        public void set_synrevisionstamp(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(343, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var x = result.Value;
        }
        public float get_synrevisionstamp()
        {
            // Reads tag 343, the last tag handled in this file, with no timeout or token.
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(343, null, null).GetAwaiter().GetResult();
            return result.Value;
        }
        public float get_synrevisionstamp(int timeout, System.Threading.CancellationToken cancel)
        {
            // Same as the optionless read of tag 343, but lets the caller bound the wait and
            // cancel through the interface's optional arguments.
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(343, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }
        #endregion
    }
}
