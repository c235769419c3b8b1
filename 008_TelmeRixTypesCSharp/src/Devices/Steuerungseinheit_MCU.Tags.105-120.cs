/*
 * Reads and writes device tags 105 through 120 as float values, each through a fixed numeric tag
 * id passed to the shared connection cnn. Every method casts cnn to ITelmeRixCommunicationCS,
 * starts GetTagTaskAsync or SetTagTaskAsync for its tag, and waits for it with
 * GetAwaiter().GetResult(), so the calling thread is held until the exchange ends. Getters come in
 * pairs: one passes null for both the timeout and the cancellation option, and the other wraps the
 * given timeout and token in FSharpOption.Some. Setters also come in pairs, but both take a
 * CancellationToken, and only the shorter one leaves the timeout null. cnn is the only state these
 * members share, and it must refer to a connection before any call, or the call throws
 * NullReferenceException.
 */
using Microsoft.FSharp.Core;
using ZenroTra;
using System;
using System.Threading;




namespace TelmeRixTypesCSharp.Devices
{
    public partial class Steuerungseinheit_MCU : IDisposable
    {
        /// <summary>
        /// Reads tag 105 with neither a timeout nor a cancellation token. Both options are passed
        /// as null, which F# interop treats as None, so GetTagTaskAsync applies its own defaults.
        /// Tag 105 is read by these members but never written.
        /// </summary>
        public float get_Trigger_mode()
        {
              // The cast runs on every call. If cnn does not implement ITelmeRixCommunicationCS,
              // the cast throws InvalidCastException before any request starts. A null cnn passes
              // the cast and fails with NullReferenceException at the method call.
              var t1 = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(105, null, null).GetAwaiter();
              // GetResult blocks the calling thread until the read finishes, and a failure comes
              // out here as an exception rather than as a faulted task.
              var v1 = t1.GetResult();
              // The returned float is the result's Value property as the connection reports it for
              // tag 105, with no range check or conversion here.
              return v1.Value;
        }
        /// <summary>
        /// Same read of tag 105, but the timeout and token are wrapped in FSharpOption.Some, so
        /// GetTagTaskAsync receives them as present values. The connection decides what unit and
        /// range the timeout has, and this method does not check either.
        /// </summary>
        public float get_Trigger_mode(int timeout, CancellationToken cancel)
        {
              // Example: get_Trigger_mode(500, token) calls GetTagTaskAsync(105, Some(500),
              // Some(token)), and how the connection handles these values decides when GetResult
              // returns.
              var t1 = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(105, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
              var v1 = t1.GetResult();
              return v1.Value;
        }        public void set_Starting_current(float value, CancellationToken cancel)
        {
              // Writes value to tag 106. Unlike the short getter, this overload still passes the
              // caller's token, and only the timeout is left null, meaning None.
              var t2 = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(106, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
              var v2 = t2.GetResult();
                      // The result's Value is read and discarded. Keeping this read means any
                      // exception its getter raises reaches the caller, so removing it could
                      // change what a failed write reports.
                      var _ = v2.Value;
        }
        /// <summary>
        /// Full form of the tag 106 write, with both the timeout and the token sent as Some.
        /// Example: set_Starting_current(12.5f, 200, token) calls SetTagTaskAsync(106, 12.5f,
        /// Some(200), Some(token)) and returns only after GetResult.
        /// </summary>
        public void set_Starting_current(float value, int timeout, CancellationToken cancel)
        {
              var t2 = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(106, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
              // The value is sent exactly as given, with no clamping or validation before the
              // request starts.
              var v2 = t2.GetResult();
                      var _ = v2.Value;
        }        public float get_Starting_current()
        {
              // Reads tag 106, the same id the Starting_current setters write, so a write and a
              // later read address one tag. Whether the device returns the number that was written
              // is up to the connection.
              var t1 = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(106, null, null).GetAwaiter();
              var v1 = t1.GetResult();
              return v1.Value;
        }
        public float get_Starting_current(int timeout, CancellationToken cancel)
        {
              // Timed, cancellable read of tag 106, with its arguments wrapped exactly as in the
              // tag 105 overload.
              var t1 = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(106, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
              var v1 = t1.GetResult();
              return v1.Value;
        }        public void set_Slope_1(float value, CancellationToken cancel)
        {
              // Writes tag 107. The ids rise by one per name from 105 upward, so renumbering a tag
              // means changing both its setters and both its getters together.
              var t2 = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(107, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
              // GetResult returns only after the write has completed. As a result, a later call
              // made on the same thread starts only after this write is finished.
              var v2 = t2.GetResult();
                      var _ = v2.Value;
        }
        public void set_Slope_1(float value, int timeout, CancellationToken cancel)
        {
              // Timed write of tag 107. Like every setter it returns nothing, so success shows
              // only as the absence of an exception.
              var t2 = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(107, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
              var v2 = t2.GetResult();
                      var _ = v2.Value;
        }        public float get_Slope_1()
        {
              // Reads tag 107 with both options passed as null.
              var t1 = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(107, null, null).GetAwaiter();
              var v1 = t1.GetResult();
              return v1.Value;
        }
        public float get_Slope_1(int timeout, CancellationToken cancel)
        {
              var t1 = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(107, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
              var v1 = t1.GetResult();
              return v1.Value;
        }        public void set_Slope_2(float value, CancellationToken cancel)
        {
              // Writes tag 108 and differs from the tag 107 setter only in the id.
              var t2 = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(108, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
              var v2 = t2.GetResult();
                      var _ = v2.Value;
        }
        public void set_Slope_2(float value, int timeout, CancellationToken cancel)
        {
              var t2 = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(108, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
              var v2 = t2.GetResult();
                      var _ = v2.Value;
        }        public float get_Slope_2()
        {
              // Example: get_Slope_2() calls GetTagTaskAsync(108, null, null), blocks until the
              // read completes, and then returns its Value.
              var t1 = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(108, null, null).GetAwaiter();
              var v1 = t1.GetResult();
              return v1.Value;
        }
        public float get_Slope_2(int timeout, CancellationToken cancel)
        {
              var t1 = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(108, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
              var v1 = t1.GetResult();
              return v1.Value;
        }        public void set_End_current(float value, CancellationToken cancel)
        {
              // Writes tag 109 with no timeout but with the caller's token.
              var t2 = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(109, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
              var v2 = t2.GetResult();
                      var _ = v2.Value;
        }
        public void set_End_current(float value, int timeout, CancellationToken cancel)
        {
              var t2 = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(109, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
              var v2 = t2.GetResult();
                      var _ = v2.Value;
        }        public float get_End_current()
        {
              // Reads tag 109, the id written by the End_current setters.
              var t1 = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(109, null, null).GetAwaiter();
              var v1 = t1.GetResult();
              return v1.Value;
        }
        public float get_End_current(int timeout, CancellationToken cancel)
        {
              var t1 = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(109, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
              var v1 = t1.GetResult();
              return v1.Value;
        }        public void set_Welding_mode(float value, CancellationToken cancel)
        {
              // Writes tag 110. The value travels as a float exactly as given, and nothing here
              // maps it from or to any other type.
              var t2 = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(110, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
              var v2 = t2.GetResult();
                      var _ = v2.Value;
        }
        public void set_Welding_mode(float value, int timeout, CancellationToken cancel)
        {
              var t2 = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(110, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
              var v2 = t2.GetResult();
                      var _ = v2.Value;
        }        public float get_Welding_mode()
        {
              // Reads tag 110 and returns it as a float, so callers comparing the result should
              // compare floats rather than integers.
              var t1 = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(110, null, null).GetAwaiter();
              var v1 = t1.GetResult();
              return v1.Value;
        }
        public float get_Welding_mode(int timeout, CancellationToken cancel)
        {
              var t1 = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(110, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
              var v1 = t1.GetResult();
              return v1.Value;
        }        public void set_Language(float value, CancellationToken cancel)
        {
              // Writes tag 111 through the same float-only interface as tag 110.
              var t2 = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(111, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
              var v2 = t2.GetResult();
                      var _ = v2.Value;
        }
        public void set_Language(float value, int timeout, CancellationToken cancel)
        {
              var t2 = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(111, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
              var v2 = t2.GetResult();
                      var _ = v2.Value;
        }        public float get_Language()
        {
              // Reads tag 111 with both options passed as null.
              var t1 = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(111, null, null).GetAwaiter();
              var v1 = t1.GetResult();
              return v1.Value;
        }
        public float get_Language(int timeout, CancellationToken cancel)
        {
              var t1 = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(111, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
              var v1 = t1.GetResult();
              return v1.Value;
        }        public void set_dspC0(float value, CancellationToken cancel)
        {
              // The dspC members map name index n to tag 112 + n, so dspC0 uses 112 and dspC8 uses
              // 120. Example: set_dspC0(1f, token) calls SetTagTaskAsync(112, 1f, null,
              // Some(token)).
              var t2 = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(112, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
              var v2 = t2.GetResult();
                      var _ = v2.Value;
        }
        public void set_dspC0(float value, int timeout, CancellationToken cancel)
        {
              var t2 = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(112, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
              var v2 = t2.GetResult();
                      var _ = v2.Value;
        }        public float get_dspC0()
        {
              // Reads tag 112, the id written by the dspC0 setters.
              var t1 = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(112, null, null).GetAwaiter();
              var v1 = t1.GetResult();
              return v1.Value;
        }
        public float get_dspC0(int timeout, CancellationToken cancel)
        {
              var t1 = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(112, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
              var v1 = t1.GetResult();
              return v1.Value;
        }        public void set_dspC1(float value, CancellationToken cancel)
        {
              // dspC1 writes tag 113, following 112 + 1.
              var t2 = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(113, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
              var v2 = t2.GetResult();
                      var _ = v2.Value;
        }
        public void set_dspC1(float value, int timeout, CancellationToken cancel)
        {
              var t2 = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(113, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
              var v2 = t2.GetResult();
                      var _ = v2.Value;
        }        public float get_dspC1()
        {
              var t1 = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(113, null, null).GetAwaiter();
              var v1 = t1.GetResult();
              return v1.Value;
        }
        public float get_dspC1(int timeout, CancellationToken cancel)
        {
              // Example: get_dspC1(1000, token) calls GetTagTaskAsync(113, Some(1000),
              // Some(token)).
              var t1 = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(113, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
              var v1 = t1.GetResult();
              return v1.Value;
        }        public void set_dspC2(float value, CancellationToken cancel)
        {
              // dspC2 writes tag 114.
              var t2 = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(114, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
              var v2 = t2.GetResult();
                      var _ = v2.Value;
        }
        public void set_dspC2(float value, int timeout, CancellationToken cancel)
        {
              var t2 = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(114, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
              var v2 = t2.GetResult();
                      var _ = v2.Value;
        }        public float get_dspC2()
        {
              var t1 = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(114, null, null).GetAwaiter();
              var v1 = t1.GetResult();
              return v1.Value;
        }
        public float get_dspC2(int timeout, CancellationToken cancel)
        {
              var t1 = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(114, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
              var v1 = t1.GetResult();
              return v1.Value;
        }        public void set_dspC3(float value, CancellationToken cancel)
        {
              // dspC3 writes tag 115.
              var t2 = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(115, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
              var v2 = t2.GetResult();
                      var _ = v2.Value;
        }
        public void set_dspC3(float value, int timeout, CancellationToken cancel)
        {
              var t2 = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(115, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
              var v2 = t2.GetResult();
                      var _ = v2.Value;
        }        public float get_dspC3()
        {
              var t1 = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(115, null, null).GetAwaiter();
              var v1 = t1.GetResult();
              return v1.Value;
        }
        public float get_dspC3(int timeout, CancellationToken cancel)
        {
              var t1 = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(115, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
              var v1 = t1.GetResult();
              return v1.Value;
        }        public void set_dspC4(float value, CancellationToken cancel)
        {
              // dspC4 writes tag 116.
              var t2 = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(116, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
              var v2 = t2.GetResult();
                      var _ = v2.Value;
        }
        public void set_dspC4(float value, int timeout, CancellationToken cancel)
        {
              var t2 = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(116, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
              var v2 = t2.GetResult();
                      var _ = v2.Value;
        }        public float get_dspC4()
        {
              var t1 = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(116, null, null).GetAwaiter();
              var v1 = t1.GetResult();
              return v1.Value;
        }
        public float get_dspC4(int timeout, CancellationToken cancel)
        {
              // Timed read of tag 116. A zero or negative timeout is passed through unchanged, and
              // its meaning is left to the connection.
              var t1 = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(116, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
              var v1 = t1.GetResult();
              return v1.Value;
        }        public void set_dspC5(float value, CancellationToken cancel)
        {
              // dspC5 writes tag 117, which is 112 + 5.
              var t2 = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(117, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
              var v2 = t2.GetResult();
                      var _ = v2.Value;
        }
        public void set_dspC5(float value, int timeout, CancellationToken cancel)
        {
              var t2 = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(117, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
              var v2 = t2.GetResult();
                      var _ = v2.Value;
        }        public float get_dspC5()
        {
              var t1 = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(117, null, null).GetAwaiter();
              var v1 = t1.GetResult();
              return v1.Value;
        }
        public float get_dspC5(int timeout, CancellationToken cancel)
        {
              // Timed, cancellable read of tag 117, the id written by the dspC5 setters.
              var t1 = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(117, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
              var v1 = t1.GetResult();
              return v1.Value;
        }        public void set_dspC6(float value, CancellationToken cancel)
        {
              // dspC6 writes tag 118.
              var t2 = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(118, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
              var v2 = t2.GetResult();
                      var _ = v2.Value;
        }
        public void set_dspC6(float value, int timeout, CancellationToken cancel)
        {
              var t2 = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(118, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
              var v2 = t2.GetResult();
                      var _ = v2.Value;
        }        public float get_dspC6()
        {
              var t1 = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(118, null, null).GetAwaiter();
              var v1 = t1.GetResult();
              return v1.Value;
        }
        public float get_dspC6(int timeout, CancellationToken cancel)
        {
              var t1 = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(118, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
              var v1 = t1.GetResult();
              return v1.Value;
        }        public void set_dspC7(float value, CancellationToken cancel)
        {
              // dspC7 writes tag 119.
              var t2 = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(119, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
              var v2 = t2.GetResult();
                      var _ = v2.Value;
        }
        public void set_dspC7(float value, int timeout, CancellationToken cancel)
        {
              var t2 = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(119, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
              var v2 = t2.GetResult();
                      var _ = v2.Value;
        }        public float get_dspC7()
        {
              var t1 = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(119, null, null).GetAwaiter();
              var v1 = t1.GetResult();
              return v1.Value;
        }
        public float get_dspC7(int timeout, CancellationToken cancel)
        {
              var t1 = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(119, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
              var v1 = t1.GetResult();
              return v1.Value;
        }
        public void set_dspC8(float value, CancellationToken cancel)
        {
              // dspC8 writes tag 120, the highest id among these members. Tag 120 has setters here
              // but no getter.
              var t2 = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(120, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
              var v2 = t2.GetResult();
                      var _ = v2.Value;
        }
        /// <summary>
        /// Timed write of tag 120. An exception from the connection propagates out of GetResult
        /// unchanged by this method.
        /// </summary>
        public void set_dspC8(float value, int timeout, CancellationToken cancel)
        {
              var t2 = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(120, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
              var v2 = t2.GetResult();
                      var _ = v2.Value;
        }
     
    }

}
