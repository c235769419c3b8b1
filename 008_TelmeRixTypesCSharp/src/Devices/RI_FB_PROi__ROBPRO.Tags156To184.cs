/*
 * Reads and writes seven float tags, numbered 156, 159, 179, 180, 181, 183 and 184, on a device
 * reached through the connection that _mcu holds. Each member casts that connection to
 * ITelmeRixClientCommunicationCS and calls SetClientTagTaskAsync or GetClientTagTaskAsync with the
 * tag number, the value for writes, the two client ids, an optional timeout and an optional
 * cancellation token. The Async members return the library task and its Result untouched, so the
 * caller chooses how to wait and how to react to failure. The other members block the calling
 * thread on that same task and unwrap Result.Value. None of these members writes a field, so calls
 * can come in any order.
 */
using System;
using ZenroTra;

namespace TelmeRixTypesCSharp.Devices
{
    public partial class RI_FB_PROi__ROBPRO : IDisposable
    {
        /// <summary>
        /// Every accessor in this class follows one pattern. A fixed tag number picks the value,
        /// and _clientIdSource and _clientIdTarget address the device. Both ids are read again on each call, so
        /// changing either one redirects every later read and write.
        /// </summary>
        public void set_display_feederspeed(float value, System.Threading.CancellationToken cancel)
        {
            // Passing null for an F# option is the same as None, so this write has no timeout.
            // Only the token can end the wait early. The cast throws InvalidCastException if the
            // connection does not implement ITelmeRixClientCommunicationCS.
            var t = ((ITelmeRixClientCommunicationCS)_mcu.Connection).SetClientTagTaskAsync(156, value, _clientIdSource, _clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            // GetAwaiter().GetResult() blocks the calling thread until the write task completes.
            // If the task faults, it rethrows the exception itself rather than an
            // AggregateException. The Result carries only Unit, so the method returns void once
            // Value has been read.
            var v = t.GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// This is the timed, non-blocking form of the tag 156 write. The task is returned as soon
        /// as the call creates it, so the write may still be in flight when this method returns.
        /// The caller must await it and inspect the Result to learn whether the write took effect.
        /// </summary>
        public System.Threading.Tasks.Task<Result<Microsoft.FSharp.Core.Unit>> set_display_feederspeedAsync(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            // The locals only name the arguments in the order SetClientTagTaskAsync takes them:
            // connection owner, tag, value, source id, target id, timeout, token. The one-line
            // overloads pass the same things inline, so both styles send identical calls.
            var s = this._mcu;
            // Tag 156 has to match the number in every display_feederspeed accessor. If one copy
            // changed alone, the group would write one tag and read back another.
            var h = 156;
            // The float is forwarded as given. NaN, infinities and out-of-range numbers are not
            // checked here, so whatever the caller passes goes to the connection.
            var t1 = value;
            var t2 = this._clientIdSource;
            var t3 = this._clientIdTarget;
            // Some(timeout) wraps any int, including zero or a negative number. This code does no
            // range check, so what such a value means is up to SetClientTagTaskAsync. No int here
            // can produce None; an untimed write needs the overload without a timeout parameter.
            var t4 = Microsoft.FSharp.Core.FSharpOption<System.Int32>.Some(timeout);
            // Some(cancel) is set even when the caller passes CancellationToken.None. The only
            // calls in this file that leave the token option unset are the parameterless getters.
            var t5 = Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel);
            var t = ((ITelmeRixClientCommunicationCS)s.Connection).SetClientTagTaskAsync(h, t1, t2, t3, t4, t5);
            return t;
        }

        /// <summary>
        /// This blocking form starts exactly the call that set_display_feederspeedAsync(value,
        /// timeout, cancel) starts. It then waits on the current thread, so a caller on a thread
        /// that must stay responsive should prefer the Async overload.
        /// </summary>
        public void set_display_feederspeed(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var t = ((ITelmeRixClientCommunicationCS)_mcu.Connection).SetClientTagTaskAsync(156, value, _clientIdSource, _clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            // As in the untimed setter, the wait ends when the task completes or faults. A fault
            // or cancellation surfaces here as an exception thrown from GetResult.
            var v = t.GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// The timeout is null, the F# None, while the token is Some(cancel). A caller who needs a
        /// bound on this read must either cancel the token or use the overload that takes a
        /// timeout.
        /// </summary>
        public System.Threading.Tasks.Task<Result<float>> get_display_feederspeedAsync(System.Threading.CancellationToken cancel)
        {
            // The library task is returned directly with no continuation attached. Result<float>
            // reaches the caller unchanged, and nothing in this method unwraps Value.
            return ((ITelmeRixClientCommunicationCS)_mcu.Connection).GetClientTagTaskAsync(156, this._clientIdSource, this._clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// This is the one accessor form that passes null for both options. Nothing supplied by the
        /// caller can cut the wait short, so the thread stays blocked until GetClientTagTaskAsync's
        /// task completes.
        /// </summary>
        public float get_display_feederspeed()
        {
            var t = ((ITelmeRixClientCommunicationCS)_mcu.Connection).GetClientTagTaskAsync(156, _clientIdSource, _clientIdTarget, null, null);
            // No try/catch surrounds this line. Any exception from the task, or from reading Value
            // on the Result, goes straight to the caller of get_display_feederspeed.
            return t.GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Both options are set here. For example, get_display_feederspeedAsync(1000, token)
        /// becomes GetClientTagTaskAsync(156, source id, target id, Some(1000), Some(token)).
        /// </summary>
        public System.Threading.Tasks.Task<Result<float>> get_display_feederspeedAsync(int timeout, System.Threading.CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)_mcu.Connection).GetClientTagTaskAsync(156, _clientIdSource, _clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// This sends the same arguments as get_display_feederspeedAsync(timeout, cancel) but
        /// blocks for the float. It is the only getter form that hands the library both a timeout
        /// and a token while still returning a bare value.
        /// </summary>
        public float get_display_feederspeed(int timeout, System.Threading.CancellationToken cancel)
        {
            var t = ((ITelmeRixClientCommunicationCS)_mcu.Connection).GetClientTagTaskAsync(156, _clientIdSource, _clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            return t.GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// This is the untimed, non-blocking write of tag 159. It sends the same arguments as
        /// set_process_mainphase(value, cancel); the two differ only in whether the caller waits.
        /// </summary>
        public System.Threading.Tasks.Task<Result<Microsoft.FSharp.Core.Unit>> set_process_mainphaseAsync(float value, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            // Tag 159 ties the process_mainphase group together. Tag numbers in this class are not
            // consecutive (156, then 159, then 179), so the next accessor's number cannot be
            // inferred from the previous one.
            var h = 159;
            var t1 = value;
            var t2 = this._clientIdSource;
            var t3 = this._clientIdTarget;
            // FSharpOption<int>.None here and the null literal in the inline overloads yield the
            // same argument. Switching between the two forms does not change the request.
            var t4 = Microsoft.FSharp.Core.FSharpOption<System.Int32>.None;
            var t5 = Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel);
            var t = ((ITelmeRixClientCommunicationCS)s.Connection).SetClientTagTaskAsync(h, t1, t2, t3, t4, t5);
            return t;
        }

        /// <summary>
        /// This is the blocking counterpart of set_process_mainphaseAsync(value, cancel). Only the
        /// token can end the wait early, since the timeout is left unset.
        /// </summary>
        public void set_process_mainphase(float value, System.Threading.CancellationToken cancel)
        {
            var t = ((ITelmeRixClientCommunicationCS)_mcu.Connection).SetClientTagTaskAsync(159, value, _clientIdSource, _clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            var v = t.GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// This timed, non-blocking write of tag 159 follows the same steps as the
        /// display_feederspeed version. It differs only in the tag number.
        /// </summary>
        public System.Threading.Tasks.Task<Result<Microsoft.FSharp.Core.Unit>> set_process_mainphaseAsync(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            var h = 159;
            var t1 = value;
            var t2 = this._clientIdSource;
            var t3 = this._clientIdTarget;
            // For example, a caller passing timeout 250 produces Some(250). Passing 0 produces
            // Some(0), not None, so zero does not mean "no timeout" at this layer.
            var t4 = Microsoft.FSharp.Core.FSharpOption<System.Int32>.Some(timeout);
            var t5 = Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel);
            var t = ((ITelmeRixClientCommunicationCS)s.Connection).SetClientTagTaskAsync(h, t1, t2, t3, t4, t5);
            return t;
        }

        /// <summary>
        /// This blocks on the timed write to tag 159. A fault, a cancellation or an expiry reported
        /// by the library as an exception comes out of GetResult on this thread.
        /// </summary>
        public void set_process_mainphase(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var t = ((ITelmeRixClientCommunicationCS)_mcu.Connection).SetClientTagTaskAsync(159, value, _clientIdSource, _clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            var v = t.GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// This reads tag 159 without a timeout but with the token. The task and its Result are
        /// returned as they are.
        /// </summary>
        public System.Threading.Tasks.Task<Result<float>> get_process_mainphaseAsync(System.Threading.CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)_mcu.Connection).GetClientTagTaskAsync(159, this._clientIdSource, this._clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// This reads tag 159 with neither a timeout nor a token. The caller cannot cancel it and
        /// is blocked until the connection finishes the read.
        /// </summary>
        public float get_process_mainphase()
        {
            var t = ((ITelmeRixClientCommunicationCS)_mcu.Connection).GetClientTagTaskAsync(159, _clientIdSource, _clientIdTarget, null, null);
            // The float is taken from Result.Value with no fallback value. A caller that needs to
            // handle a failed read without an exception should use an Async overload and inspect
            // the Result.
            return t.GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// This is the timed, non-blocking read of tag 159. Both options are wrapped in Some.
        /// </summary>
        public System.Threading.Tasks.Task<Result<float>> get_process_mainphaseAsync(int timeout, System.Threading.CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)_mcu.Connection).GetClientTagTaskAsync(159, _clientIdSource, _clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// This is the timed, blocking read of tag 159. It mirrors
        /// get_process_mainphaseAsync(timeout, cancel) and then unwraps the float.
        /// </summary>
        public float get_process_mainphase(int timeout, System.Threading.CancellationToken cancel)
        {
            var t = ((ITelmeRixClientCommunicationCS)_mcu.Connection).GetClientTagTaskAsync(159, _clientIdSource, _clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            return t.GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// This is the untimed, non-blocking write of tag 179. For example,
        /// set_seam_tracking_actual_valueAsync(2.5f, token) becomes SetClientTagTaskAsync(179,
        /// 2.5f, current source id, current target id, None, Some(token)).
        /// </summary>
        public System.Threading.Tasks.Task<Result<Microsoft.FSharp.Core.Unit>> set_seam_tracking_actual_valueAsync(float value, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            // Tags 179, 180 and 181 are consecutive. They are still hard-coded separately in each
            // accessor, so each group's number must be kept consistent on its own.
            var h = 179;
            // Each ids read happens when this method runs. If the ids change after the task is
            // returned, this write still targets the ids that were current when it was issued.
            var t1 = value;
            var t2 = this._clientIdSource;
            var t3 = this._clientIdTarget;
            var t4 = Microsoft.FSharp.Core.FSharpOption<System.Int32>.None;
            var t5 = Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel);
            var t = ((ITelmeRixClientCommunicationCS)s.Connection).SetClientTagTaskAsync(h, t1, t2, t3, t4, t5);
            return t;
        }

        /// <summary>
        /// This blocking write of tag 179 passes a null timeout and Some(cancel). The token is the
        /// only way provided to stop the wait.
        /// </summary>
        public void set_seam_tracking_actual_value(float value, System.Threading.CancellationToken cancel)
        {
            var t = ((ITelmeRixClientCommunicationCS)_mcu.Connection).SetClientTagTaskAsync(179, value, _clientIdSource, _clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            var v = t.GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// This is the timed, non-blocking write of tag 179. Apart from the tag number, it matches
        /// the other timed async setters.
        /// </summary>
        public System.Threading.Tasks.Task<Result<Microsoft.FSharp.Core.Unit>> set_seam_tracking_actual_valueAsync(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            var h = 179;
            var t1 = value;
            var t2 = this._clientIdSource;
            var t3 = this._clientIdTarget;
            var t4 = Microsoft.FSharp.Core.FSharpOption<System.Int32>.Some(timeout);
            var t5 = Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel);
            var t = ((ITelmeRixClientCommunicationCS)s.Connection).SetClientTagTaskAsync(h, t1, t2, t3, t4, t5);
            return t;
        }

        /// <summary>
        /// This waits on the timed write of tag 179. The Result's Unit is read and then dropped.
        /// </summary>
        public void set_seam_tracking_actual_value(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var t = ((ITelmeRixClientCommunicationCS)_mcu.Connection).SetClientTagTaskAsync(179, value, _clientIdSource, _clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            var v = t.GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// This is the untimed read of tag 179 with a token. The returned task yields
        /// Result&lt;float&gt;, which the caller unwraps.
        /// </summary>
        public System.Threading.Tasks.Task<Result<float>> get_seam_tracking_actual_valueAsync(System.Threading.CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)_mcu.Connection).GetClientTagTaskAsync(179, this._clientIdSource, this._clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// This is the blocking read of tag 179 with both options null. It can wait as long as the
        /// connection takes to complete.
        /// </summary>
        public float get_seam_tracking_actual_value()
        {
            var t = ((ITelmeRixClientCommunicationCS)_mcu.Connection).GetClientTagTaskAsync(179, _clientIdSource, _clientIdTarget, null, null);
            return t.GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// This is the timed, non-blocking read of tag 179.
        /// </summary>
        public System.Threading.Tasks.Task<Result<float>> get_seam_tracking_actual_valueAsync(int timeout, System.Threading.CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)_mcu.Connection).GetClientTagTaskAsync(179, _clientIdSource, _clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// This is the timed, blocking read of tag 179. Exceptions come from GetResult or from
        /// Value.
        /// </summary>
        public float get_seam_tracking_actual_value(int timeout, System.Threading.CancellationToken cancel)
        {
            var t = ((ITelmeRixClientCommunicationCS)_mcu.Connection).GetClientTagTaskAsync(179, _clientIdSource, _clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            return t.GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// This is the untimed, non-blocking write of tag 180. Its arguments match
        /// set_seam_tracking_evaluation_1(value, cancel), which waits for the same call.
        /// </summary>
        public System.Threading.Tasks.Task<Result<Microsoft.FSharp.Core.Unit>> set_seam_tracking_evaluation_1Async(float value, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            // Tag 180 is shared by every seam_tracking_evaluation_1 accessor in this file.
            var h = 180;
            var t1 = value;
            var t2 = this._clientIdSource;
            var t3 = this._clientIdTarget;
            var t4 = Microsoft.FSharp.Core.FSharpOption<System.Int32>.None;
            var t5 = Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel);
            var t = ((ITelmeRixClientCommunicationCS)s.Connection).SetClientTagTaskAsync(h, t1, t2, t3, t4, t5);
            return t;
        }

        /// <summary>
        /// This is the blocking, untimed write of tag 180.
        /// </summary>
        public void set_seam_tracking_evaluation_1(float value, System.Threading.CancellationToken cancel)
        {
            var t = ((ITelmeRixClientCommunicationCS)_mcu.Connection).SetClientTagTaskAsync(180, value, _clientIdSource, _clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            var v = t.GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// This is the timed, non-blocking write of tag 180. The task is returned without being
        /// awaited.
        /// </summary>
        public System.Threading.Tasks.Task<Result<Microsoft.FSharp.Core.Unit>> set_seam_tracking_evaluation_1Async(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            var h = 180;
            var t1 = value;
            var t2 = this._clientIdSource;
            var t3 = this._clientIdTarget;
            var t4 = Microsoft.FSharp.Core.FSharpOption<System.Int32>.Some(timeout);
            var t5 = Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel);
            var t = ((ITelmeRixClientCommunicationCS)s.Connection).SetClientTagTaskAsync(h, t1, t2, t3, t4, t5);
            return t;
        }

        /// <summary>
        /// This blocks on the timed write of tag 180 until the task completes or faults.
        /// </summary>
        public void set_seam_tracking_evaluation_1(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var t = ((ITelmeRixClientCommunicationCS)_mcu.Connection).SetClientTagTaskAsync(180, value, _clientIdSource, _clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            var v = t.GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// This reads tag 180 with no timeout. Only the token is supplied to end the wait early.
        /// </summary>
        public System.Threading.Tasks.Task<Result<float>> get_seam_tracking_evaluation_1Async(System.Threading.CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)_mcu.Connection).GetClientTagTaskAsync(180, this._clientIdSource, this._clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// This reads tag 180 with no options at all, so the calling thread blocks until the read
        /// completes.
        /// </summary>
        public float get_seam_tracking_evaluation_1()
        {
            var t = ((ITelmeRixClientCommunicationCS)_mcu.Connection).GetClientTagTaskAsync(180, _clientIdSource, _clientIdTarget, null, null);
            return t.GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// This reads tag 180 with Some(timeout) and Some(cancel), returning the task unawaited.
        /// </summary>
        public System.Threading.Tasks.Task<Result<float>> get_seam_tracking_evaluation_1Async(int timeout, System.Threading.CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)_mcu.Connection).GetClientTagTaskAsync(180, _clientIdSource, _clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// This is the blocking, timed read of tag 180. It unwraps the float from the Result.
        /// </summary>
        public float get_seam_tracking_evaluation_1(int timeout, System.Threading.CancellationToken cancel)
        {
            var t = ((ITelmeRixClientCommunicationCS)_mcu.Connection).GetClientTagTaskAsync(180, _clientIdSource, _clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            return t.GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// This is the untimed, non-blocking write of tag 181, the last of the three consecutive
        /// seam-tracking tags.
        /// </summary>
        public System.Threading.Tasks.Task<Result<Microsoft.FSharp.Core.Unit>> set_seam_tracking_evaluation_2Async(float value, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            // Tag 181 is used by every seam_tracking_evaluation_2 accessor. Changing it here alone
            // would split reads and writes across two tags.
            var h = 181;
            var t1 = value;
            var t2 = this._clientIdSource;
            var t3 = this._clientIdTarget;
            var t4 = Microsoft.FSharp.Core.FSharpOption<System.Int32>.None;
            var t5 = Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel);
            var t = ((ITelmeRixClientCommunicationCS)s.Connection).SetClientTagTaskAsync(h, t1, t2, t3, t4, t5);
            return t;
        }

        /// <summary>
        /// This is the blocking, untimed write of tag 181.
        /// </summary>
        public void set_seam_tracking_evaluation_2(float value, System.Threading.CancellationToken cancel)
        {
            var t = ((ITelmeRixClientCommunicationCS)_mcu.Connection).SetClientTagTaskAsync(181, value, _clientIdSource, _clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            var v = t.GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// This is the timed, non-blocking write of tag 181.
        /// </summary>
        public System.Threading.Tasks.Task<Result<Microsoft.FSharp.Core.Unit>> set_seam_tracking_evaluation_2Async(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            var h = 181;
            var t1 = value;
            var t2 = this._clientIdSource;
            var t3 = this._clientIdTarget;
            // As in the other timed setters, every int including zero and negative values becomes
            // Some. Choosing None requires the untimed overload.
            var t4 = Microsoft.FSharp.Core.FSharpOption<System.Int32>.Some(timeout);
            var t5 = Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel);
            var t = ((ITelmeRixClientCommunicationCS)s.Connection).SetClientTagTaskAsync(h, t1, t2, t3, t4, t5);
            return t;
        }

        /// <summary>
        /// This blocks on the timed write of tag 181.
        /// </summary>
        public void set_seam_tracking_evaluation_2(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var t = ((ITelmeRixClientCommunicationCS)_mcu.Connection).SetClientTagTaskAsync(181, value, _clientIdSource, _clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            var v = t.GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// This is the untimed read of tag 181 with a token, returned as a task.
        /// </summary>
        public System.Threading.Tasks.Task<Result<float>> get_seam_tracking_evaluation_2Async(System.Threading.CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)_mcu.Connection).GetClientTagTaskAsync(181, this._clientIdSource, this._clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// This is the blocking read of tag 181 with no timeout and no token.
        /// </summary>
        public float get_seam_tracking_evaluation_2()
        {
            var t = ((ITelmeRixClientCommunicationCS)_mcu.Connection).GetClientTagTaskAsync(181, _clientIdSource, _clientIdTarget, null, null);
            return t.GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// This is the timed, non-blocking read of tag 181.
        /// </summary>
        public System.Threading.Tasks.Task<Result<float>> get_seam_tracking_evaluation_2Async(int timeout, System.Threading.CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)_mcu.Connection).GetClientTagTaskAsync(181, _clientIdSource, _clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// This is the timed, blocking read of tag 181, returning the bare float.
        /// </summary>
        public float get_seam_tracking_evaluation_2(int timeout, System.Threading.CancellationToken cancel)
        {
            var t = ((ITelmeRixClientCommunicationCS)_mcu.Connection).GetClientTagTaskAsync(181, _clientIdSource, _clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            return t.GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// This is the untimed, non-blocking write of tag 183. It is the same call that
        /// set_touchsensing_signal(value, cancel) waits on.
        /// </summary>
        public System.Threading.Tasks.Task<Result<Microsoft.FSharp.Core.Unit>> set_touchsensing_signalAsync(float value, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            // Tag 183 comes right after 181 in this class's numbering but belongs to an unrelated
            // accessor group. Each group's number is independent.
            var h = 183;
            var t1 = value;
            var t2 = this._clientIdSource;
            var t3 = this._clientIdTarget;
            var t4 = Microsoft.FSharp.Core.FSharpOption<System.Int32>.None;
            var t5 = Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel);
            var t = ((ITelmeRixClientCommunicationCS)s.Connection).SetClientTagTaskAsync(h, t1, t2, t3, t4, t5);
            return t;
        }

        /// <summary>
        /// This is the blocking, untimed write of tag 183. Only the token can stop the wait early.
        /// </summary>
        public void set_touchsensing_signal(float value, System.Threading.CancellationToken cancel)
        {
            var t = ((ITelmeRixClientCommunicationCS)_mcu.Connection).SetClientTagTaskAsync(183, value, _clientIdSource, _clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            var v = t.GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// This is the timed, non-blocking write of tag 183.
        /// </summary>
        public System.Threading.Tasks.Task<Result<Microsoft.FSharp.Core.Unit>> set_touchsensing_signalAsync(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            var h = 183;
            var t1 = value;
            var t2 = this._clientIdSource;
            var t3 = this._clientIdTarget;
            var t4 = Microsoft.FSharp.Core.FSharpOption<System.Int32>.Some(timeout);
            var t5 = Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel);
            var t = ((ITelmeRixClientCommunicationCS)s.Connection).SetClientTagTaskAsync(h, t1, t2, t3, t4, t5);
            return t;
        }

        /// <summary>
        /// This blocks on the timed write of tag 183 until completion or a thrown exception.
        /// </summary>
        public void set_touchsensing_signal(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var t = ((ITelmeRixClientCommunicationCS)_mcu.Connection).SetClientTagTaskAsync(183, value, _clientIdSource, _clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            var v = t.GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// This reads tag 183 without a timeout, passing only the token.
        /// </summary>
        public System.Threading.Tasks.Task<Result<float>> get_touchsensing_signalAsync(System.Threading.CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)_mcu.Connection).GetClientTagTaskAsync(183, this._clientIdSource, this._clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// This reads tag 183 with neither option set, blocking until the connection answers.
        /// </summary>
        public float get_touchsensing_signal()
        {
            var t = ((ITelmeRixClientCommunicationCS)_mcu.Connection).GetClientTagTaskAsync(183, _clientIdSource, _clientIdTarget, null, null);
            return t.GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// This reads tag 183 with both options set, returning the task and Result unchanged.
        /// </summary>
        public System.Threading.Tasks.Task<Result<float>> get_touchsensing_signalAsync(int timeout, System.Threading.CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)_mcu.Connection).GetClientTagTaskAsync(183, _clientIdSource, _clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// This is the blocking, timed read of tag 183. It unwraps Value with no error handling of
        /// its own.
        /// </summary>
        public float get_touchsensing_signal(int timeout, System.Threading.CancellationToken cancel)
        {
            var t = ((ITelmeRixClientCommunicationCS)_mcu.Connection).GetClientTagTaskAsync(183, _clientIdSource, _clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            return t.GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// This is the untimed, non-blocking write of tag 184, the highest tag number in this
        /// class.
        /// </summary>
        public System.Threading.Tasks.Task<Result<Microsoft.FSharp.Core.Unit>> set_m1motorcurrentAsync(float value, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            // Tag 184 is shared by every m1motorcurrent accessor that follows.
            var h = 184;
            var t1 = value;
            var t2 = this._clientIdSource;
            var t3 = this._clientIdTarget;
            var t4 = Microsoft.FSharp.Core.FSharpOption<System.Int32>.None;
            var t5 = Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel);
            var t = ((ITelmeRixClientCommunicationCS)s.Connection).SetClientTagTaskAsync(h, t1, t2, t3, t4, t5);
            return t;
        }

        /// <summary>
        /// This is the blocking, untimed write of tag 184. The write's outcome is known only once
        /// GetResult returns or throws.
        /// </summary>
        public void set_m1motorcurrent(float value, System.Threading.CancellationToken cancel)
        {
            var t = ((ITelmeRixClientCommunicationCS)_mcu.Connection).SetClientTagTaskAsync(184, value, _clientIdSource, _clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            var v = t.GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// This is the timed, non-blocking write of tag 184. For example, timeout 100 becomes
        /// Some(100) alongside Some(cancel).
        /// </summary>
        public System.Threading.Tasks.Task<Result<Microsoft.FSharp.Core.Unit>> set_m1motorcurrentAsync(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            var h = 184;
            var t1 = value;
            var t2 = this._clientIdSource;
            var t3 = this._clientIdTarget;
            var t4 = Microsoft.FSharp.Core.FSharpOption<System.Int32>.Some(timeout);
            var t5 = Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel);
            var t = ((ITelmeRixClientCommunicationCS)s.Connection).SetClientTagTaskAsync(h, t1, t2, t3, t4, t5);
            return t;
        }

        /// <summary>
        /// This is the blocking, timed write of tag 184.
        /// </summary>
        public void set_m1motorcurrent(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var t = ((ITelmeRixClientCommunicationCS)_mcu.Connection).SetClientTagTaskAsync(184, value, _clientIdSource, _clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            var v = t.GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// This reads tag 184 with no timeout but with the token, returning the task for the caller
        /// to await.
        /// </summary>
        public System.Threading.Tasks.Task<Result<float>> get_m1motorcurrentAsync(System.Threading.CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)_mcu.Connection).GetClientTagTaskAsync(184, this._clientIdSource, this._clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// This is the blocking read of tag 184 with both options null, so the caller can neither
        /// cancel nor bound the wait.
        /// </summary>
        public float get_m1motorcurrent()
        {
            var t = ((ITelmeRixClientCommunicationCS)_mcu.Connection).GetClientTagTaskAsync(184, _clientIdSource, _clientIdTarget, null, null);
            return t.GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// This is the timed, non-blocking read of tag 184. Since it is not awaited here, the
        /// caller must await it to get the Result.
        /// </summary>
        public System.Threading.Tasks.Task<Result<float>> get_m1motorcurrentAsync(int timeout, System.Threading.CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)_mcu.Connection).GetClientTagTaskAsync(184, _clientIdSource, _clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
    }
}
