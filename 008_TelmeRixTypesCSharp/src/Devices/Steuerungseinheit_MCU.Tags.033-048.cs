/*
 * Exposes controller tags 33 through 48 as blocking float accessors, with one region per tag.
 * Every accessor casts the cnn field to ITelmeRixCommunicationCS, calls GetTagTaskAsync or
 * SetTagTaskAsync with the tag number, then waits on the returned task with
 * GetAwaiter().GetResult() and reads its Value. Timeout and cancellation travel as F# options: a
 * null cast to an alias is None, and the timed overloads wrap the caller's arguments in Some.
 * Getters return that Value as float, while setters read it and discard it, so a setter returns
 * only once the task has completed. The accessors keep no state of their own apart from using that
 * connection.
 */
using System;
using Microsoft.FSharp.Core;
using System.Threading;
using ZenroTra;


namespace TelmeRixTypesCSharp.Devices
{
    using TimeoutI32 = FSharpOption<Int32>;
    using CancelationTokenOption = FSharpOption<System.Threading.CancellationToken>;

    public partial class Steuerungseinheit_MCU : IDisposable
    {
        #region sc_arclength_control (ataga)
        /// <summary>
        ///  get sc_arclength_control as single.
        /// </summary>
        public float get_sc_arclength_control() =>
            ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(33, (TimeoutI32)null, (CancelationTokenOption)null).GetAwaiter().GetResult().Value;

        /// <summary>
        /// Timed read of tag 33. Both arguments are wrapped in Some, so even CancellationToken.None
        /// reaches the connection as Some rather than None, unlike the parameterless getter, which
        /// passes None for both. A failed or cancelled task is rethrown here as its own exception,
        /// because GetResult does not wrap it in an AggregateException.
        /// </summary>
        public float get_sc_arclength_control(int timeout, CancellationToken cancel) =>
            ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync (33, TimeoutI32.Some(timeout), 
                             CancelationTokenOption.Some(cancel)).GetAwaiter().GetResult().Value;

        #endregion
        #region torch_led (ataga)
        /// <summary>
        /// set torch_led with cancelationToken only
        /// </summary>
        public void set_torch_led(float value, CancellationToken cancel)
                { _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(34, value, (TimeoutI32)null, CancelationTokenOption.Some(cancel)).GetAwaiter().GetResult().Value; }
        
        /// <summary>
        /// Writes tag 34 like the cancel-only overload above, but sends Some(timeout) where that
        /// one sends None. The float goes to the connection unchanged, and the calling thread stays
        /// blocked until the task completes or throws.
        /// </summary>
        public void set_torch_led(float value, int timeout, CancellationToken cancel) =>
          _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(34, value, TimeoutI32.Some(timeout), CancelationTokenOption.Some(cancel)).GetAwaiter().GetResult().Value;

        /// <summary>
        ///  get torch_led as single.
        /// </summary>
        public float get_torch_led() =>
            ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(34, (TimeoutI32)null, (CancelationTokenOption)null).GetAwaiter().GetResult().Value;

        /// <summary>
        /// Timed read of tag 34. For example, get_torch_led(500, token) sends Some 500 and Some
        /// token, where get_torch_led() sends None and None. The unit of the timeout is not set
        /// here; it is only passed through.
        /// </summary>
        public float get_torch_led(int timeout, CancellationToken cancel) =>
            ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync (34, TimeoutI32.Some(timeout), 
                             CancelationTokenOption.Some(cancel)).GetAwaiter().GetResult().Value;

        #endregion

        #region TorchSwitch2 (ataga)
        /// <summary>
        /// set TorchSwitch2 with cancelationToken only
        /// </summary>
        public void set_TorchSwitch2(float value, CancellationToken cancel)
                { _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(35, value, (TimeoutI32)null, CancelationTokenOption.Some(cancel)).GetAwaiter().GetResult().Value; }
        
        /// <summary>
        /// Timed write of tag 35. No range check is applied, so any float, including NaN or
        /// infinity, is forwarded exactly as given.
        /// </summary>
        public void set_TorchSwitch2(float value, int timeout, CancellationToken cancel) =>
          _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(35, value, TimeoutI32.Some(timeout), CancelationTokenOption.Some(cancel)).GetAwaiter().GetResult().Value;

        /// <summary>
        ///  get TorchSwitch2 as single.
        /// </summary>
        public float get_TorchSwitch2() =>
            ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(35, (TimeoutI32)null, (CancelationTokenOption)null).GetAwaiter().GetResult().Value;

