  /*
   * Gives the unit's tag numbers from 135 to 152 blocking float getters and setters that go
   * through the connection in the cnn field. Each accessor casts cnn to ITelmeRixCommunicationCS,
   * calls GetTagTaskAsync or SetTagTaskAsync with a fixed tag number, and waits with
   * GetAwaiter().GetResult(), so the calling thread is held until the exchange ends. The overloads
   * of one tag differ only in which optional arguments they pass as F# options: Some wraps a given
   * timeout or token, and null is how F# represents None. Nothing here keeps state beyond the
   * shared cnn field, so the accessors need no call order among themselves.
   */
  using System;
using System.Threading;
using Microsoft.FSharp.Core;
using ZenroTra;

namespace TelmeRixTypesCSharp.Devices
{
    public partial class Steuerungseinheit_MCU : IDisposable
    {
        /// <summary>
        /// Reads tag 135 with both options null, so the request carries neither a timeout nor a
        /// token from the caller, and this thread stays blocked for as long as the task runs.
        /// </summary>
        public float get_dspC23()
        {
            // GetResult rethrows the task's own exception rather than an AggregateException, and a
            // cancelled task surfaces as a cancellation exception. If cnn does not implement the
            // interface, the cast throws before any request is made; if cnn is null, the call
            // throws instead.
            return ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(135, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Same tag 135 with both arguments wrapped in Some: get_dspC23(500, token) calls
        /// GetTagTaskAsync(135, Some 500, Some token). The timeout is passed on unchanged with no
        /// range check here, so zero or negative values reach the connection as given.
        /// </summary>
        public float get_dspC23(int timeout, CancellationToken cancel)
        {
            return ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(135, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Writes tag 136. Unlike the parameterless getters, this shorter setter still wraps the
        /// token in Some and sends only the timeout as None, so the caller can cancel the write but
        /// sets no timeout.
        /// </summary>
        public void set_dspC24(float value, CancellationToken cancel)
        {
            // The result's Value is read and discarded, so the setter returns nothing. The call
            // still blocks until SetTagTaskAsync completes, and any exception from the task or
            // from reading Value reaches the caller.
            _ = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(136, value, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Full setter for tag 136: set_dspC24(1.5f, 200, token) sends SetTagTaskAsync(136, 1.5,
        /// Some 200, Some token). The float is passed through as given, with no scaling or bounds
        /// check before it is sent.
        /// </summary>
        public void set_dspC24(float value, int timeout, CancellationToken cancel)
        {
            _ = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(136, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Reads the same tag number 136 that set_dspC24 writes, so a write followed by this read
        /// addresses one tag.
        /// </summary>
        public float get_dspC24()
        {
            return ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(136, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// CancellationToken is a struct, so passing CancellationToken.None here still produces
        /// Some(token) rather than the null option used by the parameterless getter. The two calls
        /// are therefore not identical requests.
        /// </summary>
        public float get_dspC24(int timeout, CancellationToken cancel)
        {
            return ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(136, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// dspC25 is tag 137. Up to here, each name's suffix plus 112 gives its tag number, for
        /// example 25 + 112 = 137.
        /// </summary>
        public void set_dspC25(float value, CancellationToken cancel)
        {
            _ = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(137, value, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        public void set_dspC25(float value, int timeout, CancellationToken cancel)
        {
            _ = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(137, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Parameterless read of tag 137. Like the other short getters, it passes no token, so it
        /// cannot be cancelled from outside.
        /// </summary>
        public float get_dspC25()
        {
            return ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(137, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Timed, cancellable read of tag 137. The returned float comes straight from the result's
        /// Value.
        /// </summary>
        public float get_dspC25(int timeout, CancellationToken cancel)
        {
            return ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(137, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// dspC26 uses tag 139, not 26 + 112 = 138. From here on, the name suffix and the tag
        /// number no longer move in step, so any edit must keep each accessor's number as written
        /// rather than derive it from the name.
        /// </summary>
        public void set_dspC26(float value, CancellationToken cancel)
        {
            _ = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(139, value, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        public void set_dspC26(float value, int timeout, CancellationToken cancel)
        {
            _ = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(139, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Reads tag 139, the same number both dspC26 setters write.
        /// </summary>
        public float get_dspC26()
        {
            return ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(139, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter().GetResult().Value;
        }

        public float get_dspC26(int timeout, CancellationToken cancel)
        {
            return ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(139, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// dspC27 is tag 140, one above dspC26. The offset from the suffix is now 113 and stays so
        /// through dspC32.
        /// </summary>
        public void set_dspC27(float value, CancellationToken cancel)
        {
            _ = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(140, value, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        public void set_dspC27(float value, int timeout, CancellationToken cancel)
        {
            _ = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(140, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Reads tag 140 with no timeout or token options.
        /// </summary>
        public float get_dspC27()
        {
            return ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(140, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter().GetResult().Value;
        }

        public float get_dspC27(int timeout, CancellationToken cancel)
        {
            return ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(140, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// dspC28 writes tag 141. The token is required even in this shorter overload, so a caller
        /// with no token must pass one explicitly, such as CancellationToken.None.
        /// </summary>
        public void set_dspC28(float value, CancellationToken cancel)
        {
            _ = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(141, value, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        public void set_dspC28(float value, int timeout, CancellationToken cancel)
        {
            _ = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(141, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Reads tag 141, the number shared with set_dspC28.
        /// </summary>
        public float get_dspC28()
        {
            return ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(141, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter().GetResult().Value;
        }

        public float get_dspC28(int timeout, CancellationToken cancel)
        {
            return ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(141, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// dspC29 is tag 142.
        /// </summary>
        public void set_dspC29(float value, CancellationToken cancel)
        {
            _ = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(142, value, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        public void set_dspC29(float value, int timeout, CancellationToken cancel)
        {
            _ = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(142, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Reads tag 142 with both options null.
        /// </summary>
        public float get_dspC29()
        {
            return ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(142, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter().GetResult().Value;
        }

        public float get_dspC29(int timeout, CancellationToken cancel)
        {
            return ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(142, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// dspC30 is tag 143. Both setter overloads block the caller until the connection's task
        /// finishes.
        /// </summary>
        public void set_dspC30(float value, CancellationToken cancel)
        {
            _ = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(143, value, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        public void set_dspC30(float value, int timeout, CancellationToken cancel)
        {
            _ = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(143, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Reads tag 143 and returns the result's Value as a float.
        /// </summary>
        public float get_dspC30()
        {
            return ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(143, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter().GetResult().Value;
        }

        public float get_dspC30(int timeout, CancellationToken cancel)
        {
            return ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(143, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// dspC31 is tag 144.
        /// </summary>
        public void set_dspC31(float value, CancellationToken cancel)
        {
            _ = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(144, value, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        public void set_dspC31(float value, int timeout, CancellationToken cancel)
        {
            _ = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(144, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Reads tag 144 with no timeout or token options.
        /// </summary>
        public float get_dspC31()
        {
            return ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(144, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter().GetResult().Value;
        }

        public float get_dspC31(int timeout, CancellationToken cancel)
        {
            return ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(144, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// dspC32 is tag 145, the last of the dspC accessors in this group.
        /// </summary>
        public void set_dspC32(float value, CancellationToken cancel)
        {
            _ = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(145, value, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        public void set_dspC32(float value, int timeout, CancellationToken cancel)
        {
            _ = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(145, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Reads tag 145, the number shared with set_dspC32.
        /// </summary>
        public float get_dspC32()
        {
            return ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(145, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter().GetResult().Value;
        }

        public float get_dspC32(int timeout, CancellationToken cancel)
        {
            return ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(145, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// dspL0 breaks the dspC naming but continues the numbering at tag 146, so its number
        /// cannot be derived from its name.
        /// </summary>
        public void set_dspL0(float value, CancellationToken cancel)
        {
            _ = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(146, value, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        public void set_dspL0(float value, int timeout, CancellationToken cancel)
        {
            _ = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(146, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Reads tag 146 with both options null.
        /// </summary>
        public float get_dspL0()
        {
            return ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(146, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter().GetResult().Value;
        }

        public float get_dspL0(int timeout, CancellationToken cancel)
        {
            return ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(146, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// dspstart writes tag 147, still as a float like every other tag here. Whatever the
        /// connection does with the value is not decided in these methods.
        /// </summary>
        public void set_dspstart(float value, CancellationToken cancel)
        {
            _ = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(147, value, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        public void set_dspstart(float value, int timeout, CancellationToken cancel)
        {
            _ = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(147, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Reads tag 147 back through the same connection.
        /// </summary>
        public float get_dspstart()
        {
            return ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(147, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter().GetResult().Value;
        }

        public float get_dspstart(int timeout, CancellationToken cancel)
        {
            return ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(147, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// dsptestval is tag 148.
        /// </summary>
        public void set_dsptestval(float value, CancellationToken cancel)
        {
            _ = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(148, value, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        public void set_dsptestval(float value, int timeout, CancellationToken cancel)
        {
            _ = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(148, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Reads tag 148 with no timeout or token options.
        /// </summary>
        public float get_dsptestval()
        {
            return ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(148, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter().GetResult().Value;
        }

        public float get_dsptestval(int timeout, CancellationToken cancel)
        {
            return ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(148, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// earthcurrent is tag 149. Writes and reads share the same float path as the dsp tags,
        /// with no conversion here.
        /// </summary>
        public void set_earthcurrent(float value, CancellationToken cancel)
        {
            _ = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(149, value, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        public void set_earthcurrent(float value, int timeout, CancellationToken cancel)
        {
            _ = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(149, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Reads tag 149 and blocks until the value arrives or the task fails.
        /// </summary>
        public float get_earthcurrent()
        {
            return ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(149, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter().GetResult().Value;
        }

        public float get_earthcurrent(int timeout, CancellationToken cancel)
        {
            return ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(149, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// intvoltage is tag 150.
        /// </summary>
        public void set_intvoltage(float value, CancellationToken cancel)
        {
            _ = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(150, value, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        public void set_intvoltage(float value, int timeout, CancellationToken cancel)
        {
            _ = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(150, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Reads tag 150 with both options null.
        /// </summary>
        public float get_intvoltage()
        {
            return ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(150, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Timed, cancellable read of tag 150. The timeout and token are wrapped in Some exactly as
        /// in the other full overloads.
        /// </summary>
        public float get_intvoltage(int timeout, CancellationToken cancel)
        {
            return ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(150, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// error writes tag 152, two above intvoltage's 150, so this number too must be kept
        /// exactly as written.
        /// </summary>
        public void set_error(float value, CancellationToken cancel)
        {
            _ = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(152, value, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Full setter for tag 152: set_error(0f, 100, token) sends SetTagTaskAsync(152, 0, Some
        /// 100, Some token) and returns once that task completes.
        /// </summary>
        public void set_error(float value, int timeout, CancellationToken cancel)
        {
            _ = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(152, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
    }
}
