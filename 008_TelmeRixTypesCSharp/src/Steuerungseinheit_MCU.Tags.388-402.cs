/*
 * Exposes device tags 388 through 402 as blocking get and set methods on a partial class, all
 * going through the connection field cnn that the class's other parts share. Every method casts
 * cnn to ITelmeRixCommunicationCS, calls GetTagTaskAsync or SetTagTaskAsync with a fixed tag
 * number, and waits with GetAwaiter().GetResult(). The calling thread is held until the exchange
 * finishes, and a task exception is rethrown directly rather than wrapped in an
 * AggregateException. Optional timeout and cancellation arguments become F# options: omitted ones
 * are passed as null, which is how FSharpOption represents None, and supplied ones are wrapped
 * with Some. A tag's getter and setter use the same number, so renumbering one side alone would
 * make them address different tags.
 */
using ZenroTra;

namespace TelmeRixTypesCSharp
{
    namespace Devices
    {
        public partial class Steuerungseinheit_MCU : System.IDisposable
        {
            /// <summary>
            /// Writes value to tag 388 with a caller-supplied timeout and token. Both are wrapped
            /// with Some, so even a timeout of 0 or CancellationToken.None is passed on as a
            /// present option rather than None, and this method does no range check of its own on
            /// either.
            /// </summary>
            public void set_puls_sync_ratio(float value, int timeout, System.Threading.CancellationToken cancel)
            {
                // The interface cast is repeated on every call. If cnn does not implement
                // ITelmeRixCommunicationCS it throws InvalidCastException before any tag traffic;
                // if cnn is null, the cast yields null and the method call on it throws
                // NullReferenceException.
                var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(388, value, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                // Reading Value into the discard makes the setter access the completed result
                // before it returns, so whatever that property does on access runs inside this
                // call; nothing is handed back to the caller.
                var _ = result.Value;
            }

            /// <summary>
            /// Reads tag 388 with neither timeout nor token, leaving both to whatever
            /// GetTagTaskAsync does when it receives None.
            /// </summary>
            public float get_puls_sync_ratio()
            {
                // The explicit casts give the null literal the two FSharpOption types, which the
                // call needs to resolve. The result's Value becomes the float that is returned.
                var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(388, (Microsoft.FSharp.Core.FSharpOption<int>)null, (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null).GetAwaiter().GetResult();
                return result.Value;
            }

            /// <summary>
            /// Same tag 388 read, but with limits. For example, get_puls_sync_ratio(500, token)
            /// sends Some(500) and Some(token), while the parameterless overload above sends None
            /// for both.
            /// </summary>
            public float get_puls_sync_ratio(int timeout, System.Threading.CancellationToken cancel)
            {
                var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(388, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                return result.Value;
            }

            /// <summary>
            /// Tag 389 is one above the previous group. This overload takes only a token, so the
            /// timeout goes as None while cancel is still sent as Some.
            /// </summary>
            public void set_phase_shift_leadtrail(float value, System.Threading.CancellationToken cancel)
            {
                // The null cast stands for F# None in the timeout position only; the value and the
                // wrapped token travel unchanged to SetTagTaskAsync.
                var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(389, value, (Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                var _ = result.Value;
            }

            /// <summary>
            /// Differs from the overload above only in wrapping timeout with Some, which lets a
            /// caller bound this write. The number 389 must stay the same in all four methods of
            /// this group.
            /// </summary>
            public void set_phase_shift_leadtrail(float value, int timeout, System.Threading.CancellationToken cancel)
            {
                var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(389, value, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                var _ = result.Value;
            }

            /// <summary>
            /// Unbounded read of tag 389. With None for both options, GetResult blocks for as long
            /// as the returned task stays incomplete.
            /// </summary>
            public float get_phase_shift_leadtrail()
            {
                var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(389, (Microsoft.FSharp.Core.FSharpOption<int>)null, (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null).GetAwaiter().GetResult();
                return result.Value;
            }

            /// <summary>
            /// Bounded read of 389. If the token is cancelled, GetResult rethrows whatever
            /// exception the task ends with, directly to the caller.
            /// </summary>
            public float get_phase_shift_leadtrail(int timeout, System.Threading.CancellationToken cancel)
            {
                var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(389, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                return result.Value;
            }

            /// <summary>
            /// The tag 390 group follows the same four-overload layout as 389: a token-only set, a
            /// timeout-and-token set, a plain get and a timeout-and-token get.
            /// </summary>
            public void set_ignition_delay_trail(float value, System.Threading.CancellationToken cancel)
            {
                var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(390, value, (Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                var _ = result.Value;
            }

            /// <summary>
            /// Writes tag 390 with both limits supplied. A negative or zero timeout is forwarded as
            /// given inside Some, because nothing here validates it.
            /// </summary>
            public void set_ignition_delay_trail(float value, int timeout, System.Threading.CancellationToken cancel)
            {
                var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(390, value, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                var _ = result.Value;
            }

            /// <summary>
            /// Returns tag 390's Value as a float with no scaling or unit conversion in this layer,
            /// so 2.5f reported by the call reaches the caller as 2.5f.
            /// </summary>
            public float get_ignition_delay_trail()
            {
                var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(390, (Microsoft.FSharp.Core.FSharpOption<int>)null, (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null).GetAwaiter().GetResult();
                return result.Value;
            }

            /// <summary>
            /// Tag 390 read with explicit timeout and token, mirroring get_puls_sync_ratio(int,
            /// CancellationToken) except for the tag number.
            /// </summary>
            public float get_ignition_delay_trail(int timeout, System.Threading.CancellationToken cancel)
            {
                var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(390, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                return result.Value;
            }

            /// <summary>
            /// Tag 391 is written as a float like every other tag here. An integer argument such as
            /// 3 arrives as 3.0f through C#'s implicit int-to-float conversion at the call site.
            /// </summary>
            public void set_centrum_status(float value, System.Threading.CancellationToken cancel)
            {
                var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(391, value, (Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                var _ = result.Value;
            }

            /// <summary>
            /// Timeout-bounded write of 391. Timeout and token are both wrapped, so the option
            /// types carry a value even when the caller passes defaults.
            /// </summary>
            public void set_centrum_status(float value, int timeout, System.Threading.CancellationToken cancel)
            {
                var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(391, value, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                var _ = result.Value;
            }

            /// <summary>
            /// Plain read of tag 391. The float is returned as the result's Value yields it.
            /// </summary>
            public float get_centrum_status()
            {
                var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(391, (Microsoft.FSharp.Core.FSharpOption<int>)null, (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null).GetAwaiter().GetResult();
                return result.Value;
            }

            /// <summary>
            /// Bounded read of 391. It blocks on GetResult like every method in this file, so any
            /// asynchronous work inside GetTagTaskAsync still ties up the caller's thread.
            /// </summary>
            public float get_centrum_status(int timeout, System.Threading.CancellationToken cancel)
            {
                var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(391, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                return result.Value;
            }

            /// <summary>
            /// Tag 392. As with every token-only setter, cancel is wrapped even when it is
            /// default(CancellationToken), so SetTagTaskAsync never receives None for the token
            /// from this overload.
            /// </summary>
            public void set_TIG_pedal_I1(float value, System.Threading.CancellationToken cancel)
            {
                var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(392, value, (Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                var _ = result.Value;
            }

            /// <summary>
            /// Tag 392 write with a timeout. Apart from the Some wrapping of timeout, the argument
            /// list matches the overload above.
            /// </summary>
            public void set_TIG_pedal_I1(float value, int timeout, System.Threading.CancellationToken cancel)
            {
                var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(392, value, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                var _ = result.Value;
            }

            /// <summary>
            /// Parameterless getters like this one are the only methods here that pass None for the
            /// token as well as for the timeout.
            /// </summary>
            public float get_TIG_pedal_I1()
            {
                var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(392, (Microsoft.FSharp.Core.FSharpOption<int>)null, (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null).GetAwaiter().GetResult();
                return result.Value;
            }

            /// <summary>
            /// Tag 392 read with caller limits; the tag number matches its two setters above.
            /// </summary>
            public float get_TIG_pedal_I1(int timeout, System.Threading.CancellationToken cancel)
            {
                var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(392, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                return result.Value;
            }

            /// <summary>
            /// Tag 393 takes a float. An on/off value would be sent as 1.0f or 0.0f, and any other
            /// float such as 0.5f is forwarded unchanged because nothing here clamps or rounds it.
            /// </summary>
            public void set_DSP_RL_Storage_enable(float value, System.Threading.CancellationToken cancel)
            {
                var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(393, value, (Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                var _ = result.Value;
            }

            /// <summary>
            /// Bounded write of 393. The value reaches SetTagTaskAsync exactly as passed.
            /// </summary>
            public void set_DSP_RL_Storage_enable(float value, int timeout, System.Threading.CancellationToken cancel)
            {
                var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(393, value, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                var _ = result.Value;
            }

            /// <summary>
            /// Reads tag 393 as a float. A caller testing it as a flag has to compare the float
            /// itself, for example against 0f.
            /// </summary>
            public float get_DSP_RL_Storage_enable()
            {
                var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(393, (Microsoft.FSharp.Core.FSharpOption<int>)null, (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null).GetAwaiter().GetResult();
                return result.Value;
            }

            /// <summary>
            /// Tag 393 read with both options present.
            /// </summary>
            public float get_DSP_RL_Storage_enable(int timeout, System.Threading.CancellationToken cancel)
            {
                var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(393, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                return result.Value;
            }

            /// <summary>
            /// Tag 394 accepts any float the caller supplies; writing 0f stores zero. Counts above
            /// 16777216 cannot all be held exactly in a float, so for instance 16777217 becomes
            /// 16777216f before it is sent.
            /// </summary>
            public void set_cutoff_request_counter(float value, System.Threading.CancellationToken cancel)
            {
                var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(394, value, (Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                var _ = result.Value;
            }

            /// <summary>
            /// Same write to 394, bounded by timeout.
            /// </summary>
            public void set_cutoff_request_counter(float value, int timeout, System.Threading.CancellationToken cancel)
            {
                var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(394, value, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                var _ = result.Value;
            }

            /// <summary>
            /// Unbounded read of tag 394.
            /// </summary>
            public float get_cutoff_request_counter()
            {
                var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(394, (Microsoft.FSharp.Core.FSharpOption<int>)null, (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null).GetAwaiter().GetResult();
                return result.Value;
            }

            /// <summary>
            /// Bounded read of tag 394. A counter value comes back as a float, and the caller has
            /// to convert it if it needs an int.
            /// </summary>
            public float get_cutoff_request_counter(int timeout, System.Threading.CancellationToken cancel)
            {
                var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(394, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                return result.Value;
            }

            /// <summary>
            /// Tag 395 group. Its token-only setter passes None for timeout, as the setters for 389
            /// through 402 do.
            /// </summary>
            public void set_tig_touch_signal(float value, System.Threading.CancellationToken cancel)
            {
                var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(395, value, (Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                var _ = result.Value;
            }

            /// <summary>
            /// Timeout-and-token write of 395.
            /// </summary>
            public void set_tig_touch_signal(float value, int timeout, System.Threading.CancellationToken cancel)
            {
                var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(395, value, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                var _ = result.Value;
            }

            /// <summary>
            /// Plain read of tag 395.
            /// </summary>
            public float get_tig_touch_signal()
            {
                var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(395, (Microsoft.FSharp.Core.FSharpOption<int>)null, (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null).GetAwaiter().GetResult();
                return result.Value;
            }

            /// <summary>
            /// Bounded read of 395.
            /// </summary>
            public float get_tig_touch_signal(int timeout, System.Threading.CancellationToken cancel)
            {
                var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(395, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                return result.Value;
            }

            /// <summary>
            /// Tag 396. The timeout parameters of this group are passed through as plain int
            /// values; this file attaches no unit to them.
            /// </summary>
            public void set_hf_ignition_delay(float value, System.Threading.CancellationToken cancel)
            {
                var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(396, value, (Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                var _ = result.Value;
            }

            /// <summary>
            /// Bounded write of 396. The timeout integer goes into Some unchanged.
            /// </summary>
            public void set_hf_ignition_delay(float value, int timeout, System.Threading.CancellationToken cancel)
            {
                var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(396, value, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                var _ = result.Value;
            }

            /// <summary>
            /// Unbounded read of 396.
            /// </summary>
            public float get_hf_ignition_delay()
            {
                var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(396, (Microsoft.FSharp.Core.FSharpOption<int>)null, (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null).GetAwaiter().GetResult();
                return result.Value;
            }

            /// <summary>
            /// Bounded read of 396.
            /// </summary>
            public float get_hf_ignition_delay(int timeout, System.Threading.CancellationToken cancel)
            {
                var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(396, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                return result.Value;
            }

            /// <summary>
            /// Tag 397. Setter and getter pairs keep the same number, so a value written here is
            /// read back by get_TIG_EXT_Ucutoff, provided the device retains it.
            /// </summary>
            public void set_TIG_EXT_Ucutoff(float value, System.Threading.CancellationToken cancel)
            {
                var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(397, value, (Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                var _ = result.Value;
            }

            /// <summary>
            /// Timeout-and-token write of 397.
            /// </summary>
            public void set_TIG_EXT_Ucutoff(float value, int timeout, System.Threading.CancellationToken cancel)
            {
                var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(397, value, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                var _ = result.Value;
            }

            /// <summary>
            /// Plain read of 397.
            /// </summary>
            public float get_TIG_EXT_Ucutoff()
            {
                var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(397, (Microsoft.FSharp.Core.FSharpOption<int>)null, (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null).GetAwaiter().GetResult();
                return result.Value;
            }

            /// <summary>
            /// Bounded read of 397.
            /// </summary>
            public float get_TIG_EXT_Ucutoff(int timeout, System.Threading.CancellationToken cancel)
            {
                var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(397, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                return result.Value;
            }

            /// <summary>
            /// Tag 398 group, laid out the same way as the groups before it.
            /// </summary>
            public void set_TIG_EXT_CSS(float value, System.Threading.CancellationToken cancel)
            {
                var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(398, value, (Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                var _ = result.Value;
            }

            /// <summary>
            /// Bounded write of 398.
            /// </summary>
            public void set_TIG_EXT_CSS(float value, int timeout, System.Threading.CancellationToken cancel)
            {
                var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(398, value, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                var _ = result.Value;
            }

            /// <summary>
            /// Plain read of 398.
            /// </summary>
            public float get_TIG_EXT_CSS()
            {
                var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(398, (Microsoft.FSharp.Core.FSharpOption<int>)null, (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null).GetAwaiter().GetResult();
                return result.Value;
            }

            /// <summary>
            /// Bounded read of 398.
            /// </summary>
            public float get_TIG_EXT_CSS(int timeout, System.Threading.CancellationToken cancel)
            {
                var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(398, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                return result.Value;
            }

            /// <summary>
            /// Synchronous write of tag 399. Because GetResult blocks, a caller issuing several
            /// writes from one thread sends them one at a time, each finishing before the next
            /// starts.
            /// </summary>
            public void set_TIG_EXT_Torch_Trigger(float value, System.Threading.CancellationToken cancel)
            {
                var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(399, value, (Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                var _ = result.Value;
            }

            /// <summary>
            /// Bounded write of 399.
            /// </summary>
            public void set_TIG_EXT_Torch_Trigger(float value, int timeout, System.Threading.CancellationToken cancel)
            {
                var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(399, value, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                var _ = result.Value;
            }

            /// <summary>
            /// Plain read of 399.
            /// </summary>
            public float get_TIG_EXT_Torch_Trigger()
            {
                var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(399, (Microsoft.FSharp.Core.FSharpOption<int>)null, (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null).GetAwaiter().GetResult();
                return result.Value;
            }

            /// <summary>
            /// Bounded read of 399.
            /// </summary>
            public float get_TIG_EXT_Torch_Trigger(int timeout, System.Threading.CancellationToken cancel)
            {
                var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(399, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                return result.Value;
            }

            /// <summary>
            /// Tag 400 takes a float threshold-style value. A caller passing 1.5f sends exactly
            /// 1.5f, with no clamping in this layer.
            /// </summary>
            public void set_coolerflow_warninglevel(float value, System.Threading.CancellationToken cancel)
            {
                var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(400, value, (Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                var _ = result.Value;
            }

            /// <summary>
            /// Bounded write of 400.
            /// </summary>
            public void set_coolerflow_warninglevel(float value, int timeout, System.Threading.CancellationToken cancel)
            {
                var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(400, value, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                var _ = result.Value;
            }

            /// <summary>
            /// Plain read of tag 400.
            /// </summary>
            public float get_coolerflow_warninglevel()
            {
                var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(400, (Microsoft.FSharp.Core.FSharpOption<int>)null, (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null).GetAwaiter().GetResult();
                return result.Value;
            }

            /// <summary>
            /// Bounded read of 400.
            /// </summary>
            public float get_coolerflow_warninglevel(int timeout, System.Threading.CancellationToken cancel)
            {
                var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(400, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                return result.Value;
            }

            /// <summary>
            /// Tag 401 is written through the same generic SetTagTaskAsync path, with no special
            /// handling in this layer.
            /// </summary>
            public void set_warning(float value, System.Threading.CancellationToken cancel)
            {
                var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(401, value, (Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                var _ = result.Value;
            }

            /// <summary>
            /// Bounded write of 401.
            /// </summary>
            public void set_warning(float value, int timeout, System.Threading.CancellationToken cancel)
            {
                var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(401, value, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                var _ = result.Value;
            }

            /// <summary>
            /// Plain read of tag 401.
            /// </summary>
            public float get_warning()
            {
                var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(401, (Microsoft.FSharp.Core.FSharpOption<int>)null, (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null).GetAwaiter().GetResult();
                return result.Value;
            }

            /// <summary>
            /// Bounded read of 401.
            /// </summary>
            public float get_warning(int timeout, System.Threading.CancellationToken cancel)
            {
                var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(401, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                return result.Value;
            }

            /// <summary>
            /// Tag 402, the highest number in this file. This is its token-only setter, with None
            /// for timeout.
            /// </summary>
            public void set_edge_detection_wiresense(float value, System.Threading.CancellationToken cancel)
            {
                var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(402, value, (Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                var _ = result.Value;
            }

            /// <summary>
            /// Timeout-and-token write of 402.
            /// </summary>
            public void set_edge_detection_wiresense(float value, int timeout, System.Threading.CancellationToken cancel)
            {
                var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(402, value, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
                var _ = result.Value;
            }

            /// <summary>
            /// Reads tag 402 with None for both timeout and token, so it waits on GetResult until
            /// the task completes.
            /// </summary>
            public float get_edge_detection_wiresense()
            {
                var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(402, (Microsoft.FSharp.Core.FSharpOption<int>)null, (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null).GetAwaiter().GetResult();
                return result.Value;
            }
        }
    }
}