        /// <summary>
        /// Timed read of tag 35. The task's Value is returned directly, so the caller gets whatever
        /// float the task produced, with no conversion or validation in this layer.
        /// </summary>
        public float get_TorchSwitch2(int timeout, CancellationToken cancel) =>
            ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync (35, TimeoutI32.Some(timeout), 
                             CancelationTokenOption.Some(cancel)).GetAwaiter().GetResult().Value;

        #endregion

        #region vDMaxProcessline (ataga)
        /// <summary>
        /// set vDMaxProcessline with cancelationToken only
        /// </summary>
        public void set_vDMaxProcessline(float value, CancellationToken cancel)
                { _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(36, value, (TimeoutI32)null, CancelationTokenOption.Some(cancel)).GetAwaiter().GetResult().Value; }
        
        /// <summary>
        /// Timed write of tag 36. The Value is discarded, but it is still read after GetResult, so
        /// the method cannot return before the task finishes. The written value is not echoed back.
        /// </summary>
        public void set_vDMaxProcessline(float value, int timeout, CancellationToken cancel) =>
          _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(36, value, TimeoutI32.Some(timeout), CancelationTokenOption.Some(cancel)).GetAwaiter().GetResult().Value;

        /// <summary>
        ///  get vDMaxProcessline as single.
        /// </summary>
        public float get_vDMaxProcessline() =>
            ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(36, (TimeoutI32)null, (CancelationTokenOption)null).GetAwaiter().GetResult().Value;

        /// <summary>
        /// Timed read of tag 36. The tag literal is the only thing that sets one region apart from
        /// another, so moving a tag means changing the number in every accessor of its region.
        /// </summary>
        public float get_vDMaxProcessline(int timeout, CancellationToken cancel) =>
            ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync (36, TimeoutI32.Some(timeout), 
                             CancelationTokenOption.Some(cancel)).GetAwaiter().GetResult().Value;

        #endregion

        #region units (ataga)
        /// <summary>
        /// set units with cancelationToken only
        /// </summary>
        public void set_units(float value, CancellationToken cancel)
                { _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(37, value, (TimeoutI32)null, CancelationTokenOption.Some(cancel)).GetAwaiter().GetResult().Value; }
        
        /// <summary>
        /// Timed write of tag 37. Every setter here takes a float, so a whole-number setting such
        /// as 2 is sent as 2.0f.
        /// </summary>
        public void set_units(float value, int timeout, CancellationToken cancel) =>
          _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(37, value, TimeoutI32.Some(timeout), CancelationTokenOption.Some(cancel)).GetAwaiter().GetResult().Value;

        /// <summary>
        ///  get units as single.
        /// </summary>
        public float get_units() =>
            ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(37, (TimeoutI32)null, (CancelationTokenOption)null).GetAwaiter().GetResult().Value;

        /// <summary>
        /// Timed read of tag 37. The result comes back as a float, for example 2.0f, so compare it
        /// with an integer setting only after an explicit cast or rounding.
        /// </summary>
        public float get_units(int timeout, CancellationToken cancel) =>
            ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync (37, TimeoutI32.Some(timeout), 
                             CancelationTokenOption.Some(cancel)).GetAwaiter().GetResult().Value;

        #endregion

        #region torchcollision (ataga)
        /// <summary>
        /// set torchcollision with cancelationToken only
        /// </summary>
        public void set_torchcollision(float value, CancellationToken cancel)
                { _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(38, value, (TimeoutI32)null, CancelationTokenOption.Some(cancel)).GetAwaiter().GetResult().Value; }
        
        /// <summary>
        /// Timed write of tag 38. For a timeout of 1000 and a token that is already cancelled, both
        /// options still go to SetTagTaskAsync, and whatever exception the task ends with is
        /// rethrown here.
        /// </summary>
        public void set_torchcollision(float value, int timeout, CancellationToken cancel) =>
          _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(38, value, TimeoutI32.Some(timeout), CancelationTokenOption.Some(cancel)).GetAwaiter().GetResult().Value;

        /// <summary>
        ///  get torchcollision as single.
        /// </summary>
        public float get_torchcollision() =>
            ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(38, (TimeoutI32)null, (CancelationTokenOption)null).GetAwaiter().GetResult().Value;

        /// <summary>
        /// Timed read of tag 38. The interface is obtained by a cast on each call: if cnn does not
        /// implement ITelmeRixCommunicationCS, the cast throws InvalidCastException, and if cnn is
        /// null, the method call throws NullReferenceException.
        /// </summary>
        public float get_torchcollision(int timeout, CancellationToken cancel) =>
            ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync (38, TimeoutI32.Some(timeout), 
                             CancelationTokenOption.Some(cancel)).GetAwaiter().GetResult().Value;

