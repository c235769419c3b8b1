/*
 * Reads and writes controller tags 5003 to 5007 and 100001 to 100003 as float values, sending
 * every request through the cnn member of the Steuerungseinheit_MCU in op, cast to
 * ITelmeRixClientCommunicationCS. Each method passes its fixed tag number, plus os and oq
 * unchanged, to SetClientTagTaskAsync or GetClientTagTaskAsync. The optional timeout and
 * cancellation go in as FSharpOption values, where a null cast stands for None. Async forms return
 * the Result task as it comes back. Sync forms start the same call, block on it with
 * GetAwaiter().GetResult(), and keep only the Result's Value.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Core;
using ZenroTra;

namespace TelmeRixTypesCSharp.Devices
{
	public partial class RI_FB_PROi__ROBPRO : IDisposable
	{
		/// <summary>
		/// Timed async write to tag 5003, with timeout and token both wrapped as Some. The task's
		/// Result comes back unchanged, so the caller decides how to treat a failed write.
		/// </summary>
		public Task<Result<Unit>> set_extin4Async(float value, int timeout, CancellationToken cancel)
		{
			Steuerungseinheit_MCU s = op;
			return ((ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync(5003, value, os, oq, (FSharpOption<int>)FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)FSharpOption<CancellationToken>.Some(cancel));
		}

		/// <summary>
		/// Blocking form of the timed write to 5003. It makes the same SetClientTagTaskAsync call,
		/// then waits on the task's awaiter instead of returning the task.
		/// </summary>
		public void set_extin4(float value, int timeout, CancellationToken cancel)
		{
			System.Runtime.CompilerServices.TaskAwaiter<Result<Unit>> s;
			Steuerungseinheit_MCU _ = op;
			s = ((ITelmeRixClientCommunicationCS)_.cnn).SetClientTagTaskAsync(5003, value, os, oq, (FSharpOption<int>)FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
			// GetResult blocks the calling thread until the write completes and rethrows a faulted
			// task's exception without wrapping it in AggregateException. The Unit read from Value
			// is discarded, so success returns nothing.
			Unit value0 = s.GetResult().Value;
		}

		/// <summary>
		/// Async read of 5003 with cancellation only. The null timeout is None, which leaves the
		/// time limit to the communication layer. Passing CancellationToken.None here still sends
		/// Some, unlike the parameterless overload.
		/// </summary>
		public Task<Result<float>> get_extin4Async(CancellationToken cancel)
		{
			Steuerungseinheit_MCU s = op;
			return ((ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(5003, os, oq, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)FSharpOption<CancellationToken>.Some(cancel));
		}

		/// <summary>
		/// Parameterless blocking read of 5003. Timeout and cancellation both go in as None, so the
		/// caller has nothing that can cut the wait short.
		/// </summary>
		public float get_extin4()
		{
			System.Runtime.CompilerServices.TaskAwaiter<Result<float>> s;
			Steuerungseinheit_MCU _ = op;
			s = ((ITelmeRixClientCommunicationCS)_.cnn).GetClientTagTaskAsync(5003, os, oq, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter();
			// Only the Result's Value is returned, so this form gives the caller none of the
			// Result's other contents.
			return s.GetResult().Value;
		}

		/// <summary>
		/// Same read of 5003 as the cancel-only overload, except the timeout travels as
		/// Some(timeout).
		/// </summary>
		public Task<Result<float>> get_extin4Async(int timeout, CancellationToken cancel)
		{
			Steuerungseinheit_MCU s = op;
			return ((ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(5003, os, oq, (FSharpOption<int>)FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)FSharpOption<CancellationToken>.Some(cancel));
		}

		/// <summary>
		/// Blocking counterpart of the timed read. The caller's timeout and token reach
		/// GetClientTagTaskAsync, and the thread waits in GetResult for the float.
		/// </summary>
		public float get_extin4(int timeout, CancellationToken cancel)
		{
			System.Runtime.CompilerServices.TaskAwaiter<Result<float>> s;
			Steuerungseinheit_MCU _ = op;
			s = ((ITelmeRixClientCommunicationCS)_.cnn).GetClientTagTaskAsync(5003, os, oq, (FSharpOption<int>)FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
			return s.GetResult().Value;
		}

		/// <summary>
		/// extin5 maps to tag 5004. The extin tags follow the rule 4999 + N, so extin5 is 4999 + 5
		/// = 5004 and extin8 is 5007. This untimed write sends timeout None and the token as Some.
		/// </summary>
		public Task<Result<Unit>> set_extin5Async(float value, CancellationToken cancel)
		{
			Steuerungseinheit_MCU s = op;
			return ((ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync(5004, value, os, oq, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)FSharpOption<CancellationToken>.Some(cancel));
		}

		/// <summary>
		/// Blocking untimed write to 5004. It waits on GetResult and drops the Unit, so no Result
		/// object reaches the caller.
		/// </summary>
		public void set_extin5(float value, CancellationToken cancel)
		{
			System.Runtime.CompilerServices.TaskAwaiter<Result<Unit>> s;
			Steuerungseinheit_MCU _ = op;
			s = ((ITelmeRixClientCommunicationCS)_.cnn).SetClientTagTaskAsync(5004, value, os, oq, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
			Unit value0 = s.GetResult().Value;
		}

		/// <summary>
		/// Timed write to 5004. The only difference from the untimed overload is Some(timeout) in
		/// place of the null option.
		/// </summary>
		public Task<Result<Unit>> set_extin5Async(float value, int timeout, CancellationToken cancel)
		{
			Steuerungseinheit_MCU s = op;
			return ((ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync(5004, value, os, oq, (FSharpOption<int>)FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)FSharpOption<CancellationToken>.Some(cancel));
		}

		/// <summary>
		/// Blocking timed write to 5004, built like the blocking timed write to 5003 with only the
		/// tag number changed.
		/// </summary>
		public void set_extin5(float value, int timeout, CancellationToken cancel)
		{
			System.Runtime.CompilerServices.TaskAwaiter<Result<Unit>> s;
			Steuerungseinheit_MCU _ = op;
			s = ((ITelmeRixClientCommunicationCS)_.cnn).SetClientTagTaskAsync(5004, value, os, oq, (FSharpOption<int>)FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
			// Assigning Value to value0 forces GetResult to run, which makes the method wait. The
			// local is not read afterwards.
			Unit value0 = s.GetResult().Value;
		}

		/// <summary>
		/// Async read of 5004 with cancellation only. The timeout stays None.
		/// </summary>
		public Task<Result<float>> get_extin5Async(CancellationToken cancel)
		{
			Steuerungseinheit_MCU s = op;
			return ((ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(5004, os, oq, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)FSharpOption<CancellationToken>.Some(cancel));
		}

		/// <summary>
		/// Blocking read of 5004 with no caller control over time or cancellation, because both
		/// options are null.
		/// </summary>
		public float get_extin5()
		{
			System.Runtime.CompilerServices.TaskAwaiter<Result<float>> s;
			Steuerungseinheit_MCU _ = op;
			s = ((ITelmeRixClientCommunicationCS)_.cnn).GetClientTagTaskAsync(5004, os, oq, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter();
			return s.GetResult().Value;
		}

		/// <summary>
		/// Async timed read of 5004. The Result task is returned as is, with the float still inside
		/// the Result.
		/// </summary>
		public Task<Result<float>> get_extin5Async(int timeout, CancellationToken cancel)
		{
			Steuerungseinheit_MCU s = op;
			return ((ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(5004, os, oq, (FSharpOption<int>)FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)FSharpOption<CancellationToken>.Some(cancel));
		}

		/// <summary>
		/// Blocking timed read of 5004. It returns the float taken from Value once GetResult
		/// completes.
		/// </summary>
		public float get_extin5(int timeout, CancellationToken cancel)
		{
			System.Runtime.CompilerServices.TaskAwaiter<Result<float>> s;
			Steuerungseinheit_MCU _ = op;
			s = ((ITelmeRixClientCommunicationCS)_.cnn).GetClientTagTaskAsync(5004, os, oq, (FSharpOption<int>)FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
			return s.GetResult().Value;
		}

		/// <summary>
		/// extin6 uses tag 5005, from 4999 + 6. Untimed async write, with the token wrapped as
		/// Some.
		/// </summary>
		public Task<Result<Unit>> set_extin6Async(float value, CancellationToken cancel)
		{
			Steuerungseinheit_MCU s = op;
			return ((ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync(5005, value, os, oq, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)FSharpOption<CancellationToken>.Some(cancel));
		}

		/// <summary>
		/// Blocking untimed write to 5005. The calling thread is held until the communication task
		/// finishes or faults.
		/// </summary>
		public void set_extin6(float value, CancellationToken cancel)
		{
			System.Runtime.CompilerServices.TaskAwaiter<Result<Unit>> s;
			Steuerungseinheit_MCU _ = op;
			s = ((ITelmeRixClientCommunicationCS)_.cnn).SetClientTagTaskAsync(5005, value, os, oq, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
			Unit value0 = s.GetResult().Value;
		}

		/// <summary>
		/// Timed async write to 5005, wrapping both timeout and token as Some.
		/// </summary>
		public Task<Result<Unit>> set_extin6Async(float value, int timeout, CancellationToken cancel)
		{
			Steuerungseinheit_MCU s = op;
			return ((ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync(5005, value, os, oq, (FSharpOption<int>)FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)FSharpOption<CancellationToken>.Some(cancel));
		}

		/// <summary>
		/// Blocking timed write to 5005. The task's exception, if any, surfaces directly through
		/// GetResult.
		/// </summary>
		public void set_extin6(float value, int timeout, CancellationToken cancel)
		{
			System.Runtime.CompilerServices.TaskAwaiter<Result<Unit>> s;
			Steuerungseinheit_MCU _ = op;
			s = ((ITelmeRixClientCommunicationCS)_.cnn).SetClientTagTaskAsync(5005, value, os, oq, (FSharpOption<int>)FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
			Unit value0 = s.GetResult().Value;
		}

		/// <summary>
		/// Async read of 5005 with cancellation only, timeout None.
		/// </summary>
		public Task<Result<float>> get_extin6Async(CancellationToken cancel)
		{
			Steuerungseinheit_MCU s = op;
			return ((ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(5005, os, oq, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)FSharpOption<CancellationToken>.Some(cancel));
		}

		/// <summary>
		/// Blocking read of 5005 with both options None. The wait ends only when the communication
		/// layer finishes the task.
		/// </summary>
		public float get_extin6()
		{
			System.Runtime.CompilerServices.TaskAwaiter<Result<float>> s;
			Steuerungseinheit_MCU _ = op;
			s = ((ITelmeRixClientCommunicationCS)_.cnn).GetClientTagTaskAsync(5005, os, oq, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter();
			return s.GetResult().Value;
		}

		/// <summary>
		/// Timed async read of 5005, returning the Result task unchanged.
		/// </summary>
		public Task<Result<float>> get_extin6Async(int timeout, CancellationToken cancel)
		{
			Steuerungseinheit_MCU s = op;
			return ((ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(5005, os, oq, (FSharpOption<int>)FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)FSharpOption<CancellationToken>.Some(cancel));
		}

		/// <summary>
		/// Blocking timed read of 5005, giving back only the Value float.
		/// </summary>
		public float get_extin6(int timeout, CancellationToken cancel)
		{
			System.Runtime.CompilerServices.TaskAwaiter<Result<float>> s;
			Steuerungseinheit_MCU _ = op;
			s = ((ITelmeRixClientCommunicationCS)_.cnn).GetClientTagTaskAsync(5005, os, oq, (FSharpOption<int>)FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
			return s.GetResult().Value;
		}

		/// <summary>
		/// extin7 uses tag 5006, from 4999 + 7. Untimed async write with cancellation.
		/// </summary>
		public Task<Result<Unit>> set_extin7Async(float value, CancellationToken cancel)
		{
			Steuerungseinheit_MCU s = op;
			return ((ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync(5006, value, os, oq, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)FSharpOption<CancellationToken>.Some(cancel));
		}

		/// <summary>
		/// Blocking untimed write to 5006. It waits through GetResult and discards the Unit value.
		/// </summary>
		public void set_extin7(float value, CancellationToken cancel)
		{
			System.Runtime.CompilerServices.TaskAwaiter<Result<Unit>> s;
			Steuerungseinheit_MCU _ = op;
			s = ((ITelmeRixClientCommunicationCS)_.cnn).SetClientTagTaskAsync(5006, value, os, oq, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
			Unit value0 = s.GetResult().Value;
		}

		/// <summary>
		/// Timed async write to 5006, with timeout and token as Some.
		/// </summary>
		public Task<Result<Unit>> set_extin7Async(float value, int timeout, CancellationToken cancel)
		{
			Steuerungseinheit_MCU s = op;
			return ((ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync(5006, value, os, oq, (FSharpOption<int>)FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)FSharpOption<CancellationToken>.Some(cancel));
		}

		/// <summary>
		/// Blocking timed write to 5006, the same shape as the other timed writers.
		/// </summary>
		public void set_extin7(float value, int timeout, CancellationToken cancel)
		{
			System.Runtime.CompilerServices.TaskAwaiter<Result<Unit>> s;
			Steuerungseinheit_MCU _ = op;
			s = ((ITelmeRixClientCommunicationCS)_.cnn).SetClientTagTaskAsync(5006, value, os, oq, (FSharpOption<int>)FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
			Unit value0 = s.GetResult().Value;
		}

		/// <summary>
		/// Async read of 5006 with cancellation only.
		/// </summary>
		public Task<Result<float>> get_extin7Async(CancellationToken cancel)
		{
			Steuerungseinheit_MCU s = op;
			return ((ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(5006, os, oq, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)FSharpOption<CancellationToken>.Some(cancel));
		}

		/// <summary>
		/// Blocking read of 5006 that passes None for both timeout and cancellation.
		/// </summary>
		public float get_extin7()
		{
			System.Runtime.CompilerServices.TaskAwaiter<Result<float>> s;
			Steuerungseinheit_MCU _ = op;
			s = ((ITelmeRixClientCommunicationCS)_.cnn).GetClientTagTaskAsync(5006, os, oq, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter();
			return s.GetResult().Value;
		}

		/// <summary>
		/// Timed async read of 5006. The Result is left for the caller to unwrap.
		/// </summary>
		public Task<Result<float>> get_extin7Async(int timeout, CancellationToken cancel)
		{
			Steuerungseinheit_MCU s = op;
			return ((ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(5006, os, oq, (FSharpOption<int>)FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)FSharpOption<CancellationToken>.Some(cancel));
		}

		/// <summary>
		/// Blocking timed read of 5006, returning Value once the task completes.
		/// </summary>
		public float get_extin7(int timeout, CancellationToken cancel)
		{
			System.Runtime.CompilerServices.TaskAwaiter<Result<float>> s;
			Steuerungseinheit_MCU _ = op;
			s = ((ITelmeRixClientCommunicationCS)_.cnn).GetClientTagTaskAsync(5006, os, oq, (FSharpOption<int>)FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
			return s.GetResult().Value;
		}

		/// <summary>
		/// extin8 uses tag 5007, from 4999 + 8, the last tag of the extin block here. Untimed async
		/// write.
		/// </summary>
		public Task<Result<Unit>> set_extin8Async(float value, CancellationToken cancel)
		{
			Steuerungseinheit_MCU s = op;
			return ((ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync(5007, value, os, oq, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)FSharpOption<CancellationToken>.Some(cancel));
		}

		/// <summary>
		/// Blocking untimed write to 5007. It waits on the awaiter and drops the Unit.
		/// </summary>
		public void set_extin8(float value, CancellationToken cancel)
		{
			System.Runtime.CompilerServices.TaskAwaiter<Result<Unit>> s;
			Steuerungseinheit_MCU _ = op;
			s = ((ITelmeRixClientCommunicationCS)_.cnn).SetClientTagTaskAsync(5007, value, os, oq, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
			Unit value0 = s.GetResult().Value;
		}

		/// <summary>
		/// Timed async write to 5007.
		/// </summary>
		public Task<Result<Unit>> set_extin8Async(float value, int timeout, CancellationToken cancel)
		{
			Steuerungseinheit_MCU s = op;
			return ((ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync(5007, value, os, oq, (FSharpOption<int>)FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)FSharpOption<CancellationToken>.Some(cancel));
		}

		/// <summary>
		/// Blocking timed write to 5007. The thread stays blocked until GetResult returns or
		/// throws.
		/// </summary>
		public void set_extin8(float value, int timeout, CancellationToken cancel)
		{
			System.Runtime.CompilerServices.TaskAwaiter<Result<Unit>> s;
			Steuerungseinheit_MCU _ = op;
			s = ((ITelmeRixClientCommunicationCS)_.cnn).SetClientTagTaskAsync(5007, value, os, oq, (FSharpOption<int>)FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
			Unit value0 = s.GetResult().Value;
		}

		/// <summary>
		/// Async read of 5007 with cancellation only, timeout None.
		/// </summary>
		public Task<Result<float>> get_extin8Async(CancellationToken cancel)
		{
			Steuerungseinheit_MCU s = op;
			return ((ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(5007, os, oq, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)FSharpOption<CancellationToken>.Some(cancel));
		}

		/// <summary>
		/// Blocking read of 5007 with both options None.
		/// </summary>
		public float get_extin8()
		{
			System.Runtime.CompilerServices.TaskAwaiter<Result<float>> s;
			Steuerungseinheit_MCU _ = op;
			s = ((ITelmeRixClientCommunicationCS)_.cnn).GetClientTagTaskAsync(5007, os, oq, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter();
			return s.GetResult().Value;
		}

		/// <summary>
		/// Timed async read of 5007, returning the Result task.
		/// </summary>
		public Task<Result<float>> get_extin8Async(int timeout, CancellationToken cancel)
		{
			Steuerungseinheit_MCU s = op;
			return ((ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(5007, os, oq, (FSharpOption<int>)FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)FSharpOption<CancellationToken>.Some(cancel));
		}

		/// <summary>
		/// Blocking timed read of 5007, returning the Value float.
		/// </summary>
		public float get_extin8(int timeout, CancellationToken cancel)
		{
			System.Runtime.CompilerServices.TaskAwaiter<Result<float>> s;
			Steuerungseinheit_MCU _ = op;
			s = ((ITelmeRixClientCommunicationCS)_.cnn).GetClientTagTaskAsync(5007, os, oq, (FSharpOption<int>)FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
			return s.GetResult().Value;
		}

		/// <summary>
		/// powersource_ready sits on tag 100001, apart from the 5003 to 5007 block, but it still
		/// uses float rather than bool. Any on or off meaning of the number is up to the caller.
		/// This is the untimed async write.
		/// </summary>
		public Task<Result<Unit>> set_powersource_readyAsync(float value, CancellationToken cancel)
		{
			Steuerungseinheit_MCU s = op;
			return ((ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync(100001, value, os, oq, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)FSharpOption<CancellationToken>.Some(cancel));
		}

		/// <summary>
		/// Blocking untimed write to 100001. It blocks on GetResult and discards the Unit.
		/// </summary>
		public void set_powersource_ready(float value, CancellationToken cancel)
		{
			System.Runtime.CompilerServices.TaskAwaiter<Result<Unit>> s;
			Steuerungseinheit_MCU _ = op;
			s = ((ITelmeRixClientCommunicationCS)_.cnn).SetClientTagTaskAsync(100001, value, os, oq, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
			Unit value0 = s.GetResult().Value;
		}

		/// <summary>
		/// Timed async write to 100001, with timeout and token both as Some.
		/// </summary>
		public Task<Result<Unit>> set_powersource_readyAsync(float value, int timeout, CancellationToken cancel)
		{
			Steuerungseinheit_MCU s = op;
			return ((ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync(100001, value, os, oq, (FSharpOption<int>)FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)FSharpOption<CancellationToken>.Some(cancel));
		}

		/// <summary>
		/// Blocking timed write to 100001, built like the extin writers with this tag number.
		/// </summary>
		public void set_powersource_ready(float value, int timeout, CancellationToken cancel)
		{
			System.Runtime.CompilerServices.TaskAwaiter<Result<Unit>> s;
			Steuerungseinheit_MCU _ = op;
			s = ((ITelmeRixClientCommunicationCS)_.cnn).SetClientTagTaskAsync(100001, value, os, oq, (FSharpOption<int>)FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
			Unit value0 = s.GetResult().Value;
		}

		/// <summary>
		/// Async read of 100001 with cancellation only, timeout None.
		/// </summary>
		public Task<Result<float>> get_powersource_readyAsync(CancellationToken cancel)
		{
			Steuerungseinheit_MCU s = op;
			return ((ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(100001, os, oq, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)FSharpOption<CancellationToken>.Some(cancel));
		}

		/// <summary>
		/// Blocking read of 100001 that gives the communication layer None for both timeout and
		/// cancellation.
		/// </summary>
		public float get_powersource_ready()
		{
			System.Runtime.CompilerServices.TaskAwaiter<Result<float>> s;
			Steuerungseinheit_MCU _ = op;
			s = ((ITelmeRixClientCommunicationCS)_.cnn).GetClientTagTaskAsync(100001, os, oq, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter();
			return s.GetResult().Value;
		}

		/// <summary>
		/// Timed async read of 100001, returning the Result task as is.
		/// </summary>
		public Task<Result<float>> get_powersource_readyAsync(int timeout, CancellationToken cancel)
		{
			Steuerungseinheit_MCU s = op;
			return ((ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(100001, os, oq, (FSharpOption<int>)FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)FSharpOption<CancellationToken>.Some(cancel));
		}

		/// <summary>
		/// Blocking timed read of 100001, returning only Value.
		/// </summary>
		public float get_powersource_ready(int timeout, CancellationToken cancel)
		{
			System.Runtime.CompilerServices.TaskAwaiter<Result<float>> s;
			Steuerungseinheit_MCU _ = op;
			s = ((ITelmeRixClientCommunicationCS)_.cnn).GetClientTagTaskAsync(100001, os, oq, (FSharpOption<int>)FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
			return s.GetResult().Value;
		}

		/// <summary>
		/// communication_active uses tag 100002, one above powersource_ready. Untimed async write
		/// with the token as Some.
		/// </summary>
		public Task<Result<Unit>> set_communication_activeAsync(float value, CancellationToken cancel)
		{
			Steuerungseinheit_MCU s = op;
			return ((ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync(100002, value, os, oq, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)FSharpOption<CancellationToken>.Some(cancel));
		}

		/// <summary>
		/// Blocking untimed write to 100002. The caller gets no Result, only completion or an
		/// exception from GetResult.
		/// </summary>
		public void set_communication_active(float value, CancellationToken cancel)
		{
			System.Runtime.CompilerServices.TaskAwaiter<Result<Unit>> s;
			Steuerungseinheit_MCU _ = op;
			s = ((ITelmeRixClientCommunicationCS)_.cnn).SetClientTagTaskAsync(100002, value, os, oq, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
			Unit value0 = s.GetResult().Value;
		}

		/// <summary>
		/// Timed async write to 100002.
		/// </summary>
		public Task<Result<Unit>> set_communication_activeAsync(float value, int timeout, CancellationToken cancel)
		{
			Steuerungseinheit_MCU s = op;
			return ((ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync(100002, value, os, oq, (FSharpOption<int>)FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)FSharpOption<CancellationToken>.Some(cancel));
		}

		/// <summary>
		/// Blocking timed write to 100002, waiting on the same SetClientTagTaskAsync call the async
		/// form returns.
		/// </summary>
		public void set_communication_active(float value, int timeout, CancellationToken cancel)
		{
			System.Runtime.CompilerServices.TaskAwaiter<Result<Unit>> s;
			Steuerungseinheit_MCU _ = op;
			s = ((ITelmeRixClientCommunicationCS)_.cnn).SetClientTagTaskAsync(100002, value, os, oq, (FSharpOption<int>)FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
			Unit value0 = s.GetResult().Value;
		}

		/// <summary>
		/// Async read of 100002 with cancellation only.
		/// </summary>
		public Task<Result<float>> get_communication_activeAsync(CancellationToken cancel)
		{
			Steuerungseinheit_MCU s = op;
			return ((ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(100002, os, oq, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)FSharpOption<CancellationToken>.Some(cancel));
		}

		/// <summary>
		/// Blocking read of 100002 with both options None.
		/// </summary>
		public float get_communication_active()
		{
			System.Runtime.CompilerServices.TaskAwaiter<Result<float>> s;
			Steuerungseinheit_MCU _ = op;
			s = ((ITelmeRixClientCommunicationCS)_.cnn).GetClientTagTaskAsync(100002, os, oq, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter();
			return s.GetResult().Value;
		}

		/// <summary>
		/// Timed async read of 100002, returning the Result task.
		/// </summary>
		public Task<Result<float>> get_communication_activeAsync(int timeout, CancellationToken cancel)
		{
			Steuerungseinheit_MCU s = op;
			return ((ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(100002, os, oq, (FSharpOption<int>)FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)FSharpOption<CancellationToken>.Some(cancel));
		}

		/// <summary>
		/// Blocking timed read of 100002, returning the Value float after GetResult.
		/// </summary>
		public float get_communication_active(int timeout, CancellationToken cancel)
		{
			System.Runtime.CompilerServices.TaskAwaiter<Result<float>> s;
			Steuerungseinheit_MCU _ = op;
			s = ((ITelmeRixClientCommunicationCS)_.cnn).GetClientTagTaskAsync(100002, os, oq, (FSharpOption<int>)FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
			return s.GetResult().Value;
		}

		/// <summary>
		/// welding_process uses tag 100003, one above communication_active. Untimed async write:
		/// timeout None, token Some(cancel), and the Result task is returned unchanged.
		/// </summary>
		public Task<Result<Unit>> set_welding_processAsync(float value, CancellationToken cancel)
		{
			Steuerungseinheit_MCU s = op;
			return ((ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync(100003, value, os, oq, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)FSharpOption<CancellationToken>.Some(cancel));
		}
	}
}
