/*
 * Wraps remote functions of Motorregler_SR63 as plain C# methods that each send one request
 * through nh.cnn and return its typed reply. Every method reads nh and its cnn, builds an F# list
 * of zero or one boxed argument, reads nj and ni, wraps an optional timeout and cancellation token
 * as F# options, and passes these with a fixed integer to ClientFunctionCallTaskAsync. Overloads
 * of one function differ only in byte[] or string result, blocking or task-returning, and whether
 * a timeout or token is given. No state is kept between calls, so the methods can be called in any
 * order.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using ZenroTra;

namespace TelmeRixTypesCSharp.Devices
{
	public partial class Motorregler_SR63 : IDisposable
	{
		/// <summary>
		/// Blocks until the remote call finishes and returns the raw reply bytes.
		/// GetAwaiter().GetResult() rethrows the task's own exception unwrapped, whereas the
		/// timeout overload below uses .Result and wraps any failure in an AggregateException. A
		/// caller who switches between the two overloads must adjust their catch blocks.
		/// </summary>
		public byte[] getErrorNumberFts(uint control)
		{
			// nh and its cnn are read on every call and never cached, so a connection replaced
			// between calls is used by the next request.
			Steuerungseinheit_MCU obj = nh;
			ITelmeRixClientCommunicationCS client = obj.cnn;
			// Builds a one-element F# list by boxing control to object and consing it onto the
			// empty list. For control = 5 the list holds just [5u]. The list is passed as
			// IEnumerable<object>.
			IEnumerable<object> args_ = FSharpList<object>.Cons(control, FSharpList<object>.Empty);
			// nj and ni are read fresh on each call and passed as the third and fourth arguments,
			// so a change to either affects the next request.
			int nextModule = nj;
			int nextFunction = ni;
			// items is only a second reference to the same list. Nothing copies or changes the
			// list before it is passed.
			IEnumerable<object> items = args_;
			// In F#, a null FSharpOption means None, so these two nulls tell the client that
			// neither a timeout nor a token was supplied.
			FSharpOption<int> timeout = null;
			FSharpOption<CancellationToken> cancel = null;
			// 30 is the fixed first argument shared by all eight getErrorNumberFts overloads, raw
			// and text alike. Changing it in one overload but not the others would make them send
			// different requests.
			return client.ClientFunctionCallTaskAsync<byte[]>(30, items, nextModule, nextFunction, timeout, cancel).GetAwaiter().GetResult();
		}

		/// <summary>
		/// Returns the client's task directly without awaiting it, so failures inside the call
		/// surface only when the caller awaits. Anything thrown before the task exists, such as a
		/// null nh or cnn, is thrown from this method at once.
		/// </summary>
		public Task<byte[]> getErrorNumberFtsAsync(uint control, int timeout, CancellationToken cancel)
		{
			Steuerungseinheit_MCU obj = nh;
			ITelmeRixClientCommunicationCS client = obj.cnn;
			IEnumerable<object> args_ = FSharpList<object>.Cons(control, FSharpList<object>.Empty);
			int nextModule = nj;
			int nextFunction = ni;
			// The timeout is wrapped as Some without any range check, so 0 or negative values
			// reach the client unchanged. The token is also Some even when the caller passes
			// CancellationToken.None.
			FSharpOption<int> objA = FSharpOption<int>.Some(timeout);
			FSharpOption<CancellationToken> cancel2 = FSharpOption<CancellationToken>.Some(cancel);
			IEnumerable<object> items = args_;
			return client.ClientFunctionCallTaskAsync<byte[]>(30, items, nextModule, nextFunction, objA, cancel2);
		}

		/// <summary>
		/// Sends the same request as the blocking overload above but adds a timeout option and no
		/// token. .Result blocks the calling thread until the task ends and wraps any failure in an
		/// AggregateException, so handlers must look at InnerException.
		/// </summary>
		public byte[] getErrorNumberFts(uint control, int timeout)
		{
			Steuerungseinheit_MCU obj = nh;
			ITelmeRixClientCommunicationCS client = obj.cnn;
			IEnumerable<object> args_ = FSharpList<object>.Cons(control, FSharpList<object>.Empty);
			int nextModule = nj;
			int nextFunction = ni;
			FSharpOption<int> objA = FSharpOption<int>.Some(timeout);
			FSharpOption<CancellationToken> cancel = null;
			IEnumerable<object> items = args_;
			return client.ClientFunctionCallTaskAsync<byte[]>(30, items, nextModule, nextFunction, objA, cancel).Result;
		}

		/// <summary>
		/// Passes the same argument list and the same number 30 as the byte[] overloads. Only the
		/// type argument changes, asking the client for a string. How the reply becomes text is
		/// decided inside the client, not here. The timeout is None and only the token is given.
		/// </summary>
		public Task<string> getErrorNumberFts_AsTextAsync(uint control, CancellationToken cancel)
		{
			Steuerungseinheit_MCU obj = nh;
			ITelmeRixClientCommunicationCS client = obj.cnn;
			IEnumerable<object> args_ = FSharpList<object>.Cons(control, FSharpList<object>.Empty);
			int nextModule = nj;
			int nextFunction = ni;
			FSharpOption<int> timeout = null;
			FSharpOption<CancellationToken> objA = FSharpOption<CancellationToken>.Some(cancel);
			IEnumerable<object> items = args_;
			return client.ClientFunctionCallTaskAsync<string>(30, items, nextModule, nextFunction, timeout, objA);
		}

		/// <summary>
		/// Blocking text form without a timeout. Unlike the blocking byte[] form, it uses .Result,
		/// so failures arrive wrapped in an AggregateException.
		/// </summary>
		public string getErrorNumberFts_AsText(uint control)
		{
			Steuerungseinheit_MCU obj = nh;
			ITelmeRixClientCommunicationCS client = obj.cnn;
			IEnumerable<object> args_ = FSharpList<object>.Cons(control, FSharpList<object>.Empty);
			int nextModule = nj;
			int nextFunction = ni;
			IEnumerable<object> items = args_;
			FSharpOption<int> timeout = null;
			FSharpOption<CancellationToken> cancel = null;
			return client.ClientFunctionCallTaskAsync<string>(30, items, nextModule, nextFunction, timeout, cancel).Result;
		}

		/// <summary>
		/// Task-returning text form that carries both a timeout and a token as Some. The task is
		/// returned unawaited, so its completion and errors belong to the caller.
		/// </summary>
		public Task<string> getErrorNumberFts_AsTextAsync(uint control, int timeout, CancellationToken cancel)
		{
			Steuerungseinheit_MCU obj = nh;
			ITelmeRixClientCommunicationCS client = obj.cnn;
			IEnumerable<object> args_ = FSharpList<object>.Cons(control, FSharpList<object>.Empty);
			int nextModule = nj;
			int nextFunction = ni;
			FSharpOption<int> objA = FSharpOption<int>.Some(timeout);
			FSharpOption<CancellationToken> cancel2 = FSharpOption<CancellationToken>.Some(cancel);
			IEnumerable<object> items = args_;
			return client.ClientFunctionCallTaskAsync<string>(30, items, nextModule, nextFunction, objA, cancel2);
		}

		/// <summary>
		/// Blocking text form with a timeout. The token option is None, so the only way to stop the
		/// call early is the timeout handled by the client.
		/// </summary>
		public string getErrorNumberFts_AsText(uint control, int timeout)
		{
			Steuerungseinheit_MCU obj = nh;
			ITelmeRixClientCommunicationCS client = obj.cnn;
			IEnumerable<object> args_ = FSharpList<object>.Cons(control, FSharpList<object>.Empty);
			int nextModule = nj;
			int nextFunction = ni;
			FSharpOption<int> objA = FSharpOption<int>.Some(timeout);
			FSharpOption<CancellationToken> cancel = null;
			IEnumerable<object> items = args_;
			return client.ClientFunctionCallTaskAsync<string>(30, items, nextModule, nextFunction, objA, cancel).Result;
		}

		/// <summary>
		/// Sends no remote arguments: FSharpList&lt;object&gt;.Empty is passed, so the request
		/// carries an empty argument list. The reply is typed as uint. The fixed number 20 is
		/// shared by all four getKeyChainNumber_FTS overloads.
		/// </summary>
		public Task<uint> getKeyChainNumber_FTSAsync(CancellationToken cancel)
		{
			Steuerungseinheit_MCU obj = nh;
			ITelmeRixClientCommunicationCS client = obj.cnn;
			// The empty list is the F# singleton Empty, so no allocation is needed per call. It
			// still implements IEnumerable<object> as the client expects.
			IEnumerable<object> args_ = FSharpList<object>.Empty;
			int nextModule = nj;
			int nextFunction = ni;
			FSharpOption<int> timeout = null;
			FSharpOption<CancellationToken> objA = FSharpOption<CancellationToken>.Some(cancel);
			IEnumerable<object> items = args_;
			return client.ClientFunctionCallTaskAsync<uint>(20, items, nextModule, nextFunction, timeout, objA);
		}

		/// <summary>
		/// Blocking form using GetAwaiter().GetResult(), so a failed call throws its original
		/// exception type rather than an AggregateException.
		/// </summary>
		public uint getKeyChainNumber_FTS()
		{
			Steuerungseinheit_MCU obj = nh;
			ITelmeRixClientCommunicationCS client = obj.cnn;
			IEnumerable<object> args_ = FSharpList<object>.Empty;
			int nextModule = nj;
			int nextFunction = ni;
			IEnumerable<object> items = args_;
			FSharpOption<int> timeout = null;
			FSharpOption<CancellationToken> cancel = null;
			return client.ClientFunctionCallTaskAsync<uint>(20, items, nextModule, nextFunction, timeout, cancel).GetAwaiter().GetResult();
		}

		/// <summary>
		/// Both options are Some here. A caller passing a default token still sends Some, which is
		/// not the same as the None sent by the blocking forms.
		/// </summary>
		public Task<uint> getKeyChainNumber_FTSAsync(int timeout, CancellationToken cancel)
		{
			Steuerungseinheit_MCU obj = nh;
			ITelmeRixClientCommunicationCS client = obj.cnn;
			IEnumerable<object> args_ = FSharpList<object>.Empty;
			int nextModule = nj;
			int nextFunction = ni;
			FSharpOption<int> objA = FSharpOption<int>.Some(timeout);
			FSharpOption<CancellationToken> cancel2 = FSharpOption<CancellationToken>.Some(cancel);
			IEnumerable<object> items = args_;
			return client.ClientFunctionCallTaskAsync<uint>(20, items, nextModule, nextFunction, objA, cancel2);
		}

		/// <summary>
		/// Blocking with a timeout through .Result. Failures are wrapped in an AggregateException,
		/// and the uint result comes back only after the task completes.
		/// </summary>
		public uint getKeyChainNumber_FTS(int timeout)
		{
			Steuerungseinheit_MCU obj = nh;
			ITelmeRixClientCommunicationCS client = obj.cnn;
			IEnumerable<object> args_ = FSharpList<object>.Empty;
			int nextModule = nj;
			int nextFunction = ni;
			FSharpOption<int> objA = FSharpOption<int>.Some(timeout);
			FSharpOption<CancellationToken> cancel = null;
			IEnumerable<object> items = args_;
			return client.ClientFunctionCallTaskAsync<uint>(20, items, nextModule, nextFunction, objA, cancel).Result;
		}

		/// <summary>
		/// No arguments; the reply is raw bytes. All eight getLicense_FTS overloads, byte[] and
		/// text, pass 28 as the first argument, and they must keep matching numbers.
		/// </summary>
		public Task<byte[]> getLicense_FTSAsync(CancellationToken cancel)
		{
			Steuerungseinheit_MCU obj = nh;
			ITelmeRixClientCommunicationCS client = obj.cnn;
			IEnumerable<object> args_ = FSharpList<object>.Empty;
			int nextModule = nj;
			int nextFunction = ni;
			FSharpOption<int> timeout = null;
			FSharpOption<CancellationToken> objA = FSharpOption<CancellationToken>.Some(cancel);
			IEnumerable<object> items = args_;
			return client.ClientFunctionCallTaskAsync<byte[]>(28, items, nextModule, nextFunction, timeout, objA);
		}

		/// <summary>
		/// Blocking without options. GetAwaiter().GetResult() surfaces the task's exception
		/// directly.
		/// </summary>
		public byte[] getLicense_FTS()
		{
			Steuerungseinheit_MCU obj = nh;
			ITelmeRixClientCommunicationCS client = obj.cnn;
			IEnumerable<object> args_ = FSharpList<object>.Empty;
			int nextModule = nj;
			int nextFunction = ni;
			IEnumerable<object> items = args_;
			FSharpOption<int> timeout = null;
			FSharpOption<CancellationToken> cancel = null;
			return client.ClientFunctionCallTaskAsync<byte[]>(28, items, nextModule, nextFunction, timeout, cancel).GetAwaiter().GetResult();
		}

		/// <summary>
		/// Returns the unawaited task, passing Some timeout and Some token. Cancellation and
		/// timeout behaviour are left to the client.
		/// </summary>
		public Task<byte[]> getLicense_FTSAsync(int timeout, CancellationToken cancel)
		{
			Steuerungseinheit_MCU obj = nh;
			ITelmeRixClientCommunicationCS client = obj.cnn;
			IEnumerable<object> args_ = FSharpList<object>.Empty;
			int nextModule = nj;
			int nextFunction = ni;
			FSharpOption<int> objA = FSharpOption<int>.Some(timeout);
			FSharpOption<CancellationToken> cancel2 = FSharpOption<CancellationToken>.Some(cancel);
			IEnumerable<object> items = args_;
			return client.ClientFunctionCallTaskAsync<byte[]>(28, items, nextModule, nextFunction, objA, cancel2);
		}

		/// <summary>
		/// Same request with a timeout, blocking on .Result, so any error arrives as an
		/// AggregateException.
		/// </summary>
		public byte[] getLicense_FTS(int timeout)
		{
			Steuerungseinheit_MCU obj = nh;
			ITelmeRixClientCommunicationCS client = obj.cnn;
			IEnumerable<object> args_ = FSharpList<object>.Empty;
			int nextModule = nj;
			int nextFunction = ni;
			FSharpOption<int> objA = FSharpOption<int>.Some(timeout);
			FSharpOption<CancellationToken> cancel = null;
			IEnumerable<object> items = args_;
			return client.ClientFunctionCallTaskAsync<byte[]>(28, items, nextModule, nextFunction, objA, cancel).Result;
		}

		/// <summary>
		/// Text form of getLicense_FTS: same empty list and number 28, but string is requested as
		/// the result type. Only the token is given.
		/// </summary>
		public Task<string> getLicense_FTS_AsTextAsync(CancellationToken cancel)
		{
			Steuerungseinheit_MCU obj = nh;
			ITelmeRixClientCommunicationCS client = obj.cnn;
			IEnumerable<object> args_ = FSharpList<object>.Empty;
			int nextModule = nj;
			int nextFunction = ni;
			FSharpOption<int> timeout = null;
			FSharpOption<CancellationToken> objA = FSharpOption<CancellationToken>.Some(cancel);
			IEnumerable<object> items = args_;
			return client.ClientFunctionCallTaskAsync<string>(28, items, nextModule, nextFunction, timeout, objA);
		}

		/// <summary>
		/// Blocking text form with both options None, using .Result.
		/// </summary>
		public string getLicense_FTS_AsText()
		{
			Steuerungseinheit_MCU obj = nh;
			ITelmeRixClientCommunicationCS client = obj.cnn;
			IEnumerable<object> args_ = FSharpList<object>.Empty;
			int nextModule = nj;
			int nextFunction = ni;
			IEnumerable<object> items = args_;
			FSharpOption<int> timeout = null;
			FSharpOption<CancellationToken> cancel = null;
			return client.ClientFunctionCallTaskAsync<string>(28, items, nextModule, nextFunction, timeout, cancel).Result;
		}

		/// <summary>
		/// Task-returning text form with both timeout and token wrapped as Some.
		/// </summary>
		public Task<string> getLicense_FTS_AsTextAsync(int timeout, CancellationToken cancel)
		{
			Steuerungseinheit_MCU obj = nh;
			ITelmeRixClientCommunicationCS client = obj.cnn;
			IEnumerable<object> args_ = FSharpList<object>.Empty;
			int nextModule = nj;
			int nextFunction = ni;
			FSharpOption<int> objA = FSharpOption<int>.Some(timeout);
			FSharpOption<CancellationToken> cancel2 = FSharpOption<CancellationToken>.Some(cancel);
			IEnumerable<object> items = args_;
			return client.ClientFunctionCallTaskAsync<string>(28, items, nextModule, nextFunction, objA, cancel2);
		}

		/// <summary>
		/// Blocking text form with only a timeout. The token option is None.
		/// </summary>
		public string getLicense_FTS_AsText(int timeout)
		{
			Steuerungseinheit_MCU obj = nh;
			ITelmeRixClientCommunicationCS client = obj.cnn;
			IEnumerable<object> args_ = FSharpList<object>.Empty;
			int nextModule = nj;
			int nextFunction = ni;
			FSharpOption<int> objA = FSharpOption<int>.Some(timeout);
			FSharpOption<CancellationToken> cancel = null;
			IEnumerable<object> items = args_;
			return client.ClientFunctionCallTaskAsync<string>(28, items, nextModule, nextFunction, objA, cancel).Result;
		}

		/// <summary>
		/// No arguments; reply as byte[]. Number 25 is used by all eight getLicenseAckMsg_FTS
		/// overloads. Only the token is passed here.
		/// </summary>
		public Task<byte[]> getLicenseAckMsg_FTSAsync(CancellationToken cancel)
		{
			Steuerungseinheit_MCU obj = nh;
			ITelmeRixClientCommunicationCS client = obj.cnn;
			IEnumerable<object> args_ = FSharpList<object>.Empty;
			int nextModule = nj;
			int nextFunction = ni;
			FSharpOption<int> timeout = null;
			FSharpOption<CancellationToken> objA = FSharpOption<CancellationToken>.Some(cancel);
			IEnumerable<object> items = args_;
			return client.ClientFunctionCallTaskAsync<byte[]>(25, items, nextModule, nextFunction, timeout, objA);
		}

		/// <summary>
		/// Blocking without options via GetAwaiter().GetResult(), so the original exception type
		/// propagates.
		/// </summary>
		public byte[] getLicenseAckMsg_FTS()
		{
			Steuerungseinheit_MCU obj = nh;
			ITelmeRixClientCommunicationCS client = obj.cnn;
			IEnumerable<object> args_ = FSharpList<object>.Empty;
			int nextModule = nj;
			int nextFunction = ni;
			IEnumerable<object> items = args_;
			FSharpOption<int> timeout = null;
			FSharpOption<CancellationToken> cancel = null;
			return client.ClientFunctionCallTaskAsync<byte[]>(25, items, nextModule, nextFunction, timeout, cancel).GetAwaiter().GetResult();
		}

		/// <summary>
		/// Passes Some timeout and Some token and returns the task unawaited. Errors thrown
		/// synchronously, such as a null nh, occur before any task is returned.
		/// </summary>
		public Task<byte[]> getLicenseAckMsg_FTSAsync(int timeout, CancellationToken cancel)
		{
			Steuerungseinheit_MCU obj = nh;
			ITelmeRixClientCommunicationCS client = obj.cnn;
			IEnumerable<object> args_ = FSharpList<object>.Empty;
			int nextModule = nj;
			int nextFunction = ni;
			FSharpOption<int> objA = FSharpOption<int>.Some(timeout);
			FSharpOption<CancellationToken> cancel2 = FSharpOption<CancellationToken>.Some(cancel);
			IEnumerable<object> items = args_;
			return client.ClientFunctionCallTaskAsync<byte[]>(25, items, nextModule, nextFunction, objA, cancel2);
		}

		/// <summary>
		/// Blocks on .Result with a timeout and no token.
		/// </summary>
		public byte[] getLicenseAckMsg_FTS(int timeout)
		{
			Steuerungseinheit_MCU obj = nh;
			ITelmeRixClientCommunicationCS client = obj.cnn;
			IEnumerable<object> args_ = FSharpList<object>.Empty;
			int nextModule = nj;
			int nextFunction = ni;
			FSharpOption<int> objA = FSharpOption<int>.Some(timeout);
			FSharpOption<CancellationToken> cancel = null;
			IEnumerable<object> items = args_;
			return client.ClientFunctionCallTaskAsync<byte[]>(25, items, nextModule, nextFunction, objA, cancel).Result;
		}

		/// <summary>
		/// Text form of getLicenseAckMsg_FTS: same number 25 and empty list. The string type
		/// argument is the only difference from the byte[] form.
		/// </summary>
		public Task<string> getLicenseAckMsg_FTS_AsTextAsync(CancellationToken cancel)
		{
			Steuerungseinheit_MCU obj = nh;
			ITelmeRixClientCommunicationCS client = obj.cnn;
			IEnumerable<object> args_ = FSharpList<object>.Empty;
			int nextModule = nj;
			int nextFunction = ni;
			FSharpOption<int> timeout = null;
			FSharpOption<CancellationToken> objA = FSharpOption<CancellationToken>.Some(cancel);
			IEnumerable<object> items = args_;
			return client.ClientFunctionCallTaskAsync<string>(25, items, nextModule, nextFunction, timeout, objA);
		}

		/// <summary>
		/// Blocking text form with no timeout or token, using .Result.
		/// </summary>
		public string getLicenseAckMsg_FTS_AsText()
		{
			Steuerungseinheit_MCU obj = nh;
			ITelmeRixClientCommunicationCS client = obj.cnn;
			IEnumerable<object> args_ = FSharpList<object>.Empty;
			int nextModule = nj;
			int nextFunction = ni;
			IEnumerable<object> items = args_;
			FSharpOption<int> timeout = null;
			FSharpOption<CancellationToken> cancel = null;
			return client.ClientFunctionCallTaskAsync<string>(25, items, nextModule, nextFunction, timeout, cancel).Result;
		}

		/// <summary>
		/// Task-returning text form with both options supplied.
		/// </summary>
		public Task<string> getLicenseAckMsg_FTS_AsTextAsync(int timeout, CancellationToken cancel)
		{
			Steuerungseinheit_MCU obj = nh;
			ITelmeRixClientCommunicationCS client = obj.cnn;
			IEnumerable<object> args_ = FSharpList<object>.Empty;
			int nextModule = nj;
			int nextFunction = ni;
			FSharpOption<int> objA = FSharpOption<int>.Some(timeout);
			FSharpOption<CancellationToken> cancel2 = FSharpOption<CancellationToken>.Some(cancel);
			IEnumerable<object> items = args_;
			return client.ClientFunctionCallTaskAsync<string>(25, items, nextModule, nextFunction, objA, cancel2);
		}

		/// <summary>
		/// Blocking text form with a timeout only. A failure surfaces wrapped in an
		/// AggregateException.
		/// </summary>
		public string getLicenseAckMsg_FTS_AsText(int timeout)
		{
			Steuerungseinheit_MCU obj = nh;
			ITelmeRixClientCommunicationCS client = obj.cnn;
			IEnumerable<object> args_ = FSharpList<object>.Empty;
			int nextModule = nj;
			int nextFunction = ni;
			FSharpOption<int> objA = FSharpOption<int>.Some(timeout);
			FSharpOption<CancellationToken> cancel = null;
			IEnumerable<object> items = args_;
			return client.ClientFunctionCallTaskAsync<string>(25, items, nextModule, nextFunction, objA, cancel).Result;
		}

		/// <summary>
		/// No arguments; reply as byte[]. Number 18 is shared by all eight getM1Message_FTS
		/// overloads. Only the token is supplied.
		/// </summary>
		public Task<byte[]> getM1Message_FTSAsync(CancellationToken cancel)
		{
			Steuerungseinheit_MCU obj = nh;
			ITelmeRixClientCommunicationCS client = obj.cnn;
			IEnumerable<object> args_ = FSharpList<object>.Empty;
			int nextModule = nj;
			int nextFunction = ni;
			FSharpOption<int> timeout = null;
			FSharpOption<CancellationToken> objA = FSharpOption<CancellationToken>.Some(cancel);
			IEnumerable<object> items = args_;
			return client.ClientFunctionCallTaskAsync<byte[]>(18, items, nextModule, nextFunction, timeout, objA);
		}

		/// <summary>
		/// Blocking without options. GetAwaiter().GetResult() rethrows the task's exception as is.
		/// </summary>
		public byte[] getM1Message_FTS()
		{
			Steuerungseinheit_MCU obj = nh;
			ITelmeRixClientCommunicationCS client = obj.cnn;
			IEnumerable<object> args_ = FSharpList<object>.Empty;
			int nextModule = nj;
			int nextFunction = ni;
			IEnumerable<object> items = args_;
			FSharpOption<int> timeout = null;
			FSharpOption<CancellationToken> cancel = null;
			return client.ClientFunctionCallTaskAsync<byte[]>(18, items, nextModule, nextFunction, timeout, cancel).GetAwaiter().GetResult();
		}

		/// <summary>
		/// Both options are Some, and the task is returned to the caller without awaiting.
		/// </summary>
		public Task<byte[]> getM1Message_FTSAsync(int timeout, CancellationToken cancel)
		{
			Steuerungseinheit_MCU obj = nh;
			ITelmeRixClientCommunicationCS client = obj.cnn;
			IEnumerable<object> args_ = FSharpList<object>.Empty;
			int nextModule = nj;
			int nextFunction = ni;
			FSharpOption<int> objA = FSharpOption<int>.Some(timeout);
			FSharpOption<CancellationToken> cancel2 = FSharpOption<CancellationToken>.Some(cancel);
			IEnumerable<object> items = args_;
			return client.ClientFunctionCallTaskAsync<byte[]>(18, items, nextModule, nextFunction, objA, cancel2);
		}

		/// <summary>
		/// Blocks on .Result with a timeout and no token.
		/// </summary>
		public byte[] getM1Message_FTS(int timeout)
		{
			Steuerungseinheit_MCU obj = nh;
			ITelmeRixClientCommunicationCS client = obj.cnn;
			IEnumerable<object> args_ = FSharpList<object>.Empty;
			int nextModule = nj;
			int nextFunction = ni;
			FSharpOption<int> objA = FSharpOption<int>.Some(timeout);
			FSharpOption<CancellationToken> cancel = null;
			IEnumerable<object> items = args_;
			return client.ClientFunctionCallTaskAsync<byte[]>(18, items, nextModule, nextFunction, objA, cancel).Result;
		}

		/// <summary>
		/// Text form of getM1Message_FTS with number 18 and an empty list. The result is requested
		/// as a string.
		/// </summary>
		public Task<string> getM1Message_FTS_AsTextAsync(CancellationToken cancel)
		{
			Steuerungseinheit_MCU obj = nh;
			ITelmeRixClientCommunicationCS client = obj.cnn;
			IEnumerable<object> args_ = FSharpList<object>.Empty;
			int nextModule = nj;
			int nextFunction = ni;
			FSharpOption<int> timeout = null;
			FSharpOption<CancellationToken> objA = FSharpOption<CancellationToken>.Some(cancel);
			IEnumerable<object> items = args_;
			return client.ClientFunctionCallTaskAsync<string>(18, items, nextModule, nextFunction, timeout, objA);
		}

		/// <summary>
		/// Blocking text form with both options None.
		/// </summary>
		public string getM1Message_FTS_AsText()
		{
			Steuerungseinheit_MCU obj = nh;
			ITelmeRixClientCommunicationCS client = obj.cnn;
			IEnumerable<object> args_ = FSharpList<object>.Empty;
			int nextModule = nj;
			int nextFunction = ni;
			IEnumerable<object> items = args_;
			FSharpOption<int> timeout = null;
			FSharpOption<CancellationToken> cancel = null;
			return client.ClientFunctionCallTaskAsync<string>(18, items, nextModule, nextFunction, timeout, cancel).Result;
		}

		/// <summary>
		/// Task-returning text form carrying timeout and token.
		/// </summary>
		public Task<string> getM1Message_FTS_AsTextAsync(int timeout, CancellationToken cancel)
		{
			Steuerungseinheit_MCU obj = nh;
			ITelmeRixClientCommunicationCS client = obj.cnn;
			IEnumerable<object> args_ = FSharpList<object>.Empty;
			int nextModule = nj;
			int nextFunction = ni;
			FSharpOption<int> objA = FSharpOption<int>.Some(timeout);
			FSharpOption<CancellationToken> cancel2 = FSharpOption<CancellationToken>.Some(cancel);
			IEnumerable<object> items = args_;
			return client.ClientFunctionCallTaskAsync<string>(18, items, nextModule, nextFunction, objA, cancel2);
		}

		/// <summary>
		/// Blocking text form with a timeout. Errors come wrapped in an AggregateException.
		/// </summary>
		public string getM1Message_FTS_AsText(int timeout)
		{
			Steuerungseinheit_MCU obj = nh;
			ITelmeRixClientCommunicationCS client = obj.cnn;
			IEnumerable<object> args_ = FSharpList<object>.Empty;
			int nextModule = nj;
			int nextFunction = ni;
			FSharpOption<int> objA = FSharpOption<int>.Some(timeout);
			FSharpOption<CancellationToken> cancel = null;
			IEnumerable<object> items = args_;
			return client.ClientFunctionCallTaskAsync<string>(18, items, nextModule, nextFunction, objA, cancel).Result;
		}

		/// <summary>
		/// index is boxed and sent as the single argument. There is no bounds check here, so any
		/// uint from 0 to uint.MaxValue is passed on. Number 1104 is shared by all eight
		/// getMacAddress overloads. Only the token is given.
		/// </summary>
		public Task<byte[]> getMacAddressAsync(uint index, CancellationToken cancel)
		{
			Steuerungseinheit_MCU obj = nh;
			ITelmeRixClientCommunicationCS client = obj.cnn;
			// For index = 1 this yields the list [1u], so the request carries exactly one
			// argument.
			IEnumerable<object> args_ = FSharpList<object>.Cons(index, FSharpList<object>.Empty);
			int nextModule = nj;
			int nextFunction = ni;
			FSharpOption<int> timeout = null;
			FSharpOption<CancellationToken> objA = FSharpOption<CancellationToken>.Some(cancel);
			IEnumerable<object> items = args_;
			return client.ClientFunctionCallTaskAsync<byte[]>(1104, items, nextModule, nextFunction, timeout, objA);
		}

		/// <summary>
		/// Blocking form without options. Because GetAwaiter().GetResult() is used, a failed call
		/// throws its own exception type.
		/// </summary>
		public byte[] getMacAddress(uint index)
		{
			Steuerungseinheit_MCU obj = nh;
			ITelmeRixClientCommunicationCS client = obj.cnn;
			IEnumerable<object> args_ = FSharpList<object>.Cons(index, FSharpList<object>.Empty);
			int nextModule = nj;
			int nextFunction = ni;
			IEnumerable<object> items = args_;
			FSharpOption<int> timeout = null;
			FSharpOption<CancellationToken> cancel = null;
			return client.ClientFunctionCallTaskAsync<byte[]>(1104, items, nextModule, nextFunction, timeout, cancel).GetAwaiter().GetResult();
		}

		/// <summary>
		/// Task-returning form with index, Some timeout and Some token. The task is returned
		/// unawaited.
		/// </summary>
		public Task<byte[]> getMacAddressAsync(uint index, int timeout, CancellationToken cancel)
		{
			Steuerungseinheit_MCU obj = nh;
			ITelmeRixClientCommunicationCS client = obj.cnn;
			IEnumerable<object> args_ = FSharpList<object>.Cons(index, FSharpList<object>.Empty);
			int nextModule = nj;
			int nextFunction = ni;
			FSharpOption<int> objA = FSharpOption<int>.Some(timeout);
			FSharpOption<CancellationToken> cancel2 = FSharpOption<CancellationToken>.Some(cancel);
			IEnumerable<object> items = args_;
			return client.ClientFunctionCallTaskAsync<byte[]>(1104, items, nextModule, nextFunction, objA, cancel2);
		}

		/// <summary>
		/// Blocks on .Result with a timeout. Failures are wrapped in an AggregateException.
		/// </summary>
		public byte[] getMacAddress(uint index, int timeout)
		{
			Steuerungseinheit_MCU obj = nh;
			ITelmeRixClientCommunicationCS client = obj.cnn;
			IEnumerable<object> args_ = FSharpList<object>.Cons(index, FSharpList<object>.Empty);
			int nextModule = nj;
			int nextFunction = ni;
			FSharpOption<int> objA = FSharpOption<int>.Some(timeout);
			FSharpOption<CancellationToken> cancel = null;
			IEnumerable<object> items = args_;
			return client.ClientFunctionCallTaskAsync<byte[]>(1104, items, nextModule, nextFunction, objA, cancel).Result;
		}

		/// <summary>
		/// Text form of getMacAddress: same one-element list and number 1104, with string as the
		/// requested result type. Only the token is given.
		/// </summary>
		public Task<string> getMacAddress_AsTextAsync(uint index, CancellationToken cancel)
		{
			Steuerungseinheit_MCU obj = nh;
			ITelmeRixClientCommunicationCS client = obj.cnn;
			IEnumerable<object> args_ = FSharpList<object>.Cons(index, FSharpList<object>.Empty);
			int nextModule = nj;
			int nextFunction = ni;
			FSharpOption<int> timeout = null;
			FSharpOption<CancellationToken> objA = FSharpOption<CancellationToken>.Some(cancel);
			IEnumerable<object> items = args_;
			return client.ClientFunctionCallTaskAsync<string>(1104, items, nextModule, nextFunction, timeout, objA);
		}

		/// <summary>
		/// Blocking text form with no options, using .Result.
		/// </summary>
		public string getMacAddress_AsText(uint index)
		{
			Steuerungseinheit_MCU obj = nh;
			ITelmeRixClientCommunicationCS client = obj.cnn;
			IEnumerable<object> args_ = FSharpList<object>.Cons(index, FSharpList<object>.Empty);
			int nextModule = nj;
			int nextFunction = ni;
			IEnumerable<object> items = args_;
			FSharpOption<int> timeout = null;
			FSharpOption<CancellationToken> cancel = null;
			return client.ClientFunctionCallTaskAsync<string>(1104, items, nextModule, nextFunction, timeout, cancel).Result;
		}

		/// <summary>
		/// Task-returning text form with index, timeout and token all passed on.
		/// </summary>
		public Task<string> getMacAddress_AsTextAsync(uint index, int timeout, CancellationToken cancel)
		{
			Steuerungseinheit_MCU obj = nh;
			ITelmeRixClientCommunicationCS client = obj.cnn;
			IEnumerable<object> args_ = FSharpList<object>.Cons(index, FSharpList<object>.Empty);
			int nextModule = nj;
			int nextFunction = ni;
			FSharpOption<int> objA = FSharpOption<int>.Some(timeout);
			FSharpOption<CancellationToken> cancel2 = FSharpOption<CancellationToken>.Some(cancel);
			IEnumerable<object> items = args_;
			return client.ClientFunctionCallTaskAsync<string>(1104, items, nextModule, nextFunction, objA, cancel2);
		}

		/// <summary>
		/// Blocking text form with index and timeout. The token option is None.
		/// </summary>
		public string getMacAddress_AsText(uint index, int timeout)
		{
			Steuerungseinheit_MCU obj = nh;
			ITelmeRixClientCommunicationCS client = obj.cnn;
			IEnumerable<object> args_ = FSharpList<object>.Cons(index, FSharpList<object>.Empty);
			int nextModule = nj;
			int nextFunction = ni;
			FSharpOption<int> objA = FSharpOption<int>.Some(timeout);
			FSharpOption<CancellationToken> cancel = null;
			IEnumerable<object> items = args_;
			return client.ClientFunctionCallTaskAsync<string>(1104, items, nextModule, nextFunction, objA, cancel).Result;
		}

		/// <summary>
		/// No arguments; reply as byte[]. Number 21 is used by every getMag02Id_FTS overload. Only
		/// the token is supplied.
		/// </summary>
		public Task<byte[]> getMag02Id_FTSAsync(CancellationToken cancel)
		{
			Steuerungseinheit_MCU obj = nh;
			ITelmeRixClientCommunicationCS client = obj.cnn;
			IEnumerable<object> args_ = FSharpList<object>.Empty;
			int nextModule = nj;
			int nextFunction = ni;
			FSharpOption<int> timeout = null;
			FSharpOption<CancellationToken> objA = FSharpOption<CancellationToken>.Some(cancel);
			IEnumerable<object> items = args_;
			return client.ClientFunctionCallTaskAsync<byte[]>(21, items, nextModule, nextFunction, timeout, objA);
		}

		/// <summary>
		/// Blocking form with both options None. GetAwaiter().GetResult() surfaces the original
		/// exception.
		/// </summary>
		public byte[] getMag02Id_FTS()
		{
			Steuerungseinheit_MCU obj = nh;
			ITelmeRixClientCommunicationCS client = obj.cnn;
			IEnumerable<object> args_ = FSharpList<object>.Empty;
			int nextModule = nj;
			int nextFunction = ni;
			IEnumerable<object> items = args_;
			FSharpOption<int> timeout = null;
			FSharpOption<CancellationToken> cancel = null;
			return client.ClientFunctionCallTaskAsync<byte[]>(21, items, nextModule, nextFunction, timeout, cancel).GetAwaiter().GetResult();
		}

		/// <summary>
		/// Both options are Some, and the client's task is returned as is.
		/// </summary>
		public Task<byte[]> getMag02Id_FTSAsync(int timeout, CancellationToken cancel)
		{
			Steuerungseinheit_MCU obj = nh;
			ITelmeRixClientCommunicationCS client = obj.cnn;
			IEnumerable<object> args_ = FSharpList<object>.Empty;
			int nextModule = nj;
			int nextFunction = ni;
			FSharpOption<int> objA = FSharpOption<int>.Some(timeout);
			FSharpOption<CancellationToken> cancel2 = FSharpOption<CancellationToken>.Some(cancel);
			IEnumerable<object> items = args_;
			return client.ClientFunctionCallTaskAsync<byte[]>(21, items, nextModule, nextFunction, objA, cancel2);
		}

		/// <summary>
		/// Blocks on .Result with a timeout and no token.
		/// </summary>
		public byte[] getMag02Id_FTS(int timeout)
		{
			Steuerungseinheit_MCU obj = nh;
			ITelmeRixClientCommunicationCS client = obj.cnn;
			IEnumerable<object> args_ = FSharpList<object>.Empty;
			int nextModule = nj;
			int nextFunction = ni;
			FSharpOption<int> objA = FSharpOption<int>.Some(timeout);
			FSharpOption<CancellationToken> cancel = null;
			IEnumerable<object> items = args_;
			return client.ClientFunctionCallTaskAsync<byte[]>(21, items, nextModule, nextFunction, objA, cancel).Result;
		}

		/// <summary>
		/// Text form of getMag02Id_FTS: same number 21 and empty list, with a string result
		/// requested and only the token given.
		/// </summary>
		public Task<string> getMag02Id_FTS_AsTextAsync(CancellationToken cancel)
		{
			Steuerungseinheit_MCU obj = nh;
			ITelmeRixClientCommunicationCS client = obj.cnn;
			IEnumerable<object> args_ = FSharpList<object>.Empty;
			int nextModule = nj;
			int nextFunction = ni;
			FSharpOption<int> timeout = null;
			FSharpOption<CancellationToken> objA = FSharpOption<CancellationToken>.Some(cancel);
			IEnumerable<object> items = args_;
			return client.ClientFunctionCallTaskAsync<string>(21, items, nextModule, nextFunction, timeout, objA);
		}

		/// <summary>
		/// Blocking text form with no timeout or token. It uses .Result, so errors arrive as an
		/// AggregateException.
		/// </summary>
		public string getMag02Id_FTS_AsText()
		{
			Steuerungseinheit_MCU obj = nh;
			ITelmeRixClientCommunicationCS client = obj.cnn;
			IEnumerable<object> args_ = FSharpList<object>.Empty;
			int nextModule = nj;
			int nextFunction = ni;
			IEnumerable<object> items = args_;
			FSharpOption<int> timeout = null;
			FSharpOption<CancellationToken> cancel = null;
			return client.ClientFunctionCallTaskAsync<string>(21, items, nextModule, nextFunction, timeout, cancel).Result;
		}
	}
}