        #endregion

        #region blowout (ataga)
        /// <summary>
        /// set blowout with cancelationToken only
        /// </summary>
        public void set_blowout(float value, CancellationToken cancel)
                { _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(39, value, (TimeoutI32)null, CancelationTokenOption.Some(cancel)).GetAwaiter().GetResult().Value; }
        
        /// <summary>
        /// Timed write of tag 39. This overload and the cancel-only one differ only in the timeout
        /// option, so both block the same way and both drop the task's Value.
        /// </summary>
        public void set_blowout(float value, int timeout, CancellationToken cancel) =>
          _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(39, value, TimeoutI32.Some(timeout), CancelationTokenOption.Some(cancel)).GetAwaiter().GetResult().Value;

        /// <summary>
        ///  get blowout as single.
        /// </summary>
        public float get_blowout() =>
            ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(39, (TimeoutI32)null, (CancelationTokenOption)null).GetAwaiter().GetResult().Value;

        /// <summary>
        /// Timed read of tag 39. Prefer this overload over get_blowout() when the wait must be
        /// abandonable, because the parameterless form passes None for the token and so offers no
        /// cancellation from this side.
        /// </summary>
        public float get_blowout(int timeout, CancellationToken cancel) =>
            ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync (39, TimeoutI32.Some(timeout), 
                             CancelationTokenOption.Some(cancel)).GetAwaiter().GetResult().Value;

        #endregion

        #region gastest (ataga)
        /// <summary>
        /// set gastest with cancelationToken only
        /// </summary>
        public void set_gastest(float value, CancellationToken cancel)
                { _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(40, value, (TimeoutI32)null, CancelationTokenOption.Some(cancel)).GetAwaiter().GetResult().Value; }
        
        /// <summary>
        /// Timed write of tag 40. The arguments go in the order tag, value, timeout, cancel, which
        /// is the getter's order with the value inserted second.
        /// </summary>
        public void set_gastest(float value, int timeout, CancellationToken cancel) =>
          _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(40, value, TimeoutI32.Some(timeout), CancelationTokenOption.Some(cancel)).GetAwaiter().GetResult().Value;

        /// <summary>
        ///  get gastest as single.
        /// </summary>
        public float get_gastest() =>
            ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(40, (TimeoutI32)null, (CancelationTokenOption)null).GetAwaiter().GetResult().Value;

        /// <summary>
        /// Timed read of tag 40. The float result widens to double if needed, but (double)0.1f does
        /// not equal 0.1, so compare read-back values as floats or with a tolerance.
        /// </summary>
        public float get_gastest(int timeout, CancellationToken cancel) =>
            ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync (40, TimeoutI32.Some(timeout), 
                             CancelationTokenOption.Some(cancel)).GetAwaiter().GetResult().Value;

        #endregion

        #region dsp_rv_wire (ataga)
        /// <summary>
        /// set dsp_rv_wire with cancelationToken only
        /// </summary>
        public void set_dsp_rv_wire(float value, CancellationToken cancel)
                { _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(41, value, (TimeoutI32)null, CancelationTokenOption.Some(cancel)).GetAwaiter().GetResult().Value; }
        
        /// <summary>
        /// Timed write of tag 41. C# has no implicit conversion from double to float, so a double
        /// argument must be cast explicitly, which rounds it to float precision before it is sent.
        /// </summary>
        public void set_dsp_rv_wire(float value, int timeout, CancellationToken cancel) =>
          _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(41, value, TimeoutI32.Some(timeout), CancelationTokenOption.Some(cancel)).GetAwaiter().GetResult().Value;

        /// <summary>
        ///  get dsp_rv_wire as single.
        /// </summary>
        public float get_dsp_rv_wire() =>
            ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(41, (TimeoutI32)null, (CancelationTokenOption)null).GetAwaiter().GetResult().Value;

        /// <summary>
        /// Timed read of tag 41. Like every getter in this file, it holds the calling thread for
        /// the whole round trip, since the task is waited on synchronously instead of being
        /// returned.
        /// </summary>
        public float get_dsp_rv_wire(int timeout, CancellationToken cancel) =>
            ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync (41, TimeoutI32.Some(timeout), 
                             CancelationTokenOption.Some(cancel)).GetAwaiter().GetResult().Value;

        #endregion

