/*
 * Exposes five consecutive device tags, ids 100025 to 100029, as float getters and setters that
 * forward each request to the client connection held in op. Every accessor reads op once, casts
 * its cnn to ITelmeRixClientCommunicationCS and passes the tag id together with the object's os
 * and oq fields, so op must be set before any accessor runs. Async variants return the client's
 * task unchanged, while sync variants block on that same task and unwrap Result.Value. Tag 100025
 * is only read here; ids 100026 to 100029 are each both written and read. Optional timeout and
 * cancellation travel as F# options, with null standing for None.
 */
namespace TelmeRixTypesCSharp.Devices
{
    using Microsoft.FSharp.Core;
    using System;
    using System.Runtime.CompilerServices;
    using ZenroTra;
    
    public partial class RI_FB_PROi__ROBPRO : IDisposable
    {
        /// <summary>
        /// Async read of tag 100025 with cancellation but no timeout. The timeout argument is null,
        /// which is how F# represents None, so no timeout is supplied. The token is always wrapped
        /// in Some, so even CancellationToken.None reaches the client as a supplied token rather
        /// than as an absent one.
        /// </summary>
        public System.Threading.Tasks.Task<Result<float>> get_torvavel_data_channel_activeAsync(System.Threading.CancellationToken cancel)
        {
            // op is copied to a local once, so the request uses one snapshot of the field. If op
            // is null, the cnn access below throws NullReferenceException before any request is
            // sent.
            Steuerungseinheit_MCU s = this.op;
            // The cast to ITelmeRixClientCommunicationCS selects the C#-facing request API. Tag
            // id, os and oq must stay in this order to match the call's parameter list.
            return ((ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(100025, this.os, this.oq, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking read with neither timeout nor cancellation. Both options are null, so the
        /// caller has no way to abort this wait from here.
        /// </summary>
        public float get_torvavel_data_channel_active()
        {
            Steuerungseinheit_MCU @as = this.op;
            // GetAwaiter().GetResult() blocks the calling thread until the task finishes. If the
            // task faulted, it rethrows the original exception directly instead of wrapping it in
            // an AggregateException.
            System.Runtime.CompilerServices.TaskAwaiter<Result<float>> s = ((ITelmeRixClientCommunicationCS)@as.cnn).GetClientTagTaskAsync(100025, this.os, this.oq, null, null).GetAwaiter();
            // The float returned is the Value of the Result. What happens when Value is read from
            // an unsuccessful Result is decided by the Result type, not by this method.
            return s.GetResult().Value;
        }
        
        /// <summary>
        /// The timeout is wrapped in Some without any check, so 0 or a negative number is passed
        /// through as a real value. That differs from the null None that the shorter overload
        /// sends. Its unit is whatever the client expects.
        /// </summary>
        public System.Threading.Tasks.Task<Result<float>> get_torvavel_data_channel_activeAsync(int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU s = this.op;
            return ((ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(100025, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking form of the overload above. Among the sync getters, only this form lets the
        /// caller supply a token, because the parameterless one passes null for both options.
        /// </summary>
        public float get_torvavel_data_channel_active(int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU @as = this.op;
            System.Runtime.CompilerServices.TaskAwaiter<Result<float>> s = ((ITelmeRixClientCommunicationCS)@as.cnn).GetClientTagTaskAsync(100025, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            return s.GetResult().Value;
        }
        
        /// <summary>
        /// Write of tag 100026. In SetClientTagTaskAsync the value comes right after the tag id and
        /// before os and oq. The returned Result&lt;Unit&gt; carries only the outcome, not data.
        /// </summary>
        public System.Threading.Tasks.Task<Result<Unit>> set_robpro_pb_currentAsync(float value, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU s = this.op;
            return ((ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync(100026, value, this.os, this.oq, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking write with a token and no timeout. No parameterless sync setter exists, so
        /// every blocking write passes a cancellation token.
        /// </summary>
        public void set_robpro_pb_current(float value, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU @as = this.op;
            System.Runtime.CompilerServices.TaskAwaiter<Result<Unit>> s = ((ITelmeRixClientCommunicationCS)@as.cnn).SetClientTagTaskAsync(100026, value, this.os, this.oq, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            // The Unit payload is read and discarded. Writes therefore go through the same Value
            // access as the getters, and the method itself returns nothing.
            _ = s.GetResult().Value;
        }
        
        /// <summary>
        /// Async write with both options set. It returns the client task without awaiting it, so
        /// the caller must await it and inspect the Result to learn whether the write succeeded.
        /// </summary>
        public System.Threading.Tasks.Task<Result<Unit>> set_robpro_pb_currentAsync(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU s = this.op;
            return ((ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync(100026, value, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking counterpart of the overload above. The timeout and token are forwarded
        /// unchanged.
        /// </summary>
        public void set_robpro_pb_current(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU @as = this.op;
            System.Runtime.CompilerServices.TaskAwaiter<Result<Unit>> s = ((ITelmeRixClientCommunicationCS)@as.cnn).SetClientTagTaskAsync(100026, value, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            _ = s.GetResult().Value;
        }
        
        /// <summary>
        /// Reads back the same tag 100026 that the setters above write. These methods keep no
        /// cached copy, so a read after a completed write sends a fresh request through cnn.
        /// </summary>
        public System.Threading.Tasks.Task<Result<float>> get_robpro_pb_currentAsync(System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU s = this.op;
            return ((ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(100026, this.os, this.oq, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Parameterless blocking read of tag 100026. Like the other parameterless getter, it
        /// passes null for both timeout and cancellation.
        /// </summary>
        public float get_robpro_pb_current()
        {
            Steuerungseinheit_MCU @as = this.op;
            System.Runtime.CompilerServices.TaskAwaiter<Result<float>> s = ((ITelmeRixClientCommunicationCS)@as.cnn).GetClientTagTaskAsync(100026, this.os, this.oq, null, null).GetAwaiter();
            return s.GetResult().Value;
        }
        
        public System.Threading.Tasks.Task<Result<float>> get_robpro_pb_currentAsync(int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU s = this.op;
            return ((ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(100026, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        public float get_robpro_pb_current(int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU @as = this.op;
            System.Runtime.CompilerServices.TaskAwaiter<Result<float>> s = ((ITelmeRixClientCommunicationCS)@as.cnn).GetClientTagTaskAsync(100026, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            return s.GetResult().Value;
        }
        
        /// <summary>
        /// Tag 100027 follows the same eight-method pattern as 100026: four setters, then four
        /// getters. They differ only in the id literal, which is repeated in each call.
        /// </summary>
        public System.Threading.Tasks.Task<Result<Unit>> set_robpro_pb_voltageAsync(float value, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU s = this.op;
            return ((ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync(100027, value, this.os, this.oq, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        public void set_robpro_pb_voltage(float value, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU @as = this.op;
            // Blocks until the write of tag 100027 completes. The Value read on the next line is
            // the only step after the wait.
            System.Runtime.CompilerServices.TaskAwaiter<Result<Unit>> s = ((ITelmeRixClientCommunicationCS)@as.cnn).SetClientTagTaskAsync(100027, value, this.os, this.oq, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            _ = s.GetResult().Value;
        }
        
        public System.Threading.Tasks.Task<Result<Unit>> set_robpro_pb_voltageAsync(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU s = this.op;
            // Timeout and token are both wrapped in Some here, so the client receives both options
            // as present.
            return ((ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync(100027, value, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        public void set_robpro_pb_voltage(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU @as = this.op;
            System.Runtime.CompilerServices.TaskAwaiter<Result<Unit>> s = ((ITelmeRixClientCommunicationCS)@as.cnn).SetClientTagTaskAsync(100027, value, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            _ = s.GetResult().Value;
        }
        
        /// <summary>
        /// Async read of tag 100027. Each call sends its own request; no state is shared between
        /// calls apart from the op, os and oq fields.
        /// </summary>
        public System.Threading.Tasks.Task<Result<float>> get_robpro_pb_voltageAsync(System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU s = this.op;
            return ((ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(100027, this.os, this.oq, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        public float get_robpro_pb_voltage()
        {
            Steuerungseinheit_MCU @as = this.op;
            System.Runtime.CompilerServices.TaskAwaiter<Result<float>> s = ((ITelmeRixClientCommunicationCS)@as.cnn).GetClientTagTaskAsync(100027, this.os, this.oq, null, null).GetAwaiter();
            return s.GetResult().Value;
        }
        
        public System.Threading.Tasks.Task<Result<float>> get_robpro_pb_voltageAsync(int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU s = this.op;
            return ((ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(100027, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        public float get_robpro_pb_voltage(int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU @as = this.op;
            System.Runtime.CompilerServices.TaskAwaiter<Result<float>> s = ((ITelmeRixClientCommunicationCS)@as.cnn).GetClientTagTaskAsync(100027, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            return s.GetResult().Value;
        }
        
        /// <summary>
        /// Tag 100028 repeats the same pattern. Because the id is a literal in each of its eight
        /// methods, renumbering this tag means changing all eight calls together.
        /// </summary>
        public System.Threading.Tasks.Task<Result<Unit>> set_robpro_pb_wire_feed_speedAsync(float value, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU s = this.op;
            return ((ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync(100028, value, this.os, this.oq, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        public void set_robpro_pb_wire_feed_speed(float value, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU @as = this.op;
            // Same blocking sequence as the other setters: build the request, wait on its awaiter,
            // then read and discard Value.
            System.Runtime.CompilerServices.TaskAwaiter<Result<Unit>> s = ((ITelmeRixClientCommunicationCS)@as.cnn).SetClientTagTaskAsync(100028, value, this.os, this.oq, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            _ = s.GetResult().Value;
        }
        
        public System.Threading.Tasks.Task<Result<Unit>> set_robpro_pb_wire_feed_speedAsync(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU s = this.op;
            return ((ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync(100028, value, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        public void set_robpro_pb_wire_feed_speed(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU @as = this.op;
            System.Runtime.CompilerServices.TaskAwaiter<Result<Unit>> s = ((ITelmeRixClientCommunicationCS)@as.cnn).SetClientTagTaskAsync(100028, value, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            _ = s.GetResult().Value;
        }
        
        public System.Threading.Tasks.Task<Result<float>> get_robpro_pb_wire_feed_speedAsync(System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU s = this.op;
            // Cancellation-only async read of tag 100028. The timeout option is null, so only the
            // token can end the request early.
            return ((ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(100028, this.os, this.oq, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        public float get_robpro_pb_wire_feed_speed()
        {
            Steuerungseinheit_MCU @as = this.op;
            // No timeout and no token are supplied, so this blocking call waits as long as the
            // client task takes.
            System.Runtime.CompilerServices.TaskAwaiter<Result<float>> s = ((ITelmeRixClientCommunicationCS)@as.cnn).GetClientTagTaskAsync(100028, this.os, this.oq, null, null).GetAwaiter();
            return s.GetResult().Value;
        }
        
        public System.Threading.Tasks.Task<Result<float>> get_robpro_pb_wire_feed_speedAsync(int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU s = this.op;
            return ((ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(100028, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        public float get_robpro_pb_wire_feed_speed(int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU @as = this.op;
            System.Runtime.CompilerServices.TaskAwaiter<Result<float>> s = ((ITelmeRixClientCommunicationCS)@as.cnn).GetClientTagTaskAsync(100028, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            return s.GetResult().Value;
        }
        
        /// <summary>
        /// Tag 100029 is the last id in this group, and its accessors follow the same pattern as
        /// those for 100026 to 100028.
        /// </summary>
        public System.Threading.Tasks.Task<Result<Unit>> set_robpro_pb_seam_trackingAsync(float value, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU s = this.op;
            return ((ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync(100029, value, this.os, this.oq, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        public void set_robpro_pb_seam_tracking(float value, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU @as = this.op;
            // Blocks the caller until the write of tag 100029 finishes. The token passed in is the
            // only way to cut the wait short.
            System.Runtime.CompilerServices.TaskAwaiter<Result<Unit>> s = ((ITelmeRixClientCommunicationCS)@as.cnn).SetClientTagTaskAsync(100029, value, this.os, this.oq, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            _ = s.GetResult().Value;
        }
        
        public System.Threading.Tasks.Task<Result<Unit>> set_robpro_pb_seam_trackingAsync(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU s = this.op;
            return ((ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync(100029, value, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        public void set_robpro_pb_seam_tracking(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            // op is read only once here as well, so the whole blocking write uses a single
            // connection reference.
            Steuerungseinheit_MCU @as = this.op;
            System.Runtime.CompilerServices.TaskAwaiter<Result<Unit>> s = ((ITelmeRixClientCommunicationCS)@as.cnn).SetClientTagTaskAsync(100029, value, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            _ = s.GetResult().Value;
        }
        
        public System.Threading.Tasks.Task<Result<float>> get_robpro_pb_seam_trackingAsync(System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU s = this.op;
            // Async read of tag 100029 with a token only. The task is returned as the client
            // produced it.
            return ((ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(100029, this.os, this.oq, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        public float get_robpro_pb_seam_tracking()
        {
            Steuerungseinheit_MCU @as = this.op;
            // Parameterless blocking read of tag 100029. Both option arguments are null, matching
            // the other parameterless getters.
            System.Runtime.CompilerServices.TaskAwaiter<Result<float>> s = ((ITelmeRixClientCommunicationCS)@as.cnn).GetClientTagTaskAsync(100029, this.os, this.oq, null, null).GetAwaiter();
            return s.GetResult().Value;
        }
        
        public System.Threading.Tasks.Task<Result<float>> get_robpro_pb_seam_trackingAsync(int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU s = this.op;
            return ((ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(100029, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking read with both options supplied. Any exception from the task surfaces directly
        /// from GetResult.
        /// </summary>
        public float get_robpro_pb_seam_tracking(int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU @as = this.op;
            System.Runtime.CompilerServices.TaskAwaiter<Result<float>> s = ((ITelmeRixClientCommunicationCS)@as.cnn).GetClientTagTaskAsync(100029, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            return s.GetResult().Value;
        }
        
        /// <summary>
        /// Explicit interface implementation, so it can only be called through an IDisposable
        /// reference. The body is empty, so disposing this object leaves op and its connection
        /// untouched.
        /// </summary>
        void IDisposable.Dispose()
        {
        }
    }
}
