/*
 * Wraps one remote client, addressed by a source id and a target id, as a set of typed calls over
 * the connection held by the control unit passed in. Every operation reads cnn from the stored
 * control unit at call time and builds an F# list of boxed arguments. It hands that list, with a
 * function number, the two ids, an optional timeout and an optional cancellation token, to
 * ClientFunctionCallTaskAsync; tag reads and writes go to GetClientTagTaskAsync and
 * SetClientTagTaskAsync instead. Each operation comes in up to eight overloads: async or blocking,
 * with or without a timeout, and returning bytes or text where the call has a result. The object
 * holds no state beyond the three values set in the constructor, so calls need no particular
 * order.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Core;
using ZenroTra;

namespace TelmeRixTypesCSharp.Devices
{
	[Serializable]
	[CompilationMapping(SourceConstructFlags.ObjectType)]
	public class RI_FBi_IGM:IDisposable
	{
		/// <summary>
		/// The control unit whose cnn carries every call. It is read again on each call rather than
		/// cached, so if the control unit's cnn changes, the next call uses the new connection.
		/// </summary>
		internal Steuerungseinheit_MCU controlUnit;
		/// <summary>
		/// Reaches the connection after sourceId in every call, even though the constructor takes
		/// it first.
		/// </summary>
		internal int targetId;
		/// <summary>
		/// Always passed as the first of the two ids in every call below.
		/// </summary>
		internal int sourceId;

		/// <summary>
		/// Stores the three values without checking them. A null control unit only surfaces later,
		/// as a NullReferenceException when a call reads cnn. The parameter order here (target,
		/// then source) is the reverse of the order in which the ids reach the connection.
		/// </summary>
		public RI_FBi_IGM(Steuerungseinheit_MCU mcu, int clientIdTarget, int clientIdSource)
		{
			controlUnit = mcu;
			targetId = clientIdTarget;
			sourceId = clientIdSource;
		}

		void IDisposable.Dispose()
		{
		}

		public Steuerungseinheit_MCU mcu
		{
			get
			{
				return this.controlUnit;
			}
		}
		/// <summary>
		/// Reads cnn from the control unit each time it is asked, so it returns whatever connection
		/// the control unit holds at that moment, not one captured at construction.
		/// </summary>
		public ITelmeRixClientCommunicationCS connection
		{
			get
			{
				Steuerungseinheit_MCU s = this.controlUnit;
				return s.cnn;
			}
		}
		/// <summary>
		/// Both id properties return the stored values unchanged; nothing in this class alters them
		/// after construction.
		/// </summary>
		public int clientIdSource
		{
			get
			{
				return this.sourceId;
			}
		}
		public int clientIdTarget
		{
			get
			{
				return this.targetId;
			}
		}
		/// <summary>
		/// Sends function number 14 with no timeout option and the caller's token. It returns the
		/// connection's task as is, so faults and cancellation are observed by whoever awaits it.
		/// </summary>
		public Task<byte[]> echoAsync(byte[] echoString, CancellationToken cancel)
		{
			Steuerungseinheit_MCU s = this.controlUnit;
			// Cons(echoString, Empty) builds the one-element F# list [echoString] with the array
			// boxed as object. A null array is placed in the list as a null element rather than
			// rejected here.
			return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(14, Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceId, this.targetId, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
		}
		/// <summary>
		/// Blocks the calling thread until the call completes. GetAwaiter().GetResult() rethrows
		/// the task's own exception instead of wrapping it in AggregateException. No token is
		/// passed, so this call cannot be cancelled from outside, and the timeout is left to how
		/// the connection treats None.
		/// </summary>
		public byte[] echo(byte[] echoString)
		{
			Steuerungseinheit_MCU s = this.controlUnit;
			return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(14, Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceId, this.targetId, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult();
		}
		/// <summary>
		/// Same call as the two-argument echoAsync, but the timeout is wrapped in Some so the
		/// connection receives the caller's value. How zero or negative values are interpreted is
		/// decided there, not here.
		/// </summary>
		public Task<byte[]> echoAsync(byte[] echoString, int timeout, CancellationToken cancel)
		{
			Steuerungseinheit_MCU s = this.controlUnit;
			return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(14, Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
		}
		/// <summary>
		/// Unlike the untimed echo, this waits with .Result, so a failure arrives wrapped in
		/// AggregateException. Code that catches a specific exception type must unwrap
		/// InnerException here, but not for echo(byte[]).
		/// </summary>
		public byte[] echo(byte[] echoString, int timeout)
		{
			Steuerungseinheit_MCU s = this.controlUnit;
			return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(14, Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.None).Result;
		}
		/// <summary>
		/// Issues the same function number and argument list as echoAsync and differs only in the
		/// string type argument. Any conversion of the reply into text therefore happens inside
		/// ClientFunctionCallTaskAsync.
		/// </summary>
		public Task<string> echo_AsTextAsync(byte[] echoString, CancellationToken cancel)
		{
			Steuerungseinheit_MCU s = this.controlUnit;
			return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(14, Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceId, this.targetId, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
		}
		/// <summary>
		/// Blocks with .Result, so unlike echo(byte[]) its failures come wrapped in
		/// AggregateException, even though it also passes neither a timeout nor a token.
		/// </summary>
		public string echo_AsText(byte[] echoString)
		{
			Steuerungseinheit_MCU s = this.controlUnit;
			return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(14, Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceId, this.targetId, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).Result;
		}
		/// <summary>
		/// Timed, cancellable text variant. Each of the eight echo overloads builds its call on its
		/// own, so function number 14 and the single-element argument list must be kept in step
		/// across all of them.
		/// </summary>
		public Task<string> echo_AsTextAsync(byte[] echoString, int timeout, CancellationToken cancel)
		{
			Steuerungseinheit_MCU s = this.controlUnit;
			return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(14, Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
		}
		/// <summary>
		/// Blocks with .Result and passes no token, so the given timeout is the only bound the
		/// caller places on the wait.
		/// </summary>
		public string echo_AsText(byte[] echoString, int timeout)
		{
			Steuerungseinheit_MCU s = this.controlUnit;
			return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(14, Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.None).Result;
		}
		/// <summary>
		/// Passes FSharpList.Empty because this call sends no arguments. Function number 105 is
		/// repeated literally in each of the eight overloads that follow.
		/// </summary>
		public Task<byte[]> getClientActualTagListAsync(CancellationToken cancel)
		{
			Steuerungseinheit_MCU s = this.controlUnit;
			return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(105, Microsoft.FSharp.Collections.FSharpList<object>.Empty, this.sourceId, this.targetId, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
		}
		/// <summary>
		/// Blocking form without a timeout; GetAwaiter().GetResult() lets the original exception
		/// through unwrapped.
		/// </summary>
		public byte[] getClientActualTagList()
		{
			Steuerungseinheit_MCU s = this.controlUnit;
			return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(105, Microsoft.FSharp.Collections.FSharpList<object>.Empty, this.sourceId, this.targetId, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult();
		}
		public Task<byte[]> getClientActualTagListAsync(int timeout, CancellationToken cancel)
		{
			Steuerungseinheit_MCU s = this.controlUnit;
			return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(105, Microsoft.FSharp.Collections.FSharpList<object>.Empty, this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
		}
		/// <summary>
		/// Waits with .Result, so failures surface as AggregateException, unlike the untimed
		/// blocking overload.
		/// </summary>
		public byte[] getClientActualTagList(int timeout)
		{
			Steuerungseinheit_MCU s = this.controlUnit;
			return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(105, Microsoft.FSharp.Collections.FSharpList<object>.Empty, this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.None).Result;
		}
		/// <summary>
		/// Text variants of function 105 use the same empty argument list and change only the
		/// requested result type.
		/// </summary>
		public Task<string> getClientActualTagList_AsTextAsync(CancellationToken cancel)
		{
			Steuerungseinheit_MCU s = this.controlUnit;
			return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(105, Microsoft.FSharp.Collections.FSharpList<object>.Empty, this.sourceId, this.targetId, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
		}
		/// <summary>
		/// Blocks with .Result and no token, so failures come wrapped in AggregateException.
		/// </summary>
		public string getClientActualTagList_AsText()
		{
			Steuerungseinheit_MCU s = this.controlUnit;
			return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(105, Microsoft.FSharp.Collections.FSharpList<object>.Empty, this.sourceId, this.targetId, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).Result;
		}
		public Task<string> getClientActualTagList_AsTextAsync(int timeout, CancellationToken cancel)
		{
			Steuerungseinheit_MCU s = this.controlUnit;
			return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(105, Microsoft.FSharp.Collections.FSharpList<object>.Empty, this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
		}
		/// <summary>
		/// Timed blocking text form; it passes None for the token, so only the timeout limits the
		/// wait.
		/// </summary>
		public string getClientActualTagList_AsText(int timeout)
		{
			Steuerungseinheit_MCU s = this.controlUnit;
			return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(105, Microsoft.FSharp.Collections.FSharpList<object>.Empty, this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.None).Result;
		}
		/// <summary>
		/// Builds a two-element list in parameter order: Cons(offset, Cons(type, Empty)) gives
		/// [offset; type]. For getDataFileAsync(512, 3, token), the connection receives function 92
		/// with boxed 512u then 3u. Boxing keeps them as UInt32, so the receiver sees uint values,
		/// not int.
		/// </summary>
		public Task<byte[]> getDataFileAsync(uint offset, uint type, CancellationToken cancel)
		{
			Steuerungseinheit_MCU s = this.controlUnit;
			return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(92, Microsoft.FSharp.Collections.FSharpList<object>.Cons(offset, Microsoft.FSharp.Collections.FSharpList<object>.Cons(type, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this.sourceId, this.targetId, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
		}
		/// <summary>
		/// Blocking without a timeout or token; GetAwaiter().GetResult() lets the original
		/// exception through unwrapped.
		/// </summary>
		public byte[] getDataFile(uint offset, uint type)
		{
			Steuerungseinheit_MCU s = this.controlUnit;
			return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(92, Microsoft.FSharp.Collections.FSharpList<object>.Cons(offset, Microsoft.FSharp.Collections.FSharpList<object>.Cons(type, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this.sourceId, this.targetId, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult();
		}
		/// <summary>
		/// Adds Some(timeout); argument order and boxing match the untimed overload. Both
		/// parameters are uint, so swapping offset and type would silently change the request
		/// without any compile error.
		/// </summary>
		public Task<byte[]> getDataFileAsync(uint offset, uint type, int timeout, CancellationToken cancel)
		{
			Steuerungseinheit_MCU s = this.controlUnit;
			return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(92, Microsoft.FSharp.Collections.FSharpList<object>.Cons(offset, Microsoft.FSharp.Collections.FSharpList<object>.Cons(type, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
		}
		/// <summary>
		/// .Result wraps any failure in AggregateException, unlike getDataFile(offset, type).
		/// </summary>
		public byte[] getDataFile(uint offset, uint type, int timeout)
		{
			Steuerungseinheit_MCU s = this.controlUnit;
			return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(92, Microsoft.FSharp.Collections.FSharpList<object>.Cons(offset, Microsoft.FSharp.Collections.FSharpList<object>.Cons(type, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.None).Result;
		}
		/// <summary>
		/// Text result over the same function number 92 and the same [offset; type] list.
		/// </summary>
		public Task<string> getDataFile_AsTextAsync(uint offset, uint type, CancellationToken cancel)
		{
			Steuerungseinheit_MCU s = this.controlUnit;
			return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(92, Microsoft.FSharp.Collections.FSharpList<object>.Cons(offset, Microsoft.FSharp.Collections.FSharpList<object>.Cons(type, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this.sourceId, this.targetId, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
		}
		/// <summary>
		/// Blocks with .Result and passes neither a timeout nor a token.
		/// </summary>
		public string getDataFile_AsText(uint offset, uint type)
		{
			Steuerungseinheit_MCU s = this.controlUnit;
			return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(92, Microsoft.FSharp.Collections.FSharpList<object>.Cons(offset, Microsoft.FSharp.Collections.FSharpList<object>.Cons(type, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this.sourceId, this.targetId, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).Result;
		}
		public Task<string> getDataFile_AsTextAsync(uint offset, uint type, int timeout, CancellationToken cancel)
		{
			Steuerungseinheit_MCU s = this.controlUnit;
			return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(92, Microsoft.FSharp.Collections.FSharpList<object>.Cons(offset, Microsoft.FSharp.Collections.FSharpList<object>.Cons(type, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
		}
		/// <summary>
		/// Blocks with .Result under the caller's timeout and without a token.
		/// </summary>
		public string getDataFile_AsText(uint offset, uint type, int timeout)
		{
			Steuerungseinheit_MCU s = this.controlUnit;
			return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(92, Microsoft.FSharp.Collections.FSharpList<object>.Cons(offset, Microsoft.FSharp.Collections.FSharpList<object>.Cons(type, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.None).Result;
		}
		/// <summary>
		/// Sends function number 4 with the single-element list [id] and returns the reply bytes
		/// through the task.
		/// </summary>
		public Task<byte[]> identifierAsync(byte[] id, CancellationToken cancel)
		{
			Steuerungseinheit_MCU s = this.controlUnit;
			return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(4, Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceId, this.targetId, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
		}
		/// <summary>
		/// Blocks until the reply arrives and rethrows the task's exception unwrapped.
		/// </summary>
		public byte[] identifier(byte[] id)
		{
			Steuerungseinheit_MCU s = this.controlUnit;
			return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(4, Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceId, this.targetId, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult();
		}
		public Task<byte[]> identifierAsync(byte[] id, int timeout, CancellationToken cancel)
		{
			Steuerungseinheit_MCU s = this.controlUnit;
			return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(4, Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
		}
		/// <summary>
		/// Uses .Result where the untimed overload uses GetAwaiter().GetResult(), so the two
		/// blocking forms surface the same failure as different exception types.
		/// </summary>
		public byte[] identifier(byte[] id, int timeout)
		{
			Steuerungseinheit_MCU s = this.controlUnit;
			return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(4, Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.None).Result;
		}
		/// <summary>
		/// Text variants of function 4 send the same [id] list and differ only in the requested
		/// result type.
		/// </summary>
		public Task<string> identifier_AsTextAsync(byte[] id, CancellationToken cancel)
		{
			Steuerungseinheit_MCU s = this.controlUnit;
			return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(4, Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceId, this.targetId, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
		}
		/// <summary>
		/// Blocks with .Result, so failures arrive wrapped in AggregateException.
		/// </summary>
		public string identifier_AsText(byte[] id)
		{
			Steuerungseinheit_MCU s = this.controlUnit;
			return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(4, Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceId, this.targetId, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).Result;
		}
		public Task<string> identifier_AsTextAsync(byte[] id, int timeout, CancellationToken cancel)
		{
			Steuerungseinheit_MCU s = this.controlUnit;
			return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(4, Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
		}
		/// <summary>
		/// Timed text form that blocks with .Result and passes None for the token.
		/// </summary>
		public string identifier_AsText(byte[] id, int timeout)
		{
			Steuerungseinheit_MCU s = this.controlUnit;
			return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(4, Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.None).Result;
		}
		/// <summary>
		/// Function number 5 with no arguments. The task's result is F# Unit and carries no data,
		/// so the only outcome the caller sees is whether the task completed, faulted or was
		/// cancelled.
		/// </summary>
		public Task<Microsoft.FSharp.Core.Unit> keepAliveAsync(CancellationToken cancel)
		{
			Steuerungseinheit_MCU s = this.controlUnit;
			return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(5, Microsoft.FSharp.Collections.FSharpList<object>.Empty, this.sourceId, this.targetId, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
		}
		/// <summary>
		/// Discards the Unit result and blocks with GetAwaiter().GetResult(), so a failed call
		/// throws its own exception type here.
		/// </summary>
		public void keepAlive()
		{
			Steuerungseinheit_MCU s = this.controlUnit;
			((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(5, Microsoft.FSharp.Collections.FSharpList<object>.Empty, this.sourceId, this.targetId, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult();
		}
		public Task<Microsoft.FSharp.Core.Unit> keepAliveAsync(int timeout, CancellationToken cancel)
		{
			Steuerungseinheit_MCU s = this.controlUnit;
			return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(5, Microsoft.FSharp.Collections.FSharpList<object>.Empty, this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
		}
		/// <summary>
		/// Casts to the non-generic Task only to call Wait(). Wait() wraps failures in
		/// AggregateException, unlike keepAlive(), and the Unit result is never read.
		/// </summary>
		public void keepAlive(int timeout)
		{
			Steuerungseinheit_MCU s = this.controlUnit;
			((System.Threading.Tasks.Task)((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(5, Microsoft.FSharp.Collections.FSharpList<object>.Empty, this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.None)).Wait();
		}
		/// <summary>
		/// Function number 15 with the list [notifyNumber; arg2]: the uint is boxed first and the
		/// array second. For notifyFunctionAsync(7, data, token), the list is [7u; data].
		/// </summary>
		public Task<Microsoft.FSharp.Core.Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, CancellationToken cancel)
		{
			Steuerungseinheit_MCU s = this.controlUnit;
			return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(15, Microsoft.FSharp.Collections.FSharpList<object>.Cons(notifyNumber, Microsoft.FSharp.Collections.FSharpList<object>.Cons(arg2, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this.sourceId, this.targetId, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
		}
		/// <summary>
		/// Blocks with GetAwaiter().GetResult() and ignores the Unit result, so the original
		/// exception propagates unwrapped.
		/// </summary>
		public void notifyFunction(uint notifyNumber, byte[] arg2)
		{
			Steuerungseinheit_MCU s = this.controlUnit;
			((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(15, Microsoft.FSharp.Collections.FSharpList<object>.Cons(notifyNumber, Microsoft.FSharp.Collections.FSharpList<object>.Cons(arg2, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this.sourceId, this.targetId, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult();
		}
		/// <summary>
		/// Timed form; the argument list and its order are the same as in the untimed overload.
		/// </summary>
		public Task<Microsoft.FSharp.Core.Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, int timeout, CancellationToken cancel)
		{
			Steuerungseinheit_MCU s = this.controlUnit;
			return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(15, Microsoft.FSharp.Collections.FSharpList<object>.Cons(notifyNumber, Microsoft.FSharp.Collections.FSharpList<object>.Cons(arg2, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
		}
		/// <summary>
		/// Waits through Wait() and so reports failures as AggregateException.
		/// </summary>
		public void notifyFunction(uint notifyNumber, byte[] arg2, int timeout)
		{
			Steuerungseinheit_MCU s = this.controlUnit;
			((System.Threading.Tasks.Task)((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(15, Microsoft.FSharp.Collections.FSharpList<object>.Cons(notifyNumber, Microsoft.FSharp.Collections.FSharpList<object>.Cons(arg2, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.None)).Wait();
		}
		/// <summary>
		/// Function number 99 with the single-element list [routeInfo]; the reply is returned as
		/// bytes.
		/// </summary>
		public Task<byte[]> routeAsync(byte[] routeInfo, CancellationToken cancel)
		{
			Steuerungseinheit_MCU s = this.controlUnit;
			return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(99, Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceId, this.targetId, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
		}
		/// <summary>
		/// Blocks and rethrows the original exception through GetAwaiter().GetResult().
		/// </summary>
		public byte[] route(byte[] routeInfo)
		{
			Steuerungseinheit_MCU s = this.controlUnit;
			return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(99, Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceId, this.targetId, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult();
		}
		public Task<byte[]> routeAsync(byte[] routeInfo, int timeout, CancellationToken cancel)
		{
			Steuerungseinheit_MCU s = this.controlUnit;
			return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(99, Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
		}
		/// <summary>
		/// Blocks with .Result, so failures arrive wrapped in AggregateException.
		/// </summary>
		public byte[] route(byte[] routeInfo, int timeout)
		{
			Steuerungseinheit_MCU s = this.controlUnit;
			return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(99, Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.None).Result;
		}
		/// <summary>
		/// Text variants of function 99 keep the same [routeInfo] list.
		/// </summary>
		public Task<string> route_AsTextAsync(byte[] routeInfo, CancellationToken cancel)
		{
			Steuerungseinheit_MCU s = this.controlUnit;
			return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(99, Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceId, this.targetId, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
		}
		public string route_AsText(byte[] routeInfo)
		{
			Steuerungseinheit_MCU s = this.controlUnit;
			return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(99, Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceId, this.targetId, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).Result;
		}
		/// <summary>
		/// Each of the eight route overloads repeats 99 and its argument list on its own, so a
		/// change must be made in all of them.
		/// </summary>
		public Task<string> route_AsTextAsync(byte[] routeInfo, int timeout, CancellationToken cancel)
		{
			Steuerungseinheit_MCU s = this.controlUnit;
			return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(99, Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
		}
		public string route_AsText(byte[] routeInfo, int timeout)
		{
			Steuerungseinheit_MCU s = this.controlUnit;
			return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(99, Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.None).Result;
		}
		/// <summary>
		/// Function number 100 with [notificationSetup]. The task yields Unit, so the caller learns
		/// only whether the call completed, faulted or was cancelled.
		/// </summary>
		public Task<Microsoft.FSharp.Core.Unit> setClientNotificationSetupAsync(byte[] notificationSetup, CancellationToken cancel)
		{
			Steuerungseinheit_MCU s = this.controlUnit;
			return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(100, Microsoft.FSharp.Collections.FSharpList<object>.Cons(notificationSetup, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceId, this.targetId, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
		}
		/// <summary>
		/// Blocks with GetAwaiter().GetResult(); the original exception propagates unwrapped.
		/// </summary>
		public void setClientNotificationSetup(byte[] notificationSetup)
		{
			Steuerungseinheit_MCU s = this.controlUnit;
			((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(100, Microsoft.FSharp.Collections.FSharpList<object>.Cons(notificationSetup, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceId, this.targetId, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult();
		}
		public Task<Microsoft.FSharp.Core.Unit> setClientNotificationSetupAsync(byte[] notificationSetup, int timeout, CancellationToken cancel)
		{
			Steuerungseinheit_MCU s = this.controlUnit;
			return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(100, Microsoft.FSharp.Collections.FSharpList<object>.Cons(notificationSetup, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
		}
		/// <summary>
		/// Waits through Wait(), so failures arrive as AggregateException.
		/// </summary>
		public void setClientNotificationSetup(byte[] notificationSetup, int timeout)
		{
			Steuerungseinheit_MCU s = this.controlUnit;
			((System.Threading.Tasks.Task)((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(100, Microsoft.FSharp.Collections.FSharpList<object>.Cons(notificationSetup, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.None)).Wait();
		}
		/// <summary>
		/// Function number 7 with [deviceDetails], the same shape as
		/// setClientNotificationSetupAsync but with a different number.
		/// </summary>
		public Task<Microsoft.FSharp.Core.Unit> setDeviceDetailsAsync(byte[] deviceDetails, CancellationToken cancel)
		{
			Steuerungseinheit_MCU s = this.controlUnit;
			return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, Microsoft.FSharp.Collections.FSharpList<object>.Cons(deviceDetails, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceId, this.targetId, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
		}
		/// <summary>
		/// Blocks with GetAwaiter().GetResult(); the original exception propagates unwrapped.
		/// </summary>
		public void setDeviceDetails(byte[] deviceDetails)
		{
			Steuerungseinheit_MCU s = this.controlUnit;
			((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, Microsoft.FSharp.Collections.FSharpList<object>.Cons(deviceDetails, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceId, this.targetId, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult();
		}
		public Task<Microsoft.FSharp.Core.Unit> setDeviceDetailsAsync(byte[] deviceDetails, int timeout, CancellationToken cancel)
		{
			Steuerungseinheit_MCU s = this.controlUnit;
			return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, Microsoft.FSharp.Collections.FSharpList<object>.Cons(deviceDetails, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
		}
		/// <summary>
		/// Waits through Wait(), so failures arrive as AggregateException.
		/// </summary>
		public void setDeviceDetails(byte[] deviceDetails, int timeout)
		{
			Steuerungseinheit_MCU s = this.controlUnit;
			((System.Threading.Tasks.Task)((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, Microsoft.FSharp.Collections.FSharpList<object>.Cons(deviceDetails, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.None)).Wait();
		}
		/// <summary>
		/// Goes through SetClientTagTaskAsync rather than the function-number path and returns the
		/// Result wrapper unopened for the caller to inspect. tagNumber is cast to int; in an
		/// unchecked context, a value above int.MaxValue wraps, so 4294967295 arrives as -1 and
		/// 2147483648 as -2147483648.
		/// </summary>
		public Task<Result<Microsoft.FSharp.Core.Unit>> setTagAsync(uint tagNumber, float value, CancellationToken cancel)
		{
			Steuerungseinheit_MCU s = this.controlUnit;
			return ((ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync((int)tagNumber, value, this.sourceId, this.targetId, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
		}
		/// <summary>
		/// Waits for the write and reads Value from the Result carried by the task, which is not
		/// returned to the caller. An exception that faults the task arrives wrapped in
		/// AggregateException by .Result.
		/// </summary>
		public void setTag(uint tagNumber, float value, CancellationToken cancel)
		{
			Steuerungseinheit_MCU s = this.controlUnit;
			// Unlike the other blocking methods, which pass None, the blocking setTag overloads
			// hand the caller's token to SetClientTagTaskAsync.
			_ = ((ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync((int)tagNumber, value, this.sourceId, this.targetId, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
		}
		/// <summary>
		/// Timed form; the same uint-to-int cast applies to tagNumber.
		/// </summary>
		public Task<Result<Microsoft.FSharp.Core.Unit>> setTagAsync(uint tagNumber, float value, int timeout, CancellationToken cancel)
		{
			Steuerungseinheit_MCU s = this.controlUnit;
			return ((ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync((int)tagNumber, value, this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
		}
		/// <summary>
		/// As with the overload above, the Result is read through Value and a faulted task arrives
		/// wrapped in AggregateException.
		/// </summary>
		public void setTag(uint tagNumber, float value, int timeout, CancellationToken cancel)
		{
			Steuerungseinheit_MCU s = this.controlUnit;
			_ = ((ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync((int)tagNumber, value, this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
		}
		/// <summary>
		/// Reads a tag through GetClientTagTaskAsync and returns the Result&lt;float&gt; unopened.
		/// The same uint-to-int cast as in setTag applies, so tag numbers above int.MaxValue arrive
		/// as negative values.
		/// </summary>
		public Task<Result<float>> getTagAsync(uint tagNumber, CancellationToken cancel)
		{
			Steuerungseinheit_MCU s = this.controlUnit;
			return ((ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync((int)tagNumber, this.sourceId, this.targetId, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
		}
		/// <summary>
		/// Blocks with .Result, so a faulted task throws AggregateException, then returns Value
		/// from the Result. It reads cnn straight off the control unit instead of through a local
		/// copy, which has the same effect.
		/// </summary>
		public float getTag(uint tagNumber, CancellationToken cancel)
		{
			return ((ITelmeRixClientCommunicationCS)this.controlUnit.cnn).GetClientTagTaskAsync((int)tagNumber, this.sourceId, this.targetId, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
		}
		/// <summary>
		/// Timed form; it passes Some(timeout) alongside the caller's token.
		/// </summary>
		public Task<Result<float>> getTagAsync(uint tagNumber, int timeout, CancellationToken cancel)
		{
			Steuerungseinheit_MCU s = this.controlUnit;
			return ((ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync((int)tagNumber, this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
		}
		/// <summary>
		/// Same as the untimed getTag but with Some(timeout). Both blocking getTag overloads
		/// require a token, so there is no blocking tag read without one.
		/// </summary>
		public float getTag(uint tagNumber, int timeout, CancellationToken cancel)
		{
			return ((ITelmeRixClientCommunicationCS)this.controlUnit.cnn).GetClientTagTaskAsync((int)tagNumber, this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
		}
	}
}