        #region dsp_rv_power (ataga)
        /// <summary>
        /// set dsp_rv_power with cancelationToken only
        /// </summary>
        public void set_dsp_rv_power(float value, CancellationToken cancel)
                { _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(42, value, (TimeoutI32)null, CancelationTokenOption.Some(cancel)).GetAwaiter().GetResult().Value; }
        
        /// <summary>
        /// Timed write of tag 42. A timeout of 0 or a negative number is not rejected here: it is
        /// forwarded as Some(0) or Some(-1), and its meaning is left to the connection.
        /// </summary>
        public void set_dsp_rv_power(float value, int timeout, CancellationToken cancel) =>
          _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(42, value, TimeoutI32.Some(timeout), CancelationTokenOption.Some(cancel)).GetAwaiter().GetResult().Value;

        /// <summary>
        ///  get dsp_rv_power as single.
        /// </summary>
        public float get_dsp_rv_power() =>
            ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(42, (TimeoutI32)null, (CancelationTokenOption)null).GetAwaiter().GetResult().Value;

        /// <summary>
        /// Timed read of tag 42. These methods add no locking, so whether several threads can call
        /// accessors on one instance at the same time depends entirely on the connection object.
        /// </summary>
        public float get_dsp_rv_power(int timeout, CancellationToken cancel) =>
            ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync (42, TimeoutI32.Some(timeout), 
                             CancelationTokenOption.Some(cancel)).GetAwaiter().GetResult().Value;

        #endregion

        #region jobmode (ataga)
        /// <summary>
        /// set jobmode with cancelationToken only
        /// </summary>
        public void set_jobmode(float value, CancellationToken cancel)
                { _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(43, value, (TimeoutI32)null, CancelationTokenOption.Some(cancel)).GetAwaiter().GetResult().Value; }
        
        /// <summary>
        /// Timed write of tag 43. A mode value is sent as a float, and small whole numbers are
        /// represented exactly in float, so integral modes arrive unchanged.
        /// </summary>
        public void set_jobmode(float value, int timeout, CancellationToken cancel) =>
          _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(43, value, TimeoutI32.Some(timeout), CancelationTokenOption.Some(cancel)).GetAwaiter().GetResult().Value;

        /// <summary>
        ///  get jobmode as single.
        /// </summary>
        public float get_jobmode() =>
            ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(43, (TimeoutI32)null, (CancelationTokenOption)null).GetAwaiter().GetResult().Value;

        /// <summary>
        /// Timed read of tag 43. Casting the result to int truncates toward zero, so a returned
        /// 2.9999998f becomes 2. Round first when the tag holds whole numbers.
        /// </summary>
        public float get_jobmode(int timeout, CancellationToken cancel) =>
            ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync (43, TimeoutI32.Some(timeout), 
                             CancelationTokenOption.Some(cancel)).GetAwaiter().GetResult().Value;

        #endregion

        #region jobnumber (ataga)
        /// <summary>
        /// set jobnumber with cancelationToken only
        /// </summary>
        public void set_jobnumber(float value, CancellationToken cancel)
                { _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(44, value, (TimeoutI32)null, CancelationTokenOption.Some(cancel)).GetAwaiter().GetResult().Value; }
        
        /// <summary>
        /// Timed write of tag 44. A float represents every integer exactly only up to 16,777,216,
        /// so a job number of 16,777,217 would be sent as 16,777,216.
        /// </summary>
        public void set_jobnumber(float value, int timeout, CancellationToken cancel) =>
          _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(44, value, TimeoutI32.Some(timeout), CancelationTokenOption.Some(cancel)).GetAwaiter().GetResult().Value;

        /// <summary>
        ///  get jobnumber as single.
        /// </summary>
        public float get_jobnumber() =>
            ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(44, (TimeoutI32)null, (CancelationTokenOption)null).GetAwaiter().GetResult().Value;

        /// <summary>
        /// Timed read of tag 44. The same limit applies on the way back: an integer read through
        /// this getter is exact only up to 16,777,216.
        /// </summary>
        public float get_jobnumber(int timeout, CancellationToken cancel) =>
            ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync (44, TimeoutI32.Some(timeout), 
                             CancelationTokenOption.Some(cancel)).GetAwaiter().GetResult().Value;

        #endregion

        #region sfi (ataga)
        /// <summary>
        /// set sfi with cancelationToken only
        /// </summary>
        public void set_sfi(float value, CancellationToken cancel)
                { _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(45, value, (TimeoutI32)null, CancelationTokenOption.Some(cancel)).GetAwaiter().GetResult().Value; }
        
