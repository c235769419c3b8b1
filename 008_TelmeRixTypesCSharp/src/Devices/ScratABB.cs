/*
 * Wraps numbered remote function calls and tag reads and writes for one device behind typed C#
 * methods. Each method reads the connection from the owning unit _mcu when it is called and builds
 * an F# list of boxed arguments in a fixed order. It passes that list to
 * ClientFunctionCallTaskAsync, SetClientTagTaskAsync or GetClientTagTaskAsync, together with a
 * function number, the source and target client ids, an optional timeout and an optional
 * cancellation token. The async forms return the connection's task unchanged, while the blocking
 * forms wait on that same task in the calling thread. The class keeps no state besides the unit
 * reference and the two ids, so it imposes no order of calls.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using ZenroTra;

namespace TelmeRixTypesCSharp.Devices
{
    /// <summary>
    /// Handle for one remote device. Every call goes through the connection of the owning unit _mcu
    /// and is addressed with _clientIdSource as source id and _clientIdTarget as target id. Each call comes in four forms:
    /// async with or without a timeout, and blocking with or without a timeout.
    /// </summary>
    [Serializable] 
    [CompilationMapping(SourceConstructFlags.ObjectType)]

    public class ScratABB : IDisposable
    {
        /// <summary>
        /// The owning unit. Nothing checks it for null: a null unit passes the constructor and
        /// fails with a NullReferenceException on the first call that reads cnn. The field is
        /// internal, so code elsewhere in the assembly can replace it, and any call made after that
        /// goes through the new unit.
        /// </summary>
        internal TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU _mcu;
        /// <summary>
        /// Target client id, exposed as clientIdTarget. It is always passed after _clientIdSource in the call
        /// arguments, so swapping _clientIdTarget and _clientIdSource would address the caller's own id.
        /// </summary>
        internal int _clientIdTarget;
        /// <summary>
        /// Source client id, exposed as clientIdSource. It is always passed before _clientIdTarget in the call
        /// arguments.
        /// </summary>
        internal int _clientIdSource;

        /// <summary>
        /// Parameters arrive target first, then source, which is the reverse of the order every
        /// call below passes them in. Callers matching by position must keep this in mind. No value
        /// is checked, so any int, including zero or a negative number, is accepted as an id.
        /// </summary>
        public ScratABB(TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu, int clientIdTarget, int clientIdSource)
        {
            _mcu = mcu;
            _clientIdTarget = clientIdTarget;
            _clientIdSource = clientIdSource;
        }

        /// <summary>
        /// Returns whatever _mcu holds now, which is the constructor's unit unless other code in
        /// the assembly has reassigned the internal field.
        /// </summary>
        public TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu
        {
            get
            {
                return _mcu;
            }
        }

        /// <summary>
        /// This is not cached. It reflects whatever connection _mcu holds at the moment of the read.
        /// </summary>
        public ITelmeRixClientCommunicationCS connection
        {
            get
            {
                TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = _mcu;
                return s.cnn;
            }
        }

        /// <summary>
        /// Neither id property is read by the call methods; they use the fields _clientIdSource and
        /// _clientIdTarget directly.
        /// </summary>
        public int clientIdSource
        {
            get
            {
                return _clientIdSource;
            }
        }

        public int clientIdTarget
        {
            get
            {
                return _clientIdTarget;
            }
        }

        public Task<byte[]> echoAsync(byte[] echoString, CancellationToken cancel)
        {
            // Copying _mcu into a local means the field is read once per call, and the cast of cnn
            // below acts on that single snapshot. Every method in this class follows the same
            // pattern.
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = _mcu;
            // Function number 14 with the one-element list [echoString], built by consing onto
            // Empty. No timeout is sent, since null is the F# representation of None. The token is
            // always wrapped in Some, so even CancellationToken.None goes out as a present value.
            // The task is returned unawaited, so its failures appear only when the caller awaits
            // it.
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocks the calling thread with neither timeout nor token, so nothing on this side can
        /// end the wait early. GetAwaiter().GetResult() rethrows the task's own exception rather
        /// than wrapping it in an AggregateException.
        /// </summary>
        public byte[] echo(byte[] echoString)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = _mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        public Task<byte[]> echoAsync(byte[] echoString, int timeout, CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = _mcu;
            // Same as the first echoAsync, except that the timeout goes out in Some. Its unit, and
            // how it combines with the token, are decided by ClientFunctionCallTaskAsync.
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public byte[] echo(byte[] echoString, int timeout)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = _mcu;
            // .Result wraps a task failure in an AggregateException, whereas the no-timeout echo
            // rethrows the original exception. A catch clause written for one overload may
            // therefore not match the other.
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }

        /// <summary>
        /// Sends the same function number 14 and argument list as echoAsync; only the requested
        /// result type differs, string instead of byte[]. Turning the reply into text is left to
        /// ClientFunctionCallTaskAsync.
        /// </summary>
        public Task<string> echo_AsTextAsync(byte[] echoString, CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = _mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public string echo_AsText(byte[] echoString)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = _mcu;
            // This blocking text form uses .Result, so a failure arrives as an AggregateException,
            // while echo(byte[]) uses GetAwaiter().GetResult().
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, null).Result;
        }

        public Task<string> echo_AsTextAsync(byte[] echoString, int timeout, CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = _mcu;
            // Timeout and token are both wrapped in Some, so both reach the connection.
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public string echo_AsText(byte[] echoString, int timeout)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = _mcu;
            // No token is passed, so only the timeout handling inside the connection, or a task
            // failure, can end this wait.
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }

        public Task<byte[]> getDiagnoseDataAsync(uint diagnoseType, CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = _mcu;
            // Function number 121. diagnoseType is boxed as a uint inside the object list, so the
            // connection receives a UInt32 object, not an int.
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(121, FSharpList<object>.Cons(diagnoseType, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public byte[] getDiagnoseData(uint diagnoseType)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = _mcu;
            // Like echo, the no-timeout byte form waits with GetAwaiter().GetResult(), so a
            // failure is rethrown unwrapped.
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(121, FSharpList<object>.Cons(diagnoseType, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        public Task<byte[]> getDiagnoseDataAsync(uint diagnoseType, int timeout, CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = _mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(121, FSharpList<object>.Cons(diagnoseType, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public byte[] getDiagnoseData(uint diagnoseType, int timeout)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = _mcu;
            // Timeout in Some and no token; a failure surfaces from .Result as an
            // AggregateException.
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(121, FSharpList<object>.Cons(diagnoseType, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }

        public Task<string> getDiagnoseData_AsTextAsync(uint diagnoseType, CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = _mcu;
            // Text form of function 121: identical arguments, with string as the result type.
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(121, FSharpList<object>.Cons(diagnoseType, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public string getDiagnoseData_AsText(uint diagnoseType)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = _mcu;
            // Blocks via .Result with neither timeout nor token.
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(121, FSharpList<object>.Cons(diagnoseType, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, null).Result;
        }

        public Task<string> getDiagnoseData_AsTextAsync(uint diagnoseType, int timeout, CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = _mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(121, FSharpList<object>.Cons(diagnoseType, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public string getDiagnoseData_AsText(uint diagnoseType, int timeout)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = _mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(121, FSharpList<object>.Cons(diagnoseType, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }

        public Task<byte[]> identifierAsync(byte[] id, CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = _mcu;
            // Function number 4 with the list [id]. As with echo, the byte and text forms differ
            // only in their type argument.
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public byte[] identifier(byte[] id)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = _mcu;
            // A null id is not rejected here; it is placed in the list as is, and what follows is
            // up to the connection.
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        public Task<byte[]> identifierAsync(byte[] id, int timeout, CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = _mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public byte[] identifier(byte[] id, int timeout)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = _mcu;
            // .Result is used here, as in every other timeout form that returns a value.
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }

        public Task<string> identifier_AsTextAsync(byte[] id, CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = _mcu;
            // Text form of function number 4, with the same [id] list.
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public string identifier_AsText(byte[] id)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = _mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, null).Result;
        }

        public Task<string> identifier_AsTextAsync(byte[] id, int timeout, CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = _mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public string identifier_AsText(byte[] id, int timeout)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = _mcu;
            // Timeout sent, no token; blocks on .Result.
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }

        public Task<Unit> keepAliveAsync(CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = _mcu;
            // Function number 5 with FSharpList Empty, so no arguments are sent. The result type
            // is F# Unit, which carries no value, so only completion or failure matters to the
            // caller.
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<Unit>(5, FSharpList<object>.Empty, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public void keepAlive()
        {
            // The Unit result is discarded; GetAwaiter().GetResult() serves only to wait and to
            // rethrow a failure unwrapped.
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = _mcu;
            ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<Unit>(5, FSharpList<object>.Empty, _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        public Task<Unit> keepAliveAsync(int timeout, CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = _mcu;
            // Timeout and token both go out in Some with the empty argument list.
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<Unit>(5, FSharpList<object>.Empty, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public void keepAlive(int timeout)
        {
            // .Wait() blocks until the task completes and wraps a failure in an
            // AggregateException; no result is read.
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = _mcu;
            ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<Unit>(5, FSharpList<object>.Empty, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null).Wait();
        }

        public Task<Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = _mcu;
            // Function number 15 with a two-element list built by nesting Cons, giving
            // [notifyNumber; arg2]. notifyNumber is boxed as a uint. Swapping the nesting would
            // swap the order the connection receives the arguments in.
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<Unit>(15, FSharpList<object>.Cons(notifyNumber, FSharpList<object>.Cons(arg2, FSharpList<object>.Empty)), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public void notifyFunction(uint notifyNumber, byte[] arg2)
        {
            // Blocks without timeout or token and rethrows a failure unwrapped; the Unit result is
            // dropped.
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = _mcu;
            ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<Unit>(15, FSharpList<object>.Cons(notifyNumber, FSharpList<object>.Cons(arg2, FSharpList<object>.Empty)), _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        public Task<Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, int timeout, CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = _mcu;
            // Same two-element list, with timeout and token both present.
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<Unit>(15, FSharpList<object>.Cons(notifyNumber, FSharpList<object>.Cons(arg2, FSharpList<object>.Empty)), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public void notifyFunction(uint notifyNumber, byte[] arg2, int timeout)
        {
            // .Wait() here, so a failure arrives as an AggregateException, unlike the no-timeout
            // overload.
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = _mcu;
            ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<Unit>(15, FSharpList<object>.Cons(notifyNumber, FSharpList<object>.Cons(arg2, FSharpList<object>.Empty)), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null).Wait();
        }

        public Task<byte[]> routeAsync(byte[] routeInfo, CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = _mcu;
            // Function number 99 with the list [routeInfo]. Its four overloads, and their text
            // twins, follow the same layout as echo.
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public byte[] route(byte[] routeInfo)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = _mcu;
            // GetAwaiter().GetResult() gives the unwrapped exception on failure.
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        public Task<byte[]> routeAsync(byte[] routeInfo, int timeout, CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = _mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public byte[] route(byte[] routeInfo, int timeout)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = _mcu;
            // Timeout form of route; waits with .Result.
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }

        public Task<string> route_AsTextAsync(byte[] routeInfo, CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = _mcu;
            // Text form of function number 99, with the same single-element list.
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public string route_AsText(byte[] routeInfo)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = _mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, null).Result;
        }

        public Task<string> route_AsTextAsync(byte[] routeInfo, int timeout, CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = _mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public string route_AsText(byte[] routeInfo, int timeout)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = _mcu;
            // Timeout in Some and no token; text result read with .Result.
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }

        public Task<Unit> setDeviceDetailsAsync(byte[] deviceDetails, CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = _mcu;
            // Function number 7 with the list [deviceDetails] and a Unit result, so the caller
            // learns only whether the call completed or failed.
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<Unit>(7, FSharpList<object>.Cons(deviceDetails, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public void setDeviceDetails(byte[] deviceDetails)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = _mcu;
            ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<Unit>(7, FSharpList<object>.Cons(deviceDetails, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        public Task<Unit> setDeviceDetailsAsync(byte[] deviceDetails, int timeout, CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = _mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<Unit>(7, FSharpList<object>.Cons(deviceDetails, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public void setDeviceDetails(byte[] deviceDetails, int timeout)
        {
            // .Wait() blocks until completion; a failure surfaces as an AggregateException.
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = _mcu;
            ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<Unit>(7, FSharpList<object>.Cons(deviceDetails, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null).Wait();
        }

        public Task<Result<Unit>> setTagAsync(uint tagNumber, float value, CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = _mcu;
            // Uses SetClientTagTaskAsync instead of a function number. tagNumber is cast with
            // (int), which in the default unchecked context maps values above int.MaxValue to
            // negatives, for example 4294967295 becomes -1 and 2147483648 becomes -2147483648. The
            // Result<Unit> is returned unopened, so the caller must inspect it.
            return ((ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync((int)tagNumber, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Unlike the other blocking calls, this one takes a token, so cancellation can end the
        /// wait. The Result&lt;Unit&gt; returned by the task is read through Value, and a task
        /// failure is thrown by .Result.
        /// </summary>
        public void setTag(uint tagNumber, float value, CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = _mcu;
            // .Result blocks and wraps a task failure in an AggregateException. Value then opens
            // the Result<Unit>, and the discard _ drops the Unit it yields.
            _ = ((ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync((int)tagNumber, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
        }

        public Task<Result<Unit>> setTagAsync(uint tagNumber, float value, int timeout, CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = _mcu;
            // Same unchecked cast of tagNumber; timeout and token are both always present.
            return ((ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync((int)tagNumber, value, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// The Result&lt;Unit&gt; is read through Value here as well. Task failures surface as an
        /// AggregateException from .Result.
        /// </summary>
        public void setTag(uint tagNumber, float value, int timeout, CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = _mcu;
            // Blocks on .Result, then reads Value from the Result<Unit> and discards it.
            _ = ((ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync((int)tagNumber, value, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
        }

        public Task<Result<float>> getTagAsync(uint tagNumber, CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = _mcu;
            // Reads a tag through GetClientTagTaskAsync with the same (int) cast as setTag. No
            // value argument is sent, and the float comes back inside a Result<float> that this
            // form returns unopened.
            return ((ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync((int)tagNumber, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public float getTag(uint tagNumber, CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = _mcu;
            // Value of the Result<float> becomes the return value. Like setTag, the blocking
            // getTag forms take a token and hand it to the connection.
            return ((ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync((int)tagNumber, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
        }

        public Task<Result<float>> getTagAsync(uint tagNumber, int timeout, CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = _mcu;
            // Timeout and token both go out in Some, together with the cast tag number.
            return ((ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync((int)tagNumber, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public float getTag(uint tagNumber, int timeout, CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = _mcu;
            // Blocks on .Result, so a task failure arrives as an AggregateException, then returns
            // the float from Value.
            return ((ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync((int)tagNumber, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
        }

        /// <summary>
        /// Explicit implementation, reached only through a using block or a cast to IDisposable.
        /// The body is empty: it does not close the connection or clear _mcu or the ids, so calls
        /// made after disposal still go through the unit as before.
        /// </summary>
        void IDisposable.Dispose()
        {
        }
    }
}
