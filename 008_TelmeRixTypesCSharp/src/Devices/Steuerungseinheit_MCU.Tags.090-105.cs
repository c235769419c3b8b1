/*
 * Gives synchronous get and set accessors for numbered device tags 90 through 105, all sent
 * through the connection object cnn, which is cast to ITelmeRixCommunicationCS. Every method
 * passes its fixed tag number, the value for writes, and optional timeout and cancellation
 * arguments to GetTagTaskAsync or SetTagTaskAsync. It then blocks on the returned task and unwraps
 * .Value. Optional arguments travel as F# options: a typed null stands for None and
 * FSharpOption.Some wraps a supplied value. Tags 91 to 104 each get four overloads, tag 90 only a
 * getter with timeout and token, and tag 105 only two setters.
 */
using ZenroTra;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Linq;
using Microsoft.FSharp.Collections;
using System;
using System.Threading;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;

namespace TelmeRixTypesCSharp.Devices
{	
	public partial class Steuerungseinheit_MCU
		: IDisposable
	{
		/// <summary>
		/// Reads tag 90 with both options set, so the caller's timeout and token are forwarded as
		/// Some values. It is the only accessor for tag 90 among these members, so there is no
		/// parameterless read or write for this tag here.
		/// </summary>
		public float get_TIG_CSS(int timeout, CancellationToken cancel)
		{
			// The cast uses "as", so if cnn does not implement ITelmeRixCommunicationCS the result
			// is null and the call throws NullReferenceException rather than InvalidCastException.
			var rT = (this.cnn as ITelmeRixCommunicationCS)
						.GetTagTaskAsync((int)90,
								FSharpOption<int>.Some(timeout), 
								FSharpOption<CancellationToken>.Some(cancel));
			// GetAwaiter().GetResult() blocks the calling thread until the task finishes and
			// rethrows a fault as the task's own exception, not wrapped in an AggregateException.
			// The returned float is whatever .Value holds on the awaited result.
			return rT.GetAwaiter().GetResult().Value;
		}

		/// <summary>
		/// Write overload for tag 91 that takes a token but no timeout. It forwards the token as
		/// Some(cancel) and the timeout as None, so any time limit comes only from whatever the
		/// communication layer applies when no timeout is given.
		/// </summary>
		public void set_MMA_maincurrent(float value, 
									 CancellationToken cancel)
		{
			// The null literal must be cast to FSharpOption<int> to give it the option type. In
			// F#'s compiled form, None of an option is represented as null, so this is how C#
			// passes "no timeout".
			var rT = (this.cnn as ITelmeRixCommunicationCS)
						.SetTagTaskAsync((int)91, value,
								(FSharpOption<int>)null,
								FSharpOption<CancellationToken>.Some(cancel));
			// The awaited result's .Value is read only to complete the call and is then discarded.
			// The method returns nothing, so completion without an exception is the only success
			// signal a caller gets.
			var result = rT.GetAwaiter().GetResult().Value;
		}

		/// <summary>
		/// Same write as the overload above, except the timeout is wrapped as Some(timeout). For
		/// example, set_MMA_maincurrent(12.5f, 300, token) sends tag 91, value 12.5, Some(300) and
		/// Some(token).
		/// </summary>
		public void set_MMA_maincurrent(float value, int timeout, 
									 CancellationToken cancel)
		{
			var rT = (this.cnn as ITelmeRixCommunicationCS)
						.SetTagTaskAsync((int)91, value,
								FSharpOption<int>.Some(timeout),
								FSharpOption<CancellationToken>.Some(cancel));
			var result = rT.GetAwaiter().GetResult().Value;
		}

		/// <summary>
		/// Parameterless read of tag 91. Both the timeout and the cancellation token go out as
		/// None, so this call cannot be cancelled from the caller's side and waits for as long as
		/// the underlying task does.
		/// </summary>
		public float get_MMA_maincurrent()
		{
			var rT = (this.cnn as ITelmeRixCommunicationCS)
						.GetTagTaskAsync((int)91,
								(FSharpOption<int>)null,
								(FSharpOption<CancellationToken>)null);
			return rT.GetAwaiter().GetResult().Value;
		}

		/// <summary>
		/// Read of tag 91 that forwards both a timeout and a token as Some values. Use this
		/// overload where a caller must be able to bound or abort the blocking wait.
		/// </summary>
		public float get_MMA_maincurrent(int timeout,  CancellationToken cancel)
		{
			var rT = (this.cnn as ITelmeRixCommunicationCS)
						.GetTagTaskAsync((int)91,
								FSharpOption<int>.Some(timeout),
								FSharpOption<CancellationToken>.Some(cancel));
			return rT.GetAwaiter().GetResult().Value;
		}

		/// <summary>
		/// Tag 92 follows the same four-overload pattern as tag 91: write with token, write with
		/// timeout and token, bare read, and read with timeout and token. Only the tag number
		/// differs, so a change to the wrapping must be repeated in every copy.
		/// </summary>
		public void set_MMA_dynamic(float value, 
									 CancellationToken cancel)
		{
			var rT = (this.cnn as ITelmeRixCommunicationCS)
						.SetTagTaskAsync((int)92, value,
								(FSharpOption<int>)null,
								FSharpOption<CancellationToken>.Some(cancel));
			var result = rT.GetAwaiter().GetResult().Value;
		}

		public void set_MMA_dynamic(float value, int timeout, 
									 CancellationToken cancel)
		{
			var rT = (this.cnn as ITelmeRixCommunicationCS)
						.SetTagTaskAsync((int)92, value,
								FSharpOption<int>.Some(timeout),
								FSharpOption<CancellationToken>.Some(cancel));
			var result = rT.GetAwaiter().GetResult().Value;
		}

		/// <summary>
		/// Bare read of tag 92, with None for both options and the same uncancellable blocking wait
		/// as the other parameterless getters.
		/// </summary>
		public float get_MMA_dynamic()
		{
			var rT = (this.cnn as ITelmeRixCommunicationCS)
						.GetTagTaskAsync((int)92,
								(FSharpOption<int>)null,
								(FSharpOption<CancellationToken>)null);
			return rT.GetAwaiter().GetResult().Value;
		}

		/// <summary>
		/// For example, get_MMA_dynamic(500, token) requests tag 92 with Some(500) and Some(token)
		/// and returns the unwrapped float.
		/// </summary>
		public float get_MMA_dynamic(int timeout,  CancellationToken cancel)
		{
			var rT = (this.cnn as ITelmeRixCommunicationCS)
						.GetTagTaskAsync((int)92,
								FSharpOption<int>.Some(timeout),
								FSharpOption<CancellationToken>.Some(cancel));
			return rT.GetAwaiter().GetResult().Value;
		}

		/// <summary>
		/// Accessors for tag 93. The hot-start current value is written and read as a float, like
		/// every tag in this class part.
		/// </summary>
		public void set_MMA_hotstartcurrent(float value, 
									 CancellationToken cancel)
		{
			var rT = (this.cnn as ITelmeRixCommunicationCS)
						.SetTagTaskAsync((int)93, value,
								(FSharpOption<int>)null,
								FSharpOption<CancellationToken>.Some(cancel));
			var result = rT.GetAwaiter().GetResult().Value;
		}

		/// <summary>
		/// Timeout variant for tag 93. Keep the tag number identical across all four overloads,
		/// because a mismatch would write one tag and read back another.
		/// </summary>
		public void set_MMA_hotstartcurrent(float value, int timeout, 
									 CancellationToken cancel)
		{
			var rT = (this.cnn as ITelmeRixCommunicationCS)
						.SetTagTaskAsync((int)93, value,
								FSharpOption<int>.Some(timeout),
								FSharpOption<CancellationToken>.Some(cancel));
			var result = rT.GetAwaiter().GetResult().Value;
		}

		public float get_MMA_hotstartcurrent()
		{
			var rT = (this.cnn as ITelmeRixCommunicationCS)
						.GetTagTaskAsync((int)93,
								(FSharpOption<int>)null,
								(FSharpOption<CancellationToken>)null);
			return rT.GetAwaiter().GetResult().Value;
		}

		public float get_MMA_hotstartcurrent(int timeout,  CancellationToken cancel)
		{
			var rT = (this.cnn as ITelmeRixCommunicationCS)
						.GetTagTaskAsync((int)93,
								FSharpOption<int>.Some(timeout),
								FSharpOption<CancellationToken>.Some(cancel));
			return rT.GetAwaiter().GetResult().Value;
		}

		/// <summary>
		/// Accessors for tag 94, again with token-only and timeout-plus-token writes.
		/// </summary>
		public void set_MMA_hotstarttime(float value, 
									 CancellationToken cancel)
		{
			var rT = (this.cnn as ITelmeRixCommunicationCS)
						.SetTagTaskAsync((int)94, value,
								(FSharpOption<int>)null,
								FSharpOption<CancellationToken>.Some(cancel));
			var result = rT.GetAwaiter().GetResult().Value;
		}

		public void set_MMA_hotstarttime(float value, int timeout, 
									 CancellationToken cancel)
		{
			var rT = (this.cnn as ITelmeRixCommunicationCS)
						.SetTagTaskAsync((int)94, value,
								FSharpOption<int>.Some(timeout),
								FSharpOption<CancellationToken>.Some(cancel));
			var result = rT.GetAwaiter().GetResult().Value;
		}

		/// <summary>
		/// Bare read of tag 94. It blocks without a caller-side timeout or token.
		/// </summary>
		public float get_MMA_hotstarttime()
		{
			var rT = (this.cnn as ITelmeRixCommunicationCS)
						.GetTagTaskAsync((int)94,
								(FSharpOption<int>)null,
								(FSharpOption<CancellationToken>)null);
			return rT.GetAwaiter().GetResult().Value;
		}

		public float get_MMA_hotstarttime(int timeout,  CancellationToken cancel)
		{
			var rT = (this.cnn as ITelmeRixCommunicationCS)
						.GetTagTaskAsync((int)94,
								FSharpOption<int>.Some(timeout),
								FSharpOption<CancellationToken>.Some(cancel));
			return rT.GetAwaiter().GetResult().Value;
		}

		/// <summary>
		/// Accessors for tag 95, built on the same SetTagTaskAsync and GetTagTaskAsync calls with
		/// the literal 95.
		/// </summary>
		public void set_MMA_Ucutoff(float value, 
									 CancellationToken cancel)
		{
			var rT = (this.cnn as ITelmeRixCommunicationCS)
						.SetTagTaskAsync((int)95, value,
								(FSharpOption<int>)null,
								FSharpOption<CancellationToken>.Some(cancel));
			var result = rT.GetAwaiter().GetResult().Value;
		}

		public void set_MMA_Ucutoff(float value, int timeout, 
									 CancellationToken cancel)
		{
			var rT = (this.cnn as ITelmeRixCommunicationCS)
						.SetTagTaskAsync((int)95, value,
								FSharpOption<int>.Some(timeout),
								FSharpOption<CancellationToken>.Some(cancel));
			var result = rT.GetAwaiter().GetResult().Value;
		}

		/// <summary>
		/// Parameterless read of tag 95. A failure inside the task surfaces here as the task's own
		/// exception through GetResult.
		/// </summary>
		public float get_MMA_Ucutoff()
		{
			var rT = (this.cnn as ITelmeRixCommunicationCS)
						.GetTagTaskAsync((int)95,
								(FSharpOption<int>)null,
								(FSharpOption<CancellationToken>)null);
			return rT.GetAwaiter().GetResult().Value;
		}

		public float get_MMA_Ucutoff(int timeout,  CancellationToken cancel)
		{
			var rT = (this.cnn as ITelmeRixCommunicationCS)
						.GetTagTaskAsync((int)95,
								FSharpOption<int>.Some(timeout),
								FSharpOption<CancellationToken>.Some(cancel));
			return rT.GetAwaiter().GetResult().Value;
		}

		/// <summary>
		/// Accessors for tag 96. The characteristic value is still passed as a float, so any
		/// selection the device expects is encoded in that float.
		/// </summary>
		public void set_MMA_Characteristic(float value, 
									 CancellationToken cancel)
		{
			var rT = (this.cnn as ITelmeRixCommunicationCS)
						.SetTagTaskAsync((int)96, value,
								(FSharpOption<int>)null,
								FSharpOption<CancellationToken>.Some(cancel));
			var result = rT.GetAwaiter().GetResult().Value;
		}

		public void set_MMA_Characteristic(float value, int timeout, 
									 CancellationToken cancel)
		{
			var rT = (this.cnn as ITelmeRixCommunicationCS)
						.SetTagTaskAsync((int)96, value,
								FSharpOption<int>.Some(timeout),
								FSharpOption<CancellationToken>.Some(cancel));
			var result = rT.GetAwaiter().GetResult().Value;
		}

		/// <summary>
		/// Bare read of tag 96, with None for both options.
		/// </summary>
		public float get_MMA_Characteristic()
		{
			var rT = (this.cnn as ITelmeRixCommunicationCS)
						.GetTagTaskAsync((int)96,
								(FSharpOption<int>)null,
								(FSharpOption<CancellationToken>)null);
			return rT.GetAwaiter().GetResult().Value;
		}

		public float get_MMA_Characteristic(int timeout,  CancellationToken cancel)
		{
			var rT = (this.cnn as ITelmeRixCommunicationCS)
						.GetTagTaskAsync((int)96,
								FSharpOption<int>.Some(timeout),
								FSharpOption<CancellationToken>.Some(cancel));
			return rT.GetAwaiter().GetResult().Value;
		}

		/// <summary>
		/// Accessors for tag 97, in the same write, write, read, read order as the neighbouring
		/// tags.
		/// </summary>
		public void set_MMA_Antistick(float value, 
									 CancellationToken cancel)
		{
			var rT = (this.cnn as ITelmeRixCommunicationCS)
						.SetTagTaskAsync((int)97, value,
								(FSharpOption<int>)null,
								FSharpOption<CancellationToken>.Some(cancel));
			var result = rT.GetAwaiter().GetResult().Value;
		}

		public void set_MMA_Antistick(float value, int timeout, 
									 CancellationToken cancel)
		{
			var rT = (this.cnn as ITelmeRixCommunicationCS)
						.SetTagTaskAsync((int)97, value,
								FSharpOption<int>.Some(timeout),
								FSharpOption<CancellationToken>.Some(cancel));
			var result = rT.GetAwaiter().GetResult().Value;
		}

		public float get_MMA_Antistick()
		{
			var rT = (this.cnn as ITelmeRixCommunicationCS)
						.GetTagTaskAsync((int)97,
								(FSharpOption<int>)null,
								(FSharpOption<CancellationToken>)null);
			return rT.GetAwaiter().GetResult().Value;
		}

		/// <summary>
		/// Read of tag 97 with Some(timeout) and Some(cancel). A cancelled or timed-out task ends
		/// the blocking wait with an exception instead of returning a value.
		/// </summary>
		public float get_MMA_Antistick(int timeout,  CancellationToken cancel)
		{
			var rT = (this.cnn as ITelmeRixCommunicationCS)
						.GetTagTaskAsync((int)97,
								FSharpOption<int>.Some(timeout),
								FSharpOption<CancellationToken>.Some(cancel));
			return rT.GetAwaiter().GetResult().Value;
		}

		/// <summary>
		/// Accessors for tag 98. Nothing here checks the value against tag 99, so any ordering
		/// between the two is left to the caller or the device.
		/// </summary>
		public void set_vDMin(float value, 
									 CancellationToken cancel)
		{
			var rT = (this.cnn as ITelmeRixCommunicationCS)
						.SetTagTaskAsync((int)98, value,
								(FSharpOption<int>)null,
								FSharpOption<CancellationToken>.Some(cancel));
			var result = rT.GetAwaiter().GetResult().Value;
		}

		public void set_vDMin(float value, int timeout, 
									 CancellationToken cancel)
		{
			var rT = (this.cnn as ITelmeRixCommunicationCS)
						.SetTagTaskAsync((int)98, value,
								FSharpOption<int>.Some(timeout),
								FSharpOption<CancellationToken>.Some(cancel));
			var result = rT.GetAwaiter().GetResult().Value;
		}

		/// <summary>
		/// Bare read of tag 98 with both options as None.
		/// </summary>
		public float get_vDMin()
		{
			var rT = (this.cnn as ITelmeRixCommunicationCS)
						.GetTagTaskAsync((int)98,
								(FSharpOption<int>)null,
								(FSharpOption<CancellationToken>)null);
			return rT.GetAwaiter().GetResult().Value;
		}

		public float get_vDMin(int timeout,  CancellationToken cancel)
		{
			var rT = (this.cnn as ITelmeRixCommunicationCS)
						.GetTagTaskAsync((int)98,
								FSharpOption<int>.Some(timeout),
								FSharpOption<CancellationToken>.Some(cancel));
			return rT.GetAwaiter().GetResult().Value;
		}

		/// <summary>
		/// Accessors for tag 99, the tag right after 98, using the same option handling as every
		/// other writer here.
		/// </summary>
		public void set_vDMax(float value, 
									 CancellationToken cancel)
		{
			var rT = (this.cnn as ITelmeRixCommunicationCS)
						.SetTagTaskAsync((int)99, value,
								(FSharpOption<int>)null,
								FSharpOption<CancellationToken>.Some(cancel));
			var result = rT.GetAwaiter().GetResult().Value;
		}

		public void set_vDMax(float value, int timeout, 
									 CancellationToken cancel)
		{
			var rT = (this.cnn as ITelmeRixCommunicationCS)
						.SetTagTaskAsync((int)99, value,
								FSharpOption<int>.Some(timeout),
								FSharpOption<CancellationToken>.Some(cancel));
			var result = rT.GetAwaiter().GetResult().Value;
		}

		/// <summary>
		/// Parameterless read of tag 99. It blocks without caller-side timeout or cancellation.
		/// </summary>
		public float get_vDMax()
		{
			var rT = (this.cnn as ITelmeRixCommunicationCS)
						.GetTagTaskAsync((int)99,
								(FSharpOption<int>)null,
								(FSharpOption<CancellationToken>)null);
			return rT.GetAwaiter().GetResult().Value;
		}

		public float get_vDMax(int timeout,  CancellationToken cancel)
		{
			var rT = (this.cnn as ITelmeRixCommunicationCS)
						.GetTagTaskAsync((int)99,
								FSharpOption<int>.Some(timeout),
								FSharpOption<CancellationToken>.Some(cancel));
			return rT.GetAwaiter().GetResult().Value;
		}

		/// <summary>
		/// Accessors for tag 100. A write waits for the set task to finish before returning, so a
		/// following read of the same tag starts only after the write call has completed.
		/// </summary>
		public void set_Gaspreflow(float value, 
									 CancellationToken cancel)
		{
			var rT = (this.cnn as ITelmeRixCommunicationCS)
						.SetTagTaskAsync((int)100, value,
								(FSharpOption<int>)null,
								FSharpOption<CancellationToken>.Some(cancel));
			var result = rT.GetAwaiter().GetResult().Value;
		}

		public void set_Gaspreflow(float value, int timeout, 
									 CancellationToken cancel)
		{
			var rT = (this.cnn as ITelmeRixCommunicationCS)
						.SetTagTaskAsync((int)100, value,
								FSharpOption<int>.Some(timeout),
								FSharpOption<CancellationToken>.Some(cancel));
			var result = rT.GetAwaiter().GetResult().Value;
		}

		/// <summary>
		/// Bare read of tag 100, with None for both the timeout and the token.
		/// </summary>
		public float get_Gaspreflow()
		{
			var rT = (this.cnn as ITelmeRixCommunicationCS)
						.GetTagTaskAsync((int)100,
								(FSharpOption<int>)null,
								(FSharpOption<CancellationToken>)null);
			return rT.GetAwaiter().GetResult().Value;
		}

		public float get_Gaspreflow(int timeout,  CancellationToken cancel)
		{
			var rT = (this.cnn as ITelmeRixCommunicationCS)
						.GetTagTaskAsync((int)100,
								FSharpOption<int>.Some(timeout),
								FSharpOption<CancellationToken>.Some(cancel));
			return rT.GetAwaiter().GetResult().Value;
		}

		/// <summary>
		/// Accessors for tag 101, identical in shape to tag 100 apart from the tag literal.
		/// </summary>
		public void set_Gaspostflow(float value, 
									 CancellationToken cancel)
		{
			var rT = (this.cnn as ITelmeRixCommunicationCS)
						.SetTagTaskAsync((int)101, value,
								(FSharpOption<int>)null,
								FSharpOption<CancellationToken>.Some(cancel));
			var result = rT.GetAwaiter().GetResult().Value;
		}

		public void set_Gaspostflow(float value, int timeout, 
									 CancellationToken cancel)
		{
			var rT = (this.cnn as ITelmeRixCommunicationCS)
						.SetTagTaskAsync((int)101, value,
								FSharpOption<int>.Some(timeout),
								FSharpOption<CancellationToken>.Some(cancel));
			var result = rT.GetAwaiter().GetResult().Value;
		}

		public float get_Gaspostflow()
		{
			var rT = (this.cnn as ITelmeRixCommunicationCS)
						.GetTagTaskAsync((int)101,
								(FSharpOption<int>)null,
								(FSharpOption<CancellationToken>)null);
			return rT.GetAwaiter().GetResult().Value;
		}

		/// <summary>
		/// Read of tag 101 with both options supplied as Some values.
		/// </summary>
		public float get_Gaspostflow(int timeout,  CancellationToken cancel)
		{
			var rT = (this.cnn as ITelmeRixCommunicationCS)
						.GetTagTaskAsync((int)101,
								FSharpOption<int>.Some(timeout),
								FSharpOption<CancellationToken>.Some(cancel));
			return rT.GetAwaiter().GetResult().Value;
		}

		/// <summary>
		/// Accessors for tag 102. The value is passed through unchanged, with no scaling or range
		/// check on this side.
		/// </summary>
		public void set_Feeder_commandvalue(float value, 
									 CancellationToken cancel)
		{
			var rT = (this.cnn as ITelmeRixCommunicationCS)
						.SetTagTaskAsync((int)102, value,
								(FSharpOption<int>)null,
								FSharpOption<CancellationToken>.Some(cancel));
			var result = rT.GetAwaiter().GetResult().Value;
		}

		public void set_Feeder_commandvalue(float value, int timeout, 
									 CancellationToken cancel)
		{
			var rT = (this.cnn as ITelmeRixCommunicationCS)
						.SetTagTaskAsync((int)102, value,
								FSharpOption<int>.Some(timeout),
								FSharpOption<CancellationToken>.Some(cancel));
			var result = rT.GetAwaiter().GetResult().Value;
		}

		/// <summary>
		/// Bare read of tag 102. The float comes straight from the awaited result's .Value.
		/// </summary>
		public float get_Feeder_commandvalue()
		{
			var rT = (this.cnn as ITelmeRixCommunicationCS)
						.GetTagTaskAsync((int)102,
								(FSharpOption<int>)null,
								(FSharpOption<CancellationToken>)null);
			return rT.GetAwaiter().GetResult().Value;
		}

		public float get_Feeder_commandvalue(int timeout,  CancellationToken cancel)
		{
			var rT = (this.cnn as ITelmeRixCommunicationCS)
						.GetTagTaskAsync((int)102,
								FSharpOption<int>.Some(timeout),
								FSharpOption<CancellationToken>.Some(cancel));
			return rT.GetAwaiter().GetResult().Value;
		}

		/// <summary>
		/// Accessors for tag 103. As elsewhere, the token-only write sends None for the timeout.
		/// </summary>
		public void set_Arclength_correction(float value, 
									 CancellationToken cancel)
		{
			var rT = (this.cnn as ITelmeRixCommunicationCS)
						.SetTagTaskAsync((int)103, value,
								(FSharpOption<int>)null,
								FSharpOption<CancellationToken>.Some(cancel));
			var result = rT.GetAwaiter().GetResult().Value;
		}

		public void set_Arclength_correction(float value, int timeout, 
									 CancellationToken cancel)
		{
			var rT = (this.cnn as ITelmeRixCommunicationCS)
						.SetTagTaskAsync((int)103, value,
								FSharpOption<int>.Some(timeout),
								FSharpOption<CancellationToken>.Some(cancel));
			var result = rT.GetAwaiter().GetResult().Value;
		}

		/// <summary>
		/// Parameterless read of tag 103, with no timeout or token forwarded.
		/// </summary>
		public float get_Arclength_correction()
		{
			var rT = (this.cnn as ITelmeRixCommunicationCS)
						.GetTagTaskAsync((int)103,
								(FSharpOption<int>)null,
								(FSharpOption<CancellationToken>)null);
			return rT.GetAwaiter().GetResult().Value;
		}

		public float get_Arclength_correction(int timeout,  CancellationToken cancel)
		{
			var rT = (this.cnn as ITelmeRixCommunicationCS)
						.GetTagTaskAsync((int)103,
								FSharpOption<int>.Some(timeout),
								FSharpOption<CancellationToken>.Some(cancel));
			return rT.GetAwaiter().GetResult().Value;
		}

		/// <summary>
		/// Accessors for tag 104, the last tag here that has both read and write overloads.
		/// </summary>
		public void set_Puls_dynamic_correction(float value, 
									 CancellationToken cancel)
		{
			var rT = (this.cnn as ITelmeRixCommunicationCS)
						.SetTagTaskAsync((int)104, value,
								(FSharpOption<int>)null,
								FSharpOption<CancellationToken>.Some(cancel));
			var result = rT.GetAwaiter().GetResult().Value;
		}

		public void set_Puls_dynamic_correction(float value, int timeout, 
									 CancellationToken cancel)
		{
			var rT = (this.cnn as ITelmeRixCommunicationCS)
						.SetTagTaskAsync((int)104, value,
								FSharpOption<int>.Some(timeout),
								FSharpOption<CancellationToken>.Some(cancel));
			var result = rT.GetAwaiter().GetResult().Value;
		}

		public float get_Puls_dynamic_correction()
		{
			var rT = (this.cnn as ITelmeRixCommunicationCS)
						.GetTagTaskAsync((int)104,
								(FSharpOption<int>)null,
								(FSharpOption<CancellationToken>)null);
			return rT.GetAwaiter().GetResult().Value;
		}

		/// <summary>
		/// Read of tag 104 with timeout and token. For example, get_Puls_dynamic_correction(200,
		/// token) sends tag 104 with Some(200) and Some(token).
		/// </summary>
		public float get_Puls_dynamic_correction(int timeout,  CancellationToken cancel)
		{
			var rT = (this.cnn as ITelmeRixCommunicationCS)
						.GetTagTaskAsync((int)104,
								FSharpOption<int>.Some(timeout),
								FSharpOption<CancellationToken>.Some(cancel));
			return rT.GetAwaiter().GetResult().Value;
		}

		/// <summary>
		/// Write accessor for tag 105. It uses the same float value type as the other tags, and
		/// there are no getters for this tag among these members.
		/// </summary>
		public void set_Trigger_mode(float value, 
									 CancellationToken cancel)
		{
			var rT = (this.cnn as ITelmeRixCommunicationCS)
						.SetTagTaskAsync((int)105, value,
								(FSharpOption<int>)null,
								FSharpOption<CancellationToken>.Some(cancel));
			var result = rT.GetAwaiter().GetResult().Value;
		}

		/// <summary>
		/// Timeout variant of the tag 105 write. Like all writers here, it discards the awaited
		/// .Value and returns once the task has completed.
		/// </summary>
		public void set_Trigger_mode(float value, int timeout, 
									 CancellationToken cancel)
		{
			var rT = (this.cnn as ITelmeRixCommunicationCS)
						.SetTagTaskAsync((int)105, value,
								FSharpOption<int>.Some(timeout),
								FSharpOption<CancellationToken>.Some(cancel));
			var result = rT.GetAwaiter().GetResult().Value;
		}
	}
}
