/*
 * Exposes seven device tags, numbered 6000 to 6006, as float read and write methods on ArcView_2,
 * each forwarding to SetClientTagTaskAsync or GetClientTagTaskAsync on the connection held in
 * _mcu.cnn. Every call pairs its tag number with _sourceClientId and _targetClientId, read at call
 * time, so changing those fields redirects all later calls. Async variants hand back the
 * connection's Task of Result untouched, while blocking variants wait on that task with
 * GetAwaiter().GetResult() and then read Value. Overloads differ only in whether the timeout and
 * token are wrapped in FSharpOption.Some or passed as null, which the F# side receives as None.
 */
using ZenroTra;
using System;
using System.Threading.Tasks;

namespace TelmeRixTypesCSharp.Devices
{
	using Microsoft.FSharp.Core;
	public partial class ArcView_2
	{
		/// <summary>
		/// Blocking setter for tag 6000. The calling thread waits until the connection's task
		/// finishes, and a fault in that task is rethrown as its own exception rather than wrapped
		/// in AggregateException.
		/// </summary>
		public void set_arcview2_cameratemperature(float value, System.Threading.CancellationToken cancel)
		{
			// The connection is cast to ITelmeRixClientCommunicationCS on every call; if _mcu.cnn
			// does not implement that interface the cast throws InvalidCastException before
			// anything is sent. Passing null for the timeout option is the F# None, so no timeout
			// is applied here.
			var result = ((ITelmeRixClientCommunicationCS)this._mcu.cnn).SetClientTagTaskAsync(6000, value, this._sourceClientId, this._targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
			// The Unit payload carries no data, so reading Value is the only look at the outcome
			// here. Whatever the Result type does for a failed write is what the caller of this
			// void method gets.
			_ = result.Value;
		}
		/// <summary>
		/// Async setters hand back the Result unread, so the caller must inspect it; a failure does
		/// not throw here. Tag 6000, _sourceClientId and _targetClientId together address the value on the device and must
		/// match the getters for the same value.
		/// </summary>
		public Task<Result<Microsoft.FSharp.Core.Unit>> set_arcview2_cameratemperatureAsync(float value, Int32 timeout, System.Threading.CancellationToken cancel)
		{
			// Some(timeout) is built from the raw argument with no range check. A zero or negative
			// timeout therefore reaches the connection as a present value, not as None.
			var result = ((ITelmeRixClientCommunicationCS)this._mcu.cnn).SetClientTagTaskAsync(6000, value, this._sourceClientId, this._targetClientId, FSharpOption<Int32>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
			// Returned without awaiting, so the task may still be running. An exception from the
			// cast or the call itself surfaces here, but a fault inside the task appears only when
			// the caller awaits it.
			return result;
		}

		/// <summary>
		/// Same write as the cancel-only overload above, but both a timeout and a token are
		/// forwarded. The argument order, timeout before cancel, is the same in every timeout
		/// overload in this file.
		/// </summary>
		public void set_arcview2_cameratemperature(float value, Int32 timeout, System.Threading.CancellationToken cancel)
		{
			var result = ((ITelmeRixClientCommunicationCS)this._mcu.cnn).SetClientTagTaskAsync(6000, value, this._sourceClientId, this._targetClientId, FSharpOption<Int32>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
			_ = result.Value;
		}

		/// <summary>
		/// Reads tag 6000 with the caller's token and no timeout. The caller must check the
		/// Result&lt;float&gt;; the blocking getters do that check by reading Value.
		/// </summary>
		public Task<Result<float>> get_arcview2_cameratemperatureAsync(System.Threading.CancellationToken cancel)
		{
			var result = ((ITelmeRixClientCommunicationCS)this._mcu.cnn).GetClientTagTaskAsync(6000, this._sourceClientId, this._targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
			return result;
		}
		/// <summary>
		/// Both options are null, so the read runs with neither a timeout nor a token. The caller
		/// cannot abort it, and the thread stays blocked for as long as the connection takes to
		/// finish the task.
		/// </summary>
		public float get_arcview2_cameratemperature()
		{
			var result = ((ITelmeRixClientCommunicationCS)this._mcu.cnn).GetClientTagTaskAsync(6000, this._sourceClientId, this._targetClientId, null, null).GetAwaiter().GetResult();
			// Value is returned as is. There is no fallback number for a failed read, so the float
			// is only as good as the Result behind it.
			return result.Value;
		}
		public Task<Result<float>> get_arcview2_cameratemperatureAsync(Int32 timeout, System.Threading.CancellationToken cancel)
		{
			var result = ((ITelmeRixClientCommunicationCS)this._mcu.cnn).GetClientTagTaskAsync(6000, this._sourceClientId, this._targetClientId, FSharpOption<Int32>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
			return result;
		}

		/// <summary>
		/// Forwards both limits, so this blocking read can end without waiting indefinitely. What
		/// reaching the timeout or a cancelled token produces is decided by the connection and
		/// surfaces through GetResult or Value.
		/// </summary>
		public float get_arcview2_cameratemperature(Int32 timeout, System.Threading.CancellationToken cancel)
		{
			var result = ((ITelmeRixClientCommunicationCS)this._mcu.cnn).GetClientTagTaskAsync(6000, this._sourceClientId, this._targetClientId, FSharpOption<Int32>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
			return result.Value;
		}

		/// <summary>
		/// Tag 6001 repeats the eight-method pattern of 6000 in a different order. The number is
		/// the only thing that tells the tags apart, so a copied method with a wrong number would
		/// quietly address another value.
		/// </summary>
		public Task<Result<Microsoft.FSharp.Core.Unit>> set_arcview2_isweldingAsync(float value, System.Threading.CancellationToken cancel)
		{
			// The value goes out as a float even though the name reads like a flag. No conversion
			// to bool and no range check happen here, so any float, including NaN, is handed to
			// the connection.
			var result = ((ITelmeRixClientCommunicationCS)this._mcu.cnn).SetClientTagTaskAsync(6001, value, this._sourceClientId, this._targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
			return result;
		}

		public void set_arcview2_iswelding(float value, System.Threading.CancellationToken cancel)
		{
			// The token is honoured but no timeout is set. A write that never completes keeps this
			// thread blocked until the token is cancelled.
			var result = ((ITelmeRixClientCommunicationCS)this._mcu.cnn).SetClientTagTaskAsync(6001, value, this._sourceClientId, this._targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
			_ = result.Value;
		}
		public Task<Result<Microsoft.FSharp.Core.Unit>> set_arcview2_isweldingAsync(float value, Int32 timeout, System.Threading.CancellationToken cancel)
		{
			var result = ((ITelmeRixClientCommunicationCS)this._mcu.cnn).SetClientTagTaskAsync(6001, value, this._sourceClientId, this._targetClientId, FSharpOption<Int32>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
			return result;
		}

		/// <summary>
		/// Blocks with both timeout and token. Because it returns nothing, reading result.Value is
		/// the only way a failed write becomes visible to the caller.
		/// </summary>
		public void set_arcview2_iswelding(float value, Int32 timeout, System.Threading.CancellationToken cancel)
		{
			var result = ((ITelmeRixClientCommunicationCS)this._mcu.cnn).SetClientTagTaskAsync(6001, value, this._sourceClientId, this._targetClientId, FSharpOption<Int32>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
			_ = result.Value;
		}

		/// <summary>
		/// Returns the read task for 6001 without touching its Result. A failed read only shows up
		/// in what the caller does with the Result.
		/// </summary>
		public Task<Result<float>> get_arcview2_isweldingAsync(System.Threading.CancellationToken cancel)
		{
			var result = ((ITelmeRixClientCommunicationCS)this._mcu.cnn).GetClientTagTaskAsync(6001, this._sourceClientId, this._targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
			return result;
		}
		/// <summary>
		/// The parameterless getter passes null for the token rather than CancellationToken.None.
		/// The option arrives at the connection as absent, not as an empty token.
		/// </summary>
		public float get_arcview2_iswelding()
		{
			var result = ((ITelmeRixClientCommunicationCS)this._mcu.cnn).GetClientTagTaskAsync(6001, this._sourceClientId, this._targetClientId, null, null).GetAwaiter().GetResult();
			return result.Value;
		}
		public Task<Result<float>> get_arcview2_isweldingAsync(Int32 timeout, System.Threading.CancellationToken cancel)
		{
			var result = ((ITelmeRixClientCommunicationCS)this._mcu.cnn).GetClientTagTaskAsync(6001, this._sourceClientId, this._targetClientId, FSharpOption<Int32>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
			return result;
		}

		/// <summary>
		/// Blocking read of 6001 with both limits. As with 6000, the float comes from Value, so a
		/// failed read is never turned into a default number here.
		/// </summary>
		public float get_arcview2_iswelding(Int32 timeout, System.Threading.CancellationToken cancel)
		{
			var result = ((ITelmeRixClientCommunicationCS)this._mcu.cnn).GetClientTagTaskAsync(6001, this._sourceClientId, this._targetClientId, FSharpOption<Int32>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
			return result.Value;
		}

		/// <summary>
		/// Tag 6002 is written with the caller's token and no timeout. The Result is the caller's
		/// to inspect, and a faulted task only appears when it is awaited.
		/// </summary>
		public Task<Result<Microsoft.FSharp.Core.Unit>> set_arcview2_iswatercoolingAsync(float value, System.Threading.CancellationToken cancel)
		{
			var result = ((ITelmeRixClientCommunicationCS)this._mcu.cnn).SetClientTagTaskAsync(6002, value, this._sourceClientId, this._targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
			return result;
		}

		public void set_arcview2_iswatercooling(float value, System.Threading.CancellationToken cancel)
		{
			// Blocks on the 6002 write with only the token forwarded; a never-ending write can be
			// stopped only by cancelling it.
			var result = ((ITelmeRixClientCommunicationCS)this._mcu.cnn).SetClientTagTaskAsync(6002, value, this._sourceClientId, this._targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
			_ = result.Value;
		}
		public Task<Result<Microsoft.FSharp.Core.Unit>> set_arcview2_iswatercoolingAsync(float value, Int32 timeout, System.Threading.CancellationToken cancel)
		{
			var result = ((ITelmeRixClientCommunicationCS)this._mcu.cnn).SetClientTagTaskAsync(6002, value, this._sourceClientId, this._targetClientId, FSharpOption<Int32>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
			return result;
		}

		/// <summary>
		/// Timeout and token are both wrapped in Some. The timeout is passed through unvalidated,
		/// exactly as in the other timeout overloads.
		/// </summary>
		public void set_arcview2_iswatercooling(float value, Int32 timeout, System.Threading.CancellationToken cancel)
		{
			var result = ((ITelmeRixClientCommunicationCS)this._mcu.cnn).SetClientTagTaskAsync(6002, value, this._sourceClientId, this._targetClientId, FSharpOption<Int32>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
			_ = result.Value;
		}

		public Task<Result<float>> get_arcview2_iswatercoolingAsync(System.Threading.CancellationToken cancel)
		{
			var result = ((ITelmeRixClientCommunicationCS)this._mcu.cnn).GetClientTagTaskAsync(6002, this._sourceClientId, this._targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
			return result;
		}
		/// <summary>
		/// Reads 6002 with no timeout and no token, so this call can block the thread for as long
		/// as the connection allows.
		/// </summary>
		public float get_arcview2_iswatercooling()
		{
			var result = ((ITelmeRixClientCommunicationCS)this._mcu.cnn).GetClientTagTaskAsync(6002, this._sourceClientId, this._targetClientId, null, null).GetAwaiter().GetResult();
			return result.Value;
		}
		public Task<Result<float>> get_arcview2_iswatercoolingAsync(Int32 timeout, System.Threading.CancellationToken cancel)
		{
			var result = ((ITelmeRixClientCommunicationCS)this._mcu.cnn).GetClientTagTaskAsync(6002, this._sourceClientId, this._targetClientId, FSharpOption<Int32>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
			return result;
		}

		/// <summary>
		/// Blocking read with both limits. The float may stand for a flag, but the method returns
		/// it unchanged and leaves any meaning to the caller.
		/// </summary>
		public float get_arcview2_iswatercooling(Int32 timeout, System.Threading.CancellationToken cancel)
		{
			var result = ((ITelmeRixClientCommunicationCS)this._mcu.cnn).GetClientTagTaskAsync(6002, this._sourceClientId, this._targetClientId, FSharpOption<Int32>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
			return result.Value;
		}

		/// <summary>
		/// Tag 6003 follows the same layout: async setter first, then the blocking setter, then the
		/// timeout variants, then the getters.
		/// </summary>
		public Task<Result<Microsoft.FSharp.Core.Unit>> set_arcview2_isrecordingAsync(float value, System.Threading.CancellationToken cancel)
		{
			var result = ((ITelmeRixClientCommunicationCS)this._mcu.cnn).SetClientTagTaskAsync(6003, value, this._sourceClientId, this._targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
			return result;
		}

		public void set_arcview2_isrecording(float value, System.Threading.CancellationToken cancel)
		{
			// Waits on the 6003 write with the token only. A fault inside the task is rethrown
			// from GetResult before Value is ever read.
			var result = ((ITelmeRixClientCommunicationCS)this._mcu.cnn).SetClientTagTaskAsync(6003, value, this._sourceClientId, this._targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
			_ = result.Value;
		}
		public Task<Result<Microsoft.FSharp.Core.Unit>> set_arcview2_isrecordingAsync(float value, Int32 timeout, System.Threading.CancellationToken cancel)
		{
			var result = ((ITelmeRixClientCommunicationCS)this._mcu.cnn).SetClientTagTaskAsync(6003, value, this._sourceClientId, this._targetClientId, FSharpOption<Int32>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
			return result;
		}

		/// <summary>
		/// The timeout variant of the blocking 6003 setter; apart from the tag number, it matches
		/// the other timeout setters line for line.
		/// </summary>
		public void set_arcview2_isrecording(float value, Int32 timeout, System.Threading.CancellationToken cancel)
		{
			var result = ((ITelmeRixClientCommunicationCS)this._mcu.cnn).SetClientTagTaskAsync(6003, value, this._sourceClientId, this._targetClientId, FSharpOption<Int32>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
			_ = result.Value;
		}

		public Task<Result<float>> get_arcview2_isrecordingAsync(System.Threading.CancellationToken cancel)
		{
			var result = ((ITelmeRixClientCommunicationCS)this._mcu.cnn).GetClientTagTaskAsync(6003, this._sourceClientId, this._targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
			return result;
		}
		/// <summary>
		/// The parameterless getter forwards null for both options, so neither a timeout nor a
		/// token limits the 6003 read.
		/// </summary>
		public float get_arcview2_isrecording()
		{
			var result = ((ITelmeRixClientCommunicationCS)this._mcu.cnn).GetClientTagTaskAsync(6003, this._sourceClientId, this._targetClientId, null, null).GetAwaiter().GetResult();
			return result.Value;
		}
		public Task<Result<float>> get_arcview2_isrecordingAsync(Int32 timeout, System.Threading.CancellationToken cancel)
		{
			var result = ((ITelmeRixClientCommunicationCS)this._mcu.cnn).GetClientTagTaskAsync(6003, this._sourceClientId, this._targetClientId, FSharpOption<Int32>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
			return result;
		}

		/// <summary>
		/// Reads 6003 with both limits and returns Value. Reaching either limit is reported by the
		/// connection, not by this method.
		/// </summary>
		public float get_arcview2_isrecording(Int32 timeout, System.Threading.CancellationToken cancel)
		{
			var result = ((ITelmeRixClientCommunicationCS)this._mcu.cnn).GetClientTagTaskAsync(6003, this._sourceClientId, this._targetClientId, FSharpOption<Int32>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
			return result.Value;
		}

		/// <summary>
		/// Tag 6004 begins here. Every method that follows passes 6004, so keeping the four setters
		/// and four getters on one number keeps them addressing the same value.
		/// </summary>
		public Task<Result<Microsoft.FSharp.Core.Unit>> set_arcview2_isfilterAsync(float value, System.Threading.CancellationToken cancel)
		{
			var result = ((ITelmeRixClientCommunicationCS)this._mcu.cnn).SetClientTagTaskAsync(6004, value, this._sourceClientId, this._targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
			return result;
		}

		public void set_arcview2_isfilter(float value, System.Threading.CancellationToken cancel)
		{
			// Blocks on the 6004 write with token only, then reads Value as the sole outcome
			// check.
			var result = ((ITelmeRixClientCommunicationCS)this._mcu.cnn).SetClientTagTaskAsync(6004, value, this._sourceClientId, this._targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
			_ = result.Value;
		}
		public Task<Result<Microsoft.FSharp.Core.Unit>> set_arcview2_isfilterAsync(float value, Int32 timeout, System.Threading.CancellationToken cancel)
		{
			var result = ((ITelmeRixClientCommunicationCS)this._mcu.cnn).SetClientTagTaskAsync(6004, value, this._sourceClientId, this._targetClientId, FSharpOption<Int32>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
			return result;
		}

		public void set_arcview2_isfilter(float value, Int32 timeout, System.Threading.CancellationToken cancel)
		{
			var result = ((ITelmeRixClientCommunicationCS)this._mcu.cnn).SetClientTagTaskAsync(6004, value, this._sourceClientId, this._targetClientId, FSharpOption<Int32>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
			_ = result.Value;
		}

		/// <summary>
		/// Async read of 6004 with the token and no timeout. The Result&lt;float&gt; comes back
		/// unread.
		/// </summary>
		public Task<Result<float>> get_arcview2_isfilterAsync(System.Threading.CancellationToken cancel)
		{
			var result = ((ITelmeRixClientCommunicationCS)this._mcu.cnn).GetClientTagTaskAsync(6004, this._sourceClientId, this._targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
			return result;
		}
		/// <summary>
		/// No options are forwarded for this read, so it depends entirely on the connection's own
		/// handling to finish.
		/// </summary>
		public float get_arcview2_isfilter()
		{
			var result = ((ITelmeRixClientCommunicationCS)this._mcu.cnn).GetClientTagTaskAsync(6004, this._sourceClientId, this._targetClientId, null, null).GetAwaiter().GetResult();
			return result.Value;
		}
		public Task<Result<float>> get_arcview2_isfilterAsync(Int32 timeout, System.Threading.CancellationToken cancel)
		{
			var result = ((ITelmeRixClientCommunicationCS)this._mcu.cnn).GetClientTagTaskAsync(6004, this._sourceClientId, this._targetClientId, FSharpOption<Int32>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
			return result;
		}

		/// <summary>
		/// Blocking 6004 read with both limits. A zero or negative timeout is passed on as Some,
		/// not replaced.
		/// </summary>
		public float get_arcview2_isfilter(Int32 timeout, System.Threading.CancellationToken cancel)
		{
			var result = ((ITelmeRixClientCommunicationCS)this._mcu.cnn).GetClientTagTaskAsync(6004, this._sourceClientId, this._targetClientId, FSharpOption<Int32>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
			return result.Value;
		}

		/// <summary>
		/// Tag 6005 carries the is-prefixed flushing value. It is a different number from 6006
		/// below, and this code sends only the number written into each call.
		/// </summary>
		public Task<Result<Microsoft.FSharp.Core.Unit>> set_arcview2_isairgasflushingAsync(float value, System.Threading.CancellationToken cancel)
		{
			var result = ((ITelmeRixClientCommunicationCS)this._mcu.cnn).SetClientTagTaskAsync(6005, value, this._sourceClientId, this._targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
			return result;
		}

		public void set_arcview2_isairgasflushing(float value, System.Threading.CancellationToken cancel)
		{
			// Blocking 6005 write with the token and no timeout. The exception, if any, comes
			// straight from GetResult or from reading Value.
			var result = ((ITelmeRixClientCommunicationCS)this._mcu.cnn).SetClientTagTaskAsync(6005, value, this._sourceClientId, this._targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
			_ = result.Value;
		}
		public Task<Result<Microsoft.FSharp.Core.Unit>> set_arcview2_isairgasflushingAsync(float value, Int32 timeout, System.Threading.CancellationToken cancel)
		{
			var result = ((ITelmeRixClientCommunicationCS)this._mcu.cnn).SetClientTagTaskAsync(6005, value, this._sourceClientId, this._targetClientId, FSharpOption<Int32>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
			return result;
		}

		public void set_arcview2_isairgasflushing(float value, Int32 timeout, System.Threading.CancellationToken cancel)
		{
			// Waits with both limits on the 6005 write. The order of the two option arguments
			// matches every other timeout setter.
			var result = ((ITelmeRixClientCommunicationCS)this._mcu.cnn).SetClientTagTaskAsync(6005, value, this._sourceClientId, this._targetClientId, FSharpOption<Int32>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
			_ = result.Value;
		}

		public Task<Result<float>> get_arcview2_isairgasflushingAsync(System.Threading.CancellationToken cancel)
		{
			var result = ((ITelmeRixClientCommunicationCS)this._mcu.cnn).GetClientTagTaskAsync(6005, this._sourceClientId, this._targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
			return result;
		}
		public float get_arcview2_isairgasflushing()
		{
			// Parameterless 6005 read. With both options null, the call can only end when the
			// connection finishes the task.
			var result = ((ITelmeRixClientCommunicationCS)this._mcu.cnn).GetClientTagTaskAsync(6005, this._sourceClientId, this._targetClientId, null, null).GetAwaiter().GetResult();
			return result.Value;
		}
		public Task<Result<float>> get_arcview2_isairgasflushingAsync(Int32 timeout, System.Threading.CancellationToken cancel)
		{
			var result = ((ITelmeRixClientCommunicationCS)this._mcu.cnn).GetClientTagTaskAsync(6005, this._sourceClientId, this._targetClientId, FSharpOption<Int32>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
			return result;
		}

		public float get_arcview2_isairgasflushing(Int32 timeout, System.Threading.CancellationToken cancel)
		{
			// Both limits are forwarded, and the float from Value is returned without conversion,
			// even though the name suggests a flag.
			var result = ((ITelmeRixClientCommunicationCS)this._mcu.cnn).GetClientTagTaskAsync(6005, this._sourceClientId, this._targetClientId, FSharpOption<Int32>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
			return result.Value;
		}

		/// <summary>
		/// Tag 6006 has a name close to 6005, but it is a separate address. Calling the wrong
		/// method writes the other tag with no error from this code.
		/// </summary>
		public Task<Result<Microsoft.FSharp.Core.Unit>> set_arcview2_airgasflushingAsync(float value, System.Threading.CancellationToken cancel)
		{
			var result = ((ITelmeRixClientCommunicationCS)this._mcu.cnn).SetClientTagTaskAsync(6006, value, this._sourceClientId, this._targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
			return result;
		}

		public void set_arcview2_airgasflushing(float value, System.Threading.CancellationToken cancel)
		{
			// Blocks on the 6006 write with only the token forwarded, then reads Value for the
			// outcome.
			var result = ((ITelmeRixClientCommunicationCS)this._mcu.cnn).SetClientTagTaskAsync(6006, value, this._sourceClientId, this._targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
			_ = result.Value;
		}
		public Task<Result<Microsoft.FSharp.Core.Unit>> set_arcview2_airgasflushingAsync(float value, Int32 timeout, System.Threading.CancellationToken cancel)
		{
			var result = ((ITelmeRixClientCommunicationCS)this._mcu.cnn).SetClientTagTaskAsync(6006, value, this._sourceClientId, this._targetClientId, FSharpOption<Int32>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
			return result;
		}

		/// <summary>
		/// The timeout variant for 6006 forwards both options, with the timeout unchecked, as the
		/// other tags do.
		/// </summary>
		public void set_arcview2_airgasflushing(float value, Int32 timeout, System.Threading.CancellationToken cancel)
		{
			var result = ((ITelmeRixClientCommunicationCS)this._mcu.cnn).SetClientTagTaskAsync(6006, value, this._sourceClientId, this._targetClientId, FSharpOption<Int32>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
			_ = result.Value;
		}

		/// <summary>
		/// Async read of 6006 with the token and no timeout. The caller must inspect the Result.
		/// </summary>
		public Task<Result<float>> get_arcview2_airgasflushingAsync(System.Threading.CancellationToken cancel)
		{
			var result = ((ITelmeRixClientCommunicationCS)this._mcu.cnn).GetClientTagTaskAsync(6006, this._sourceClientId, this._targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
			return result;
		}
		/// <summary>
		/// Blocking 6006 read with neither a timeout nor a token. The thread waits until the
		/// connection completes the task.
		/// </summary>
		public float get_arcview2_airgasflushing()
		{
			var result = ((ITelmeRixClientCommunicationCS)this._mcu.cnn).GetClientTagTaskAsync(6006, this._sourceClientId, this._targetClientId, null, null).GetAwaiter().GetResult();
			// Returns Value directly, so any failed 6006 read surfaces through the Result type
			// rather than as a default float.
			return result.Value;
		}
	}
}
