/*
 * Exposes device tags 358 to 373 of Steuerungseinheit_MCU as blocking float accessors over the
 * shared cnn connection. Most tags have two setters that call SetTagTaskAsync and two getters that
 * call GetTagTaskAsync, all with that tag's fixed number; 358 has only a getter and 373 only
 * setters. Each method wraps its optional timeout and cancellation token in FSharpOption, blocks
 * on the returned task, and reads Value from the ZenroTra.Result it yields. The methods keep no
 * state of their own beyond cnn, so the code imposes no order between calls, but every call needs
 * cnn to hold an object implementing ITelmeRixCommunicationCS.
 */
using System;
using System.Threading;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using ZenroTra;

namespace TelmeRixTypesCSharp.Devices
{
    public partial class Steuerungseinheit_MCU : IDisposable
    {
            /// <summary>
            /// Reads tag 358 with both the caller's timeout and token wrapped in Some, so neither
            /// option is left as None; tag 358 has no parameterless read in this file.
            /// </summary>
            public float get_CEL_Antistick(int timeout, CancellationToken cancel)
            {
                // cnn is cast to ITelmeRixCommunicationCS on every call, so an object that does
                // not implement it throws InvalidCastException before any request starts;
                // GetAwaiter().GetResult() then holds the calling thread until the task ends and
                // rethrows a task failure directly rather than inside an AggregateException.
                ZenroTra.Result<float> r = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(358, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                // r is already Result<float>, so the cast changes nothing; the float returned is
                // exactly Value, with no scaling, rounding or range check applied here.
                return (float)r.Value;
            }

            /// <summary>
            /// Writes tag 359 without a timeout: default for FSharpOption&lt;int&gt; is null, which
            /// F# treats as None, so only the cancellation token is supplied and any time limit is
            /// whatever SetTagTaskAsync applies when none is given.
            /// </summary>
            public void set_CEL_hotstarttime(System.Single value, CancellationToken cancel)
            {
                ZenroTra.Result<Microsoft.FSharp.Core.Unit> r = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(359, value, default, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                // Value is Unit, so nothing is returned; reading it is the only place the outcome
                // of the write is looked at, so how a failed write is reported depends on how
                // Result exposes Value.
                _ = (Microsoft.FSharp.Core.Unit)r.Value;
            }
            /// <summary>
            /// Same write to tag 359, but the timeout goes in as Some(timeout); the int is passed
            /// unchanged, so zero or negative values are left entirely to SetTagTaskAsync to
            /// interpret.
            /// </summary>
            public void set_CEL_hotstarttime(System.Single value, System.Int32 timeout, CancellationToken cancel)
            {
                ZenroTra.Result<Microsoft.FSharp.Core.Unit> r = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(359, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                _ = (Microsoft.FSharp.Core.Unit)r.Value;
            }
            /// <summary>
            /// Parameterless read of 359: both options are passed as null, meaning None, so the
            /// request has neither a timeout nor a token and the caller waits for as long as the
            /// task runs.
            /// </summary>
            public float get_CEL_hotstarttime()
            {
                ZenroTra.Result<float> r = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(359, null, null).GetAwaiter().GetResult();
                return (float)r.Value;
            }
            /// <summary>
            /// Read of 359 with caller limits; even CancellationToken.None is wrapped in Some, so
            /// in this overload the token option is never None.
            /// </summary>
            public float get_CEL_hotstarttime(System.Int32 timeout, CancellationToken cancel)
            {
                ZenroTra.Result<float> r = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(359, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                return (float)r.Value;
            }

            /// <summary>
            /// Tag 360 repeats the four-method pattern of 359: two writes that differ only in
            /// whether a timeout is given, and two reads that differ in whether any limits are
            /// given. The tag number is a literal in each body, so changing it means editing all
            /// four.
            /// </summary>
            public void set_CEL_maincurrent(System.Single value, CancellationToken cancel)
            {
                ZenroTra.Result<Microsoft.FSharp.Core.Unit> r = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(360, value, default, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                _ = (Microsoft.FSharp.Core.Unit)r.Value;
            }
            /// <summary>
            /// For example, set_CEL_maincurrent(12.5f, 500, cancel) sends tag 360 with value 12.5,
            /// timeout Some(500) and Some(cancel), then blocks until the write task finishes.
            /// </summary>
            public void set_CEL_maincurrent(System.Single value, System.Int32 timeout, CancellationToken cancel)
            {
                ZenroTra.Result<Microsoft.FSharp.Core.Unit> r = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(360, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                _ = (Microsoft.FSharp.Core.Unit)r.Value;
            }
            /// <summary>
            /// Returns whatever float the connection reports for tag 360; this method does no
            /// validation, so a NaN or infinite Value is returned as is.
            /// </summary>
            public float get_CEL_maincurrent()
            {
                ZenroTra.Result<float> r = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(360, null, null).GetAwaiter().GetResult();
                return (float)r.Value;
            }
            public float get_CEL_maincurrent(System.Int32 timeout, CancellationToken cancel)
            {
                ZenroTra.Result<float> r = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(360, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                return (float)r.Value;
            }

            /// <summary>
            /// Tag 361. System.Single and float are the same type, so the value given to the setter
            /// is handed to SetTagTaskAsync without any conversion.
            /// </summary>
            public void set_TIG_Gaspreflow(System.Single value, CancellationToken cancel)
            {
                ZenroTra.Result<Microsoft.FSharp.Core.Unit> r = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(361, value, default, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                _ = (Microsoft.FSharp.Core.Unit)r.Value;
            }
            public void set_TIG_Gaspreflow(System.Single value, System.Int32 timeout, CancellationToken cancel)
            {
                ZenroTra.Result<Microsoft.FSharp.Core.Unit> r = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(361, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                _ = (Microsoft.FSharp.Core.Unit)r.Value;
            }
            /// <summary>
            /// Read of 361 with no limits; because it blocks, calling it from a thread that must
            /// stay responsive stalls that thread until the read completes.
            /// </summary>
            public float get_TIG_Gaspreflow()
            {
                ZenroTra.Result<float> r = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(361, null, null).GetAwaiter().GetResult();
                return (float)r.Value;
            }
            public float get_TIG_Gaspreflow(System.Int32 timeout, CancellationToken cancel)
            {
                ZenroTra.Result<float> r = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(361, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                return (float)r.Value;
            }

            /// <summary>
            /// Tag 362; the tag number is the only thing that sets these bodies apart from the 361
            /// ones, so a block copied to add a tag needs every literal updated or it silently
            /// addresses the old tag.
            /// </summary>
            public void set_TIG_Gaspostflow(System.Single value, CancellationToken cancel)
            {
                ZenroTra.Result<Microsoft.FSharp.Core.Unit> r = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(362, value, default, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                _ = (Microsoft.FSharp.Core.Unit)r.Value;
            }
            public void set_TIG_Gaspostflow(System.Single value, System.Int32 timeout, CancellationToken cancel)
            {
                ZenroTra.Result<Microsoft.FSharp.Core.Unit> r = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(362, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                _ = (Microsoft.FSharp.Core.Unit)r.Value;
            }
            public float get_TIG_Gaspostflow()
            {
                ZenroTra.Result<float> r = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(362, null, null).GetAwaiter().GetResult();
                return (float)r.Value;
            }
            /// <summary>
            /// With timeout 5 and a live token this asks for tag 362 with Some(5) and Some(token),
            /// and returns Value of the resulting Result&lt;float&gt;.
            /// </summary>
            public float get_TIG_Gaspostflow(System.Int32 timeout, CancellationToken cancel)
            {
                ZenroTra.Result<float> r = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(362, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                return (float)r.Value;
            }

            /// <summary>
            /// Tag 363 is written as a float like the other setters in this file; no rounding is
            /// done, so 1.5f is passed as 1.5.
            /// </summary>
            public void set_TFTP_Activity(System.Single value, CancellationToken cancel)
            {
                ZenroTra.Result<Microsoft.FSharp.Core.Unit> r = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(363, value, default, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                _ = (Microsoft.FSharp.Core.Unit)r.Value;
            }
            public void set_TFTP_Activity(System.Single value, System.Int32 timeout, CancellationToken cancel)
            {
                ZenroTra.Result<Microsoft.FSharp.Core.Unit> r = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(363, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                _ = (Microsoft.FSharp.Core.Unit)r.Value;
            }
            /// <summary>
            /// Unbounded read of 363: null for both options leaves timeout and cancellation unset,
            /// matching the other parameterless getters.
            /// </summary>
            public float get_TFTP_Activity()
            {
                ZenroTra.Result<float> r = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(363, null, null).GetAwaiter().GetResult();
                return (float)r.Value;
            }
            public float get_TFTP_Activity(System.Int32 timeout, CancellationToken cancel)
            {
                ZenroTra.Result<float> r = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(363, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                return (float)r.Value;
            }

            /// <summary>
            /// Tags 364, 365 and 366 follow in sequence; set_LM_U(230f, cancel) sends tag 364 with
            /// value 230, timeout None and Some(cancel).
            /// </summary>
            public void set_LM_U(System.Single value, CancellationToken cancel)
            {
                ZenroTra.Result<Microsoft.FSharp.Core.Unit> r = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(364, value, default, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                _ = (Microsoft.FSharp.Core.Unit)r.Value;
            }
            public void set_LM_U(System.Single value, System.Int32 timeout, CancellationToken cancel)
            {
                ZenroTra.Result<Microsoft.FSharp.Core.Unit> r = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(364, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                _ = (Microsoft.FSharp.Core.Unit)r.Value;
            }
            /// <summary>
            /// Parameterless read of 364; it has the same blocking behaviour as every other getter
            /// here, since all of them end in GetAwaiter().GetResult().
            /// </summary>
            public float get_LM_U()
            {
                ZenroTra.Result<float> r = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(364, null, null).GetAwaiter().GetResult();
                return (float)r.Value;
            }
            public float get_LM_U(System.Int32 timeout, CancellationToken cancel)
            {
                ZenroTra.Result<float> r = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(364, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                return (float)r.Value;
            }

            public void set_LM_I(System.Single value, CancellationToken cancel)
            {
                // For example set_LM_I(2.5f, cancel) sends tag 365 with value 2.5 and a default
                // timeout option, which is None because FSharpOption uses null for that case.
                ZenroTra.Result<Microsoft.FSharp.Core.Unit> r = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(365, value, default, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                _ = (Microsoft.FSharp.Core.Unit)r.Value;
            }
            public void set_LM_I(System.Single value, System.Int32 timeout, CancellationToken cancel)
            {
                ZenroTra.Result<Microsoft.FSharp.Core.Unit> r = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(365, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                _ = (Microsoft.FSharp.Core.Unit)r.Value;
            }
            public float get_LM_I()
            {
                ZenroTra.Result<float> r = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(365, null, null).GetAwaiter().GetResult();
                return (float)r.Value;
            }
            /// <summary>
            /// Bounded read of 365; if the token is cancelled while waiting, the exception raised
            /// by the task comes out of GetResult to the caller unchanged.
            /// </summary>
            public float get_LM_I(System.Int32 timeout, CancellationToken cancel)
            {
                ZenroTra.Result<float> r = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(365, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                return (float)r.Value;
            }

            /// <summary>
            /// Tag 366; its four methods differ from those of 365 only in the tag literal.
            /// </summary>
            public void set_LM_vD(System.Single value, CancellationToken cancel)
            {
                ZenroTra.Result<Microsoft.FSharp.Core.Unit> r = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(366, value, default, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                _ = (Microsoft.FSharp.Core.Unit)r.Value;
            }
            public void set_LM_vD(System.Single value, System.Int32 timeout, CancellationToken cancel)
            {
                ZenroTra.Result<Microsoft.FSharp.Core.Unit> r = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(366, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                _ = (Microsoft.FSharp.Core.Unit)r.Value;
            }
            public float get_LM_vD()
            {
                ZenroTra.Result<float> r = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(366, null, null).GetAwaiter().GetResult();
                return (float)r.Value;
            }
            /// <summary>
            /// Read of 366 with caller limits; the timeout int is wrapped as Some(timeout) without
            /// checking its sign or size.
            /// </summary>
            public float get_LM_vD(System.Int32 timeout, CancellationToken cancel)
            {
                ZenroTra.Result<float> r = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(366, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                return (float)r.Value;
            }

            /// <summary>
            /// Tag 367; the value is a float even here, and no mapping from any other type is done
            /// in these methods, so the caller picks the numeric value written.
            /// </summary>
            public void set_Synergic_Control(System.Single value, CancellationToken cancel)
            {
                ZenroTra.Result<Microsoft.FSharp.Core.Unit> r = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(367, value, default, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                _ = (Microsoft.FSharp.Core.Unit)r.Value;
            }
            public void set_Synergic_Control(System.Single value, System.Int32 timeout, CancellationToken cancel)
            {
                ZenroTra.Result<Microsoft.FSharp.Core.Unit> r = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(367, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                _ = (Microsoft.FSharp.Core.Unit)r.Value;
            }
            /// <summary>
            /// Parameterless read of 367, passing None for both timeout and token.
            /// </summary>
            public float get_Synergic_Control()
            {
                ZenroTra.Result<float> r = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(367, null, null).GetAwaiter().GetResult();
                return (float)r.Value;
            }
            public float get_Synergic_Control(System.Int32 timeout, CancellationToken cancel)
            {
                ZenroTra.Result<float> r = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(367, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                return (float)r.Value;
            }

            /// <summary>
            /// Tag 368 has both setters and getters; nothing in these methods limits which tags
            /// accept writes, so a refused write could only be reported through the task or through
            /// Value.
            /// </summary>
            public void set_MCU_temperature(System.Single value, CancellationToken cancel)
            {
                ZenroTra.Result<Microsoft.FSharp.Core.Unit> r = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(368, value, default, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                _ = (Microsoft.FSharp.Core.Unit)r.Value;
            }
            public void set_MCU_temperature(System.Single value, System.Int32 timeout, CancellationToken cancel)
            {
                ZenroTra.Result<Microsoft.FSharp.Core.Unit> r = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(368, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                _ = (Microsoft.FSharp.Core.Unit)r.Value;
            }
            public float get_MCU_temperature()
            {
                ZenroTra.Result<float> r = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(368, null, null).GetAwaiter().GetResult();
                return (float)r.Value;
            }
            /// <summary>
            /// Bounded read of 368; the result is cast to float though it already is one, so the
            /// returned value is Value unchanged.
            /// </summary>
            public float get_MCU_temperature(System.Int32 timeout, CancellationToken cancel)
            {
                ZenroTra.Result<float> r = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(368, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                return (float)r.Value;
            }

            /// <summary>
            /// Tag 369; its four methods share the 369 literal in each body.
            /// </summary>
            public void set_TIG_waveform_pulse(System.Single value, CancellationToken cancel)
            {
                ZenroTra.Result<Microsoft.FSharp.Core.Unit> r = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(369, value, default, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                _ = (Microsoft.FSharp.Core.Unit)r.Value;
            }
            public void set_TIG_waveform_pulse(System.Single value, System.Int32 timeout, CancellationToken cancel)
            {
                ZenroTra.Result<Microsoft.FSharp.Core.Unit> r = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(369, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                _ = (Microsoft.FSharp.Core.Unit)r.Value;
            }
            /// <summary>
            /// Unbounded read of 369, blocking the calling thread until GetTagTaskAsync's task
            /// completes.
            /// </summary>
            public float get_TIG_waveform_pulse()
            {
                ZenroTra.Result<float> r = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(369, null, null).GetAwaiter().GetResult();
                return (float)r.Value;
            }
            public float get_TIG_waveform_pulse(System.Int32 timeout, CancellationToken cancel)
            {
                ZenroTra.Result<float> r = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(369, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                return (float)r.Value;
            }

            /// <summary>
            /// Tag 370, the same get and set pattern with the number 370 in each body.
            /// </summary>
            public void set_TIG_waveform_background(System.Single value, CancellationToken cancel)
            {
                ZenroTra.Result<Microsoft.FSharp.Core.Unit> r = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(370, value, default, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                _ = (Microsoft.FSharp.Core.Unit)r.Value;
            }
            public void set_TIG_waveform_background(System.Single value, System.Int32 timeout, CancellationToken cancel)
            {
                ZenroTra.Result<Microsoft.FSharp.Core.Unit> r = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(370, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                _ = (Microsoft.FSharp.Core.Unit)r.Value;
            }
            public float get_TIG_waveform_background()
            {
                ZenroTra.Result<float> r = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(370, null, null).GetAwaiter().GetResult();
                return (float)r.Value;
            }
            /// <summary>
            /// Read of 370 with caller limits; both are wrapped in Some before the call, never
            /// passed as None.
            /// </summary>
            public float get_TIG_waveform_background(System.Int32 timeout, CancellationToken cancel)
            {
                ZenroTra.Result<float> r = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(370, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                return (float)r.Value;
            }

            /// <summary>
            /// Tag 371: the float is passed unchanged, so callers choose the numeric value written;
            /// these methods map no other type onto it.
            /// </summary>
            public void set_coolerAllowed(System.Single value, CancellationToken cancel)
            {
                ZenroTra.Result<Microsoft.FSharp.Core.Unit> r = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(371, value, default, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                _ = (Microsoft.FSharp.Core.Unit)r.Value;
            }
            public void set_coolerAllowed(System.Single value, System.Int32 timeout, CancellationToken cancel)
            {
                ZenroTra.Result<Microsoft.FSharp.Core.Unit> r = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(371, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                _ = (Microsoft.FSharp.Core.Unit)r.Value;
            }
            /// <summary>
            /// Parameterless read of 371, with None for timeout and token.
            /// </summary>
            public float get_coolerAllowed()
            {
                ZenroTra.Result<float> r = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(371, null, null).GetAwaiter().GetResult();
                return (float)r.Value;
            }
            public float get_coolerAllowed(System.Int32 timeout, CancellationToken cancel)
            {
                ZenroTra.Result<float> r = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(371, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                return (float)r.Value;
            }

            /// <summary>
            /// Tag 372; as with the other setters, the overload without a timeout passes default,
            /// which is None, for that option.
            /// </summary>
            public void set_start_Slave_Cooler(System.Single value, CancellationToken cancel)
            {
                ZenroTra.Result<Microsoft.FSharp.Core.Unit> r = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(372, value, default, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                _ = (Microsoft.FSharp.Core.Unit)r.Value;
            }
            public void set_start_Slave_Cooler(System.Single value, System.Int32 timeout, CancellationToken cancel)
            {
                ZenroTra.Result<Microsoft.FSharp.Core.Unit> r = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(372, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                _ = (Microsoft.FSharp.Core.Unit)r.Value;
            }
            /// <summary>
            /// Unbounded read of 372; it can only return once the underlying task has finished.
            /// </summary>
            public float get_start_Slave_Cooler()
            {
                ZenroTra.Result<float> r = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(372, null, null).GetAwaiter().GetResult();
                return (float)r.Value;
            }
            public float get_start_Slave_Cooler(System.Int32 timeout, CancellationToken cancel)
            {
                ZenroTra.Result<float> r = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(372, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                return (float)r.Value;
            }

            /// <summary>
            /// Tag 373 has only setters in this file, so through these methods its value can be
            /// written but not read back.
            /// </summary>
            public void set_slave_error(System.Single value, CancellationToken cancel)
            {
                ZenroTra.Result<Microsoft.FSharp.Core.Unit> r = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(373, value, default, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                _ = (Microsoft.FSharp.Core.Unit)r.Value;
            }
            /// <summary>
            /// Last setter: Some(timeout) and Some(cancel) are both supplied, so the write is
            /// bounded by the caller's timeout and token, and the thread waits until the task
            /// completes, faults or is cancelled.
            /// </summary>
            public void set_slave_error(System.Single value, System.Int32 timeout, CancellationToken cancel)
            {
                ZenroTra.Result<Microsoft.FSharp.Core.Unit> r = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(373, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                _ = (Microsoft.FSharp.Core.Unit)r.Value;
            }
    }
}
