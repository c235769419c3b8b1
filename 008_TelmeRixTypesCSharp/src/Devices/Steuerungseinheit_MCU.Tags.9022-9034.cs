/*
 * Reads and writes float-valued device tags numbered 9022 to 9034 by forwarding each call to the
 * connection object `cnn`, cast to ITelmeRixCommunicationCS. Each named accessor hard-codes its
 * tag number, and the trailing setTag/getTag overloads accept any tag number. Every method starts
 * the connection's task-based get or set, then blocks the calling thread on
 * GetAwaiter().GetResult() until that task completes, and unwraps Value from the returned Result.
 * Overloads differ only in whether a timeout and a cancellation token are passed on; a missing
 * option is sent as F# None, which is represented as null.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using ZenroTra;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;

namespace TelmeRixTypesCSharp.Devices
{
    public partial class Steuerungseinheit_MCU : IDisposable
    {
        #region Prozessleistung Regelung

        /// <summary>
        /// Tag 9022 is only read, and only through this form with both a timeout and a token;
        /// nothing here writes it or reads it without those options.
        /// </summary>
        public float get_cap_refill_check(int timeout, CancellationToken cancel)
        {
            // GetResult blocks until the task finishes and rethrows the task's own exception
            // rather than an AggregateException; a cancelled task surfaces as
            // OperationCanceledException. The float handed back is Result.Value, so how a failed
            // Result behaves depends on that type.
            Task<Result<float>> anonymous = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(9022, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)); var awaiter = anonymous.GetAwaiter(); return awaiter.GetResult().Value;
        }
        /// <summary>
        /// Writes tag 9023, passing both the timeout and the token on as Some values. This is the
        /// pattern every set_ method with three parameters follows, with only the tag number
        /// changing.
        /// </summary>
        public void set_cap_mode(float value, int timeout, CancellationToken cancel)
        {
            // The Unit payload of a set result carries no data; reading Value only unwraps the
            // result the same way the getters do before the method returns.
            Task<Result<Unit>> anonymous = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(9023, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)); var awaiter = anonymous.GetAwaiter(); _ = awaiter.GetResult().Value;
        }
        /// <summary>
        /// Same write to 9023, but the timeout is passed as null, which F# treats as None. What
        /// timeout then applies is up to the connection; the caller's token is still honoured.
        /// </summary>
        public void set_cap_mode(float value, CancellationToken cancel)
        {
            Task<Result<Unit>> anonymous = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(9023, value, null, FSharpOption<CancellationToken>.Some(cancel)); var awaiter = anonymous.GetAwaiter(); _ = awaiter.GetResult().Value;
        }

        /// <summary>
        /// Reads tag 9023 with neither timeout nor token, so the caller cannot cancel the wait and
        /// is blocked until the connection completes the task by itself.
        /// </summary>
        public float get_cap_mode()
        {
            // Both options are null (None). Every parameterless getter below builds its call the
            // same way.
            Task<Result<float>> anonymous = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(9023, null, null); var awaiter = anonymous.GetAwaiter(); return awaiter.GetResult().Value;
        }
        /// <summary>
        /// Timed and cancellable read of 9023. For example, timeout 500 and a token is sent as
        /// Some(500) and Some(token), and the result is whatever float the connection returns.
        /// </summary>
        public float get_cap_mode(int timeout, CancellationToken cancel)
        {
            Task<Result<float>> anonymous = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(9023, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)); var awaiter = anonymous.GetAwaiter(); return awaiter.GetResult().Value;
        }

        /// <summary>
        /// Tag 9024 gets the full set of four accessors: timed write, write with the token only,
        /// untimed read and timed read. The same four-way layout repeats for each tag through 9034.
        /// </summary>
        public void set_cap_primary_gas_check(float value, int timeout, CancellationToken cancel)
        {
            Task<Result<Unit>> anonymous = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(9024, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)); var awaiter = anonymous.GetAwaiter(); _ = awaiter.GetResult().Value;
        }
        public void set_cap_primary_gas_check(float value, CancellationToken cancel)
        {
            Task<Result<Unit>> anonymous = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(9024, value, null, FSharpOption<CancellationToken>.Some(cancel)); var awaiter = anonymous.GetAwaiter(); _ = awaiter.GetResult().Value;
        }
        /// <summary>
        /// Untimed read of 9024; a write made through either setter above is seen here only once
        /// the device reports it.
        /// </summary>
        public float get_cap_primary_gas_check()
        {
            Task<Result<float>> anonymous = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(9024, null, null); var awaiter = anonymous.GetAwaiter(); return awaiter.GetResult().Value;
        }
        public float get_cap_primary_gas_check(int timeout, CancellationToken cancel)
        {
            Task<Result<float>> anonymous = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(9024, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)); var awaiter = anonymous.GetAwaiter(); return awaiter.GetResult().Value;
        }

        /// <summary>
        /// Tag 9025 is a separate tag from 9024. A write here goes only to 9025 and does not touch
        /// 9024.
        /// </summary>
        public void set_cap_primary_gas_check_toggle(float value, int timeout, CancellationToken cancel)
        {
            Task<Result<Unit>> anonymous = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(9025, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)); var awaiter = anonymous.GetAwaiter(); _ = awaiter.GetResult().Value;
        }
        public void set_cap_primary_gas_check_toggle(float value, CancellationToken cancel)
        {
            Task<Result<Unit>> anonymous = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(9025, value, null, FSharpOption<CancellationToken>.Some(cancel)); var awaiter = anonymous.GetAwaiter(); _ = awaiter.GetResult().Value;
        }

        /// <summary>
        /// Untimed read of tag 9025, built the same way as the other parameterless getters.
        /// </summary>
        public float get_cap_primary_gas_check_toggle()
        {
            Task<Result<float>> anonymous = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(9025, null, null); var awaiter = anonymous.GetAwaiter(); return awaiter.GetResult().Value;
        }
        public float get_cap_primary_gas_check_toggle(int timeout, CancellationToken cancel)
        {
            Task<Result<float>> anonymous = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(9025, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)); var awaiter = anonymous.GetAwaiter(); return awaiter.GetResult().Value;
        }

        /// <summary>
        /// Accessors for tag 9026, with the same timeout and token handling as the 9024 group.
        /// </summary>
        public void set_cap_secondary_gas_check(float value, int timeout, CancellationToken cancel)
        {
            Task<Result<Unit>> anonymous = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(9026, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)); var awaiter = anonymous.GetAwaiter(); _ = awaiter.GetResult().Value;
        }
        public void set_cap_secondary_gas_check(float value, CancellationToken cancel)
        {
            Task<Result<Unit>> anonymous = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(9026, value, null, FSharpOption<CancellationToken>.Some(cancel)); var awaiter = anonymous.GetAwaiter(); _ = awaiter.GetResult().Value;
        }
        /// <summary>
        /// Untimed read of 9026, which blocks without any means of cancellation.
        /// </summary>
        public float get_cap_secondary_gas_check()
        {
            Task<Result<float>> anonymous = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(9026, null, null); var awaiter = anonymous.GetAwaiter(); return awaiter.GetResult().Value;
        }
        public float get_cap_secondary_gas_check(int timeout, CancellationToken cancel)
        {
            Task<Result<float>> anonymous = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(9026, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)); var awaiter = anonymous.GetAwaiter(); return awaiter.GetResult().Value;
        }

        /// <summary>
        /// Accessors for tag 9027, built the same way as the 9025 pair.
        /// </summary>
        public void set_cap_secondary_gas_check_toggle(float value, int timeout, CancellationToken cancel)
        {
            Task<Result<Unit>> anonymous = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(9027, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)); var awaiter = anonymous.GetAwaiter(); _ = awaiter.GetResult().Value;
        }
        public void set_cap_secondary_gas_check_toggle(float value, CancellationToken cancel)
        {
            Task<Result<Unit>> anonymous = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(9027, value, null, FSharpOption<CancellationToken>.Some(cancel)); var awaiter = anonymous.GetAwaiter(); _ = awaiter.GetResult().Value;
        }
        /// <summary>
        /// Untimed read of 9027.
        /// </summary>
        public float get_cap_secondary_gas_check_toggle()
        {
            Task<Result<float>> anonymous = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(9027, null, null); var awaiter = anonymous.GetAwaiter(); return awaiter.GetResult().Value;
        }
        public float get_cap_secondary_gas_check_toggle(int timeout, CancellationToken cancel)
        {
            Task<Result<float>> anonymous = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(9027, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)); var awaiter = anonymous.GetAwaiter(); return awaiter.GetResult().Value;
        }

        /// <summary>
        /// Accessors for tag 9028. The value is sent as a float exactly as given; no range check
        /// happens before the send.
        /// </summary>
        public void set_cap_medium_check(float value, int timeout, CancellationToken cancel)
        {
            Task<Result<Unit>> anonymous = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(9028, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)); var awaiter = anonymous.GetAwaiter(); _ = awaiter.GetResult().Value;
        }
        public void set_cap_medium_check(float value, CancellationToken cancel)
        {
            Task<Result<Unit>> anonymous = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(9028, value, null, FSharpOption<CancellationToken>.Some(cancel)); var awaiter = anonymous.GetAwaiter(); _ = awaiter.GetResult().Value;
        }
        /// <summary>
        /// Untimed read of 9028.
        /// </summary>
        public float get_cap_medium_check()
        {
            Task<Result<float>> anonymous = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(9028, null, null); var awaiter = anonymous.GetAwaiter(); return awaiter.GetResult().Value;
        }
        public float get_cap_medium_check(int timeout, CancellationToken cancel)
        {
            Task<Result<float>> anonymous = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(9028, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)); var awaiter = anonymous.GetAwaiter(); return awaiter.GetResult().Value;
        }

        /// <summary>
        /// Accessors for tag 9029.
        /// </summary>
        public void set_cap_medium_check_toggle(float value, int timeout, CancellationToken cancel)
        {
            Task<Result<Unit>> anonymous = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(9029, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)); var awaiter = anonymous.GetAwaiter(); _ = awaiter.GetResult().Value;
        }
        public void set_cap_medium_check_toggle(float value, CancellationToken cancel)
        {
            Task<Result<Unit>> anonymous = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(9029, value, null, FSharpOption<CancellationToken>.Some(cancel)); var awaiter = anonymous.GetAwaiter(); _ = awaiter.GetResult().Value;
        }
        /// <summary>
        /// Untimed read of 9029.
        /// </summary>
        public float get_cap_medium_check_toggle()
        {
            Task<Result<float>> anonymous = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(9029, null, null); var awaiter = anonymous.GetAwaiter(); return awaiter.GetResult().Value;
        }
        public float get_cap_medium_check_toggle(int timeout, CancellationToken cancel)
        {
            Task<Result<float>> anonymous = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(9029, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)); var awaiter = anonymous.GetAwaiter(); return awaiter.GetResult().Value;
        }

        /// <summary>
        /// Accessors for tag 9030. Like every setter here, the call returns only after the set task
        /// has completed, not as soon as the request is queued.
        /// </summary>
        public void set_cap_blowoutgas_check_start(float value, int timeout, CancellationToken cancel)
        {
            Task<Result<Unit>> anonymous = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(9030, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)); var awaiter = anonymous.GetAwaiter(); _ = awaiter.GetResult().Value;
        }
        public void set_cap_blowoutgas_check_start(float value, CancellationToken cancel)
        {
            Task<Result<Unit>> anonymous = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(9030, value, null, FSharpOption<CancellationToken>.Some(cancel)); var awaiter = anonymous.GetAwaiter(); _ = awaiter.GetResult().Value;
        }
        /// <summary>
        /// Untimed read of 9030.
        /// </summary>
        public float get_cap_blowoutgas_check_start()
        {
            Task<Result<float>> anonymous = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(9030, null, null); var awaiter = anonymous.GetAwaiter(); return awaiter.GetResult().Value;
        }
        public float get_cap_blowoutgas_check_start(int timeout, CancellationToken cancel)
        {
            Task<Result<float>> anonymous = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(9030, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)); var awaiter = anonymous.GetAwaiter(); return awaiter.GetResult().Value;
        }

        /// <summary>
        /// Accessors for tag 9031.
        /// </summary>
        public void set_cap_blowoutgas_check_toggle(float value, int timeout, CancellationToken cancel)
        {
            Task<Result<Unit>> anonymous = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(9031, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)); var awaiter = anonymous.GetAwaiter(); _ = awaiter.GetResult().Value;
        }
        public void set_cap_blowoutgas_check_toggle(float value, CancellationToken cancel)
        {
            Task<Result<Unit>> anonymous = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(9031, value, null, FSharpOption<CancellationToken>.Some(cancel)); var awaiter = anonymous.GetAwaiter(); _ = awaiter.GetResult().Value;
        }
        /// <summary>
        /// Untimed read of 9031.
        /// </summary>
        public float get_cap_blowoutgas_check_toggle()
        {
            Task<Result<float>> anonymous = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(9031, null, null); var awaiter = anonymous.GetAwaiter(); return awaiter.GetResult().Value;
        }
        public float get_cap_blowoutgas_check_toggle(int timeout, CancellationToken cancel)
        {
            Task<Result<float>> anonymous = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(9031, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)); var awaiter = anonymous.GetAwaiter(); return awaiter.GetResult().Value;
        }

        /// <summary>
        /// Accessors for tag 9032. The value is written as given, and nothing here compares it with
        /// tag 9033.
        /// </summary>
        public void set_cap_current_setpoint_min(float value, int timeout, CancellationToken cancel)
        {
            Task<Result<Unit>> anonymous = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(9032, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)); var awaiter = anonymous.GetAwaiter(); _ = awaiter.GetResult().Value;
        }
        public void set_cap_current_setpoint_min(float value, CancellationToken cancel)
        {
            Task<Result<Unit>> anonymous = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(9032, value, null, FSharpOption<CancellationToken>.Some(cancel)); var awaiter = anonymous.GetAwaiter(); _ = awaiter.GetResult().Value;
        }
        /// <summary>
        /// Untimed read of 9032.
        /// </summary>
        public float get_cap_current_setpoint_min()
        {
            Task<Result<float>> anonymous = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(9032, null, null); var awaiter = anonymous.GetAwaiter(); return awaiter.GetResult().Value;
        }
        public float get_cap_current_setpoint_min(int timeout, CancellationToken cancel)
        {
            Task<Result<float>> anonymous = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(9032, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)); var awaiter = anonymous.GetAwaiter(); return awaiter.GetResult().Value;
        }

        /// <summary>
        /// Accessors for tag 9033. As with 9032, any float is forwarded, including one lower than
        /// the value held in 9032.
        /// </summary>
        public void set_cap_current_setpoint_max(float value, int timeout, CancellationToken cancel)
        {
            Task<Result<Unit>> anonymous = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(9033, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)); var awaiter = anonymous.GetAwaiter(); _ = awaiter.GetResult().Value;
        }
        public void set_cap_current_setpoint_max(float value, CancellationToken cancel)
        {
            Task<Result<Unit>> anonymous = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(9033, value, null, FSharpOption<CancellationToken>.Some(cancel)); var awaiter = anonymous.GetAwaiter(); _ = awaiter.GetResult().Value;
        }
        /// <summary>
        /// Untimed read of 9033.
        /// </summary>
        public float get_cap_current_setpoint_max()
        {
            Task<Result<float>> anonymous = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(9033, null, null); var awaiter = anonymous.GetAwaiter(); return awaiter.GetResult().Value;
        }
        public float get_cap_current_setpoint_max(int timeout, CancellationToken cancel)
        {
            Task<Result<float>> anonymous = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(9033, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)); var awaiter = anonymous.GetAwaiter(); return awaiter.GetResult().Value;
        }

        /// <summary>
        /// Accessors for tag 9034. The setters do not read 9032 or 9033 before writing, so keeping
        /// this value within those two is left to the caller or the device.
        /// </summary>
        public void set_cap_current_setpoint(float value, int timeout, CancellationToken cancel)
        {
            Task<Result<Unit>> anonymous = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(9034, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)); var awaiter = anonymous.GetAwaiter(); _ = awaiter.GetResult().Value;
        }
        public void set_cap_current_setpoint(float value, CancellationToken cancel)
        {
            Task<Result<Unit>> anonymous = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(9034, value, null, FSharpOption<CancellationToken>.Some(cancel)); var awaiter = anonymous.GetAwaiter(); _ = awaiter.GetResult().Value;
        }
        /// <summary>
        /// Untimed read of 9034.
        /// </summary>
        public float get_cap_current_setpoint()
        {
            Task<Result<float>> anonymous = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(9034, null, null); var awaiter = anonymous.GetAwaiter(); return awaiter.GetResult().Value;
        }
        public float get_cap_current_setpoint(int timeout, CancellationToken cancel)
        {
            Task<Result<float>> anonymous = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(9034, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)); var awaiter = anonymous.GetAwaiter(); return awaiter.GetResult().Value;
        }

        /// <summary>
        /// Writes any tag by number, using the same timeout and token handling as the named
        /// setters. The named methods above are equivalent to calling this with their fixed
        /// numbers, for example 9034 for set_cap_current_setpoint.
        /// </summary>
        public void setTag(uint tagNumber, float value, int timeout, CancellationToken cancel)
        {
            // The uint-to-int cast keeps values up to 2147483647 unchanged. In an unchecked
            // context, larger values wrap to negative ones, so 4294967295 becomes -1 and
            // 2147483648 becomes -2147483648.
            Task<Result<Unit>> anonymous = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync((int)tagNumber, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)); var awaiter = anonymous.GetAwaiter(); _ = awaiter.GetResult().Value;
        }

        /// <summary>
        /// Writes by tag number with the token only; the timeout is sent as null (None), as in the
        /// named two-argument setters.
        /// </summary>
        public void setTag(uint tagNumber, float value, CancellationToken cancel)
        {
            Task<Result<Unit>> anonymous = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync((int)tagNumber, value, null, FSharpOption<CancellationToken>.Some(cancel)); var awaiter = anonymous.GetAwaiter(); _ = awaiter.GetResult().Value;
        }

        /// <summary>
        /// Reads any tag by number, with a timeout and a token, and returns the Value of the Result
        /// as a float.
        /// </summary>
        public float getTag(uint tagNumber, int timeout, CancellationToken cancel)
        {
            // Uses the same cast as setTag, so an out-of-range uint reaches the connection as a
            // negative tag number.
            Task<Result<float>> anonymous = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync((int)tagNumber, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)); var awaiter = anonymous.GetAwaiter(); return awaiter.GetResult().Value;
        }

        /// <summary>
        /// Reads by tag number with no timeout or token, so the caller waits, without any way to
        /// cancel, until the connection finishes the task.
        /// </summary>
        public float getTag(uint tagNumber)
        {
            // Both options are null (None), the same as the named parameterless getters.
            Task<Result<float>> anonymous = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync((int)tagNumber, null, null); var awaiter = anonymous.GetAwaiter(); return awaiter.GetResult().Value;
        }
        #endregion
    }
}
