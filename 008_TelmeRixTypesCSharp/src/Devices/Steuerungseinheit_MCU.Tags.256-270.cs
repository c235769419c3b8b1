/*
 * Exposes fifteen numbered device tags, 256 through 270, as blocking methods on
 * Steuerungseinheit_MCU. Every method casts the connection in cnn to ITelmeRixCommunicationCS and
 * calls GetTagTaskAsync or SetTagTaskAsync with a fixed tag number. It then waits on the returned
 * awaiter with GetResult, so the calling thread is held until the exchange finishes. Values travel
 * as float for every tag. Optional timeout and cancellation arguments are passed as FSharpOption,
 * with null standing for None, so the overloads differ only in which options they fill. No state
 * is kept between calls apart from cnn itself, so the methods can be called in any order.
 */
namespace TelmeRixTypesCSharp.Devices
{
using System;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.ObjectType)]
    public partial class Steuerungseinheit_MCU : global::System.IDisposable
    {
        /// <summary>
        /// Writes value to tag 256 with the caller's cancellation token but no timeout option, and
        /// returns nothing once the write has completed.
        /// </summary>
        public void set_TIG_start_current_time(float value, global::System.Threading.CancellationToken cancel)
        {
            // The cast is repeated on every call; if cnn does not implement
            // ITelmeRixCommunicationCS it throws InvalidCastException. The null third argument is
            // F#'s None for the timeout option, so no timeout is supplied from this overload.
            var _task = ((global::ZenroTra.ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(256, value, null, FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            // GetResult blocks the calling thread until the set operation finishes, and an
            // exception from the operation is raised here rather than left on the task.
            var _result = _task.GetResult();
            // The result's Value is read into a local after completion; the setter hands nothing
            // back to its caller.
            var _value_ = _result.Value;
        }

        /// <summary>
        /// Same write to tag 256, but the timeout is also wrapped in Some, so both options reach
        /// the communication layer.
        /// </summary>
        public void set_TIG_start_current_time(float value, int timeout, global::System.Threading.CancellationToken cancel)
        {
            // Example: set_TIG_start_current_time(2.5f, 500, token) becomes SetTagTaskAsync(256,
            // 2.5f, Some 500, Some token) and then waits for it to complete.
            var _task = ((global::ZenroTra.ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(256, value, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var _result = _task.GetResult();
            var _value_ = _result.Value;
        }

        /// <summary>
        /// Reads tag 256 with neither a timeout nor a token; both options go as null (None), so the
        /// caller has no way to cancel this wait.
        /// </summary>
        public float get_TIG_start_current_time()
        {
            var _task = ((global::ZenroTra.ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(256, null,null).GetAwaiter();
            var _result = _task.GetResult();
            // The float in the result's Value is returned unchanged, with no scaling or range
            // check applied.
            return _result.Value;
        }

        /// <summary>
        /// Reads tag 256 with both options set; in this file a getter comes either with no options
        /// or with both, so a cancellable read here must also give a timeout.
        /// </summary>
        public float get_TIG_start_current_time(int timeout, global::System.Threading.CancellationToken cancel)
        {
            // The timeout is passed through as given; this method does not check it for zero or
            // negative numbers.
            var _task = ((global::ZenroTra.ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(256, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var _result = _task.GetResult();
            return _result.Value;
        }

        /// <summary>
        /// Tag 257 repeats the four-overload pattern of tag 256: write with token only, write with
        /// timeout and token, read with no options, read with both.
        /// </summary>
        public void set_TIG_end_current_time(float value, global::System.Threading.CancellationToken cancel)
        {
            // Tag number 257 is the only thing that differs from the tag 256 setter above.
            var _task = ((global::ZenroTra.ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(257, value, null, FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var _result = _task.GetResult();
            var _value_ = _result.Value;
        }

        /// <summary>
        /// Writes tag 257 with Some timeout and Some token.
        /// </summary>
        public void set_TIG_end_current_time(float value, int timeout, global::System.Threading.CancellationToken cancel)
        {
            var _task = ((global::ZenroTra.ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(257, value, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var _result = _task.GetResult();
            var _value_ = _result.Value;
        }

        /// <summary>
        /// Reads tag 257 with both options as None and blocks until the value arrives.
        /// </summary>
        public float get_TIG_end_current_time()
        {
            var _task = ((global::ZenroTra.ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(257, null,null).GetAwaiter();
            var _result = _task.GetResult();
            return _result.Value;
        }

        /// <summary>
        /// Reads tag 257 with a timeout and a token; the float in Value is returned as is.
        /// </summary>
        public float get_TIG_end_current_time(int timeout, global::System.Threading.CancellationToken cancel)
        {
            var _task = ((global::ZenroTra.ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(257, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var _result = _task.GetResult();
            return _result.Value;
        }

        /// <summary>
        /// Writes tag 258 as a float with only the cancellation token set.
        /// </summary>
        public void set_TIG_pulse_frequency(float value, global::System.Threading.CancellationToken cancel)
        {
            // Cancelling the token is the only way the caller can end this wait early, since no
            // timeout is supplied.
            var _task = ((global::ZenroTra.ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(258, value, null, FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var _result = _task.GetResult();
            var _value_ = _result.Value;
        }

        /// <summary>
        /// Writes tag 258 with both a timeout and a token.
        /// </summary>
        public void set_TIG_pulse_frequency(float value, int timeout, global::System.Threading.CancellationToken cancel)
        {
            var _task = ((global::ZenroTra.ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(258, value, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var _result = _task.GetResult();
            var _value_ = _result.Value;
        }

        /// <summary>
        /// Reads tag 258 without options.
        /// </summary>
        public float get_TIG_pulse_frequency()
        {
            var _task = ((global::ZenroTra.ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(258, null,null).GetAwaiter();
            var _result = _task.GetResult();
            return _result.Value;
        }

        /// <summary>
        /// Reads tag 258 with a timeout and a token.
        /// </summary>
        public float get_TIG_pulse_frequency(int timeout, global::System.Threading.CancellationToken cancel)
        {
            // Example: get_TIG_pulse_frequency(1000, token) calls GetTagTaskAsync(258, Some 1000,
            // Some token) and returns the float from its result.
            var _task = ((global::ZenroTra.ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(258, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var _result = _task.GetResult();
            return _result.Value;
        }

        /// <summary>
        /// Writes tag 259 with only the cancellation token set.
        /// </summary>
        public void set_TIG_pulse_background_current(float value, global::System.Threading.CancellationToken cancel)
        {
            var _task = ((global::ZenroTra.ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(259, value, null, FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var _result = _task.GetResult();
            var _value_ = _result.Value;
        }

        /// <summary>
        /// Writes tag 259 with both options set.
        /// </summary>
        public void set_TIG_pulse_background_current(float value, int timeout, global::System.Threading.CancellationToken cancel)
        {
            var _task = ((global::ZenroTra.ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(259, value, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var _result = _task.GetResult();
            var _value_ = _result.Value;
        }

        /// <summary>
        /// Reads tag 259 with no timeout and no token.
        /// </summary>
        public float get_TIG_pulse_background_current()
        {
            var _task = ((global::ZenroTra.ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(259, null,null).GetAwaiter();
            var _result = _task.GetResult();
            return _result.Value;
        }

        /// <summary>
        /// Reads tag 259 with a timeout and a token.
        /// </summary>
        public float get_TIG_pulse_background_current(int timeout, global::System.Threading.CancellationToken cancel)
        {
            var _task = ((global::ZenroTra.ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(259, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var _result = _task.GetResult();
            return _result.Value;
        }

        /// <summary>
        /// Writes tag 260 with only the cancellation token set; the float is sent without any range
        /// check in this method.
        /// </summary>
        public void set_TIG_pulse_duty_cycle(float value, global::System.Threading.CancellationToken cancel)
        {
            var _task = ((global::ZenroTra.ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(260, value, null, FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var _result = _task.GetResult();
            var _value_ = _result.Value;
        }

        /// <summary>
        /// Writes tag 260 with both options set.
        /// </summary>
        public void set_TIG_pulse_duty_cycle(float value, int timeout, global::System.Threading.CancellationToken cancel)
        {
            var _task = ((global::ZenroTra.ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(260, value, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var _result = _task.GetResult();
            var _value_ = _result.Value;
        }

        /// <summary>
        /// Reads tag 260 with no timeout and no token.
        /// </summary>
        public float get_TIG_pulse_duty_cycle()
        {
            var _task = ((global::ZenroTra.ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(260, null,null).GetAwaiter();
            var _result = _task.GetResult();
            return _result.Value;
        }

        /// <summary>
        /// Reads tag 260 with a timeout and a token.
        /// </summary>
        public float get_TIG_pulse_duty_cycle(int timeout, global::System.Threading.CancellationToken cancel)
        {
            var _task = ((global::ZenroTra.ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(260, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var _result = _task.GetResult();
            return _result.Value;
        }

        /// <summary>
        /// Writes tag 261 with only the cancellation token set.
        /// </summary>
        public void set_TIG_ac_frequency(float value, global::System.Threading.CancellationToken cancel)
        {
            var _task = ((global::ZenroTra.ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(261, value, null, FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var _result = _task.GetResult();
            var _value_ = _result.Value;
        }

        /// <summary>
        /// Writes tag 261 with both options set.
        /// </summary>
        public void set_TIG_ac_frequency(float value, int timeout, global::System.Threading.CancellationToken cancel)
        {
            var _task = ((global::ZenroTra.ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(261, value, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var _result = _task.GetResult();
            var _value_ = _result.Value;
        }

        /// <summary>
        /// Reads tag 261 without options.
        /// </summary>
        public float get_TIG_ac_frequency()
        {
            var _task = ((global::ZenroTra.ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(261, null,null).GetAwaiter();
            var _result = _task.GetResult();
            return _result.Value;
        }

        /// <summary>
        /// Reads tag 261 with a timeout and a token.
        /// </summary>
        public float get_TIG_ac_frequency(int timeout, global::System.Threading.CancellationToken cancel)
        {
            var _task = ((global::ZenroTra.ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(261, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var _result = _task.GetResult();
            return _result.Value;
        }

        /// <summary>
        /// Writes tag 262 with only the cancellation token set; negative floats are passed on
        /// exactly as given.
        /// </summary>
        public void set_TIG_ac_current_offset(float value, global::System.Threading.CancellationToken cancel)
        {
            var _task = ((global::ZenroTra.ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(262, value, null, FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var _result = _task.GetResult();
            var _value_ = _result.Value;
        }

        /// <summary>
        /// Writes tag 262 with both options set.
        /// </summary>
        public void set_TIG_ac_current_offset(float value, int timeout, global::System.Threading.CancellationToken cancel)
        {
            var _task = ((global::ZenroTra.ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(262, value, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var _result = _task.GetResult();
            var _value_ = _result.Value;
        }

        /// <summary>
        /// Reads tag 262 without options.
        /// </summary>
        public float get_TIG_ac_current_offset()
        {
            var _task = ((global::ZenroTra.ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(262, null,null).GetAwaiter();
            var _result = _task.GetResult();
            return _result.Value;
        }

        /// <summary>
        /// Reads tag 262 with a timeout and a token.
        /// </summary>
        public float get_TIG_ac_current_offset(int timeout, global::System.Threading.CancellationToken cancel)
        {
            var _task = ((global::ZenroTra.ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(262, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var _result = _task.GetResult();
            return _result.Value;
        }

        /// <summary>
        /// Writes tag 263; although the name reads like a mode, the value is still sent as a float,
        /// so the caller chooses the number that encodes it.
        /// </summary>
        public void set_TIG_calotte_mode(float value, global::System.Threading.CancellationToken cancel)
        {
            var _task = ((global::ZenroTra.ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(263, value, null, FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var _result = _task.GetResult();
            var _value_ = _result.Value;
        }

        /// <summary>
        /// Writes tag 263 with both options set.
        /// </summary>
        public void set_TIG_calotte_mode(float value, int timeout, global::System.Threading.CancellationToken cancel)
        {
            var _task = ((global::ZenroTra.ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(263, value, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var _result = _task.GetResult();
            var _value_ = _result.Value;
        }

        /// <summary>
        /// Reads tag 263 and returns it as a float; any mapping to discrete settings is left to the
        /// caller.
        /// </summary>
        public float get_TIG_calotte_mode()
        {
            var _task = ((global::ZenroTra.ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(263, null,null).GetAwaiter();
            var _result = _task.GetResult();
            return _result.Value;
        }

        /// <summary>
        /// Reads tag 263 with a timeout and a token.
        /// </summary>
        public float get_TIG_calotte_mode(int timeout, global::System.Threading.CancellationToken cancel)
        {
            var _task = ((global::ZenroTra.ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(263, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var _result = _task.GetResult();
            return _result.Value;
        }

        /// <summary>
        /// Writes tag 264 with only the cancellation token set.
        /// </summary>
        public void set_TIG_ac_waveform_positive(float value, global::System.Threading.CancellationToken cancel)
        {
            var _task = ((global::ZenroTra.ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(264, value, null, FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var _result = _task.GetResult();
            var _value_ = _result.Value;
        }

        /// <summary>
        /// Writes tag 264 with both options set.
        /// </summary>
        public void set_TIG_ac_waveform_positive(float value, int timeout, global::System.Threading.CancellationToken cancel)
        {
            var _task = ((global::ZenroTra.ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(264, value, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var _result = _task.GetResult();
            var _value_ = _result.Value;
        }

        /// <summary>
        /// Reads tag 264 without options.
        /// </summary>
        public float get_TIG_ac_waveform_positive()
        {
            var _task = ((global::ZenroTra.ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(264, null,null).GetAwaiter();
            var _result = _task.GetResult();
            return _result.Value;
        }

        /// <summary>
        /// Reads tag 264 with a timeout and a token.
        /// </summary>
        public float get_TIG_ac_waveform_positive(int timeout, global::System.Threading.CancellationToken cancel)
        {
            var _task = ((global::ZenroTra.ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(264, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var _result = _task.GetResult();
            return _result.Value;
        }

        /// <summary>
        /// Writes tag 265 with only the cancellation token set; it follows the same float interface
        /// as tag 264.
        /// </summary>
        public void set_TIG_ac_waveform_negative(float value, global::System.Threading.CancellationToken cancel)
        {
            var _task = ((global::ZenroTra.ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(265, value, null, FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var _result = _task.GetResult();
            var _value_ = _result.Value;
        }

        /// <summary>
        /// Writes tag 265 with both options set.
        /// </summary>
        public void set_TIG_ac_waveform_negative(float value, int timeout, global::System.Threading.CancellationToken cancel)
        {
            var _task = ((global::ZenroTra.ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(265, value, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var _result = _task.GetResult();
            var _value_ = _result.Value;
        }

        /// <summary>
        /// Reads tag 265 without options.
        /// </summary>
        public float get_TIG_ac_waveform_negative()
        {
            var _task = ((global::ZenroTra.ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(265, null,null).GetAwaiter();
            var _result = _task.GetResult();
            return _result.Value;
        }

        /// <summary>
        /// Reads tag 265 with a timeout and a token.
        /// </summary>
        public float get_TIG_ac_waveform_negative(int timeout, global::System.Threading.CancellationToken cancel)
        {
            var _task = ((global::ZenroTra.ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(265, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var _result = _task.GetResult();
            return _result.Value;
        }

        /// <summary>
        /// Writes tag 266 with only the cancellation token set.
        /// </summary>
        public void set_TIG_phase_sync(float value, global::System.Threading.CancellationToken cancel)
        {
            var _task = ((global::ZenroTra.ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(266, value, null, FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var _result = _task.GetResult();
            var _value_ = _result.Value;
        }

        /// <summary>
        /// Writes tag 266 with both options set.
        /// </summary>
        public void set_TIG_phase_sync(float value, int timeout, global::System.Threading.CancellationToken cancel)
        {
            var _task = ((global::ZenroTra.ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(266, value, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var _result = _task.GetResult();
            var _value_ = _result.Value;
        }

        /// <summary>
        /// Reads tag 266 without options.
        /// </summary>
        public float get_TIG_phase_sync()
        {
            var _task = ((global::ZenroTra.ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(266, null,null).GetAwaiter();
            var _result = _task.GetResult();
            return _result.Value;
        }

        /// <summary>
        /// Reads tag 266 with a timeout and a token.
        /// </summary>
        public float get_TIG_phase_sync(int timeout, global::System.Threading.CancellationToken cancel)
        {
            var _task = ((global::ZenroTra.ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(266, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var _result = _task.GetResult();
            return _result.Value;
        }

        /// <summary>
        /// Writes tag 267 with only the cancellation token set; this is the first tag in this file
        /// whose name starts with MMA rather than TIG, yet the call path is the same.
        /// </summary>
        public void set_MMA_ac_frequency(float value, global::System.Threading.CancellationToken cancel)
        {
            var _task = ((global::ZenroTra.ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(267, value, null, FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var _result = _task.GetResult();
            var _value_ = _result.Value;
        }

        /// <summary>
        /// Writes tag 267 with both options set.
        /// </summary>
        public void set_MMA_ac_frequency(float value, int timeout, global::System.Threading.CancellationToken cancel)
        {
            var _task = ((global::ZenroTra.ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(267, value, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var _result = _task.GetResult();
            var _value_ = _result.Value;
        }

        /// <summary>
        /// Reads tag 267 without options.
        /// </summary>
        public float get_MMA_ac_frequency()
        {
            var _task = ((global::ZenroTra.ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(267, null,null).GetAwaiter();
            var _result = _task.GetResult();
            return _result.Value;
        }

        /// <summary>
        /// Reads tag 267 with a timeout and a token.
        /// </summary>
        public float get_MMA_ac_frequency(int timeout, global::System.Threading.CancellationToken cancel)
        {
            var _task = ((global::ZenroTra.ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(267, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var _result = _task.GetResult();
            return _result.Value;
        }

        /// <summary>
        /// Writes tag 268 as a float even if it acts as a switch, so values such as 0f and 1f are
        /// passed through exactly as given.
        /// </summary>
        public void set_HF_ignition(float value, global::System.Threading.CancellationToken cancel)
        {
            var _task = ((global::ZenroTra.ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(268, value, null, FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var _result = _task.GetResult();
            var _value_ = _result.Value;
        }

        /// <summary>
        /// Writes tag 268 with both options set.
        /// </summary>
        public void set_HF_ignition(float value, int timeout, global::System.Threading.CancellationToken cancel)
        {
            var _task = ((global::ZenroTra.ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(268, value, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var _result = _task.GetResult();
            var _value_ = _result.Value;
        }

        /// <summary>
        /// Reads tag 268 without options; the float comes back as the device reports it, with no
        /// rounding.
        /// </summary>
        public float get_HF_ignition()
        {
            var _task = ((global::ZenroTra.ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(268, null,null).GetAwaiter();
            var _result = _task.GetResult();
            return _result.Value;
        }

        /// <summary>
        /// Reads tag 268 with a timeout and a token.
        /// </summary>
        public float get_HF_ignition(int timeout, global::System.Threading.CancellationToken cancel)
        {
            var _task = ((global::ZenroTra.ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(268, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var _result = _task.GetResult();
            return _result.Value;
        }

        /// <summary>
        /// Writes tag 269 with only the cancellation token set. The float value is the tag's own
        /// setting and is separate from the timeout option of the call itself.
        /// </summary>
        public void set_tig_ignition_timeout(float value, global::System.Threading.CancellationToken cancel)
        {
            var _task = ((global::ZenroTra.ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(269, value, null, FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var _result = _task.GetResult();
            var _value_ = _result.Value;
        }

        /// <summary>
        /// Writes tag 269 with both options set; here the value parameter is written to the tag,
        /// while timeout limits only this one call.
        /// </summary>
        public void set_tig_ignition_timeout(float value, int timeout, global::System.Threading.CancellationToken cancel)
        {
            // Example: set_tig_ignition_timeout(3f, 200, token) sends 3f to tag 269 and passes
            // Some 200 as the call's own timeout option.
            var _task = ((global::ZenroTra.ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(269, value, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var _result = _task.GetResult();
            var _value_ = _result.Value;
        }

        /// <summary>
        /// Reads tag 269 without options.
        /// </summary>
        public float get_tig_ignition_timeout()
        {
            var _task = ((global::ZenroTra.ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(269, null,null).GetAwaiter();
            var _result = _task.GetResult();
            return _result.Value;
        }

        /// <summary>
        /// Reads tag 269 with a timeout and a token.
        /// </summary>
        public float get_tig_ignition_timeout(int timeout, global::System.Threading.CancellationToken cancel)
        {
            var _task = ((global::ZenroTra.ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(269, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var _result = _task.GetResult();
            return _result.Value;
        }

        /// <summary>
        /// Writes tag 270, the highest tag number handled in this file, with only the cancellation
        /// token set.
        /// </summary>
        public void set_TIG_Welding_Phase(float value, global::System.Threading.CancellationToken cancel)
        {
            // Tag 270 goes through the same SetTagTaskAsync path as every lower tag.
            var _task = ((global::ZenroTra.ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(270, value, null, FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var _result = _task.GetResult();
            var _value_ = _result.Value;
        }

        /// <summary>
        /// Writes tag 270 with both a timeout and a token, blocking until the write completes.
        /// </summary>
        public void set_TIG_Welding_Phase(float value, int timeout, global::System.Threading.CancellationToken cancel)
        {
            // The timeout travels as Some timeout and the token as Some cancel; neither is checked
            // in this method.
            var _task = ((global::ZenroTra.ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(270, value, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var _result = _task.GetResult();
            var _value_ = _result.Value;
        }
    }
}
