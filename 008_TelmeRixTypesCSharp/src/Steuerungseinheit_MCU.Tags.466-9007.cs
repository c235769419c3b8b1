/*
 * Reads and writes float device tags of Steuerungseinheit_MCU through the connection object cnn,
 * with one fixed tag number per accessor: 466 to 474 and 9001 to 9007. Every method casts cnn to
 * ITelmeRixCommunicationCS, calls GetTagTaskAsync or SetTagTaskAsync, and blocks on the returned
 * task with GetAwaiter().GetResult(), so callers get a plain synchronous float or nothing. Timeout
 * and cancellation are passed as F# options. Overloads that omit them pass null, which F# reads as
 * None, while the others wrap the given values in Some. Setters read the Value of the write result
 * and throw it away. Tag 466 has only a reader here and tag 9007 only a writer.
 */
using System;
using System.Threading;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Linq;
using Microsoft.FSharp.Quotations;
using Microsoft.FSharp.Reflection;
using ZenroTra;

namespace TelmeRixTypesCSharp
{
    namespace Devices
    {
        public partial class Steuerungseinheit_MCU : IDisposable
        {
    /// <summary>
    /// Blocks until tag 466 has been read and returns the Value of the result.
    /// GetAwaiter().GetResult() rethrows a faulted task's exception directly rather than wrapped in
    /// an AggregateException. If the link ends the task as cancelled, it throws
    /// TaskCanceledException.
    /// </summary>
    public float get_wirebuffer_rv(int timeout, CancellationToken cancel)
    {
        // The cast to ITelmeRixCommunicationCS fails with InvalidCastException if cnn does not
        // implement it. Some(timeout) and Some(cancel) pass both values to the link as given; no
        // range check is made here.
        return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(466, 
FSharpOption<int>.Some(timeout), 
FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }

    /// <summary>
    /// Writes value to tag 467 with the timeout option set to null, which is F# None. How long the
    /// write may wait is left to the link, while cancel is still forwarded as Some.
    /// </summary>
    public void set_cloud_status(float value, CancellationToken cancel)
    {
        // Assigning to __unused__ only discards the Value. The blocking GetResult before it makes
        // the setter wait for the write to finish and rethrow any failure from the task.
        var __unused__ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(467, value, 
null, 
FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }

    /// <summary>
    /// Same write to tag 467, with the timeout also wrapped in Some. For example,
    /// set_cloud_status(1f, 500, token) hands Some(500) and Some(token) to the link, and the link
    /// decides what unit 500 is in.
    /// </summary>
    public void set_cloud_status(float value, int timeout, CancellationToken cancel)
    {
        var __unused__ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(467, value, 
FSharpOption<int>.Some(timeout), 
FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }

    /// <summary>
    /// Reads tag 467 with both options null. No token reaches the link, so the caller has no way to
    /// cancel this wait.
    /// </summary>
    public float get_cloud_status()
    {
        // Null is how F# represents None for option types, so these two arguments mean the same as
        // FSharpOption<int>.None and FSharpOption<CancellationToken>.None.
        return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(467, 
null, 
null).GetAwaiter().GetResult().Value;
    }

    /// <summary>
    /// Use this overload when the read needs a bound. Both arguments are forwarded as Some, the
    /// same call shape as get_wirebuffer_rv.
    /// </summary>
    public float get_cloud_status(int timeout, CancellationToken cancel)
    {
        return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(467, 
FSharpOption<int>.Some(timeout), 
FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }

    /// <summary>
    /// Tag 468 follows the same pattern as tag 467: this setter takes only a token, and the next
    /// overload adds a timeout.
    /// </summary>
    public void set_userDb_revision(float value, CancellationToken cancel)
    {
        var __unused__ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(468, value, 
null, 
FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }

    /// <summary>
    /// Changing the tag number here without changing it in the sibling overloads would split one
    /// accessor name across two device tags.
    /// </summary>
    public void set_userDb_revision(float value, int timeout, CancellationToken cancel)
    {
        var __unused__ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(468, value, 
FSharpOption<int>.Some(timeout), 
FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }

    /// <summary>
    /// Parameterless read of tag 468. It blocks with no token, so call it only from a thread that
    /// is allowed to wait.
    /// </summary>
    public float get_userDb_revision()
    {
        return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(468, 
null, 
null).GetAwaiter().GetResult().Value;
    }

    /// <summary>
    /// Returns whatever float the link reports as Value. No range or NaN check is made on it before
    /// it reaches the caller.
    /// </summary>
    public float get_userDb_revision(int timeout, CancellationToken cancel)
    {
        return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(468, 
FSharpOption<int>.Some(timeout), 
FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }

    /// <summary>
    /// Tag 469 has the same four-overload layout. Writes here and reads through get_roleDb_revision
    /// address the same tag number, so a read after a completed write goes to the value just sent.
    /// </summary>
    public void set_roleDb_revision(float value, CancellationToken cancel)
    {
        var __unused__ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(469, value, 
null, 
FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }

    public void set_roleDb_revision(float value, int timeout, CancellationToken cancel)
    {
        var __unused__ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(469, value, 
FSharpOption<int>.Some(timeout), 
FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }

    /// <summary>
    /// Blocks the calling thread for the whole round trip to tag 469, so calling it on a thread
    /// that the awaited task itself needs can hang the call.
    /// </summary>
    public float get_roleDb_revision()
    {
        return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(469, 
null, 
null).GetAwaiter().GetResult().Value;
    }

    public float get_roleDb_revision(int timeout, CancellationToken cancel)
    {
        return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(469, 
FSharpOption<int>.Some(timeout), 
FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }

    /// <summary>
    /// Tags 470 to 474 are the consecutive asms_ accessors. Each has the same four overloads,
    /// differing only in the tag number passed to the link.
    /// </summary>
    public void set_asms_minstep(float value, CancellationToken cancel)
    {
        var __unused__ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(470, value, 
null, 
FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }

    public void set_asms_minstep(float value, int timeout, CancellationToken cancel)
    {
        var __unused__ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(470, value, 
FSharpOption<int>.Some(timeout), 
FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }

    /// <summary>
    /// Reads tag 470 with no timeout or token, like every parameterless getter here.
    /// </summary>
    public float get_asms_minstep()
    {
        return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(470, 
null, 
null).GetAwaiter().GetResult().Value;
    }

    public float get_asms_minstep(int timeout, CancellationToken cancel)
    {
        return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(470, 
FSharpOption<int>.Some(timeout), 
FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }

    /// <summary>
    /// Tag 471 pairs with tag 470 by name. The code does not check that the two values are ordered
    /// in any way; each is written on its own.
    /// </summary>
    public void set_asms_maxstep(float value, CancellationToken cancel)
    {
        var __unused__ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(471, value, 
null, 
FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }

    public void set_asms_maxstep(float value, int timeout, CancellationToken cancel)
    {
        var __unused__ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(471, value, 
FSharpOption<int>.Some(timeout), 
FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }

    /// <summary>
    /// Parameterless read of tag 471. Its result is independent of any earlier asms_ call except
    /// through what the device itself holds.
    /// </summary>
    public float get_asms_maxstep()
    {
        return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(471, 
null, 
null).GetAwaiter().GetResult().Value;
    }

    public float get_asms_maxstep(int timeout, CancellationToken cancel)
    {
        return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(471, 
FSharpOption<int>.Some(timeout), 
FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }

    /// <summary>
    /// Writes tag 472 and blocks until the link's task completes.
    /// </summary>
    public void set_asms_actualstep(float value, CancellationToken cancel)
    {
        var __unused__ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(472, value, 
null, 
FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }

    public void set_asms_actualstep(float value, int timeout, CancellationToken cancel)
    {
        var __unused__ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(472, value, 
FSharpOption<int>.Some(timeout), 
FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }

    /// <summary>
    /// Reads tag 472 back as a float. If the link fails, the exception from the task is thrown here
    /// unchanged.
    /// </summary>
    public float get_asms_actualstep()
    {
        return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(472, 
null, 
null).GetAwaiter().GetResult().Value;
    }

    public float get_asms_actualstep(int timeout, CancellationToken cancel)
    {
        return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(472, 
FSharpOption<int>.Some(timeout), 
FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }

    /// <summary>
    /// upCount is carried as a float like every other tag here. A whole count above 16777216 (2^24)
    /// cannot be held exactly: 16777217, for example, is stored as 16777216.
    /// </summary>
    public void set_asms_upCount(float value, CancellationToken cancel)
    {
        var __unused__ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(473, value, 
null, 
FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }

    public void set_asms_upCount(float value, int timeout, CancellationToken cancel)
    {
        var __unused__ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(473, value, 
FSharpOption<int>.Some(timeout), 
FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }

    /// <summary>
    /// Reads tag 473. Cast the result to an integer type only if the value is known to be whole and
    /// within range.
    /// </summary>
    public float get_asms_upCount()
    {
        return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(473, 
null, 
null).GetAwaiter().GetResult().Value;
    }

    public float get_asms_upCount(int timeout, CancellationToken cancel)
    {
        return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(473, 
FSharpOption<int>.Some(timeout), 
FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }

    /// <summary>
    /// downCount on tag 474 uses the same float representation, with the same 2^24 limit on exact
    /// whole counts.
    /// </summary>
    public void set_asms_downCount(float value, CancellationToken cancel)
    {
        var __unused__ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(474, value, 
null, 
FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }

    public void set_asms_downCount(float value, int timeout, CancellationToken cancel)
    {
        var __unused__ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(474, value, 
FSharpOption<int>.Some(timeout), 
FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }

    /// <summary>
    /// Last of the asms_ getters. Its cast of cnn throws InvalidCastException before any I/O if cnn
    /// is of a different type.
    /// </summary>
    public float get_asms_downCount()
    {
        return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(474, 
null, 
null).GetAwaiter().GetResult().Value;
    }

    public float get_asms_downCount(int timeout, CancellationToken cancel)
    {
        return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(474, 
FSharpOption<int>.Some(timeout), 
FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }

    /// <summary>
    /// The cap_ accessors start at tag 9001. The number is the only link between a method and its
    /// device value, so two methods sharing a number would read and write the same tag.
    /// </summary>
    public void set_cap_current_actual(float value, CancellationToken cancel)
    {
        var __unused__ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(9001, value, 
null, 
FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }

    public void set_cap_current_actual(float value, int timeout, CancellationToken cancel)
    {
        var __unused__ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(9001, value, 
FSharpOption<int>.Some(timeout), 
FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }

    /// <summary>
    /// Reads tag 9001 without options. Each call makes a separate request; no value is cached
    /// between calls.
    /// </summary>
    public float get_cap_current_actual()
    {
        return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(9001, 
null, 
null).GetAwaiter().GetResult().Value;
    }

    public float get_cap_current_actual(int timeout, CancellationToken cancel)
    {
        return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(9001, 
FSharpOption<int>.Some(timeout), 
FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }

    /// <summary>
    /// Writes tag 9002 with a token but no timeout, the same call shape as every single-token
    /// setter above.
    /// </summary>
    public void set_cap_current_display(float value, CancellationToken cancel)
    {
        var __unused__ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(9002, value, 
null, 
FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }

    public void set_cap_current_display(float value, int timeout, CancellationToken cancel)
    {
        var __unused__ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(9002, value, 
FSharpOption<int>.Some(timeout), 
FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }

    /// <summary>
    /// Parameterless read of tag 9002.
    /// </summary>
    public float get_cap_current_display()
    {
        return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(9002, 
null, 
null).GetAwaiter().GetResult().Value;
    }

    public float get_cap_current_display(int timeout, CancellationToken cancel)
    {
        return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(9002, 
FSharpOption<int>.Some(timeout), 
FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }

    /// <summary>
    /// Tags 9003 to 9005 are the primary gas flow setpoint, actual and display accessors, each on
    /// its own tag number.
    /// </summary>
    public void set_cap_primary_gas_flow_setpoint(float value, CancellationToken cancel)
    {
        var __unused__ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(9003, value, 
null, 
FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }

    public void set_cap_primary_gas_flow_setpoint(float value, int timeout, CancellationToken cancel)
    {
        var __unused__ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(9003, value, 
FSharpOption<int>.Some(timeout), 
FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }

    /// <summary>
    /// Reads tag 9003 back. Whether it equals the last value written depends on the device, not on
    /// this code.
    /// </summary>
    public float get_cap_primary_gas_flow_setpoint()
    {
        return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(9003, 
null, 
null).GetAwaiter().GetResult().Value;
    }

    public float get_cap_primary_gas_flow_setpoint(int timeout, CancellationToken cancel)
    {
        return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(9003, 
FSharpOption<int>.Some(timeout), 
FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }

    /// <summary>
    /// Writes tag 9004 with the timeout option None.
    /// </summary>
    public void set_cap_primary_gas_flow_actual(float value, CancellationToken cancel)
    {
        var __unused__ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(9004, value, 
null, 
FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }

    public void set_cap_primary_gas_flow_actual(float value, int timeout, CancellationToken cancel)
    {
        var __unused__ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(9004, value, 
FSharpOption<int>.Some(timeout), 
FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }

    /// <summary>
    /// Reads tag 9004 without options.
    /// </summary>
    public float get_cap_primary_gas_flow_actual()
    {
        return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(9004, 
null, 
null).GetAwaiter().GetResult().Value;
    }

    public float get_cap_primary_gas_flow_actual(int timeout, CancellationToken cancel)
    {
        return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(9004, 
FSharpOption<int>.Some(timeout), 
FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }

    /// <summary>
    /// Writes tag 9005 and waits for the link's task to finish before returning.
    /// </summary>
    public void set_cap_primary_gas_flow_display(float value, CancellationToken cancel)
    {
        var __unused__ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(9005, value, 
null, 
FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }

    public void set_cap_primary_gas_flow_display(float value, int timeout, CancellationToken cancel)
    {
        var __unused__ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(9005, value, 
FSharpOption<int>.Some(timeout), 
FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }

    /// <summary>
    /// Reads tag 9005 without options.
    /// </summary>
    public float get_cap_primary_gas_flow_display()
    {
        return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(9005, 
null, 
null).GetAwaiter().GetResult().Value;
    }

    public float get_cap_primary_gas_flow_display(int timeout, CancellationToken cancel)
    {
        return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(9005, 
FSharpOption<int>.Some(timeout), 
FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }

    /// <summary>
    /// Tags 9006 and 9007 start the secondary gas flow accessors with the same overload forms as
    /// the primary ones.
    /// </summary>
    public void set_cap_secondary_gas_flow_setpoint(float value, CancellationToken cancel)
    {
        var __unused__ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(9006, value, 
null, 
FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }

    public void set_cap_secondary_gas_flow_setpoint(float value, int timeout, CancellationToken cancel)
    {
        var __unused__ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(9006, value, 
FSharpOption<int>.Some(timeout), 
FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }

    /// <summary>
    /// Reads tag 9006 without options.
    /// </summary>
    public float get_cap_secondary_gas_flow_setpoint()
    {
        return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(9006, 
null, 
null).GetAwaiter().GetResult().Value;
    }

    public float get_cap_secondary_gas_flow_setpoint(int timeout, CancellationToken cancel)
    {
        return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(9006, 
FSharpOption<int>.Some(timeout), 
FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }

    /// <summary>
    /// Writes tag 9007 with a token and a None timeout.
    /// </summary>
    public void set_cap_secondary_gas_flow_actual(float value, CancellationToken cancel)
    {
        // Returns only once the link's task completes, so a caller holding a lock keeps every
        // other user of that lock waiting for the whole write.
        var __unused__ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(9007, value, 
null, 
FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }
        }
    }
}
