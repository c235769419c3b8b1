/*
 * Exposes device tags 270 through 285 as blocking float getters and setters. Each one casts the
 * shared cnn field to ITelmeRixCommunicationCS and waits on GetTagTaskAsync or SetTagTaskAsync
 * with a fixed tag number. That number is written as a literal in every overload that uses it, so
 * a tag's getters and setters are linked only by matching numbers. The short getters pass neither
 * timeout nor token, the short setters pass a token but no timeout, and the long forms pass both
 * as F# options. Every call blocks the calling thread until the task it waits on has finished.
 */
using System;
using ZenroTra;
using Microsoft.FSharp.Core;
using System.Threading;

namespace TelmeRixTypesCSharp.Devices
{
    public partial class Steuerungseinheit_MCU : IDisposable
    {
        /// <summary>
        /// Reads tag 270 with both options passed as null. From C#, null is how an F# None option
        /// appears, so the timeout and cancellation behaviour are whatever GetTagTaskAsync does
        /// when it is given neither.
        /// </summary>
        public float get_TIG_Welding_Phase()
        {
            // The cast to ITelmeRixCommunicationCS is needed because GetTagTaskAsync is reached
            // through that interface, not through the type of cnn. GetAwaiter().GetResult()
            // rethrows a failure as its own exception rather than wrapped in an
            // AggregateException.
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(270, null, null).GetAwaiter().GetResult();
            // The awaited result carries the reading in Value. Every tag in this file is returned
            // as a float, including those whose names suggest a mode, a switch or a polarity.
            return result.Value;
        }
    