        /// <summary>
        /// Timed write of tag 45. Passing a token that is cancelled later only matters if the
        /// connection observes it, since this method hands it over and then just waits on the task.
        /// </summary>
        public void set_sfi(float value, int timeout, CancellationToken cancel) =>
          _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(45, value, TimeoutI32.Some(timeout), CancelationTokenOption.Some(cancel)).GetAwaiter().GetResult().Value;

        /// <summary>
        ///  get sfi as single.
        /// </summary>
        public float get_sfi() =>
            ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(45, (TimeoutI32)null, (CancelationTokenOption)null).GetAwaiter().GetResult().Value;

        /// <summary>
        /// Timed read of tag 45. The getter returns only after the task completes, so a timeout or
        /// cancellation shows up to the caller as an exception, never as a special float value.
        /// </summary>
        public float get_sfi(int timeout, CancellationToken cancel) =>
            ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync (45, TimeoutI32.Some(timeout), 
                             CancelationTokenOption.Some(cancel)).GetAwaiter().GetResult().Value;

        #endregion

        #region sfi_hotstart (ataga)
        /// <summary>
        /// set sfi_hotstart with cancelationToken only
        /// </summary>
        public void set_sfi_hotstart(float value, CancellationToken cancel)
                { _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(46, value, (TimeoutI32)null, CancelationTokenOption.Some(cancel)).GetAwaiter().GetResult().Value; }
        
        /// <summary>
        /// Timed write of tag 46. As with the other setters, the value goes to SetTagTaskAsync as
        /// the second argument after the tag number, and nothing is returned to the caller.
        /// </summary>
        public void set_sfi_hotstart(float value, int timeout, CancellationToken cancel) =>
          _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(46, value, TimeoutI32.Some(timeout), CancelationTokenOption.Some(cancel)).GetAwaiter().GetResult().Value;

        /// <summary>
        ///  get sfi_hotstart as single.
        /// </summary>
        public float get_sfi_hotstart() =>
            ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(46, (TimeoutI32)null, (CancelationTokenOption)null).GetAwaiter().GetResult().Value;

        /// <summary>
        /// Timed read of tag 46. Both options are built fresh from the arguments on each call, so
        /// repeated reads with different timeouts do not affect one another.
        /// </summary>
        public float get_sfi_hotstart(int timeout, CancellationToken cancel) =>
            ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync (46, TimeoutI32.Some(timeout), 
                             CancelationTokenOption.Some(cancel)).GetAwaiter().GetResult().Value;

        #endregion

        #region MainCurrentReached (ataga)
        /// <summary>
        /// set MainCurrentReached with cancelationToken only
        /// </summary>
        public void set_MainCurrentReached(float value, CancellationToken cancel)
                { _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(47, value, (TimeoutI32)null, CancelationTokenOption.Some(cancel)).GetAwaiter().GetResult().Value; }
        
        /// <summary>
        /// Timed write of tag 47. Unlike the cancel-only overload, this one also bounds the wait by
        /// passing Some(timeout), which makes it the choice when the caller must not block
        /// indefinitely on a missing answer.
        /// </summary>
        public void set_MainCurrentReached(float value, int timeout, CancellationToken cancel) =>
          _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(47, value, TimeoutI32.Some(timeout), CancelationTokenOption.Some(cancel)).GetAwaiter().GetResult().Value;

        /// <summary>
        ///  get MainCurrentReached as single.
        /// </summary>
        public float get_MainCurrentReached() =>
            ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(47, (TimeoutI32)null, (CancelationTokenOption)null).GetAwaiter().GetResult().Value;

        /// <summary>
        /// Timed read of tag 47. It is built the same way as the other timed getters: Some(timeout)
        /// and Some(cancel) are sent, the task is waited on synchronously, and its Value is
        /// returned as a float.
        /// </summary>
        public float get_MainCurrentReached(int timeout, CancellationToken cancel) =>
            ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync (47, TimeoutI32.Some(timeout), 
                             CancelationTokenOption.Some(cancel)).GetAwaiter().GetResult().Value;

        #endregion

        #region Synchropulse_enable (ataga)
        /// <summary>
        /// set Synchropulse_enable with cancelationToken only
        /// </summary>
        public void set_Synchropulse_enable(float value, CancellationToken cancel)
                { _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(48, value, (TimeoutI32)null, CancelationTokenOption.Some(cancel)).GetAwaiter().GetResult().Value; }
        
        #endregion
    }
}
