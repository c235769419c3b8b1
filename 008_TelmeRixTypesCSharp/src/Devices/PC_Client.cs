/*
 * Turns one Steuerungseinheit_MCU and a fixed pair of client ids into typed remote calls. Each
 * call reads the connection from the MCU's cnn at call time and forwards to one of three
 * connection methods. ClientFunctionCallTaskAsync takes a function number shared by a family of
 * overloads plus an F# list of boxed arguments; SetClientTagTaskAsync and GetClientTagTaskAsync
 * take typed tag parameters. Every family has four shapes: task-returning or blocking, each with
 * or without an explicit timeout, and the blocking shapes wait on the same task the async shape
 * would return. The instance keeps only its three constructor values, so its calls need no set
 * order.
 */
using System.Collections.Generic;
using System.Threading;
using System;
using System.Threading.Tasks;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using System.Runtime.CompilerServices;

namespace TelmeRixTypesCSharp.Devices
{
	/// <summary>
	/// Serializable means serializing an instance walks all three fields, including the referenced
	/// Steuerungseinheit_MCU. The CompilationMapping attribute from FSharp.Core marks the class as
	/// an F# object type for F# reflection.
	/// </summary>
	[Serializable]
	[CompilationMapping(SourceConstructFlags.ObjectType)]
	public class PC_Client : IDisposable
	{
		/// <summary>
		/// Source of the connection used by every call. The constructor does not check it for null;
		/// a null value surfaces as a NullReferenceException at the first call, when cnn is read.
		/// Being internal, other code in the assembly can replace it, and the next call then uses
		/// the new MCU's connection.
		/// </summary>
		internal Steuerungseinheit_MCU _mcu;
		/// <summary>
		/// Sent as the clientIdTarget argument of every connection call in this class. It is fixed
		/// per instance, so addressing another target takes another PC_Client.
		/// </summary>
		internal int _clientIdTarget;
		/// <summary>
		/// Sent as the clientIdSource argument of every connection call, always in the position
		/// just ahead of the target id.
		/// </summary>
		internal int _clientIdSource;

		/// <summary>
		/// Stores the three values exactly as given. Neither id is range-checked and mcu may be
		/// null; nothing fails until a call reads cnn.
		/// </summary>
		public PC_Client(Steuerungseinheit_MCU mcu, int clientIdTarget, int clientIdSource)
		{
			_mcu = mcu;
			_clientIdTarget = clientIdTarget;
			_clientIdSource = clientIdSource;
		}

