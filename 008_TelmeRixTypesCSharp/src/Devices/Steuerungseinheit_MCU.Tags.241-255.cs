/*
 * Exposes device tags 241 through 255 of the controller as blocking float accessors, with one
 * set/get family per tag number. Every accessor casts the shared cnn field to
 * ITelmeRixCommunicationCS, starts SetTagTaskAsync or GetTagTaskAsync with the family's tag
 * number, and waits for it with GetAwaiter().GetResult(). The calling thread is therefore held
 * until the operation ends, and any exception left on the task is rethrown to the caller. Timeout
 * and cancellation travel as F# options: the overloads that take them pass Some, and the others
 * pass null, which is how F# represents None. No state is kept in these members; everything they
 * touch sits behind cnn.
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
        /// Writes value to tag 241 and hands both timeout and cancel to the communication layer as
        /// Some. For example, set_SC_timeout_factor(2.0f, 500, token) becomes SetTagTaskAsync(241,
        /// 2.0f, Some(500), Some(token)). The timeout's unit is whatever SetTagTaskAsync expects.
        /// </summary>
        public void set_SC_timeout_factor(float value, int timeout, CancellationToken cancel)
        {
            // The explicit cast is repeated in every accessor. If cnn holds an object that doesn't
            // implement ITelmeRixCommunicationCS, an InvalidCastException is thrown before
            // anything is sent. A null cnn passes the cast but fails on the method call with a
            // NullReferenceException.
            var set = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(241, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            // GetResult blocks until the write's task completes, and Value is then read and
            // discarded. The setter returns nothing, but it only returns after the operation has
            // finished, and a faulted or cancelled task surfaces here as an exception.
            _ = set.GetResult().Value;
        }
        /// <summary>
        /// Both options are null (None), so no timeout or token reaches GetTagTaskAsync. The caller
        /// has no way to abandon this read and waits as long as that task takes.
        /// </summary>
        public float get_SC_timeout_factor()
        {
            // A get and its matching set always use the same tag number, here 241. Changing one
            // without the other would split reads and writes across two different tags.
            var set = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(241, null, null).GetAwaiter();
            // Returns the float from the result's Value directly, with no conversion or range
            // check in this layer.
            return set.GetResult().Value;
        }
        /// <summary>
        /// Reads tag 241 like the parameterless overload but supplies timeout and cancel as Some.
        /// GetTagTaskAsync decides how an elapsed timeout or a cancelled token ends the read, and
        /// GetResult rethrows whatever exception it leaves on the task.
        /// </summary>
        public float get_SC_timeout_factor(int timeout, CancellationToken cancel)
        {
            var set = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(241, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            return set.GetResult().Value;
        }
        /// <summary>
        /// From tag 242 to 255, each family has four members: a setter taking only a token, a
        /// setter taking a timeout and a token, a parameterless getter, and a getter taking a
        /// timeout and a token. This overload sends null as the timeout, so only cancellation is
        /// supplied.
        /// </summary>
        public void set_SC_timeout_tau(float value, CancellationToken cancel)
        {
            // For example, set_SC_timeout_tau(1.5f, token) becomes SetTagTaskAsync(242, 1.5f,
            // null, Some(token)), meaning None for the timeout and Some for the token.
            var set = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(242, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            _ = set.GetResult().Value;
        }
        /// <summary>
        /// Same write of tag 242, this time with both options wrapped as Some. This is the only
        /// difference from the token-only overload above.
        /// </summary>
        public void set_SC_timeout_tau(float value, int timeout, CancellationToken cancel)
        {
            var set = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(242, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            _ = set.GetResult().Value;
        }
        /// <summary>
        /// Reads tag 242 with both options None and blocks until the read's task finishes.
        /// </summary>
        public float get_SC_timeout_tau()
        {
            var set = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(242, null, null).GetAwaiter();
            return set.GetResult().Value;
        }
        /// <summary>
        /// Reads tag 242 with an explicit timeout and token. As with every getter here, the float
        /// comes straight from Value after GetResult.
        /// </summary>
        public float get_SC_timeout_tau(int timeout, CancellationToken cancel)
        {
            var set = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(242, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            return set.GetResult().Value;
        }
        /// <summary>
        /// Tag 243 family, which follows the same pattern. The tag number is the only thing that
        /// separates these members from the neighbouring families, so copying a family means
        /// editing every number in it.
        /// </summary>
        public void set_SC_timeout(float value, CancellationToken cancel)
        {
            var set = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(243, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            _ = set.GetResult().Value;
        }
        /// <summary>
        /// Writes tag 243 with timeout and token; GetResult holds the thread until the write has
        /// finished.
        /// </summary>
        public void set_SC_timeout(float value, int timeout, CancellationToken cancel)
        {
            var set = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(243, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            _ = set.GetResult().Value;
        }
        /// <summary>
        /// Parameterless read of tag 243, with neither a timeout nor a token.
        /// </summary>
        public float get_SC_timeout()
        {
            var set = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(243, null, null).GetAwaiter();
            return set.GetResult().Value;
        }
        /// <summary>
        /// Bounded, cancellable read of tag 243.
        /// </summary>
        public float get_SC_timeout(int timeout, CancellationToken cancel)
        {
            var set = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(243, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            return set.GetResult().Value;
        }
        /// <summary>
        /// Tag 244 family. The token-only setter passes None for the timeout.
        /// </summary>
        public void set_SC_timeout_reaction(float value, CancellationToken cancel)
        {
            var set = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(244, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            _ = set.GetResult().Value;
        }
        public void set_SC_timeout_reaction(float value, int timeout, CancellationToken cancel)
        {
            var set = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(244, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            _ = set.GetResult().Value;
        }
        /// <summary>
        /// Parameterless read of tag 244, which blocks until the task completes.
        /// </summary>
        public float get_SC_timeout_reaction()
        {
            var set = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(244, null, null).GetAwaiter();
            return set.GetResult().Value;
        }
        public float get_SC_timeout_reaction(int timeout, CancellationToken cancel)
        {
            var set = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(244, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            return set.GetResult().Value;
        }
        /// <summary>
        /// Tag 245 family. Every value, including this one, is written and read as a float, so any
        /// unit or scaling is decided by the device side of the connection rather than here.
        /// </summary>
        public void set_docuintervall(float value, CancellationToken cancel)
        {
            var set = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(245, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            _ = set.GetResult().Value;
        }
        public void set_docuintervall(float value, int timeout, CancellationToken cancel)
        {
            var set = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(245, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            _ = set.GetResult().Value;
        }
        /// <summary>
        /// For example, get_docuintervall() calls GetTagTaskAsync(245, null, null) and returns the
        /// float in the result's Value.
        /// </summary>
        public float get_docuintervall()
        {
            var set = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(245, null, null).GetAwaiter();
            return set.GetResult().Value;
        }
        public float get_docuintervall(int timeout, CancellationToken cancel)
        {
            var set = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(245, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            return set.GetResult().Value;
        }
        /// <summary>
        /// Tag 246 family. The value still crosses the connection as a float, so a caller holding
        /// an integer relies on the implicit int-to-float conversion. For large integers that
        /// conversion can lose precision, because a float has a 24-bit significand.
        /// </summary>
        public void set_jobrevision(float value, CancellationToken cancel)
        {
            var set = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(246, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            _ = set.GetResult().Value;
        }
        public void set_jobrevision(float value, int timeout, CancellationToken cancel)
        {
            var set = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(246, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            _ = set.GetResult().Value;
        }
        /// <summary>
        /// Parameterless read of tag 246. Any fractional part the device returns reaches the caller
        /// unchanged.
        /// </summary>
        public float get_jobrevision()
        {
            var set = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(246, null, null).GetAwaiter();
            return set.GetResult().Value;
        }
        public float get_jobrevision(int timeout, CancellationToken cancel)
        {
            var set = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(246, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            return set.GetResult().Value;
        }
        /// <summary>
        /// Tag 247 family, the first of the consecutive TIG_ tags, which run through 253 except for
        /// tag 254, which belongs to MMA_polarity.
        /// </summary>
        public void set_TIG_start_current(float value, CancellationToken cancel)
        {
            var set = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(247, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            _ = set.GetResult().Value;
        }
        public void set_TIG_start_current(float value, int timeout, CancellationToken cancel)
        {
            var set = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(247, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            _ = set.GetResult().Value;
        }
        /// <summary>
        /// Reads tag 247 with no timeout or token.
        /// </summary>
        public float get_TIG_start_current()
        {
            var set = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(247, null, null).GetAwaiter();
            return set.GetResult().Value;
        }
        public float get_TIG_start_current(int timeout, CancellationToken cancel)
        {
            var set = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(247, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            return set.GetResult().Value;
        }
        /// <summary>
        /// Tag 248 family. The token-only setter passes null as its third argument.
        /// </summary>
        public void set_TIG_up_slope(float value, CancellationToken cancel)
        {
            var set = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(248, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            _ = set.GetResult().Value;
        }
        public void set_TIG_up_slope(float value, int timeout, CancellationToken cancel)
        {
            var set = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(248, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            _ = set.GetResult().Value;
        }
        /// <summary>
        /// Parameterless read of tag 248.
        /// </summary>
        public float get_TIG_up_slope()
        {
            var set = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(248, null, null).GetAwaiter();
            return set.GetResult().Value;
        }
        public float get_TIG_up_slope(int timeout, CancellationToken cancel)
        {
            var set = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(248, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            return set.GetResult().Value;
        }
        /// <summary>
        /// Tag 249 family. For example, set_TIG_drop_current(40f, 1000, token) sends tag 249 with
        /// Some(1000) and Some(token).
        /// </summary>
        public void set_TIG_drop_current(float value, CancellationToken cancel)
        {
            var set = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(249, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            _ = set.GetResult().Value;
        }
        public void set_TIG_drop_current(float value, int timeout, CancellationToken cancel)
        {
            var set = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(249, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            _ = set.GetResult().Value;
        }
        /// <summary>
        /// Parameterless read of tag 249.
        /// </summary>
        public float get_TIG_drop_current()
        {
            var set = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(249, null, null).GetAwaiter();
            return set.GetResult().Value;
        }
        public float get_TIG_drop_current(int timeout, CancellationToken cancel)
        {
            var set = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(249, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            return set.GetResult().Value;
        }
        /// <summary>
        /// Tag 250 family, which uses the same blocking wait as every other accessor here.
        /// </summary>
        public void set_TIG_down_slope(float value, CancellationToken cancel)
        {
            var set = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(250, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            _ = set.GetResult().Value;
        }
        public void set_TIG_down_slope(float value, int timeout, CancellationToken cancel)
        {
            var set = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(250, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            _ = set.GetResult().Value;
        }
        /// <summary>
        /// Parameterless read of tag 250.
        /// </summary>
        public float get_TIG_down_slope()
        {
            var set = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(250, null, null).GetAwaiter();
            return set.GetResult().Value;
        }
        public float get_TIG_down_slope(int timeout, CancellationToken cancel)
        {
            var set = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(250, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            return set.GetResult().Value;
        }
        /// <summary>
        /// Tag 251 family.
        /// </summary>
        public void set_TIG_end_current(float value, CancellationToken cancel)
        {
            var set = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(251, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            _ = set.GetResult().Value;
        }
        public void set_TIG_end_current(float value, int timeout, CancellationToken cancel)
        {
            var set = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(251, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            _ = set.GetResult().Value;
        }
        /// <summary>
        /// Parameterless read of tag 251.
        /// </summary>
        public float get_TIG_end_current()
        {
            var set = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(251, null, null).GetAwaiter();
            return set.GetResult().Value;
        }
        public float get_TIG_end_current(int timeout, CancellationToken cancel)
        {
            var set = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(251, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            return set.GetResult().Value;
        }
        /// <summary>
        /// Tag 252 family. No validation happens here, so a negative or zero value is passed to
        /// SetTagTaskAsync as given.
        /// </summary>
        public void set_TIG_electrode_diameter(float value, CancellationToken cancel)
        {
            var set = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(252, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            _ = set.GetResult().Value;
        }
        public void set_TIG_electrode_diameter(float value, int timeout, CancellationToken cancel)
        {
            var set = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(252, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            _ = set.GetResult().Value;
        }
        /// <summary>
        /// Parameterless read of tag 252.
        /// </summary>
        public float get_TIG_electrode_diameter()
        {
            var set = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(252, null, null).GetAwaiter();
            return set.GetResult().Value;
        }
        public float get_TIG_electrode_diameter(int timeout, CancellationToken cancel)
        {
            var set = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(252, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            return set.GetResult().Value;
        }
        /// <summary>
        /// Tag 253 family.
        /// </summary>
        public void set_TIG_balance(float value, CancellationToken cancel)
        {
            var set = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(253, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            _ = set.GetResult().Value;
        }
        public void set_TIG_balance(float value, int timeout, CancellationToken cancel)
        {
            var set = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(253, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            _ = set.GetResult().Value;
        }
        /// <summary>
        /// Parameterless read of tag 253.
        /// </summary>
        public float get_TIG_balance()
        {
            var set = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(253, null, null).GetAwaiter();
            return set.GetResult().Value;
        }
        public float get_TIG_balance(int timeout, CancellationToken cancel)
        {
            var set = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(253, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            return set.GetResult().Value;
        }
        /// <summary>
        /// Tag 254 family. Whatever discrete settings this tag has, they are sent as a float like
        /// every other value, so callers pass the setting's number as a float.
        /// </summary>
        public void set_MMA_polarity(float value, CancellationToken cancel)
        {
            var set = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(254, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            _ = set.GetResult().Value;
        }
        public void set_MMA_polarity(float value, int timeout, CancellationToken cancel)
        {
            var set = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(254, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            _ = set.GetResult().Value;
        }
        /// <summary>
        /// Parameterless read of tag 254. A caller comparing the result with a whole number should
        /// compare it as a float.
        /// </summary>
        public float get_MMA_polarity()
        {
            var set = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(254, null, null).GetAwaiter();
            return set.GetResult().Value;
        }
        public float get_MMA_polarity(int timeout, CancellationToken cancel)
        {
            var set = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(254, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            return set.GetResult().Value;
        }
        /// <summary>
        /// Tag 255 family, the last tag covered by this part of the class.
        /// </summary>
        public void set_TIG_TAC(float value, CancellationToken cancel)
        {
            var set = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(255, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            _ = set.GetResult().Value;
        }
        public void set_TIG_TAC(float value, int timeout, CancellationToken cancel)
        {
            var set = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(255, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            _ = set.GetResult().Value;
        }
        /// <summary>
        /// Parameterless read of tag 255.
        /// </summary>
        public float get_TIG_TAC()
        {
            var set = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(255, null, null).GetAwaiter();
            return set.GetResult().Value;
        }
        /// <summary>
        /// Reads tag 255 with timeout and token supplied as Some, blocking until GetResult returns
        /// or rethrows.
        /// </summary>
        public float get_TIG_TAC(int timeout, CancellationToken cancel)
        {
            var set = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(255, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            return set.GetResult().Value;
        }
    }
}