        /// <summary>
        /// Same read of tag 270, but the caller's timeout is wrapped with
        /// FSharpOption&lt;int&gt;.Some and so is always passed on. This holds even for zero or a
        /// negative number, and GetTagTaskAsync decides what such values mean.
        /// </summary>
        public float get_TIG_Welding_Phase(int timeout, CancellationToken cancel)
        {
            // If the returned task ends cancelled or faulted, GetResult throws at this line
            // instead of returning. A cancelled token therefore surfaces as an exception in the
            // caller, not as a default value.
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(270, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }
    
        /// <summary>
        /// Writes value to tag 271. Unlike the short getter, this short setter still passes the
        /// token as Some(cancel) and leaves only the timeout as null (None).
        /// </summary>
        public void set_tigtorch_start(float value, CancellationToken cancel)
        {
            // The Value of the finished write is read and discarded into _, so the method returns
            // nothing. It returns only after the write task has completed, and a failed task
            // throws here.
            var _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(271, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
    
        /// <summary>
        /// Long form of the tag 271 write, with both timeout and token wrapped in Some. Moving this
        /// tag to another number means editing all four tag 271 methods together, or reads and
        /// writes would address different tags.
        /// </summary>
        public void set_tigtorch_start(float value, int timeout, CancellationToken cancel)
        {
            var _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(271, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
    
        /// <summary>
        /// Reads back tag 271, the same number both setters above write. With no token passed, this
        /// call offers the caller no way to cancel it once it has started.
        /// </summary>
        public float get_tigtorch_start()
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(271, null, null).GetAwaiter().GetResult();
            return result.Value;
        }
    
        public float get_tigtorch_start(int timeout, CancellationToken cancel)
        {
            // Identical to the short read except that the timeout and token are wrapped. The two
            // overloads differ only in what reaches GetTagTaskAsync, not in how the result is
            // handled.
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(271, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }
    
        /// <summary>
        /// Tag 272 follows the same four-method pattern as tag 271: two setters and two getters
        /// that differ only in which options they wrap.
        /// </summary>
        public void set_tigtorch_craterfill(float value, CancellationToken cancel)
        {
            var _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(272, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
    
        public void set_tigtorch_craterfill(float value, int timeout, CancellationToken cancel)
        {
            var _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(272, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
    
        public float get_tigtorch_craterfill()
        {
            // Short read of tag 272. Because both options are null, a slow device keeps this
            // thread blocked for as long as GetTagTaskAsync lets the task run.
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(272, null, null).GetAwaiter().GetResult();
            return result.Value;
        }
    
        public float get_tigtorch_craterfill(int timeout, CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(272, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }
    
        /// <summary>
        /// Tag 273 write. The float is not range-checked in this method, so any float, including
        /// negative numbers or NaN, is handed straight to SetTagTaskAsync.
        /// </summary>
        public void set_tigtorch_up(float value, CancellationToken cancel)
        {
            var _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(273, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
    
        public void set_tigtorch_up(float value, int timeout, CancellationToken cancel)
        {
            var _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(273, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
    
        /// <summary>
        /// Tag 273 read. Callers that need to bound the wait should use the overload below, which
        /// passes a timeout and a token.
        /// </summary>
        public float get_tigtorch_up()
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(273, null, null).GetAwaiter().GetResult();
            return result.Value;
        }
    
        public float get_tigtorch_up(int timeout, CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(273, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }
    
        /// <summary>
        /// Tag 274 write, same pattern. The token is always wrapped with Some, so
        /// CancellationToken.None is also sent as a present option rather than as None.
        /// </summary>
        public void set_tigtorch_down(float value, CancellationToken cancel)
        {
            var _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(274, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
    
        public void set_tigtorch_down(float value, int timeout, CancellationToken cancel)
        {
            var _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(274, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
    
        public float get_tigtorch_down()
        {
            // Short read of tag 274, with both options null.
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(274, null, null).GetAwaiter().GetResult();
            return result.Value;
        }
    
        public float get_tigtorch_down(int timeout, CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(274, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }
    
        /// <summary>
        /// Tag 275 write. A trigger mode is sent as a float like every other tag in this file, so
        /// for example mode 2 is passed as 2f.
        /// </summary>
        public void set_TIG_Trigger_mode(float value, CancellationToken cancel)
        {
            var _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(275, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
    
        public void set_TIG_Trigger_mode(float value, int timeout, CancellationToken cancel)
        {
            var _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(275, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
    
        public float get_TIG_Trigger_mode()
        {
            // Reads tag 275 as a float. A caller comparing it with a whole-number mode has to
            // convert it, for example by casting 2f to int to get 2.
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(275, null, null).GetAwaiter().GetResult();
            return result.Value;
        }
    
        public float get_TIG_Trigger_mode(int timeout, CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(275, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }
    
        /// <summary>
        /// Tag 276 write. Only the number 276 ties this method to get_mig_gasvalue below, so the
        /// two must change together.
        /// </summary>
        public void set_mig_gasvalue(float value, CancellationToken cancel)
        {
            var _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(276, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
    
        public void set_mig_gasvalue(float value, int timeout, CancellationToken cancel)
        {
            var _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(276, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
    
        public float get_mig_gasvalue()
        {
            // Short read of tag 276, with no timeout or token.
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(276, null, null).GetAwaiter().GetResult();
            return result.Value;
        }
    
        public float get_mig_gasvalue(int timeout, CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(276, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }
    
        /// <summary>
        /// Tag 277 write, short form: token wrapped and timeout null.
        /// </summary>
        public void set_mig_gasfactor(float value, CancellationToken cancel)
        {
            var _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(277, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
    
        public void set_mig_gasfactor(float value, int timeout, CancellationToken cancel)
        {
            var _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(277, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
    
        public float get_mig_gasfactor()
        {
            // Short read of tag 277.
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(277, null, null).GetAwaiter().GetResult();
            return result.Value;
        }
    
        public float get_mig_gasfactor(int timeout, CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(277, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }
    
        /// <summary>
        /// Tag 278 write, short form.
        /// </summary>
        public void set_mig_gfout(float value, CancellationToken cancel)
        {
            var _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(278, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
    
        public void set_mig_gfout(float value, int timeout, CancellationToken cancel)
        {
            var _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(278, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
    
        public float get_mig_gfout()
        {
            // Short read of tag 278. As everywhere in this file, the thread stays blocked until
            // the task completes or throws.
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(278, null, null).GetAwaiter().GetResult();
            return result.Value;
        }
    
        public float get_mig_gfout(int timeout, CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(278, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }
    
        /// <summary>
        /// Tag 279 write, short form.
        /// </summary>
        public void set_mig_gasrv(float value, CancellationToken cancel)
        {
            var _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(279, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
    
        public void set_mig_gasrv(float value, int timeout, CancellationToken cancel)
        {
            var _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(279, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
    
        public float get_mig_gasrv()
        {
            // Short read of tag 279.
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(279, null, null).GetAwaiter().GetResult();
            return result.Value;
        }
    
        public float get_mig_gasrv(int timeout, CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(279, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }
    
        /// <summary>
        /// Tag 280 write. Tag numbers here run one after another from 270, so 280 is the eleventh
        /// tag in the range (270 + 10).
        /// </summary>
        public void set_selectedProcessline(float value, CancellationToken cancel)
        {
            var _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(280, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
    
        public void set_selectedProcessline(float value, int timeout, CancellationToken cancel)
        {
            var _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(280, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
    
        public float get_selectedProcessline()
        {
            // Short read of tag 280.
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(280, null, null).GetAwaiter().GetResult();
            return result.Value;
        }
    
        public float get_selectedProcessline(int timeout, CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(280, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }
    
        /// <summary>
        /// Tag 281 write, short form.
        /// </summary>
        public void set_mig_gfdb(float value, CancellationToken cancel)
        {
            var _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(281, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
    
        public void set_mig_gfdb(float value, int timeout, CancellationToken cancel)
        {
            var _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(281, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
    
        public float get_mig_gfdb()
        {
            // Short read of tag 281.
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(281, null, null).GetAwaiter().GetResult();
            return result.Value;
        }
    
        public float get_mig_gfdb(int timeout, CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(281, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }
    
        /// <summary>
        /// Tag 282 write, short form. The value is sent unchanged, with no scaling or rounding in
        /// this method.
        /// </summary>
        public void set_lowpowertimecorr_cmt(float value, CancellationToken cancel)
        {
            var _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(282, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
    
        public void set_lowpowertimecorr_cmt(float value, int timeout, CancellationToken cancel)
        {
            var _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(282, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
    
        public float get_lowpowertimecorr_cmt()
        {
            // Short read of tag 282.
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(282, null, null).GetAwaiter().GetResult();
            return result.Value;
        }
    
        public float get_lowpowertimecorr_cmt(int timeout, CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(282, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }
    
        /// <summary>
        /// Tag 283 write. A polarity is sent as a float here, so for example 1 travels as 1f.
        /// </summary>
        public void set_TIG_polarity(float value, CancellationToken cancel)
        {
            var _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(283, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
    
        public void set_TIG_polarity(float value, int timeout, CancellationToken cancel)
        {
            var _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(283, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
    
        public float get_TIG_polarity()
        {
            // Short read of tag 283.
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(283, null, null).GetAwaiter().GetResult();
            return result.Value;
        }
    
        public float get_TIG_polarity(int timeout, CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(283, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }
    
        /// <summary>
        /// Tag 284 write, short form: token wrapped and timeout null.
        /// </summary>
        public void set_sense_wire_position(float value, CancellationToken cancel)
        {
            var _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(284, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
    
        public void set_sense_wire_position(float value, int timeout, CancellationToken cancel)
        {
            var _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(284, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
    
        public float get_sense_wire_position()
        {
            // Short read of tag 284.
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(284, null, null).GetAwaiter().GetResult();
            return result.Value;
        }
    
        public float get_sense_wire_position(int timeout, CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(284, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }
    
        /// <summary>
        /// Writes tag 285, the last number in this file's range, in the short setter form: token
        /// wrapped and timeout left as None.
        /// </summary>
        public void set_tig_ext_i_target(float value, CancellationToken cancel)
        {
            // The write result's Value is discarded, so this method returns only once the tag 285
            // write task has finished.
            var _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(285, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
    }
}
