/*
 * Exposes seven numeric tags of one device, numbered 6013 through 6019, as typed get and set
 * methods on the ArcView_2 partial class. Every method casts the shared connection _mcu.cnn to
 * ITelmeRixClientCommunicationCS and passes the tag number together with the _sourceClientId and
 * _targetClientId fields. The connection and both ids must therefore already be set elsewhere in
 * the class before any accessor is called. Async overloads return the connection's
 * Task<Result<...>> unchanged and leave the Result to the caller. Blocking overloads wait on that
 * same task and then read Result.Value. Timeout and cancellation travel as F# options, where null
 * stands for None.
 */
using System;
using System.Threading.Tasks;
using ZenroTra;

namespace TelmeRixTypesCSharp.Devices
{
    public partial class ArcView_2 : IDisposable
    {
		#region ArcView_2.CameraLight

		/// <summary>
		/// This region declares, for tag 6013, this one setter plus two async and two blocking
		/// getters. The setter blocks the calling thread until SetClientTagTaskAsync completes and
		/// requires a timeout, which it sends as Some(timeout) together with Some(cancel). The unit
		/// of the timeout is defined by the connection, not here.
		/// </summary>
		public void set_arcview2_cameralight (float value, int timeout, System.Threading.CancellationToken cancel)
		{
			// The cast runs on every call, so a connection that does not implement
			// ITelmeRixClientCommunicationCS throws InvalidCastException here rather than at
			// construction. GetAwaiter().GetResult() rethrows a task's exception directly instead
			// of wrapping it in an AggregateException.
			var result = ((ITelmeRixClientCommunicationCS)_mcu.cnn).SetClientTagTaskAsync (6013, value, _sourceClientId, _targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some (timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some (cancel)).ConfigureAwait (false).GetAwaiter().GetResult ();

			// Value is read only for its effect: a failed Result is surfaced here in whatever way
			// the Result type does so, and the Unit payload is discarded.
			_ = result.Value;
		}
		/// <summary>
		/// Returns the connection's task without awaiting it. No timeout is sent, because null is
		/// the F# None, so the caller must inspect the Result itself.
		/// </summary>
		public Task<Result<float>> get_arcview2_cameralightAsync(System.Threading.CancellationToken cancel)
		{
			return ((ITelmeRixClientCommunicationCS)_mcu.cnn).GetClientTagTaskAsync (6013, _sourceClientId, _targetClientId, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some (cancel));
		}

		/// <summary>
		/// Parameterless blocking read. Both timeout and cancellation go out as null, which is
		/// None, so any time limit is left to the connection and the wait cannot be cancelled from
		/// this call.
		/// </summary>
		public float get_arcview2_cameralight ()
		{
			var result = ((ITelmeRixClientCommunicationCS)_mcu.cnn).GetClientTagTaskAsync (6013, _sourceClientId, _targetClientId, null, null).ConfigureAwait(false).GetAwaiter().GetResult ();

			// Unlike the async overloads, this returns the bare float, so callers never see the
			// Result wrapper; failure can only surface through the Value read.
			return result.Value;
		}

		/// <summary>
		/// Same as the cancel-only async getter, except that the timeout is also sent, as
		/// Some(timeout). For example, a timeout of 500 with a live token sends Some(500) and
		/// Some(token) for tag 6013.
		/// </summary>
		public Task<Result<float>> get_arcview2_cameralightAsync(int timeout, System.Threading.CancellationToken cancel)
		{
			return ((ITelmeRixClientCommunicationCS)_mcu.cnn).GetClientTagTaskAsync (6013, _sourceClientId, _targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some (timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some (cancel));
		}
		/// <summary>
		/// Blocking counterpart of the timed async getter. It waits on the identical call and then
		/// unwraps Value, so the timeout and the token limit only the request; they do not limit
		/// this wait separately.
		/// </summary>
		public float get_arcview2_cameralight (int timeout, System.Threading.CancellationToken cancel)
		{
			var result = ((ITelmeRixClientCommunicationCS)_mcu.cnn).GetClientTagTaskAsync (6013, _sourceClientId, _targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some (timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some (cancel)).ConfigureAwait(false).GetAwaiter().GetResult ();

			return result.Value;
		}
		#endregion

		#region ArcView_2.CameraTriggersourceExternal

		/// <summary>
		/// Tag 6014 gets the full set of eight accessors: async and blocking setters, each with and
		/// without a timeout, and async and blocking getters. As with every tag in this class, the
		/// value is a float.
		/// </summary>
		public Task<Result<Microsoft.FSharp.Core.Unit>> set_arcview2_cameraTriggersourceExternalAsync(float value, System.Threading.CancellationToken cancel)
		{
			// For value 1.0f this sends tag 6014, 1.0f, both client ids, None for the timeout and
			// Some(cancel). The Result<Unit> is handed back unexamined.
			return ((ITelmeRixClientCommunicationCS)_mcu.cnn).SetClientTagTaskAsync (6014, value, _sourceClientId, _targetClientId, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some (cancel));
		}
		/// <summary>
		/// Blocking form of the cancel-only setter. The thread stays blocked until the connection's
		/// task finishes, whether it completes, fails or is cancelled.
		/// </summary>
		public void set_arcview2_cameraTriggersourceExternal (float value, System.Threading.CancellationToken cancel)
		{
			// The same call as the async overload above, with GetAwaiter().GetResult() turning the
			// task into a synchronous wait.
			var result = ((ITelmeRixClientCommunicationCS)_mcu.cnn).SetClientTagTaskAsync (6014, value, _sourceClientId, _targetClientId, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some (cancel)).ConfigureAwait (false).GetAwaiter().GetResult ();

			_ = result.Value;
		}

		/// <summary>
		/// Adds Some(timeout) to the request. All other arguments match the cancel-only setter, so
		/// both overloads write the same tag.
		/// </summary>
		public Task<Result<Microsoft.FSharp.Core.Unit>> set_arcview2_cameraTriggersourceExternalAsync(float value, int timeout, System.Threading.CancellationToken cancel)
		{
			return ((ITelmeRixClientCommunicationCS)_mcu.cnn).SetClientTagTaskAsync (6014, value, _sourceClientId, _targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some (timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some (cancel));
		}
		/// <summary>
		/// Blocking setter with a timeout. Reading Value afterwards is what lets an unsuccessful
		/// Result reach the caller, because nothing is returned.
		/// </summary>
		public void set_arcview2_cameraTriggersourceExternal (float value, int timeout, System.Threading.CancellationToken cancel)
		{
			var result = ((ITelmeRixClientCommunicationCS)_mcu.cnn).SetClientTagTaskAsync (6014, value, _sourceClientId, _targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some (timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some (cancel)).ConfigureAwait (false).GetAwaiter().GetResult ();

			_ = result.Value;
		}

		/// <summary>
		/// Async read of tag 6014 with no timeout. The Result&lt;float&gt; is returned as-is for
		/// the caller to unwrap.
		/// </summary>
		public Task<Result<float>> get_arcview2_cameraTriggersourceExternalAsync(System.Threading.CancellationToken cancel)
		{
			return ((ITelmeRixClientCommunicationCS)_mcu.cnn).GetClientTagTaskAsync (6014, _sourceClientId, _targetClientId, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some (cancel));
		}
		/// <summary>
		/// Sends null for both options, so this read has neither a timeout nor a token from the
		/// caller.
		/// </summary>
		public float get_arcview2_cameraTriggersourceExternal ()
		{
			var result = ((ITelmeRixClientCommunicationCS)_mcu.cnn).GetClientTagTaskAsync (6014, _sourceClientId, _targetClientId, null, null).ConfigureAwait(false).GetAwaiter().GetResult ();

			return result.Value;
		}

		/// <summary>
		/// Timed async read of tag 6014. The timeout is wrapped as Some(timeout) and the token as
		/// Some(cancel).
		/// </summary>
		public Task<Result<float>> get_arcview2_cameraTriggersourceExternalAsync(int timeout, System.Threading.CancellationToken cancel)
		{
			return ((ITelmeRixClientCommunicationCS)_mcu.cnn).GetClientTagTaskAsync (6014, _sourceClientId, _targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some (timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some (cancel));
		}
		/// <summary>
		/// Blocking timed read. It returns result.Value, the float from the connection, without any
		/// conversion.
		/// </summary>
		public float get_arcview2_cameraTriggersourceExternal (int timeout, System.Threading.CancellationToken cancel)
		{
			var result = ((ITelmeRixClientCommunicationCS)_mcu.cnn).GetClientTagTaskAsync (6014, _sourceClientId, _targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some (timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some (cancel)).ConfigureAwait(false).GetAwaiter().GetResult ();

			return result.Value;
		}
		#endregion

		#region ArcView_2.ProcessTriggerShortCircuit

		/// <summary>
		/// Tag 6015 repeats the eight-accessor pattern of tag 6014, and only the tag number
		/// differs. Any change to the call shape therefore has to be repeated in every region, or
		/// the tags will behave differently.
		/// </summary>
		public Task<Result<Microsoft.FSharp.Core.Unit>> set_arcview2_processTriggerShortCircuitAsync(float value, System.Threading.CancellationToken cancel)
		{
			return ((ITelmeRixClientCommunicationCS)_mcu.cnn).SetClientTagTaskAsync (6015, value, _sourceClientId, _targetClientId, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some (cancel));
		}
		/// <summary>
		/// Blocking setter with no timeout. Only Some(cancel) can end the wait early.
		/// </summary>
		public void set_arcview2_processTriggerShortCircuit (float value, System.Threading.CancellationToken cancel)
		{
			var result = ((ITelmeRixClientCommunicationCS)_mcu.cnn).SetClientTagTaskAsync (6015, value, _sourceClientId, _targetClientId, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some (cancel)).ConfigureAwait (false).GetAwaiter().GetResult ();

			_ = result.Value;
		}

		/// <summary>
		/// Timed async setter for tag 6015. The caller awaits it and inspects the
		/// Result&lt;Unit&gt;.
		/// </summary>
		public Task<Result<Microsoft.FSharp.Core.Unit>> set_arcview2_processTriggerShortCircuitAsync(float value, int timeout, System.Threading.CancellationToken cancel)
		{
			return ((ITelmeRixClientCommunicationCS)_mcu.cnn).SetClientTagTaskAsync (6015, value, _sourceClientId, _targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some (timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some (cancel));
		}
		public void set_arcview2_processTriggerShortCircuit (float value, int timeout, System.Threading.CancellationToken cancel)
		{
			var result = ((ITelmeRixClientCommunicationCS)_mcu.cnn).SetClientTagTaskAsync (6015, value, _sourceClientId, _targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some (timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some (cancel)).ConfigureAwait (false).GetAwaiter().GetResult ();

			_ = result.Value;
		}

		/// <summary>
		/// Async read of tag 6015 with no timeout. Its result is left wrapped in
		/// Result&lt;float&gt;.
		/// </summary>
		public Task<Result<float>> get_arcview2_processTriggerShortCircuitAsync(System.Threading.CancellationToken cancel)
		{
			return ((ITelmeRixClientCommunicationCS)_mcu.cnn).GetClientTagTaskAsync (6015, _sourceClientId, _targetClientId, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some (cancel));
		}
		/// <summary>
		/// Blocking read with no options. The only way out of the wait is the task's own completion
		/// or failure.
		/// </summary>
		public float get_arcview2_processTriggerShortCircuit ()
		{
			var result = ((ITelmeRixClientCommunicationCS)_mcu.cnn).GetClientTagTaskAsync (6015, _sourceClientId, _targetClientId, null, null).ConfigureAwait(false).GetAwaiter().GetResult ();

			return result.Value;
		}

		public Task<Result<float>> get_arcview2_processTriggerShortCircuitAsync(int timeout, System.Threading.CancellationToken cancel)
		{
			return ((ITelmeRixClientCommunicationCS)_mcu.cnn).GetClientTagTaskAsync (6015, _sourceClientId, _targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some (timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some (cancel));
		}
		/// <summary>
		/// Blocking read of tag 6015 with both a timeout and a token. It returns the unwrapped
		/// float.
		/// </summary>
		public float get_arcview2_processTriggerShortCircuit (int timeout, System.Threading.CancellationToken cancel)
		{
			var result = ((ITelmeRixClientCommunicationCS)_mcu.cnn).GetClientTagTaskAsync (6015, _sourceClientId, _targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some (timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some (cancel)).ConfigureAwait(false).GetAwaiter().GetResult ();

			return result.Value;
		}
		#endregion

		#region ArcView_2.ProcessTriggerPulseBaseCurrent

		/// <summary>
		/// Tag 6016 uses the same eight accessors as tag 6014. The value is passed through
		/// unchanged as a float, and no range is checked here.
		/// </summary>
		public Task<Result<Microsoft.FSharp.Core.Unit>> set_arcview2_processTriggerPulseBaseCurrentAsync(float value, System.Threading.CancellationToken cancel)
		{
			return ((ITelmeRixClientCommunicationCS)_mcu.cnn).SetClientTagTaskAsync (6016, value, _sourceClientId, _targetClientId, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some (cancel));
		}
		public void set_arcview2_processTriggerPulseBaseCurrent (float value, System.Threading.CancellationToken cancel)
		{
			var result = ((ITelmeRixClientCommunicationCS)_mcu.cnn).SetClientTagTaskAsync (6016, value, _sourceClientId, _targetClientId, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some (cancel)).ConfigureAwait (false).GetAwaiter().GetResult ();

			_ = result.Value;
		}

		/// <summary>
		/// Timed async setter. It forwards Some(timeout) and Some(cancel) along with the float for
		/// tag 6016.
		/// </summary>
		public Task<Result<Microsoft.FSharp.Core.Unit>> set_arcview2_processTriggerPulseBaseCurrentAsync(float value, int timeout, System.Threading.CancellationToken cancel)
		{
			return ((ITelmeRixClientCommunicationCS)_mcu.cnn).SetClientTagTaskAsync (6016, value, _sourceClientId, _targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some (timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some (cancel));
		}
		public void set_arcview2_processTriggerPulseBaseCurrent (float value, int timeout, System.Threading.CancellationToken cancel)
		{
			var result = ((ITelmeRixClientCommunicationCS)_mcu.cnn).SetClientTagTaskAsync (6016, value, _sourceClientId, _targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some (timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some (cancel)).ConfigureAwait (false).GetAwaiter().GetResult ();

			_ = result.Value;
		}

		/// <summary>
		/// Cancel-only async read of tag 6016, whose Result is not unwrapped.
		/// </summary>
		public Task<Result<float>> get_arcview2_processTriggerPulseBaseCurrentAsync(System.Threading.CancellationToken cancel)
		{
			return ((ITelmeRixClientCommunicationCS)_mcu.cnn).GetClientTagTaskAsync (6016, _sourceClientId, _targetClientId, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some (cancel));
		}
		/// <summary>
		/// Parameterless blocking read of tag 6016. It sends null for both timeout and
		/// cancellation.
		/// </summary>
		public float get_arcview2_processTriggerPulseBaseCurrent ()
		{
			var result = ((ITelmeRixClientCommunicationCS)_mcu.cnn).GetClientTagTaskAsync (6016, _sourceClientId, _targetClientId, null, null).ConfigureAwait(false).GetAwaiter().GetResult ();

			return result.Value;
		}

		public Task<Result<float>> get_arcview2_processTriggerPulseBaseCurrentAsync(int timeout, System.Threading.CancellationToken cancel)
		{
			return ((ITelmeRixClientCommunicationCS)_mcu.cnn).GetClientTagTaskAsync (6016, _sourceClientId, _targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some (timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some (cancel));
		}
		/// <summary>
		/// Timed blocking read of tag 6016, built on the same call as the timed async getter above.
		/// </summary>
		public float get_arcview2_processTriggerPulseBaseCurrent (int timeout, System.Threading.CancellationToken cancel)
		{
			var result = ((ITelmeRixClientCommunicationCS)_mcu.cnn).GetClientTagTaskAsync (6016, _sourceClientId, _targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some (timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some (cancel)).ConfigureAwait(false).GetAwaiter().GetResult ();

			return result.Value;
		}
		#endregion

		#region ArcView_2.ProcessTriggerZeroCrossing

		/// <summary>
		/// Tag 6017 follows the same eight-accessor pattern. Because the whole region is keyed only
		/// by the number 6017, pointing an accessor at a different tag requires changing that
		/// number in each of its calls.
		/// </summary>
		public Task<Result<Microsoft.FSharp.Core.Unit>> set_arcview2_processTriggerZeroCrossingAsync(float value, System.Threading.CancellationToken cancel)
		{
			return ((ITelmeRixClientCommunicationCS)_mcu.cnn).SetClientTagTaskAsync (6017, value, _sourceClientId, _targetClientId, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some (cancel));
		}
		public void set_arcview2_processTriggerZeroCrossing (float value, System.Threading.CancellationToken cancel)
		{
			var result = ((ITelmeRixClientCommunicationCS)_mcu.cnn).SetClientTagTaskAsync (6017, value, _sourceClientId, _targetClientId, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some (cancel)).ConfigureAwait (false).GetAwaiter().GetResult ();

			_ = result.Value;
		}

		/// <summary>
		/// Timed async setter for tag 6017, returning the connection's task unchanged.
		/// </summary>
		public Task<Result<Microsoft.FSharp.Core.Unit>> set_arcview2_processTriggerZeroCrossingAsync(float value, int timeout, System.Threading.CancellationToken cancel)
		{
			return ((ITelmeRixClientCommunicationCS)_mcu.cnn).SetClientTagTaskAsync (6017, value, _sourceClientId, _targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some (timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some (cancel));
		}
		public void set_arcview2_processTriggerZeroCrossing (float value, int timeout, System.Threading.CancellationToken cancel)
		{
			var result = ((ITelmeRixClientCommunicationCS)_mcu.cnn).SetClientTagTaskAsync (6017, value, _sourceClientId, _targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some (timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some (cancel)).ConfigureAwait (false).GetAwaiter().GetResult ();

			_ = result.Value;
		}

		public Task<Result<float>> get_arcview2_processTriggerZeroCrossingAsync(System.Threading.CancellationToken cancel)
		{
			return ((ITelmeRixClientCommunicationCS)_mcu.cnn).GetClientTagTaskAsync (6017, _sourceClientId, _targetClientId, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some (cancel));
		}
		/// <summary>
		/// Blocking read with no timeout or token, returning the float from the Result.
		/// </summary>
		public float get_arcview2_processTriggerZeroCrossing ()
		{
			var result = ((ITelmeRixClientCommunicationCS)_mcu.cnn).GetClientTagTaskAsync (6017, _sourceClientId, _targetClientId, null, null).ConfigureAwait(false).GetAwaiter().GetResult ();

			return result.Value;
		}

		public Task<Result<float>> get_arcview2_processTriggerZeroCrossingAsync(int timeout, System.Threading.CancellationToken cancel)
		{
			return ((ITelmeRixClientCommunicationCS)_mcu.cnn).GetClientTagTaskAsync (6017, _sourceClientId, _targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some (timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some (cancel));
		}
		/// <summary>
		/// Blocking timed read of tag 6017. Reading Value is where a failed Result reaches the
		/// caller.
		/// </summary>
		public float get_arcview2_processTriggerZeroCrossing (int timeout, System.Threading.CancellationToken cancel)
		{
			var result = ((ITelmeRixClientCommunicationCS)_mcu.cnn).GetClientTagTaskAsync (6017, _sourceClientId, _targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some (timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some (cancel)).ConfigureAwait(false).GetAwaiter().GetResult ();

			return result.Value;
		}
		#endregion

		#region ArcView_2.FrameRateOverruling

		/// <summary>
		/// Tag 6018 offers the same eight accessors. Async setters yield Result&lt;Unit&gt;,
		/// because a write has no payload, while getters yield Result&lt;float&gt;.
		/// </summary>
		public Task<Result<Microsoft.FSharp.Core.Unit>> set_arcview2_framerateoverrulingAsync(float value, System.Threading.CancellationToken cancel)
		{
			return ((ITelmeRixClientCommunicationCS)_mcu.cnn).SetClientTagTaskAsync (6018, value, _sourceClientId, _targetClientId, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some (cancel));
		}
		public void set_arcview2_framerateoverruling (float value, System.Threading.CancellationToken cancel)
		{
			var result = ((ITelmeRixClientCommunicationCS)_mcu.cnn).SetClientTagTaskAsync (6018, value, _sourceClientId, _targetClientId, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some (cancel)).ConfigureAwait (false).GetAwaiter().GetResult ();

			_ = result.Value;
		}

		/// <summary>
		/// Timed async setter for tag 6018. The timeout is always sent as Some, even when its value
		/// is zero.
		/// </summary>
		public Task<Result<Microsoft.FSharp.Core.Unit>> set_arcview2_framerateoverrulingAsync(float value, int timeout, System.Threading.CancellationToken cancel)
		{
			return ((ITelmeRixClientCommunicationCS)_mcu.cnn).SetClientTagTaskAsync (6018, value, _sourceClientId, _targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some (timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some (cancel));
		}
		public void set_arcview2_framerateoverruling (float value, int timeout, System.Threading.CancellationToken cancel)
		{
			var result = ((ITelmeRixClientCommunicationCS)_mcu.cnn).SetClientTagTaskAsync (6018, value, _sourceClientId, _targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some (timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some (cancel)).ConfigureAwait (false).GetAwaiter().GetResult ();

			_ = result.Value;
		}

		public Task<Result<float>> get_arcview2_framerateoverrulingAsync(System.Threading.CancellationToken cancel)
		{
			return ((ITelmeRixClientCommunicationCS)_mcu.cnn).GetClientTagTaskAsync (6018, _sourceClientId, _targetClientId, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some (cancel));
		}
		/// <summary>
		/// Parameterless blocking read of tag 6018. Both options go out as null.
		/// </summary>
		public float get_arcview2_framerateoverruling ()
		{
			var result = ((ITelmeRixClientCommunicationCS)_mcu.cnn).GetClientTagTaskAsync (6018, _sourceClientId, _targetClientId, null, null).ConfigureAwait(false).GetAwaiter().GetResult ();

			return result.Value;
		}

		public Task<Result<float>> get_arcview2_framerateoverrulingAsync(int timeout, System.Threading.CancellationToken cancel)
		{
			return ((ITelmeRixClientCommunicationCS)_mcu.cnn).GetClientTagTaskAsync (6018, _sourceClientId, _targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some (timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some (cancel));
		}
		/// <summary>
		/// Timed blocking read of tag 6018, returning the float.
		/// </summary>
		public float get_arcview2_framerateoverruling (int timeout, System.Threading.CancellationToken cancel)
		{
			var result = ((ITelmeRixClientCommunicationCS)_mcu.cnn).GetClientTagTaskAsync (6018, _sourceClientId, _targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some (timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some (cancel)).ConfigureAwait(false).GetAwaiter().GetResult ();

			return result.Value;
		}
		#endregion

		#region ArcView_2.FrameRateMinimum

		/// <summary>
		/// This region declares, for tag 6019, four setters and two async getters. Synchronous
		/// callers that need the value must therefore block on one of the async getters themselves.
		/// </summary>
		public Task<Result<Microsoft.FSharp.Core.Unit>> set_arcview2_framerateminimumAsync(float value, System.Threading.CancellationToken cancel)
		{
			return ((ITelmeRixClientCommunicationCS)_mcu.cnn).SetClientTagTaskAsync (6019, value, _sourceClientId, _targetClientId, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some (cancel));
		}
		/// <summary>
		/// Blocking cancel-only setter for tag 6019. Reading Value afterwards surfaces the outcome
		/// of the write.
		/// </summary>
		public void set_arcview2_framerateminimum (float value, System.Threading.CancellationToken cancel)
		{
			var result = ((ITelmeRixClientCommunicationCS)_mcu.cnn).SetClientTagTaskAsync (6019, value, _sourceClientId, _targetClientId, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some (cancel)).ConfigureAwait (false).GetAwaiter().GetResult ();

			_ = result.Value;
		}

		/// <summary>
		/// Timed async setter for tag 6019, which forwards both options as Some.
		/// </summary>
		public Task<Result<Microsoft.FSharp.Core.Unit>> set_arcview2_framerateminimumAsync(float value, int timeout, System.Threading.CancellationToken cancel)
		{
			return ((ITelmeRixClientCommunicationCS)_mcu.cnn).SetClientTagTaskAsync (6019, value, _sourceClientId, _targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some (timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some (cancel));
		}
		public void set_arcview2_framerateminimum (float value, int timeout, System.Threading.CancellationToken cancel)
		{
			var result = ((ITelmeRixClientCommunicationCS)_mcu.cnn).SetClientTagTaskAsync (6019, value, _sourceClientId, _targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some (timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some (cancel)).ConfigureAwait (false).GetAwaiter().GetResult ();

			_ = result.Value;
		}

		/// <summary>
		/// Cancel-only async read of tag 6019 with no timeout. The Result&lt;float&gt; is returned
		/// to the caller unexamined.
		/// </summary>
		public Task<Result<float>> get_arcview2_framerateminimumAsync(System.Threading.CancellationToken cancel)
		{
			return ((ITelmeRixClientCommunicationCS)_mcu.cnn).GetClientTagTaskAsync (6019, _sourceClientId, _targetClientId, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some (cancel));
		}
		public float get_arcview2_framerateminimum ()
		{
			var result = ((ITelmeRixClientCommunicationCS)_mcu.cnn).GetClientTagTaskAsync (6019, _sourceClientId, _targetClientId, null, null).ConfigureAwait(false).GetAwaiter().GetResult ();

			return result.Value;
		}

		/// <summary>
		/// Timed async read of tag 6019, sent with Some(timeout) and Some(cancel). The awaiting
		/// caller reads Value from the Result&lt;float&gt; itself.
		/// </summary>
		public Task<Result<float>> get_arcview2_framerateminimumAsync(int timeout, System.Threading.CancellationToken cancel)
		{
			return ((ITelmeRixClientCommunicationCS)_mcu.cnn).GetClientTagTaskAsync (6019, _sourceClientId, _targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some (timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some (cancel));
		}
		#endregion
	}
}
