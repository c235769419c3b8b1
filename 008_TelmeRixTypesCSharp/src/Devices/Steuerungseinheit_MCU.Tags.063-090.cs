/*
 * Blocking C# accessors over the tag reads and writes of the communication link held in cnn. Each
 * get_/set_ pair targets one numeric tag id (63 to 72, then 86 to 90): setters pass a float to
 * SetTagTaskAsync, getters take a float back from GetTagTaskAsync, and both wait on the task
 * through GetAwaiter().GetResult(). Optional arguments are F# options: a given timeout or token is
 * wrapped in Some, and null stands for None. No state is kept between calls beyond cnn, and each
 * method returns only once its task has finished.
 */
using System;
using System.Threading;
using Microsoft.FSharp.Core;

namespace TelmeRixTypesCSharp.Devices
{
    public partial class Steuerungseinheit_MCU : IDisposable
    {
        /// <summary>
        /// Writes value to tag 63 and blocks until the link reports the write finished; the
        /// caller's token is the only way to abandon the wait early.
        /// </summary>
        public void set_ITIG_min(float value, CancellationToken cancel)
        {
            // The cast to ITelmeRixCommunicationCS is checked at run time, so if cnn does not
            // implement that interface this throws InvalidCastException before anything is sent.
            // Passing null for the timeout is how C# hands F# the None case, so the link's own
            // default timeout applies to this write.
            var x = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(63, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            // GetResult waits for the task and rethrows its exception as is, not wrapped in an
            // AggregateException. y is never used: reading Value only unwraps the result, so the
            // setter returns nothing even though the link hands a value back.
            var y = x.GetResult().Value;
        }

        /// <summary>
        /// Same write to tag 63, but the timeout is wrapped in Some, so the given int replaces the
        /// link's default for this call only. Its unit is defined by the link, not here. Example:
        /// set_ITIG_min(3.5f, 2000, token) sends tag 63, value 3.5, Some 2000 and Some token.
        /// </summary>
        public void set_ITIG_min(float value, int timeout, CancellationToken cancel)
        {
            // Both options are Some here, so a timeout of zero or less is still passed through
            // unchanged; how the link treats it is decided there.
            var x = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(63, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var y = x.GetResult().Value;
        }
        

        /// <summary>
        /// Reads tag 63 with the caller's timeout and token. The float in the result's Value is
        /// returned as is, with no range check or fallback value.
        /// </summary>
        public float get_ITIG_min(int timeout, CancellationToken cancel)
        {
            // The tag id is the only thing that ties this method to ITIG_min; changing the number
            // here silently redirects the read to another tag.
            var x = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(63, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var y = x.GetResult().Value;
            return y;
        }

        /// <summary>
        /// Both options are null, i.e. None, so this read uses the link's default timeout and
        /// cannot be cancelled by the caller; the thread stays blocked until the link finishes the
        /// read.
        /// </summary>
        public float get_ITIG_min()
        {
            var x = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(63, null, null).GetAwaiter();
            var y = x.GetResult().Value;
            return y;
        }

        //*****************************************************************************************

        public void set_ITIG_max(float value, CancellationToken cancel)
        {
            // Tag 64 follows the same pattern as tag 63. With only the token given as Some, the
            // write uses the link's default timeout.
            var x = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(64, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var y = x.GetResult().Value;
        }

        /// <summary>
        /// Timed write to tag 64. Example: set_ITIG_max(120f, 500, token) sends tag 64, value 120,
        /// Some 500 and Some token, then waits on GetResult.
        /// </summary>
        public void set_ITIG_max(float value, int timeout, CancellationToken cancel)
        {
            var x = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(64, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var y = x.GetResult().Value;
        }
        

        /// <summary>
        /// Reads tag 64 under the caller's timeout and token and returns the unwrapped float.
        /// </summary>
        public float get_ITIG_max(int timeout, CancellationToken cancel)
        {
            var x = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(64, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var y = x.GetResult().Value;
            return y;
        }

        /// <summary>
        /// Untimed, uncancellable read of tag 64 with both options passed as None.
        /// </summary>
        public float get_ITIG_max()
        {
            var x = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(64, null, null).GetAwaiter();
            var y = x.GetResult().Value;
            return y;
        }

        //*****************************************************************************************

        public void set_ALCMin(float value, CancellationToken cancel)
        {
            // Writes tag 65. As with every setter here, the cast of cnn to
            // ITelmeRixCommunicationCS is repeated on each call, so the check runs every time
            // rather than once.
            var x = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(65, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var y = x.GetResult().Value;
        }

        /// <summary>
        /// Timed write to tag 65. Nothing here ties the min value to the max on tag 66: each is
        /// written independently, in whatever order the caller chooses.
        /// </summary>
        public void set_ALCMin(float value, int timeout, CancellationToken cancel)
        {
            var x = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(65, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var y = x.GetResult().Value;
        }
        

        /// <summary>
        /// Reads tag 65 with an explicit timeout and token.
        /// </summary>
        public float get_ALCMin(int timeout, CancellationToken cancel)
        {
            var x = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(65, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var y = x.GetResult().Value;
            return y;
        }

        /// <summary>
        /// Reads tag 65 using the link's defaults, with no token.
        /// </summary>
        public float get_ALCMin()
        {
            var x = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(65, null, null).GetAwaiter();
            var y = x.GetResult().Value;
            return y;
        }

        //*****************************************************************************************

        public void set_ALCMax(float value, CancellationToken cancel)
        {
            // Writes tag 66 with the default timeout and the caller's token.
            var x = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(66, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var y = x.GetResult().Value;
        }

        /// <summary>
        /// Timed write to tag 66. The value goes to the link unchanged, and nothing compares it
        /// against tag 65.
        /// </summary>
        public void set_ALCMax(float value, int timeout, CancellationToken cancel)
        {
            var x = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(66, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var y = x.GetResult().Value;
        }
        

        /// <summary>
        /// Reads tag 66 under the caller's timeout and token.
        /// </summary>
        public float get_ALCMax(int timeout, CancellationToken cancel)
        {
            var x = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(66, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var y = x.GetResult().Value;
            return y;
        }

        /// <summary>
        /// Default-timeout read of tag 66.
        /// </summary>
        public float get_ALCMax()
        {
            var x = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(66, null, null).GetAwaiter();
            var y = x.GetResult().Value;
            return y;
        }

        //*****************************************************************************************

        public void set_vDSlopeMaxProcessline(float value, CancellationToken cancel)
        {
            // Writes tag 67. The float passes through unchanged, so any scaling or unit conversion
            // is the caller's responsibility.
            var x = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(67, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var y = x.GetResult().Value;
        }

        /// <summary>
        /// Timed write to tag 67; the same rules hold as for the other timed setters.
        /// </summary>
        public void set_vDSlopeMaxProcessline(float value, int timeout, CancellationToken cancel)
        {
            var x = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(67, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var y = x.GetResult().Value;
        }
        

        /// <summary>
        /// Reads tag 67 with the caller's timeout and token, returning the raw float the link
        /// delivers.
        /// </summary>
        public float get_vDSlopeMaxProcessline(int timeout, CancellationToken cancel)
        {
            var x = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(67, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var y = x.GetResult().Value;
            return y;
        }

        /// <summary>
        /// Reads tag 67 with both options as None.
        /// </summary>
        public float get_vDSlopeMaxProcessline()
        {
            var x = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(67, null, null).GetAwaiter();
            var y = x.GetResult().Value;
            return y;
        }

        //*****************************************************************************************

        public void set_vDProcessMin(float value, CancellationToken cancel)
        {
            // Writes tag 68 with only the token given.
            var x = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(68, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var y = x.GetResult().Value;
        }

        /// <summary>
        /// Timed write to tag 68. Example: set_vDProcessMin(0.8f, 1000, token) passes tag 68, value
        /// 0.8, Some 1000 and Some token.
        /// </summary>
        public void set_vDProcessMin(float value, int timeout, CancellationToken cancel)
        {
            var x = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(68, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var y = x.GetResult().Value;
        }
        

        /// <summary>
        /// Timed, cancellable read of tag 68.
        /// </summary>
        public float get_vDProcessMin(int timeout, CancellationToken cancel)
        {
            var x = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(68, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var y = x.GetResult().Value;
            return y;
        }

        /// <summary>
        /// Default-timeout read of tag 68 that the caller cannot cancel.
        /// </summary>
        public float get_vDProcessMin()
        {
            var x = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(68, null, null).GetAwaiter();
            var y = x.GetResult().Value;
            return y;
        }

        //*****************************************************************************************

        public void set_vDProcessMax(float value, CancellationToken cancel)
        {
            // Writes tag 69, the counterpart of tag 68 in this group. The two are sent as separate
            // calls, with no ordering enforced between them.
            var x = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(69, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var y = x.GetResult().Value;
        }

        /// <summary>
        /// Timed write to tag 69.
        /// </summary>
        public void set_vDProcessMax(float value, int timeout, CancellationToken cancel)
        {
            var x = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(69, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var y = x.GetResult().Value;
        }
        

        /// <summary>
        /// Reads tag 69 with the caller's timeout and token.
        /// </summary>
        public float get_vDProcessMax(int timeout, CancellationToken cancel)
        {
            var x = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(69, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var y = x.GetResult().Value;
            return y;
        }

        /// <summary>
        /// Reads tag 69 with the link's defaults.
        /// </summary>
        public float get_vDProcessMax()
        {
            var x = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(69, null, null).GetAwaiter();
            var y = x.GetResult().Value;
            return y;
        }

        //*****************************************************************************************

        public void set_Synchropulse_frequency_Max(float value, CancellationToken cancel)
        {
            // Writes tag 70 with the default timeout; cancelling the token ends the wait with an
            // exception thrown from GetResult rather than a return.
            var x = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(70, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var y = x.GetResult().Value;
        }

        /// <summary>
        /// Timed write to tag 70.
        /// </summary>
        public void set_Synchropulse_frequency_Max(float value, int timeout, CancellationToken cancel)
        {
            var x = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(70, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var y = x.GetResult().Value;
        }
        

        /// <summary>
        /// Timed, cancellable read of tag 70.
        /// </summary>
        public float get_Synchropulse_frequency_Max(int timeout, CancellationToken cancel)
        {
            var x = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(70, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var y = x.GetResult().Value;
            return y;
        }

        /// <summary>
        /// Default read of tag 70 with no token.
        /// </summary>
        public float get_Synchropulse_frequency_Max()
        {
            var x = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(70, null, null).GetAwaiter();
            var y = x.GetResult().Value;
            return y;
        }


        //*****************************************************************************************
        public void set_TIG_I1_min(float value, CancellationToken cancel)
        {
            // Writes tag 71. The value is not compared with the current value of tag 88 or with
            // tag 72.
            var x = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(71, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var y = x.GetResult().Value;
        }

        /// <summary>
        /// Timed write to tag 71.
        /// </summary>
        public void set_TIG_I1_min(float value, int timeout, CancellationToken cancel)
        {
            var x = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(71, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var y = x.GetResult().Value;
        }
        

        /// <summary>
        /// Reads tag 71 under the caller's timeout and token.
        /// </summary>
        public float get_TIG_I1_min(int timeout, CancellationToken cancel)
        {
            var x = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(71, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var y = x.GetResult().Value;
            return y;
        }

        /// <summary>
        /// Reads tag 71 with both options as None.
        /// </summary>
        public float get_TIG_I1_min()
        {
            var x = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(71, null, null).GetAwaiter();
            var y = x.GetResult().Value;
            return y;
        }

        //*****************************************************************************************

        public void set_TIG_I1_max(float value, CancellationToken cancel)
        {
            // Writes tag 72 with only the token given.
            var x = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(72, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var y = x.GetResult().Value;
        }

        /// <summary>
        /// Timed write to tag 72. Example: set_TIG_I1_max(200f, 1500, token) sends tag 72, value
        /// 200, Some 1500 and Some token.
        /// </summary>
        public void set_TIG_I1_max(float value, int timeout, CancellationToken cancel)
        {
            var x = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(72, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var y = x.GetResult().Value;
        }
        

        /// <summary>
        /// Reads tag 72 with the caller's timeout and token.
        /// </summary>
        public float get_TIG_I1_max(int timeout, CancellationToken cancel)
        {
            var x = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(72, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var y = x.GetResult().Value;
            return y;
        }

        /// <summary>
        /// Default-timeout read of tag 72.
        /// </summary>
        public float get_TIG_I1_max()
        {
            var x = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(72, null, null).GetAwaiter();
            var y = x.GetResult().Value;
            return y;
        }

        //*****************************************************************************************
        public void set_Start_current_time(float value, CancellationToken cancel)
        {
            // The tag ids jump from 72 to 86 here, and this group continues up to 90. Writes tag
            // 86 with the link's default timeout.
            var x = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(86, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var y = x.GetResult().Value;
        }

        /// <summary>
        /// Timed write to tag 86. Although the name speaks of a time, the value is still a float
        /// sent unchanged, so its unit is whatever the device expects.
        /// </summary>
        public void set_Start_current_time(float value, int timeout, CancellationToken cancel)
        {
            var x = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(86, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var y = x.GetResult().Value;
        }
        

        /// <summary>
        /// Reads tag 86 under the caller's timeout and token.
        /// </summary>
        public float get_Start_current_time(int timeout, CancellationToken cancel)
        {
            var x = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(86, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var y = x.GetResult().Value;
            return y;
        }

        /// <summary>
        /// Reads tag 86 with the link's defaults.
        /// </summary>
        public float get_Start_current_time()
        {
            var x = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(86, null, null).GetAwaiter();
            var y = x.GetResult().Value;
            return y;
        }

        //*****************************************************************************************

        public void set_End_current_time(float value, CancellationToken cancel)
        {
            // Writes tag 87 with only the token given.
            var x = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(87, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var y = x.GetResult().Value;
        }

        /// <summary>
        /// Timed write to tag 87.
        /// </summary>
        public void set_End_current_time(float value, int timeout, CancellationToken cancel)
        {
            var x = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(87, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var y = x.GetResult().Value;
        }
        

        /// <summary>
        /// Timed, cancellable read of tag 87.
        /// </summary>
        public float get_End_current_time(int timeout, CancellationToken cancel)
        {
            var x = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(87, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var y = x.GetResult().Value;
            return y;
        }

        /// <summary>
        /// Default read of tag 87.
        /// </summary>
        public float get_End_current_time()
        {
            var x = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(87, null, null).GetAwaiter();
            var y = x.GetResult().Value;
            return y;
        }
        //*****************************************************************************************

        public void set_TIG_I1(float value, CancellationToken cancel)
        {
            // Writes tag 88. The methods on tags 71 and 72 do not clamp this value; only the
            // caller or the device can relate the three.
            var x = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(88, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var y = x.GetResult().Value;
        }

        /// <summary>
        /// Timed write to tag 88.
        /// </summary>
        public void set_TIG_I1(float value, int timeout, CancellationToken cancel)
        {
            var x = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(88, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var y = x.GetResult().Value;
        }

        /// <summary>
        /// Reads tag 88 with the caller's timeout and token.
        /// </summary>
        public float get_TIG_I1(int timeout, CancellationToken cancel)
        {
            var x = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(88, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var y = x.GetResult().Value;
            return y;
        }

        /// <summary>
        /// Reads tag 88 with both options as None.
        /// </summary>
        public float get_TIG_I1()
        {
            var x = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(88, null, null).GetAwaiter();
            var y = x.GetResult().Value;
            return y;
        }
        //*****************************************************************************************

        public void set_TIG_Ucutoff(float value, CancellationToken cancel)
        {
            // Writes tag 89 with the default timeout and the caller's token.
            var x = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(89, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var y = x.GetResult().Value;
        }

        /// <summary>
        /// Timed write to tag 89.
        /// </summary>
        public void set_TIG_Ucutoff(float value, int timeout, CancellationToken cancel)
        {
            var x = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(89, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var y = x.GetResult().Value;
        }

        /// <summary>
        /// Reads tag 89 under the caller's timeout and token.
        /// </summary>
        public float get_TIG_Ucutoff(int timeout, CancellationToken cancel)
        {
            var x = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(89, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var y = x.GetResult().Value;
            return y;
        }

        /// <summary>
        /// Default-timeout read of tag 89.
        /// </summary>
        public float get_TIG_Ucutoff()
        {
            var x = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(89, null, null).GetAwaiter();
            var y = x.GetResult().Value;
            return y;
        }
        //*****************************************************************************************

        public void set_TIG_CSS(float value, CancellationToken cancel)
        {
            // Writes tag 90, with the same two setter overloads as every other tag here.
            var x = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(90, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var y = x.GetResult().Value;
        }

        /// <summary>
        /// Timed write to tag 90. Example: set_TIG_CSS(1f, 300, token) sends tag 90, value 1, Some
        /// 300 and Some token.
        /// </summary>
        public void set_TIG_CSS(float value, int timeout, CancellationToken cancel)
        {
            var x = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(90, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var y = x.GetResult().Value;
        }

        /// <summary>
        /// Tag 90 is the only tag here with a single getter: no overload takes a timeout or token,
        /// so reads of it always use the link's defaults and block until the link answers.
        /// </summary>
        public float get_TIG_CSS()
        {
            var x = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(90, null, null).GetAwaiter();
            var y = x.GetResult().Value;
            return y;
        }

    }


}
