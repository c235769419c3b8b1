/*
 * Exposes device tags 48 through 62 as paired set and get methods, each a blocking wrapper around
 * the shared `cnn` connection. Every method casts `cnn` to `ITelmeRixCommunicationCS` and calls
 * `SetTagTaskAsync` or `GetTagTaskAsync` with a fixed tag number, then waits for the task with
 * `GetAwaiter().GetResult()`. A setter and getter in the same region use the same number, so a
 * value written with one is read back with the other. Overloads differ only in the optional
 * arguments: an F# option made with `Some`, or null, which F# uses to represent `None`. Nothing is
 * cached here; every call goes through `cnn`.
 */
namespace TelmeRixTypesCSharp.Devices
{
    using System;
    using System.Threading;

    using Microsoft.FSharp.Core;

    using ZenroTra;

    public partial class Steuerungseinheit_MCU : IDisposable
    {
        #region =Synchropulse parameters=

        #region =Synchropulse enable=

        /// <summary>
        /// Writes tag 48 with both options set. `float` is the C# alias for `Single`, so the
        /// signature matches the other setters. For example, `set_Synchropulse_enable(1f, 500,
        /// token)` sends tag 48 with value 1, `Some(500)` and `Some(token)`.
        /// </summary>
        public void set_Synchropulse_enable(float value, Int32 timeout, CancellationToken cancel)
        {
            // `GetAwaiter().GetResult()` blocks the calling thread until the device link finishes.
            // A failure is rethrown as the original exception rather than wrapped in an
            // `AggregateException`. The cast requires `cnn` to implement
            // `ITelmeRixCommunicationCS`, otherwise it throws `InvalidCastException` before
            // anything is sent.
            var result =
              ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(48, value, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            // Reading `Value` makes the setter finish only after the returned result has been
            // read. Anything the property throws reaches the caller instead of being lost.
            var something = result.Value;
        }

        /// <summary>
        /// Passes null for both the timeout and the token, which the F# side receives as `None`.
        /// This method supplies no limit and no way to cancel; whatever happens then is up to the
        /// communication layer.
        /// </summary>
        public Single get_Synchropulse_enable()
        {
            var result =
                ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(48, null, null).GetAwaiter().GetResult();
            // The tag value comes back as `Single`, the same type the setter sends, so a round
            // trip needs no conversion here.
            return result.Value;
        }

        /// <summary>
        /// Same tag 48 as the parameterless getter, but with `Some(timeout)` and `Some(cancel)`.
        /// Passing `CancellationToken.None` still yields `Some`, not an absent option.
        /// </summary>
        public Single get_Synchropulse_enable(Int32 timeout, CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(48, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }
        #endregion

        #region =Synchropulse frequency=

        /// <summary>
        /// Tag 49. The timeout is passed as null (`None`) while the token is wrapped in `Some`, so
        /// the caller can cancel but sets no timeout. The next overload adds one.
        /// </summary>
        public void set_Synchropulse_frequency(Single value, CancellationToken cancel)
        {
            // Argument order is tag, value, timeout option, token option. Swapping the two option
            // positions would not compile, because their generic types differ.
            var result = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(49, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var something = result.Value;
        }

        /// <summary>
        /// Same tag 49 as the overload above; the only difference is `Some(timeout)` in place of
        /// null.
        /// </summary>
        public void set_Synchropulse_frequency(Single value, Int32 timeout, CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(49, value, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var something = result.Value;
        }

        /// <summary>
        /// Parameterless read of tag 49; both options are null, as in `get_Synchropulse_enable()`.
        /// </summary>
        public Single get_Synchropulse_frequency()
        {
            var result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(49, null, null).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Reads tag 49 with both options; a cancelled token or expired timeout surfaces as an
        /// exception from `GetResult()`, not as a return value.
        /// </summary>
        public Single get_Synchropulse_frequency(Int32 timeout, CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(49, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }
        #endregion

        #region =Synchropulse delta feeder=

        /// <summary>
        /// Tag 50. Keeps the same pattern: null timeout, `Some(cancel)` token.
        /// </summary>
        public void set_Synchropulse_delta_feeder(Single value, CancellationToken cancel)
        {
            // The cast is done on every call rather than stored, so `cnn` must still implement the
            // interface each time this runs.
            var result = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(50, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var something = result.Value;
        }

        /// <summary>
        /// Tag 50 with an explicit timeout as well as a token.
        /// </summary>
        public void set_Synchropulse_delta_feeder(Single value, Int32 timeout, CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(50, value, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var something = result.Value;
        }

        /// <summary>
        /// Reads tag 50 with no options.
        /// </summary>
        public Single get_Synchropulse_delta_feeder()
        {
            var result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(50, null, null).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Reads tag 50; the number must stay equal to the one in both setters above, or reads and
        /// writes would go to different tags.
        /// </summary>
        public Single get_Synchropulse_delta_feeder(Int32 timeout, CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(50, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }
        #endregion

        #region =Synchropulse dutycycle=

        /// <summary>
        /// Tag 51, written with a token and no timeout.
        /// </summary>
        public void set_Synchropulse_dutycycle(Single value, CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(51, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var something = result.Value;
        }

        /// <summary>
        /// Tag 51, written with both timeout and token.
        /// </summary>
        public void set_Synchropulse_dutycycle(Single value, Int32 timeout, CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(51, value, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var something = result.Value;
        }

        /// <summary>
        /// Reads tag 51 with no options.
        /// </summary>
        public Single get_Synchropulse_dutycycle()
        {
            var result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(51, null, null).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Reads tag 51 with both options wrapped in `Some`.
        /// </summary>
        public Single get_Synchropulse_dutycycle(Int32 timeout, CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(51, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }
        #endregion

        #region =Synchropulse arclength_corr__high=

        /// <summary>
        /// Tag 52. This region and the next use neighbouring numbers (52 and 53); keep each pair's
        /// number unique when adding tags.
        /// </summary>
        public void set_Synchropulse_arclength_corr__high(Single value, CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(52, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var something = result.Value;
        }

        /// <summary>
        /// Tag 52, written with both options.
        /// </summary>
        public void set_Synchropulse_arclength_corr__high(Single value, Int32 timeout, CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(52, value, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var something = result.Value;
        }

        /// <summary>
        /// Reads tag 52 with null options.
        /// </summary>
        public Single get_Synchropulse_arclength_corr__high()
        {
            var result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(52, null, null).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Reads tag 52 with both options.
        /// </summary>
        public Single get_Synchropulse_arclength_corr__high(Int32 timeout, CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(52, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }
        #endregion

        #region =Synchropulse arclength_corr__low=

        /// <summary>
        /// Tag 53, written with a token and no timeout.
        /// </summary>
        public void set_Synchropulse_arclength_corr__low(Single value, CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(53, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var something = result.Value;
        }

        /// <summary>
        /// Tag 53, written with both options.
        /// </summary>
        public void set_Synchropulse_arclength_corr__low(Single value, Int32 timeout, CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(53, value, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var something = result.Value;
        }

        /// <summary>
        /// Reads tag 53 with no options.
        /// </summary>
        public Single get_Synchropulse_arclength_corr__low()
        {
            var result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(53, null, null).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Reads tag 53 with both options.
        /// </summary>
        public Single get_Synchropulse_arclength_corr__low(Int32 timeout, CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(53, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }
        #endregion

        #region =DSP_Synchropulse enable=

        /// <summary>
        /// Tag 54 is the last number in the Synchropulse group. Despite the `enable` name, the
        /// value is a `Single` like the rest, not a bool.
        /// </summary>
        public void set_DSP_Synchropulse_enable(Single value, CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(54, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var something = result.Value;
        }

        /// <summary>
        /// Tag 54, written with both options.
        /// </summary>
        public void set_DSP_Synchropulse_enable(Single value, Int32 timeout, CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(54, value, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var something = result.Value;
        }

        /// <summary>
        /// Reads tag 54 with no options.
        /// </summary>
        public Single get_DSP_Synchropulse_enable()
        {
            var result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(54, null, null).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Reads tag 54 with both options.
        /// </summary>
        public Single get_DSP_Synchropulse_enable(Int32 timeout, CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(54, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }
        #endregion
        #endregion

        #region =Welding voltage=

        /// <summary>
        /// Tag 55, directly after the Synchropulse group's 54. The methods follow the same
        /// four-overload pattern.
        /// </summary>
        public void set_Welding_voltage(Single value, CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(55, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var something = result.Value;
        }

        /// <summary>
        /// Tag 55, written with both options.
        /// </summary>
        public void set_Welding_voltage(Single value, Int32 timeout, CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(55, value, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var something = result.Value;
        }

        /// <summary>
        /// Reads tag 55 with no options.
        /// </summary>
        public Single get_Welding_voltage()
        {
            var result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(55, null, null).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Reads tag 55 with both options; it blocks the calling thread until the task ends.
        /// </summary>
        public Single get_Welding_voltage(Int32 timeout, CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(55, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }
        #endregion

        #region =Welding yield strength=

        /// <summary>
        /// Tag 56. The method name drops the region's `Welding` prefix, but the tag number is what
        /// selects the parameter.
        /// </summary>
        public void set_yield_strength(Single value, CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(56, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var something = result.Value;
        }

        /// <summary>
        /// Tag 56, written with both options.
        /// </summary>
        public void set_yield_strength(Single value, Int32 timeout, CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(56, value, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var something = result.Value;
        }

        /// <summary>
        /// Reads tag 56 with no options.
        /// </summary>
        public Single get_yield_strength()
        {
            var result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(56, null, null).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Reads tag 56 with both options.
        /// </summary>
        public Single get_yield_strength(Int32 timeout, CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(56, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }
        #endregion

        #region =Welding dynamic=

        /// <summary>
        /// Tag 57, written with a token and no timeout.
        /// </summary>
        public void set_Dynamic(Single value, CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(57, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var something = result.Value;
        }

        /// <summary>
        /// Tag 57, written with both options.
        /// </summary>
        public void set_Dynamic(Single value, Int32 timeout, CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(57, value, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var something = result.Value;
        }

        /// <summary>
        /// Reads tag 57 with no options.
        /// </summary>
        public Single get_Dynamic()
        {
            var result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(57, null, null).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Reads tag 57 with both options.
        /// </summary>
        public Single get_Dynamic(Int32 timeout, CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(57, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }
        #endregion

        #region =Welding I_sysmax=

        /// <summary>
        /// Tag 58, written with a token and no timeout.
        /// </summary>
        public void set_ISysmax(Single value, CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(58, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var something = result.Value;
        }

        /// <summary>
        /// Tag 58, written with both options.
        /// </summary>
        public void set_ISysmax(Single value, Int32 timeout, CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(58, value, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var something = result.Value;
        }

        /// <summary>
        /// Reads tag 58 with no options.
        /// </summary>
        public Single get_ISysmax()
        {
            var result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(58, null, null).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Reads tag 58 with both options.
        /// </summary>
        public Single get_ISysmax(Int32 timeout, CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(58, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }
        #endregion

        #region =Welding manual_wire_retract=

        /// <summary>
        /// Tag 59. Like every setter here, it sends exactly the `Single` it is given, with no range
        /// check on this side.
        /// </summary>
        public void set_manual_wire_retract(Single value, CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(59, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var something = result.Value;
        }

        /// <summary>
        /// Tag 59, written with both options.
        /// </summary>
        public void set_manual_wire_retract(Single value, Int32 timeout, CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(59, value, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var something = result.Value;
        }

        /// <summary>
        /// Reads tag 59 with no options.
        /// </summary>
        public Single get_manual_wire_retract()
        {
            var result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(59, null, null).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Reads tag 59 with both options.
        /// </summary>
        public Single get_manual_wire_retract(Int32 timeout, CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(59, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }
        #endregion

        #region =Welding I_max=

        /// <summary>
        /// Tag 60, written with a token and no timeout.
        /// </summary>
        public void set_IMax(Single value, CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(60, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var something = result.Value;
        }

        /// <summary>
        /// Tag 60, written with both options.
        /// </summary>
        public void set_IMax(Single value, Int32 timeout, CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(60, value, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var something = result.Value;
        }

        /// <summary>
        /// Reads tag 60 with no options.
        /// </summary>
        public Single get_IMax()
        {
            var result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(60, null, null).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Reads tag 60 with both options.
        /// </summary>
        public Single get_IMax(Int32 timeout, CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(60, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }
        #endregion

        #region =Welding IMMA_min=

        /// <summary>
        /// Tag 61. It forms a pair with tag 62 below, but each is written separately; nothing here
        /// checks one against the other.
        /// </summary>
        public void set_IMMA_min(Single value, CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(61, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var something = result.Value;
        }

        /// <summary>
        /// Tag 61, written with both options.
        /// </summary>
        public void set_IMMA_min(Single value, Int32 timeout, CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(61, value, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var something = result.Value;
        }

        /// <summary>
        /// Reads tag 61 with no options.
        /// </summary>
        public Single get_IMMA_min()
        {
            var result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(61, null, null).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Reads tag 61 with both options.
        /// </summary>
        public Single get_IMMA_min(Int32 timeout, CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(61, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }
        #endregion

        #region =Welding IMMA_max=

        /// <summary>
        /// Tag 62, the highest number in this range. It is written with a token and no timeout.
        /// </summary>
        public void set_IMMA_max(Single value, CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(62, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var something = result.Value;
        }

        /// <summary>
        /// Tag 62, written with both options.
        /// </summary>
        public void set_IMMA_max(Single value, Int32 timeout, CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(62, value, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var something = result.Value;
        }

        /// <summary>
        /// Reads tag 62 with no options.
        /// </summary>
        public Single get_IMMA_max()
        {
            var result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(62, null, null).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Reads tag 62 with both options. Like every getter here, it returns `result.Value`
        /// directly.
        /// </summary>
        public Single get_IMMA_max(Int32 timeout, CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(62, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }
        #endregion
    }

}
