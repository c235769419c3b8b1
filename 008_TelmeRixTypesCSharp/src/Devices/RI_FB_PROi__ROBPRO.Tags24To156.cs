/*
 * Exposes one device's float tags as typed get and set members. Each member is a thin wrapper over
 * the ITelmeRixClientCommunicationCS connection held in op.cnn. Every member passes a fixed
 * integer tag number along with this.os and this.oq, so op and those two fields must be set before
 * any call. Each tag has async overloads that return the connection's task and Result unchanged,
 * and blocking overloads that wait on the same task and unwrap Result.Value. Timeouts and
 * cancellation tokens are passed as F# options, where null stands for None.
 */
using System;
using System.Threading.Tasks;
using Microsoft.FSharp.Core;
using ZenroTra;
using M=TelmeRixTypesCSharp.Devices;
using System.Threading;



namespace TelmeRixTypesCSharp.Devices
{
    public partial class RI_FB_PROi__ROBPRO : IDisposable
    {

        /// <summary>
        /// Writes tag 24 and returns the connection's task untouched, so success or failure reaches
        /// the caller through the Result rather than from this method's own code. The timeout is
        /// wrapped in Some, which makes it explicit for this write; its unit is whatever
        /// SetClientTagTaskAsync uses.
        /// </summary>
        public Task<Result<Unit>> set_WeldProcessRunAsync(float value, int timeout, CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)(op.cnn)).SetClientTagTaskAsync(24, value, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking form of the timed write above, with identical arguments; the calling thread
        /// waits until the connection's task completes.
        /// </summary>
        public void set_WeldProcessRun(float value, int timeout, CancellationToken cancel)
        {
            // The cast to ITelmeRixClientCommunicationCS is done on every call. It throws
            // InvalidCastException at this point if op.cnn does not implement that interface.
            var awaiter = 
                        ((ITelmeRixClientCommunicationCS)(op.cnn)).SetClientTagTaskAsync(24, value, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            // GetResult rethrows a faulted task's exception directly, not wrapped in
            // AggregateException, and a cancelled task surfaces as OperationCanceledException.
            // Reading Value unwraps the Result, so the caller gets no Result to inspect; the Unit
            // it yields goes into a discarded local.
            var _OCtmp = awaiter.GetResult().Value;
        }
        /// <summary>
        /// Reads tag 24 with the caller's token but no timeout. The null fourth argument is how F#
        /// represents None, so the connection receives no timeout option at all.
        /// </summary>
        public Task<Result<float>> get_WeldProcessRunAsync(CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)(op.cnn)).GetClientTagTaskAsync(24, this.os, this.oq, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Passes None for both the timeout and the token, so the caller has no way to cancel or
        /// bound this wait. Use the (timeout, cancel) overload when the read must be limited.
        /// </summary>
        public float get_WeldProcessRun()
        {
            var awaiter = 
                        ((ITelmeRixClientCommunicationCS)(op.cnn)).GetClientTagTaskAsync(24, this.os, this.oq, null, null).GetAwaiter();
            // The float comes straight from Result.Value; whatever that property does for a failed
            // read decides what callers of this overload see.
            float value = awaiter.GetResult().Value;
            return value;
        }
        /// <summary>
        /// Same read of tag 24 as above, but both the timeout and the token are supplied as Some.
        /// </summary>
        public Task<Result<float>> get_WeldProcessRunAsync(int timeout, CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)(op.cnn)).GetClientTagTaskAsync(24, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking counterpart of the timed read; a timeout or cancellation reported through the
        /// task is rethrown here by GetResult.
        /// </summary>
        public float get_WeldProcessRun(int timeout, CancellationToken cancel)
        {
            var awaiter = 
                        ((ITelmeRixClientCommunicationCS)(op.cnn)).GetClientTagTaskAsync(24, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            float value = awaiter.GetResult().Value;
            return value;
        }
        /// <summary>
        /// Tag 36 starts the eight-member pattern repeated for tags 38, 98, 99, 154 and 155. The
        /// pattern is an untimed write and a timed write, each in async and blocking form, then a
        /// token-only async read, an argument-free blocking read, and timed async and blocking
        /// reads. Only the tag literal differs between groups, so a wrong number silently targets
        /// another tag.
        /// </summary>
        public Task<Result<Unit>> set_vDMaxProcesslineAsync(float value, CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)(op.cnn)).SetClientTagTaskAsync(36, value, this.os, this.oq, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking untimed write of tag 36; the token is the only way for the caller to end the
        /// wait early.
        /// </summary>
        public void set_vDMaxProcessline(float value, CancellationToken cancel)
        {
            var awaiter = 
                        ((ITelmeRixClientCommunicationCS)(op.cnn)).SetClientTagTaskAsync(36, value, this.os, this.oq, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            // Value is read only to unwrap the write's Result; the Unit itself is never used.
            var _OCtmp = awaiter.GetResult().Value;
        }
        /// <summary>
        /// Timed write of tag 36; the timeout and the token both travel as Some options.
        /// </summary>
        public Task<Result<Unit>> set_vDMaxProcesslineAsync(float value, int timeout, CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)(op.cnn)).SetClientTagTaskAsync(36, value, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocks on the timed write; exceptions from the task are rethrown by GetResult below.
        /// </summary>
        public void set_vDMaxProcessline(float value, int timeout, CancellationToken cancel)
        {
            var awaiter = 
                        ((ITelmeRixClientCommunicationCS)(op.cnn)).SetClientTagTaskAsync(36, value, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var _OCtmp = awaiter.GetResult().Value;
        }
        /// <summary>
        /// Async read of tag 36 with a token only; the caller checks the returned Result for
        /// success.
        /// </summary>
        public Task<Result<float>> get_vDMaxProcesslineAsync(CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)(op.cnn)).GetClientTagTaskAsync(36, this.os, this.oq, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Reads tag 36 with neither a timeout nor a token, so nothing the caller passes can end
        /// the wait.
        /// </summary>
        public float get_vDMaxProcessline()
        {
            var awaiter = 
                        ((ITelmeRixClientCommunicationCS)(op.cnn)).GetClientTagTaskAsync(36, this.os, this.oq, null, null).GetAwaiter();
            float value = awaiter.GetResult().Value;
            return value;
        }
        /// <summary>
        /// Timed async read of tag 36; the Result comes back unchanged from GetClientTagTaskAsync.
        /// </summary>
        public Task<Result<float>> get_vDMaxProcesslineAsync(int timeout, CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)(op.cnn)).GetClientTagTaskAsync(36, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking timed read of tag 36; the caller receives the bare float, not the Result.
        /// </summary>
        public float get_vDMaxProcessline(int timeout, CancellationToken cancel)
        {
            var awaiter = 
                        ((ITelmeRixClientCommunicationCS)(op.cnn)).GetClientTagTaskAsync(36, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            float value = awaiter.GetResult().Value;
            return value;
        }
        /// <summary>
        /// Tag 38 group, with the same eight-member shape and argument order as tag 36: tag, value,
        /// os, oq, timeout option, token option.
        /// </summary>
        public Task<Result<Unit>> set_torchcollisionAsync(float value, CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)(op.cnn)).SetClientTagTaskAsync(38, value, this.os, this.oq, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking untimed write of tag 38.
        /// </summary>
        public void set_torchcollision(float value, CancellationToken cancel)
        {
            var awaiter = 
                        ((ITelmeRixClientCommunicationCS)(op.cnn)).SetClientTagTaskAsync(38, value, this.os, this.oq, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            // Unwrapping Value here means any failure handling is left to the Result type rather
            // than to this method.
            var _OCtmp = awaiter.GetResult().Value;
        }
        public Task<Result<Unit>> set_torchcollisionAsync(float value, int timeout, CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)(op.cnn)).SetClientTagTaskAsync(38, value, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking timed write of tag 38.
        /// </summary>
        public void set_torchcollision(float value, int timeout, CancellationToken cancel)
        {
            var awaiter = 
                        ((ITelmeRixClientCommunicationCS)(op.cnn)).SetClientTagTaskAsync(38, value, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var _OCtmp = awaiter.GetResult().Value;
        }
        public Task<Result<float>> get_torchcollisionAsync(CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)(op.cnn)).GetClientTagTaskAsync(38, this.os, this.oq, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Argument-free blocking read of tag 38; both options are None.
        /// </summary>
        public float get_torchcollision()
        {
            var awaiter = 
                        ((ITelmeRixClientCommunicationCS)(op.cnn)).GetClientTagTaskAsync(38, this.os, this.oq, null, null).GetAwaiter();
            // The float read from tag 38 is returned as is, with no conversion or range check in
            // this method.
            float value = awaiter.GetResult().Value;
            return value;
        }
        public Task<Result<float>> get_torchcollisionAsync(int timeout, CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)(op.cnn)).GetClientTagTaskAsync(38, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking timed read of tag 38.
        /// </summary>
        public float get_torchcollision(int timeout, CancellationToken cancel)
        {
            var awaiter = 
                        ((ITelmeRixClientCommunicationCS)(op.cnn)).GetClientTagTaskAsync(38, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            float value = awaiter.GetResult().Value;
            return value;
        }
        /// <summary>
        /// Tag 98 group. Nothing ties a member's name to its tag except the literal, so every
        /// member of a group must carry the same number.
        /// </summary>
        public Task<Result<Unit>> set_vDMinAsync(float value, CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)(op.cnn)).SetClientTagTaskAsync(98, value, this.os, this.oq, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking untimed write of tag 98.
        /// </summary>
        public void set_vDMin(float value, CancellationToken cancel)
        {
            var awaiter = 
                        ((ITelmeRixClientCommunicationCS)(op.cnn)).SetClientTagTaskAsync(98, value, this.os, this.oq, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var _OCtmp = awaiter.GetResult().Value;
        }
        public Task<Result<Unit>> set_vDMinAsync(float value, int timeout, CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)(op.cnn)).SetClientTagTaskAsync(98, value, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking timed write of tag 98.
        /// </summary>
        public void set_vDMin(float value, int timeout, CancellationToken cancel)
        {
            var awaiter = 
                        ((ITelmeRixClientCommunicationCS)(op.cnn)).SetClientTagTaskAsync(98, value, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var _OCtmp = awaiter.GetResult().Value;
        }
        public Task<Result<float>> get_vDMinAsync(CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)(op.cnn)).GetClientTagTaskAsync(98, this.os, this.oq, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Argument-free blocking read of tag 98.
        /// </summary>
        public float get_vDMin()
        {
            var awaiter = 
                        ((ITelmeRixClientCommunicationCS)(op.cnn)).GetClientTagTaskAsync(98, this.os, this.oq, null, null).GetAwaiter();
            float value = awaiter.GetResult().Value;
            return value;
        }
        public Task<Result<float>> get_vDMinAsync(int timeout, CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)(op.cnn)).GetClientTagTaskAsync(98, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking timed read of tag 98; GetResult rethrows any exception from the task.
        /// </summary>
        public float get_vDMin(int timeout, CancellationToken cancel)
        {
            var awaiter = 
                        ((ITelmeRixClientCommunicationCS)(op.cnn)).GetClientTagTaskAsync(98, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            float value = awaiter.GetResult().Value;
            return value;
        }
        /// <summary>
        /// Tag 99 group. It is a separate tag from 98, and the same value written to each is stored
        /// independently as far as this code is concerned.
        /// </summary>
        public Task<Result<Unit>> set_vDMaxAsync(float value, CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)(op.cnn)).SetClientTagTaskAsync(99, value, this.os, this.oq, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking untimed write of tag 99.
        /// </summary>
        public void set_vDMax(float value, CancellationToken cancel)
        {
            var awaiter = 
                        ((ITelmeRixClientCommunicationCS)(op.cnn)).SetClientTagTaskAsync(99, value, this.os, this.oq, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var _OCtmp = awaiter.GetResult().Value;
        }
        public Task<Result<Unit>> set_vDMaxAsync(float value, int timeout, CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)(op.cnn)).SetClientTagTaskAsync(99, value, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking timed write of tag 99.
        /// </summary>
        public void set_vDMax(float value, int timeout, CancellationToken cancel)
        {
            var awaiter = 
                        ((ITelmeRixClientCommunicationCS)(op.cnn)).SetClientTagTaskAsync(99, value, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var _OCtmp = awaiter.GetResult().Value;
        }
        public Task<Result<float>> get_vDMaxAsync(CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)(op.cnn)).GetClientTagTaskAsync(99, this.os, this.oq, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Argument-free blocking read of tag 99.
        /// </summary>
        public float get_vDMax()
        {
            var awaiter = 
                        ((ITelmeRixClientCommunicationCS)(op.cnn)).GetClientTagTaskAsync(99, this.os, this.oq, null, null).GetAwaiter();
            float value = awaiter.GetResult().Value;
            return value;
        }
        public Task<Result<float>> get_vDMaxAsync(int timeout, CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)(op.cnn)).GetClientTagTaskAsync(99, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking timed read of tag 99.
        /// </summary>
        public float get_vDMax(int timeout, CancellationToken cancel)
        {
            var awaiter = 
                        ((ITelmeRixClientCommunicationCS)(op.cnn)).GetClientTagTaskAsync(99, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            float value = awaiter.GetResult().Value;
            return value;
        }
        /// <summary>
        /// Tag 154 group, same pattern. Every call, including these, casts op.cnn afresh, so a
        /// connection swapped in op takes effect on the next call.
        /// </summary>
        public Task<Result<Unit>> set_display_currentAsync(float value, CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)(op.cnn)).SetClientTagTaskAsync(154, value, this.os, this.oq, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking untimed write of tag 154.
        /// </summary>
        public void set_display_current(float value, CancellationToken cancel)
        {
            var awaiter = 
                        ((ITelmeRixClientCommunicationCS)(op.cnn)).SetClientTagTaskAsync(154, value, this.os, this.oq, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var _OCtmp = awaiter.GetResult().Value;
        }
        public Task<Result<Unit>> set_display_currentAsync(float value, int timeout, CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)(op.cnn)).SetClientTagTaskAsync(154, value, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking timed write of tag 154.
        /// </summary>
        public void set_display_current(float value, int timeout, CancellationToken cancel)
        {
            var awaiter = 
                        ((ITelmeRixClientCommunicationCS)(op.cnn)).SetClientTagTaskAsync(154, value, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var _OCtmp = awaiter.GetResult().Value;
        }
        public Task<Result<float>> get_display_currentAsync(CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)(op.cnn)).GetClientTagTaskAsync(154, this.os, this.oq, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Argument-free blocking read of tag 154.
        /// </summary>
        public float get_display_current()
        {
            var awaiter = 
                        ((ITelmeRixClientCommunicationCS)(op.cnn)).GetClientTagTaskAsync(154, this.os, this.oq, null, null).GetAwaiter();
            float value = awaiter.GetResult().Value;
            return value;
        }
        public Task<Result<float>> get_display_currentAsync(int timeout, CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)(op.cnn)).GetClientTagTaskAsync(154, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking timed read of tag 154.
        /// </summary>
        public float get_display_current(int timeout, CancellationToken cancel)
        {
            var awaiter = 
                        ((ITelmeRixClientCommunicationCS)(op.cnn)).GetClientTagTaskAsync(154, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            float value = awaiter.GetResult().Value;
            return value;
        }
        /// <summary>
        /// Tag 155 group, same pattern as tag 154.
        /// </summary>
        public Task<Result<Unit>> set_display_voltageAsync(float value, CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)(op.cnn)).SetClientTagTaskAsync(155, value, this.os, this.oq, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking untimed write of tag 155.
        /// </summary>
        public void set_display_voltage(float value, CancellationToken cancel)
        {
            var awaiter = 
                        ((ITelmeRixClientCommunicationCS)(op.cnn)).SetClientTagTaskAsync(155, value, this.os, this.oq, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var _OCtmp = awaiter.GetResult().Value;
        }
        public Task<Result<Unit>> set_display_voltageAsync(float value, int timeout, CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)(op.cnn)).SetClientTagTaskAsync(155, value, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking timed write of tag 155.
        /// </summary>
        public void set_display_voltage(float value, int timeout, CancellationToken cancel)
        {
            var awaiter = 
                        ((ITelmeRixClientCommunicationCS)(op.cnn)).SetClientTagTaskAsync(155, value, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            var _OCtmp = awaiter.GetResult().Value;
        }
        public Task<Result<float>> get_display_voltageAsync(CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)(op.cnn)).GetClientTagTaskAsync(155, this.os, this.oq, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Argument-free blocking read of tag 155.
        /// </summary>
        public float get_display_voltage()
        {
            var awaiter = 
                        ((ITelmeRixClientCommunicationCS)(op.cnn)).GetClientTagTaskAsync(155, this.os, this.oq, null, null).GetAwaiter();
            float value = awaiter.GetResult().Value;
            return value;
        }
        public Task<Result<float>> get_display_voltageAsync(int timeout, CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)(op.cnn)).GetClientTagTaskAsync(155, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking timed read of tag 155.
        /// </summary>
        public float get_display_voltage(int timeout, CancellationToken cancel)
        {
            var awaiter = 
                        ((ITelmeRixClientCommunicationCS)(op.cnn)).GetClientTagTaskAsync(155, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            float value = awaiter.GetResult().Value;
            return value;
        }
        /// <summary>
        /// Untimed async write of tag 156. It returns the connection's task unchanged, and callers
        /// await it to obtain the Result.
        /// </summary>
        public Task<Result<Unit>> set_display_feederspeedAsync(float value, CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)(op.cnn)).SetClientTagTaskAsync(156, value, this.os, this.oq, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
    }
}
