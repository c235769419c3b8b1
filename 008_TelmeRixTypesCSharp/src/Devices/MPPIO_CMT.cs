/*
 * Exposes the operations of one remote unit as typed C# methods that all send through the
 * connection of the Steuerungseinheit_MCU given to the constructor. Each operation has several
 * overloads: awaitable or blocking, with or without a timeout, and for operations returning bytes
 * also a variant requesting a string. Every overload builds an F# list of boxed arguments, picks a
 * fixed integer code for the operation and wraps timeout and cancellation as F# options. It then
 * passes these, with the stored source and target ids, to ClientFunctionCallTaskAsync; the tag
 * methods call SetClientTagTaskAsync or GetClientTagTaskAsync instead. The only state is the unit
 * reference and the two ids, set in the constructor and read on each call, so calls need no
 * particular order.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using ZenroTra;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using static Microsoft.FSharp.Core.FSharpOption<int>;

namespace TelmeRixTypesCSharp.Devices
{
	/// <summary>
	///	 Steuerungseinheit_MCU of class MPPIO_CMT
	/// </summary>
	[Serializable]
	public class MPPIO_CMT: IDisposable
	{
		/// <summary>
		///	 Steuerungseinheit_MCU
		/// </summary>
		internal Steuerungseinheit_MCU _mcu;


		/// <summary>
		///	 Steuerungseinheit_MCU
		/// </summary>
		public Steuerungseinheit_MCU mcu { get => _mcu; }


		/// <summary>
		///  ITelmeRixClientCommunicationCS
		/// </summary>
		public ZenroTra.ITelmeRixClientCommunicationCS connection { get { Steuerungseinheit_MCU unit = this._mcu; return unit.cnn; } }

		/// <summary>
		/// WSBaseModule parameter clientIdTarget
		/// </summary>
		internal int _clientIdTarget;
		/// <summary>
		/// WSBaseModule parameter clientIdSource
		/// </summary>
		public int clientIdSource { get { return _clientIdSource; } }

		/// <summary>
		/// WSBaseModule parameter clientIdSource
		/// </summary>
		internal int _clientIdSource;

		/// <summary>
		/// Stores the three values as given and sends nothing, so the object is usable at once but
		/// relies on mcu having a working connection when a method first runs.
		/// </summary>
		public MPPIO_CMT(Steuerungseinheit_MCU mcu, int clientIdTarget, int clientIdSource)
		{
			// Every request method and the connection property reach the remote side through this
			// one field; nothing else here holds a connection.
			_mcu = mcu;
			// Stored without a range check, so a zero or negative target id reaches the connection
			// unchanged on every request.
			_clientIdTarget = clientIdTarget;
			// Read back by clientIdSource and sent with every request, tag reads and writes
			// included; like the target id it is not validated.
			_clientIdSource = clientIdSource;
		}

		/// <summary>
		/// WSBaseModule parameter clientIdTarget
		/// </summary>
		public int clientIdTarget { get { return _clientIdTarget; } }

		/// <summary>
		/// clearEEPROM
		/// </summary>

		public Task<Microsoft.FSharp.Core.Unit> clearEEPROMAsync(CancellationToken cancel)
		{
			// Code shared by all four clearEEPROM overloads; if it is changed in one overload and
			// not the others, the overloads send different codes for what callers treat as the
			// same operation.
			const int deviceId = 1108;
			// clearEEPROM takes no arguments, so the empty F# list is sent, never a null list.
			var parameters = FSharpList<object>.Empty;
			// F# represents None as a null FSharpOption, so this cast means no timeout is passed
			// with the request.
			var timeout = (Microsoft.FSharp.Core.FSharpOption<int>)null;
			// Some wraps whatever token the caller gives, CancellationToken.None included, so the
			// awaitable overloads always hand a token option through.
			var cancelToken = FSharpOption<CancellationToken>.Some(cancel);

			// The connection is read from _mcu on every call rather than cached. If _mcu is null, this
			// throws a NullReferenceException when the call is made.
			Steuerungseinheit_MCU unit = this._mcu;
			// Every call sends _clientIdSource and then _clientIdTarget, the values exposed as clientIdSource and
			// clientIdTarget. Keep this order in every overload so source and target stay
			// consistent across all commands.
			return unit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(deviceId, parameters, _clientIdSource, _clientIdTarget, timeout, cancelToken);
		}

		/// <summary>
		/// clearEEPROM
		/// </summary>

		public void clearEEPROM()
		{
			// Same code as the awaitable clearEEPROM overloads; the blocking form differs only in
			// how it waits.
			const int deviceId = 1108;
			var parameters = FSharpList<object>.Empty;
			var timeout = (Microsoft.FSharp.Core.FSharpOption<int>)null;
			// Overloads without a CancellationToken parameter pass None here, so once started the
			// request cannot be cancelled from this side.
			var cancelToken = (Microsoft.FSharp.Core.FSharpOption<CancellationToken>)null;

			// The unit is read into a local so the call below uses one consistent reference for
			// the whole statement.
			Steuerungseinheit_MCU unit = this._mcu;
			var task = unit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(deviceId, parameters, _clientIdSource, _clientIdTarget, timeout, cancelToken);
			// Blocking through the awaiter, rather than .Wait(), lets a failure surface as its
			// original exception instead of an AggregateException.
			var awaiter = task.GetAwaiter();
			// GetResult returns only when the task has finished, so clearEEPROM does not return
			// before the request has completed or thrown.
			var result = awaiter.GetResult();
		}

		/// <summary>
		/// clearEEPROM
		/// </summary>

		public Task<Microsoft.FSharp.Core.Unit> clearEEPROMAsync(int timeout, CancellationToken cancel)
		{
			// Timeout variant of clearEEPROMAsync; it sends the same code and empty list, adding
			// only the timeout option.
			const int deviceId = 1108;
			var parameters = FSharpList<object>.Empty;
			// The token is wrapped in Some just as in the overload without a timeout, so both
			// awaitable forms are cancellable.
			var cancelToken = FSharpOption<CancellationToken>.Some(cancel);

			Steuerungseinheit_MCU unit = this._mcu;
			// Some(timeout) is the static FSharpOption<int>.Some from the using static import; the
			// value is passed exactly as given, e.g. 3000 becomes Some(3000), and zero or negative
			// values are not rejected here.
			return unit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(deviceId, parameters, _clientIdSource, _clientIdTarget, Some(timeout), cancelToken);
		}

		/// <summary>
		/// clearEEPROM
		/// </summary>

		public void clearEEPROM(int timeout)
		{
			// Blocking clearEEPROM with a timeout; the request matches clearEEPROMAsync(int,
			// CancellationToken) except that cancellation is None.
			const int deviceId = 1108;
			var parameters = FSharpList<object>.Empty;
			// No token parameter exists here, so only the timeout can end a request that never
			// completes.
			var cancelToken = (Microsoft.FSharp.Core.FSharpOption<CancellationToken>)null;

			Steuerungseinheit_MCU unit = this._mcu;
			// .Wait() blocks like GetResult in clearEEPROM() but reports a failure wrapped in
			// AggregateException, so the exception type callers must catch differs between the two
			// blocking overloads.
			unit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(deviceId, parameters, _clientIdSource, _clientIdTarget, Some(timeout), cancelToken).Wait();
		}

		/// <summary>
		/// echo wic
		/// </summary>
		/// <param name="echoString"></param>

		public Task<byte[]> echoAsync(byte[] echoString, CancellationToken cancel)
		{
			// Code shared by all eight echo overloads; the byte and text variants send the same
			// request and differ only in the result type they ask for.
			const int deviceId = 14;
			// Cons onto Empty yields a one-element list whose only item is the array; a null
			// echoString is boxed as a null element and nothing here rejects it.
			var parameters = FSharpList<object>.Cons((object)echoString, FSharpList<object>.Empty);
			// None for the timeout: this overload leaves the timeout to whatever the connection
			// does without one.
			var timeout = (Microsoft.FSharp.Core.FSharpOption<int>)null;
			var cancelToken = FSharpOption<CancellationToken>.Some(cancel);

			Steuerungseinheit_MCU unit = this._mcu;
			// The type argument byte[] is the only difference from echo_AsTextAsync; the returned
			// task completes with the array the connection produces.
			return unit.cnn.ClientFunctionCallTaskAsync<byte[]>(deviceId, parameters, _clientIdSource, _clientIdTarget, timeout, cancelToken);
		}

		/// <summary>
		/// echo wic
		/// </summary>
		/// <param name="echoString"></param>

		public byte[] echo(byte[] echoString)
		{
			// Blocking echo without timeout or token; it builds exactly the same list as
			// echoAsync.
			const int deviceId = 14;
			var parameters = FSharpList<object>.Cons((object)echoString, FSharpList<object>.Empty);
			var timeout = (Microsoft.FSharp.Core.FSharpOption<int>)null;
			// Both options are None here, so this call waits with neither a timeout nor a
			// cancellation token from the caller.
			var cancelToken = (Microsoft.FSharp.Core.FSharpOption<CancellationToken>)null;

			Steuerungseinheit_MCU unit = this._mcu;
			var task = unit.cnn.ClientFunctionCallTaskAsync<byte[]>(deviceId, parameters, _clientIdSource, _clientIdTarget, timeout, cancelToken);
			// The awaiter is taken so that GetResult, not .Result, does the blocking and failures
			// keep their own exception type.
			var awaiter = task.GetAwaiter();
			// Returns the byte array the completed task holds; an exception from the request
			// propagates unwrapped from here.
			return awaiter.GetResult();
		}

		/// <summary>
		/// echo wic
		/// </summary>
		/// <param name="echoString"></param>

		public Task<byte[]> echoAsync(byte[] echoString, int timeout, CancellationToken cancel)
		{
			// Timeout variant of echoAsync with the same code and single-element list.
			const int deviceId = 14;
			// The list is rebuilt on each call; no list instance is shared between calls or
			// overloads.
			var parameters = FSharpList<object>.Cons((object)echoString, FSharpList<object>.Empty);
			var cancelToken = FSharpOption<CancellationToken>.Some(cancel);

			Steuerungseinheit_MCU unit = this._mcu;
			// For example echoAsync(data, 2000, token) sends code 14, the list [data], the source
			// id, the target id, Some(2000) and Some(token), in that order.
			return unit.cnn.ClientFunctionCallTaskAsync<byte[]>(deviceId, parameters, _clientIdSource, _clientIdTarget, Some(timeout), cancelToken);
		}

		/// <summary>
		/// echo wic
		/// </summary>
		/// <param name="echoString"></param>

		public byte[] echo(byte[] echoString, int timeout)
		{
			// Blocking echo with a timeout; the request equals the one in echoAsync(byte[], int,
			// CancellationToken) with cancellation set to None.
			const int deviceId = 14;
			var parameters = FSharpList<object>.Cons((object)echoString, FSharpList<object>.Empty);
			// No token can be given, so the timeout is the only bound on how long the thread
			// waits.
			var cancelToken = (Microsoft.FSharp.Core.FSharpOption<CancellationToken>)null;

			Steuerungseinheit_MCU unit = this._mcu;
			// .Result blocks like GetResult in echo(byte[]) but wraps a failure in
			// AggregateException, so the two blocking echo overloads throw different exception
			// types.
			return unit.cnn.ClientFunctionCallTaskAsync<byte[]>(deviceId, parameters, _clientIdSource, _clientIdTarget, Some(timeout), cancelToken).Result;
		}

		/// <summary>
		/// echo wic
		/// </summary>
		/// <param name="echoString"></param>

		public Task<string> echo_AsTextAsync(byte[] echoString, CancellationToken cancel)
		{
			// Text variant of echoAsync: same code, same single-element list, but string is
			// requested as the result type.
			const int deviceId = 14;
			var parameters = FSharpList<object>.Cons((object)echoString, FSharpList<object>.Empty);
			var timeout = (Microsoft.FSharp.Core.FSharpOption<int>)null;
			var cancelToken = FSharpOption<CancellationToken>.Some(cancel);

			Steuerungseinheit_MCU unit = this._mcu;
			// Arguments are identical to echoAsync; how the reply becomes a string is decided
			// inside the connection, not here.
			return unit.cnn.ClientFunctionCallTaskAsync<string>(deviceId, parameters, _clientIdSource, _clientIdTarget, timeout, cancelToken);
		}

		/// <summary>
		/// echo wic
		/// </summary>
		/// <param name="echoString"></param>

		public string echo_AsText(byte[] echoString)
		{
			// Blocking text echo without timeout; unlike echo(byte[]) it blocks through .Result
			// rather than the awaiter.
			const int deviceId = 14;
			var parameters = FSharpList<object>.Cons((object)echoString, FSharpList<object>.Empty);
			var timeout = (Microsoft.FSharp.Core.FSharpOption<int>)null;
			var cancelToken = (Microsoft.FSharp.Core.FSharpOption<CancellationToken>)null;

			Steuerungseinheit_MCU unit = this._mcu;
			// .Result waits for the string and wraps any failure in AggregateException.
			return unit.cnn.ClientFunctionCallTaskAsync<string>(deviceId, parameters, _clientIdSource, _clientIdTarget, timeout, cancelToken).Result;
		}

		/// <summary>
		/// echo wic
		/// </summary>
		/// <param name="echoString"></param>

		public Task<string> echo_AsTextAsync(byte[] echoString, int timeout, CancellationToken cancel)
		{
			// Awaitable text echo with a timeout; the code, list and token handling match
			// echoAsync(byte[], int, CancellationToken).
			const int deviceId = 14;
			var parameters = FSharpList<object>.Cons((object)echoString, FSharpList<object>.Empty);
			var cancelToken = FSharpOption<CancellationToken>.Some(cancel);

			Steuerungseinheit_MCU unit = this._mcu;
			// Some(timeout) passes the caller's value unchanged; only the string type argument
			// separates this from the byte variant.
			return unit.cnn.ClientFunctionCallTaskAsync<string>(deviceId, parameters, _clientIdSource, _clientIdTarget, Some(timeout), cancelToken);
		}

		/// <summary>
		/// echo wic
		/// </summary>
		/// <param name="echoString"></param>

		public string echo_AsText(byte[] echoString, int timeout)
		{
			// Blocking text echo with a timeout and no token; it matches echo(byte[], int) apart
			// from the result type.
			const int deviceId = 14;
			var parameters = FSharpList<object>.Cons((object)echoString, FSharpList<object>.Empty);
			var cancelToken = (Microsoft.FSharp.Core.FSharpOption<CancellationToken>)null;

			Steuerungseinheit_MCU unit = this._mcu;
			// Blocks on .Result; a timeout or other failure reported by the task arrives wrapped
			// in AggregateException.
			return unit.cnn.ClientFunctionCallTaskAsync<string>(deviceId, parameters, _clientIdSource, _clientIdTarget, Some(timeout), cancelToken).Result;
		}

		/// <summary>
		/// getDeviceIDData wic
		/// </summary>
		/// <param name="cfmNr"></param>

		public Task<byte[]> getDeviceIDDataAsync(uint cfmNr, CancellationToken cancel)
		{
			// Code shared by all eight getDeviceIDData overloads; setDeviceIDData uses a different
			// code with cfmNr plus a data array.
			const int deviceId = 117;
			// cfmNr is boxed as a uint, so the list element's runtime type is UInt32; boxing an
			// int instead would send a different element type. For cfmNr = 3 the list is [3u].
			var parameters = FSharpList<object>.Cons((object)cfmNr, FSharpList<object>.Empty);
			var timeout = (Microsoft.FSharp.Core.FSharpOption<int>)null;
			var cancelToken = FSharpOption<CancellationToken>.Some(cancel);

			Steuerungseinheit_MCU unit = this._mcu;
			// Returns the task unawaited, so the request runs while the caller continues and the
			// caller awaits the bytes.
			return unit.cnn.ClientFunctionCallTaskAsync<byte[]>(deviceId, parameters, _clientIdSource, _clientIdTarget, timeout, cancelToken);
		}

		/// <summary>
		/// getDeviceIDData wic
		/// </summary>
		/// <param name="cfmNr"></param>

		public byte[] getDeviceIDData(uint cfmNr)
		{
			// Blocking getDeviceIDData without timeout or token, built like
			// getDeviceIDDataAsync(uint, CancellationToken).
			const int deviceId = 117;
			var parameters = FSharpList<object>.Cons((object)cfmNr, FSharpList<object>.Empty);
			var timeout = (Microsoft.FSharp.Core.FSharpOption<int>)null;
			var cancelToken = (Microsoft.FSharp.Core.FSharpOption<CancellationToken>)null;

			Steuerungseinheit_MCU unit = this._mcu;
			// Timeout and token are both None here, so the wait below is unbounded from this side.
			var task = unit.cnn.ClientFunctionCallTaskAsync<byte[]>(deviceId, parameters, _clientIdSource, _clientIdTarget, timeout, cancelToken);
			var awaiter = task.GetAwaiter();
			// GetResult returns the completed byte array or rethrows the request's own exception.
			return awaiter.GetResult();
		}

		/// <summary>
		/// getDeviceIDData wic
		/// </summary>
		/// <param name="cfmNr"></param>

		public Task<byte[]> getDeviceIDDataAsync(uint cfmNr, int timeout, CancellationToken cancel)
		{
			// Timeout variant of getDeviceIDDataAsync; same code and one-element list.
			const int deviceId = 117;
			var parameters = FSharpList<object>.Cons((object)cfmNr, FSharpList<object>.Empty);
			var cancelToken = FSharpOption<CancellationToken>.Some(cancel);

			Steuerungseinheit_MCU unit = this._mcu;
			// Passes Some(timeout) and Some(cancel) together, so either can end the request.
			return unit.cnn.ClientFunctionCallTaskAsync<byte[]>(deviceId, parameters, _clientIdSource, _clientIdTarget, Some(timeout), cancelToken);
		}

		/// <summary>
		/// getDeviceIDData wic
		/// </summary>
		/// <param name="cfmNr"></param>

		public byte[] getDeviceIDData(uint cfmNr, int timeout)
		{
			// Blocking getDeviceIDData with a timeout; cancellation is None because no token
			// parameter exists.
			const int deviceId = 117;
			var parameters = FSharpList<object>.Cons((object)cfmNr, FSharpList<object>.Empty);
			var cancelToken = (Microsoft.FSharp.Core.FSharpOption<CancellationToken>)null;

			Steuerungseinheit_MCU unit = this._mcu;
			// .Result blocks, and unlike getDeviceIDData(uint) a failure comes wrapped in
			// AggregateException.
			return unit.cnn.ClientFunctionCallTaskAsync<byte[]>(deviceId, parameters, _clientIdSource, _clientIdTarget, Some(timeout), cancelToken).Result;
		}

		/// <summary>
		/// getDeviceIDData wic
		/// </summary>
		/// <param name="cfmNr"></param>

		public Task<string> getDeviceIDData_AsTextAsync(uint cfmNr, CancellationToken cancel)
		{
			// Text variant of getDeviceIDDataAsync: same request, string result type.
			const int deviceId = 117;
			var parameters = FSharpList<object>.Cons((object)cfmNr, FSharpList<object>.Empty);
			var timeout = (Microsoft.FSharp.Core.FSharpOption<int>)null;
			var cancelToken = FSharpOption<CancellationToken>.Some(cancel);

			Steuerungseinheit_MCU unit = this._mcu;
			// The string type argument is the only change from the byte variant; cfmNr is still
			// sent as UInt32.
			return unit.cnn.ClientFunctionCallTaskAsync<string>(deviceId, parameters, _clientIdSource, _clientIdTarget, timeout, cancelToken);
		}

		/// <summary>
		/// getDeviceIDData wic
		/// </summary>
		/// <param name="cfmNr"></param>

		public string getDeviceIDData_AsText(uint cfmNr)
		{
			// Blocking text form without timeout, blocking through .Result.
			const int deviceId = 117;
			var parameters = FSharpList<object>.Cons((object)cfmNr, FSharpList<object>.Empty);
			var timeout = (Microsoft.FSharp.Core.FSharpOption<int>)null;
			var cancelToken = (Microsoft.FSharp.Core.FSharpOption<CancellationToken>)null;

			Steuerungseinheit_MCU unit = this._mcu;
			// Waits on .Result, so failures surface as AggregateException rather than the inner
			// exception.
			return unit.cnn.ClientFunctionCallTaskAsync<string>(deviceId, parameters, _clientIdSource, _clientIdTarget, timeout, cancelToken).Result;
		}

		/// <summary>
		/// getDeviceIDData wic
		/// </summary>
		/// <param name="cfmNr"></param>

		public Task<string> getDeviceIDData_AsTextAsync(uint cfmNr, int timeout, CancellationToken cancel)
		{
			// Awaitable text form with timeout; matches getDeviceIDDataAsync(uint, int,
			// CancellationToken) apart from the result type.
			const int deviceId = 117;
			var parameters = FSharpList<object>.Cons((object)cfmNr, FSharpList<object>.Empty);
			var cancelToken = FSharpOption<CancellationToken>.Some(cancel);

			Steuerungseinheit_MCU unit = this._mcu;
			// Sends Some(timeout) and Some(cancel) with the same code and list as the byte
			// variant.
			return unit.cnn.ClientFunctionCallTaskAsync<string>(deviceId, parameters, _clientIdSource, _clientIdTarget, Some(timeout), cancelToken);
		}

		/// <summary>
		/// getDeviceIDData wic
		/// </summary>
		/// <param name="cfmNr"></param>

		public string getDeviceIDData_AsText(uint cfmNr, int timeout)
		{
			// Blocking text form with timeout and no token.
			const int deviceId = 117;
			var parameters = FSharpList<object>.Cons((object)cfmNr, FSharpList<object>.Empty);
			var cancelToken = (Microsoft.FSharp.Core.FSharpOption<CancellationToken>)null;

			Steuerungseinheit_MCU unit = this._mcu;
			// .Result blocks until the string arrives, the timeout ends the request, or a failure
			// is thrown wrapped.
			return unit.cnn.ClientFunctionCallTaskAsync<string>(deviceId, parameters, _clientIdSource, _clientIdTarget, Some(timeout), cancelToken).Result;
		}

		/// <summary>
		/// getDiagnoseData wic
		/// </summary>
		/// <param name="diagnoseType"></param>

		public Task<byte[]> getDiagnoseDataAsync(uint diagnoseType, CancellationToken cancel)
		{
			// Code shared by all eight getDiagnoseData overloads.
			const int deviceId = 121;
			// diagnoseType is boxed as UInt32 into a one-element list; e.g. diagnoseType = 2 gives
			// [2u].
			var parameters = FSharpList<object>.Cons((object)diagnoseType, FSharpList<object>.Empty);
			var timeout = (Microsoft.FSharp.Core.FSharpOption<int>)null;
			var cancelToken = FSharpOption<CancellationToken>.Some(cancel);

			Steuerungseinheit_MCU unit = this._mcu;
			// Returns the connection's task directly, so its exceptions and cancellation reach the
			// awaiting caller unchanged.
			return unit.cnn.ClientFunctionCallTaskAsync<byte[]>(deviceId, parameters, _clientIdSource, _clientIdTarget, timeout, cancelToken);
		}

		/// <summary>
		/// getDiagnoseData wic
		/// </summary>
		/// <param name="diagnoseType"></param>

		public byte[] getDiagnoseData(uint diagnoseType)
		{
			// Blocking getDiagnoseData with neither timeout nor token.
			const int deviceId = 121;
			var parameters = FSharpList<object>.Cons((object)diagnoseType, FSharpList<object>.Empty);
			var timeout = (Microsoft.FSharp.Core.FSharpOption<int>)null;
			var cancelToken = (Microsoft.FSharp.Core.FSharpOption<CancellationToken>)null;

			Steuerungseinheit_MCU unit = this._mcu;
			// Both options are None, so the request is bounded by nothing set here.
			var task = unit.cnn.ClientFunctionCallTaskAsync<byte[]>(deviceId, parameters, _clientIdSource, _clientIdTarget, timeout, cancelToken);
			var awaiter = task.GetAwaiter();
			// GetResult yields the bytes or rethrows the original exception, not an
			// AggregateException.
			return awaiter.GetResult();
		}

		/// <summary>
		/// getDiagnoseData wic
		/// </summary>
		/// <param name="diagnoseType"></param>

		public Task<byte[]> getDiagnoseDataAsync(uint diagnoseType, int timeout, CancellationToken cancel)
		{
			// Timeout variant of getDiagnoseDataAsync; same code and argument list.
			const int deviceId = 121;
			var parameters = FSharpList<object>.Cons((object)diagnoseType, FSharpList<object>.Empty);
			var cancelToken = FSharpOption<CancellationToken>.Some(cancel);

			Steuerungseinheit_MCU unit = this._mcu;
			// Some(timeout) is passed as given; no range check is done on it here.
			return unit.cnn.ClientFunctionCallTaskAsync<byte[]>(deviceId, parameters, _clientIdSource, _clientIdTarget, Some(timeout), cancelToken);
		}

		/// <summary>
		/// getDiagnoseData wic
		/// </summary>
		/// <param name="diagnoseType"></param>

		public byte[] getDiagnoseData(uint diagnoseType, int timeout)
		{
			// Blocking getDiagnoseData with a timeout; cancellation is None.
			const int deviceId = 121;
			var parameters = FSharpList<object>.Cons((object)diagnoseType, FSharpList<object>.Empty);
			var cancelToken = (Microsoft.FSharp.Core.FSharpOption<CancellationToken>)null;

			Steuerungseinheit_MCU unit = this._mcu;
			// .Result blocks and wraps a failure in AggregateException, unlike
			// getDiagnoseData(uint).
			return unit.cnn.ClientFunctionCallTaskAsync<byte[]>(deviceId, parameters, _clientIdSource, _clientIdTarget, Some(timeout), cancelToken).Result;
		}

		/// <summary>
		/// getDiagnoseData wic
		/// </summary>
		/// <param name="diagnoseType"></param>

		public Task<string> getDiagnoseData_AsTextAsync(uint diagnoseType, CancellationToken cancel)
		{
			// Text variant of getDiagnoseDataAsync, requesting string instead of byte[].
			const int deviceId = 121;
			var parameters = FSharpList<object>.Cons((object)diagnoseType, FSharpList<object>.Empty);
			var timeout = (Microsoft.FSharp.Core.FSharpOption<int>)null;
			var cancelToken = FSharpOption<CancellationToken>.Some(cancel);

			Steuerungseinheit_MCU unit = this._mcu;
			// The same code, list, ids and options as the byte form; only the type argument
			// differs.
			return unit.cnn.ClientFunctionCallTaskAsync<string>(deviceId, parameters, _clientIdSource, _clientIdTarget, timeout, cancelToken);
		}

		/// <summary>
		/// getDiagnoseData wic
		/// </summary>
		/// <param name="diagnoseType"></param>

		public string getDiagnoseData_AsText(uint diagnoseType)
		{
			// Blocking text form without timeout; it uses .Result, not the awaiter.
			const int deviceId = 121;
			var parameters = FSharpList<object>.Cons((object)diagnoseType, FSharpList<object>.Empty);
			var timeout = (Microsoft.FSharp.Core.FSharpOption<int>)null;
			var cancelToken = (Microsoft.FSharp.Core.FSharpOption<CancellationToken>)null;

			Steuerungseinheit_MCU unit = this._mcu;
			// Failures arrive here as AggregateException because of .Result.
			return unit.cnn.ClientFunctionCallTaskAsync<string>(deviceId, parameters, _clientIdSource, _clientIdTarget, timeout, cancelToken).Result;
		}

		/// <summary>
		/// getDiagnoseData wic
		/// </summary>
		/// <param name="diagnoseType"></param>

		public Task<string> getDiagnoseData_AsTextAsync(uint diagnoseType, int timeout, CancellationToken cancel)
		{
			// Awaitable text form with timeout, matching getDiagnoseDataAsync(uint, int,
			// CancellationToken) except for the result type.
			const int deviceId = 121;
			var parameters = FSharpList<object>.Cons((object)diagnoseType, FSharpList<object>.Empty);
			var cancelToken = FSharpOption<CancellationToken>.Some(cancel);

			Steuerungseinheit_MCU unit = this._mcu;
			// Passes both Some options, so either the timeout or the token can end the request.
			return unit.cnn.ClientFunctionCallTaskAsync<string>(deviceId, parameters, _clientIdSource, _clientIdTarget, Some(timeout), cancelToken);
		}

		/// <summary>
		/// getDiagnoseData wic
		/// </summary>
		/// <param name="diagnoseType"></param>

		public string getDiagnoseData_AsText(uint diagnoseType, int timeout)
		{
			// Blocking text form with timeout and no token.
			const int deviceId = 121;
			var parameters = FSharpList<object>.Cons((object)diagnoseType, FSharpList<object>.Empty);
			var cancelToken = (Microsoft.FSharp.Core.FSharpOption<CancellationToken>)null;

			Steuerungseinheit_MCU unit = this._mcu;
			// Blocks on .Result until the string is available or the request fails.
			return unit.cnn.ClientFunctionCallTaskAsync<string>(deviceId, parameters, _clientIdSource, _clientIdTarget, Some(timeout), cancelToken).Result;
		}

		/// <summary>
		/// getEdgeToIndexEvaluation wic
		/// </summary>
		/// <param name="select"></param>

		public Task<int> getEdgeToIndexEvaluationAsync(int select, CancellationToken cancel)
		{
			// Code shared by all four getEdgeToIndexEvaluation overloads; this operation has no
			// text variant.
			const int deviceId = 1150;
			// select is an int, so it is boxed as Int32, unlike the uint arguments of most other
			// operations; select = 1 gives [1].
			var parameters = FSharpList<object>.Cons((object)select, FSharpList<object>.Empty);
			var timeout = (Microsoft.FSharp.Core.FSharpOption<int>)null;
			var cancelToken = FSharpOption<CancellationToken>.Some(cancel);

			Steuerungseinheit_MCU unit = this._mcu;
			// Requests an int result, so the task completes with a single integer rather than an
			// array.
			return unit.cnn.ClientFunctionCallTaskAsync<int>(deviceId, parameters, _clientIdSource, _clientIdTarget, timeout, cancelToken);
		}

		/// <summary>
		/// getEdgeToIndexEvaluation wic
		/// </summary>
		/// <param name="select"></param>

		public int getEdgeToIndexEvaluation(int select)
		{
			// Blocking getEdgeToIndexEvaluation without timeout or token.
			const int deviceId = 1150;
			var parameters = FSharpList<object>.Cons((object)select, FSharpList<object>.Empty);
			var timeout = (Microsoft.FSharp.Core.FSharpOption<int>)null;
			var cancelToken = (Microsoft.FSharp.Core.FSharpOption<CancellationToken>)null;

			Steuerungseinheit_MCU unit = this._mcu;
			// Both options are None here, so the wait below has no limit set by this method.
			var task = unit.cnn.ClientFunctionCallTaskAsync<int>(deviceId, parameters, _clientIdSource, _clientIdTarget, timeout, cancelToken);
			var awaiter = task.GetAwaiter();
			// GetResult returns the int or rethrows the original exception.
			return awaiter.GetResult();
		}

		/// <summary>
		/// getEdgeToIndexEvaluation wic
		/// </summary>
		/// <param name="select"></param>

		public Task<int> getEdgeToIndexEvaluationAsync(int select, int timeout, CancellationToken cancel)
		{
			// Timeout variant of getEdgeToIndexEvaluationAsync; same code and one-element list.
			const int deviceId = 1150;
			var parameters = FSharpList<object>.Cons((object)select, FSharpList<object>.Empty);
			var cancelToken = FSharpOption<CancellationToken>.Some(cancel);

			Steuerungseinheit_MCU unit = this._mcu;
			// Both timeout and token are passed as Some, so either can end the call.
			return unit.cnn.ClientFunctionCallTaskAsync<int>(deviceId, parameters, _clientIdSource, _clientIdTarget, Some(timeout), cancelToken);
		}

		/// <summary>
		/// getEdgeToIndexEvaluation wic
		/// </summary>
		/// <param name="select"></param>

		public int getEdgeToIndexEvaluation(int select, int timeout)
		{
			// Blocking getEdgeToIndexEvaluation with a timeout; cancellation is None.
			const int deviceId = 1150;
			var parameters = FSharpList<object>.Cons((object)select, FSharpList<object>.Empty);
			var cancelToken = (Microsoft.FSharp.Core.FSharpOption<CancellationToken>)null;

			Steuerungseinheit_MCU unit = this._mcu;
			// .Result returns the int and wraps any failure in AggregateException.
			return unit.cnn.ClientFunctionCallTaskAsync<int>(deviceId, parameters, _clientIdSource, _clientIdTarget, Some(timeout), cancelToken).Result;
		}

		/// <summary>
		/// getErrorNumberFts wic
		/// </summary>
		/// <param name="control"></param>

		public Task<byte[]> getErrorNumberFtsAsync(uint control, CancellationToken cancel)
		{
			// Code shared by all eight getErrorNumberFts overloads.
			const int deviceId = 30;
			// control is boxed as UInt32 into a one-element list; control = 0 still sends one
			// element, [0u], not an empty list.
			var parameters = FSharpList<object>.Cons((object)control, FSharpList<object>.Empty);
			var timeout = (Microsoft.FSharp.Core.FSharpOption<int>)null;
			var cancelToken = FSharpOption<CancellationToken>.Some(cancel);

			Steuerungseinheit_MCU unit = this._mcu;
			// Hands back the connection's task for the caller to await for the bytes.
			return unit.cnn.ClientFunctionCallTaskAsync<byte[]>(deviceId, parameters, _clientIdSource, _clientIdTarget, timeout, cancelToken);
		}

		/// <summary>
		/// getErrorNumberFts wic
		/// </summary>
		/// <param name="control"></param>

		public byte[] getErrorNumberFts(uint control)
		{
			// Blocking getErrorNumberFts with neither timeout nor token.
			const int deviceId = 30;
			var parameters = FSharpList<object>.Cons((object)control, FSharpList<object>.Empty);
			var timeout = (Microsoft.FSharp.Core.FSharpOption<int>)null;
			var cancelToken = (Microsoft.FSharp.Core.FSharpOption<CancellationToken>)null;

			Steuerungseinheit_MCU unit = this._mcu;
			var task = unit.cnn.ClientFunctionCallTaskAsync<byte[]>(deviceId, parameters, _clientIdSource, _clientIdTarget, timeout, cancelToken);
			var awaiter = task.GetAwaiter();
			// GetResult yields the byte array or rethrows the request's own exception.
			return awaiter.GetResult();
		}

		/// <summary>
		/// getErrorNumberFts wic
		/// </summary>
		/// <param name="control"></param>

		public Task<byte[]> getErrorNumberFtsAsync(uint control, int timeout, CancellationToken cancel)
		{
			// Timeout variant of getErrorNumberFtsAsync; same code and list.
			const int deviceId = 30;
			var parameters = FSharpList<object>.Cons((object)control, FSharpList<object>.Empty);
			var cancelToken = FSharpOption<CancellationToken>.Some(cancel);

			Steuerungseinheit_MCU unit = this._mcu;
			// Some(timeout) and Some(cancel) travel with the request together.
			return unit.cnn.ClientFunctionCallTaskAsync<byte[]>(deviceId, parameters, _clientIdSource, _clientIdTarget, Some(timeout), cancelToken);
		}

		/// <summary>
		/// getErrorNumberFts wic
		/// </summary>
		/// <param name="control"></param>

		public byte[] getErrorNumberFts(uint control, int timeout)
		{
			// Blocking getErrorNumberFts with a timeout; no token can be given.
			const int deviceId = 30;
			var parameters = FSharpList<object>.Cons((object)control, FSharpList<object>.Empty);
			var cancelToken = (Microsoft.FSharp.Core.FSharpOption<CancellationToken>)null;

			Steuerungseinheit_MCU unit = this._mcu;
			// .Result blocks and reports a failure as AggregateException.
			return unit.cnn.ClientFunctionCallTaskAsync<byte[]>(deviceId, parameters, _clientIdSource, _clientIdTarget, Some(timeout), cancelToken).Result;
		}

		/// <summary>
		/// getErrorNumberFts wic
		/// </summary>
		/// <param name="control"></param>

		public Task<string> getErrorNumberFts_AsTextAsync(uint control, CancellationToken cancel)
		{
			// Text variant of getErrorNumberFtsAsync; the request matches, the result type is
			// string.
			const int deviceId = 30;
			var parameters = FSharpList<object>.Cons((object)control, FSharpList<object>.Empty);
			var timeout = (Microsoft.FSharp.Core.FSharpOption<int>)null;
			var cancelToken = FSharpOption<CancellationToken>.Some(cancel);

			Steuerungseinheit_MCU unit = this._mcu;
			// Only the type argument changes from the byte variant.
			return unit.cnn.ClientFunctionCallTaskAsync<string>(deviceId, parameters, _clientIdSource, _clientIdTarget, timeout, cancelToken);
		}

		/// <summary>
		/// getErrorNumberFts wic
		/// </summary>
		/// <param name="control"></param>

		public string getErrorNumberFts_AsText(uint control)
		{
			// Blocking text form without timeout, waiting through .Result.
			const int deviceId = 30;
			var parameters = FSharpList<object>.Cons((object)control, FSharpList<object>.Empty);
			var timeout = (Microsoft.FSharp.Core.FSharpOption<int>)null;
			var cancelToken = (Microsoft.FSharp.Core.FSharpOption<CancellationToken>)null;

			Steuerungseinheit_MCU unit = this._mcu;
			// Failures surface wrapped in AggregateException.
			return unit.cnn.ClientFunctionCallTaskAsync<string>(deviceId, parameters, _clientIdSource, _clientIdTarget, timeout, cancelToken).Result;
		}

		/// <summary>
		/// getErrorNumberFts wic
		/// </summary>
		/// <param name="control"></param>

		public Task<string> getErrorNumberFts_AsTextAsync(uint control, int timeout, CancellationToken cancel)
		{
			// Awaitable text form with timeout.
			const int deviceId = 30;
			var parameters = FSharpList<object>.Cons((object)control, FSharpList<object>.Empty);
			var cancelToken = FSharpOption<CancellationToken>.Some(cancel);

			Steuerungseinheit_MCU unit = this._mcu;
			// Same code and list as the byte variant with both options set.
			return unit.cnn.ClientFunctionCallTaskAsync<string>(deviceId, parameters, _clientIdSource, _clientIdTarget, Some(timeout), cancelToken);
		}

		/// <summary>
		/// getErrorNumberFts wic
		/// </summary>
		/// <param name="control"></param>

		public string getErrorNumberFts_AsText(uint control, int timeout)
		{
			// Blocking text form with timeout, no token.
			const int deviceId = 30;
			var parameters = FSharpList<object>.Cons((object)control, FSharpList<object>.Empty);
			var cancelToken = (Microsoft.FSharp.Core.FSharpOption<CancellationToken>)null;

			Steuerungseinheit_MCU unit = this._mcu;
			// Blocks on .Result until the string arrives or the request fails.
			return unit.cnn.ClientFunctionCallTaskAsync<string>(deviceId, parameters, _clientIdSource, _clientIdTarget, Some(timeout), cancelToken).Result;
		}

		/// <summary>
		/// getKeyboardXML wic
		/// </summary>

		public Task<byte[]> getKeyboardXMLAsync(CancellationToken cancel)
		{
			// Code shared by all eight getKeyboardXML overloads, which take no operation
			// arguments.
			const int deviceId = 1180;
			// Empty list, because this operation takes nothing besides timeout and token.
			var parameters = FSharpList<object>.Empty;
			var timeout = (Microsoft.FSharp.Core.FSharpOption<int>)null;
			var cancelToken = FSharpOption<CancellationToken>.Some(cancel);

			Steuerungseinheit_MCU unit = this._mcu;
			// The task completes with the byte array produced by the connection; any decoding is
			// up to the caller or the text variants.
			return unit.cnn.ClientFunctionCallTaskAsync<byte[]>(deviceId, parameters, _clientIdSource, _clientIdTarget, timeout, cancelToken);
		}

		/// <summary>
		/// getKeyboardXML wic
		/// </summary>

		public byte[] getKeyboardXML()
		{
			// Blocking getKeyboardXML without timeout or token.
			const int deviceId = 1180;
			var parameters = FSharpList<object>.Empty;
			var timeout = (Microsoft.FSharp.Core.FSharpOption<int>)null;
			var cancelToken = (Microsoft.FSharp.Core.FSharpOption<CancellationToken>)null;

			Steuerungseinheit_MCU unit = this._mcu;
			var task = unit.cnn.ClientFunctionCallTaskAsync<byte[]>(deviceId, parameters, _clientIdSource, _clientIdTarget, timeout, cancelToken);
			var awaiter = task.GetAwaiter();
			// GetResult returns the bytes or rethrows the original exception.
			return awaiter.GetResult();
		}

		/// <summary>
		/// getKeyboardXML wic
		/// </summary>

		public Task<byte[]> getKeyboardXMLAsync(int timeout, CancellationToken cancel)
		{
			// Timeout variant of getKeyboardXMLAsync; still sends an empty list.
			const int deviceId = 1180;
			var parameters = FSharpList<object>.Empty;
			var cancelToken = FSharpOption<CancellationToken>.Some(cancel);

			Steuerungseinheit_MCU unit = this._mcu;
			// Passes Some(timeout) with the caller's token.
			return unit.cnn.ClientFunctionCallTaskAsync<byte[]>(deviceId, parameters, _clientIdSource, _clientIdTarget, Some(timeout), cancelToken);
		}

		/// <summary>
		/// getKeyboardXML wic
		/// </summary>

		public byte[] getKeyboardXML(int timeout)
		{
			// Blocking getKeyboardXML with a timeout; cancellation is None.
			const int deviceId = 1180;
			var parameters = FSharpList<object>.Empty;
			var cancelToken = (Microsoft.FSharp.Core.FSharpOption<CancellationToken>)null;

			Steuerungseinheit_MCU unit = this._mcu;
			// .Result blocks and wraps failures in AggregateException.
			return unit.cnn.ClientFunctionCallTaskAsync<byte[]>(deviceId, parameters, _clientIdSource, _clientIdTarget, Some(timeout), cancelToken).Result;
		}

		/// <summary>
		/// getKeyboardXML wic
		/// </summary>

		public Task<string> getKeyboardXML_AsTextAsync(CancellationToken cancel)
		{
			// Text variant of getKeyboardXMLAsync, asking the connection for a string.
			const int deviceId = 1180;
			var parameters = FSharpList<object>.Empty;
			var timeout = (Microsoft.FSharp.Core.FSharpOption<int>)null;
			var cancelToken = FSharpOption<CancellationToken>.Some(cancel);

			Steuerungseinheit_MCU unit = this._mcu;
			// Same code and empty list as the byte form; the string type argument is the only
			// difference.
			return unit.cnn.ClientFunctionCallTaskAsync<string>(deviceId, parameters, _clientIdSource, _clientIdTarget, timeout, cancelToken);
		}

		/// <summary>
		/// getKeyboardXML wic
		/// </summary>

		public string getKeyboardXML_AsText()
		{
			// Blocking text form without timeout, using .Result.
			const int deviceId = 1180;
			var parameters = FSharpList<object>.Empty;
			var timeout = (Microsoft.FSharp.Core.FSharpOption<int>)null;
			var cancelToken = (Microsoft.FSharp.Core.FSharpOption<CancellationToken>)null;

			Steuerungseinheit_MCU unit = this._mcu;
			// Failures arrive as AggregateException here.
			return unit.cnn.ClientFunctionCallTaskAsync<string>(deviceId, parameters, _clientIdSource, _clientIdTarget, timeout, cancelToken).Result;
		}

		/// <summary>
		/// getKeyboardXML wic
		/// </summary>

		public Task<string> getKeyboardXML_AsTextAsync(int timeout, CancellationToken cancel)
		{
			// Awaitable text form with a timeout.
			const int deviceId = 1180;
			var parameters = FSharpList<object>.Empty;
			var cancelToken = FSharpOption<CancellationToken>.Some(cancel);

			Steuerungseinheit_MCU unit = this._mcu;
			// Sends Some(timeout) and Some(cancel) with the empty list.
			return unit.cnn.ClientFunctionCallTaskAsync<string>(deviceId, parameters, _clientIdSource, _clientIdTarget, Some(timeout), cancelToken);
		}

		/// <summary>
		/// getKeyboardXML wic
		/// </summary>

		public string getKeyboardXML_AsText(int timeout)
		{
			// Blocking text form with timeout and no token.
			const int deviceId = 1180;
			var parameters = FSharpList<object>.Empty;
			var cancelToken = (Microsoft.FSharp.Core.FSharpOption<CancellationToken>)null;

			Steuerungseinheit_MCU unit = this._mcu;
			// Blocks on .Result for the string.
			return unit.cnn.ClientFunctionCallTaskAsync<string>(deviceId, parameters, _clientIdSource, _clientIdTarget, Some(timeout), cancelToken).Result;
		}

		/// <summary>
		/// getMacAddress wic
		/// </summary>
		/// <param name="index"></param>

		public Task<byte[]> getMacAddressAsync(uint index, CancellationToken cancel)
		{
			// Code shared by all eight getMacAddress overloads.
			const int deviceId = 1104;
			// index is boxed as UInt32 into a one-element list; index = 0 gives [0u].
			var parameters = FSharpList<object>.Cons((object)index, FSharpList<object>.Empty);
			var timeout = (Microsoft.FSharp.Core.FSharpOption<int>)null;
			var cancelToken = FSharpOption<CancellationToken>.Some(cancel);

			Steuerungseinheit_MCU unit = this._mcu;
			// Returns the connection's task with the byte result unawaited.
			return unit.cnn.ClientFunctionCallTaskAsync<byte[]>(deviceId, parameters, _clientIdSource, _clientIdTarget, timeout, cancelToken);
		}

		/// <summary>
		/// getMacAddress wic
		/// </summary>
		/// <param name="index"></param>

		public byte[] getMacAddress(uint index)
		{
			// Blocking getMacAddress without timeout or token.
			const int deviceId = 1104;
			var parameters = FSharpList<object>.Cons((object)index, FSharpList<object>.Empty);
			var timeout = (Microsoft.FSharp.Core.FSharpOption<int>)null;
			var cancelToken = (Microsoft.FSharp.Core.FSharpOption<CancellationToken>)null;

			Steuerungseinheit_MCU unit = this._mcu;
			var task = unit.cnn.ClientFunctionCallTaskAsync<byte[]>(deviceId, parameters, _clientIdSource, _clientIdTarget, timeout, cancelToken);
			var awaiter = task.GetAwaiter();
			// GetResult yields the byte array or rethrows the request's exception unwrapped.
			return awaiter.GetResult();
		}

		/// <summary>
		/// getMacAddress wic
		/// </summary>
		/// <param name="index"></param>

		public Task<byte[]> getMacAddressAsync(uint index, int timeout, CancellationToken cancel)
		{
			// Timeout variant of getMacAddressAsync.
			const int deviceId = 1104;
			var parameters = FSharpList<object>.Cons((object)index, FSharpList<object>.Empty);
			var cancelToken = FSharpOption<CancellationToken>.Some(cancel);

			Steuerungseinheit_MCU unit = this._mcu;
			// Both options are Some, so either the timeout or the token can end the request.
			return unit.cnn.ClientFunctionCallTaskAsync<byte[]>(deviceId, parameters, _clientIdSource, _clientIdTarget, Some(timeout), cancelToken);
		}

		/// <summary>
		/// getMacAddress wic
		/// </summary>
		/// <param name="index"></param>

		public byte[] getMacAddress(uint index, int timeout)
		{
			// Blocking getMacAddress with a timeout; cancellation is None.
			const int deviceId = 1104;
			var parameters = FSharpList<object>.Cons((object)index, FSharpList<object>.Empty);
			var cancelToken = (Microsoft.FSharp.Core.FSharpOption<CancellationToken>)null;

			Steuerungseinheit_MCU unit = this._mcu;
			// .Result blocks and wraps a failure in AggregateException.
			return unit.cnn.ClientFunctionCallTaskAsync<byte[]>(deviceId, parameters, _clientIdSource, _clientIdTarget, Some(timeout), cancelToken).Result;
		}

		/// <summary>
		/// getMacAddress wic
		/// </summary>
		/// <param name="index"></param>

		public Task<string> getMacAddress_AsTextAsync(uint index, CancellationToken cancel)
		{
			// Text variant of getMacAddressAsync; same request, string result.
			const int deviceId = 1104;
			var parameters = FSharpList<object>.Cons((object)index, FSharpList<object>.Empty);
			var timeout = (Microsoft.FSharp.Core.FSharpOption<int>)null;
			var cancelToken = FSharpOption<CancellationToken>.Some(cancel);

			Steuerungseinheit_MCU unit = this._mcu;
			// Only the string type argument separates this from the byte variant.
			return unit.cnn.ClientFunctionCallTaskAsync<string>(deviceId, parameters, _clientIdSource, _clientIdTarget, timeout, cancelToken);
		}

		/// <summary>
		/// getMacAddress wic
		/// </summary>
		/// <param name="index"></param>

		public string getMacAddress_AsText(uint index)
		{
			// Blocking text form without timeout, waiting via .Result.
			const int deviceId = 1104;
			var parameters = FSharpList<object>.Cons((object)index, FSharpList<object>.Empty);
			var timeout = (Microsoft.FSharp.Core.FSharpOption<int>)null;
			var cancelToken = (Microsoft.FSharp.Core.FSharpOption<CancellationToken>)null;

			Steuerungseinheit_MCU unit = this._mcu;
			// Failures surface as AggregateException.
			return unit.cnn.ClientFunctionCallTaskAsync<string>(deviceId, parameters, _clientIdSource, _clientIdTarget, timeout, cancelToken).Result;
		}

		/// <summary>
		/// getMacAddress wic
		/// </summary>
		/// <param name="index"></param>

		public Task<string> getMacAddress_AsTextAsync(uint index, int timeout, CancellationToken cancel)
		{
			// Awaitable text form with timeout.
			const int deviceId = 1104;
			var parameters = FSharpList<object>.Cons((object)index, FSharpList<object>.Empty);
			var cancelToken = FSharpOption<CancellationToken>.Some(cancel);

			Steuerungseinheit_MCU unit = this._mcu;
			// Same code and list as the byte variant, both options set.
			return unit.cnn.ClientFunctionCallTaskAsync<string>(deviceId, parameters, _clientIdSource, _clientIdTarget, Some(timeout), cancelToken);
		}

		/// <summary>
		/// getMacAddress wic
		/// </summary>
		/// <param name="index"></param>

		public string getMacAddress_AsText(uint index, int timeout)
		{
			// Blocking text form with timeout and no token.
			const int deviceId = 1104;
			var parameters = FSharpList<object>.Cons((object)index, FSharpList<object>.Empty);
			var cancelToken = (Microsoft.FSharp.Core.FSharpOption<CancellationToken>)null;

			Steuerungseinheit_MCU unit = this._mcu;
			// Blocks on .Result until the string is produced or the call fails.
			return unit.cnn.ClientFunctionCallTaskAsync<string>(deviceId, parameters, _clientIdSource, _clientIdTarget, Some(timeout), cancelToken).Result;
		}

		/// <summary>
		/// getOneWireBusClients wic
		/// </summary>

		public Task<byte[]> getOneWireBusClientsAsync(CancellationToken cancel)
		{
			// Code shared by all eight getOneWireBusClients overloads, none of which take
			// operation arguments.
			const int deviceId = 1127;
			// Empty list: the request carries only the ids and the options.
			var parameters = FSharpList<object>.Empty;
			var timeout = (Microsoft.FSharp.Core.FSharpOption<int>)null;
			var cancelToken = FSharpOption<CancellationToken>.Some(cancel);

			Steuerungseinheit_MCU unit = this._mcu;
			// The task's byte array is passed to the caller as produced, without interpretation
			// here.
			return unit.cnn.ClientFunctionCallTaskAsync<byte[]>(deviceId, parameters, _clientIdSource, _clientIdTarget, timeout, cancelToken);
		}

		/// <summary>
		/// getOneWireBusClients wic
		/// </summary>

		public byte[] getOneWireBusClients()
		{
			// Blocking getOneWireBusClients without timeout or token.
			const int deviceId = 1127;
			var parameters = FSharpList<object>.Empty;
			var timeout = (Microsoft.FSharp.Core.FSharpOption<int>)null;
			var cancelToken = (Microsoft.FSharp.Core.FSharpOption<CancellationToken>)null;

			Steuerungseinheit_MCU unit = this._mcu;
			var task = unit.cnn.ClientFunctionCallTaskAsync<byte[]>(deviceId, parameters, _clientIdSource, _clientIdTarget, timeout, cancelToken);
			var awaiter = task.GetAwaiter();
			// GetResult returns the bytes or rethrows the original exception.
			return awaiter.GetResult();
		}

		/// <summary>
		/// getOneWireBusClients wic
		/// </summary>

		public Task<byte[]> getOneWireBusClientsAsync(int timeout, CancellationToken cancel)
		{
			// Timeout variant of getOneWireBusClientsAsync.
			const int deviceId = 1127;
			var parameters = FSharpList<object>.Empty;
			var cancelToken = FSharpOption<CancellationToken>.Some(cancel);

			Steuerungseinheit_MCU unit = this._mcu;
			// Sends Some(timeout) and Some(cancel) with the empty list.
			return unit.cnn.ClientFunctionCallTaskAsync<byte[]>(deviceId, parameters, _clientIdSource, _clientIdTarget, Some(timeout), cancelToken);
		}

		/// <summary>
		/// getOneWireBusClients wic
		/// </summary>

		public byte[] getOneWireBusClients(int timeout)
		{
			// Blocking getOneWireBusClients with a timeout; cancellation is None.
			const int deviceId = 1127;
			var parameters = FSharpList<object>.Empty;
			var cancelToken = (Microsoft.FSharp.Core.FSharpOption<CancellationToken>)null;

			Steuerungseinheit_MCU unit = this._mcu;
			// .Result blocks and wraps failures in AggregateException.
			return unit.cnn.ClientFunctionCallTaskAsync<byte[]>(deviceId, parameters, _clientIdSource, _clientIdTarget, Some(timeout), cancelToken).Result;
		}

		/// <summary>
		/// getOneWireBusClients wic
		/// </summary>

		public Task<string> getOneWireBusClients_AsTextAsync(CancellationToken cancel)
		{
			// Text variant of getOneWireBusClientsAsync.
			const int deviceId = 1127;
			var parameters = FSharpList<object>.Empty;
			var timeout = (Microsoft.FSharp.Core.FSharpOption<int>)null;
			var cancelToken = FSharpOption<CancellationToken>.Some(cancel);

			Steuerungseinheit_MCU unit = this._mcu;
			// Identical request to the byte variant apart from the string type argument.
			return unit.cnn.ClientFunctionCallTaskAsync<string>(deviceId, parameters, _clientIdSource, _clientIdTarget, timeout, cancelToken);
		}

		/// <summary>
		/// getOneWireBusClients wic
		/// </summary>

		public string getOneWireBusClients_AsText()
		{
			// Blocking text form without timeout, using .Result.
			const int deviceId = 1127;
			var parameters = FSharpList<object>.Empty;
			var timeout = (Microsoft.FSharp.Core.FSharpOption<int>)null;
			var cancelToken = (Microsoft.FSharp.Core.FSharpOption<CancellationToken>)null;

			Steuerungseinheit_MCU unit = this._mcu;
			// Failures arrive as AggregateException.
			return unit.cnn.ClientFunctionCallTaskAsync<string>(deviceId, parameters, _clientIdSource, _clientIdTarget, timeout, cancelToken).Result;
		}

		/// <summary>
		/// getOneWireBusClients wic
		/// </summary>

		public Task<string> getOneWireBusClients_AsTextAsync(int timeout, CancellationToken cancel)
		{
			// Awaitable text form with a timeout.
			const int deviceId = 1127;
			var parameters = FSharpList<object>.Empty;
			var cancelToken = FSharpOption<CancellationToken>.Some(cancel);

			Steuerungseinheit_MCU unit = this._mcu;
			// Both options are Some here.
			return unit.cnn.ClientFunctionCallTaskAsync<string>(deviceId, parameters, _clientIdSource, _clientIdTarget, Some(timeout), cancelToken);
		}

		/// <summary>
		/// getOneWireBusClients wic
		/// </summary>

		public string getOneWireBusClients_AsText(int timeout)
		{
			// Blocking text form with timeout and no token.
			const int deviceId = 1127;
			var parameters = FSharpList<object>.Empty;
			var cancelToken = (Microsoft.FSharp.Core.FSharpOption<CancellationToken>)null;

			Steuerungseinheit_MCU unit = this._mcu;
			// Blocks on .Result for the string.
			return unit.cnn.ClientFunctionCallTaskAsync<string>(deviceId, parameters, _clientIdSource, _clientIdTarget, Some(timeout), cancelToken).Result;
		}

		/// <summary>
		/// getProcSysVar wic
		/// </summary>
		/// <param name="datacontrol"></param>

		public Task<byte[]> getProcSysVarAsync(byte[] datacontrol, CancellationToken cancel)
		{
			// Code shared by all eight getProcSysVar overloads.
			const int deviceId = 16;
			// The datacontrol array goes in as one list element, not one element per byte; a
			// 4-byte array still yields a one-element list.
			var parameters = FSharpList<object>.Cons((object)datacontrol, FSharpList<object>.Empty);
			var timeout = (Microsoft.FSharp.Core.FSharpOption<int>)null;
			var cancelToken = FSharpOption<CancellationToken>.Some(cancel);

			Steuerungseinheit_MCU unit = this._mcu;
			// Returns the task for the caller to await for the resulting bytes.
			return unit.cnn.ClientFunctionCallTaskAsync<byte[]>(deviceId, parameters, _clientIdSource, _clientIdTarget, timeout, cancelToken);
		}

		/// <summary>
		/// getProcSysVar wic
		/// </summary>
		/// <param name="datacontrol"></param>

		public byte[] getProcSysVar(byte[] datacontrol)
		{
			// Blocking getProcSysVar without timeout or token.
			const int deviceId = 16;
			var parameters = FSharpList<object>.Cons((object)datacontrol, FSharpList<object>.Empty);
			var timeout = (Microsoft.FSharp.Core.FSharpOption<int>)null;
			var cancelToken = (Microsoft.FSharp.Core.FSharpOption<CancellationToken>)null;

			Steuerungseinheit_MCU unit = this._mcu;
			var task = unit.cnn.ClientFunctionCallTaskAsync<byte[]>(deviceId, parameters, _clientIdSource, _clientIdTarget, timeout, cancelToken);
			var awaiter = task.GetAwaiter();
			// GetResult yields the byte array or rethrows the request's own exception.
			return awaiter.GetResult();
		}

		/// <summary>
		/// getProcSysVar wic
		/// </summary>
		/// <param name="datacontrol"></param>

		public Task<byte[]> getProcSysVarAsync(byte[] datacontrol, int timeout, CancellationToken cancel)
		{
			// Timeout variant of getProcSysVarAsync.
			const int deviceId = 16;
			var parameters = FSharpList<object>.Cons((object)datacontrol, FSharpList<object>.Empty);
			var cancelToken = FSharpOption<CancellationToken>.Some(cancel);

			Steuerungseinheit_MCU unit = this._mcu;
			// Some(timeout) and Some(cancel) are sent together with the single-element list.
			return unit.cnn.ClientFunctionCallTaskAsync<byte[]>(deviceId, parameters, _clientIdSource, _clientIdTarget, Some(timeout), cancelToken);
		}

		/// <summary>
		/// getProcSysVar wic
		/// </summary>
		/// <param name="datacontrol"></param>

		public byte[] getProcSysVar(byte[] datacontrol, int timeout)
		{
			// Blocking getProcSysVar with a timeout; cancellation is None.
			const int deviceId = 16;
			var parameters = FSharpList<object>.Cons((object)datacontrol, FSharpList<object>.Empty);
			var cancelToken = (Microsoft.FSharp.Core.FSharpOption<CancellationToken>)null;

			Steuerungseinheit_MCU unit = this._mcu;
			// .Result blocks and reports failures as AggregateException.
			return unit.cnn.ClientFunctionCallTaskAsync<byte[]>(deviceId, parameters, _clientIdSource, _clientIdTarget, Some(timeout), cancelToken).Result;
		}

		/// <summary>
		/// getProcSysVar wic
		/// </summary>
		/// <param name="datacontrol"></param>

		public Task<string> getProcSysVar_AsTextAsync(byte[] datacontrol, CancellationToken cancel)
		{
			// Text variant of getProcSysVarAsync.
			const int deviceId = 16;
			var parameters = FSharpList<object>.Cons((object)datacontrol, FSharpList<object>.Empty);
			var timeout = (Microsoft.FSharp.Core.FSharpOption<int>)null;
			var cancelToken = FSharpOption<CancellationToken>.Some(cancel);

			Steuerungseinheit_MCU unit = this._mcu;
			// Only the string type argument differs from the byte form.
			return unit.cnn.ClientFunctionCallTaskAsync<string>(deviceId, parameters, _clientIdSource, _clientIdTarget, timeout, cancelToken);
		}

		/// <summary>
		/// getProcSysVar wic
		/// </summary>
		/// <param name="datacontrol"></param>

		public string getProcSysVar_AsText(byte[] datacontrol)
		{
			// Blocking text form without timeout, waiting via .Result.
			const int deviceId = 16;
			var parameters = FSharpList<object>.Cons((object)datacontrol, FSharpList<object>.Empty);
			var timeout = (Microsoft.FSharp.Core.FSharpOption<int>)null;
			var cancelToken = (Microsoft.FSharp.Core.FSharpOption<CancellationToken>)null;

			Steuerungseinheit_MCU unit = this._mcu;
			// Failures surface wrapped in AggregateException.
			return unit.cnn.ClientFunctionCallTaskAsync<string>(deviceId, parameters, _clientIdSource, _clientIdTarget, timeout, cancelToken).Result;
		}

		/// <summary>
		/// getProcSysVar wic
		/// </summary>
		/// <param name="datacontrol"></param>

		public Task<string> getProcSysVar_AsTextAsync(byte[] datacontrol, int timeout, CancellationToken cancel)
		{
			// Awaitable text form with a timeout.
			const int deviceId = 16;
			var parameters = FSharpList<object>.Cons((object)datacontrol, FSharpList<object>.Empty);
			var cancelToken = FSharpOption<CancellationToken>.Some(cancel);

			Steuerungseinheit_MCU unit = this._mcu;
			// Same code and list as the byte variant with both options set.
			return unit.cnn.ClientFunctionCallTaskAsync<string>(deviceId, parameters, _clientIdSource, _clientIdTarget, Some(timeout), cancelToken);
		}

		/// <summary>
		/// getProcSysVar wic
		/// </summary>
		/// <param name="datacontrol"></param>

		public string getProcSysVar_AsText(byte[] datacontrol, int timeout)
		{
			// Blocking text form with timeout and no token.
			const int deviceId = 16;
			var parameters = FSharpList<object>.Cons((object)datacontrol, FSharpList<object>.Empty);
			var cancelToken = (Microsoft.FSharp.Core.FSharpOption<CancellationToken>)null;

			Steuerungseinheit_MCU unit = this._mcu;
			// Blocks on .Result until the string is ready or the call fails.
			return unit.cnn.ClientFunctionCallTaskAsync<string>(deviceId, parameters, _clientIdSource, _clientIdTarget, Some(timeout), cancelToken).Result;
		}

		/// <summary>
		/// identifier wic
		/// </summary>
		/// <param name="id"></param>

		public Task<byte[]> identifierAsync(byte[] id, CancellationToken cancel)
		{
			// Code shared by all eight identifier overloads.
			const int deviceId = 4;
			// The id array is boxed whole as the single list element; a null id is sent as a null
			// element without a check here.
			var parameters = FSharpList<object>.Cons((object)id, FSharpList<object>.Empty);
			var timeout = (Microsoft.FSharp.Core.FSharpOption<int>)null;
			var cancelToken = FSharpOption<CancellationToken>.Some(cancel);

			Steuerungseinheit_MCU unit = this._mcu;
			// Hands the connection's byte-result task straight to the caller.
			return unit.cnn.ClientFunctionCallTaskAsync<byte[]>(deviceId, parameters, _clientIdSource, _clientIdTarget, timeout, cancelToken);
		}

		/// <summary>
		/// identifier wic
		/// </summary>
		/// <param name="id"></param>

		public byte[] identifier(byte[] id)
		{
			// Blocking identifier without timeout or token.
			const int deviceId = 4;
			var parameters = FSharpList<object>.Cons((object)id, FSharpList<object>.Empty);
			var timeout = (Microsoft.FSharp.Core.FSharpOption<int>)null;
			var cancelToken = (Microsoft.FSharp.Core.FSharpOption<CancellationToken>)null;

			Steuerungseinheit_MCU unit = this._mcu;
			var task = unit.cnn.ClientFunctionCallTaskAsync<byte[]>(deviceId, parameters, _clientIdSource, _clientIdTarget, timeout, cancelToken);
			var awaiter = task.GetAwaiter();
			// GetResult returns the bytes or rethrows the original exception.
			return awaiter.GetResult();
		}

		/// <summary>
		/// identifier wic
		/// </summary>
		/// <param name="id"></param>

		public Task<byte[]> identifierAsync(byte[] id, int timeout, CancellationToken cancel)
		{
			// Timeout variant of identifierAsync.
			const int deviceId = 4;
			var parameters = FSharpList<object>.Cons((object)id, FSharpList<object>.Empty);
			var cancelToken = FSharpOption<CancellationToken>.Some(cancel);

			Steuerungseinheit_MCU unit = this._mcu;
			// Both timeout and token are passed as Some.
			return unit.cnn.ClientFunctionCallTaskAsync<byte[]>(deviceId, parameters, _clientIdSource, _clientIdTarget, Some(timeout), cancelToken);
		}

		/// <summary>
		/// identifier wic
		/// </summary>
		/// <param name="id"></param>

		public byte[] identifier(byte[] id, int timeout)
		{
			// Blocking identifier with a timeout; cancellation is None.
			const int deviceId = 4;
			var parameters = FSharpList<object>.Cons((object)id, FSharpList<object>.Empty);
			var cancelToken = (Microsoft.FSharp.Core.FSharpOption<CancellationToken>)null;

			Steuerungseinheit_MCU unit = this._mcu;
			// .Result blocks and wraps any failure in AggregateException.
			return unit.cnn.ClientFunctionCallTaskAsync<byte[]>(deviceId, parameters, _clientIdSource, _clientIdTarget, Some(timeout), cancelToken).Result;
		}

		/// <summary>
		/// identifier wic
		/// </summary>
		/// <param name="id"></param>

		public Task<string> identifier_AsTextAsync(byte[] id, CancellationToken cancel)
		{
			// Text variant of identifierAsync.
			const int deviceId = 4;
			var parameters = FSharpList<object>.Cons((object)id, FSharpList<object>.Empty);
			var timeout = (Microsoft.FSharp.Core.FSharpOption<int>)null;
			var cancelToken = FSharpOption<CancellationToken>.Some(cancel);

			Steuerungseinheit_MCU unit = this._mcu;
			// Identical to the byte request except for the string type argument.
			return unit.cnn.ClientFunctionCallTaskAsync<string>(deviceId, parameters, _clientIdSource, _clientIdTarget, timeout, cancelToken);
		}

		/// <summary>
		/// identifier wic
		/// </summary>
		/// <param name="id"></param>

		public string identifier_AsText(byte[] id)
		{
			// Blocking text form without timeout, using .Result.
			const int deviceId = 4;
			var parameters = FSharpList<object>.Cons((object)id, FSharpList<object>.Empty);
			var timeout = (Microsoft.FSharp.Core.FSharpOption<int>)null;
			var cancelToken = (Microsoft.FSharp.Core.FSharpOption<CancellationToken>)null;

			Steuerungseinheit_MCU unit = this._mcu;
			// Failures arrive as AggregateException.
			return unit.cnn.ClientFunctionCallTaskAsync<string>(deviceId, parameters, _clientIdSource, _clientIdTarget, timeout, cancelToken).Result;
		}

		/// <summary>
		/// identifier wic
		/// </summary>
		/// <param name="id"></param>

		public Task<string> identifier_AsTextAsync(byte[] id, int timeout, CancellationToken cancel)
		{
			// Awaitable text form with a timeout.
			const int deviceId = 4;
			var parameters = FSharpList<object>.Cons((object)id, FSharpList<object>.Empty);
			var cancelToken = FSharpOption<CancellationToken>.Some(cancel);

			Steuerungseinheit_MCU unit = this._mcu;
			// Sends the same code and list with Some(timeout) and Some(cancel).
			return unit.cnn.ClientFunctionCallTaskAsync<string>(deviceId, parameters, _clientIdSource, _clientIdTarget, Some(timeout), cancelToken);
		}

		/// <summary>
		/// identifier wic
		/// </summary>
		/// <param name="id"></param>

		public string identifier_AsText(byte[] id, int timeout)
		{
			// Blocking text form with timeout and no token.
			const int deviceId = 4;
			var parameters = FSharpList<object>.Cons((object)id, FSharpList<object>.Empty);
			var cancelToken = (Microsoft.FSharp.Core.FSharpOption<CancellationToken>)null;

			Steuerungseinheit_MCU unit = this._mcu;
			// Blocks on .Result for the string.
			return unit.cnn.ClientFunctionCallTaskAsync<string>(deviceId, parameters, _clientIdSource, _clientIdTarget, Some(timeout), cancelToken).Result;
		}

		/// <summary>
		/// keepAlive wic
		/// </summary>

		public Task<Microsoft.FSharp.Core.Unit> keepAliveAsync(CancellationToken cancel)
		{
			// Code shared by all four keepAlive overloads; the operation returns Unit, so there is
			// no text variant.
			const int deviceId = 5;
			// No operation arguments: the empty list is sent with the ids.
			var parameters = FSharpList<object>.Empty;
			var timeout = (Microsoft.FSharp.Core.FSharpOption<int>)null;
			var cancelToken = FSharpOption<CancellationToken>.Some(cancel);

			Steuerungseinheit_MCU unit = this._mcu;
			// The task completes with Unit, carrying no data, so awaiting it only tells the caller
			// the request finished or failed.
			return unit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(deviceId, parameters, _clientIdSource, _clientIdTarget, timeout, cancelToken);
		}

		/// <summary>
		/// keepAlive wic
		/// </summary>

		public void keepAlive()
		{
			// Blocking keepAlive without timeout or token.
			const int deviceId = 5;
			var parameters = FSharpList<object>.Empty;
			var timeout = (Microsoft.FSharp.Core.FSharpOption<int>)null;
			var cancelToken = (Microsoft.FSharp.Core.FSharpOption<CancellationToken>)null;

			Steuerungseinheit_MCU unit = this._mcu;
			var task = unit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(deviceId, parameters, _clientIdSource, _clientIdTarget, timeout, cancelToken);
			var awaiter = task.GetAwaiter();
			// GetResult blocks until completion and rethrows a failure unwrapped; the Unit value
			// itself carries nothing.
			var result = awaiter.GetResult();
		}

		/// <summary>
		/// keepAlive wic
		/// </summary>

		public Task<Microsoft.FSharp.Core.Unit> keepAliveAsync(int timeout, CancellationToken cancel)
		{
			// Timeout variant of keepAliveAsync.
			const int deviceId = 5;
			var parameters = FSharpList<object>.Empty;
			var cancelToken = FSharpOption<CancellationToken>.Some(cancel);

			Steuerungseinheit_MCU unit = this._mcu;
			// Sends Some(timeout) with the caller's token and the empty list.
			return unit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(deviceId, parameters, _clientIdSource, _clientIdTarget, Some(timeout), cancelToken);
		}

		/// <summary>
		/// keepAlive wic
		/// </summary>

		public void keepAlive(int timeout)
		{
			// Blocking keepAlive with a timeout; cancellation is None.
			const int deviceId = 5;
			var parameters = FSharpList<object>.Empty;
			var cancelToken = (Microsoft.FSharp.Core.FSharpOption<CancellationToken>)null;

			Steuerungseinheit_MCU unit = this._mcu;
			// .Wait() blocks until completion and wraps a failure in AggregateException, unlike
			// keepAlive().
			unit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(deviceId, parameters, _clientIdSource, _clientIdTarget, Some(timeout), cancelToken).Wait();
		}

		/// <summary>
		/// notifyFunction wic
		/// </summary>
		/// <param name="notifyNumber"></param>
		/// <param name="arg2"></param>

		public Task<Microsoft.FSharp.Core.Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, CancellationToken cancel)
		{
			// Code shared by all four notifyFunction overloads, the first operation here with two
			// arguments.
			const int deviceId = 15;
			// Nested Cons builds the list in argument order, notifyNumber first and arg2 second;
			// for notifyNumber = 7 and arg2 = {1, 2} the list is [7u; {1, 2}]. Swapping the Cons
			// calls would swap their positions.
			var parameters = FSharpList<object>.Cons((object)notifyNumber, FSharpList<object>.Cons((object)arg2, FSharpList<object>.Empty));
			var timeout = (Microsoft.FSharp.Core.FSharpOption<int>)null;
			var cancelToken = FSharpOption<CancellationToken>.Some(cancel);

			Steuerungseinheit_MCU unit = this._mcu;
			// The task completes with Unit, so callers await it only for completion or failure.
			return unit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(deviceId, parameters, _clientIdSource, _clientIdTarget, timeout, cancelToken);
		}

		/// <summary>
		/// notifyFunction wic
		/// </summary>
		/// <param name="notifyNumber"></param>
		/// <param name="arg2"></param>

		public void notifyFunction(uint notifyNumber, byte[] arg2)
		{
			// Blocking notifyFunction without timeout or token; same two-element list.
			const int deviceId = 15;
			var parameters = FSharpList<object>.Cons((object)notifyNumber, FSharpList<object>.Cons((object)arg2, FSharpList<object>.Empty));
			var timeout = (Microsoft.FSharp.Core.FSharpOption<int>)null;
			var cancelToken = (Microsoft.FSharp.Core.FSharpOption<CancellationToken>)null;

			Steuerungseinheit_MCU unit = this._mcu;
			var task = unit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(deviceId, parameters, _clientIdSource, _clientIdTarget, timeout, cancelToken);
			var awaiter = task.GetAwaiter();
			// GetResult waits for completion and rethrows failures as their original exception.
			var result = awaiter.GetResult();
		}

		/// <summary>
		/// notifyFunction wic
		/// </summary>
		/// <param name="notifyNumber"></param>
		/// <param name="arg2"></param>

		public Task<Microsoft.FSharp.Core.Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, int timeout, CancellationToken cancel)
		{
			// Timeout variant of notifyFunctionAsync; list order is the same.
			const int deviceId = 15;
			var parameters = FSharpList<object>.Cons((object)notifyNumber, FSharpList<object>.Cons((object)arg2, FSharpList<object>.Empty));
			var cancelToken = FSharpOption<CancellationToken>.Some(cancel);

			Steuerungseinheit_MCU unit = this._mcu;
			// Both timeout and token are passed as Some.
			return unit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(deviceId, parameters, _clientIdSource, _clientIdTarget, Some(timeout), cancelToken);
		}

		/// <summary>
		/// notifyFunction wic
		/// </summary>
		/// <param name="notifyNumber"></param>
		/// <param name="arg2"></param>

		public void notifyFunction(uint notifyNumber, byte[] arg2, int timeout)
		{
			// Blocking notifyFunction with a timeout; no token can be given.
			const int deviceId = 15;
			var parameters = FSharpList<object>.Cons((object)notifyNumber, FSharpList<object>.Cons((object)arg2, FSharpList<object>.Empty));
			var cancelToken = (Microsoft.FSharp.Core.FSharpOption<CancellationToken>)null;

			Steuerungseinheit_MCU unit = this._mcu;
			// .Wait() blocks and wraps any failure in AggregateException.
			unit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(deviceId, parameters, _clientIdSource, _clientIdTarget, Some(timeout), cancelToken).Wait();
		}

		/// <summary>
		/// route wic
		/// </summary>
		/// <param name="routeInfo"></param>

		public Task<byte[]> routeAsync(byte[] routeInfo, CancellationToken cancel)
		{
			// Code shared by all eight route overloads.
			const int deviceId = 99;
			// routeInfo is sent as one list element holding the whole array.
			var parameters = FSharpList<object>.Cons((object)routeInfo, FSharpList<object>.Empty);
			var timeout = (Microsoft.FSharp.Core.FSharpOption<int>)null;
			var cancelToken = FSharpOption<CancellationToken>.Some(cancel);

			Steuerungseinheit_MCU unit = this._mcu;
			// Returns the byte-result task unawaited.
			return unit.cnn.ClientFunctionCallTaskAsync<byte[]>(deviceId, parameters, _clientIdSource, _clientIdTarget, timeout, cancelToken);
		}

		/// <summary>
		/// route wic
		/// </summary>
		/// <param name="routeInfo"></param>

		public byte[] route(byte[] routeInfo)
		{
			// Blocking route without timeout or token.
			const int deviceId = 99;
			var parameters = FSharpList<object>.Cons((object)routeInfo, FSharpList<object>.Empty);
			var timeout = (Microsoft.FSharp.Core.FSharpOption<int>)null;
			var cancelToken = (Microsoft.FSharp.Core.FSharpOption<CancellationToken>)null;

			Steuerungseinheit_MCU unit = this._mcu;
			var task = unit.cnn.ClientFunctionCallTaskAsync<byte[]>(deviceId, parameters, _clientIdSource, _clientIdTarget, timeout, cancelToken);
			var awaiter = task.GetAwaiter();
			// GetResult returns the bytes or rethrows the request's own exception.
			return awaiter.GetResult();
		}

		/// <summary>
		/// route wic
		/// </summary>
		/// <param name="routeInfo"></param>

		public Task<byte[]> routeAsync(byte[] routeInfo, int timeout, CancellationToken cancel)
		{
			// Timeout variant of routeAsync.
			const int deviceId = 99;
			var parameters = FSharpList<object>.Cons((object)routeInfo, FSharpList<object>.Empty);
			var cancelToken = FSharpOption<CancellationToken>.Some(cancel);

			Steuerungseinheit_MCU unit = this._mcu;
			// Some(timeout) and Some(cancel) travel with the single-element list.
			return unit.cnn.ClientFunctionCallTaskAsync<byte[]>(deviceId, parameters, _clientIdSource, _clientIdTarget, Some(timeout), cancelToken);
		}

		/// <summary>
		/// route wic
		/// </summary>
		/// <param name="routeInfo"></param>

		public byte[] route(byte[] routeInfo, int timeout)
		{
			// Blocking route with a timeout; cancellation is None.
			const int deviceId = 99;
			var parameters = FSharpList<object>.Cons((object)routeInfo, FSharpList<object>.Empty);
			var cancelToken = (Microsoft.FSharp.Core.FSharpOption<CancellationToken>)null;

			Steuerungseinheit_MCU unit = this._mcu;
			// .Result blocks and wraps failures in AggregateException.
			return unit.cnn.ClientFunctionCallTaskAsync<byte[]>(deviceId, parameters, _clientIdSource, _clientIdTarget, Some(timeout), cancelToken).Result;
		}

		/// <summary>
		/// route wic
		/// </summary>
		/// <param name="routeInfo"></param>

		public Task<string> route_AsTextAsync(byte[] routeInfo, CancellationToken cancel)
		{
			// Text variant of routeAsync.
			const int deviceId = 99;
			var parameters = FSharpList<object>.Cons((object)routeInfo, FSharpList<object>.Empty);
			var timeout = (Microsoft.FSharp.Core.FSharpOption<int>)null;
			var cancelToken = FSharpOption<CancellationToken>.Some(cancel);

			Steuerungseinheit_MCU unit = this._mcu;
			// Only the string type argument differs from the byte form.
			return unit.cnn.ClientFunctionCallTaskAsync<string>(deviceId, parameters, _clientIdSource, _clientIdTarget, timeout, cancelToken);
		}

		/// <summary>
		/// route wic
		/// </summary>
		/// <param name="routeInfo"></param>

		public string route_AsText(byte[] routeInfo)
		{
			// Blocking text form without timeout, using .Result.
			const int deviceId = 99;
			var parameters = FSharpList<object>.Cons((object)routeInfo, FSharpList<object>.Empty);
			var timeout = (Microsoft.FSharp.Core.FSharpOption<int>)null;
			var cancelToken = (Microsoft.FSharp.Core.FSharpOption<CancellationToken>)null;

			Steuerungseinheit_MCU unit = this._mcu;
			// Failures surface as AggregateException.
			return unit.cnn.ClientFunctionCallTaskAsync<string>(deviceId, parameters, _clientIdSource, _clientIdTarget, timeout, cancelToken).Result;
		}

		/// <summary>
		/// route wic
		/// </summary>
		/// <param name="routeInfo"></param>

		public Task<string> route_AsTextAsync(byte[] routeInfo, int timeout, CancellationToken cancel)
		{
			// Awaitable text form with a timeout.
			const int deviceId = 99;
			var parameters = FSharpList<object>.Cons((object)routeInfo, FSharpList<object>.Empty);
			var cancelToken = FSharpOption<CancellationToken>.Some(cancel);

			Steuerungseinheit_MCU unit = this._mcu;
			// Same code and list as the byte variant with both options set.
			return unit.cnn.ClientFunctionCallTaskAsync<string>(deviceId, parameters, _clientIdSource, _clientIdTarget, Some(timeout), cancelToken);
		}

		/// <summary>
		/// route wic
		/// </summary>
		/// <param name="routeInfo"></param>

		public string route_AsText(byte[] routeInfo, int timeout)
		{
			// Blocking text form with timeout and no token.
			const int deviceId = 99;
			var parameters = FSharpList<object>.Cons((object)routeInfo, FSharpList<object>.Empty);
			var cancelToken = (Microsoft.FSharp.Core.FSharpOption<CancellationToken>)null;

			Steuerungseinheit_MCU unit = this._mcu;
			// Blocks on .Result until the string is ready or the call fails.
			return unit.cnn.ClientFunctionCallTaskAsync<string>(deviceId, parameters, _clientIdSource, _clientIdTarget, Some(timeout), cancelToken).Result;
		}

		/// <summary>
		/// sensorSimulation wic
		/// </summary>
		/// <param name="sensorSelect"></param>
		/// <param name="value"></param>

		public Task<Microsoft.FSharp.Core.Unit> sensorSimulationAsync(uint sensorSelect, float value, CancellationToken cancel)
		{
			// Code shared by all four sensorSimulation overloads.
			const int deviceId = 1116;
			// Two elements in order: sensorSelect boxed as UInt32, then value boxed as Single;
			// sensorSelect = 2 and value = 1.5f give [2u; 1.5f]. Passing a double instead of a
			// float would change the boxed type.
			var parameters = FSharpList<object>.Cons((object)sensorSelect, FSharpList<object>.Cons((object)value, FSharpList<object>.Empty));
			var timeout = (Microsoft.FSharp.Core.FSharpOption<int>)null;
			var cancelToken = FSharpOption<CancellationToken>.Some(cancel);

			Steuerungseinheit_MCU unit = this._mcu;
			// Completes with Unit; awaiting it only reports completion or failure.
			return unit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(deviceId, parameters, _clientIdSource, _clientIdTarget, timeout, cancelToken);
		}

		/// <summary>
		/// sensorSimulation wic
		/// </summary>
		/// <param name="sensorSelect"></param>
		/// <param name="value"></param>

		public void sensorSimulation(uint sensorSelect, float value)
		{
			// Blocking sensorSimulation without timeout or token; same two-element list.
			const int deviceId = 1116;
			var parameters = FSharpList<object>.Cons((object)sensorSelect, FSharpList<object>.Cons((object)value, FSharpList<object>.Empty));
			var timeout = (Microsoft.FSharp.Core.FSharpOption<int>)null;
			var cancelToken = (Microsoft.FSharp.Core.FSharpOption<CancellationToken>)null;

			Steuerungseinheit_MCU unit = this._mcu;
			var task = unit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(deviceId, parameters, _clientIdSource, _clientIdTarget, timeout, cancelToken);
			var awaiter = task.GetAwaiter();
			// GetResult waits and rethrows a failure unwrapped.
			var result = awaiter.GetResult();
		}

		/// <summary>
		/// sensorSimulation wic
		/// </summary>
		/// <param name="sensorSelect"></param>
		/// <param name="value"></param>

		public Task<Microsoft.FSharp.Core.Unit> sensorSimulationAsync(uint sensorSelect, float value, int timeout, CancellationToken cancel)
		{
			// Timeout variant of sensorSimulationAsync.
			const int deviceId = 1116;
			var parameters = FSharpList<object>.Cons((object)sensorSelect, FSharpList<object>.Cons((object)value, FSharpList<object>.Empty));
			var cancelToken = FSharpOption<CancellationToken>.Some(cancel);

			Steuerungseinheit_MCU unit = this._mcu;
			// Both options are Some, so either can end the request.
			return unit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(deviceId, parameters, _clientIdSource, _clientIdTarget, Some(timeout), cancelToken);
		}

		/// <summary>
		/// sensorSimulation wic
		/// </summary>
		/// <param name="sensorSelect"></param>
		/// <param name="value"></param>

		public void sensorSimulation(uint sensorSelect, float value, int timeout)
		{
			// Blocking sensorSimulation with a timeout; cancellation is None.
			const int deviceId = 1116;
			var parameters = FSharpList<object>.Cons((object)sensorSelect, FSharpList<object>.Cons((object)value, FSharpList<object>.Empty));
			var cancelToken = (Microsoft.FSharp.Core.FSharpOption<CancellationToken>)null;

			Steuerungseinheit_MCU unit = this._mcu;
			// .Wait() blocks and wraps failures in AggregateException.
			unit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(deviceId, parameters, _clientIdSource, _clientIdTarget, Some(timeout), cancelToken).Wait();
		}

		/// <summary>
		/// setDeviceDetails wic
		/// </summary>
		/// <param name="deviceDetails"></param>

		public Task<Microsoft.FSharp.Core.Unit> setDeviceDetailsAsync(byte[] deviceDetails, CancellationToken cancel)
		{
			// Code shared by all four setDeviceDetails overloads.
			const int deviceId = 7;
			// deviceDetails is sent whole as the only list element.
			var parameters = FSharpList<object>.Cons((object)deviceDetails, FSharpList<object>.Empty);
			var timeout = (Microsoft.FSharp.Core.FSharpOption<int>)null;
			var cancelToken = FSharpOption<CancellationToken>.Some(cancel);

			Steuerungseinheit_MCU unit = this._mcu;
			// Completes with Unit once the request has finished.
			return unit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(deviceId, parameters, _clientIdSource, _clientIdTarget, timeout, cancelToken);
		}

		/// <summary>
		/// setDeviceDetails wic
		/// </summary>
		/// <param name="deviceDetails"></param>

		public void setDeviceDetails(byte[] deviceDetails)
		{
			// Blocking setDeviceDetails without timeout or token.
			const int deviceId = 7;
			var parameters = FSharpList<object>.Cons((object)deviceDetails, FSharpList<object>.Empty);
			var timeout = (Microsoft.FSharp.Core.FSharpOption<int>)null;
			var cancelToken = (Microsoft.FSharp.Core.FSharpOption<CancellationToken>)null;

			Steuerungseinheit_MCU unit = this._mcu;
			var task = unit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(deviceId, parameters, _clientIdSource, _clientIdTarget, timeout, cancelToken);
			var awaiter = task.GetAwaiter();
			// GetResult blocks until completion and rethrows failures unwrapped.
			var result = awaiter.GetResult();
		}

		/// <summary>
		/// setDeviceDetails wic
		/// </summary>
		/// <param name="deviceDetails"></param>

		public Task<Microsoft.FSharp.Core.Unit> setDeviceDetailsAsync(byte[] deviceDetails, int timeout, CancellationToken cancel)
		{
			// Timeout variant of setDeviceDetailsAsync.
			const int deviceId = 7;
			var parameters = FSharpList<object>.Cons((object)deviceDetails, FSharpList<object>.Empty);
			var cancelToken = FSharpOption<CancellationToken>.Some(cancel);

			Steuerungseinheit_MCU unit = this._mcu;
			// Sends Some(timeout) and Some(cancel) with the one-element list.
			return unit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(deviceId, parameters, _clientIdSource, _clientIdTarget, Some(timeout), cancelToken);
		}

		/// <summary>
		/// setDeviceDetails wic
		/// </summary>
		/// <param name="deviceDetails"></param>

		public void setDeviceDetails(byte[] deviceDetails, int timeout)
		{
			// Blocking setDeviceDetails with a timeout and no token.
			const int deviceId = 7;
			var parameters = FSharpList<object>.Cons((object)deviceDetails, FSharpList<object>.Empty);
			var cancelToken = (Microsoft.FSharp.Core.FSharpOption<CancellationToken>)null;

			Steuerungseinheit_MCU unit = this._mcu;
			// .Wait() blocks and reports failure as AggregateException.
			unit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(deviceId, parameters, _clientIdSource, _clientIdTarget, Some(timeout), cancelToken).Wait();
		}

		/// <summary>
		/// setDeviceIDData wic
		/// </summary>
		/// <param name="cfmNr"></param>
		/// <param name="deviceData"></param>

		public Task<Microsoft.FSharp.Core.Unit> setDeviceIDDataAsync(uint cfmNr, byte[] deviceData, CancellationToken cancel)
		{
			// Code shared by all four setDeviceIDData overloads; getDeviceIDData uses its own code
			// and sends only cfmNr.
			const int deviceId = 118;
			// List order is cfmNr (UInt32) then deviceData; for cfmNr = 3 and a 16-byte array the
			// list has two elements, not seventeen.
			var parameters = FSharpList<object>.Cons((object)cfmNr, FSharpList<object>.Cons((object)deviceData, FSharpList<object>.Empty));
			var timeout = (Microsoft.FSharp.Core.FSharpOption<int>)null;
			var cancelToken = FSharpOption<CancellationToken>.Some(cancel);

			Steuerungseinheit_MCU unit = this._mcu;
			// Completes with Unit; the caller awaits only for completion or failure.
			return unit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(deviceId, parameters, _clientIdSource, _clientIdTarget, timeout, cancelToken);
		}

		/// <summary>
		/// setDeviceIDData wic
		/// </summary>
		/// <param name="cfmNr"></param>
		/// <param name="deviceData"></param>

		public void setDeviceIDData(uint cfmNr, byte[] deviceData)
		{
			// Blocking setDeviceIDData without timeout or token.
			const int deviceId = 118;
			var parameters = FSharpList<object>.Cons((object)cfmNr, FSharpList<object>.Cons((object)deviceData, FSharpList<object>.Empty));
			var timeout = (Microsoft.FSharp.Core.FSharpOption<int>)null;
			var cancelToken = (Microsoft.FSharp.Core.FSharpOption<CancellationToken>)null;

			Steuerungseinheit_MCU unit = this._mcu;
			var task = unit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(deviceId, parameters, _clientIdSource, _clientIdTarget, timeout, cancelToken);
			var awaiter = task.GetAwaiter();
			// GetResult waits and rethrows the original exception on failure.
			var result = awaiter.GetResult();
		}

		/// <summary>
		/// setDeviceIDData wic
		/// </summary>
		/// <param name="cfmNr"></param>
		/// <param name="deviceData"></param>

		public Task<Microsoft.FSharp.Core.Unit> setDeviceIDDataAsync(uint cfmNr, byte[] deviceData, int timeout, CancellationToken cancel)
		{
			// Timeout variant of setDeviceIDDataAsync.
			const int deviceId = 118;
			var parameters = FSharpList<object>.Cons((object)cfmNr, FSharpList<object>.Cons((object)deviceData, FSharpList<object>.Empty));
			var cancelToken = FSharpOption<CancellationToken>.Some(cancel);

			Steuerungseinheit_MCU unit = this._mcu;
			// Both timeout and token are passed as Some.
			return unit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(deviceId, parameters, _clientIdSource, _clientIdTarget, Some(timeout), cancelToken);
		}

		/// <summary>
		/// setDeviceIDData wic
		/// </summary>
		/// <param name="cfmNr"></param>
		/// <param name="deviceData"></param>

		public void setDeviceIDData(uint cfmNr, byte[] deviceData, int timeout)
		{
			// Blocking setDeviceIDData with a timeout; cancellation is None.
			const int deviceId = 118;
			var parameters = FSharpList<object>.Cons((object)cfmNr, FSharpList<object>.Cons((object)deviceData, FSharpList<object>.Empty));
			var cancelToken = (Microsoft.FSharp.Core.FSharpOption<CancellationToken>)null;

			Steuerungseinheit_MCU unit = this._mcu;
			// .Wait() blocks and wraps failures in AggregateException.
			unit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(deviceId, parameters, _clientIdSource, _clientIdTarget, Some(timeout), cancelToken).Wait();
		}

		/// <summary>
		/// setDeviceIDData_withWriteProtection wic
		/// </summary>
		/// <param name="cfmNr"></param>
		/// <param name="deviceData"></param>

		public Task<Microsoft.FSharp.Core.Unit> setDeviceIDData_withWriteProtectionAsync(uint cfmNr, byte[] deviceData, CancellationToken cancel)
		{
			// Code shared by the four setDeviceIDData_withWriteProtection overloads; their
			// arguments have the same shape as setDeviceIDData but the code differs.
			const int deviceId = 122;
			// Same two-element order as setDeviceIDData: cfmNr first, deviceData second.
			var parameters = FSharpList<object>.Cons((object)cfmNr, FSharpList<object>.Cons((object)deviceData, FSharpList<object>.Empty));
			var timeout = (Microsoft.FSharp.Core.FSharpOption<int>)null;
			var cancelToken = FSharpOption<CancellationToken>.Some(cancel);

			Steuerungseinheit_MCU unit = this._mcu;
			// Completes with Unit once the request finishes.
			return unit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(deviceId, parameters, _clientIdSource, _clientIdTarget, timeout, cancelToken);
		}

		/// <summary>
		/// setDeviceIDData_withWriteProtection wic
		/// </summary>
		/// <param name="cfmNr"></param>
		/// <param name="deviceData"></param>

		public void setDeviceIDData_withWriteProtection(uint cfmNr, byte[] deviceData)
		{
			// Blocking form without timeout or token.
			const int deviceId = 122;
			var parameters = FSharpList<object>.Cons((object)cfmNr, FSharpList<object>.Cons((object)deviceData, FSharpList<object>.Empty));
			var timeout = (Microsoft.FSharp.Core.FSharpOption<int>)null;
			var cancelToken = (Microsoft.FSharp.Core.FSharpOption<CancellationToken>)null;

			Steuerungseinheit_MCU unit = this._mcu;
			var task = unit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(deviceId, parameters, _clientIdSource, _clientIdTarget, timeout, cancelToken);
			var awaiter = task.GetAwaiter();
			// GetResult blocks and rethrows failures unwrapped.
			var result = awaiter.GetResult();
		}

		/// <summary>
		/// setDeviceIDData_withWriteProtection wic
		/// </summary>
		/// <param name="cfmNr"></param>
		/// <param name="deviceData"></param>

		public Task<Microsoft.FSharp.Core.Unit> setDeviceIDData_withWriteProtectionAsync(uint cfmNr, byte[] deviceData, int timeout, CancellationToken cancel)
		{
			// Timeout variant of setDeviceIDData_withWriteProtectionAsync.
			const int deviceId = 122;
			var parameters = FSharpList<object>.Cons((object)cfmNr, FSharpList<object>.Cons((object)deviceData, FSharpList<object>.Empty));
			var cancelToken = FSharpOption<CancellationToken>.Some(cancel);

			Steuerungseinheit_MCU unit = this._mcu;
			// Sends Some(timeout) and Some(cancel) with the two-element list.
			return unit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(deviceId, parameters, _clientIdSource, _clientIdTarget, Some(timeout), cancelToken);
		}

		/// <summary>
		/// setDeviceIDData_withWriteProtection wic
		/// </summary>
		/// <param name="cfmNr"></param>
		/// <param name="deviceData"></param>

		public void setDeviceIDData_withWriteProtection(uint cfmNr, byte[] deviceData, int timeout)
		{
			// Blocking form with a timeout and no token.
			const int deviceId = 122;
			var parameters = FSharpList<object>.Cons((object)cfmNr, FSharpList<object>.Cons((object)deviceData, FSharpList<object>.Empty));
			var cancelToken = (Microsoft.FSharp.Core.FSharpOption<CancellationToken>)null;

			Steuerungseinheit_MCU unit = this._mcu;
			// .Wait() blocks and wraps failures in AggregateException.
			unit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(deviceId, parameters, _clientIdSource, _clientIdTarget, Some(timeout), cancelToken).Wait();
		}

		/// <summary>
		/// writeMotorCFM_AdjustSector wic
		/// </summary>
		/// <param name="cfmAdjustData"></param>

		public Task<Microsoft.FSharp.Core.Unit> writeMotorCFM_AdjustSectorAsync(byte[] cfmAdjustData, CancellationToken cancel)
		{
			// Code shared by all four writeMotorCFM_AdjustSector overloads.
			const int deviceId = 1103;
			// cfmAdjustData is sent whole as the only list element.
			var parameters = FSharpList<object>.Cons((object)cfmAdjustData, FSharpList<object>.Empty);
			var timeout = (Microsoft.FSharp.Core.FSharpOption<int>)null;
			var cancelToken = FSharpOption<CancellationToken>.Some(cancel);

			Steuerungseinheit_MCU unit = this._mcu;
			// Completes with Unit; awaiting it reports only completion or failure.
			return unit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(deviceId, parameters, _clientIdSource, _clientIdTarget, timeout, cancelToken);
		}

		/// <summary>
		/// writeMotorCFM_AdjustSector wic
		/// </summary>
		/// <param name="cfmAdjustData"></param>

		public void writeMotorCFM_AdjustSector(byte[] cfmAdjustData)
		{
			// Blocking form without timeout or token.
			const int deviceId = 1103;
			var parameters = FSharpList<object>.Cons((object)cfmAdjustData, FSharpList<object>.Empty);
			var timeout = (Microsoft.FSharp.Core.FSharpOption<int>)null;
			var cancelToken = (Microsoft.FSharp.Core.FSharpOption<CancellationToken>)null;

			Steuerungseinheit_MCU unit = this._mcu;
			var task = unit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(deviceId, parameters, _clientIdSource, _clientIdTarget, timeout, cancelToken);
			var awaiter = task.GetAwaiter();
			// GetResult waits for completion and rethrows the original exception.
			var result = awaiter.GetResult();
		}

		/// <summary>
		/// writeMotorCFM_AdjustSector wic
		/// </summary>
		/// <param name="cfmAdjustData"></param>

		public Task<Microsoft.FSharp.Core.Unit> writeMotorCFM_AdjustSectorAsync(byte[] cfmAdjustData, int timeout, CancellationToken cancel)
		{
			// Timeout variant of writeMotorCFM_AdjustSectorAsync.
			const int deviceId = 1103;
			var parameters = FSharpList<object>.Cons((object)cfmAdjustData, FSharpList<object>.Empty);
			var cancelToken = FSharpOption<CancellationToken>.Some(cancel);

			Steuerungseinheit_MCU unit = this._mcu;
			// Both options are Some here.
			return unit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(deviceId, parameters, _clientIdSource, _clientIdTarget, Some(timeout), cancelToken);
		}

		/// <summary>
		/// writeMotorCFM_AdjustSector wic
		/// </summary>
		/// <param name="cfmAdjustData"></param>

		public void writeMotorCFM_AdjustSector(byte[] cfmAdjustData, int timeout)
		{
			// Blocking form with a timeout; cancellation is None.
			const int deviceId = 1103;
			var parameters = FSharpList<object>.Cons((object)cfmAdjustData, FSharpList<object>.Empty);
			var cancelToken = (Microsoft.FSharp.Core.FSharpOption<CancellationToken>)null;

			Steuerungseinheit_MCU unit = this._mcu;
			// .Wait() blocks and reports failure as AggregateException.
			unit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(deviceId, parameters, _clientIdSource, _clientIdTarget, Some(timeout), cancelToken).Wait();
		}

		/// <summary>
		///	 setTag tag wic
		/// </summary>
		/// <param name="tagNumber"></param>
		/// <param name="value"></param>

		public Task<ZenroTra.Result<Microsoft.FSharp.Core.Unit>> setTagAsync(uint tagNumber, float value, CancellationToken cancel)
		{
			// Tag writes use no operation code or argument list; the tag number and value go to
			// SetClientTagTaskAsync directly, and the timeout here is None.
			var timeout = (Microsoft.FSharp.Core.FSharpOption<int>)null;
			// As in the other awaitable overloads, the caller's token is always wrapped in Some.
			var cancelToken = FSharpOption<CancellationToken>.Some(cancel);

			Steuerungseinheit_MCU unit = this._mcu;
			// (int)tagNumber is an unchecked cast by default, so tags up to int.MaxValue pass
			// unchanged while larger values wrap negative, e.g. 4294967295 becomes -1. The
			// returned task yields the ZenroTra.Result for the caller to inspect.
			return unit.cnn.SetClientTagTaskAsync((int)tagNumber, value, _clientIdSource, _clientIdTarget, timeout, cancelToken);
		}

		/// <summary>
		///	 setTag tag wic
		/// </summary>
		/// <param name="tagNumber"></param>
		/// <param name="value"></param>

		public void setTag(uint tagNumber, float value, CancellationToken cancel)
		{
			// Blocking setTag without a timeout; it still sends the given token, so cancellation
			// can end the wait.
			var timeout = (Microsoft.FSharp.Core.FSharpOption<int>)null;
			// The token is wrapped in Some even in this blocking form.
			var cancelToken = FSharpOption<CancellationToken>.Some(cancel);

			Steuerungseinheit_MCU unit = this._mcu;
			// Unlike the other blocking calls, this one takes a CancellationToken and always wraps
			// it in Some. .Result reports a failure or cancellation as an AggregateException, not
			// as the inner exception.
			_ = unit.cnn.SetClientTagTaskAsync((int)tagNumber, value, _clientIdSource, _clientIdTarget, timeout, cancelToken).Result.Value;
		}

		/// <summary>
		///	 setTag tag wic
		/// </summary>
		/// <param name="tagNumber"></param>
		/// <param name="value"></param>

		public Task<ZenroTra.Result<Microsoft.FSharp.Core.Unit>> setTagAsync(uint tagNumber, float value, int timeout, CancellationToken cancel)
		{
			// Timeout variant of setTagAsync; the caller's token is still wrapped in Some.
			var cancelToken = FSharpOption<CancellationToken>.Some(cancel);

			Steuerungseinheit_MCU unit = this._mcu;
			// Same unchecked (int) cast of tagNumber as setTagAsync, now with Some(timeout).
			return unit.cnn.SetClientTagTaskAsync((int)tagNumber, value, _clientIdSource, _clientIdTarget, Some(timeout), cancelToken);
		}

		/// <summary>
		///	 setTag tag wic
		/// </summary>
		/// <param name="tagNumber"></param>
		/// <param name="value"></param>

		public void setTag(uint tagNumber, float value, int timeout, CancellationToken cancel)
		{
			// Blocking setTag with both a timeout and a token.
			var cancelToken = FSharpOption<CancellationToken>.Some(cancel);

			Steuerungseinheit_MCU unit = this._mcu;
			// Blocks on .Result and then reads Value from the ZenroTra.Result; the value is
			// discarded, so only a thrown exception tells the caller the write did not succeed.
			_ = unit.cnn.SetClientTagTaskAsync((int)tagNumber, value, _clientIdSource, _clientIdTarget, Some(timeout), cancelToken).Result.Value;
		}

		/// <summary>
		///	 getTag tag wic
		/// </summary>
		/// <param name="tagNumber"></param>

		public Task<ZenroTra.Result<float>> getTagAsync(uint tagNumber, CancellationToken cancel)
		{
			// Tag reads call GetClientTagTaskAsync with no value argument; the timeout is None
			// here.
			var timeout = (Microsoft.FSharp.Core.FSharpOption<int>)null;
			var cancelToken = FSharpOption<CancellationToken>.Some(cancel);

			Steuerungseinheit_MCU unit = this._mcu;
			// tagNumber is cast unchecked to int as in setTag; the task yields a
			// ZenroTra.Result<float> for the caller to inspect.
			return unit.cnn.GetClientTagTaskAsync((int)tagNumber, _clientIdSource, _clientIdTarget, timeout, cancelToken);
		}

		/// <summary>
		///	 getTag tag wic
		/// </summary>
		/// <param name="tagNumber"></param>

		public float getTag(uint tagNumber, CancellationToken cancel)
		{
			// Blocking getTag without a timeout; the token is still sent in Some.
			var timeout = (Microsoft.FSharp.Core.FSharpOption<int>)null;
			var cancelToken = FSharpOption<CancellationToken>.Some(cancel);

			Steuerungseinheit_MCU unit = this._mcu;
			// The blocking getTag overloads unwrap .Value from the ZenroTra.Result themselves.
			// The awaitable getTagAsync overloads hand the whole Result to the caller to inspect.
			return unit.cnn.GetClientTagTaskAsync((int)tagNumber, _clientIdSource, _clientIdTarget, timeout, cancelToken).Result.Value;
		}

		/// <summary>
		///	 getTag tag wic
		/// </summary>
		/// <param name="tagNumber"></param>

		public Task<ZenroTra.Result<float>> getTagAsync(uint tagNumber, int timeout, CancellationToken cancel)
		{
			// Timeout variant of getTagAsync; the token is wrapped in Some.
			var cancelToken = FSharpOption<CancellationToken>.Some(cancel);

			Steuerungseinheit_MCU unit = this._mcu;
			// Passes Some(timeout) with the unchecked int cast of tagNumber.
			return unit.cnn.GetClientTagTaskAsync((int)tagNumber, _clientIdSource, _clientIdTarget, Some(timeout), cancelToken);
		}

		/// <summary>
		///	 getTag tag wic
		/// </summary>
		/// <param name="tagNumber"></param>

		public float getTag(uint tagNumber, int timeout, CancellationToken cancel)
		{
			// Blocking getTag with both a timeout and a token.
			var cancelToken = FSharpOption<CancellationToken>.Some(cancel);

			Steuerungseinheit_MCU unit = this._mcu;
			// .Result blocks, so a failed or cancelled task throws AggregateException before Value
			// is read; otherwise the float in Value is returned.
			return unit.cnn.GetClientTagTaskAsync((int)tagNumber, _clientIdSource, _clientIdTarget, Some(timeout), cancelToken).Result.Value;
		}


		/// <summary>
		/// deleting / disposing this object 
		/// </summary>
		void IDisposable.Dispose() { }

	}
}
