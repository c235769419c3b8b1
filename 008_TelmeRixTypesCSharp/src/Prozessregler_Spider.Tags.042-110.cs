/*
 * Reads and writes float process parameters of this Prozessregler_Spider over the MCU connection,
 * each one addressed by a fixed tag number together with clientIdSource and clientIdTarget. Every
 * accessor casts this.mcu.cnn to ITelmeRixClientCommunicationCS and calls either
 * GetClientTagTaskAsync or SetClientTagTaskAsync. The only state involved is the fields each
 * accessor reads. Most tags get async variants that hand back the Task of a Result, plus blocking
 * variants that wait on that task and unwrap Result.Value. Timeout and cancellation travel as F#
 * options, where a null option is None.
 */
using System;
using Microsoft.FSharp.Core;
using System.Threading.Tasks;
using System.Threading;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Collections;
using ZenroTra;
namespace TelmeRixTypesCSharp
{
namespace Devices
{
    public partial class Prozessregler_Spider : IDisposable
    {
        /// <summary>
        /// Blocking read of tag 42 with an explicit timeout and token. The calling thread waits on
        /// the task, then returns the float taken from the Result's Value.
        /// </summary>
        public float get_dsp_rv_power(int timeout, CancellationToken cancel)
        {
            // new FSharpOption<int>(timeout) is Some timeout, so the connection is told a limit
            // was supplied. The explicit cast throws InvalidCastException if cnn does not
            // implement the interface.
            return ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(42, this.clientIdSource, this.clientIdTarget, new FSharpOption<int>(timeout), new FSharpOption<CancellationToken>(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Untimed write of tag 47. The null option is F#'s None, so the call carries no timeout of
        /// its own, while the token is still passed through.
        /// </summary>
        public Task<Result<Unit>> set_MainCurrentReachedAsync(float value, CancellationToken cancel)
        {
            // Copying this.mcu into a local reads the field once, so the cast and the call below
            // use the same MCU object.
            Steuerungseinheit_MCU obj = this.mcu;
            // The tag number, clientIdSource and clientIdTarget together address the parameter on the bus. Every accessor
            // for the same parameter must use the same tag, or reads and writes hit different
            // parameters.
            return ((ITelmeRixClientCommunicationCS)obj.cnn).SetClientTagTaskAsync(47, value, this.clientIdSource, this.clientIdTarget, (FSharpOption<int>)null, new FSharpOption<CancellationToken>(cancel));
        }

        /// <summary>
        /// Blocking form of the untimed setter. It waits for the write task, then reads Value and
        /// discards it, because a write yields only Unit.
        /// </summary>
        public void set_MainCurrentReached(float value, CancellationToken cancel)
        {
            // GetAwaiter().GetResult() rethrows a faulted task's exception directly rather than
            // wrapping it in an AggregateException, so callers catch the original type.
            _ = this.set_MainCurrentReachedAsync(value, cancel).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Same write of tag 47, but with the timeout as Some timeout. A caller passing 500 sends
        /// Some 500 to SetClientTagTaskAsync.
        /// </summary>
        public Task<Result<Unit>> set_MainCurrentReachedAsync(float value, int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU obj = this.mcu;
            return ((ITelmeRixClientCommunicationCS)obj.cnn).SetClientTagTaskAsync(47, value, this.clientIdSource, this.clientIdTarget, new FSharpOption<int>(timeout), new FSharpOption<CancellationToken>(cancel));
        }

        /// <summary>
        /// Delegates to the timed async setter above, so any change to that call, such as the tag
        /// number, carries over to this blocking form.
        /// </summary>
        public void set_MainCurrentReached(float value, int timeout, CancellationToken cancel)
        {
            _ = this.set_MainCurrentReachedAsync(value, timeout, cancel).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Async read of tag 47 that returns the Result itself. The caller can inspect it before
        /// using the float, unlike the blocking getters, which go straight to Value.
        /// </summary>
        public Task<Result<float>> get_MainCurrentReachedAsync(CancellationToken cancel)
        {
            Steuerungseinheit_MCU obj = this.mcu;
            // Passes None for the timeout and Some for the token, matching the untimed setter's
            // option pattern.
            return ((ITelmeRixClientCommunicationCS)obj.cnn).GetClientTagTaskAsync(47, this.clientIdSource, this.clientIdTarget, (FSharpOption<int>)null, new FSharpOption<CancellationToken>(cancel));
        }

        /// <summary>
        /// The parameterless read passes null for both timeout and token. This call therefore
        /// cannot be cancelled from outside and sets no timeout of its own.
        /// </summary>
        public float get_MainCurrentReached()
        {
            return ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(47, this.clientIdSource, this.clientIdTarget, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Timed async read. Both options are Some here, so the call becomes (47, clientIdSource,
        /// clientIdTarget, Some timeout, Some cancel).
        /// </summary>
        public Task<Result<float>> get_MainCurrentReachedAsync(int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU obj = this.mcu;
            return ((ITelmeRixClientCommunicationCS)obj.cnn).GetClientTagTaskAsync(47, this.clientIdSource, this.clientIdTarget, new FSharpOption<int>(timeout), new FSharpOption<CancellationToken>(cancel));
        }

        /// <summary>
        /// This blocking getter repeats the connection call instead of going through
        /// get_MainCurrentReachedAsync, so a change to the async getter does not reach it. The
        /// setters, by contrast, delegate.
        /// </summary>
        public float get_MainCurrentReached(int timeout, CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(47, this.clientIdSource, this.clientIdTarget, new FSharpOption<int>(timeout), new FSharpOption<CancellationToken>(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Tag 56 uses the same eight-method layout as tag 47: two async writes, two blocking
        /// writes, two async reads and two blocking reads.
        /// </summary>
        public Task<Result<Unit>> set_yield_strengthAsync(float value, CancellationToken cancel)
        {
            Steuerungseinheit_MCU obj = this.mcu;
            return ((ITelmeRixClientCommunicationCS)obj.cnn).SetClientTagTaskAsync(56, value, this.clientIdSource, this.clientIdTarget, (FSharpOption<int>)null, new FSharpOption<CancellationToken>(cancel));
        }

        /// <summary>
        /// Waits on set_yield_strengthAsync(value, cancel), so this write stays untimed but can
        /// still be cancelled through the token.
        /// </summary>
        public void set_yield_strength(float value, CancellationToken cancel)
        {
            _ = this.set_yield_strengthAsync(value, cancel).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Timed write of tag 56. Both options are Some, so the timeout and the token are both
        /// handed to the connection.
        /// </summary>
        public Task<Result<Unit>> set_yield_strengthAsync(float value, int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU obj = this.mcu;
            return ((ITelmeRixClientCommunicationCS)obj.cnn).SetClientTagTaskAsync(56, value, this.clientIdSource, this.clientIdTarget, new FSharpOption<int>(timeout), new FSharpOption<CancellationToken>(cancel));
        }

        public void set_yield_strength(float value, int timeout, CancellationToken cancel)
        {
            // Blocks the calling thread until the timed write for tag 56 completes or its task
            // throws.
            _ = this.set_yield_strengthAsync(value, timeout, cancel).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Returns the pending read of tag 56 without waiting, and the token is passed through to
        /// the connection.
        /// </summary>
        public Task<Result<float>> get_yield_strengthAsync(CancellationToken cancel)
        {
            Steuerungseinheit_MCU obj = this.mcu;
            return ((ITelmeRixClientCommunicationCS)obj.cnn).GetClientTagTaskAsync(56, this.clientIdSource, this.clientIdTarget, (FSharpOption<int>)null, new FSharpOption<CancellationToken>(cancel));
        }

        /// <summary>
        /// Like the other parameterless getters, this blocks with neither a timeout nor a token, so
        /// the wait ends only when the connection completes the task.
        /// </summary>
        public float get_yield_strength()
        {
            return ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(56, this.clientIdSource, this.clientIdTarget, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Timed async read of tag 56. It returns Task&lt;Result&lt;float&gt;&gt;, so a caller can
        /// await it alongside other tag reads.
        /// </summary>
        public Task<Result<float>> get_yield_strengthAsync(int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU obj = this.mcu;
            return ((ITelmeRixClientCommunicationCS)obj.cnn).GetClientTagTaskAsync(56, this.clientIdSource, this.clientIdTarget, new FSharpOption<int>(timeout), new FSharpOption<CancellationToken>(cancel));
        }

        /// <summary>
        /// Repeats the timed connection call for tag 56 directly rather than reusing
        /// get_yield_strengthAsync(timeout, cancel).
        /// </summary>
        public float get_yield_strength(int timeout, CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(56, this.clientIdSource, this.clientIdTarget, new FSharpOption<int>(timeout), new FSharpOption<CancellationToken>(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Accessors for tag 67. The tag numbers here are not contiguous, since 56 is followed by
        /// 67 and then 88.
        /// </summary>
        public Task<Result<Unit>> set_vDSlopeMaxProcesslineAsync(float value, CancellationToken cancel)
        {
            Steuerungseinheit_MCU obj = this.mcu;
            return ((ITelmeRixClientCommunicationCS)obj.cnn).SetClientTagTaskAsync(67, value, this.clientIdSource, this.clientIdTarget, (FSharpOption<int>)null, new FSharpOption<CancellationToken>(cancel));
        }

        public void set_vDSlopeMaxProcessline(float value, CancellationToken cancel)
        {
            // Blocks on the untimed write of tag 67 and drops the Unit value once the task has
            // completed.
            _ = this.set_vDSlopeMaxProcesslineAsync(value, cancel).GetAwaiter().GetResult().Value;
        }

        public Task<Result<Unit>> set_vDSlopeMaxProcesslineAsync(float value, int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU obj = this.mcu;
            // Timed write of tag 67, with both the timeout and the token wrapped as Some.
            return ((ITelmeRixClientCommunicationCS)obj.cnn).SetClientTagTaskAsync(67, value, this.clientIdSource, this.clientIdTarget, new FSharpOption<int>(timeout), new FSharpOption<CancellationToken>(cancel));
        }

        public void set_vDSlopeMaxProcessline(float value, int timeout, CancellationToken cancel)
        {
            _ = this.set_vDSlopeMaxProcesslineAsync(value, timeout, cancel).GetAwaiter().GetResult().Value;
        }

        public Task<Result<float>> get_vDSlopeMaxProcesslineAsync(CancellationToken cancel)
        {
            Steuerungseinheit_MCU obj = this.mcu;
            // Untimed async read of tag 67. This and the setters above must share the tag for the
            // read to return what was written.
            return ((ITelmeRixClientCommunicationCS)obj.cnn).GetClientTagTaskAsync(67, this.clientIdSource, this.clientIdTarget, (FSharpOption<int>)null, new FSharpOption<CancellationToken>(cancel));
        }

        public float get_vDSlopeMaxProcessline()
        {
            // Returns Result.Value of the tag 67 read. Whatever Value does for an unsuccessful
            // Result is decided by the Result type, not by this method.
            return ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(67, this.clientIdSource, this.clientIdTarget, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter().GetResult().Value;
        }

        public Task<Result<float>> get_vDSlopeMaxProcesslineAsync(int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU obj = this.mcu;
            return ((ITelmeRixClientCommunicationCS)obj.cnn).GetClientTagTaskAsync(67, this.clientIdSource, this.clientIdTarget, new FSharpOption<int>(timeout), new FSharpOption<CancellationToken>(cancel));
        }

        /// <summary>
        /// Blocking timed read of tag 67, duplicating the async call and then waiting on it.
        /// </summary>
        public float get_vDSlopeMaxProcessline(int timeout, CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(67, this.clientIdSource, this.clientIdTarget, new FSharpOption<int>(timeout), new FSharpOption<CancellationToken>(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Accessors for tag 88, again split into untimed and timed variants for both writing and
        /// reading.
        /// </summary>
        public Task<Result<Unit>> set_TIG_I1Async(float value, CancellationToken cancel)
        {
            Steuerungseinheit_MCU obj = this.mcu;
            return ((ITelmeRixClientCommunicationCS)obj.cnn).SetClientTagTaskAsync(88, value, this.clientIdSource, this.clientIdTarget, (FSharpOption<int>)null, new FSharpOption<CancellationToken>(cancel));
        }

        public void set_TIG_I1(float value, CancellationToken cancel)
        {
            // Blocking untimed write of tag 88 that delegates to set_TIG_I1Async(value, cancel).
            _ = this.set_TIG_I1Async(value, cancel).GetAwaiter().GetResult().Value;
        }

        public Task<Result<Unit>> set_TIG_I1Async(float value, int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU obj = this.mcu;
            return ((ITelmeRixClientCommunicationCS)obj.cnn).SetClientTagTaskAsync(88, value, this.clientIdSource, this.clientIdTarget, new FSharpOption<int>(timeout), new FSharpOption<CancellationToken>(cancel));
        }

        public void set_TIG_I1(float value, int timeout, CancellationToken cancel)
        {
            // Blocking timed write of tag 88. Exceptions from the task surface here unwrapped.
            _ = this.set_TIG_I1Async(value, timeout, cancel).GetAwaiter().GetResult().Value;
        }

        public Task<Result<float>> get_TIG_I1Async(CancellationToken cancel)
        {
            Steuerungseinheit_MCU obj = this.mcu;
            // Async read of tag 88 with no timeout option, only the token.
            return ((ITelmeRixClientCommunicationCS)obj.cnn).GetClientTagTaskAsync(88, this.clientIdSource, this.clientIdTarget, (FSharpOption<int>)null, new FSharpOption<CancellationToken>(cancel));
        }

        public float get_TIG_I1()
        {
            // Parameterless blocking read of tag 88, with both options null.
            return ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(88, this.clientIdSource, this.clientIdTarget, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter().GetResult().Value;
        }

        public Task<Result<float>> get_TIG_I1Async(int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU obj = this.mcu;
            return ((ITelmeRixClientCommunicationCS)obj.cnn).GetClientTagTaskAsync(88, this.clientIdSource, this.clientIdTarget, new FSharpOption<int>(timeout), new FSharpOption<CancellationToken>(cancel));
        }

        public float get_TIG_I1(int timeout, CancellationToken cancel)
        {
            // Blocking timed read of tag 88 built on its own connection call.
            return ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(88, this.clientIdSource, this.clientIdTarget, new FSharpOption<int>(timeout), new FSharpOption<CancellationToken>(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Tag 89 follows directly after 88 and uses the same variant set, so a tag typo between
        /// these two groups would silently swap the two parameters.
        /// </summary>
        public Task<Result<Unit>> set_TIG_UcutoffAsync(float value, CancellationToken cancel)
        {
            Steuerungseinheit_MCU obj = this.mcu;
            return ((ITelmeRixClientCommunicationCS)obj.cnn).SetClientTagTaskAsync(89, value, this.clientIdSource, this.clientIdTarget, (FSharpOption<int>)null, new FSharpOption<CancellationToken>(cancel));
        }

        public void set_TIG_Ucutoff(float value, CancellationToken cancel)
        {
            // Untimed blocking write of tag 89 via set_TIG_UcutoffAsync(value, cancel).
            _ = this.set_TIG_UcutoffAsync(value, cancel).GetAwaiter().GetResult().Value;
        }

        public Task<Result<Unit>> set_TIG_UcutoffAsync(float value, int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU obj = this.mcu;
            return ((ITelmeRixClientCommunicationCS)obj.cnn).SetClientTagTaskAsync(89, value, this.clientIdSource, this.clientIdTarget, new FSharpOption<int>(timeout), new FSharpOption<CancellationToken>(cancel));
        }

        public void set_TIG_Ucutoff(float value, int timeout, CancellationToken cancel)
        {
            // Timed blocking write of tag 89, which waits until the task finishes.
            _ = this.set_TIG_UcutoffAsync(value, timeout, cancel).GetAwaiter().GetResult().Value;
        }

        public Task<Result<float>> get_TIG_UcutoffAsync(CancellationToken cancel)
        {
            Steuerungseinheit_MCU obj = this.mcu;
            // Untimed async read of tag 89, returning the Result without unwrapping it.
            return ((ITelmeRixClientCommunicationCS)obj.cnn).GetClientTagTaskAsync(89, this.clientIdSource, this.clientIdTarget, (FSharpOption<int>)null, new FSharpOption<CancellationToken>(cancel));
        }

        public float get_TIG_Ucutoff()
        {
            // Blocking read of tag 89 with no timeout and no way to cancel.
            return ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(89, this.clientIdSource, this.clientIdTarget, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter().GetResult().Value;
        }

        public Task<Result<float>> get_TIG_UcutoffAsync(int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU obj = this.mcu;
            return ((ITelmeRixClientCommunicationCS)obj.cnn).GetClientTagTaskAsync(89, this.clientIdSource, this.clientIdTarget, new FSharpOption<int>(timeout), new FSharpOption<CancellationToken>(cancel));
        }

        public float get_TIG_Ucutoff(int timeout, CancellationToken cancel)
        {
            // Timed blocking read of tag 89, unwrapped through Value.
            return ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(89, this.clientIdSource, this.clientIdTarget, new FSharpOption<int>(timeout), new FSharpOption<CancellationToken>(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Accessors for tag 102, using the same untimed and timed pattern for the write and the
        /// read.
        /// </summary>
        public Task<Result<Unit>> set_Feeder_commandvalueAsync(float value, CancellationToken cancel)
        {
            Steuerungseinheit_MCU obj = this.mcu;
            return ((ITelmeRixClientCommunicationCS)obj.cnn).SetClientTagTaskAsync(102, value, this.clientIdSource, this.clientIdTarget, (FSharpOption<int>)null, new FSharpOption<CancellationToken>(cancel));
        }

        public void set_Feeder_commandvalue(float value, CancellationToken cancel)
        {
            // Blocking untimed write of tag 102 that waits on the async setter.
            _ = this.set_Feeder_commandvalueAsync(value, cancel).GetAwaiter().GetResult().Value;
        }

        public Task<Result<Unit>> set_Feeder_commandvalueAsync(float value, int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU obj = this.mcu;
            return ((ITelmeRixClientCommunicationCS)obj.cnn).SetClientTagTaskAsync(102, value, this.clientIdSource, this.clientIdTarget, new FSharpOption<int>(timeout), new FSharpOption<CancellationToken>(cancel));
        }

        public void set_Feeder_commandvalue(float value, int timeout, CancellationToken cancel)
        {
            // Blocking timed write of tag 102. The thread waits on the timed async setter.
            _ = this.set_Feeder_commandvalueAsync(value, timeout, cancel).GetAwaiter().GetResult().Value;
        }

        public Task<Result<float>> get_Feeder_commandvalueAsync(CancellationToken cancel)
        {
            Steuerungseinheit_MCU obj = this.mcu;
            // Untimed async read of tag 102 that passes only the token.
            return ((ITelmeRixClientCommunicationCS)obj.cnn).GetClientTagTaskAsync(102, this.clientIdSource, this.clientIdTarget, (FSharpOption<int>)null, new FSharpOption<CancellationToken>(cancel));
        }

        public float get_Feeder_commandvalue()
        {
            // Parameterless blocking read of tag 102, so neither a timeout nor a token can end the
            // wait early.
            return ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(102, this.clientIdSource, this.clientIdTarget, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter().GetResult().Value;
        }

        public Task<Result<float>> get_Feeder_commandvalueAsync(int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU obj = this.mcu;
            return ((ITelmeRixClientCommunicationCS)obj.cnn).GetClientTagTaskAsync(102, this.clientIdSource, this.clientIdTarget, new FSharpOption<int>(timeout), new FSharpOption<CancellationToken>(cancel));
        }

        public float get_Feeder_commandvalue(int timeout, CancellationToken cancel)
        {
            // Timed blocking read of tag 102, unwrapped through Value.
            return ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(102, this.clientIdSource, this.clientIdTarget, new FSharpOption<int>(timeout), new FSharpOption<CancellationToken>(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Tag 110 gets only write accessors here, and its value is sent as a float like every
        /// other tag in this class.
        /// </summary>
        public Task<Result<Unit>> set_Welding_modeAsync(float value, CancellationToken cancel)
        {
            Steuerungseinheit_MCU obj = this.mcu;
            return ((ITelmeRixClientCommunicationCS)obj.cnn).SetClientTagTaskAsync(110, value, this.clientIdSource, this.clientIdTarget, (FSharpOption<int>)null, new FSharpOption<CancellationToken>(cancel));
        }

        public void set_Welding_mode(float value, CancellationToken cancel)
        {
            // Blocking untimed write of tag 110. The Unit is discarded after the wait.
            _ = this.set_Welding_modeAsync(value, cancel).GetAwaiter().GetResult().Value;
        }

        public Task<Result<Unit>> set_Welding_modeAsync(float value, int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU obj = this.mcu;
            // Timed async write of tag 110, with the timeout and token both sent as Some.
            return ((ITelmeRixClientCommunicationCS)obj.cnn).SetClientTagTaskAsync(110, value, this.clientIdSource, this.clientIdTarget, new FSharpOption<int>(timeout), new FSharpOption<CancellationToken>(cancel));
        }

        /// <summary>
        /// Blocking timed write of tag 110 that waits on set_Welding_modeAsync(value, timeout,
        /// cancel).
        /// </summary>
        public void set_Welding_mode(float value, int timeout, CancellationToken cancel)
        {
            _ = this.set_Welding_modeAsync(value, timeout, cancel).GetAwaiter().GetResult().Value;
        }

    }
}
}
