/*
 * Reads and writes float values on the device behind this controller, each addressed by a tag
 * number that its getters and setters share. Every accessor casts mcu.cnn to
 * ITelmeRixClientCommunicationCS and passes the tag, clientIdSource and clientIdTarget to
 * SetClientTagTaskAsync or GetClientTagTaskAsync; setters also pass the value. Async variants
 * return that task of Result untouched, so the caller decides how to await it and check it. Sync
 * variants block on the same task and return only Result.Value. Overloads differ only in whether
 * the timeout and cancellation token are wrapped in FSharpOption.Some or passed as null, which the
 * F# option type reads as None. The methods write no fields; on each call they read mcu,
 * clientIdSource and clientIdTarget.
 */
namespace TelmeRixTypesCSharp.Devices
{
    using Microsoft.FSharp.Core;
    using ZenroTra;
    using System;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Threading.Tasks;

    public partial class Prozessregler_Spider : IDisposable
    {                
        /// <summary>
        /// Returns the write task without awaiting it, so the caller sees the outcome only by
        /// awaiting the task and checking its Result. Neither value nor timeout is range-checked
        /// here; both go to SetClientTagTaskAsync as given.
        /// </summary>
        public Task<Result<Microsoft.FSharp.Core.Unit>> set_TIG_ac_waveform_negativeAsync(float value, int timeout, CancellationToken cancel)
        {
            // The connection is read from mcu on every call rather than cached, so each call uses
            // whatever cnn holds at that moment.
            Steuerungseinheit_MCU controlUnit = this.mcu;
            // Casting cnn to ITelmeRixClientCommunicationCS throws InvalidCastException when the
            // connection object lacks that interface. A null cnn passes the cast and then fails
            // with NullReferenceException at the call.
            return ((ITelmeRixClientCommunicationCS)controlUnit.cnn).SetClientTagTaskAsync(0x109, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocks the calling thread until the write task finishes and returns nothing, so unlike
        /// the Async overload the caller gets no Result to inspect.
        /// </summary>
        public void set_TIG_ac_waveform_negative(float value, int timeout, CancellationToken cancel)
        {
            TaskAwaiter<Result<Microsoft.FSharp.Core.Unit>> awaiter;
            Steuerungseinheit_MCU controlUnit = this.mcu;
            // The tag, clientIdSource and clientIdTarget arguments must match the async overload so that both paths
            // address the same setting.
            awaiter = ((ITelmeRixClientCommunicationCS)controlUnit.cnn).SetClientTagTaskAsync(0x109, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            // GetResult rethrows the task's own exception rather than an AggregateException, and
            // throws OperationCanceledException when cancel ends the task. Value then unwraps the
            // Result; the Unit it yields carries no data.
            Microsoft.FSharp.Core.Unit unit = awaiter.GetResult().Value;
        }
        /// <summary>
        /// Tag 0x109 is the number the setters above write, so these reads and those writes address
        /// one value.
        /// </summary>
        public Task<Result<float>> get_TIG_ac_waveform_negativeAsync(CancellationToken cancel)
        {
            Steuerungseinheit_MCU controlUnit = this.mcu;
            // The timeout argument is null, which the F# option type treats as None, so no timeout
            // is sent and the wait length is left to GetClientTagTaskAsync; cancel is still
            // wrapped in Some.
            return ((ITelmeRixClientCommunicationCS)controlUnit.cnn).GetClientTagTaskAsync(0x109, this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Passes null for both the timeout and the token, so the caller cannot cut the read short.
        /// The thread stays blocked until the task completes.
        /// </summary>
        public float get_TIG_ac_waveform_negative()
        {
            TaskAwaiter<Result<float>> awaiter;
            Steuerungseinheit_MCU controlUnit = this.mcu;
            awaiter = ((ITelmeRixClientCommunicationCS)controlUnit.cnn).GetClientTagTaskAsync(0x109, this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter();
            // Only Result.Value leaves this method; a caller that wants the Result itself must use
            // an Async overload.
            return awaiter.GetResult().Value;
        }
        /// <summary>
        /// Example: get_TIG_ac_waveform_negativeAsync(500, token) calls
        /// GetClientTagTaskAsync(0x109, clientIdSource, clientIdTarget, Some(500), Some(token));
        /// the unit of the 500 is decided by that callee.
        /// </summary>
        public Task<Result<float>> get_TIG_ac_waveform_negativeAsync(int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU controlUnit = this.mcu;
            return ((ITelmeRixClientCommunicationCS)controlUnit.cnn).GetClientTagTaskAsync(0x109, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Sends the same request as the timeout Async overload above but waits for it
        /// synchronously, returning the float from Result.Value once GetResult returns.
        /// </summary>
        public float get_TIG_ac_waveform_negative(int timeout, CancellationToken cancel)
        {
            TaskAwaiter<Result<float>> awaiter;
            Steuerungseinheit_MCU controlUnit = this.mcu;
            awaiter = ((ITelmeRixClientCommunicationCS)controlUnit.cnn).GetClientTagTaskAsync(0x109, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            // If the task faulted or was cancelled, GetResult throws before Value is reached.
            return awaiter.GetResult().Value;
        }
        /// <summary>
        /// Overload without a timeout: set_MMA_ac_frequencyAsync(50f, token) becomes
        /// SetClientTagTaskAsync(0x10b, 50f, clientIdSource, clientIdTarget, None, Some(token)),
        /// with the null standing for None.
        /// </summary>
        public Task<Result<Microsoft.FSharp.Core.Unit>> set_MMA_ac_frequencyAsync(float value, CancellationToken cancel)
        {
            Steuerungseinheit_MCU controlUnit = this.mcu;
            // Every set_ and get_MMA_ac_frequency overload uses tag 0x10b. Changing it in one
            // place but not the others would make reads and writes address different tags.
            return ((ITelmeRixClientCommunicationCS)controlUnit.cnn).SetClientTagTaskAsync(0x10b, value, this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Sync form of the overload above. It keeps the null timeout, so the caller's only way to
        /// stop waiting is cancel.
        /// </summary>
        public void set_MMA_ac_frequency(float value, CancellationToken cancel)
        {
            TaskAwaiter<Result<Microsoft.FSharp.Core.Unit>> awaiter;
            Steuerungseinheit_MCU controlUnit = this.mcu;
            awaiter = ((ITelmeRixClientCommunicationCS)controlUnit.cnn).SetClientTagTaskAsync(0x10b, value, this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            // GetResult has to come first because the Result exists only after the task completes;
            // Value is then read from it.
            Microsoft.FSharp.Core.Unit unit = awaiter.GetResult().Value;
        }
        /// <summary>
        /// With a timeout: set_MMA_ac_frequencyAsync(50f, 1000, token) sends tag 0x10b and the
        /// value 50f, with Some(1000) and Some(token).
        /// </summary>
        public Task<Result<Microsoft.FSharp.Core.Unit>> set_MMA_ac_frequencyAsync(float value, int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU controlUnit = this.mcu;
            return ((ITelmeRixClientCommunicationCS)controlUnit.cnn).SetClientTagTaskAsync(0x10b, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking twin of the overload above with the same arguments; both the timeout and cancel
        /// reach SetClientTagTaskAsync wrapped in Some.
        /// </summary>
        public void set_MMA_ac_frequency(float value, int timeout, CancellationToken cancel)
        {
            TaskAwaiter<Result<Microsoft.FSharp.Core.Unit>> awaiter;
            Steuerungseinheit_MCU controlUnit = this.mcu;
            awaiter = ((ITelmeRixClientCommunicationCS)controlUnit.cnn).SetClientTagTaskAsync(0x10b, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            Microsoft.FSharp.Core.Unit unit = awaiter.GetResult().Value;
        }
        /// <summary>
        /// Reads tag 0x10b with the timeout left as None while still honouring cancel; the returned
        /// task's Result carries the float.
        /// </summary>
        public Task<Result<float>> get_MMA_ac_frequencyAsync(CancellationToken cancel)
        {
            Steuerungseinheit_MCU controlUnit = this.mcu;
            return ((ITelmeRixClientCommunicationCS)controlUnit.cnn).GetClientTagTaskAsync(0x10b, this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Like the other parameterless getters, it sends no timeout and no token, so the caller
        /// has no way to abandon a read that does not finish.
        /// </summary>
        public float get_MMA_ac_frequency()
        {
            TaskAwaiter<Result<float>> awaiter;
            Steuerungseinheit_MCU controlUnit = this.mcu;
            // Both trailing arguments are null here, whereas the Async overload that takes only a
            // token still passes Some(cancel).
            awaiter = ((ITelmeRixClientCommunicationCS)controlUnit.cnn).GetClientTagTaskAsync(0x10b, this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter();
            return awaiter.GetResult().Value;
        }
        /// <summary>
        /// Same tag and addressing as the overload above, but the caller's timeout is forwarded as
        /// Some(timeout).
        /// </summary>
        public Task<Result<float>> get_MMA_ac_frequencyAsync(int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU controlUnit = this.mcu;
            return ((ITelmeRixClientCommunicationCS)controlUnit.cnn).GetClientTagTaskAsync(0x10b, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Waits on the calling thread for the timeout-bounded read; any failure surfaces as an
        /// exception from GetResult, not as a returned Result.
        /// </summary>
        public float get_MMA_ac_frequency(int timeout, CancellationToken cancel)
        {
            TaskAwaiter<Result<float>> awaiter;
            Steuerungseinheit_MCU controlUnit = this.mcu;
            awaiter = ((ITelmeRixClientCommunicationCS)controlUnit.cnn).GetClientTagTaskAsync(0x10b, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            return awaiter.GetResult().Value;
        }
        /// <summary>
        /// set_HF_ignitionAsync(1f, token) sends tag 0x10c with the value 1f, no timeout and
        /// Some(token). The float is passed on as given.
        /// </summary>
        public Task<Result<Microsoft.FSharp.Core.Unit>> set_HF_ignitionAsync(float value, CancellationToken cancel)
        {
            Steuerungseinheit_MCU controlUnit = this.mcu;
            // Tag 0x10c is shared by all eight HF_ignition accessors below, setters and getters
            // alike.
            return ((ITelmeRixClientCommunicationCS)controlUnit.cnn).SetClientTagTaskAsync(0x10c, value, this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Synchronous variant without a timeout: it blocks until SetClientTagTaskAsync's task
        /// completes or cancel ends it.
        /// </summary>
        public void set_HF_ignition(float value, CancellationToken cancel)
        {
            TaskAwaiter<Result<Microsoft.FSharp.Core.Unit>> awaiter;
            Steuerungseinheit_MCU controlUnit = this.mcu;
            awaiter = ((ITelmeRixClientCommunicationCS)controlUnit.cnn).SetClientTagTaskAsync(0x10c, value, this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            Microsoft.FSharp.Core.Unit unit = awaiter.GetResult().Value;
        }
        /// <summary>
        /// Same write with the timeout wrapped in Some, so both the timeout and the token are
        /// supplied.
        /// </summary>
        public Task<Result<Microsoft.FSharp.Core.Unit>> set_HF_ignitionAsync(float value, int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU controlUnit = this.mcu;
            return ((ITelmeRixClientCommunicationCS)controlUnit.cnn).SetClientTagTaskAsync(0x10c, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocks on the timeout-bounded write; a cancelled task surfaces here as
        /// OperationCanceledException from GetResult.
        /// </summary>
        public void set_HF_ignition(float value, int timeout, CancellationToken cancel)
        {
            TaskAwaiter<Result<Microsoft.FSharp.Core.Unit>> awaiter;
            Steuerungseinheit_MCU controlUnit = this.mcu;
            awaiter = ((ITelmeRixClientCommunicationCS)controlUnit.cnn).SetClientTagTaskAsync(0x10c, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            Microsoft.FSharp.Core.Unit unit = awaiter.GetResult().Value;
        }
        /// <summary>
        /// Leaves the timeout as None and passes the token; the float is read from the Result once
        /// the caller awaits.
        /// </summary>
        public Task<Result<float>> get_HF_ignitionAsync(CancellationToken cancel)
        {
            Steuerungseinheit_MCU controlUnit = this.mcu;
            return ((ITelmeRixClientCommunicationCS)controlUnit.cnn).GetClientTagTaskAsync(0x10c, this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// No timeout and no token are sent, so this read waits as long as GetClientTagTaskAsync's
        /// task takes.
        /// </summary>
        public float get_HF_ignition()
        {
            TaskAwaiter<Result<float>> awaiter;
            Steuerungseinheit_MCU controlUnit = this.mcu;
            awaiter = ((ITelmeRixClientCommunicationCS)controlUnit.cnn).GetClientTagTaskAsync(0x10c, this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter();
            return awaiter.GetResult().Value;
        }
        /// <summary>
        /// Example: get_HF_ignitionAsync(200, token) calls GetClientTagTaskAsync(0x10c,
        /// clientIdSource, clientIdTarget, Some(200), Some(token)).
        /// </summary>
        public Task<Result<float>> get_HF_ignitionAsync(int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU controlUnit = this.mcu;
            return ((ITelmeRixClientCommunicationCS)controlUnit.cnn).GetClientTagTaskAsync(0x10c, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking form of the overload above; returns Result.Value after GetResult.
        /// </summary>
        public float get_HF_ignition(int timeout, CancellationToken cancel)
        {
            TaskAwaiter<Result<float>> awaiter;
            Steuerungseinheit_MCU controlUnit = this.mcu;
            awaiter = ((ITelmeRixClientCommunicationCS)controlUnit.cnn).GetClientTagTaskAsync(0x10c, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            return awaiter.GetResult().Value;
        }
        /// <summary>
        /// Writes tag 0x10f without a timeout: set_tigtorch_startAsync(2f, token) passes 2f, None
        /// and Some(token).
        /// </summary>
        public Task<Result<Microsoft.FSharp.Core.Unit>> set_tigtorch_startAsync(float value, CancellationToken cancel)
        {
            Steuerungseinheit_MCU controlUnit = this.mcu;
            // The tag value must stay 0x10f in all tigtorch_start accessors, or the getters would
            // no longer read what these setters write.
            return ((ITelmeRixClientCommunicationCS)controlUnit.cnn).SetClientTagTaskAsync(0x10f, value, this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Waits synchronously on the same call as the Async overload above; the caller gets no
        /// Result back.
        /// </summary>
        public void set_tigtorch_start(float value, CancellationToken cancel)
        {
            TaskAwaiter<Result<Microsoft.FSharp.Core.Unit>> awaiter;
            Steuerungseinheit_MCU controlUnit = this.mcu;
            awaiter = ((ITelmeRixClientCommunicationCS)controlUnit.cnn).SetClientTagTaskAsync(0x10f, value, this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            Microsoft.FSharp.Core.Unit unit = awaiter.GetResult().Value;
        }
        /// <summary>
        /// Timeout overload of the tag 0x10f write; both the timeout and the token are wrapped in
        /// Some.
        /// </summary>
        public Task<Result<Microsoft.FSharp.Core.Unit>> set_tigtorch_startAsync(float value, int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU controlUnit = this.mcu;
            return ((ITelmeRixClientCommunicationCS)controlUnit.cnn).SetClientTagTaskAsync(0x10f, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking form of the timeout write; GetResult rethrows any exception from the task
        /// unwrapped.
        /// </summary>
        public void set_tigtorch_start(float value, int timeout, CancellationToken cancel)
        {
            TaskAwaiter<Result<Microsoft.FSharp.Core.Unit>> awaiter;
            Steuerungseinheit_MCU controlUnit = this.mcu;
            awaiter = ((ITelmeRixClientCommunicationCS)controlUnit.cnn).SetClientTagTaskAsync(0x10f, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            Microsoft.FSharp.Core.Unit unit = awaiter.GetResult().Value;
        }
        /// <summary>
        /// Reads tag 0x10f with no timeout option but with the caller's token.
        /// </summary>
        public Task<Result<float>> get_tigtorch_startAsync(CancellationToken cancel)
        {
            Steuerungseinheit_MCU controlUnit = this.mcu;
            return ((ITelmeRixClientCommunicationCS)controlUnit.cnn).GetClientTagTaskAsync(0x10f, this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Sends null for the timeout and the token, so it cannot be cancelled from outside once
        /// called.
        /// </summary>
        public float get_tigtorch_start()
        {
            TaskAwaiter<Result<float>> awaiter;
            Steuerungseinheit_MCU controlUnit = this.mcu;
            awaiter = ((ITelmeRixClientCommunicationCS)controlUnit.cnn).GetClientTagTaskAsync(0x10f, this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter();
            return awaiter.GetResult().Value;
        }
        /// <summary>
        /// Forwards the caller's timeout as Some(timeout) along with Some(cancel) for tag 0x10f.
        /// </summary>
        public Task<Result<float>> get_tigtorch_startAsync(int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU controlUnit = this.mcu;
            return ((ITelmeRixClientCommunicationCS)controlUnit.cnn).GetClientTagTaskAsync(0x10f, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Synchronous timeout-bounded read; the float is Result.Value of the completed task.
        /// </summary>
        public float get_tigtorch_start(int timeout, CancellationToken cancel)
        {
            TaskAwaiter<Result<float>> awaiter;
            Steuerungseinheit_MCU controlUnit = this.mcu;
            awaiter = ((ITelmeRixClientCommunicationCS)controlUnit.cnn).GetClientTagTaskAsync(0x10f, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            return awaiter.GetResult().Value;
        }
        /// <summary>
        /// set_tigtorch_craterfillAsync(3.5f, token) sends tag 0x110 with the value 3.5f, None for
        /// the timeout and Some(token).
        /// </summary>
        public Task<Result<Microsoft.FSharp.Core.Unit>> set_tigtorch_craterfillAsync(float value, CancellationToken cancel)
        {
            Steuerungseinheit_MCU controlUnit = this.mcu;
            // Tag 0x110 ties this write to the get_tigtorch_craterfill overloads below.
            return ((ITelmeRixClientCommunicationCS)controlUnit.cnn).SetClientTagTaskAsync(0x110, value, this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocks the caller until the tag 0x110 write completes; there is no timeout option, only
        /// cancel.
        /// </summary>
        public void set_tigtorch_craterfill(float value, CancellationToken cancel)
        {
            TaskAwaiter<Result<Microsoft.FSharp.Core.Unit>> awaiter;
            Steuerungseinheit_MCU controlUnit = this.mcu;
            awaiter = ((ITelmeRixClientCommunicationCS)controlUnit.cnn).SetClientTagTaskAsync(0x110, value, this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            Microsoft.FSharp.Core.Unit unit = awaiter.GetResult().Value;
        }
        /// <summary>
        /// Adds the caller's timeout as Some(timeout); otherwise it matches the overload above.
        /// </summary>
        public Task<Result<Microsoft.FSharp.Core.Unit>> set_tigtorch_craterfillAsync(float value, int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU controlUnit = this.mcu;
            return ((ITelmeRixClientCommunicationCS)controlUnit.cnn).SetClientTagTaskAsync(0x110, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Synchronous form with a timeout; failure or cancellation comes back as an exception from
        /// GetResult.
        /// </summary>
        public void set_tigtorch_craterfill(float value, int timeout, CancellationToken cancel)
        {
            TaskAwaiter<Result<Microsoft.FSharp.Core.Unit>> awaiter;
            Steuerungseinheit_MCU controlUnit = this.mcu;
            awaiter = ((ITelmeRixClientCommunicationCS)controlUnit.cnn).SetClientTagTaskAsync(0x110, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            Microsoft.FSharp.Core.Unit unit = awaiter.GetResult().Value;
        }
        /// <summary>
        /// Read of tag 0x110 that honours cancel but sends no timeout.
        /// </summary>
        public Task<Result<float>> get_tigtorch_craterfillAsync(CancellationToken cancel)
        {
            Steuerungseinheit_MCU controlUnit = this.mcu;
            return ((ITelmeRixClientCommunicationCS)controlUnit.cnn).GetClientTagTaskAsync(0x110, this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Both options are null, so the blocking read can be neither timed out by this caller nor
        /// cancelled.
        /// </summary>
        public float get_tigtorch_craterfill()
        {
            TaskAwaiter<Result<float>> awaiter;
            Steuerungseinheit_MCU controlUnit = this.mcu;
            awaiter = ((ITelmeRixClientCommunicationCS)controlUnit.cnn).GetClientTagTaskAsync(0x110, this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter();
            return awaiter.GetResult().Value;
        }
        /// <summary>
        /// Read of tag 0x110 with both the timeout and the token wrapped in Some.
        /// </summary>
        public Task<Result<float>> get_tigtorch_craterfillAsync(int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU controlUnit = this.mcu;
            return ((ITelmeRixClientCommunicationCS)controlUnit.cnn).GetClientTagTaskAsync(0x110, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocks on the timeout-bounded read and hands back only the float.
        /// </summary>
        public float get_tigtorch_craterfill(int timeout, CancellationToken cancel)
        {
            TaskAwaiter<Result<float>> awaiter;
            Steuerungseinheit_MCU controlUnit = this.mcu;
            awaiter = ((ITelmeRixClientCommunicationCS)controlUnit.cnn).GetClientTagTaskAsync(0x110, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            return awaiter.GetResult().Value;
        }
        /// <summary>
        /// Tag 0x111 is TIG torch up. It uses the same clientIdSource and clientIdTarget addressing as every other tag in
        /// this class.
        /// </summary>
        public Task<Result<Microsoft.FSharp.Core.Unit>> set_tigtorch_upAsync(float value, CancellationToken cancel)
        {
            // The connection is looked up through mcu on each call, as in the other accessors.
            Steuerungseinheit_MCU controlUnit = this.mcu;
            // Example: set_tigtorch_upAsync(1f, token) calls SetClientTagTaskAsync(0x111, 1f,
            // clientIdSource, clientIdTarget, None, Some(token)).
            return ((ITelmeRixClientCommunicationCS)controlUnit.cnn).SetClientTagTaskAsync(0x111, value, this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking version of the write above with the same null timeout.
        /// </summary>
        public void set_tigtorch_up(float value, CancellationToken cancel)
        {
            TaskAwaiter<Result<Microsoft.FSharp.Core.Unit>> awaiter;
            Steuerungseinheit_MCU controlUnit = this.mcu;
            awaiter = ((ITelmeRixClientCommunicationCS)controlUnit.cnn).SetClientTagTaskAsync(0x111, value, this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            Microsoft.FSharp.Core.Unit unit = awaiter.GetResult().Value;
        }
        /// <summary>
        /// Same tag 0x111 write, with the timeout supplied as Some(timeout).
        /// </summary>
        public Task<Result<Microsoft.FSharp.Core.Unit>> set_tigtorch_upAsync(float value, int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU controlUnit = this.mcu;
            return ((ITelmeRixClientCommunicationCS)controlUnit.cnn).SetClientTagTaskAsync(0x111, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Waits on the calling thread for the timeout-bounded write of tag 0x111.
        /// </summary>
        public void set_tigtorch_up(float value, int timeout, CancellationToken cancel)
        {
            TaskAwaiter<Result<Microsoft.FSharp.Core.Unit>> awaiter;
            Steuerungseinheit_MCU controlUnit = this.mcu;
            awaiter = ((ITelmeRixClientCommunicationCS)controlUnit.cnn).SetClientTagTaskAsync(0x111, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            Microsoft.FSharp.Core.Unit unit = awaiter.GetResult().Value;
        }
        /// <summary>
        /// Reads tag 0x111 with only a cancellation token and no timeout option.
        /// </summary>
        public Task<Result<float>> get_tigtorch_upAsync(CancellationToken cancel)
        {
            Steuerungseinheit_MCU controlUnit = this.mcu;
            return ((ITelmeRixClientCommunicationCS)controlUnit.cnn).GetClientTagTaskAsync(0x111, this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Sends no timeout and no token; the caller blocks until the read task completes.
        /// </summary>
        public float get_tigtorch_up()
        {
            TaskAwaiter<Result<float>> awaiter;
            Steuerungseinheit_MCU controlUnit = this.mcu;
            awaiter = ((ITelmeRixClientCommunicationCS)controlUnit.cnn).GetClientTagTaskAsync(0x111, this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter();
            return awaiter.GetResult().Value;
        }
        /// <summary>
        /// Passes both the caller's timeout and token, wrapped in Some, for tag 0x111.
        /// </summary>
        public Task<Result<float>> get_tigtorch_upAsync(int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU controlUnit = this.mcu;
            return ((ITelmeRixClientCommunicationCS)controlUnit.cnn).GetClientTagTaskAsync(0x111, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Sync variant of the timeout read; returns Result.Value.
        /// </summary>
        public float get_tigtorch_up(int timeout, CancellationToken cancel)
        {
            TaskAwaiter<Result<float>> awaiter;
            Steuerungseinheit_MCU controlUnit = this.mcu;
            awaiter = ((ITelmeRixClientCommunicationCS)controlUnit.cnn).GetClientTagTaskAsync(0x111, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            return awaiter.GetResult().Value;
        }
        /// <summary>
        /// set_tigtorch_downAsync(0f, token) sends tag 0x112 with 0f, None for the timeout and
        /// Some(token); a zero value is forwarded like any other.
        /// </summary>
        public Task<Result<Microsoft.FSharp.Core.Unit>> set_tigtorch_downAsync(float value, CancellationToken cancel)
        {
            Steuerungseinheit_MCU controlUnit = this.mcu;
            // Tag 0x112 is the last in this group, and every tigtorch_down accessor uses it.
            return ((ITelmeRixClientCommunicationCS)controlUnit.cnn).SetClientTagTaskAsync(0x112, value, this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocks until the write task completes or cancel ends it; no Result is returned.
        /// </summary>
        public void set_tigtorch_down(float value, CancellationToken cancel)
        {
            TaskAwaiter<Result<Microsoft.FSharp.Core.Unit>> awaiter;
            Steuerungseinheit_MCU controlUnit = this.mcu;
            awaiter = ((ITelmeRixClientCommunicationCS)controlUnit.cnn).SetClientTagTaskAsync(0x112, value, this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            Microsoft.FSharp.Core.Unit unit = awaiter.GetResult().Value;
        }
        /// <summary>
        /// Write of tag 0x112 that also passes the timeout as Some(timeout).
        /// </summary>
        public Task<Result<Microsoft.FSharp.Core.Unit>> set_tigtorch_downAsync(float value, int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU controlUnit = this.mcu;
            return ((ITelmeRixClientCommunicationCS)controlUnit.cnn).SetClientTagTaskAsync(0x112, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Synchronous timeout write; GetResult surfaces any fault of the task as its original
        /// exception.
        /// </summary>
        public void set_tigtorch_down(float value, int timeout, CancellationToken cancel)
        {
            TaskAwaiter<Result<Microsoft.FSharp.Core.Unit>> awaiter;
            Steuerungseinheit_MCU controlUnit = this.mcu;
            awaiter = ((ITelmeRixClientCommunicationCS)controlUnit.cnn).SetClientTagTaskAsync(0x112, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            Microsoft.FSharp.Core.Unit unit = awaiter.GetResult().Value;
        }
        /// <summary>
        /// Reads tag 0x112 with the caller's token and no timeout.
        /// </summary>
        public Task<Result<float>> get_tigtorch_downAsync(CancellationToken cancel)
        {
            Steuerungseinheit_MCU controlUnit = this.mcu;
            return ((ITelmeRixClientCommunicationCS)controlUnit.cnn).GetClientTagTaskAsync(0x112, this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Null for both the timeout and the token, so nothing the caller holds can stop this read
        /// early.
        /// </summary>
        public float get_tigtorch_down()
        {
            TaskAwaiter<Result<float>> awaiter;
            Steuerungseinheit_MCU controlUnit = this.mcu;
            awaiter = ((ITelmeRixClientCommunicationCS)controlUnit.cnn).GetClientTagTaskAsync(0x112, this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter();
            return awaiter.GetResult().Value;
        }
        /// <summary>
        /// Timeout and token both wrapped in Some for the read of tag 0x112.
        /// </summary>
        public Task<Result<float>> get_tigtorch_downAsync(int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU controlUnit = this.mcu;
            return ((ITelmeRixClientCommunicationCS)controlUnit.cnn).GetClientTagTaskAsync(0x112, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking form of the overload above, returning only the float.
        /// </summary>
        public float get_tigtorch_down(int timeout, CancellationToken cancel)
        {
            TaskAwaiter<Result<float>> awaiter;
            Steuerungseinheit_MCU controlUnit = this.mcu;
            awaiter = ((ITelmeRixClientCommunicationCS)controlUnit.cnn).GetClientTagTaskAsync(0x112, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            // GetResult waits for the read of tag 0x112 and rethrows any exception from the task;
            // the float returned is Result.Value.
            return awaiter.GetResult().Value;
        }
    }
}
