/*
 * Exposes a block of controller values, each bound to one fixed tag number from 340 to 397, as
 * typed read and write methods on the partial class. Every call takes the connection from the mcu
 * field, casts it to the client-communication interface and forwards one get or set request along
 * with the clientIdSource and clientIdTarget fields, so mcu and both ids must be set before any
 * method runs. A value can come in up to four forms per direction: async with a token, blocking,
 * and both again with an explicit timeout. The Async forms return the library's Result task as is,
 * while the blocking forms wait on that same task and return its Value.
 */
namespace TelmeRixTypesCSharp.Devices
{

	public partial class Prozessregler_Spider : System.IDisposable
	{
		/// <summary>
		/// Every member of this class follows one pattern: it reads the connection from this.mcu and
		/// issues one client-tag call with a fixed tag number, passing this.clientIdSource and this.clientIdTarget in the
		/// same positions each time. The getter and setter of one value must use the same tag
		/// number, or they would address different device values.
		/// </summary>
		public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_pushpull_systemAsync(System.Threading.CancellationToken cancel)
		{
			// The connection is read from this.mcu on each call, so a call always uses whatever
			// connection this.mcu holds at that moment.
			Steuerungseinheit_MCU @this = this.mcu;

			// Passing null in the timeout slot is how F# None is written from C#, so this call
			// supplies no timeout of its own while the token is wrapped in Some and handed
			// through.
			return ((ZenroTra.ITelmeRixClientCommunicationCS)@this.cnn).GetClientTagTaskAsync(340, this.clientIdSource, this.clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
		}

		/// <summary>
		/// This blocking read takes no arguments and passes null in both option slots, so neither a
		/// timeout nor a cancellation token reaches the client, and the caller has no way to abort
		/// the wait through this method.
		/// </summary>
		public float get_pushpull_system()
		{
			// The @ prefix lets the C# keyword this serve as an ordinary local name; @this is only
			// a local copy of the mcu reference, not the current instance.
			Steuerungseinheit_MCU @this = this.mcu;

			// GetAwaiter().GetResult() blocks the calling thread until the task completes and
			// rethrows a task exception directly rather than wrapping it in an AggregateException,
			// as .Result would.
			ZenroTra.Result<float> returnASync = ((ZenroTra.ITelmeRixClientCommunicationCS)@this.cnn).GetClientTagTaskAsync(340, this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter().GetResult();

			// The Async overload returns the whole Result wrapper, but this method unwraps it and
			// returns only the float from Value, so callers get whatever that property yields.
			return returnASync.Value;
		}

		/// <summary>
		/// This reads the same tag 340 as the first overload, but the timeout is wrapped in Some,
		/// so the client receives both an explicit timeout and the token.
		/// </summary>
		public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_pushpull_systemAsync(System.Int32 timeout, System.Threading.CancellationToken cancel)
		{
			// If mcu is null, reading cnn on the next line throws NullReferenceException before
			// any tag request starts.
			Steuerungseinheit_MCU @this = this.mcu;

			// The cast applies to @this.cnn, not to @this, because member access binds tighter
			// than a cast; a non-null cnn that does not implement the interface throws
			// InvalidCastException here.
			return ((ZenroTra.ITelmeRixClientCommunicationCS)@this.cnn).GetClientTagTaskAsync(340, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<System.Int32>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
		}

		/// <summary>
		/// This is the blocking form of the timeout overload, so the calling thread stays occupied
		/// until the client finishes or cancels the returned task.
		/// </summary>
		public float get_pushpull_system(System.Int32 timeout, System.Threading.CancellationToken cancel)
		{
			Steuerungseinheit_MCU @this = this.mcu;

			// For example, get_pushpull_system(500, token) sends tag 340 with the two client ids,
			// Some(500) and Some(token), waits, and returns the float held in the completed
			// Result.
			ZenroTra.Result<float> returnASync = ((ZenroTra.ITelmeRixClientCommunicationCS)@this.cnn).GetClientTagTaskAsync(340, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<System.Int32>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();

			return returnASync.Value;
		}

		/// <summary>
		/// This writes value to tag 350. The task's Result carries F# Unit, so apart from the
		/// Result itself a finished write returns no data.
		/// </summary>
		public System.Threading.Tasks.Task<ZenroTra.Result<Microsoft.FSharp.Core.Unit>> set_hosepackage_statusAsync(float value, System.Threading.CancellationToken cancel)
		{
			Steuerungseinheit_MCU @this = this.mcu;

			// The argument order for a set differs from a get: the value comes right after the tag
			// number and before the two client ids.
			return ((ZenroTra.ITelmeRixClientCommunicationCS)@this.cnn).SetClientTagTaskAsync(350, value, this.clientIdSource, this.clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
		}

		/// <summary>
		/// Each blocking setter takes a token, unlike the parameterless blocking getters, so a
		/// caller with nothing to cancel passes CancellationToken.None.
		/// </summary>
		public void set_hosepackage_status(float value, System.Threading.CancellationToken cancel)
		{
			Steuerungseinheit_MCU @this = this.mcu;

			// The method waits on the set task in place, so any exception the task ends with is
			// raised here at the call site.
			ZenroTra.Result<Microsoft.FSharp.Core.Unit> returnASync = ((ZenroTra.ITelmeRixClientCommunicationCS)@this.cnn).SetClientTagTaskAsync(350, value, this.clientIdSource, this.clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();

			// Unit holds no information, so nothing read here reaches the caller; the method
			// returns only after the write task has finished.
			Microsoft.FSharp.Core.Unit returnValue = returnASync.Value;
		}

		/// <summary>
		/// For example, a call with 1.5f and timeout 200 sends tag 350, 1.5f, clientIdSource,
		/// clientIdTarget, Some(200) and Some(token).
		/// </summary>
		public System.Threading.Tasks.Task<ZenroTra.Result<Microsoft.FSharp.Core.Unit>> set_hosepackage_statusAsync(float value, System.Int32 timeout, System.Threading.CancellationToken cancel)
		{
			Steuerungseinheit_MCU @this = this.mcu;

			return ((ZenroTra.ITelmeRixClientCommunicationCS)@this.cnn).SetClientTagTaskAsync(350, value, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<System.Int32>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
		}

		/// <summary>
		/// This blocking write of tag 350 passes the same arguments, in the same order, as the
		/// async timeout overload above.
		/// </summary>
		public void set_hosepackage_status(float value, System.Int32 timeout, System.Threading.CancellationToken cancel)
		{
			Steuerungseinheit_MCU @this = this.mcu;

			// The token is handed to the client, so cancelling it from another thread is the only
			// way to influence this call while it blocks.
			ZenroTra.Result<Microsoft.FSharp.Core.Unit> returnASync = ((ZenroTra.ITelmeRixClientCommunicationCS)@this.cnn).SetClientTagTaskAsync(350, value, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<System.Int32>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();

			Microsoft.FSharp.Core.Unit returnValue = returnASync.Value;
		}

		/// <summary>
		/// This reads tag 350, the same number that set_hosepackage_status writes, so a read after
		/// a completed write addresses the same device value.
		/// </summary>
		public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_hosepackage_statusAsync(System.Threading.CancellationToken cancel)
		{
			Steuerungseinheit_MCU @this = this.mcu;

			return ((ZenroTra.ITelmeRixClientCommunicationCS)@this.cnn).GetClientTagTaskAsync(350, this.clientIdSource, this.clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
		}

		/// <summary>
		/// Both option slots are null, so this read depends entirely on how the client behaves when
		/// it is given neither a timeout nor a token.
		/// </summary>
		public float get_hosepackage_status()
		{
			Steuerungseinheit_MCU @this = this.mcu;

			ZenroTra.Result<float> returnASync = ((ZenroTra.ITelmeRixClientCommunicationCS)@this.cnn).GetClientTagTaskAsync(350, this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter().GetResult();

			// The raw float is returned unchanged; any scaling or unit for tag 350 is left to the
			// caller.
			return returnASync.Value;
		}

		public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_hosepackage_statusAsync(System.Int32 timeout, System.Threading.CancellationToken cancel)
		{
			Steuerungseinheit_MCU @this = this.mcu;

			return ((ZenroTra.ITelmeRixClientCommunicationCS)@this.cnn).GetClientTagTaskAsync(350, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<System.Int32>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
		}

		/// <summary>
		/// Of the two blocking getters for tag 350, this is the only one that can pass a timeout
		/// and be cancelled.
		/// </summary>
		public float get_hosepackage_status(System.Int32 timeout, System.Threading.CancellationToken cancel)
		{
			Steuerungseinheit_MCU @this = this.mcu;

			ZenroTra.Result<float> returnASync = ((ZenroTra.ITelmeRixClientCommunicationCS)@this.cnn).GetClientTagTaskAsync(350, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<System.Int32>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();

			return returnASync.Value;
		}

		/// <summary>
		/// This writes tag 356, which get_CEL_polarity also reads. The value is typed float, like
		/// every value in this class, whatever the device stores.
		/// </summary>
		public System.Threading.Tasks.Task<ZenroTra.Result<Microsoft.FSharp.Core.Unit>> set_CEL_polarityAsync(float value, System.Threading.CancellationToken cancel)
		{
			Steuerungseinheit_MCU @this = this.mcu;

			return ((ZenroTra.ITelmeRixClientCommunicationCS)@this.cnn).SetClientTagTaskAsync(356, value, this.clientIdSource, this.clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
		}

		/// <summary>
		/// This blocking write of tag 356 sends the token but leaves the timeout slot as null
		/// (None).
		/// </summary>
		public void set_CEL_polarity(float value, System.Threading.CancellationToken cancel)
		{
			Steuerungseinheit_MCU @this = this.mcu;

			// Changing 356 here without changing it in the matching getters would make reads and
			// writes address different device values.
			ZenroTra.Result<Microsoft.FSharp.Core.Unit> returnASync = ((ZenroTra.ITelmeRixClientCommunicationCS)@this.cnn).SetClientTagTaskAsync(356, value, this.clientIdSource, this.clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();

			Microsoft.FSharp.Core.Unit returnValue = returnASync.Value;
		}

		/// <summary>
		/// The timeout is a plain Int32 that is wrapped in Some before it reaches the client; its
		/// unit is set by the client, not by this class.
		/// </summary>
		public System.Threading.Tasks.Task<ZenroTra.Result<Microsoft.FSharp.Core.Unit>> set_CEL_polarityAsync(float value, System.Int32 timeout, System.Threading.CancellationToken cancel)
		{
			Steuerungseinheit_MCU @this = this.mcu;

			return ((ZenroTra.ITelmeRixClientCommunicationCS)@this.cnn).SetClientTagTaskAsync(356, value, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<System.Int32>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
		}

		/// <summary>
		/// This is the blocking form of the timeout setter for tag 356. It blocks until the set
		/// task completes, then discards the Unit payload.
		/// </summary>
		public void set_CEL_polarity(float value, System.Int32 timeout, System.Threading.CancellationToken cancel)
		{
			Steuerungseinheit_MCU @this = this.mcu;

			ZenroTra.Result<Microsoft.FSharp.Core.Unit> returnASync = ((ZenroTra.ITelmeRixClientCommunicationCS)@this.cnn).SetClientTagTaskAsync(356, value, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<System.Int32>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();

			Microsoft.FSharp.Core.Unit returnValue = returnASync.Value;
		}

		/// <summary>
		/// This async read of tag 356 returns the Result task without awaiting it, so the caller
		/// decides when to await it and how to handle its outcome.
		/// </summary>
		public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_CEL_polarityAsync(System.Threading.CancellationToken cancel)
		{
			Steuerungseinheit_MCU @this = this.mcu;

			return ((ZenroTra.ITelmeRixClientCommunicationCS)@this.cnn).GetClientTagTaskAsync(356, this.clientIdSource, this.clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
		}

		/// <summary>
		/// This parameterless blocking read of tag 356 cannot be given a timeout or a token.
		/// </summary>
		public float get_CEL_polarity()
		{
			Steuerungseinheit_MCU @this = this.mcu;

			ZenroTra.Result<float> returnASync = ((ZenroTra.ITelmeRixClientCommunicationCS)@this.cnn).GetClientTagTaskAsync(356, this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter().GetResult();

			return returnASync.Value;
		}

		public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_CEL_polarityAsync(System.Int32 timeout, System.Threading.CancellationToken cancel)
		{
			Steuerungseinheit_MCU @this = this.mcu;

			return ((ZenroTra.ITelmeRixClientCommunicationCS)@this.cnn).GetClientTagTaskAsync(356, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<System.Int32>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
		}

		/// <summary>
		/// For example, get_CEL_polarity(1000, token) sends tag 356 with Some(1000) and Some(token)
		/// and returns Value once the task completes.
		/// </summary>
		public float get_CEL_polarity(System.Int32 timeout, System.Threading.CancellationToken cancel)
		{
			Steuerungseinheit_MCU @this = this.mcu;

			ZenroTra.Result<float> returnASync = ((ZenroTra.ITelmeRixClientCommunicationCS)@this.cnn).GetClientTagTaskAsync(356, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<System.Int32>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();

			return returnASync.Value;
		}

		/// <summary>
		/// This writes tag 369. The neighbouring background value uses 370, so a one-digit slip in
		/// either constant would make a call address the other value.
		/// </summary>
		public System.Threading.Tasks.Task<ZenroTra.Result<Microsoft.FSharp.Core.Unit>> set_TIG_waveform_pulseAsync(float value, System.Threading.CancellationToken cancel)
		{
			Steuerungseinheit_MCU @this = this.mcu;

			// The async setter returns the task straight away; the write is not known to be
			// finished until that task completes.
			return ((ZenroTra.ITelmeRixClientCommunicationCS)@this.cnn).SetClientTagTaskAsync(369, value, this.clientIdSource, this.clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
		}

		/// <summary>
		/// This blocking write of tag 369 has no timeout argument, so only the token is given to
		/// the client.
		/// </summary>
		public void set_TIG_waveform_pulse(float value, System.Threading.CancellationToken cancel)
		{
			Steuerungseinheit_MCU @this = this.mcu;

			ZenroTra.Result<Microsoft.FSharp.Core.Unit> returnASync = ((ZenroTra.ITelmeRixClientCommunicationCS)@this.cnn).SetClientTagTaskAsync(369, value, this.clientIdSource, this.clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();

			Microsoft.FSharp.Core.Unit returnValue = returnASync.Value;
		}

		/// <summary>
		/// This is the same write to tag 369, with Some(timeout) added in the fifth argument
		/// position.
		/// </summary>
		public System.Threading.Tasks.Task<ZenroTra.Result<Microsoft.FSharp.Core.Unit>> set_TIG_waveform_pulseAsync(float value, System.Int32 timeout, System.Threading.CancellationToken cancel)
		{
			Steuerungseinheit_MCU @this = this.mcu;

			return ((ZenroTra.ITelmeRixClientCommunicationCS)@this.cnn).SetClientTagTaskAsync(369, value, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<System.Int32>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
		}

		/// <summary>
		/// This blocking write of tag 369 with an explicit timeout follows the same
		/// wait-then-discard-Unit sequence as the other blocking setters.
		/// </summary>
		public void set_TIG_waveform_pulse(float value, System.Int32 timeout, System.Threading.CancellationToken cancel)
		{
			Steuerungseinheit_MCU @this = this.mcu;

			ZenroTra.Result<Microsoft.FSharp.Core.Unit> returnASync = ((ZenroTra.ITelmeRixClientCommunicationCS)@this.cnn).SetClientTagTaskAsync(369, value, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<System.Int32>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();

			Microsoft.FSharp.Core.Unit returnValue = returnASync.Value;
		}

		/// <summary>
		/// This async read of tag 369 returns the value written by set_TIG_waveform_pulse as a
		/// float inside the Result.
		/// </summary>
		public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_TIG_waveform_pulseAsync(System.Threading.CancellationToken cancel)
		{
			Steuerungseinheit_MCU @this = this.mcu;

			return ((ZenroTra.ITelmeRixClientCommunicationCS)@this.cnn).GetClientTagTaskAsync(369, this.clientIdSource, this.clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
		}

		/// <summary>
		/// Both option slots are null, so neither a timeout nor a token reaches the client for this
		/// read of tag 369.
		/// </summary>
		public float get_TIG_waveform_pulse()
		{
			Steuerungseinheit_MCU @this = this.mcu;

			ZenroTra.Result<float> returnASync = ((ZenroTra.ITelmeRixClientCommunicationCS)@this.cnn).GetClientTagTaskAsync(369, this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter().GetResult();

			return returnASync.Value;
		}

		public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_TIG_waveform_pulseAsync(System.Int32 timeout, System.Threading.CancellationToken cancel)
		{
			Steuerungseinheit_MCU @this = this.mcu;

			return ((ZenroTra.ITelmeRixClientCommunicationCS)@this.cnn).GetClientTagTaskAsync(369, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<System.Int32>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
		}

		/// <summary>
		/// This blocking read of tag 369 passes both the timeout and the token, then returns Value
		/// from the finished Result.
		/// </summary>
		public float get_TIG_waveform_pulse(System.Int32 timeout, System.Threading.CancellationToken cancel)
		{
			Steuerungseinheit_MCU @this = this.mcu;

			ZenroTra.Result<float> returnASync = ((ZenroTra.ITelmeRixClientCommunicationCS)@this.cnn).GetClientTagTaskAsync(369, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<System.Int32>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();

			return returnASync.Value;
		}

		/// <summary>
		/// This writes tag 370, the number next to 369 used by the pulse value, so the two
		/// constants must stay distinct.
		/// </summary>
		public System.Threading.Tasks.Task<ZenroTra.Result<Microsoft.FSharp.Core.Unit>> set_TIG_waveform_backgroundAsync(float value, System.Threading.CancellationToken cancel)
		{
			Steuerungseinheit_MCU @this = this.mcu;

			return ((ZenroTra.ITelmeRixClientCommunicationCS)@this.cnn).SetClientTagTaskAsync(370, value, this.clientIdSource, this.clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
		}

		/// <summary>
		/// This blocking write of tag 370 passes the token and leaves the timeout as None.
		/// </summary>
		public void set_TIG_waveform_background(float value, System.Threading.CancellationToken cancel)
		{
			Steuerungseinheit_MCU @this = this.mcu;

			ZenroTra.Result<Microsoft.FSharp.Core.Unit> returnASync = ((ZenroTra.ITelmeRixClientCommunicationCS)@this.cnn).SetClientTagTaskAsync(370, value, this.clientIdSource, this.clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();

			Microsoft.FSharp.Core.Unit returnValue = returnASync.Value;
		}

		/// <summary>
		/// The async write to tag 370 includes an explicit timeout, which is wrapped in Some just
		/// before the call.
		/// </summary>
		public System.Threading.Tasks.Task<ZenroTra.Result<Microsoft.FSharp.Core.Unit>> set_TIG_waveform_backgroundAsync(float value, System.Int32 timeout, System.Threading.CancellationToken cancel)
		{
			Steuerungseinheit_MCU @this = this.mcu;

			return ((ZenroTra.ITelmeRixClientCommunicationCS)@this.cnn).SetClientTagTaskAsync(370, value, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<System.Int32>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
		}

		/// <summary>
		/// This blocking write of tag 370 with a timeout waits on the task and then keeps no
		/// result.
		/// </summary>
		public void set_TIG_waveform_background(float value, System.Int32 timeout, System.Threading.CancellationToken cancel)
		{
			Steuerungseinheit_MCU @this = this.mcu;

			ZenroTra.Result<Microsoft.FSharp.Core.Unit> returnASync = ((ZenroTra.ITelmeRixClientCommunicationCS)@this.cnn).SetClientTagTaskAsync(370, value, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<System.Int32>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();

			Microsoft.FSharp.Core.Unit returnValue = returnASync.Value;
		}

		/// <summary>
		/// This async read of tag 370 uses the same two client-id fields as the writes, so all of
		/// them address the same endpoint pair.
		/// </summary>
		public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_TIG_waveform_backgroundAsync(System.Threading.CancellationToken cancel)
		{
			Steuerungseinheit_MCU @this = this.mcu;

			return ((ZenroTra.ITelmeRixClientCommunicationCS)@this.cnn).GetClientTagTaskAsync(370, this.clientIdSource, this.clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
		}

		/// <summary>
		/// This parameterless blocking read of tag 370 passes null for both the timeout and the
		/// token.
		/// </summary>
		public float get_TIG_waveform_background()
		{
			Steuerungseinheit_MCU @this = this.mcu;

			ZenroTra.Result<float> returnASync = ((ZenroTra.ITelmeRixClientCommunicationCS)@this.cnn).GetClientTagTaskAsync(370, this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter().GetResult();

			return returnASync.Value;
		}

		public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_TIG_waveform_backgroundAsync(System.Int32 timeout, System.Threading.CancellationToken cancel)
		{
			Steuerungseinheit_MCU @this = this.mcu;

			return ((ZenroTra.ITelmeRixClientCommunicationCS)@this.cnn).GetClientTagTaskAsync(370, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<System.Int32>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
		}

		/// <summary>
		/// This blocking read of tag 370 with a timeout returns just the float, not the Result
		/// wrapper.
		/// </summary>
		public float get_TIG_waveform_background(System.Int32 timeout, System.Threading.CancellationToken cancel)
		{
			Steuerungseinheit_MCU @this = this.mcu;

			ZenroTra.Result<float> returnASync = ((ZenroTra.ITelmeRixClientCommunicationCS)@this.cnn).GetClientTagTaskAsync(370, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<System.Int32>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();

			return returnASync.Value;
		}

		/// <summary>
		/// This writes tag 394. Because the value travels as a float, whole numbers are exact only
		/// up to 16,777,216 (2^24), so 16,777,217 would be sent as 16,777,216.
		/// </summary>
		public System.Threading.Tasks.Task<ZenroTra.Result<Microsoft.FSharp.Core.Unit>> set_cutoff_request_counterAsync(float value, System.Threading.CancellationToken cancel)
		{
			Steuerungseinheit_MCU @this = this.mcu;

			return ((ZenroTra.ITelmeRixClientCommunicationCS)@this.cnn).SetClientTagTaskAsync(394, value, this.clientIdSource, this.clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
		}

		/// <summary>
		/// This blocking write of tag 394 sends the token with no timeout; the float precision
		/// limit noted above applies here too.
		/// </summary>
		public void set_cutoff_request_counter(float value, System.Threading.CancellationToken cancel)
		{
			Steuerungseinheit_MCU @this = this.mcu;

			ZenroTra.Result<Microsoft.FSharp.Core.Unit> returnASync = ((ZenroTra.ITelmeRixClientCommunicationCS)@this.cnn).SetClientTagTaskAsync(394, value, this.clientIdSource, this.clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();

			Microsoft.FSharp.Core.Unit returnValue = returnASync.Value;
		}

		/// <summary>
		/// Tag 394 is written with Some(timeout) and Some(token), and the task is returned
		/// unawaited.
		/// </summary>
		public System.Threading.Tasks.Task<ZenroTra.Result<Microsoft.FSharp.Core.Unit>> set_cutoff_request_counterAsync(float value, System.Int32 timeout, System.Threading.CancellationToken cancel)
		{
			Steuerungseinheit_MCU @this = this.mcu;

			return ((ZenroTra.ITelmeRixClientCommunicationCS)@this.cnn).SetClientTagTaskAsync(394, value, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<System.Int32>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
		}

		/// <summary>
		/// This blocking write of tag 394 with an explicit timeout discards the Unit payload once
		/// the task completes.
		/// </summary>
		public void set_cutoff_request_counter(float value, System.Int32 timeout, System.Threading.CancellationToken cancel)
		{
			Steuerungseinheit_MCU @this = this.mcu;

			ZenroTra.Result<Microsoft.FSharp.Core.Unit> returnASync = ((ZenroTra.ITelmeRixClientCommunicationCS)@this.cnn).SetClientTagTaskAsync(394, value, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<System.Int32>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();

			Microsoft.FSharp.Core.Unit returnValue = returnASync.Value;
		}

		/// <summary>
		/// This async read of tag 394 returns a float, so an integer count read back is exact only
		/// within the 2^24 range.
		/// </summary>
		public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_cutoff_request_counterAsync(System.Threading.CancellationToken cancel)
		{
			Steuerungseinheit_MCU @this = this.mcu;

			return ((ZenroTra.ITelmeRixClientCommunicationCS)@this.cnn).GetClientTagTaskAsync(394, this.clientIdSource, this.clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
		}

		/// <summary>
		/// This parameterless blocking read of tag 394 passes null for both option slots.
		/// </summary>
		public float get_cutoff_request_counter()
		{
			Steuerungseinheit_MCU @this = this.mcu;

			ZenroTra.Result<float> returnASync = ((ZenroTra.ITelmeRixClientCommunicationCS)@this.cnn).GetClientTagTaskAsync(394, this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter().GetResult();

			return returnASync.Value;
		}

		public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_cutoff_request_counterAsync(System.Int32 timeout, System.Threading.CancellationToken cancel)
		{
			Steuerungseinheit_MCU @this = this.mcu;

			return ((ZenroTra.ITelmeRixClientCommunicationCS)@this.cnn).GetClientTagTaskAsync(394, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<System.Int32>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
		}

		/// <summary>
		/// For example, get_cutoff_request_counter(250, token) sends tag 394, Some(250) and
		/// Some(token), blocks, and returns Value.
		/// </summary>
		public float get_cutoff_request_counter(System.Int32 timeout, System.Threading.CancellationToken cancel)
		{
			Steuerungseinheit_MCU @this = this.mcu;

			ZenroTra.Result<float> returnASync = ((ZenroTra.ITelmeRixClientCommunicationCS)@this.cnn).GetClientTagTaskAsync(394, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<System.Int32>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();

			return returnASync.Value;
		}

		/// <summary>
		/// This writes tag 395. Its setters and getters use the same number and the same argument
		/// order as every other value in this class.
		/// </summary>
		public System.Threading.Tasks.Task<ZenroTra.Result<Microsoft.FSharp.Core.Unit>> set_tig_touch_signalAsync(float value, System.Threading.CancellationToken cancel)
		{
			Steuerungseinheit_MCU @this = this.mcu;

			return ((ZenroTra.ITelmeRixClientCommunicationCS)@this.cnn).SetClientTagTaskAsync(395, value, this.clientIdSource, this.clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
		}

		/// <summary>
		/// This blocking write of tag 395 takes a token but leaves the timeout unset.
		/// </summary>
		public void set_tig_touch_signal(float value, System.Threading.CancellationToken cancel)
		{
			Steuerungseinheit_MCU @this = this.mcu;

			ZenroTra.Result<Microsoft.FSharp.Core.Unit> returnASync = ((ZenroTra.ITelmeRixClientCommunicationCS)@this.cnn).SetClientTagTaskAsync(395, value, this.clientIdSource, this.clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();

			Microsoft.FSharp.Core.Unit returnValue = returnASync.Value;
		}

		/// <summary>
		/// This async write of tag 395 sends both a timeout and the token.
		/// </summary>
		public System.Threading.Tasks.Task<ZenroTra.Result<Microsoft.FSharp.Core.Unit>> set_tig_touch_signalAsync(float value, System.Int32 timeout, System.Threading.CancellationToken cancel)
		{
			Steuerungseinheit_MCU @this = this.mcu;

			return ((ZenroTra.ITelmeRixClientCommunicationCS)@this.cnn).SetClientTagTaskAsync(395, value, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<System.Int32>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
		}

		/// <summary>
		/// This blocking write of tag 395 waits on the set task in place, so any exception from it
		/// is raised here.
		/// </summary>
		public void set_tig_touch_signal(float value, System.Int32 timeout, System.Threading.CancellationToken cancel)
		{
			Steuerungseinheit_MCU @this = this.mcu;

			ZenroTra.Result<Microsoft.FSharp.Core.Unit> returnASync = ((ZenroTra.ITelmeRixClientCommunicationCS)@this.cnn).SetClientTagTaskAsync(395, value, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<System.Int32>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();

			Microsoft.FSharp.Core.Unit returnValue = returnASync.Value;
		}

		/// <summary>
		/// This async read of tag 395 returns the Result task without unwrapping it.
		/// </summary>
		public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_tig_touch_signalAsync(System.Threading.CancellationToken cancel)
		{
			Steuerungseinheit_MCU @this = this.mcu;

			return ((ZenroTra.ITelmeRixClientCommunicationCS)@this.cnn).GetClientTagTaskAsync(395, this.clientIdSource, this.clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
		}

		/// <summary>
		/// Neither a timeout nor a token is passed, so this read of tag 395 cannot be cancelled
		/// from the caller's side.
		/// </summary>
		public float get_tig_touch_signal()
		{
			Steuerungseinheit_MCU @this = this.mcu;

			ZenroTra.Result<float> returnASync = ((ZenroTra.ITelmeRixClientCommunicationCS)@this.cnn).GetClientTagTaskAsync(395, this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter().GetResult();

			return returnASync.Value;
		}

		public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_tig_touch_signalAsync(System.Int32 timeout, System.Threading.CancellationToken cancel)
		{
			Steuerungseinheit_MCU @this = this.mcu;

			return ((ZenroTra.ITelmeRixClientCommunicationCS)@this.cnn).GetClientTagTaskAsync(395, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<System.Int32>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
		}

		/// <summary>
		/// This blocking read of tag 395 forwards both the timeout and the token before returning
		/// the float.
		/// </summary>
		public float get_tig_touch_signal(System.Int32 timeout, System.Threading.CancellationToken cancel)
		{
			Steuerungseinheit_MCU @this = this.mcu;

			ZenroTra.Result<float> returnASync = ((ZenroTra.ITelmeRixClientCommunicationCS)@this.cnn).GetClientTagTaskAsync(395, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<System.Int32>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();

			return returnASync.Value;
		}

		/// <summary>
		/// This writes tag 397, the highest tag number in this block, and returns the Result task
		/// unawaited.
		/// </summary>
		public System.Threading.Tasks.Task<ZenroTra.Result<Microsoft.FSharp.Core.Unit>> set_TIG_EXT_UcutoffAsync(float value, System.Threading.CancellationToken cancel)
		{
			Steuerungseinheit_MCU @this = this.mcu;

			return ((ZenroTra.ITelmeRixClientCommunicationCS)@this.cnn).SetClientTagTaskAsync(397, value, this.clientIdSource, this.clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
		}

		/// <summary>
		/// This blocking write of tag 397 sends the token with no timeout and waits until the set
		/// task completes.
		/// </summary>
		public void set_TIG_EXT_Ucutoff(float value, System.Threading.CancellationToken cancel)
		{
			Steuerungseinheit_MCU @this = this.mcu;

			// The tag number 397 must match any other method for this value, or the calls would
			// address different device values.
			ZenroTra.Result<Microsoft.FSharp.Core.Unit> returnASync = ((ZenroTra.ITelmeRixClientCommunicationCS)@this.cnn).SetClientTagTaskAsync(397, value, this.clientIdSource, this.clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();

			Microsoft.FSharp.Core.Unit returnValue = returnASync.Value;
		}
	}
}
