/*
 * Exposes device values as float getter and setter methods, each tied to one fixed number and sent
 * over the connection reached through the op field's cnn member. Every method reads op, then
 * passes that number, the os and oq fields, an optional timeout and an optional cancellation token
 * to GetClientTagTaskAsync or SetClientTagTaskAsync. Methods ending in Async return the pending
 * Task<Result<T>> untouched. The other overloads block on GetAwaiter().GetResult() and unwrap
 * Value. Each value's setters and getters share one number, so renumbering a value means changing
 * all of its overloads together.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Threading;
using Microsoft.FSharp.Core;
using ZenroTra;

namespace TelmeRixTypesCSharp.Devices
{
    public partial class RI_FB_PROi__ROBPRO :
        IDisposable
    {
        /// <summary>
        /// Blocking read that passes both timeout and cancel, each wrapped in FSharpOption.Some so
        /// the connection sees them as present. The number 184 is used by no other method in this
        /// class, so this value has no setter or async form here.
        /// </summary>
        public  float get_m1motorcurrent(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU @as;
            TaskAwaiter<Result<float>> s;
            // Copying op into a local means the connection is looked up through one
            // Steuerungseinheit_MCU instance for the whole call, even if the field is reassigned
            // meanwhile.
            @as = this.op;
            // GetAwaiter followed by GetResult makes the call synchronous. The calling thread
            // waits until the task finishes, and GetResult rethrows the task's exception if it
            // faulted or was cancelled.
            s = @as.cnn.GetClientTagTaskAsync(184, os, oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            // Only the float inside the Result reaches the caller. The Result wrapper is not
            // returned, so this overload offers no separate success flag to inspect.
            return s.GetResult().Value;
        }
        /// <summary>
        /// Non-blocking write with no timeout. Null is how F# represents None for FSharpOption, so
        /// the connection receives no timeout while the cancellation token is still forwarded.
        /// </summary>
        public  Task<Result<Unit>> set_m2motorcurrentAsync(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU s;
            s = this.op;
            // The value is forwarded exactly as given, with no range or sign check before it goes
            // to SetClientTagTaskAsync.
            return s.cnn.SetClientTagTaskAsync(185, value, os, oq, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        public  void set_m2motorcurrent(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU @as;
            TaskAwaiter<Result<Unit>> s;
            @as = this.op;
            // Same call as the async overload above, but the thread blocks here until the write's
            // task completes.
            s = @as.cnn.SetClientTagTaskAsync(185, value, os, oq, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            // The discard still evaluates Value, so whatever Value does with the outcome of the
            // write happens before this method returns. The Unit payload itself is thrown away.
            _ = s.GetResult().Value;
            return;
        }
        /// <summary>
        /// Same write as the two-argument async overload, but the timeout is wrapped in Some. The
        /// caller awaits the returned task and inspects the Result itself.
        /// </summary>
        public  Task<Result<Unit>> set_m2motorcurrentAsync(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU s;
            s = this.op;
            return s.cnn.SetClientTagTaskAsync(185, value, os, oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        public  void set_m2motorcurrent(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU @as;
            TaskAwaiter<Result<Unit>> s;
            @as = this.op;
            // With both options set, the blocking wait ends when the task completes. That happens
            // on success, on failure, or when the connection honours the timeout or the token.
            s = @as.cnn.SetClientTagTaskAsync(185, value, os, oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            _ = s.GetResult().Value;
            return;
        }
        /// <summary>
        /// Read with cancellation but no timeout. The returned task is not awaited here, so an
        /// exception from the connection only surfaces when the caller awaits it.
        /// </summary>
        public  Task<Result<float>> get_m2motorcurrentAsync(System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU s;
            s = this.op;
            return s.cnn.GetClientTagTaskAsync(185, os, oq, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Parameterless read. Timeout and token are both null (F# None), so nothing passed in here
        /// can cancel the call and the thread waits for whatever the connection does on its own.
        /// </summary>
        public  float get_m2motorcurrent() {
            Steuerungseinheit_MCU @as;
            TaskAwaiter<Result<float>> s;
            @as = this.op;
            // The last two arguments are null rather than Some. That is the only difference from
            // the timeout-taking overload below.
            s = @as.cnn.GetClientTagTaskAsync(185, os, oq, null, null).GetAwaiter();
            return s.GetResult().Value;
        }
        /// <summary>
        /// Async read with both options. For example, get_m2motorcurrentAsync(500, token) passes
        /// Some(500) and Some(token) for number 185 and hands back the task without waiting.
        /// </summary>
        public  Task<Result<float>> get_m2motorcurrentAsync(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU s;
            s = this.op;
            return s.cnn.GetClientTagTaskAsync(185, os, oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking twin of the method above. get_m2motorcurrent(500, token) sends the same call
        /// for 185, waits, then returns the unwrapped float.
        /// </summary>
        public  float get_m2motorcurrent(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU @as;
            TaskAwaiter<Result<float>> s;
            @as = this.op;
            s = @as.cnn.GetClientTagTaskAsync(185, os, oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            return s.GetResult().Value;
        }
        /// <summary>
        /// The m3 overloads mirror the m2 ones and differ only in the number 186. A wrong number in
        /// just one overload would make that overload read or write a different value from its
        /// siblings.
        /// </summary>
        public  Task<Result<Unit>> set_m3motorcurrentAsync(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU s;
            s = this.op;
            return s.cnn.SetClientTagTaskAsync(186, value, os, oq, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking write for 186 with no timeout. Only the token can end the wait early from this
        /// side.
        /// </summary>
        public  void set_m3motorcurrent(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU @as;
            TaskAwaiter<Result<Unit>> s;
            @as = this.op;
            s = @as.cnn.SetClientTagTaskAsync(186, value, os, oq, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            _ = s.GetResult().Value;
            return;
        }
        /// <summary>
        /// The timeout is passed as given, with no check here for zero or negative values. How such
        /// a value is treated is left to SetClientTagTaskAsync.
        /// </summary>
        public  Task<Result<Unit>> set_m3motorcurrentAsync(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU s;
            s = this.op;
            return s.cnn.SetClientTagTaskAsync(186, value, os, oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        public  void set_m3motorcurrent(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU @as;
            TaskAwaiter<Result<Unit>> s;
            @as = this.op;
            s = @as.cnn.SetClientTagTaskAsync(186, value, os, oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            _ = s.GetResult().Value;
            return;
        }
        /// <summary>
        /// Returns the task for reading 186 without blocking, so several reads can be started and
        /// awaited together by the caller.
        /// </summary>
        public  Task<Result<float>> get_m3motorcurrentAsync(System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU s;
            s = this.op;
            return s.cnn.GetClientTagTaskAsync(186, os, oq, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocks with neither timeout nor token, like get_m2motorcurrent(), but reads number 186.
        /// </summary>
        public  float get_m3motorcurrent() {
            Steuerungseinheit_MCU @as;
            TaskAwaiter<Result<float>> s;
            @as = this.op;
            s = @as.cnn.GetClientTagTaskAsync(186, os, oq, null, null).GetAwaiter();
            return s.GetResult().Value;
        }
        public  Task<Result<float>> get_m3motorcurrentAsync(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU s;
            s = this.op;
            return s.cnn.GetClientTagTaskAsync(186, os, oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking read of 186 that returns only the float. Failure handling depends on how Value
        /// and GetResult behave for an unsuccessful outcome.
        /// </summary>
        public  float get_m3motorcurrent(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU @as;
            TaskAwaiter<Result<float>> s;
            @as = this.op;
            s = @as.cnn.GetClientTagTaskAsync(186, os, oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            return s.GetResult().Value;
        }
        /// <summary>
        /// process_active is carried as float like every other value in this class. Callers
        /// therefore pass and receive numbers here, and this method does no conversion before
        /// sending.
        /// </summary>
        public  Task<Result<Unit>> set_process_activeAsync(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU s;
            s = this.op;
            return s.cnn.SetClientTagTaskAsync(190, value, os, oq, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking write for number 190. The token is wrapped in Some and the timeout is left as
        /// None.
        /// </summary>
        public  void set_process_active(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU @as;
            TaskAwaiter<Result<Unit>> s;
            @as = this.op;
            s = @as.cnn.SetClientTagTaskAsync(190, value, os, oq, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            _ = s.GetResult().Value;
            return;
        }
        public  Task<Result<Unit>> set_process_activeAsync(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU s;
            s = this.op;
            return s.cnn.SetClientTagTaskAsync(190, value, os, oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Write for 190 with both timeout and token. The thread is held until the task completes,
        /// and an exception from the task is rethrown by GetResult.
        /// </summary>
        public  void set_process_active(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU @as;
            TaskAwaiter<Result<Unit>> s;
            @as = this.op;
            s = @as.cnn.SetClientTagTaskAsync(190, value, os, oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            _ = s.GetResult().Value;
            return;
        }
        /// <summary>
        /// Non-blocking read of 190 that forwards only the token. The caller decides whether and
        /// how to unwrap the Result.
        /// </summary>
        public  Task<Result<float>> get_process_activeAsync(System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU s;
            s = this.op;
            return s.cnn.GetClientTagTaskAsync(190, os, oq, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Reads 190 with no options at all. This is the simplest form, but it cannot be cancelled
        /// through any argument.
        /// </summary>
        public  float get_process_active() {
            Steuerungseinheit_MCU @as;
            TaskAwaiter<Result<float>> s;
            @as = this.op;
            s = @as.cnn.GetClientTagTaskAsync(190, os, oq, null, null).GetAwaiter();
            return s.GetResult().Value;
        }
        public  Task<Result<float>> get_process_activeAsync(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU s;
            s = this.op;
            return s.cnn.GetClientTagTaskAsync(190, os, oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// For example, get_process_active(1000, token) sends Some(1000) and Some(token) for 190,
        /// blocks, and returns the float from Value.
        /// </summary>
        public  float get_process_active(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU @as;
            TaskAwaiter<Result<float>> s;
            @as = this.op;
            s = @as.cnn.GetClientTagTaskAsync(190, os, oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            return s.GetResult().Value;
        }
        /// <summary>
        /// Non-blocking write for number 204. The returned task carries a Result&lt;Unit&gt;, so
        /// success is reported through the Result rather than a value.
        /// </summary>
        public  Task<Result<Unit>> set_torchneck_detectedAsync(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU s;
            s = this.op;
            return s.cnn.SetClientTagTaskAsync(204, value, os, oq, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking variant of the write above. The method returns only after Value has been read
        /// from the completed Result.
        /// </summary>
        public  void set_torchneck_detected(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU @as;
            TaskAwaiter<Result<Unit>> s;
            @as = this.op;
            s = @as.cnn.SetClientTagTaskAsync(204, value, os, oq, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            _ = s.GetResult().Value;
            return;
        }
        public  Task<Result<Unit>> set_torchneck_detectedAsync(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU s;
            s = this.op;
            return s.cnn.SetClientTagTaskAsync(204, value, os, oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Write for 204 with timeout and token both wrapped in Some, then a blocking wait on the
        /// task.
        /// </summary>
        public  void set_torchneck_detected(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU @as;
            TaskAwaiter<Result<Unit>> s;
            @as = this.op;
            s = @as.cnn.SetClientTagTaskAsync(204, value, os, oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            _ = s.GetResult().Value;
            return;
        }
        /// <summary>
        /// Async read of 204 with only the token set. The Result is passed back still wrapped.
        /// </summary>
        public  Task<Result<float>> get_torchneck_detectedAsync(System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU s;
            s = this.op;
            return s.cnn.GetClientTagTaskAsync(204, os, oq, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking read of 204 with null for both timeout and token.
        /// </summary>
        public  float get_torchneck_detected() {
            Steuerungseinheit_MCU @as;
            TaskAwaiter<Result<float>> s;
            @as = this.op;
            s = @as.cnn.GetClientTagTaskAsync(204, os, oq, null, null).GetAwaiter();
            return s.GetResult().Value;
        }
        public  Task<Result<float>> get_torchneck_detectedAsync(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU s;
            s = this.op;
            return s.cnn.GetClientTagTaskAsync(204, os, oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking read of 204 with both options. Its number must stay equal to the one in the
        /// setters above so that reads and writes address the same value.
        /// </summary>
        public  float get_torchneck_detected(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU @as;
            TaskAwaiter<Result<float>> s;
            @as = this.op;
            s = @as.cnn.GetClientTagTaskAsync(204, os, oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            return s.GetResult().Value;
        }
        /// <summary>
        /// active_profile uses number 205 across all eight overloads and is passed as a float even
        /// where callers may think of it as a selection.
        /// </summary>
        public  Task<Result<Unit>> set_active_profileAsync(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU s;
            s = this.op;
            return s.cnn.SetClientTagTaskAsync(205, value, os, oq, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocks until the write of 205 completes. The token can end the wait, but no timeout is
        /// sent.
        /// </summary>
        public  void set_active_profile(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU @as;
            TaskAwaiter<Result<Unit>> s;
            @as = this.op;
            s = @as.cnn.SetClientTagTaskAsync(205, value, os, oq, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            _ = s.GetResult().Value;
            return;
        }
        public  Task<Result<Unit>> set_active_profileAsync(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU s;
            s = this.op;
            return s.cnn.SetClientTagTaskAsync(205, value, os, oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Write of 205 with both options. Any exception from the task reaches the caller through
        /// GetResult.
        /// </summary>
        public  void set_active_profile(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU @as;
            TaskAwaiter<Result<Unit>> s;
            @as = this.op;
            s = @as.cnn.SetClientTagTaskAsync(205, value, os, oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            _ = s.GetResult().Value;
            return;
        }
        public  Task<Result<float>> get_active_profileAsync(System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU s;
            s = this.op;
            return s.cnn.GetClientTagTaskAsync(205, os, oq, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Reads 205 with both options as None, blocking the current thread.
        /// </summary>
        public  float get_active_profile() {
            Steuerungseinheit_MCU @as;
            TaskAwaiter<Result<float>> s;
            @as = this.op;
            s = @as.cnn.GetClientTagTaskAsync(205, os, oq, null, null).GetAwaiter();
            return s.GetResult().Value;
        }
        public  Task<Result<float>> get_active_profileAsync(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU s;
            s = this.op;
            return s.cnn.GetClientTagTaskAsync(205, os, oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking read of 205 with both options set. It returns the float taken from the Result.
        /// </summary>
        public  float get_active_profile(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU @as;
            TaskAwaiter<Result<float>> s;
            @as = this.op;
            s = @as.cnn.GetClientTagTaskAsync(205, os, oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            return s.GetResult().Value;
        }
        /// <summary>
        /// InterfaceTest2 follows the same pattern with number 219. The async setter without a
        /// timeout sends None for the timeout slot.
        /// </summary>
        public  Task<Result<Unit>> set_InterfaceTest2Async(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU s;
            s = this.op;
            return s.cnn.SetClientTagTaskAsync(219, value, os, oq, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking write of 219. The discard still evaluates Value so the result is consumed
        /// before returning.
        /// </summary>
        public  void set_InterfaceTest2(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU @as;
            TaskAwaiter<Result<Unit>> s;
            @as = this.op;
            s = @as.cnn.SetClientTagTaskAsync(219, value, os, oq, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            _ = s.GetResult().Value;
            return;
        }
        public  Task<Result<Unit>> set_InterfaceTest2Async(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU s;
            s = this.op;
            return s.cnn.SetClientTagTaskAsync(219, value, os, oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Write of 219 with both options, waiting synchronously for the outcome.
        /// </summary>
        public  void set_InterfaceTest2(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU @as;
            TaskAwaiter<Result<Unit>> s;
            @as = this.op;
            s = @as.cnn.SetClientTagTaskAsync(219, value, os, oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            _ = s.GetResult().Value;
            return;
        }
        public  Task<Result<float>> get_InterfaceTest2Async(System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU s;
            s = this.op;
            return s.cnn.GetClientTagTaskAsync(219, os, oq, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Parameterless blocking read of 219. Nothing passed here can cancel it or set a timeout.
        /// </summary>
        public  float get_InterfaceTest2() {
            Steuerungseinheit_MCU @as;
            TaskAwaiter<Result<float>> s;
            @as = this.op;
            s = @as.cnn.GetClientTagTaskAsync(219, os, oq, null, null).GetAwaiter();
            return s.GetResult().Value;
        }
        public  Task<Result<float>> get_InterfaceTest2Async(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU s;
            s = this.op;
            return s.cnn.GetClientTagTaskAsync(219, os, oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking read of 219. For example, get_InterfaceTest2(250, token) passes Some(250) and
        /// Some(token) and returns the float from Value.
        /// </summary>
        public  float get_InterfaceTest2(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU @as;
            TaskAwaiter<Result<float>> s;
            @as = this.op;
            s = @as.cnn.GetClientTagTaskAsync(219, os, oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            return s.GetResult().Value;
        }
        /// <summary>
        /// RobotMotionRelease uses number 220. The async write without a timeout passes None in the
        /// timeout position and Some(cancel) for the token.
        /// </summary>
        public  Task<Result<Unit>> set_RobotMotionReleaseAsync(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU s;
            s = this.op;
            return s.cnn.SetClientTagTaskAsync(220, value, os, oq, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocks until the write of 220 finishes, then evaluates Value and discards the Unit.
        /// </summary>
        public  void set_RobotMotionRelease(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU @as;
            TaskAwaiter<Result<Unit>> s;
            @as = this.op;
            s = @as.cnn.SetClientTagTaskAsync(220, value, os, oq, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            _ = s.GetResult().Value;
            return;
        }
        public  Task<Result<Unit>> set_RobotMotionReleaseAsync(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU s;
            s = this.op;
            return s.cnn.SetClientTagTaskAsync(220, value, os, oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Write of 220 with both options, held synchronously by GetAwaiter().GetResult().
        /// </summary>
        public  void set_RobotMotionRelease(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU @as;
            TaskAwaiter<Result<Unit>> s;
            @as = this.op;
            s = @as.cnn.SetClientTagTaskAsync(220, value, os, oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            _ = s.GetResult().Value;
            return;
        }
        /// <summary>
        /// Non-blocking read of 220 with only the token. It is the last accessor in this class, and
        /// it returns the Result still wrapped for the caller to await and unwrap.
        /// </summary>
        public  Task<Result<float>> get_RobotMotionReleaseAsync(System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU s;
            s = this.op;
            return s.cnn.GetClientTagTaskAsync(220, os, oq, null, FSharpOption<CancellationToken>.Some(cancel));
        }
    }
}
