/*
 * Blocking, typed accessors on Steuerungseinheit_MCU read and write float tags 432–435 and 441–451
 * through the Connection object cast to ITelmeRixCommunicationCS. Each tag has up to four methods:
 * setters that call SetTagTaskAsync and getters that call GetTagTaskAsync, differing only in
 * whether the timeout and cancellation token are wrapped in FSharpOption Some or passed as None.
 * Every method waits with GetAwaiter().GetResult() until the task finishes, so the caller's thread
 * is held for the whole exchange. Getters turn an error Result into a plain Exception carrying
 * ErrorValue, while setters only read the returned Result's Value. Nothing here keeps state
 * between calls or requires a call order.
 */
using Microsoft.FSharp.Core;
using ZenroTra;
using System;
using System.Threading;

namespace TelmeRixTypesCSharp.Devices
{
    public partial class Steuerungseinheit_MCU : IDisposable
    {
		// ENDOF UPDATE ########## DO NOT CHANGE THIS LINE!!! ##########
		#region Implementations

		// Member value
		public void set_inching_length_limit(float value,int timeout, CancellationToken cancel)
		{
			// Tag 432 is written with both options set, timeout as Some(timeout) and the token as
			// Some(cancel). GetAwaiter().GetResult() then blocks until the task completes and
			// rethrows any task exception directly rather than wrapped in an AggregateException.
			Result<Unit> res = ((ITelmeRixCommunicationCS)Connection).SetTagTaskAsync(432,value,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
			// The Result<Unit> is read through Value and discarded. Unlike the getters, this path
			// has no IsError branch, so what an error Result does at this point depends on how its
			// Value property behaves.
			_ = res.Value;
		}
		/// <summary>
		/// The parameterless getter passes None for both timeout and token. The call therefore
		/// cannot be cancelled from here, and it lasts as long as the connection takes when no
		/// timeout is given.
		/// </summary>
		public float get_inching_length_limit()
		{
			Result<float> res = ((ITelmeRixCommunicationCS)Connection).GetTagTaskAsync(432, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult();
			// An error Result becomes a base System.Exception whose message is ErrorValue. Callers
			// cannot catch a narrower type, so they must catch Exception and inspect Message to
			// tell a tag failure apart from other errors.
			if(res.IsError) throw new Exception(res.ErrorValue);
			// Value is read only after the IsError test has passed, so it is the float the
			// connection returned for tag 432.
			return res.Value;
		}
		/// <summary>
		/// This is the same read as the parameterless overload, but with Some(timeout) and
		/// Some(cancel). Passing CancellationToken.None still produces Some, just holding a token
		/// that never fires.
		/// </summary>
		public float get_inching_length_limit(int timeout, CancellationToken cancel)
		{
			// The cast is explicit. If Connection does not implement ITelmeRixCommunicationCS it
			// throws InvalidCastException, and if Connection is null the method call throws
			// NullReferenceException.
			Result<float> res = ((ITelmeRixCommunicationCS)Connection).GetTagTaskAsync(432, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
			if(res.IsError) throw new Exception(res.ErrorValue);
			return res.Value;
		}
		/// <summary>
		/// Tag 433 setter without a timeout: the option is None while the token is wrapped in Some,
		/// so the write can be cancelled but has no caller-given time limit. For example,
		/// set_LM_Force(12.5f, token) results in SetTagTaskAsync(433, 12.5f, None, Some(token)).
		/// </summary>
		public void set_LM_Force(float value, CancellationToken cancel)
		{
			Result<Unit> res = ((ITelmeRixCommunicationCS)Connection).SetTagTaskAsync(433,value,FSharpOption<int>.None,FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
			_ = res.Value;
		}
		/// <summary>
		/// This overload differs from the one above only in passing Some(timeout) as the third
		/// argument.
		/// </summary>
		public void set_LM_Force(float value,int timeout, CancellationToken cancel)
		{
			Result<Unit> res = ((ITelmeRixCommunicationCS)Connection).SetTagTaskAsync(433,value,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
			_ = res.Value;
		}
		/// <summary>
		/// Each get call issues a fresh GetTagTaskAsync and nothing is cached, so two reads in a
		/// row both go through Connection.
		/// </summary>
		public float get_LM_Force()
		{
			Result<float> res = ((ITelmeRixCommunicationCS)Connection).GetTagTaskAsync(433, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult();
			if(res.IsError) throw new Exception(res.ErrorValue);
			return res.Value;
		}
		public float get_LM_Force(int timeout, CancellationToken cancel)
		{
			Result<float> res = ((ITelmeRixCommunicationCS)Connection).GetTagTaskAsync(433, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
			if(res.IsError) throw new Exception(res.ErrorValue);
			return res.Value;
		}
		/// <summary>
		/// Tag 434 accessors follow the same four-method pattern as tag 433. The tag number is the
		/// only identifier passed to the connection, so a wrong number here reads or writes a
		/// different value with no other check.
		/// </summary>
		public void set_LM_Energy(float value, CancellationToken cancel)
		{
			Result<Unit> res = ((ITelmeRixCommunicationCS)Connection).SetTagTaskAsync(434,value,FSharpOption<int>.None,FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
			_ = res.Value;
		}
		public void set_LM_Energy(float value,int timeout, CancellationToken cancel)
		{
			Result<Unit> res = ((ITelmeRixCommunicationCS)Connection).SetTagTaskAsync(434,value,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
			_ = res.Value;
		}
		public float get_LM_Energy()
		{
			Result<float> res = ((ITelmeRixCommunicationCS)Connection).GetTagTaskAsync(434, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult();
			if(res.IsError) throw new Exception(res.ErrorValue);
			return res.Value;
		}
		public float get_LM_Energy(int timeout, CancellationToken cancel)
		{
			Result<float> res = ((ITelmeRixCommunicationCS)Connection).GetTagTaskAsync(434, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
			if(res.IsError) throw new Exception(res.ErrorValue);
			return res.Value;
		}
		/// <summary>
		/// Tag 435 ends the run that starts at 432; the next accessors continue at 441.
		/// </summary>
		public void set_LM_Weldingtime(float value, CancellationToken cancel)
		{
			Result<Unit> res = ((ITelmeRixCommunicationCS)Connection).SetTagTaskAsync(435,value,FSharpOption<int>.None,FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
			_ = res.Value;
		}
		public void set_LM_Weldingtime(float value,int timeout, CancellationToken cancel)
		{
			Result<Unit> res = ((ITelmeRixCommunicationCS)Connection).SetTagTaskAsync(435,value,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
			_ = res.Value;
		}
		public float get_LM_Weldingtime()
		{
			Result<float> res = ((ITelmeRixCommunicationCS)Connection).GetTagTaskAsync(435, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult();
			if(res.IsError) throw new Exception(res.ErrorValue);
			return res.Value;
		}
		public float get_LM_Weldingtime(int timeout, CancellationToken cancel)
		{
			Result<float> res = ((ITelmeRixCommunicationCS)Connection).GetTagTaskAsync(435, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
			if(res.IsError) throw new Exception(res.ErrorValue);
			return res.Value;
		}
		/// <summary>
		/// Tag 441 starts the second consecutive run, 441 to 451. Every tag in it is still
		/// exchanged as a float, whatever its name suggests.
		/// </summary>
		public void set_TIG_Ar_He_mode(float value, CancellationToken cancel)
		{
			Result<Unit> res = ((ITelmeRixCommunicationCS)Connection).SetTagTaskAsync(441,value,FSharpOption<int>.None,FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
			_ = res.Value;
		}
		public void set_TIG_Ar_He_mode(float value,int timeout, CancellationToken cancel)
		{
			Result<Unit> res = ((ITelmeRixCommunicationCS)Connection).SetTagTaskAsync(441,value,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
			_ = res.Value;
		}
		public float get_TIG_Ar_He_mode()
		{
			Result<float> res = ((ITelmeRixCommunicationCS)Connection).GetTagTaskAsync(441, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult();
			if(res.IsError) throw new Exception(res.ErrorValue);
			return res.Value;
		}
		public float get_TIG_Ar_He_mode(int timeout, CancellationToken cancel)
		{
			Result<float> res = ((ITelmeRixCommunicationCS)Connection).GetTagTaskAsync(441, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
			if(res.IsError) throw new Exception(res.ErrorValue);
			return res.Value;
		}
		/// <summary>
		/// Connection is read again on every call. If it is replaced between calls, the next
		/// accessor uses the new object.
		/// </summary>
		public void set_tiggas2output(float value, CancellationToken cancel)
		{
			Result<Unit> res = ((ITelmeRixCommunicationCS)Connection).SetTagTaskAsync(442,value,FSharpOption<int>.None,FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
			_ = res.Value;
		}
		public void set_tiggas2output(float value,int timeout, CancellationToken cancel)
		{
			Result<Unit> res = ((ITelmeRixCommunicationCS)Connection).SetTagTaskAsync(442,value,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
			_ = res.Value;
		}
		public float get_tiggas2output()
		{
			Result<float> res = ((ITelmeRixCommunicationCS)Connection).GetTagTaskAsync(442, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult();
			if(res.IsError) throw new Exception(res.ErrorValue);
			return res.Value;
		}
		public float get_tiggas2output(int timeout, CancellationToken cancel)
		{
			Result<float> res = ((ITelmeRixCommunicationCS)Connection).GetTagTaskAsync(442, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
			if(res.IsError) throw new Exception(res.ErrorValue);
			return res.Value;
		}
		/// <summary>
		/// Tags 443 and 444 are written independently. This code neither compares the two values
		/// nor orders their writes.
		/// </summary>
		public void set_JobI1CorrUpper(float value, CancellationToken cancel)
		{
			Result<Unit> res = ((ITelmeRixCommunicationCS)Connection).SetTagTaskAsync(443,value,FSharpOption<int>.None,FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
			_ = res.Value;
		}
		public void set_JobI1CorrUpper(float value,int timeout, CancellationToken cancel)
		{
			Result<Unit> res = ((ITelmeRixCommunicationCS)Connection).SetTagTaskAsync(443,value,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
			_ = res.Value;
		}
		public float get_JobI1CorrUpper()
		{
			Result<float> res = ((ITelmeRixCommunicationCS)Connection).GetTagTaskAsync(443, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult();
			if(res.IsError) throw new Exception(res.ErrorValue);
			return res.Value;
		}
		public float get_JobI1CorrUpper(int timeout, CancellationToken cancel)
		{
			Result<float> res = ((ITelmeRixCommunicationCS)Connection).GetTagTaskAsync(443, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
			if(res.IsError) throw new Exception(res.ErrorValue);
			return res.Value;
		}
		public void set_JobI1CorrLower(float value, CancellationToken cancel)
		{
			Result<Unit> res = ((ITelmeRixCommunicationCS)Connection).SetTagTaskAsync(444,value,FSharpOption<int>.None,FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
			_ = res.Value;
		}
		public void set_JobI1CorrLower(float value,int timeout, CancellationToken cancel)
		{
			Result<Unit> res = ((ITelmeRixCommunicationCS)Connection).SetTagTaskAsync(444,value,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
			_ = res.Value;
		}
		public float get_JobI1CorrLower()
		{
			Result<float> res = ((ITelmeRixCommunicationCS)Connection).GetTagTaskAsync(444, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult();
			if(res.IsError) throw new Exception(res.ErrorValue);
			return res.Value;
		}
		public float get_JobI1CorrLower(int timeout, CancellationToken cancel)
		{
			Result<float> res = ((ITelmeRixCommunicationCS)Connection).GetTagTaskAsync(444, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
			if(res.IsError) throw new Exception(res.ErrorValue);
			return res.Value;
		}
		/// <summary>
		/// Tags 445 to 447 are three separate values, and setting one does not touch the others
		/// because each method sends exactly one tag.
		/// </summary>
		public void set_CycleTig_Interval_Time(float value, CancellationToken cancel)
		{
			Result<Unit> res = ((ITelmeRixCommunicationCS)Connection).SetTagTaskAsync(445,value,FSharpOption<int>.None,FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
			_ = res.Value;
		}
		public void set_CycleTig_Interval_Time(float value,int timeout, CancellationToken cancel)
		{
			Result<Unit> res = ((ITelmeRixCommunicationCS)Connection).SetTagTaskAsync(445,value,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
			_ = res.Value;
		}
		public float get_CycleTig_Interval_Time()
		{
			Result<float> res = ((ITelmeRixCommunicationCS)Connection).GetTagTaskAsync(445, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult();
			if(res.IsError) throw new Exception(res.ErrorValue);
			return res.Value;
		}
		public float get_CycleTig_Interval_Time(int timeout, CancellationToken cancel)
		{
			Result<float> res = ((ITelmeRixCommunicationCS)Connection).GetTagTaskAsync(445, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
			if(res.IsError) throw new Exception(res.ErrorValue);
			return res.Value;
		}
		/// <summary>
		/// The value for tag 446 goes out exactly as passed; no unit conversion or scaling is done
		/// in this code.
		/// </summary>
		public void set_CycleTig_Interval_PauseTime(float value, CancellationToken cancel)
		{
			Result<Unit> res = ((ITelmeRixCommunicationCS)Connection).SetTagTaskAsync(446,value,FSharpOption<int>.None,FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
			_ = res.Value;
		}
		public void set_CycleTig_Interval_PauseTime(float value,int timeout, CancellationToken cancel)
		{
			Result<Unit> res = ((ITelmeRixCommunicationCS)Connection).SetTagTaskAsync(446,value,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
			_ = res.Value;
		}
		public float get_CycleTig_Interval_PauseTime()
		{
			Result<float> res = ((ITelmeRixCommunicationCS)Connection).GetTagTaskAsync(446, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult();
			if(res.IsError) throw new Exception(res.ErrorValue);
			return res.Value;
		}
		public float get_CycleTig_Interval_PauseTime(int timeout, CancellationToken cancel)
		{
			Result<float> res = ((ITelmeRixCommunicationCS)Connection).GetTagTaskAsync(446, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
			if(res.IsError) throw new Exception(res.ErrorValue);
			return res.Value;
		}
		/// <summary>
		/// A count is still sent as a float, so 10 cycles go out as 10f. Floats hold whole numbers
		/// exactly only up to 16777216 (2^24); beyond that, neighbouring integers can round to the
		/// same value.
		/// </summary>
		public void set_CycleTig_Interval_Cycles(float value, CancellationToken cancel)
		{
			Result<Unit> res = ((ITelmeRixCommunicationCS)Connection).SetTagTaskAsync(447,value,FSharpOption<int>.None,FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
			_ = res.Value;
		}
		public void set_CycleTig_Interval_Cycles(float value,int timeout, CancellationToken cancel)
		{
			Result<Unit> res = ((ITelmeRixCommunicationCS)Connection).SetTagTaskAsync(447,value,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
			_ = res.Value;
		}
		/// <summary>
		/// The read also returns a float, so callers convert it themselves. A cast such as (int)
		/// truncates, turning 9.999f into 9.
		/// </summary>
		public float get_CycleTig_Interval_Cycles()
		{
			Result<float> res = ((ITelmeRixCommunicationCS)Connection).GetTagTaskAsync(447, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult();
			if(res.IsError) throw new Exception(res.ErrorValue);
			return res.Value;
		}
		public float get_CycleTig_Interval_Cycles(int timeout, CancellationToken cancel)
		{
			Result<float> res = ((ITelmeRixCommunicationCS)Connection).GetTagTaskAsync(447, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
			if(res.IsError) throw new Exception(res.ErrorValue);
			return res.Value;
		}
		/// <summary>
		/// All four tag 448 methods use the same number, which is what makes a value read back
		/// refer to the one that was written.
		/// </summary>
		public void set_CycleTig_Base_Current(float value, CancellationToken cancel)
		{
			Result<Unit> res = ((ITelmeRixCommunicationCS)Connection).SetTagTaskAsync(448,value,FSharpOption<int>.None,FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
			_ = res.Value;
		}
		public void set_CycleTig_Base_Current(float value,int timeout, CancellationToken cancel)
		{
			Result<Unit> res = ((ITelmeRixCommunicationCS)Connection).SetTagTaskAsync(448,value,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
			_ = res.Value;
		}
		public float get_CycleTig_Base_Current()
		{
			Result<float> res = ((ITelmeRixCommunicationCS)Connection).GetTagTaskAsync(448, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult();
			if(res.IsError) throw new Exception(res.ErrorValue);
			return res.Value;
		}
		public float get_CycleTig_Base_Current(int timeout, CancellationToken cancel)
		{
			Result<float> res = ((ITelmeRixCommunicationCS)Connection).GetTagTaskAsync(448, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
			if(res.IsError) throw new Exception(res.ErrorValue);
			return res.Value;
		}
		/// <summary>
		/// The flag travels as a float too. This code puts no limit on the value, so any float, not
		/// only 0 or 1, is passed straight to SetTagTaskAsync.
		/// </summary>
		public void set_CycleTig_Enabled(float value, CancellationToken cancel)
		{
			Result<Unit> res = ((ITelmeRixCommunicationCS)Connection).SetTagTaskAsync(449,value,FSharpOption<int>.None,FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
			_ = res.Value;
		}
		public void set_CycleTig_Enabled(float value,int timeout, CancellationToken cancel)
		{
			Result<Unit> res = ((ITelmeRixCommunicationCS)Connection).SetTagTaskAsync(449,value,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
			_ = res.Value;
		}
		public float get_CycleTig_Enabled()
		{
			Result<float> res = ((ITelmeRixCommunicationCS)Connection).GetTagTaskAsync(449, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult();
			if(res.IsError) throw new Exception(res.ErrorValue);
			return res.Value;
		}
		public float get_CycleTig_Enabled(int timeout, CancellationToken cancel)
		{
			Result<float> res = ((ITelmeRixCommunicationCS)Connection).GetTagTaskAsync(449, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
			if(res.IsError) throw new Exception(res.ErrorValue);
			return res.Value;
		}
		/// <summary>
		/// Any float, including NaN or a negative number, is handed to SetTagTaskAsync unchanged;
		/// no range check happens in this method.
		/// </summary>
		public void set_crossjet_pressure(float value, CancellationToken cancel)
		{
			Result<Unit> res = ((ITelmeRixCommunicationCS)Connection).SetTagTaskAsync(450,value,FSharpOption<int>.None,FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
			_ = res.Value;
		}
		public void set_crossjet_pressure(float value,int timeout, CancellationToken cancel)
		{
			Result<Unit> res = ((ITelmeRixCommunicationCS)Connection).SetTagTaskAsync(450,value,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
			_ = res.Value;
		}
		public float get_crossjet_pressure()
		{
			Result<float> res = ((ITelmeRixCommunicationCS)Connection).GetTagTaskAsync(450, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult();
			if(res.IsError) throw new Exception(res.ErrorValue);
			return res.Value;
		}
		public float get_crossjet_pressure(int timeout, CancellationToken cancel)
		{
			Result<float> res = ((ITelmeRixCommunicationCS)Connection).GetTagTaskAsync(450, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
			if(res.IsError) throw new Exception(res.ErrorValue);
			return res.Value;
		}
		/// <summary>
		/// Tag 451 gets setters as well as getters. This code makes no distinction between tags the
		/// device accepts and tags it only reports, so any refusal can surface only through the
		/// returned Result.
		/// </summary>
		public void set_mainsvoltage(float value, CancellationToken cancel)
		{
			Result<Unit> res = ((ITelmeRixCommunicationCS)Connection).SetTagTaskAsync(451,value,FSharpOption<int>.None,FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
			_ = res.Value;
		}
		public void set_mainsvoltage(float value,int timeout, CancellationToken cancel)
		{
			Result<Unit> res = ((ITelmeRixCommunicationCS)Connection).SetTagTaskAsync(451,value,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
			_ = res.Value;
		}
		public float get_mainsvoltage()
		{
			Result<float> res = ((ITelmeRixCommunicationCS)Connection).GetTagTaskAsync(451, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult();
			if(res.IsError) throw new Exception(res.ErrorValue);
			return res.Value;
		}
		/// <summary>
		/// This is the last accessor of the range. Like the others it blocks, holding the calling
		/// thread until the task ends or is cancelled.
		/// </summary>
		public float get_mainsvoltage(int timeout, CancellationToken cancel)
		{
			Result<float> res = ((ITelmeRixCommunicationCS)Connection).GetTagTaskAsync(451, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
			if(res.IsError) throw new Exception(res.ErrorValue);
			return res.Value;
		}
		// ENDOF MODEL ########## DO NOT CHANGE THIS LINE!!! ##########
		#endregion
	}
}