		/// <summary>
		/// Returns the same MCU reference held in _mcu, not a copy, so changes made through it are
		/// seen by this client's later calls.
		/// </summary>
		public Steuerungseinheit_MCU mcu
		{
			get
			{
				return this._mcu;
			}
		}
		/// <summary>
		/// Reads cnn on every access, the same lookup each call below performs. The result is
		/// whatever cnn holds at that moment, not a value captured at construction.
		/// </summary>
		public ZenroTra.ITelmeRixClientCommunicationCS connection
		{
			get
			{
				Steuerungseinheit_MCU steuerungseinheitMcu = this._mcu;
				return steuerungseinheitMcu.cnn;
			}
		}
		public int clientIdSource
		{
			get
			{
				return this._clientIdSource;
			}
		}
		public int clientIdTarget
		{
			get
			{
				return this._clientIdTarget;
			}
		}
		/// <summary>
		/// Returns the connection's task as is, without awaiting it. An exception thrown
		/// synchronously by ClientFunctionCallTaskAsync therefore escapes from this call itself,
		/// while failures inside the task reach the caller only when it awaits. The token is
		/// wrapped in Some, so even CancellationToken.None is forwarded as a present token.
		/// </summary>
		public Task<byte[]> echoAsync(byte[] echoString, CancellationToken cancel)
		{
			Steuerungseinheit_MCU steuerungseinheitMcu = this._mcu;
			ZenroTra.ITelmeRixClientCommunicationCS iTelmeRixClientTypeCs = steuerungseinheitMcu.cnn;
			// Function number 14 is shared by all eight echo and echo_AsText overloads. Changing
			// it in one overload but not the others would send the variants to different remote
			// functions.
			int FunctionNumber = 14;
			// ListModule.OfArray builds an immutable F# list from the one-element array, so
			// echoString travels as a single boxed byte[] argument. A null array gives a list
			// holding one null element, not an empty list.
			IEnumerable<object> args = ListModule.OfArray<object>(new object[1] { (object) echoString });
			int clientIdSource = this._clientIdSource;
			int clientIdTarget = this._clientIdTarget;
			// None supplies no timeout; what wait limit applies then is left to
			// ClientFunctionCallTaskAsync.
			FSharpOption<int> timeout = FSharpOption<int>.None;
			FSharpOption<CancellationToken> cancel1 = FSharpOption<CancellationToken>.Some(cancel);
			// The byte[] type argument tells the connection which result type to produce from the
			// reply. The _AsText variants send the same request and differ only in asking for
			// string.
			return  ((ZenroTra.ITelmeRixClientCommunicationCS)iTelmeRixClientTypeCs).ClientFunctionCallTaskAsync<byte[]>(FunctionNumber, args, clientIdSource, clientIdTarget, timeout, cancel1);
		}
		/// <summary>
		/// Blocks the calling thread until the task ends. GetAwaiter().GetResult() rethrows the
		/// task's exception unwrapped, whereas echo(byte[], int) uses .Result, which wraps it in
		/// AggregateException. Callers catching specific exception types must handle the two
		/// overloads differently.
		/// </summary>
		public byte[] echo(byte[] echoString)
		{
			Steuerungseinheit_MCU steuerungseinheitMcu = this._mcu;
			ZenroTra.ITelmeRixClientCommunicationCS iTelmeRixClientTypeCs = steuerungseinheitMcu.cnn;
			int FunctionNumber = 14;
			IEnumerable<object> args = ListModule.OfArray<object>(new object[1] { (object) echoString });
			int clientIdSource = this._clientIdSource;
			int clientIdTarget = this._clientIdTarget;
			FSharpOption<int> timeout = FSharpOption<int>.None;
			// No token is accepted here, so the wait ends only on reply, on failure, or on
			// whatever limit the connection applies when no timeout is given.
			FSharpOption<CancellationToken> cancel = FSharpOption<CancellationToken>.None;
			return ((ZenroTra.ITelmeRixClientCommunicationCS)iTelmeRixClientTypeCs).ClientFunctionCallTaskAsync<byte[]>(FunctionNumber, args, clientIdSource, clientIdTarget, timeout, cancel).GetAwaiter().GetResult();
		}
		/// <summary>
		/// Same request as echoAsync(byte[], CancellationToken) except that the timeout travels as
		/// Some(timeout). The int is not validated here, so zero or negative values reach the
		/// connection unchanged.
		/// </summary>
		public Task<byte[]> echoAsync(byte[] echoString, int timeout, CancellationToken cancel)
		{
			Steuerungseinheit_MCU steuerungseinheitMcu = this._mcu;
			ZenroTra.ITelmeRixClientCommunicationCS iTelmeRixClientTypeCs = steuerungseinheitMcu.cnn;
			int FunctionNumber = 14;
			IEnumerable<object> args = ListModule.OfArray<object>(new object[1] { (object) echoString });
			int clientIdSource = this._clientIdSource;
			int clientIdTarget = this._clientIdTarget;
			FSharpOption<int> timeout1 = FSharpOption<int>.Some(timeout);
			FSharpOption<CancellationToken> cancel1 = FSharpOption<CancellationToken>.Some(cancel);
			return  ((ZenroTra.ITelmeRixClientCommunicationCS)iTelmeRixClientTypeCs).ClientFunctionCallTaskAsync<byte[]>(FunctionNumber, args, clientIdSource, clientIdTarget, timeout1, cancel1);
		}
		/// <summary>
		/// Waits through .Result. A faulted task throws an AggregateException holding the original
		/// exception, and a cancelled task throws an AggregateException holding a
		/// TaskCanceledException.
		/// </summary>
		public byte[] echo(byte[] echoString, int timeout)
		{
			Steuerungseinheit_MCU steuerungseinheitMcu = this._mcu;
			ZenroTra.ITelmeRixClientCommunicationCS iTelmeRixClientTypeCs = steuerungseinheitMcu.cnn;
			int FunctionNumber = 14;
			IEnumerable<object> args = ListModule.OfArray<object>(new object[1] { (object) echoString });
			int clientIdSource = this._clientIdSource;
			int clientIdTarget = this._clientIdTarget;
			FSharpOption<int> timeout1 = FSharpOption<int>.Some(timeout);
			FSharpOption<CancellationToken> cancel = FSharpOption<CancellationToken>.None;
			return ((ZenroTra.ITelmeRixClientCommunicationCS)iTelmeRixClientTypeCs).ClientFunctionCallTaskAsync<byte[]>(FunctionNumber, args, clientIdSource, clientIdTarget, timeout1, cancel).Result;
		}
		/// <summary>
		/// Identical to echoAsync(byte[], CancellationToken) apart from the string type argument.
		/// Turning the reply into text happens inside ClientFunctionCallTaskAsync&lt;string&gt;,
		/// not in this class.
		/// </summary>
		public Task<string> echo_AsTextAsync(byte[] echoString, CancellationToken cancel)
		{
			Steuerungseinheit_MCU steuerungseinheitMcu = this._mcu;
			ZenroTra.ITelmeRixClientCommunicationCS iTelmeRixClientTypeCs = steuerungseinheitMcu.cnn;
			int FunctionNumber = 14;
			IEnumerable<object> args = ListModule.OfArray<object>(new object[1] { (object) echoString });
			int clientIdSource = this._clientIdSource;
			int clientIdTarget = this._clientIdTarget;
			FSharpOption<int> timeout = FSharpOption<int>.None;
			FSharpOption<CancellationToken> cancel1 = FSharpOption<CancellationToken>.Some(cancel);
			return  ((ZenroTra.ITelmeRixClientCommunicationCS)iTelmeRixClientTypeCs).ClientFunctionCallTaskAsync<string>(FunctionNumber, args, clientIdSource, clientIdTarget, timeout, cancel1);
		}
		/// <summary>
		/// Blocking text form without timeout. Unlike echo(byte[]), it waits through .Result, so
		/// failures arrive wrapped in AggregateException.
		/// </summary>
		public string echo_AsText(byte[] echoString)
		{
			Steuerungseinheit_MCU steuerungseinheitMcu = this._mcu;
			ZenroTra.ITelmeRixClientCommunicationCS iTelmeRixClientTypeCs = steuerungseinheitMcu.cnn;
			int FunctionNumber = 14;
			IEnumerable<object> args = ListModule.OfArray<object>(new object[1] { (object) echoString });
			int clientIdSource = this._clientIdSource;
			int clientIdTarget = this._clientIdTarget;
			FSharpOption<int> timeout = FSharpOption<int>.None;
			FSharpOption<CancellationToken> cancel = FSharpOption<CancellationToken>.None;
			return ((ZenroTra.ITelmeRixClientCommunicationCS)iTelmeRixClientTypeCs).ClientFunctionCallTaskAsync<string>(FunctionNumber, args, clientIdSource, clientIdTarget, timeout, cancel).Result;
		}
		/// <summary>
		/// Text form with both timeout and token forwarded as Some. It returns the task unawaited,
		/// like the other async overloads.
		/// </summary>
		public Task<string> echo_AsTextAsync(byte[] echoString, int timeout, CancellationToken cancel)
		{
			Steuerungseinheit_MCU steuerungseinheitMcu = this._mcu;
			ZenroTra.ITelmeRixClientCommunicationCS iTelmeRixClientTypeCs = steuerungseinheitMcu.cnn;
			int FunctionNumber = 14;
			IEnumerable<object> args = ListModule.OfArray<object>(new object[1] { (object) echoString });
			int clientIdSource = this._clientIdSource;
			int clientIdTarget = this._clientIdTarget;
			FSharpOption<int> timeout1 = FSharpOption<int>.Some(timeout);
			FSharpOption<CancellationToken> cancel1 = FSharpOption<CancellationToken>.Some(cancel);
			return  ((ZenroTra.ITelmeRixClientCommunicationCS)iTelmeRixClientTypeCs).ClientFunctionCallTaskAsync<string>(FunctionNumber, args, clientIdSource, clientIdTarget, timeout1, cancel1);
		}
		/// <summary>
		/// Blocking text form with a timeout. It waits through .Result, so failures arrive wrapped
		/// in AggregateException.
		/// </summary>
		public string echo_AsText(byte[] echoString, int timeout)
		{
			Steuerungseinheit_MCU steuerungseinheitMcu = this._mcu;
			ZenroTra.ITelmeRixClientCommunicationCS iTelmeRixClientTypeCs = steuerungseinheitMcu.cnn;
			int FunctionNumber = 14;
			IEnumerable<object> args = ListModule.OfArray<object>(new object[1] { (object) echoString });
			int clientIdSource = this._clientIdSource;
			int clientIdTarget = this._clientIdTarget;
			FSharpOption<int> timeout1 = FSharpOption<int>.Some(timeout);
			FSharpOption<CancellationToken> cancel = FSharpOption<CancellationToken>.None;
			return ((ZenroTra.ITelmeRixClientCommunicationCS)iTelmeRixClientTypeCs).ClientFunctionCallTaskAsync<string>(FunctionNumber, args, clientIdSource, clientIdTarget, timeout1, cancel).Result;
		}
		/// <summary>
		/// Same pattern as the echo family, with id as the only list element. Only the function
		/// number differs.
		/// </summary>
		public Task<byte[]> identifierAsync(byte[] id, CancellationToken cancel)
		{
			Steuerungseinheit_MCU steuerungseinheitMcu = this._mcu;
			ZenroTra.ITelmeRixClientCommunicationCS iTelmeRixClientTypeCs = steuerungseinheitMcu.cnn;
			// Function number 4 is shared by all eight identifier and identifier_AsText overloads,
			// so they must change together.
			int FunctionNumber = 4;
			IEnumerable<object> args = ListModule.OfArray<object>(new object[1] { (object) id });
			int clientIdSource = this._clientIdSource;
			int clientIdTarget = this._clientIdTarget;
			FSharpOption<int> timeout = FSharpOption<int>.None;
			FSharpOption<CancellationToken> cancel1 = FSharpOption<CancellationToken>.Some(cancel);
			return  ((ZenroTra.ITelmeRixClientCommunicationCS)iTelmeRixClientTypeCs).ClientFunctionCallTaskAsync<byte[]>(FunctionNumber, args, clientIdSource, clientIdTarget, timeout, cancel1);
		}
		/// <summary>
		/// Blocking form that waits through GetAwaiter().GetResult(). It throws the task's
		/// exception unwrapped, unlike identifier(byte[], int), which uses .Result.
		/// </summary>
		public byte[] identifier(byte[] id)
		{
			Steuerungseinheit_MCU steuerungseinheitMcu = this._mcu;
			ZenroTra.ITelmeRixClientCommunicationCS iTelmeRixClientTypeCs = steuerungseinheitMcu.cnn;
			int FunctionNumber = 4;
			IEnumerable<object> args = ListModule.OfArray<object>(new object[1] { (object) id });
			int clientIdSource = this._clientIdSource;
			int clientIdTarget = this._clientIdTarget;
			FSharpOption<int> timeout = FSharpOption<int>.None;
			FSharpOption<CancellationToken> cancel = FSharpOption<CancellationToken>.None;
			return ((ZenroTra.ITelmeRixClientCommunicationCS)iTelmeRixClientTypeCs).ClientFunctionCallTaskAsync<byte[]>(FunctionNumber, args, clientIdSource, clientIdTarget, timeout, cancel).GetAwaiter().GetResult();
		}
		public Task<byte[]> identifierAsync(byte[] id, int timeout, CancellationToken cancel)
		{
			Steuerungseinheit_MCU steuerungseinheitMcu = this._mcu;
			ZenroTra.ITelmeRixClientCommunicationCS iTelmeRixClientTypeCs = steuerungseinheitMcu.cnn;
			int FunctionNumber = 4;
			IEnumerable<object> args = ListModule.OfArray<object>(new object[1] { (object) id });
			int clientIdSource = this._clientIdSource;
			int clientIdTarget = this._clientIdTarget;
			FSharpOption<int> timeout1 = FSharpOption<int>.Some(timeout);
			FSharpOption<CancellationToken> cancel1 = FSharpOption<CancellationToken>.Some(cancel);
			return  ((ZenroTra.ITelmeRixClientCommunicationCS)iTelmeRixClientTypeCs).ClientFunctionCallTaskAsync<byte[]>(FunctionNumber, args, clientIdSource, clientIdTarget, timeout1, cancel1);
		}
		/// <summary>
		/// Blocking form with a timeout. It uses .Result, so an error from the connection is
		/// wrapped in AggregateException.
		/// </summary>
		public byte[] identifier(byte[] id, int timeout)
		{
			Steuerungseinheit_MCU steuerungseinheitMcu = this._mcu;
			ZenroTra.ITelmeRixClientCommunicationCS iTelmeRixClientTypeCs = steuerungseinheitMcu.cnn;
			int FunctionNumber = 4;
			IEnumerable<object> args = ListModule.OfArray<object>(new object[1] { (object) id });
			int clientIdSource = this._clientIdSource;
			int clientIdTarget = this._clientIdTarget;
			FSharpOption<int> timeout1 = FSharpOption<int>.Some(timeout);
			FSharpOption<CancellationToken> cancel = FSharpOption<CancellationToken>.None;
			return ((ZenroTra.ITelmeRixClientCommunicationCS)iTelmeRixClientTypeCs).ClientFunctionCallTaskAsync<byte[]>(FunctionNumber, args, clientIdSource, clientIdTarget, timeout1, cancel).Result;
		}
		/// <summary>
		/// Same request as identifierAsync(byte[], CancellationToken) with string as the result
		/// type.
		/// </summary>
		public Task<string> identifier_AsTextAsync(byte[] id, CancellationToken cancel)
		{
			Steuerungseinheit_MCU steuerungseinheitMcu = this._mcu;
			ZenroTra.ITelmeRixClientCommunicationCS iTelmeRixClientTypeCs = steuerungseinheitMcu.cnn;
			int FunctionNumber = 4;
			IEnumerable<object> args = ListModule.OfArray<object>(new object[1] { (object) id });
			int clientIdSource = this._clientIdSource;
			int clientIdTarget = this._clientIdTarget;
			FSharpOption<int> timeout = FSharpOption<int>.None;
			FSharpOption<CancellationToken> cancel1 = FSharpOption<CancellationToken>.Some(cancel);
			return  ((ZenroTra.ITelmeRixClientCommunicationCS)iTelmeRixClientTypeCs).ClientFunctionCallTaskAsync<string>(FunctionNumber, args, clientIdSource, clientIdTarget, timeout, cancel1);
		}
		/// <summary>
		/// Blocking text form with no token or timeout. It waits through .Result, so failures come
		/// wrapped in AggregateException.
		/// </summary>
		public string identifier_AsText(byte[] id)
		{
			Steuerungseinheit_MCU steuerungseinheitMcu = this._mcu;
			ZenroTra.ITelmeRixClientCommunicationCS iTelmeRixClientTypeCs = steuerungseinheitMcu.cnn;
			int FunctionNumber = 4;
			IEnumerable<object> args = ListModule.OfArray<object>(new object[1] { (object) id });
			int clientIdSource = this._clientIdSource;
			int clientIdTarget = this._clientIdTarget;
			FSharpOption<int> timeout = FSharpOption<int>.None;
			FSharpOption<CancellationToken> cancel = FSharpOption<CancellationToken>.None;
			return ((ZenroTra.ITelmeRixClientCommunicationCS)iTelmeRixClientTypeCs).ClientFunctionCallTaskAsync<string>(FunctionNumber, args, clientIdSource, clientIdTarget, timeout, cancel).Result;
		}
		/// <summary>
		/// Forwards both the timeout and the token as Some and returns the string task without
		/// awaiting it.
		/// </summary>
		public Task<string> identifier_AsTextAsync(byte[] id, int timeout, CancellationToken cancel)
		{
			Steuerungseinheit_MCU steuerungseinheitMcu = this._mcu;
			ZenroTra.ITelmeRixClientCommunicationCS iTelmeRixClientTypeCs = steuerungseinheitMcu.cnn;
			int FunctionNumber = 4;
			IEnumerable<object> args = ListModule.OfArray<object>(new object[1] { (object) id });
			int clientIdSource = this._clientIdSource;
			int clientIdTarget = this._clientIdTarget;
			FSharpOption<int> timeout1 = FSharpOption<int>.Some(timeout);
			FSharpOption<CancellationToken> cancel1 = FSharpOption<CancellationToken>.Some(cancel);
			return  ((ZenroTra.ITelmeRixClientCommunicationCS)iTelmeRixClientTypeCs).ClientFunctionCallTaskAsync<string>(FunctionNumber, args, clientIdSource, clientIdTarget, timeout1, cancel1);
		}
		/// <summary>
		/// Blocking text form with a timeout, waiting through .Result like the other timeout-taking
		/// blocking wrappers here.
		/// </summary>
		public string identifier_AsText(byte[] id, int timeout)
		{
			Steuerungseinheit_MCU steuerungseinheitMcu = this._mcu;
			ZenroTra.ITelmeRixClientCommunicationCS iTelmeRixClientTypeCs = steuerungseinheitMcu.cnn;
			int FunctionNumber = 4;
			IEnumerable<object> args = ListModule.OfArray<object>(new object[1] { (object) id });
			int clientIdSource = this._clientIdSource;
			int clientIdTarget = this._clientIdTarget;
			FSharpOption<int> timeout1 = FSharpOption<int>.Some(timeout);
			FSharpOption<CancellationToken> cancel = FSharpOption<CancellationToken>.None;
			return ((ZenroTra.ITelmeRixClientCommunicationCS)iTelmeRixClientTypeCs).ClientFunctionCallTaskAsync<string>(FunctionNumber, args, clientIdSource, clientIdTarget, timeout1, cancel).Result;
		}
		/// <summary>
		/// The Unit type argument means the call yields no data. The returned task only reports
		/// completion, failure or cancellation.
		/// </summary>
		public Task<Microsoft.FSharp.Core.Unit> keepAliveAsync(CancellationToken cancel)
		{
			Steuerungseinheit_MCU steuerungseinheitMcu = this._mcu;
			ZenroTra.ITelmeRixClientCommunicationCS iTelmeRixClientTypeCs = steuerungseinheitMcu.cnn;
			// Function number 5 is shared by all four keepAlive overloads.
			int FunctionNumber = 5;
			// ListModule.Empty passes an empty F# list rather than null, so the connection always
			// receives a list it can enumerate, even with no arguments.
			IEnumerable<object> args = ListModule.Empty<object>();
			int clientIdSource = this._clientIdSource;
			int clientIdTarget = this._clientIdTarget;
			FSharpOption<int> timeout = FSharpOption<int>.None;
			FSharpOption<CancellationToken> cancel1 = FSharpOption<CancellationToken>.Some(cancel);
			return  ((ZenroTra.ITelmeRixClientCommunicationCS)iTelmeRixClientTypeCs).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(FunctionNumber, args, clientIdSource, clientIdTarget, timeout, cancel1);
		}
		/// <summary>
		/// Blocking and with neither token nor timeout. The Unit result is discarded, so the only
		/// observable outcomes are a normal return or an unwrapped exception from
		/// GetAwaiter().GetResult().
		/// </summary>
		public void keepAlive()
		{
			Steuerungseinheit_MCU steuerungseinheitMcu = this._mcu;
			ZenroTra.ITelmeRixClientCommunicationCS iTelmeRixClientTypeCs = steuerungseinheitMcu.cnn;
			int FunctionNumber = 5;
			IEnumerable<object> args = ListModule.Empty<object>();
			int clientIdSource = this._clientIdSource;
			int clientIdTarget = this._clientIdTarget;
			FSharpOption<int> timeout = FSharpOption<int>.None;
			FSharpOption<CancellationToken> cancel = FSharpOption<CancellationToken>.None;
			((ZenroTra.ITelmeRixClientCommunicationCS)iTelmeRixClientTypeCs).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(FunctionNumber, args, clientIdSource, clientIdTarget, timeout, cancel).GetAwaiter().GetResult();
		}
		/// <summary>
		/// Timeout and token are both forwarded as Some; otherwise this matches
		/// keepAliveAsync(CancellationToken).
		/// </summary>
		public Task<Microsoft.FSharp.Core.Unit> keepAliveAsync(int timeout, CancellationToken cancel)
		{
			Steuerungseinheit_MCU steuerungseinheitMcu = this._mcu;
			ZenroTra.ITelmeRixClientCommunicationCS iTelmeRixClientTypeCs = steuerungseinheitMcu.cnn;
			int FunctionNumber = 5;
			IEnumerable<object> args = ListModule.Empty<object>();
			int clientIdSource = this._clientIdSource;
			int clientIdTarget = this._clientIdTarget;
			FSharpOption<int> timeout1 = FSharpOption<int>.Some(timeout);
			FSharpOption<CancellationToken> cancel1 = FSharpOption<CancellationToken>.Some(cancel);
			return  ((ZenroTra.ITelmeRixClientCommunicationCS)iTelmeRixClientTypeCs).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(FunctionNumber, args, clientIdSource, clientIdTarget, timeout1, cancel1);
		}
		/// <summary>
		/// Waits with .Wait(), which returns nothing and throws AggregateException on fault or
		/// cancellation. keepAlive() instead rethrows the exception unwrapped.
		/// </summary>
		public void keepAlive(int timeout)
		{
			Steuerungseinheit_MCU steuerungseinheitMcu = this._mcu;
			ZenroTra.ITelmeRixClientCommunicationCS iTelmeRixClientTypeCs = steuerungseinheitMcu.cnn;
			int FunctionNumber = 5;
			IEnumerable<object> args = ListModule.Empty<object>();
			int clientIdSource = this._clientIdSource;
			int clientIdTarget = this._clientIdTarget;
			FSharpOption<int> timeout1 = FSharpOption<int>.Some(timeout);
			FSharpOption<CancellationToken> cancel = FSharpOption<CancellationToken>.None;
			 ((ZenroTra.ITelmeRixClientCommunicationCS)iTelmeRixClientTypeCs).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(FunctionNumber, args, clientIdSource, clientIdTarget, timeout1, cancel).Wait();
		}
		/// <summary>
		/// Sends two arguments in the order notifyNumber, then arg2. notifyNumber is boxed as a
		/// uint, so the list carries a UInt32, not an int as setTag and getTag convert their tag
		/// numbers to.
		/// </summary>
		public Task<Microsoft.FSharp.Core.Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, CancellationToken cancel)
		{
			Steuerungseinheit_MCU steuerungseinheitMcu = this._mcu;
			ZenroTra.ITelmeRixClientCommunicationCS iTelmeRixClientTypeCs = steuerungseinheitMcu.cnn;
			// Function number 15 is shared by all four notifyFunction overloads.
			int FunctionNumber = 15;
			// The array order becomes the list order. Swapping the elements changes which value
			// the connection sees in each position.
			IEnumerable<object> args = ListModule.OfArray<object>(new object[2]
			{
				(object) notifyNumber,
				(object) arg2
			});
			int clientIdSource = this._clientIdSource;
			int clientIdTarget = this._clientIdTarget;
			FSharpOption<int> timeout = FSharpOption<int>.None;
			FSharpOption<CancellationToken> cancel1 = FSharpOption<CancellationToken>.Some(cancel);
			return  ((ZenroTra.ITelmeRixClientCommunicationCS)iTelmeRixClientTypeCs).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(FunctionNumber, args, clientIdSource, clientIdTarget, timeout, cancel1);
		}
		/// <summary>
		/// Blocking form with no token or timeout. The Unit result is dropped, and errors are
		/// rethrown unwrapped through GetAwaiter().GetResult().
		/// </summary>
		public void notifyFunction(uint notifyNumber, byte[] arg2)
		{
			Steuerungseinheit_MCU steuerungseinheitMcu = this._mcu;
			ZenroTra.ITelmeRixClientCommunicationCS iTelmeRixClientTypeCs = steuerungseinheitMcu.cnn;
			int FunctionNumber = 15;
			IEnumerable<object> args = ListModule.OfArray<object>(new object[2]
			{
				(object) notifyNumber,
				(object) arg2
			});
			int clientIdSource = this._clientIdSource;
			int clientIdTarget = this._clientIdTarget;
			FSharpOption<int> timeout = FSharpOption<int>.None;
			FSharpOption<CancellationToken> cancel = FSharpOption<CancellationToken>.None;
			((ZenroTra.ITelmeRixClientCommunicationCS)iTelmeRixClientTypeCs).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(FunctionNumber, args, clientIdSource, clientIdTarget, timeout, cancel).GetAwaiter().GetResult();
		}
		/// <summary>
		/// Like notifyFunctionAsync(uint, byte[], CancellationToken), but the timeout is forwarded
		/// as Some.
		/// </summary>
		public Task<Microsoft.FSharp.Core.Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, int timeout, CancellationToken cancel)
		{
			Steuerungseinheit_MCU steuerungseinheitMcu = this._mcu;
			ZenroTra.ITelmeRixClientCommunicationCS iTelmeRixClientTypeCs = steuerungseinheitMcu.cnn;
			int FunctionNumber = 15;
			IEnumerable<object> args = ListModule.OfArray<object>(new object[2]
			{
				(object) notifyNumber,
				(object) arg2
			});
			int clientIdSource = this._clientIdSource;
			int clientIdTarget = this._clientIdTarget;
			FSharpOption<int> timeout1 = FSharpOption<int>.Some(timeout);
			FSharpOption<CancellationToken> cancel1 = FSharpOption<CancellationToken>.Some(cancel);
			return  ((ZenroTra.ITelmeRixClientCommunicationCS)iTelmeRixClientTypeCs).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(FunctionNumber, args, clientIdSource, clientIdTarget, timeout1, cancel1);
		}
		/// <summary>
		/// Blocking form with a timeout. .Wait() wraps any failure in AggregateException.
		/// </summary>
		public void notifyFunction(uint notifyNumber, byte[] arg2, int timeout)
		{
			Steuerungseinheit_MCU steuerungseinheitMcu = this._mcu;
			ZenroTra.ITelmeRixClientCommunicationCS iTelmeRixClientTypeCs = steuerungseinheitMcu.cnn;
			int FunctionNumber = 15;
			IEnumerable<object> args = ListModule.OfArray<object>(new object[2]
			{
				(object) notifyNumber,
				(object) arg2
			});
			int clientIdSource = this._clientIdSource;
			int clientIdTarget = this._clientIdTarget;
			FSharpOption<int> timeout1 = FSharpOption<int>.Some(timeout);
			FSharpOption<CancellationToken> cancel = FSharpOption<CancellationToken>.None;
			 ((ZenroTra.ITelmeRixClientCommunicationCS)iTelmeRixClientTypeCs).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(FunctionNumber, args, clientIdSource, clientIdTarget, timeout1, cancel).Wait();
		}
		/// <summary>
		/// Sends routeInfo as the single argument and returns the byte[] task unawaited.
		/// </summary>
		public Task<byte[]> routeAsync(byte[] routeInfo, CancellationToken cancel)
		{
			Steuerungseinheit_MCU steuerungseinheitMcu = this._mcu;
			ZenroTra.ITelmeRixClientCommunicationCS iTelmeRixClientTypeCs = steuerungseinheitMcu.cnn;
			// Function number 99 is shared by all eight route and route_AsText overloads.
			int FunctionNumber = 99;
			IEnumerable<object> args = ListModule.OfArray<object>(new object[1] { (object) routeInfo });
			int clientIdSource = this._clientIdSource;
			int clientIdTarget = this._clientIdTarget;
			FSharpOption<int> timeout = FSharpOption<int>.None;
			FSharpOption<CancellationToken> cancel1 = FSharpOption<CancellationToken>.Some(cancel);
			return  ((ZenroTra.ITelmeRixClientCommunicationCS)iTelmeRixClientTypeCs).ClientFunctionCallTaskAsync<byte[]>(FunctionNumber, args, clientIdSource, clientIdTarget, timeout, cancel1);
		}
		/// <summary>
		/// Blocking form that waits through GetAwaiter().GetResult(), so exceptions arrive
		/// unwrapped.
		/// </summary>
		public byte[] route(byte[] routeInfo)
		{
			Steuerungseinheit_MCU steuerungseinheitMcu = this._mcu;
			ZenroTra.ITelmeRixClientCommunicationCS iTelmeRixClientTypeCs = steuerungseinheitMcu.cnn;
			int FunctionNumber = 99;
			IEnumerable<object> args = ListModule.OfArray<object>(new object[1] { (object) routeInfo });
			int clientIdSource = this._clientIdSource;
			int clientIdTarget = this._clientIdTarget;
			FSharpOption<int> timeout = FSharpOption<int>.None;
			FSharpOption<CancellationToken> cancel = FSharpOption<CancellationToken>.None;
			return ((ZenroTra.ITelmeRixClientCommunicationCS)iTelmeRixClientTypeCs).ClientFunctionCallTaskAsync<byte[]>(FunctionNumber, args, clientIdSource, clientIdTarget, timeout, cancel).GetAwaiter().GetResult();
		}
		/// <summary>
		/// Timeout and token are both forwarded as Some, with the same argument list as
		/// routeAsync(byte[], CancellationToken).
		/// </summary>
		public Task<byte[]> routeAsync(byte[] routeInfo, int timeout, CancellationToken cancel)
		{
			Steuerungseinheit_MCU steuerungseinheitMcu = this._mcu;
			ZenroTra.ITelmeRixClientCommunicationCS iTelmeRixClientTypeCs = steuerungseinheitMcu.cnn;
			int FunctionNumber = 99;
			IEnumerable<object> args = ListModule.OfArray<object>(new object[1] { (object) routeInfo });
			int clientIdSource = this._clientIdSource;
			int clientIdTarget = this._clientIdTarget;
			FSharpOption<int> timeout1 = FSharpOption<int>.Some(timeout);
			FSharpOption<CancellationToken> cancel1 = FSharpOption<CancellationToken>.Some(cancel);
			return  ((ZenroTra.ITelmeRixClientCommunicationCS)iTelmeRixClientTypeCs).ClientFunctionCallTaskAsync<byte[]>(FunctionNumber, args, clientIdSource, clientIdTarget, timeout1, cancel1);
		}
		/// <summary>
		/// Blocking form with a timeout. It waits through .Result, so exceptions arrive as
		/// AggregateException.
		/// </summary>
		public byte[] route(byte[] routeInfo, int timeout)
		{
			Steuerungseinheit_MCU steuerungseinheitMcu = this._mcu;
			ZenroTra.ITelmeRixClientCommunicationCS iTelmeRixClientTypeCs = steuerungseinheitMcu.cnn;
			int FunctionNumber = 99;
			IEnumerable<object> args = ListModule.OfArray<object>(new object[1] { (object) routeInfo });
			int clientIdSource = this._clientIdSource;
			int clientIdTarget = this._clientIdTarget;
			FSharpOption<int> timeout1 = FSharpOption<int>.Some(timeout);
			FSharpOption<CancellationToken> cancel = FSharpOption<CancellationToken>.None;
			return ((ZenroTra.ITelmeRixClientCommunicationCS)iTelmeRixClientTypeCs).ClientFunctionCallTaskAsync<byte[]>(FunctionNumber, args, clientIdSource, clientIdTarget, timeout1, cancel).Result;
		}
		/// <summary>
		/// Same request as routeAsync(byte[], CancellationToken), asking the connection for a
		/// string result.
		/// </summary>
		public Task<string> route_AsTextAsync(byte[] routeInfo, CancellationToken cancel)
		{
			Steuerungseinheit_MCU steuerungseinheitMcu = this._mcu;
			ZenroTra.ITelmeRixClientCommunicationCS iTelmeRixClientTypeCs = steuerungseinheitMcu.cnn;
			int FunctionNumber = 99;
			IEnumerable<object> args = ListModule.OfArray<object>(new object[1] { (object) routeInfo });
			int clientIdSource = this._clientIdSource;
			int clientIdTarget = this._clientIdTarget;
			FSharpOption<int> timeout = FSharpOption<int>.None;
			FSharpOption<CancellationToken> cancel1 = FSharpOption<CancellationToken>.Some(cancel);
			return  ((ZenroTra.ITelmeRixClientCommunicationCS)iTelmeRixClientTypeCs).ClientFunctionCallTaskAsync<string>(FunctionNumber, args, clientIdSource, clientIdTarget, timeout, cancel1);
		}
		/// <summary>
		/// Blocking text form without timeout, waiting through .Result.
		/// </summary>
		public string route_AsText(byte[] routeInfo)
		{
			Steuerungseinheit_MCU steuerungseinheitMcu = this._mcu;
			ZenroTra.ITelmeRixClientCommunicationCS iTelmeRixClientTypeCs = steuerungseinheitMcu.cnn;
			int FunctionNumber = 99;
			IEnumerable<object> args = ListModule.OfArray<object>(new object[1] { (object) routeInfo });
			int clientIdSource = this._clientIdSource;
			int clientIdTarget = this._clientIdTarget;
			FSharpOption<int> timeout = FSharpOption<int>.None;
			FSharpOption<CancellationToken> cancel = FSharpOption<CancellationToken>.None;
			return ((ZenroTra.ITelmeRixClientCommunicationCS)iTelmeRixClientTypeCs).ClientFunctionCallTaskAsync<string>(FunctionNumber, args, clientIdSource, clientIdTarget, timeout, cancel).Result;
		}
		/// <summary>
		/// Text form forwarding both timeout and token, returned unawaited.
		/// </summary>
		public Task<string> route_AsTextAsync(byte[] routeInfo, int timeout, CancellationToken cancel)
		{
			Steuerungseinheit_MCU steuerungseinheitMcu = this._mcu;
			ZenroTra.ITelmeRixClientCommunicationCS iTelmeRixClientTypeCs = steuerungseinheitMcu.cnn;
			int FunctionNumber = 99;
			IEnumerable<object> args = ListModule.OfArray<object>(new object[1] { (object) routeInfo });
			int clientIdSource = this._clientIdSource;
			int clientIdTarget = this._clientIdTarget;
			FSharpOption<int> timeout1 = FSharpOption<int>.Some(timeout);
			FSharpOption<CancellationToken> cancel1 = FSharpOption<CancellationToken>.Some(cancel);
			return  ((ZenroTra.ITelmeRixClientCommunicationCS)iTelmeRixClientTypeCs).ClientFunctionCallTaskAsync<string>(FunctionNumber, args, clientIdSource, clientIdTarget, timeout1, cancel1);
		}
		/// <summary>
		/// Blocking text form with a timeout, waiting through .Result.
		/// </summary>
		public string route_AsText(byte[] routeInfo, int timeout)
		{
			Steuerungseinheit_MCU steuerungseinheitMcu = this._mcu;
			ZenroTra.ITelmeRixClientCommunicationCS iTelmeRixClientTypeCs = steuerungseinheitMcu.cnn;
			int FunctionNumber = 99;
			IEnumerable<object> args = ListModule.OfArray<object>(new object[1] { (object) routeInfo });
			int clientIdSource = this._clientIdSource;
			int clientIdTarget = this._clientIdTarget;
			FSharpOption<int> timeout1 = FSharpOption<int>.Some(timeout);
			FSharpOption<CancellationToken> cancel = FSharpOption<CancellationToken>.None;
			return ((ZenroTra.ITelmeRixClientCommunicationCS)iTelmeRixClientTypeCs).ClientFunctionCallTaskAsync<string>(FunctionNumber, args, clientIdSource, clientIdTarget, timeout1, cancel).Result;
		}
		/// <summary>
		/// Sends deviceDetails as the single argument. It expects no data back, hence the Unit type
		/// argument.
		/// </summary>
		public Task<Microsoft.FSharp.Core.Unit> setDeviceDetailsAsync(byte[] deviceDetails, CancellationToken cancel)
		{
			Steuerungseinheit_MCU steuerungseinheitMcu = this._mcu;
			ZenroTra.ITelmeRixClientCommunicationCS iTelmeRixClientTypeCs = steuerungseinheitMcu.cnn;
			// Function number 7 is shared by all four setDeviceDetails overloads.
			int FunctionNumber = 7;
			IEnumerable<object> args = ListModule.OfArray<object>(new object[1] { (object) deviceDetails });
			int clientIdSource = this._clientIdSource;
			int clientIdTarget = this._clientIdTarget;
			FSharpOption<int> timeout = FSharpOption<int>.None;
			FSharpOption<CancellationToken> cancel1 = FSharpOption<CancellationToken>.Some(cancel);
			return  ((ZenroTra.ITelmeRixClientCommunicationCS)iTelmeRixClientTypeCs).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(FunctionNumber, args, clientIdSource, clientIdTarget, timeout, cancel1);
		}
		/// <summary>
		/// Blocking form with no token or timeout. The Unit result is discarded, and failures come
		/// unwrapped through GetAwaiter().GetResult().
		/// </summary>
		public void setDeviceDetails(byte[] deviceDetails)
		{
			Steuerungseinheit_MCU steuerungseinheitMcu = this._mcu;
			ZenroTra.ITelmeRixClientCommunicationCS iTelmeRixClientTypeCs = steuerungseinheitMcu.cnn;
			int FunctionNumber = 7;
			IEnumerable<object> args = ListModule.OfArray<object>(new object[1] { (object) deviceDetails });
			int clientIdSource = this._clientIdSource;
			int clientIdTarget = this._clientIdTarget;
			FSharpOption<int> timeout = FSharpOption<int>.None;
			FSharpOption<CancellationToken> cancel = FSharpOption<CancellationToken>.None;
			((ZenroTra.ITelmeRixClientCommunicationCS)iTelmeRixClientTypeCs).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(FunctionNumber, args, clientIdSource, clientIdTarget, timeout, cancel).GetAwaiter().GetResult();
		}
		/// <summary>
		/// Forwards the timeout and token as Some, with the same argument list as
		/// setDeviceDetailsAsync(byte[], CancellationToken).
		/// </summary>
		public Task<Microsoft.FSharp.Core.Unit> setDeviceDetailsAsync(byte[] deviceDetails, int timeout, CancellationToken cancel)
		{
			Steuerungseinheit_MCU steuerungseinheitMcu = this._mcu;
			ZenroTra.ITelmeRixClientCommunicationCS iTelmeRixClientTypeCs = steuerungseinheitMcu.cnn;
			int FunctionNumber = 7;
			IEnumerable<object> args = ListModule.OfArray<object>(new object[1] { (object) deviceDetails });
			int clientIdSource = this._clientIdSource;
			int clientIdTarget = this._clientIdTarget;
			FSharpOption<int> timeout1 = FSharpOption<int>.Some(timeout);
			FSharpOption<CancellationToken> cancel1 = FSharpOption<CancellationToken>.Some(cancel);
			return  ((ZenroTra.ITelmeRixClientCommunicationCS)iTelmeRixClientTypeCs).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(FunctionNumber, args, clientIdSource, clientIdTarget, timeout1, cancel1);
		}
		/// <summary>
		/// Blocking form with a timeout. .Wait() reports failures as AggregateException.
		/// </summary>
		public void setDeviceDetails(byte[] deviceDetails, int timeout)
		{
			Steuerungseinheit_MCU steuerungseinheitMcu = this._mcu;
			ZenroTra.ITelmeRixClientCommunicationCS iTelmeRixClientTypeCs = steuerungseinheitMcu.cnn;
			int FunctionNumber = 7;
			IEnumerable<object> args = ListModule.OfArray<object>(new object[1] { (object) deviceDetails });
			int clientIdSource = this._clientIdSource;
			int clientIdTarget = this._clientIdTarget;
			FSharpOption<int> timeout1 = FSharpOption<int>.Some(timeout);
			FSharpOption<CancellationToken> cancel = FSharpOption<CancellationToken>.None;
			 ((ZenroTra.ITelmeRixClientCommunicationCS)iTelmeRixClientTypeCs).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(FunctionNumber, args, clientIdSource, clientIdTarget, timeout1, cancel).Wait();
		}
		/// <summary>
		/// Writes a float tag through SetClientTagTaskAsync rather than the numbered-function path.
		/// The outcome comes back as a ZenroTra.Result instead of a bare value.
		/// </summary>
		public Task<ZenroTra.Result<Microsoft.FSharp.Core.Unit>> setTagAsync(uint tagNumber, float value, CancellationToken cancel)
		{
			Steuerungseinheit_MCU steuerungseinheitMcu = this._mcu;
			ZenroTra.ITelmeRixClientCommunicationCS iTelmeRixClientTypeCs = steuerungseinheitMcu.cnn;
			// The unsigned tag number is cast to int in C#'s default unchecked context. For
			// example, 7u stays 7, 2147483648u becomes -2147483648 and 4294967295u becomes -1, so
			// tag numbers above int.MaxValue reach the connection as negative values.
			int tagNumber1 = (int)tagNumber;
			float num = value;
			int clientIdSource = this._clientIdSource;
			int clientIdTarget = this._clientIdTarget;
			FSharpOption<int> timeout = FSharpOption<int>.None;
			FSharpOption<CancellationToken> cancel1 = FSharpOption<CancellationToken>.Some(cancel);
			// No argument list is built on this path. The tag number and the float value go to the
			// connection as typed parameters, followed by the same source and target ids as the
			// numbered calls.
			return  ((ZenroTra.ITelmeRixClientCommunicationCS)iTelmeRixClientTypeCs).SetClientTagTaskAsync(tagNumber1, num, clientIdSource, clientIdTarget, timeout, cancel1);
		}
		/// <summary>
		/// Blocking write with no timeout. The Result returned by the connection is read through
		/// Value, as in getTag; transport failures arrive wrapped by .Result.
		/// </summary>
		public void setTag(uint tagNumber, float value, CancellationToken cancel)
		{
			Steuerungseinheit_MCU steuerungseinheitMcu = this._mcu;
			ZenroTra.ITelmeRixClientCommunicationCS iTelmeRixClientTypeCs = steuerungseinheitMcu.cnn;
			int tagNumber1 = (int)tagNumber;
			float num = value;
			int clientIdSource = this._clientIdSource;
			int clientIdTarget = this._clientIdTarget;
			FSharpOption<int> timeout = FSharpOption<int>.None;
			// This blocking overload still forwards the caller's token as Some. The blocking
			// wrappers of the numbered functions always pass None instead.
			FSharpOption<CancellationToken> cancel1 = FSharpOption<CancellationToken>.Some(cancel);
			// The discard drops the Unit obtained from Value. The statement is kept for its
			// waiting and for the effect of reading Value.
			_ = iTelmeRixClientTypeCs.SetClientTagTaskAsync(tagNumber1, num, clientIdSource, clientIdTarget, timeout, cancel1).Result.Value;
		}
		public Task<ZenroTra.Result<Microsoft.FSharp.Core.Unit>> setTagAsync(uint tagNumber, float value, int timeout, CancellationToken cancel)
		{
			Steuerungseinheit_MCU steuerungseinheitMcu = this._mcu;
			ZenroTra.ITelmeRixClientCommunicationCS iTelmeRixClientTypeCs = steuerungseinheitMcu.cnn;
			int tagNumber1 = (int)tagNumber;
			float num = value;
			int clientIdSource = this._clientIdSource;
			int clientIdTarget = this._clientIdTarget;
			// Only the timeout differs from setTagAsync(uint, float, CancellationToken); it is
			// forwarded as Some.
			FSharpOption<int> timeout1 = FSharpOption<int>.Some(timeout);
			FSharpOption<CancellationToken> cancel1 = FSharpOption<CancellationToken>.Some(cancel);
			return  ((ZenroTra.ITelmeRixClientCommunicationCS)iTelmeRixClientTypeCs).SetClientTagTaskAsync(tagNumber1, num, clientIdSource, clientIdTarget, timeout1, cancel1);
		}
		/// <summary>
		/// Blocking write with a timeout. As with setTag(uint, float, CancellationToken), the
		/// returned Result is read through Value.
		/// </summary>
		public void setTag(uint tagNumber, float value, int timeout, CancellationToken cancel)
		{
			Steuerungseinheit_MCU steuerungseinheitMcu = this._mcu;
			ZenroTra.ITelmeRixClientCommunicationCS iTelmeRixClientTypeCs = steuerungseinheitMcu.cnn;
			// Same unchecked uint-to-int conversion as in setTagAsync, so large tag numbers wrap
			// to negative values here too.
			int tagNumber1 = (int)tagNumber;
			float num = value;
			int clientIdSource = this._clientIdSource;
			int clientIdTarget = this._clientIdTarget;
			FSharpOption<int> timeout1 = FSharpOption<int>.Some(timeout);
			FSharpOption<CancellationToken> cancel1 = FSharpOption<CancellationToken>.Some(cancel);
			_ = iTelmeRixClientTypeCs.SetClientTagTaskAsync(tagNumber1, num, clientIdSource, clientIdTarget, timeout1, cancel1).Result.Value;
		}
		/// <summary>
		/// Reads a float tag. The value arrives wrapped in ZenroTra.Result for the caller to
		/// examine.
		/// </summary>
		public Task<ZenroTra.Result<float>> getTagAsync(uint tagNumber, CancellationToken cancel)
		{
			Steuerungseinheit_MCU steuerungseinheitMcu = this._mcu;
			ZenroTra.ITelmeRixClientCommunicationCS iTelmeRixClientTypeCs = steuerungseinheitMcu.cnn;
			// Same unchecked conversion as in setTagAsync: 4294967295u is sent as -1.
			int tagNumber1 = (int)tagNumber;
			int clientIdSource = this._clientIdSource;
			int clientIdTarget = this._clientIdTarget;
			FSharpOption<int> timeout = FSharpOption<int>.None;
			FSharpOption<CancellationToken> cancel1 = FSharpOption<CancellationToken>.Some(cancel);
			// The task is returned unawaited with the Result still wrapped, so the caller decides
			// how to treat a read that did not succeed.
			return  ((ZenroTra.ITelmeRixClientCommunicationCS)iTelmeRixClientTypeCs).GetClientTagTaskAsync(tagNumber1, clientIdSource, clientIdTarget, timeout, cancel1);
		}
		/// <summary>
		/// Blocking read that returns Result.Value directly. What Value yields when the read did
		/// not succeed is decided by ZenroTra.Result.
		/// </summary>
		public float getTag(uint tagNumber, CancellationToken cancel)
		{
			Steuerungseinheit_MCU steuerungseinheitMcu = this._mcu;
			ZenroTra.ITelmeRixClientCommunicationCS iTelmeRixClientTypeCs = steuerungseinheitMcu.cnn;
			int tagNumber1 = (int)tagNumber;
			int clientIdSource = this._clientIdSource;
			int clientIdTarget = this._clientIdTarget;
			FSharpOption<int> timeout = FSharpOption<int>.None;
			FSharpOption<CancellationToken> cancel1 = FSharpOption<CancellationToken>.Some(cancel);
			// .Result blocks first and throws AggregateException on transport failure, before
			// Value is ever read.
			return ((ZenroTra.ITelmeRixClientCommunicationCS)iTelmeRixClientTypeCs).GetClientTagTaskAsync(tagNumber1, clientIdSource, clientIdTarget, timeout, cancel1).Result.Value;
		}
		public Task<ZenroTra.Result<float>> getTagAsync(uint tagNumber, int timeout, CancellationToken cancel)
		{
			Steuerungseinheit_MCU steuerungseinheitMcu = this._mcu;
			ZenroTra.ITelmeRixClientCommunicationCS iTelmeRixClientTypeCs = steuerungseinheitMcu.cnn;
			int tagNumber1 = (int)tagNumber;
			int clientIdSource = this._clientIdSource;
			int clientIdTarget = this._clientIdTarget;
			// The timeout is forwarded as Some; the tag conversion and the ids match
			// getTagAsync(uint, CancellationToken).
			FSharpOption<int> timeout1 = FSharpOption<int>.Some(timeout);
			FSharpOption<CancellationToken> cancel1 = FSharpOption<CancellationToken>.Some(cancel);
			return  ((ZenroTra.ITelmeRixClientCommunicationCS)iTelmeRixClientTypeCs).GetClientTagTaskAsync(tagNumber1, clientIdSource, clientIdTarget, timeout1, cancel1);
		}
		/// <summary>
		/// Blocking read with a timeout. As in getTag(uint, CancellationToken), .Result wraps
		/// transport failures before Value is read.
		/// </summary>
		public float getTag(uint tagNumber, int timeout, CancellationToken cancel)
		{
			Steuerungseinheit_MCU steuerungseinheitMcu = this._mcu;
			ZenroTra.ITelmeRixClientCommunicationCS iTelmeRixClientTypeCs = steuerungseinheitMcu.cnn;
			int tagNumber1 = (int)tagNumber;
			int clientIdSource = this._clientIdSource;
			int clientIdTarget = this._clientIdTarget;
			FSharpOption<int> timeout1 = FSharpOption<int>.Some(timeout);
			FSharpOption<CancellationToken> cancel1 = FSharpOption<CancellationToken>.Some(cancel);
			return ((ZenroTra.ITelmeRixClientCommunicationCS)iTelmeRixClientTypeCs).GetClientTagTaskAsync(tagNumber1, clientIdSource, clientIdTarget, timeout1, cancel1).Result.Value;
		}
		/// <summary>
		/// Explicit interface implementation, so it is reachable only through an IDisposable
		/// reference or a using block. Its body is empty, so disposing leaves the MCU and its
		/// connection as they were.
		/// </summary>
		void IDisposable.Dispose()
		{
		}
	}
}
