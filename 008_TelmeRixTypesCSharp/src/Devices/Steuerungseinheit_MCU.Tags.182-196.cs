/*
 * Exposes device tags 182 through 196 as blocking get and set methods that read and write Single
 * values on the partial Steuerungseinheit_MCU class. Every method casts the shared cnn field to
 * ITelmeRixCommunicationCS and starts SetTagTaskAsync or GetTagTaskAsync with its tag number. It
 * then waits on the returned task through GetAwaiter().GetResult(). Timeout and cancellation
 * arguments are wrapped in F# options with Some, and overloads that omit them pass null, which is
 * how F# represents None. Methods with the same name differ only in that number, so a name's
 * getter and setter always address the same tag.
 */
namespace TelmeRixTypesCSharp.Devices
{
    using System;
    using Microsoft.FSharp.Core;
    using ZenroTra;
    using System.Threading;

    public partial class Steuerungseinheit_MCU : global::System.IDisposable
    {
        #region Implementation

        /// <summary>
        /// Tag 182 is the one tag here whose setter always takes a timeout; each later tag also has
        /// a setter that passes only a cancellation token.
        /// </summary>
        public void set_touchsensing_start(Single value, System.Int32 timeout, System.Threading.CancellationToken cancel)
        {
            // Both options are wrapped with Some, so SetTagTaskAsync receives the caller's timeout
            // and token. The shorter overloads pass null instead, which is how F# represents None.
            var t =  ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(182, value, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            // GetResult blocks the calling thread until the task completes and rethrows a failure
            // or cancellation as its original exception, not an AggregateException. The reply's
            // Value is then read and discarded, so the setter returns nothing.
            _ = t.GetResult().Value;
        }
        
        /// <summary>
        /// Passes null for both the timeout and the token, so no limit comes from this side and
        /// GetResult waits until the task itself ends.
        /// </summary>
        public Single get_touchsensing_start()
        {
            var t = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(182, null, null).GetAwaiter();
            // No value is cached: every call issues a new GetTagTaskAsync request for tag 182 and
            // returns the Single taken from the completed reply's Value.
            return t.GetResult().Value;
        }

        /// <summary>
        /// Same read with the caller's timeout and token. A timeout or cancellation reported by the
        /// task reaches the caller as the exception GetResult rethrows, not as a special return
        /// value.
        /// </summary>
        public Single get_touchsensing_start(System.Int32 timeout, System.Threading.CancellationToken cancel)
        {
            var t = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(182, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            return t.GetResult().Value;
        }

        /// <summary>
        /// Tag 183 and every later tag have two setters. This one gives SetTagTaskAsync a null
        /// timeout and only Some(cancel), so the token is the one option supplied.
        /// </summary>
        public void set_touchsensing_signal(Single value, System.Threading.CancellationToken cancel)
        {
            var t =  ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(183, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            // Discarding Value keeps the setter void while still requiring the write task to
            // complete before the method returns.
            _ = t.GetResult().Value;
        }

        /// <summary>
        /// Every setter passes its arguments in the order tag number, value, timeout option, token
        /// option. Both options are positional, so keep that order when adding an overload.
        /// </summary>
        public void set_touchsensing_signal(Single value, System.Int32 timeout, System.Threading.CancellationToken cancel)
        {
            var t =  ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(183, value, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            _ = t.GetResult().Value;
        }

        /// <summary>
        /// Getters come in two shapes, with both options null or both wrapped in Some; none here
        /// accepts a token without a timeout.
        /// </summary>
        public Single get_touchsensing_signal()
        {
            var t = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(183, null, null).GetAwaiter();
            return t.GetResult().Value;
        }

        public Single get_touchsensing_signal(System.Int32 timeout, System.Threading.CancellationToken cancel)
        {
            // Example: get_touchsensing_signal(500, token) becomes GetTagTaskAsync(183, Some(500),
            // Some(token)), and the thread stays blocked until that task completes or faults.
            var t = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(183, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            return t.GetResult().Value;
        }

        /// <summary>
        /// Tags 184, 185 and 186 repeat the same four methods for the three numbered motorcurrent
        /// names. Only the tag constant differs, so all four calls must be edited together to
        /// retarget one name.
        /// </summary>
        public void set_m1motorcurrent(Single value, System.Threading.CancellationToken cancel)
        {
            // The cast to ITelmeRixCommunicationCS runs on every call. If cnn holds an object
            // without that interface, the cast throws InvalidCastException; if cnn is null, the
            // cast passes and the call throws NullReferenceException. Either way, no request
            // starts.
            var t =  ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(184, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            _ = t.GetResult().Value;
        }

        public void set_m1motorcurrent(Single value, System.Int32 timeout, System.Threading.CancellationToken cancel)
        {
            var t =  ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(184, value, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            _ = t.GetResult().Value;
        }

        public Single get_m1motorcurrent()
        {
            // Parameterless read of tag 184; the number is handed back unchanged, with no scaling
            // or range check in this code.
            var t = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(184, null, null).GetAwaiter();
            return t.GetResult().Value;
        }

        public Single get_m1motorcurrent(System.Int32 timeout, System.Threading.CancellationToken cancel)
        {
            var t = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(184, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            return t.GetResult().Value;
        }

        public void set_m2motorcurrent(Single value, System.Threading.CancellationToken cancel)
        {
            // Example: set_m2motorcurrent(1.5f, token) becomes SetTagTaskAsync(185, 1.5f, null,
            // Some(token)) and returns once that task has finished.
            var t =  ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(185, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            _ = t.GetResult().Value;
        }

        public void set_m2motorcurrent(Single value, System.Int32 timeout, System.Threading.CancellationToken cancel)
        {
            var t =  ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(185, value, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            _ = t.GetResult().Value;
        }

        public Single get_m2motorcurrent()
        {
            var t = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(185, null, null).GetAwaiter();
            return t.GetResult().Value;
        }

        public Single get_m2motorcurrent(System.Int32 timeout, System.Threading.CancellationToken cancel)
        {
            var t = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(185, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            return t.GetResult().Value;
        }

        public void set_m3motorcurrent(Single value, System.Threading.CancellationToken cancel)
        {
            // Tag 186 closes the motorcurrent group and follows the tag 184 methods exactly, apart
            // from the number.
            var t =  ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(186, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            _ = t.GetResult().Value;
        }

        public void set_m3motorcurrent(Single value, System.Int32 timeout, System.Threading.CancellationToken cancel)
        {
            var t =  ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(186, value, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            _ = t.GetResult().Value;
        }

        public Single get_m3motorcurrent()
        {
            var t = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(186, null, null).GetAwaiter();
            return t.GetResult().Value;
        }

        public Single get_m3motorcurrent(System.Int32 timeout, System.Threading.CancellationToken cancel)
        {
            var t = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(186, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            return t.GetResult().Value;
        }

        /// <summary>
        /// Tags 187 and 188 form the coolertemp and coolerflow pair. Like every tag here, each has
        /// both getters and setters in this class.
        /// </summary>
        public void set_coolertemp(Single value, System.Threading.CancellationToken cancel)
        {
            var t =  ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(187, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            _ = t.GetResult().Value;
        }

        public void set_coolertemp(Single value, System.Int32 timeout, System.Threading.CancellationToken cancel)
        {
            var t =  ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(187, value, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            _ = t.GetResult().Value;
        }

        public Single get_coolertemp()
        {
            // Each blocking call holds the calling thread for the whole round trip, so repeated
            // reads of tag 187 from one loop run one request at a time.
            var t = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(187, null, null).GetAwaiter();
            return t.GetResult().Value;
        }

        public Single get_coolertemp(System.Int32 timeout, System.Threading.CancellationToken cancel)
        {
            var t = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(187, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            return t.GetResult().Value;
        }

        /// <summary>
        /// Tag 188 uses the same Single type as tag 187. No unit or range is enforced here; the
        /// argument goes straight to SetTagTaskAsync.
        /// </summary>
        public void set_coolerflow(Single value, System.Threading.CancellationToken cancel)
        {
            var t =  ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(188, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            _ = t.GetResult().Value;
        }

        public void set_coolerflow(Single value, System.Int32 timeout, System.Threading.CancellationToken cancel)
        {
            var t =  ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(188, value, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            _ = t.GetResult().Value;
        }

        public Single get_coolerflow()
        {
            var t = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(188, null, null).GetAwaiter();
            return t.GetResult().Value;
        }

        public Single get_coolerflow(System.Int32 timeout, System.Threading.CancellationToken cancel)
        {
            var t = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(188, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            return t.GetResult().Value;
        }

        /// <summary>
        /// Tag 189 setters accept any Single, including NaN or infinities, because no validation
        /// sits between the argument and SetTagTaskAsync.
        /// </summary>
        public void set_touchsensitivity(Single value, System.Threading.CancellationToken cancel)
        {
            var t =  ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(189, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            _ = t.GetResult().Value;
        }

        public void set_touchsensitivity(Single value, System.Int32 timeout, System.Threading.CancellationToken cancel)
        {
            var t =  ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(189, value, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            _ = t.GetResult().Value;
        }

        public Single get_touchsensitivity()
        {
            var t = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(189, null, null).GetAwaiter();
            return t.GetResult().Value;
        }

        public Single get_touchsensitivity(System.Int32 timeout, System.Threading.CancellationToken cancel)
        {
            var t = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(189, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            return t.GetResult().Value;
        }

        /// <summary>
        /// Tag 190 is written and read as a Single like every other tag here; the class does no
        /// conversion to or from other types.
        /// </summary>
        public void set_process_active(Single value, System.Threading.CancellationToken cancel)
        {
            var t =  ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(190, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            _ = t.GetResult().Value;
        }

        public void set_process_active(Single value, System.Int32 timeout, System.Threading.CancellationToken cancel)
        {
            var t =  ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(190, value, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            _ = t.GetResult().Value;
        }

        public Single get_process_active()
        {
            var t = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(190, null, null).GetAwaiter();
            return t.GetResult().Value;
        }

        public Single get_process_active(System.Int32 timeout, System.Threading.CancellationToken cancel)
        {
            var t = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(190, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            return t.GetResult().Value;
        }

        /// <summary>
        /// Tag 191 follows the same pattern; set_ito and get_ito use the same number, so the setter
        /// writes the tag the getter reads.
        /// </summary>
        public void set_ito(Single value, System.Threading.CancellationToken cancel)
        {
            var t =  ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(191, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            _ = t.GetResult().Value;
        }

        public void set_ito(Single value, System.Int32 timeout, System.Threading.CancellationToken cancel)
        {
            var t =  ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(191, value, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            _ = t.GetResult().Value;
        }

        public Single get_ito()
        {
            var t = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(191, null, null).GetAwaiter();
            return t.GetResult().Value;
        }

        public Single get_ito(System.Int32 timeout, System.Threading.CancellationToken cancel)
        {
            var t = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(191, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            return t.GetResult().Value;
        }

        /// <summary>
        /// Tag 192 setters wait for the write before returning, so a following
        /// get_processlimiter_active call is issued only after the set task has completed.
        /// </summary>
        public void set_processlimiter_active(Single value, System.Threading.CancellationToken cancel)
        {
            var t =  ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(192, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            _ = t.GetResult().Value;
        }

        public void set_processlimiter_active(Single value, System.Int32 timeout, System.Threading.CancellationToken cancel)
        {
            var t =  ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(192, value, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            _ = t.GetResult().Value;
        }

        public Single get_processlimiter_active()
        {
            var t = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(192, null, null).GetAwaiter();
            return t.GetResult().Value;
        }

        public Single get_processlimiter_active(System.Int32 timeout, System.Threading.CancellationToken cancel)
        {
            var t = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(192, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            return t.GetResult().Value;
        }

        /// <summary>
        /// Tag 193: the timeout overloads wrap the int unchanged in Some. No conversion or bounds
        /// check is applied here, so the communication layer decides how zero or negative values
        /// are handled.
        /// </summary>
        public void set_displayReplacedSynergiclines(Single value, System.Threading.CancellationToken cancel)
        {
            var t =  ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(193, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            _ = t.GetResult().Value;
        }

        public void set_displayReplacedSynergiclines(Single value, System.Int32 timeout, System.Threading.CancellationToken cancel)
        {
            var t =  ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(193, value, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            _ = t.GetResult().Value;
        }

        public Single get_displayReplacedSynergiclines()
        {
            var t = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(193, null, null).GetAwaiter();
            return t.GetResult().Value;
        }

        public Single get_displayReplacedSynergiclines(System.Int32 timeout, System.Threading.CancellationToken cancel)
        {
            var t = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(193, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            return t.GetResult().Value;
        }

        /// <summary>
        /// Tag 194 setters, like all setters here, copy the CancellationToken into Some. A caller
        /// can pass CancellationToken.None to write without a token that can be cancelled.
        /// </summary>
        public void set_feederRequired(Single value, System.Threading.CancellationToken cancel)
        {
            var t =  ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(194, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            _ = t.GetResult().Value;
        }

        public void set_feederRequired(Single value, System.Int32 timeout, System.Threading.CancellationToken cancel)
        {
            var t =  ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(194, value, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            _ = t.GetResult().Value;
        }

        public Single get_feederRequired()
        {
            var t = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(194, null, null).GetAwaiter();
            return t.GetResult().Value;
        }

        public Single get_feederRequired(System.Int32 timeout, System.Threading.CancellationToken cancel)
        {
            var t = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(194, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            return t.GetResult().Value;
        }

        /// <summary>
        /// Tag 195: both setters discard the reply's Value, so whatever the reply carries for the
        /// write never reaches the caller.
        /// </summary>
        public void set_powerModuleRequired(Single value, System.Threading.CancellationToken cancel)
        {
            var t =  ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(195, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            _ = t.GetResult().Value;
        }

        public void set_powerModuleRequired(Single value, System.Int32 timeout, System.Threading.CancellationToken cancel)
        {
            var t =  ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(195, value, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            _ = t.GetResult().Value;
        }

        public Single get_powerModuleRequired()
        {
            var t = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(195, null, null).GetAwaiter();
            return t.GetResult().Value;
        }

        public Single get_powerModuleRequired(System.Int32 timeout, System.Threading.CancellationToken cancel)
        {
            var t = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(195, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            return t.GetResult().Value;
        }

        /// <summary>
        /// Tag 196 ends the range 182 to 196 covered by these methods; each number appears in
        /// exactly one group of same-named methods.
        /// </summary>
        public void set_teachmode_start(Single value, System.Threading.CancellationToken cancel)
        {
            var t =  ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(196, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            _ = t.GetResult().Value;
        }

        public void set_teachmode_start(Single value, System.Int32 timeout, System.Threading.CancellationToken cancel)
        {
            var t =  ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(196, value, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            _ = t.GetResult().Value;
        }

        public Single get_teachmode_start()
        {
            var t = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(196, null, null).GetAwaiter();
            return t.GetResult().Value;
        }

        /// <summary>
        /// Final timed read. As with every getter, an exception from the task propagates out of
        /// GetResult unchanged, so callers need their own try block to handle a failed read of tag
        /// 196.
        /// </summary>
        public Single get_teachmode_start(System.Int32 timeout, System.Threading.CancellationToken cancel)
        {
            var t = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(196, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
            return t.GetResult().Value;
        }
        #endregion
    }
}
