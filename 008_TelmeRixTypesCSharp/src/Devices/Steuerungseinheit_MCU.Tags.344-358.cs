/*
 * Exposes device parameters as blocking get and set methods, each bound to one numeric tag. Every
 * method casts the shared cnn field to ITelmeRixCommunicationCS, starts a tag read or write task
 * and waits on it with GetAwaiter().GetResult(). The calling thread is therefore held until the
 * round trip ends, and an exception from the task reaches the caller unwrapped rather than inside
 * an AggregateException. Optional timeout and cancellation go to the communication layer as F#
 * options, with null standing for None.
 */
using System;
using System.Runtime.CompilerServices;
using Microsoft.FSharp.Core;
using ZenroTra;

namespace TelmeRixTypesCSharp.Devices
{
	public partial class Steuerungseinheit_MCU : IDisposable
	{
		/// <summary>
		/// Every accessor in this part reaches the device through cnn cast to
		/// ITelmeRixCommunicationCS, addressing a parameter by a fixed tag number. Start-current
		/// time is tag 344, and the parameters that follow take consecutive numbers up to 358.
		/// Changing a number sends the read or write to a different device parameter, with nothing
		/// here to catch it.
		/// </summary>
		public void set_trig_startcurrenttime(float value, System.Threading.CancellationToken cancel)
		{
			// Timeout goes as null, which the F# option type treats as None, while the token is
			// wrapped in Some. Cancellation therefore works without a timeout. The awaited
			// result's Value is read and then dropped with the discard, so the caller gets nothing
			// back on success.
			_ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(344, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
		}

		/// <summary>
		/// Same write as the overload above, with the timeout added as Some(timeout). The int is
		/// passed as given, so its unit and the meaning of zero or negative values are left to
		/// SetTagTaskAsync.
		/// </summary>
		public void set_trig_startcurrenttime(float value, int timeout, System.Threading.CancellationToken cancel)
		{
			// Example: set_trig_startcurrenttime(1.5f, 200, token) becomes SetTagTaskAsync(344,
			// 1.5f, Some 200, Some token), and the caller waits until that task completes or
			// fails.
			_ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(344, value, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
		}

		/// <summary>
		/// Parameterless read. Timeout and cancellation both go as null, that is None, so the
		/// caller has no way to cancel this read.
		/// </summary>
		public float get_trig_startcurrenttime()
		{
			// If cnn is null the cast yields null and the call throws NullReferenceException. If
			// cnn does not implement the interface, the cast throws InvalidCastException. The
			// float comes straight from Value, with no range check here.
			return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(344, null, null).GetAwaiter().GetResult().Value;
		}

		/// <summary>
		/// Read with both limits set. Use this overload where a stalled device must not block the
		/// thread indefinitely.
		/// </summary>
		public float get_trig_startcurrenttime(int timeout, System.Threading.CancellationToken cancel)
		{
			// Differs from the plain read only in wrapping timeout and token with Some. The tag
			// number and the handling of the result are the same.
			return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(344, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
		}

		/// <summary>
		/// Tag 345, one past the start-current time. All accessors for cyclestep use this literal,
		/// so moving the parameter means changing each of them together.
		/// </summary>
		public void set_cyclestep(float value, System.Threading.CancellationToken cancel)
		{
			// Any exception raised while the write runs surfaces here through GetResult, before
			// Value is read.
			_ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(345, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
		}

		public void set_cyclestep(float value, int timeout, System.Threading.CancellationToken cancel)
		{
			_ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(345, value, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
		}

		/// <summary>
		/// Reads tag 345 with no timeout or token, so the call lasts as long as GetTagTaskAsync
		/// takes.
		/// </summary>
		public float get_cyclestep()
		{
			return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(345, null, null).GetAwaiter().GetResult().Value;
		}

		public float get_cyclestep(int timeout, System.Threading.CancellationToken cancel)
		{
			return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(345, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
		}

		/// <summary>
		/// Tag 346. Example: set_cyclestep_cmt_cycles(3f, token) becomes SetTagTaskAsync(346, 3f,
		/// None, Some token). Even a count like this crosses as a float.
		/// </summary>
		public void set_cyclestep_cmt_cycles(float value, System.Threading.CancellationToken cancel)
		{
			_ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(346, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
		}

		public void set_cyclestep_cmt_cycles(float value, int timeout, System.Threading.CancellationToken cancel)
		{
			_ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(346, value, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
		}

		/// <summary>
		/// A cycle count comes back as a float. A caller that needs an integer has to convert it,
		/// and the conversion rules are the caller's concern.
		/// </summary>
		public float get_cyclestep_cmt_cycles()
		{
			return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(346, null, null).GetAwaiter().GetResult().Value;
		}

		public float get_cyclestep_cmt_cycles(int timeout, System.Threading.CancellationToken cancel)
		{
			return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(346, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
		}

		/// <summary>
		/// Tag 347. The set and get methods share the number, so a value written here should read
		/// back through get_cyclestep_interval_breaktime unless the device changes it.
		/// </summary>
		public void set_cyclestep_interval_breaktime(float value, System.Threading.CancellationToken cancel)
		{
			_ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(347, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
		}

		public void set_cyclestep_interval_breaktime(float value, int timeout, System.Threading.CancellationToken cancel)
		{
			_ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(347, value, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
		}

		/// <summary>
		/// Blocking read of tag 347 with both options None.
		/// </summary>
		public float get_cyclestep_interval_breaktime()
		{
			return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(347, null, null).GetAwaiter().GetResult().Value;
		}

		public float get_cyclestep_interval_breaktime(int timeout, System.Threading.CancellationToken cancel)
		{
			return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(347, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
		}

		/// <summary>
		/// Tag 348, the interval cycle count. Its accessors follow the same four-overload pattern
		/// as the tags before it.
		/// </summary>
		public void set_cyclestep_interval_cycles(float value, System.Threading.CancellationToken cancel)
		{
			_ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(348, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
		}

		public void set_cyclestep_interval_cycles(float value, int timeout, System.Threading.CancellationToken cancel)
		{
			_ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(348, value, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
		}

		/// <summary>
		/// Untimed read of tag 348. A caller on a thread that must stay responsive should use the
		/// timed overload below.
		/// </summary>
		public float get_cyclestep_interval_cycles()
		{
			return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(348, null, null).GetAwaiter().GetResult().Value;
		}

		public float get_cyclestep_interval_cycles(int timeout, System.Threading.CancellationToken cancel)
		{
			return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(348, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
		}

		/// <summary>
		/// Tag 349. Although named a command, the value is a float like every other tag here, so an
		/// integer code has to be passed as a float, for example 2 as 2f.
		/// </summary>
		public void set_hosepackage_command(float value, System.Threading.CancellationToken cancel)
		{
			_ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(349, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
		}

		public void set_hosepackage_command(float value, int timeout, System.Threading.CancellationToken cancel)
		{
			_ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(349, value, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
		}

		/// <summary>
		/// Reads back tag 349 through the same path as the other getters. Nothing here relates this
		/// value to the status tag that follows.
		/// </summary>
		public float get_hosepackage_command()
		{
			return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(349, null, null).GetAwaiter().GetResult().Value;
		}

		public float get_hosepackage_command(int timeout, System.Threading.CancellationToken cancel)
		{
			return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(349, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
		}

		/// <summary>
		/// Tag 350 has setters as well as getters. The code in this part does not limit which
		/// direction any tag may be used.
		/// </summary>
		public void set_hosepackage_status(float value, System.Threading.CancellationToken cancel)
		{
			_ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(350, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
		}

		public void set_hosepackage_status(float value, int timeout, System.Threading.CancellationToken cancel)
		{
			_ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(350, value, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
		}

		/// <summary>
		/// Blocking, uncancellable read of tag 350.
		/// </summary>
		public float get_hosepackage_status()
		{
			return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(350, null, null).GetAwaiter().GetResult().Value;
		}

		public float get_hosepackage_status(int timeout, System.Threading.CancellationToken cancel)
		{
			return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(350, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
		}

		/// <summary>
		/// Tag 351. Writes block until SetTagTaskAsync finishes, so a caller driving this from an
		/// interactive thread waits for the full round trip.
		/// </summary>
		public void set_torch_hotkey(float value, System.Threading.CancellationToken cancel)
		{
			_ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(351, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
		}

		public void set_torch_hotkey(float value, int timeout, System.Threading.CancellationToken cancel)
		{
			_ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(351, value, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
		}

		/// <summary>
		/// Reads tag 351 with timeout and token both None.
		/// </summary>
		public float get_torch_hotkey()
		{
			return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(351, null, null).GetAwaiter().GetResult().Value;
		}

		public float get_torch_hotkey(int timeout, System.Threading.CancellationToken cancel)
		{
			return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(351, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
		}

		/// <summary>
		/// Tag 352. It is addressed by the same mechanism as the cycle-step tags 345 to 348, but by
		/// its own number.
		/// </summary>
		public void set_cmt_cyclestep_status(float value, System.Threading.CancellationToken cancel)
		{
			_ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(352, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
		}

		public void set_cmt_cyclestep_status(float value, int timeout, System.Threading.CancellationToken cancel)
		{
			_ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(352, value, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
		}

		/// <summary>
		/// Untimed read of tag 352.
		/// </summary>
		public float get_cmt_cyclestep_status()
		{
			return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(352, null, null).GetAwaiter().GetResult().Value;
		}

		public float get_cmt_cyclestep_status(int timeout, System.Threading.CancellationToken cancel)
		{
			return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(352, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
		}

		/// <summary>
		/// Tag 353. The state travels as a float in both directions, so callers compare float
		/// values when they test it.
		/// </summary>
		public void set_tig_electrode_overloaded(float value, System.Threading.CancellationToken cancel)
		{
			_ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(353, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
		}

		public void set_tig_electrode_overloaded(float value, int timeout, System.Threading.CancellationToken cancel)
		{
			_ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(353, value, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
		}

		/// <summary>
		/// Blocking read of tag 353 with no caller-side limit.
		/// </summary>
		public float get_tig_electrode_overloaded()
		{
			return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(353, null, null).GetAwaiter().GetResult().Value;
		}

		public float get_tig_electrode_overloaded(int timeout, System.Threading.CancellationToken cancel)
		{
			return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(353, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
		}

		/// <summary>
		/// Tag 354. A run of accessors starts here whose names share the CEL prefix and which use
		/// consecutive tags 354 to 358.
		/// </summary>
		public void set_CEL_hotstartcurrent(float value, System.Threading.CancellationToken cancel)
		{
			_ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(354, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
		}

		public void set_CEL_hotstartcurrent(float value, int timeout, System.Threading.CancellationToken cancel)
		{
			_ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(354, value, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
		}

		/// <summary>
		/// Reads tag 354. Any scaling of the returned float is left to the caller.
		/// </summary>
		public float get_CEL_hotstartcurrent()
		{
			return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(354, null, null).GetAwaiter().GetResult().Value;
		}

		public float get_CEL_hotstartcurrent(int timeout, System.Threading.CancellationToken cancel)
		{
			return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(354, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
		}

		/// <summary>
		/// Tag 355. Like the other setters, it passes the value through unchanged, with no
		/// clamping.
		/// </summary>
		public void set_CEL_dynamic(float value, System.Threading.CancellationToken cancel)
		{
			_ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(355, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
		}

		public void set_CEL_dynamic(float value, int timeout, System.Threading.CancellationToken cancel)
		{
			_ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(355, value, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
		}

		/// <summary>
		/// Untimed read of tag 355.
		/// </summary>
		public float get_CEL_dynamic()
		{
			return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(355, null, null).GetAwaiter().GetResult().Value;
		}

		public float get_CEL_dynamic(int timeout, System.Threading.CancellationToken cancel)
		{
			return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(355, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
		}

		/// <summary>
		/// Tag 356. A polarity setting still crosses as a float, so the accepted values are
		/// whatever the device interprets.
		/// </summary>
		public void set_CEL_polarity(float value, System.Threading.CancellationToken cancel)
		{
			_ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(356, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
		}

		public void set_CEL_polarity(float value, int timeout, System.Threading.CancellationToken cancel)
		{
			_ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(356, value, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
		}

		/// <summary>
		/// Reads tag 356 with both options None.
		/// </summary>
		public float get_CEL_polarity()
		{
			return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(356, null, null).GetAwaiter().GetResult().Value;
		}

		public float get_CEL_polarity(int timeout, System.Threading.CancellationToken cancel)
		{
			return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(356, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
		}

		/// <summary>
		/// Tag 357. The number sits between polarity at 356 and anti-stick at 358, so mistyping the
		/// literal by one silently addresses a neighbouring parameter.
		/// </summary>
		public void set_CEL_Ucutoff(float value, System.Threading.CancellationToken cancel)
		{
			_ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(357, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
		}

		public void set_CEL_Ucutoff(float value, int timeout, System.Threading.CancellationToken cancel)
		{
			_ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(357, value, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
		}

		/// <summary>
		/// Blocking read of tag 357.
		/// </summary>
		public float get_CEL_Ucutoff()
		{
			return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(357, null, null).GetAwaiter().GetResult().Value;
		}

		public float get_CEL_Ucutoff(int timeout, System.Threading.CancellationToken cancel)
		{
			return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(357, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
		}

		/// <summary>
		/// Tag 358, the highest number in this part. It has the two set overloads and the
		/// parameterless read.
		/// </summary>
		public void set_CEL_Antistick(float value, System.Threading.CancellationToken cancel)
		{
			_ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(358, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
		}

		public void set_CEL_Antistick(float value, int timeout, System.Threading.CancellationToken cancel)
		{
			// Timed write of tag 358, wrapping both timeout and token in Some as in the other
			// timed setters.
			_ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(358, value, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
		}

		/// <summary>
		/// Reads tag 358 with timeout and token both None, so callers can neither bound nor cancel
		/// this read through this method.
		/// </summary>
		public float get_CEL_Antistick()
		{
			return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(358, null, null).GetAwaiter().GetResult().Value;
		}
	}
}
