/*
 * Reads and writes eight numbered device parameters, tags 0x102 through 0x109, over the connection
 * held in mcu.cnn. Each parameter has a set of overloads that differ only in three ways: whether
 * they block, whether a timeout is passed, and whether a cancellation token is passed. All of them
 * send the fixed tag index, clientIdSource and clientIdTarget to GetClientTagTaskAsync or
 * SetClientTagTaskAsync. Arguments the caller gives are wrapped with FSharpOption Some, and the
 * rest are sent as None; asynchronous forms return the Task<Result<...>> as is, while synchronous
 * forms wait on it and return the result's Value.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Core;
using ZenroTra;

namespace TelmeRixTypesCSharp.Devices
{
    public partial class Prozessregler_Spider : IDisposable
    {
        /// <summary>
        /// The tag index 0x100 + 2 evaluates to 0x102, which is 258, and the ushort cast keeps it
        /// unchanged because it fits in 16 bits. Both options are None here, so the calling thread
        /// waits on GetClientTagTaskAsync with no timeout and no token it could use to stop that
        /// wait.
        /// </summary>
        public float get_TIG_pulse_frequency() => ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync((ushort)(0x100 + 2), clientIdSource, clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult().Value;
        /// <summary>
        /// Returns the task without awaiting it, so the caller gets the Result&lt;float&gt; wrapper
        /// and decides how to handle it. The timeout int is passed through as given, and this
        /// method does no range check on it.
        /// </summary>
        public Task<Result<float>> get_TIG_pulse_frequencyAsync(int timeout, CancellationToken cancel) => ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync((ushort)(0x100 + 2), clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        /// <summary>
        /// GetAwaiter().GetResult() blocks until the read finishes and rethrows a faulted task's
        /// exception directly instead of wrapping it in an AggregateException, as Task.Result
        /// would. Only the Value of the Result is returned.
        /// </summary>
        public float get_TIG_pulse_frequency(int timeout, CancellationToken cancel) => ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync((ushort)(0x100 + 2), clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        /// <summary>
        /// Setters without a timeout parameter still take a cancellation token, so the token is the
        /// only way the caller can end the wait early. Every call casts mcu.cnn to
        /// ITelmeRixClientCommunicationCS; if the connection object does not implement it, the cast
        /// throws InvalidCastException before anything is sent.
        /// </summary>
        public Task<Result<Unit>> set_TIG_pulse_background_currentAsync(float value, CancellationToken cancel) => ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync((ushort)(0x100 + 3), value, clientIdSource, clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        /// <summary>
        /// The set yields Result&lt;Unit&gt;, and Unit carries no data, so the Value read at the
        /// end is thrown away through the discard. The method is called only for the blocking write
        /// of tag 0x103 (259).
        /// </summary>
        public void set_TIG_pulse_background_current(float value, CancellationToken cancel) { _ = ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync((ushort)(0x100 + 3), value, clientIdSource, clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value; }
        /// <summary>
        /// clientIdSource and clientIdTarget are passed unchanged to every call in this file; all parameters share the same
        /// values, so only the tag index tells them apart.
        /// </summary>
        public Task<Result<Unit>> set_TIG_pulse_background_currentAsync(float value, int timeout, CancellationToken cancel) => ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync((ushort)(0x100 + 3), value, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        /// <summary>
        /// Does the same write as the asynchronous timeout overload above but waits for it to
        /// complete. Both timeout and token are wrapped with Some, so both reach
        /// SetClientTagTaskAsync rather than being left as None.
        /// </summary>
        public void set_TIG_pulse_background_current(float value, int timeout, CancellationToken cancel) { _ = ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync((ushort)(0x100 + 3), value, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value; }
        /// <summary>
        /// The background current read uses tag 0x103, the same index the setters just above write.
        /// Changing the offset in only one of these overloads would make a getter and setter of the
        /// same name address different tags.
        /// </summary>
        public Task<Result<float>> get_TIG_pulse_background_currentAsync(CancellationToken cancel) => ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync((ushort)(0x100 + 3), clientIdSource, clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        /// <summary>
        /// This is the parameterless blocking read, and both options are None, so this wait has
        /// neither a timeout nor a token.
        /// </summary>
        public float get_TIG_pulse_background_current() => ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync((ushort)(0x100 + 3), clientIdSource, clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult().Value;
        public Task<Result<float>> get_TIG_pulse_background_currentAsync(int timeout, CancellationToken cancel) => ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync((ushort)(0x100 + 3), clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        public float get_TIG_pulse_background_current(int timeout, CancellationToken cancel) => ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync((ushort)(0x100 + 3), clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        /// <summary>
        /// Duty cycle is tag 0x100 + 4 = 0x104 (260). The float passes straight through, with no
        /// clamping or unit conversion in this method.
        /// </summary>
        public Task<Result<Unit>> set_TIG_pulse_duty_cycleAsync(float value, CancellationToken cancel) => ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync((ushort)(0x100 + 4), value, clientIdSource, clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        public void set_TIG_pulse_duty_cycle(float value, CancellationToken cancel) { _ = ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync((ushort)(0x100 + 4), value, clientIdSource, clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value; }
        public Task<Result<Unit>> set_TIG_pulse_duty_cycleAsync(float value, int timeout, CancellationToken cancel) => ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync((ushort)(0x100 + 4), value, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        public void set_TIG_pulse_duty_cycle(float value, int timeout, CancellationToken cancel) { _ = ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync((ushort)(0x100 + 4), value, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value; }
        /// <summary>
        /// Only the token is supplied and the timeout stays None, so cancel is the only thing that
        /// can end this read early.
        /// </summary>
        public Task<Result<float>> get_TIG_pulse_duty_cycleAsync(CancellationToken cancel) => ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync((ushort)(0x100 + 4), clientIdSource, clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        public float get_TIG_pulse_duty_cycle() => ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync((ushort)(0x100 + 4), clientIdSource, clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult().Value;
        public Task<Result<float>> get_TIG_pulse_duty_cycleAsync(int timeout, CancellationToken cancel) => ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync((ushort)(0x100 + 4), clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        public float get_TIG_pulse_duty_cycle(int timeout, CancellationToken cancel) => ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync((ushort)(0x100 + 4), clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        /// <summary>
        /// AC frequency maps to 0x100 + 5 = 0x105 (261), and the same offset is repeated by hand in
        /// each of its eight overloads below.
        /// </summary>
        public Task<Result<Unit>> set_TIG_ac_frequencyAsync(float value, CancellationToken cancel) => ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync((ushort)(0x100 + 5), value, clientIdSource, clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        public void set_TIG_ac_frequency(float value, CancellationToken cancel) { _ = ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync((ushort)(0x100 + 5), value, clientIdSource, clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value; }
        public Task<Result<Unit>> set_TIG_ac_frequencyAsync(float value, int timeout, CancellationToken cancel) => ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync((ushort)(0x100 + 5), value, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        public void set_TIG_ac_frequency(float value, int timeout, CancellationToken cancel) { _ = ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync((ushort)(0x100 + 5), value, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value; }
        /// <summary>
        /// Awaiting this task yields Result&lt;float&gt;, and the blocking overloads that follow
        /// return that result's Value directly.
        /// </summary>
        public Task<Result<float>> get_TIG_ac_frequencyAsync(CancellationToken cancel) => ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync((ushort)(0x100 + 5), clientIdSource, clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        public float get_TIG_ac_frequency() => ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync((ushort)(0x100 + 5), clientIdSource, clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult().Value;
        public Task<Result<float>> get_TIG_ac_frequencyAsync(int timeout, CancellationToken cancel) => ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync((ushort)(0x100 + 5), clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        public float get_TIG_ac_frequency(int timeout, CancellationToken cancel) => ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync((ushort)(0x100 + 5), clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        /// <summary>
        /// AC current offset is tag 0x106 (262). A negative value is forwarded as is, because no
        /// sign or range check happens before SetClientTagTaskAsync.
        /// </summary>
        public Task<Result<Unit>> set_TIG_ac_current_offsetAsync(float value, CancellationToken cancel) => ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync((ushort)(0x100 + 6), value, clientIdSource, clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        public void set_TIG_ac_current_offset(float value, CancellationToken cancel) { _ = ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync((ushort)(0x100 + 6), value, clientIdSource, clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value; }
        public Task<Result<Unit>> set_TIG_ac_current_offsetAsync(float value, int timeout, CancellationToken cancel) => ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync((ushort)(0x100 + 6), value, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        /// <summary>
        /// Blocks until the offset write completes. If the task faults, the exception surfaces from
        /// GetResult on this thread.
        /// </summary>
        public void set_TIG_ac_current_offset(float value, int timeout, CancellationToken cancel) { _ = ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync((ushort)(0x100 + 6), value, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value; }
        public Task<Result<float>> get_TIG_ac_current_offsetAsync(CancellationToken cancel) => ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync((ushort)(0x100 + 6), clientIdSource, clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        /// <summary>
        /// This is the parameterless read of tag 0x106, and nothing bounds its wait. The calling
        /// thread stays blocked for as long as the returned task is pending.
        /// </summary>
        public float get_TIG_ac_current_offset() => ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync((ushort)(0x100 + 6), clientIdSource, clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult().Value;
        public Task<Result<float>> get_TIG_ac_current_offsetAsync(int timeout, CancellationToken cancel) => ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync((ushort)(0x100 + 6), clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        public float get_TIG_ac_current_offset(int timeout, CancellationToken cancel) => ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync((ushort)(0x100 + 6), clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        /// <summary>
        /// Calotte mode is tag 0x107 (263) and, like every tag in this file, is sent as a float.
        /// </summary>
        public Task<Result<Unit>> set_TIG_calotte_modeAsync(float value, CancellationToken cancel) => ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync((ushort)(0x100 + 7), value, clientIdSource, clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        public void set_TIG_calotte_mode(float value, CancellationToken cancel) { _ = ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync((ushort)(0x100 + 7), value, clientIdSource, clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value; }
        public Task<Result<Unit>> set_TIG_calotte_modeAsync(float value, int timeout, CancellationToken cancel) => ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync((ushort)(0x100 + 7), value, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        /// <summary>
        /// This is the blocking calotte-mode write with explicit timeout and token. The Result
        /// itself is not kept, so this overload gives the caller nothing to inspect.
        /// </summary>
        public void set_TIG_calotte_mode(float value, int timeout, CancellationToken cancel) { _ = ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync((ushort)(0x100 + 7), value, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value; }
        public Task<Result<float>> get_TIG_calotte_modeAsync(CancellationToken cancel) => ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync((ushort)(0x100 + 7), clientIdSource, clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        public float get_TIG_calotte_mode() => ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync((ushort)(0x100 + 7), clientIdSource, clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult().Value;
        /// <summary>
        /// The timeout and token here are the caller's own. Passing CancellationToken.None still
        /// wraps it with Some, so SetClientTagTaskAsync receives a token option that is present but
        /// can never be cancelled.
        /// </summary>
        public Task<Result<float>> get_TIG_calotte_modeAsync(int timeout, CancellationToken cancel) => ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync((ushort)(0x100 + 7), clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        public float get_TIG_calotte_mode(int timeout, CancellationToken cancel) => ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync((ushort)(0x100 + 7), clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        /// <summary>
        /// The positive AC waveform is tag 0x108 (264), and the negative waveform below is 0x109
        /// (265), the highest index in this file.
        /// </summary>
        public Task<Result<Unit>> set_TIG_ac_waveform_positiveAsync(float value, CancellationToken cancel) => ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync((ushort)(0x100 + 8), value, clientIdSource, clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        public void set_TIG_ac_waveform_positive(float value, CancellationToken cancel) { _ = ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync((ushort)(0x100 + 8), value, clientIdSource, clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value; }
        public Task<Result<Unit>> set_TIG_ac_waveform_positiveAsync(float value, int timeout, CancellationToken cancel) => ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync((ushort)(0x100 + 8), value, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        public void set_TIG_ac_waveform_positive(float value, int timeout, CancellationToken cancel) { _ = ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync((ushort)(0x100 + 8), value, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value; }
        public Task<Result<float>> get_TIG_ac_waveform_positiveAsync(CancellationToken cancel) => ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync((ushort)(0x100 + 8), clientIdSource, clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        /// <summary>
        /// The synchronous read exposes only .Value, so the Result wrapper from
        /// GetClientTagTaskAsync never reaches the caller of this overload.
        /// </summary>
        public float get_TIG_ac_waveform_positive() => ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync((ushort)(0x100 + 8), clientIdSource, clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult().Value;
        public Task<Result<float>> get_TIG_ac_waveform_positiveAsync(int timeout, CancellationToken cancel) => ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync((ushort)(0x100 + 8), clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        public float get_TIG_ac_waveform_positive(int timeout, CancellationToken cancel) => ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync((ushort)(0x100 + 8), clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        /// <summary>
        /// The negative waveform setter writes tag 0x100 + 9 = 0x109. Its async form returns the
        /// task unawaited, so a caller can start several writes before awaiting any of them.
        /// </summary>
        public Task<Result<Unit>> set_TIG_ac_waveform_negativeAsync(float value, CancellationToken cancel) => ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync((ushort)(0x100 + 9), value, clientIdSource, clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        /// <summary>
        /// Unlike the async overload above, this waits for the write of tag 0x109 to finish before
        /// returning, and then discards the Unit value.
        /// </summary>
        public void set_TIG_ac_waveform_negative(float value, CancellationToken cancel) { _ = ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync((ushort)(0x100 + 9), value, clientIdSource, clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value; }
    }
}
