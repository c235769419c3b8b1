namespace TelmeRixTypesCSharp.Devices {
    /// <summary>Steuerungseinheit_MCU Devicetype for Device Steuerungseinheit_MCU</summary>
    public partial class Steuerungseinheit_MCU : System.IDisposable {

        /// <summary>set function for Steuerungseinheit_MCU.powersource_type</summary>
        /// <param name="value">The new value</param>
        /// <param name="cancel">Additional cancellation token to wait for cancellation.</param>
        public void set_powersource_type(float value, System.Threading.CancellationToken cancel)  {
            // The discard still evaluates .Value, so whatever .Value throws on an empty or failed
            // result reaches the caller; only the unwrapped value itself is dropped.
            // GetAwaiter().GetResult() blocks this thread until the write completes and rethrows
            // the task's own exception rather than wrapping it in an AggregateException.
            _ = ((ZenroTra.ITelmeRixCommunicationCS)(cnn)).SetTagTaskAsync(452, value, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
       }

        /// <summary>set function for Steuerungseinheit_MCU.powersource_type</summary>
        /// <param name="value">The new value</param>
        /// <param name="timeout">The timeout in milliseconds.</param>
        /// <param name="cancel">Additional cancellation token to wait for cancellation.</param>
        public void set_powersource_type(float value, int timeout, System.Threading.CancellationToken cancel)  {
            // This overload differs from the one above only in wrapping timeout in Some. Both must
            // keep tag 452, or the two setters would write different parameters under one name.
            _ = ((ZenroTra.ITelmeRixCommunicationCS)(cnn)).SetTagTaskAsync(452, value, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
       }

        /// <summary>get function for Steuerungseinheit_MCU.powersource_type</summary>
        public float get_powersource_type()  {
            // Passing null for both options means no timeout and no extra cancellation token,
            // since F# represents None as null. This call can wait for as long as the device
            // exchange takes, and the calling thread is held for that whole time.
            return ((ZenroTra.ITelmeRixCommunicationCS)(cnn)).GetTagTaskAsync(452, null, null).GetAwaiter().GetResult().Value;
       }

        /// <summary>get function for Steuerungseinheit_MCU.powersource_type</summary>
        /// <param name="timeout">The timeout in milliseconds.</param>
        /// <param name="cancel">Additional cancellation token to wait for cancellation.</param>
        public float get_powersource_type(int timeout, System.Threading.CancellationToken cancel)  {
            // The cancel token is wrapped in Some even when it is CancellationToken.None, so the
            // option is always present here. Only the token's own state decides whether the read
            // can be cancelled.
            return ((ZenroTra.ITelmeRixCommunicationCS)(cnn)).GetTagTaskAsync(452, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
       }

        /// <summary>set function for Steuerungseinheit_MCU.TIG_I1_sloped</summary>
        /// <param name="value">The new value</param>
        /// <param name="cancel">Additional cancellation token to wait for cancellation.</param>
        public void set_TIG_I1_sloped(float value, System.Threading.CancellationToken cancel)  {
            // This is a write to tag 453 with no timeout. It returns only after the write task
            // finishes and .Value has been read.
            _ = ((ZenroTra.ITelmeRixCommunicationCS)(cnn)).SetTagTaskAsync(453, value, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
       }

        /// <summary>set function for Steuerungseinheit_MCU.TIG_I1_sloped</summary>
        /// <param name="value">The new value</param>
        /// <param name="timeout">The timeout in milliseconds.</param>
        /// <param name="cancel">Additional cancellation token to wait for cancellation.</param>
        public void set_TIG_I1_sloped(float value, int timeout, System.Threading.CancellationToken cancel)  {
            // Same write to tag 453, bounded by a timeout given in milliseconds.
            _ = ((ZenroTra.ITelmeRixCommunicationCS)(cnn)).SetTagTaskAsync(453, value, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
       }

        /// <summary>get function for Steuerungseinheit_MCU.TIG_I1_sloped</summary>
        public float get_TIG_I1_sloped()  {
            // 453 is the tag number for TIG_I1_sloped. The getters and setters for one parameter
            // must share a number, and no two parameters may share one. Tags run consecutively
            // from 452 to 466 in this class.
            return ((ZenroTra.ITelmeRixCommunicationCS)(cnn)).GetTagTaskAsync(453, null, null).GetAwaiter().GetResult().Value;
       }

        /// <summary>get function for Steuerungseinheit_MCU.TIG_I1_sloped</summary>
        /// <param name="timeout">The timeout in milliseconds.</param>
        /// <param name="cancel">Additional cancellation token to wait for cancellation.</param>
        public float get_TIG_I1_sloped(int timeout, System.Threading.CancellationToken cancel)  {
            // This read of tag 453 takes a timeout and a cancel token, both wrapped in Some.
            // Exceptions from the task surface here unwrapped.
            return ((ZenroTra.ITelmeRixCommunicationCS)(cnn)).GetTagTaskAsync(453, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
       }

        /// <summary>set function for Steuerungseinheit_MCU.intermediate_arc-status</summary>
        /// <param name="value">The new value</param>
        /// <param name="cancel">Additional cancellation token to wait for cancellation.</param>
        public void set_intermediate_arc_status(float value, System.Threading.CancellationToken cancel)  {
            // The member name uses an underscore where the parameter name in the summary has a
            // hyphen; tag 454 is what identifies it on the device.
            _ = ((ZenroTra.ITelmeRixCommunicationCS)(cnn)).SetTagTaskAsync(454, value, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
       }

        /// <summary>set function for Steuerungseinheit_MCU.intermediate_arc-status</summary>
        /// <param name="value">The new value</param>
        /// <param name="timeout">The timeout in milliseconds.</param>
        /// <param name="cancel">Additional cancellation token to wait for cancellation.</param>
        public void set_intermediate_arc_status(float value, int timeout, System.Threading.CancellationToken cancel)  {
            // This is the timed write to tag 454. The timeout is in milliseconds, as the parameter
            // docs state.
            _ = ((ZenroTra.ITelmeRixCommunicationCS)(cnn)).SetTagTaskAsync(454, value, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
       }

        /// <summary>get function for Steuerungseinheit_MCU.intermediate_arc-status</summary>
        public float get_intermediate_arc_status()  {
            // This read of tag 454 has neither a timeout nor extra cancellation.
            return ((ZenroTra.ITelmeRixCommunicationCS)(cnn)).GetTagTaskAsync(454, null, null).GetAwaiter().GetResult().Value;
       }

        /// <summary>get function for Steuerungseinheit_MCU.intermediate_arc-status</summary>
        /// <param name="timeout">The timeout in milliseconds.</param>
        /// <param name="cancel">Additional cancellation token to wait for cancellation.</param>
        public float get_intermediate_arc_status(int timeout, System.Threading.CancellationToken cancel)  {
            // This read of tag 454 is bounded by the timeout and the token.
            return ((ZenroTra.ITelmeRixCommunicationCS)(cnn)).GetTagTaskAsync(454, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
       }

        /// <summary>set function for Steuerungseinheit_MCU.actual_mig_r</summary>
        /// <param name="value">The new value</param>
        /// <param name="cancel">Additional cancellation token to wait for cancellation.</param>
        public void set_actual_mig_r(float value, System.Threading.CancellationToken cancel)  {
            // The value is sent as a float whatever the parameter's meaning on the device, and it
            // goes to tag 455.
            _ = ((ZenroTra.ITelmeRixCommunicationCS)(cnn)).SetTagTaskAsync(455, value, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
       }

        /// <summary>set function for Steuerungseinheit_MCU.actual_mig_r</summary>
        /// <param name="value">The new value</param>
        /// <param name="timeout">The timeout in milliseconds.</param>
        /// <param name="cancel">Additional cancellation token to wait for cancellation.</param>
        public void set_actual_mig_r(float value, int timeout, System.Threading.CancellationToken cancel)  {
            // This is the timed write to tag 455.
            _ = ((ZenroTra.ITelmeRixCommunicationCS)(cnn)).SetTagTaskAsync(455, value, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
       }

        /// <summary>get function for Steuerungseinheit_MCU.actual_mig_r</summary>
        public float get_actual_mig_r()  {
            // This read of tag 455 blocks with no bound.
            return ((ZenroTra.ITelmeRixCommunicationCS)(cnn)).GetTagTaskAsync(455, null, null).GetAwaiter().GetResult().Value;
       }

        /// <summary>get function for Steuerungseinheit_MCU.actual_mig_r</summary>
        /// <param name="timeout">The timeout in milliseconds.</param>
        /// <param name="cancel">Additional cancellation token to wait for cancellation.</param>
        public float get_actual_mig_r(int timeout, System.Threading.CancellationToken cancel)  {
            // This is the bounded read of tag 455.
            return ((ZenroTra.ITelmeRixCommunicationCS)(cnn)).GetTagTaskAsync(455, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
       }

        /// <summary>set function for Steuerungseinheit_MCU.actual_mig_l</summary>
        /// <param name="value">The new value</param>
        /// <param name="cancel">Additional cancellation token to wait for cancellation.</param>
        public void set_actual_mig_l(float value, System.Threading.CancellationToken cancel)  {
            // Tag 456 is the l counterpart of the r parameter at 455. The two are distinct tags
            // and must not be swapped.
            _ = ((ZenroTra.ITelmeRixCommunicationCS)(cnn)).SetTagTaskAsync(456, value, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
       }

        /// <summary>set function for Steuerungseinheit_MCU.actual_mig_l</summary>
        /// <param name="value">The new value</param>
        /// <param name="timeout">The timeout in milliseconds.</param>
        /// <param name="cancel">Additional cancellation token to wait for cancellation.</param>
        public void set_actual_mig_l(float value, int timeout, System.Threading.CancellationToken cancel)  {
            // This is the timed write to tag 456.
            _ = ((ZenroTra.ITelmeRixCommunicationCS)(cnn)).SetTagTaskAsync(456, value, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
       }

        /// <summary>get function for Steuerungseinheit_MCU.actual_mig_l</summary>
        public float get_actual_mig_l()  {
            // This read of tag 456 blocks with no bound.
            return ((ZenroTra.ITelmeRixCommunicationCS)(cnn)).GetTagTaskAsync(456, null, null).GetAwaiter().GetResult().Value;
       }

        /// <summary>get function for Steuerungseinheit_MCU.actual_mig_l</summary>
        /// <param name="timeout">The timeout in milliseconds.</param>
        /// <param name="cancel">Additional cancellation token to wait for cancellation.</param>
        public float get_actual_mig_l(int timeout, System.Threading.CancellationToken cancel)  {
            // This is the bounded read of tag 456.
            return ((ZenroTra.ITelmeRixCommunicationCS)(cnn)).GetTagTaskAsync(456, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
       }

        /// <summary>set function for Steuerungseinheit_MCU.actual_tig_r</summary>
        /// <param name="value">The new value</param>
        /// <param name="cancel">Additional cancellation token to wait for cancellation.</param>
        public void set_actual_tig_r(float value, System.Threading.CancellationToken cancel)  {
            // This write goes to tag 457, actual_tig_r, with no timeout.
            _ = ((ZenroTra.ITelmeRixCommunicationCS)(cnn)).SetTagTaskAsync(457, value, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
       }

        /// <summary>set function for Steuerungseinheit_MCU.actual_tig_r</summary>
        /// <param name="value">The new value</param>
        /// <param name="timeout">The timeout in milliseconds.</param>
        /// <param name="cancel">Additional cancellation token to wait for cancellation.</param>
        public void set_actual_tig_r(float value, int timeout, System.Threading.CancellationToken cancel)  {
            // This is the timed write to tag 457.
            _ = ((ZenroTra.ITelmeRixCommunicationCS)(cnn)).SetTagTaskAsync(457, value, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
       }

        /// <summary>get function for Steuerungseinheit_MCU.actual_tig_r</summary>
        public float get_actual_tig_r()  {
            // This read of tag 457 blocks with no bound.
            return ((ZenroTra.ITelmeRixCommunicationCS)(cnn)).GetTagTaskAsync(457, null, null).GetAwaiter().GetResult().Value;
       }

        /// <summary>get function for Steuerungseinheit_MCU.actual_tig_r</summary>
        /// <param name="timeout">The timeout in milliseconds.</param>
        /// <param name="cancel">Additional cancellation token to wait for cancellation.</param>
        public float get_actual_tig_r(int timeout, System.Threading.CancellationToken cancel)  {
            // This is the bounded read of tag 457.
            return ((ZenroTra.ITelmeRixCommunicationCS)(cnn)).GetTagTaskAsync(457, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
       }

        /// <summary>set function for Steuerungseinheit_MCU.actual_tig_l</summary>
        /// <param name="value">The new value</param>
        /// <param name="cancel">Additional cancellation token to wait for cancellation.</param>
        public void set_actual_tig_l(float value, System.Threading.CancellationToken cancel)  {
            // This write goes to tag 458, actual_tig_l, which is kept separate from 457.
            _ = ((ZenroTra.ITelmeRixCommunicationCS)(cnn)).SetTagTaskAsync(458, value, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
       }

        /// <summary>set function for Steuerungseinheit_MCU.actual_tig_l</summary>
        /// <param name="value">The new value</param>
        /// <param name="timeout">The timeout in milliseconds.</param>
        /// <param name="cancel">Additional cancellation token to wait for cancellation.</param>
        public void set_actual_tig_l(float value, int timeout, System.Threading.CancellationToken cancel)  {
            // This is the timed write to tag 458.
            _ = ((ZenroTra.ITelmeRixCommunicationCS)(cnn)).SetTagTaskAsync(458, value, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
       }

        /// <summary>get function for Steuerungseinheit_MCU.actual_tig_l</summary>
        public float get_actual_tig_l()  {
            // This read of tag 458 blocks with no bound.
            return ((ZenroTra.ITelmeRixCommunicationCS)(cnn)).GetTagTaskAsync(458, null, null).GetAwaiter().GetResult().Value;
       }

        /// <summary>get function for Steuerungseinheit_MCU.actual_tig_l</summary>
        /// <param name="timeout">The timeout in milliseconds.</param>
        /// <param name="cancel">Additional cancellation token to wait for cancellation.</param>
        public float get_actual_tig_l(int timeout, System.Threading.CancellationToken cancel)  {
            // This is the bounded read of tag 458.
            return ((ZenroTra.ITelmeRixCommunicationCS)(cnn)).GetTagTaskAsync(458, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
       }

        /// <summary>set function for Steuerungseinheit_MCU.TIG-gaspurge_time</summary>
        /// <param name="value">The new value</param>
        /// <param name="cancel">Additional cancellation token to wait for cancellation.</param>
        public void set_tig_gaspurge_time(float value, System.Threading.CancellationToken cancel)  {
            // This write goes to tag 459, the gas purge time. The counter is a separate tag, 460.
            _ = ((ZenroTra.ITelmeRixCommunicationCS)(cnn)).SetTagTaskAsync(459, value, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
       }

        /// <summary>set function for Steuerungseinheit_MCU.TIG-gaspurge_time</summary>
        /// <param name="value">The new value</param>
        /// <param name="timeout">The timeout in milliseconds.</param>
        /// <param name="cancel">Additional cancellation token to wait for cancellation.</param>
        public void set_tig_gaspurge_time(float value, int timeout, System.Threading.CancellationToken cancel)  {
            // This is the timed write to tag 459.
            _ = ((ZenroTra.ITelmeRixCommunicationCS)(cnn)).SetTagTaskAsync(459, value, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
       }

        /// <summary>get function for Steuerungseinheit_MCU.TIG-gaspurge_time</summary>
        public float get_tig_gaspurge_time()  {
            // This read of tag 459 blocks with no bound.
            return ((ZenroTra.ITelmeRixCommunicationCS)(cnn)).GetTagTaskAsync(459, null, null).GetAwaiter().GetResult().Value;
       }

        /// <summary>get function for Steuerungseinheit_MCU.TIG-gaspurge_time</summary>
        /// <param name="timeout">The timeout in milliseconds.</param>
        /// <param name="cancel">Additional cancellation token to wait for cancellation.</param>
        public float get_tig_gaspurge_time(int timeout, System.Threading.CancellationToken cancel)  {
            // This is the bounded read of tag 459.
            return ((ZenroTra.ITelmeRixCommunicationCS)(cnn)).GetTagTaskAsync(459, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
       }

        /// <summary>set function for Steuerungseinheit_MCU.TIG-gaspurge_time_counter</summary>
        /// <param name="value">The new value</param>
        /// <param name="cancel">Additional cancellation token to wait for cancellation.</param>
        public void set_tig_gaspurge_time_counter(float value, System.Threading.CancellationToken cancel)  {
            // This writes the counter at tag 460 directly and is independent of the time value at
            // 459.
            _ = ((ZenroTra.ITelmeRixCommunicationCS)(cnn)).SetTagTaskAsync(460, value, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
       }

        /// <summary>set function for Steuerungseinheit_MCU.TIG-gaspurge_time_counter</summary>
        /// <param name="value">The new value</param>
        /// <param name="timeout">The timeout in milliseconds.</param>
        /// <param name="cancel">Additional cancellation token to wait for cancellation.</param>
        public void set_tig_gaspurge_time_counter(float value, int timeout, System.Threading.CancellationToken cancel)  {
            // This is the timed write to tag 460.
            _ = ((ZenroTra.ITelmeRixCommunicationCS)(cnn)).SetTagTaskAsync(460, value, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
       }

        /// <summary>get function for Steuerungseinheit_MCU.TIG-gaspurge_time_counter</summary>
        public float get_tig_gaspurge_time_counter()  {
            // This read of tag 460 blocks with no bound.
            return ((ZenroTra.ITelmeRixCommunicationCS)(cnn)).GetTagTaskAsync(460, null, null).GetAwaiter().GetResult().Value;
       }

        /// <summary>get function for Steuerungseinheit_MCU.TIG-gaspurge_time_counter</summary>
        /// <param name="timeout">The timeout in milliseconds.</param>
        /// <param name="cancel">Additional cancellation token to wait for cancellation.</param>
        public float get_tig_gaspurge_time_counter(int timeout, System.Threading.CancellationToken cancel)  {
            // This is the bounded read of tag 460.
            return ((ZenroTra.ITelmeRixCommunicationCS)(cnn)).GetTagTaskAsync(460, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
       }

        /// <summary>set function for Steuerungseinheit_MCU.torchtrigger_i2-capshaping</summary>
        /// <param name="value">The new value</param>
        /// <param name="cancel">Additional cancellation token to wait for cancellation.</param>
        public void set_torchtrigger_i2_capshaping(float value, System.Threading.CancellationToken cancel)  {
            // This write goes to tag 461. The hyphen in the parameter name becomes an underscore
            // in the member name.
            _ = ((ZenroTra.ITelmeRixCommunicationCS)(cnn)).SetTagTaskAsync(461, value, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
       }

        /// <summary>set function for Steuerungseinheit_MCU.torchtrigger_i2-capshaping</summary>
        /// <param name="value">The new value</param>
        /// <param name="timeout">The timeout in milliseconds.</param>
        /// <param name="cancel">Additional cancellation token to wait for cancellation.</param>
        public void set_torchtrigger_i2_capshaping(float value, int timeout, System.Threading.CancellationToken cancel)  {
            // This is the timed write to tag 461.
            _ = ((ZenroTra.ITelmeRixCommunicationCS)(cnn)).SetTagTaskAsync(461, value, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
       }

        /// <summary>get function for Steuerungseinheit_MCU.torchtrigger_i2-capshaping</summary>
        public float get_torchtrigger_i2_capshaping()  {
            // This read of tag 461 blocks with no bound.
            return ((ZenroTra.ITelmeRixCommunicationCS)(cnn)).GetTagTaskAsync(461, null, null).GetAwaiter().GetResult().Value;
       }

        /// <summary>get function for Steuerungseinheit_MCU.torchtrigger_i2-capshaping</summary>
        /// <param name="timeout">The timeout in milliseconds.</param>
        /// <param name="cancel">Additional cancellation token to wait for cancellation.</param>
        public float get_torchtrigger_i2_capshaping(int timeout, System.Threading.CancellationToken cancel)  {
            // This is the bounded read of tag 461.
            return ((ZenroTra.ITelmeRixCommunicationCS)(cnn)).GetTagTaskAsync(461, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
       }

        /// <summary>set function for Steuerungseinheit_MCU.TwinShortCircuitDetected</summary>
        /// <param name="value">The new value</param>
        /// <param name="cancel">Additional cancellation token to wait for cancellation.</param>
        public void set_TwinShortCircuitDetected(float value, System.Threading.CancellationToken cancel)  {
            // This write goes to tag 462. Although the name reads like a flag, the value is
            // carried as a float.
            _ = ((ZenroTra.ITelmeRixCommunicationCS)(cnn)).SetTagTaskAsync(462, value, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
       }

        /// <summary>set function for Steuerungseinheit_MCU.TwinShortCircuitDetected</summary>
        /// <param name="value">The new value</param>
        /// <param name="timeout">The timeout in milliseconds.</param>
        /// <param name="cancel">Additional cancellation token to wait for cancellation.</param>
        public void set_TwinShortCircuitDetected(float value, int timeout, System.Threading.CancellationToken cancel)  {
            // This is the timed write to tag 462.
            _ = ((ZenroTra.ITelmeRixCommunicationCS)(cnn)).SetTagTaskAsync(462, value, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
       }

        /// <summary>get function for Steuerungseinheit_MCU.TwinShortCircuitDetected</summary>
        public float get_TwinShortCircuitDetected()  {
            // This read of tag 462 returns a float. Any comparison against flag values is left to
            // the caller.
            return ((ZenroTra.ITelmeRixCommunicationCS)(cnn)).GetTagTaskAsync(462, null, null).GetAwaiter().GetResult().Value;
       }

        /// <summary>get function for Steuerungseinheit_MCU.TwinShortCircuitDetected</summary>
        /// <param name="timeout">The timeout in milliseconds.</param>
        /// <param name="cancel">Additional cancellation token to wait for cancellation.</param>
        public float get_TwinShortCircuitDetected(int timeout, System.Threading.CancellationToken cancel)  {
            // This is the bounded read of tag 462.
            return ((ZenroTra.ITelmeRixCommunicationCS)(cnn)).GetTagTaskAsync(462, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
       }

        /// <summary>set function for Steuerungseinheit_MCU.AutomaticIdleMode</summary>
        /// <param name="value">The new value</param>
        /// <param name="cancel">Additional cancellation token to wait for cancellation.</param>
        public void set_AutomaticIdleMode(float value, System.Threading.CancellationToken cancel)  {
            // This write goes to tag 463, AutomaticIdleMode, with no timeout.
            _ = ((ZenroTra.ITelmeRixCommunicationCS)(cnn)).SetTagTaskAsync(463, value, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
       }

        /// <summary>set function for Steuerungseinheit_MCU.AutomaticIdleMode</summary>
        /// <param name="value">The new value</param>
        /// <param name="timeout">The timeout in milliseconds.</param>
        /// <param name="cancel">Additional cancellation token to wait for cancellation.</param>
        public void set_AutomaticIdleMode(float value, int timeout, System.Threading.CancellationToken cancel)  {
            // This is the timed write to tag 463.
            _ = ((ZenroTra.ITelmeRixCommunicationCS)(cnn)).SetTagTaskAsync(463, value, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
       }

        /// <summary>get function for Steuerungseinheit_MCU.AutomaticIdleMode</summary>
        public float get_AutomaticIdleMode()  {
            // This read of tag 463 blocks with no bound.
            return ((ZenroTra.ITelmeRixCommunicationCS)(cnn)).GetTagTaskAsync(463, null, null).GetAwaiter().GetResult().Value;
       }

        /// <summary>get function for Steuerungseinheit_MCU.AutomaticIdleMode</summary>
        /// <param name="timeout">The timeout in milliseconds.</param>
        /// <param name="cancel">Additional cancellation token to wait for cancellation.</param>
        public float get_AutomaticIdleMode(int timeout, System.Threading.CancellationToken cancel)  {
            // This is the bounded read of tag 463.
            return ((ZenroTra.ITelmeRixCommunicationCS)(cnn)).GetTagTaskAsync(463, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
       }

        /// <summary>set function for Steuerungseinheit_MCU.IdleStatus</summary>
        /// <param name="value">The new value</param>
        /// <param name="cancel">Additional cancellation token to wait for cancellation.</param>
        public void set_IdleStatus(float value, System.Threading.CancellationToken cancel)  {
            // This write goes to tag 464, IdleStatus, which is a separate tag from the mode at
            // 463.
            _ = ((ZenroTra.ITelmeRixCommunicationCS)(cnn)).SetTagTaskAsync(464, value, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
       }

        /// <summary>set function for Steuerungseinheit_MCU.IdleStatus</summary>
        /// <param name="value">The new value</param>
        /// <param name="timeout">The timeout in milliseconds.</param>
        /// <param name="cancel">Additional cancellation token to wait for cancellation.</param>
        public void set_IdleStatus(float value, int timeout, System.Threading.CancellationToken cancel)  {
            // This is the timed write to tag 464.
            _ = ((ZenroTra.ITelmeRixCommunicationCS)(cnn)).SetTagTaskAsync(464, value, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
       }

        /// <summary>get function for Steuerungseinheit_MCU.IdleStatus</summary>
        public float get_IdleStatus()  {
            // This read of tag 464 blocks with no bound.
            return ((ZenroTra.ITelmeRixCommunicationCS)(cnn)).GetTagTaskAsync(464, null, null).GetAwaiter().GetResult().Value;
       }

        /// <summary>get function for Steuerungseinheit_MCU.IdleStatus</summary>
        /// <param name="timeout">The timeout in milliseconds.</param>
        /// <param name="cancel">Additional cancellation token to wait for cancellation.</param>
        public float get_IdleStatus(int timeout, System.Threading.CancellationToken cancel)  {
            // This is the bounded read of tag 464.
            return ((ZenroTra.ITelmeRixCommunicationCS)(cnn)).GetTagTaskAsync(464, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
       }

        /// <summary>set function for Steuerungseinheit_MCU.CoolerIsRunning</summary>
        /// <param name="value">The new value</param>
        /// <param name="cancel">Additional cancellation token to wait for cancellation.</param>
        public void set_CoolerIsRunning(float value, System.Threading.CancellationToken cancel)  {
            // This write goes to tag 465, CoolerIsRunning, as a float value.
            _ = ((ZenroTra.ITelmeRixCommunicationCS)(cnn)).SetTagTaskAsync(465, value, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
       }

        /// <summary>set function for Steuerungseinheit_MCU.CoolerIsRunning</summary>
        /// <param name="value">The new value</param>
        /// <param name="timeout">The timeout in milliseconds.</param>
        /// <param name="cancel">Additional cancellation token to wait for cancellation.</param>
        public void set_CoolerIsRunning(float value, int timeout, System.Threading.CancellationToken cancel)  {
            // This is the timed write to tag 465.
            _ = ((ZenroTra.ITelmeRixCommunicationCS)(cnn)).SetTagTaskAsync(465, value, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
       }

        /// <summary>get function for Steuerungseinheit_MCU.CoolerIsRunning</summary>
        public float get_CoolerIsRunning()  {
            // This read of tag 465 blocks with no bound.
            return ((ZenroTra.ITelmeRixCommunicationCS)(cnn)).GetTagTaskAsync(465, null, null).GetAwaiter().GetResult().Value;
       }

        /// <summary>get function for Steuerungseinheit_MCU.CoolerIsRunning</summary>
        /// <param name="timeout">The timeout in milliseconds.</param>
        /// <param name="cancel">Additional cancellation token to wait for cancellation.</param>
        public float get_CoolerIsRunning(int timeout, System.Threading.CancellationToken cancel)  {
            // This is the bounded read of tag 465.
            return ((ZenroTra.ITelmeRixCommunicationCS)(cnn)).GetTagTaskAsync(465, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
       }

        /// <summary>set function for Steuerungseinheit_MCU.wirebuffer_rv</summary>
        /// <param name="value">The new value</param>
        /// <param name="cancel">Additional cancellation token to wait for cancellation.</param>
        public void set_wirebuffer_rv(float value, System.Threading.CancellationToken cancel)  {
            // This write goes to tag 466, the last tag in this class, with no timeout.
            _ = ((ZenroTra.ITelmeRixCommunicationCS)(cnn)).SetTagTaskAsync(466, value, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
       }

        /// <summary>set function for Steuerungseinheit_MCU.wirebuffer_rv</summary>
        /// <param name="value">The new value</param>
        /// <param name="timeout">The timeout in milliseconds.</param>
        /// <param name="cancel">Additional cancellation token to wait for cancellation.</param>
        public void set_wirebuffer_rv(float value, int timeout, System.Threading.CancellationToken cancel)  {
            // This is the timed write to tag 466.
            _ = ((ZenroTra.ITelmeRixCommunicationCS)(cnn)).SetTagTaskAsync(466, value, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
       }

        /// <summary>get function for Steuerungseinheit_MCU.wirebuffer_rv</summary>
        public float get_wirebuffer_rv()  {
            // This read of tag 466 has no timeout or cancellation, so it blocks until the device
            // exchange ends.
            return ((ZenroTra.ITelmeRixCommunicationCS)(cnn)).GetTagTaskAsync(466, null, null).GetAwaiter().GetResult().Value;
       }
    }
}
