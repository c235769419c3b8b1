/*
 * Exposes a fixed set of remote calls on one device as thin wrappers over the connection held by a
 * Steuerungseinheit_MCU. Each call reads _mcu.cnn at call time. It packs its arguments into an F#
 * list in parameter order and passes a numeric function code, both client ids, an optional timeout
 * and a cancel token to ClientFunctionCallTaskAsync. Each operation has async and blocking forms,
 * with and without a timeout. The async forms return the connection's task as is, while the
 * blocking forms wait on it. Tag reads and writes go through SetClientTagTaskAsync and
 * GetClientTagTaskAsync instead, and no state is kept beyond the three constructor fields.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using ZenroTra;

namespace TelmeRixTypesCSharp.Devices
{
    /// <summary>
    /// Wraps one device reached through the connection of an Steuerungseinheit_MCU. Every call
    /// passes _clientIdSource and then _clientIdTarget to the connection, so clientIdSource (_clientIdSource) always goes first and
    /// clientIdTarget (_clientIdTarget) second. Swapping the two fields swaps the direction of every call.
    /// </summary>
    [Serializable]
    public class CENTRUM: IDisposable
    {
	    /// <summary>
	    /// The field is internal and not readonly, so code in the same assembly can replace it.
	    /// Because every call and the connection property read _mcu.cnn afresh, a replacement takes
	    /// effect on the next call.
	    /// </summary>
	    internal Steuerungseinheit_MCU _mcu;
        public Steuerungseinheit_MCU mcu => _mcu;
	    /// <summary>
	    /// This is read from _mcu on every access, so it always follows the connection _mcu currently
	    /// holds.
	    /// </summary>
	    public ITelmeRixClientCommunicationCS connection { get { return _mcu.cnn; } }
        /// <summary>
        /// The constructor takes the target id before the source id, but every call passes the
        /// source first. Argument order at construction therefore differs from the order at the
        /// connection.
        /// </summary>
        internal int _clientIdTarget;
        internal int _clientIdSource;

	    /// <summary>
	    /// Nothing is checked here. A null mcu is stored as given and only fails, with a
	    /// NullReferenceException, on the first call or connection read.
	    /// </summary>
	    public CENTRUM(Steuerungseinheit_MCU mcu, int clientIdTarget, int clientIdSource)
	    {
	        _mcu = mcu;
	        _clientIdTarget = clientIdTarget;
	        _clientIdSource = clientIdSource;
	    }

        public int clientIdSource => _clientIdSource;
        public int clientIdTarget => _clientIdTarget;

		/// <summary>
		/// Uses function code 14 with the byte array as the only element of the F# list. The
		/// timeout is passed as null, and the connection's task is returned without awaiting it.
		/// </summary>
		public Task<byte[]>echoAsync(byte[] echoString, CancellationToken cancel)
			{
			return _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(14, ListModule.OfArray(new Object[] { echoString }), _clientIdSource, _clientIdTarget, null, cancel);
			}
			
		/// <summary>
		/// GetAwaiter().GetResult() blocks and rethrows the task's own exception unwrapped, and no
		/// cancel token is passed.
		/// </summary>
		public byte[]echo(byte[] echoString)
			{
			return _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(14, ListModule.OfArray(new Object[] { echoString }), _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult();
			}

		public Task<byte[]>echoAsync(byte[] echoString, int timeout, CancellationToken cancel)
			{
			return _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(14, ListModule.OfArray(new Object[] { echoString }), _clientIdSource, _clientIdTarget, timeout, cancel);
			}
			
		/// <summary>
		/// This overload blocks with .Result instead, so a failure arrives wrapped in an
		/// AggregateException, unlike echo(byte[]). Callers catching exceptions must allow for both
		/// shapes.
		/// </summary>
		public byte[]echo(byte[] echoString, int timeout)
			{
			return _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(14, ListModule.OfArray(new Object[] { echoString }), _clientIdSource, _clientIdTarget, timeout, null).Result;
			}

		/// <summary>
		/// Sends the same code 14 and argument list as echoAsync; only the type argument changes to
		/// String. How the reply becomes a string is left to ClientFunctionCallTaskAsync.
		/// </summary>
		public Task<String>echo_AsTextAsync(byte[] echoString, CancellationToken cancel)
			{
			return _mcu.cnn.ClientFunctionCallTaskAsync<String>(14, ListModule.OfArray(new Object[] { echoString }), _clientIdSource, _clientIdTarget, null, cancel);
			}
			
		/// <summary>
		/// Both text forms of echo block with .Result, so errors come wrapped in an
		/// AggregateException.
		/// </summary>
		public String echo_AsText(byte[] echoString)
			{
			return _mcu.cnn.ClientFunctionCallTaskAsync<String>(14, ListModule.OfArray(new Object[] { echoString }), _clientIdSource, _clientIdTarget, null, null).Result;
			}

		public Task<String>echo_AsTextAsync(byte[] echoString, int timeout, CancellationToken cancel)
			{
			return _mcu.cnn.ClientFunctionCallTaskAsync<String>(14, ListModule.OfArray(new Object[] { echoString }), _clientIdSource, _clientIdTarget, timeout, cancel);
			}
			
		public String echo_AsText(byte[] echoString, int timeout)
			{
			return _mcu.cnn.ClientFunctionCallTaskAsync<String>(14, ListModule.OfArray(new Object[] { echoString }), _clientIdSource, _clientIdTarget, timeout, null).Result;
			}

		/// <summary>
		/// Follows the echo pattern with function code 4 and the id array as the single argument,
		/// including the byte and String reply variants.
		/// </summary>
		public Task<byte[]>identifierAsync(byte[] id, CancellationToken cancel)
			{
			return _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(4, ListModule.OfArray(new Object[] { id }), _clientIdSource, _clientIdTarget, null, cancel);
			}
			
		public byte[]identifier(byte[] id)
			{
			return _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(4, ListModule.OfArray(new Object[] { id }), _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult();
			}

		public Task<byte[]>identifierAsync(byte[] id, int timeout, CancellationToken cancel)
			{
			return _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(4, ListModule.OfArray(new Object[] { id }), _clientIdSource, _clientIdTarget, timeout, cancel);
			}
			
		public byte[]identifier(byte[] id, int timeout)
			{
			return _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(4, ListModule.OfArray(new Object[] { id }), _clientIdSource, _clientIdTarget, timeout, null).Result;
			}

		public Task<String>identifier_AsTextAsync(byte[] id, CancellationToken cancel)
			{
			return _mcu.cnn.ClientFunctionCallTaskAsync<String>(4, ListModule.OfArray(new Object[] { id }), _clientIdSource, _clientIdTarget, null, cancel);
			}
			
		public String identifier_AsText(byte[] id)
			{
			return _mcu.cnn.ClientFunctionCallTaskAsync<String>(4, ListModule.OfArray(new Object[] { id }), _clientIdSource, _clientIdTarget, null, null).Result;
			}

		public Task<String>identifier_AsTextAsync(byte[] id, int timeout, CancellationToken cancel)
			{
			return _mcu.cnn.ClientFunctionCallTaskAsync<String>(4, ListModule.OfArray(new Object[] { id }), _clientIdSource, _clientIdTarget, timeout, cancel);
			}
			
		public String identifier_AsText(byte[] id, int timeout)
			{
			return _mcu.cnn.ClientFunctionCallTaskAsync<String>(4, ListModule.OfArray(new Object[] { id }), _clientIdSource, _clientIdTarget, timeout, null).Result;
			}

		/// <summary>
		/// Function code 5 is sent with an empty F# list, so the device receives no arguments. The
		/// Unit result carries no data, only completion or failure.
		/// </summary>
		public Task<Unit>keepAliveAsync(CancellationToken cancel)
			{
			return _mcu.cnn.ClientFunctionCallTaskAsync<Unit>(5, ListModule.Empty<object>(), _clientIdSource, _clientIdTarget, null, cancel);
			}
			
		/// <summary>
		/// This form rethrows unwrapped through GetResult, while keepAlive(int) uses Wait(), which
		/// throws an AggregateException.
		/// </summary>
		public void keepAlive()
			{
			_mcu.cnn.ClientFunctionCallTaskAsync<Unit>(5, ListModule.Empty<object>(), _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult();
			}

		public Task<Unit>keepAliveAsync(int timeout, CancellationToken cancel)
			{
			return _mcu.cnn.ClientFunctionCallTaskAsync<Unit>(5, ListModule.Empty<object>(), _clientIdSource, _clientIdTarget, timeout, cancel);
			}
			
		public void keepAlive(int timeout)
			{
			_mcu.cnn.ClientFunctionCallTaskAsync<Unit>(5, ListModule.Empty<object>(), _clientIdSource, _clientIdTarget, timeout, null).Wait();
			}

		/// <summary>
		/// The list holds notifyNumber first and arg2 second; the connection gets positional
		/// arguments, so this order must not change. notifyNumber is boxed as a UInt32, not cast to
		/// int as tagNumber is in the tag calls.
		/// </summary>
		public Task<Unit>notifyFunctionAsync(UInt32 notifyNumber, byte[] arg2, CancellationToken cancel)
			{
			return _mcu.cnn.ClientFunctionCallTaskAsync<Unit>(15, ListModule.OfArray(new Object[] { notifyNumber, arg2 }), _clientIdSource, _clientIdTarget, null, cancel);
			}
			
		public void notifyFunction(UInt32 notifyNumber, byte[] arg2)
			{
			_mcu.cnn.ClientFunctionCallTaskAsync<Unit>(15, ListModule.OfArray(new Object[] { notifyNumber, arg2 }), _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult();
			}

		public Task<Unit>notifyFunctionAsync(UInt32 notifyNumber, byte[] arg2, int timeout, CancellationToken cancel)
			{
			return _mcu.cnn.ClientFunctionCallTaskAsync<Unit>(15, ListModule.OfArray(new Object[] { notifyNumber, arg2 }), _clientIdSource, _clientIdTarget, timeout, cancel);
			}
			
		public void notifyFunction(UInt32 notifyNumber, byte[] arg2, int timeout)
			{
			_mcu.cnn.ClientFunctionCallTaskAsync<Unit>(15, ListModule.OfArray(new Object[] { notifyNumber, arg2 }), _clientIdSource, _clientIdTarget, timeout, null).Wait();
			}

		/// <summary>
		/// Uses function code 99 with routeInfo as the single argument. Its text variants change
		/// only the type argument, as echo does.
		/// </summary>
		public Task<byte[]>routeAsync(byte[] routeInfo, CancellationToken cancel)
			{
			return _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(99, ListModule.OfArray(new Object[] { routeInfo }), _clientIdSource, _clientIdTarget, null, cancel);
			}
			
		public byte[]route(byte[] routeInfo)
			{
			return _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(99, ListModule.OfArray(new Object[] { routeInfo }), _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult();
			}

		public Task<byte[]>routeAsync(byte[] routeInfo, int timeout, CancellationToken cancel)
			{
			return _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(99, ListModule.OfArray(new Object[] { routeInfo }), _clientIdSource, _clientIdTarget, timeout, cancel);
			}
			
		public byte[]route(byte[] routeInfo, int timeout)
			{
			return _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(99, ListModule.OfArray(new Object[] { routeInfo }), _clientIdSource, _clientIdTarget, timeout, null).Result;
			}

		public Task<String>route_AsTextAsync(byte[] routeInfo, CancellationToken cancel)
			{
			return _mcu.cnn.ClientFunctionCallTaskAsync<String>(99, ListModule.OfArray(new Object[] { routeInfo }), _clientIdSource, _clientIdTarget, null, cancel);
			}
			
		public String route_AsText(byte[] routeInfo)
			{
			return _mcu.cnn.ClientFunctionCallTaskAsync<String>(99, ListModule.OfArray(new Object[] { routeInfo }), _clientIdSource, _clientIdTarget, null, null).Result;
			}

		public Task<String>route_AsTextAsync(byte[] routeInfo, int timeout, CancellationToken cancel)
			{
			return _mcu.cnn.ClientFunctionCallTaskAsync<String>(99, ListModule.OfArray(new Object[] { routeInfo }), _clientIdSource, _clientIdTarget, timeout, cancel);
			}
			
		public String route_AsText(byte[] routeInfo, int timeout)
			{
			return _mcu.cnn.ClientFunctionCallTaskAsync<String>(99, ListModule.OfArray(new Object[] { routeInfo }), _clientIdSource, _clientIdTarget, timeout, null).Result;
			}

		/// <summary>
		/// Uses function code 7 with the details array as the single argument. The Unit reply means
		/// the caller learns only whether the call completed.
		/// </summary>
		public Task<Unit>setDeviceDetailsAsync(byte[] deviceDetails, CancellationToken cancel)
			{
			return _mcu.cnn.ClientFunctionCallTaskAsync<Unit>(7, ListModule.OfArray(new Object[] { deviceDetails }), _clientIdSource, _clientIdTarget, null, cancel);
			}
			
		public void setDeviceDetails(byte[] deviceDetails)
			{
			_mcu.cnn.ClientFunctionCallTaskAsync<Unit>(7, ListModule.OfArray(new Object[] { deviceDetails }), _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult();
			}

		public Task<Unit>setDeviceDetailsAsync(byte[] deviceDetails, int timeout, CancellationToken cancel)
			{
			return _mcu.cnn.ClientFunctionCallTaskAsync<Unit>(7, ListModule.OfArray(new Object[] { deviceDetails }), _clientIdSource, _clientIdTarget, timeout, cancel);
			}
			
		public void setDeviceDetails(byte[] deviceDetails, int timeout)
			{
			_mcu.cnn.ClientFunctionCallTaskAsync<Unit>(7, ListModule.OfArray(new Object[] { deviceDetails }), _clientIdSource, _clientIdTarget, timeout, null).Wait();
			}

		/// <summary>
		/// Tag writes bypass the numbered function call. The uint tag number is cast to int; in an
		/// unchecked context, values above int.MaxValue wrap, so 3000000000 becomes -1294967296.
		/// The Result&lt;Unit&gt; is handed back unopened.
		/// </summary>
		public Task<Result<Unit>>setTagAsync(UInt32 tagNumber, Single value, CancellationToken cancel)
			{
			return _mcu.cnn.SetClientTagTaskAsync((int)tagNumber, value, _clientIdSource, _clientIdTarget, null, cancel);
			}
			
		/// <summary>
		/// Unlike the other blocking forms, this one takes a cancel token. .Result blocks and
		/// .Value then reads the returned Result&lt;Unit&gt;.
		/// </summary>
		public void setTag(UInt32 tagNumber, Single value, CancellationToken cancel)
			{
			_ = _mcu.cnn.SetClientTagTaskAsync((int)tagNumber, value, _clientIdSource, _clientIdTarget, null, cancel).Result.Value;
			}

		public Task<Result<Unit>>setTagAsync(UInt32 tagNumber, Single value, int timeout, CancellationToken cancel)
			{
			return _mcu.cnn.SetClientTagTaskAsync((int)tagNumber, value, _clientIdSource, _clientIdTarget, timeout, cancel);
			}
			
		/// <summary>
		/// Same as setTag above but with a timeout. Both cancel and timeout reach the connection,
		/// and .Result wraps failures in an AggregateException.
		/// </summary>
		public void setTag(UInt32 tagNumber, Single value, int timeout, CancellationToken cancel)
			{
			_ = _mcu.cnn.SetClientTagTaskAsync((int)tagNumber, value, _clientIdSource, _clientIdTarget, timeout, cancel).Result.Value;
			}
		
		/// <summary>
		/// Returns the connection's Result&lt;Single&gt; task without unwrapping, so the caller
		/// inspects the Result itself. The tag number is cast to int in the same way as in setTag.
		/// </summary>
		public Task<Result<Single>>getTagAsync(UInt32 tagNumber, CancellationToken cancel)
			{
			return _mcu.cnn.GetClientTagTaskAsync((int)tagNumber, _clientIdSource, _clientIdTarget, null, cancel);
			}
			
		/// <summary>
		/// Blocks with .Result and returns .Value of the Result&lt;Single&gt;. Unlike the numbered
		/// blocking calls, this one passes the caller's cancel token.
		/// </summary>
		public Single getTag(UInt32 tagNumber, CancellationToken cancel)
			{
			return _mcu.cnn.GetClientTagTaskAsync((int)tagNumber, _clientIdSource, _clientIdTarget, null, cancel).Result.Value;
			}

		public Task<Result<Single>>getTagAsync(UInt32 tagNumber, int timeout, CancellationToken cancel)
			{
			return _mcu.cnn.GetClientTagTaskAsync((int)tagNumber, _clientIdSource, _clientIdTarget, timeout, cancel);
			}
			
		/// <summary>
		/// Same as getTag above with a timeout added. The timeout and cancel token are both
		/// forwarded to GetClientTagTaskAsync.
		/// </summary>
		public Single getTag(UInt32 tagNumber, int timeout, CancellationToken cancel)
			{
			return _mcu.cnn.GetClientTagTaskAsync((int)tagNumber, _clientIdSource, _clientIdTarget, timeout, cancel).Result.Value;
			}

		/// <summary>
		/// Disposal does nothing here: it neither releases _mcu nor closes its connection.
		/// </summary>
		void IDisposable.Dispose()
		    {			
		    }
    
    
		}
}
