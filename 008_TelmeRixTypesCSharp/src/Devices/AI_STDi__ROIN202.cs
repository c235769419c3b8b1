/*
 * Exposes one remote client device, addressed by a source and a target client id, as typed calls
 * over the connection held by a Steuerungseinheit_MCU. Each numbered remote function and each
 * numbered tag gets a family of overloads: an awaitable form that returns the connection's task
 * directly, and a blocking form that waits on that same task, both with and without a timeout.
 * Functions that return data also get _AsText forms that ask for a string instead of a byte array.
 * No state is kept besides the three fields set by the constructor, and every call reads the
 * connection afresh through the connection property.
 */
#pragma warning disable 1591

using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using ZenroTra;

namespace TelmeRixTypesCSharp.Devices
{
    /// <summary>
    /// Holds no connection of its own: it only pairs an MCU with the two client ids that every
    /// method below passes along. Nothing prevents several instances from being built on the same
    /// MCU with different ids, each addressing its own target through the shared connection.
    /// </summary>
    [Serializable]
    public class AI_STDi__ROIN202 : IDisposable
    {
        /// <summary>
        /// Source of the connection for every call. The constructor stores it without a null check,
        /// so a null MCU only fails later, with a NullReferenceException on the first call that
        /// reads connection. Because the field is internal, other code in the assembly can replace
        /// it, and calls started afterwards then use the new MCU's connection.
        /// </summary>
        internal Steuerungseinheit_MCU _mcu;
        /// <summary>
        /// Id of the client the calls are addressed to. It is passed to the connection after the
        /// source id in every call, which is the reverse of the constructor's parameter order.
        /// </summary>
        internal int _clientIdTarget;
        /// <summary>
        /// Id the calls are sent from. Like the target id, it is read from the field when each
        /// method runs rather than fixed at construction, so a later change by assembly code
        /// affects only calls started after it.
        /// </summary>
        internal int _clientIdSource;

        /// <summary>
        /// Takes the target id before the source id, while every call below passes source then
        /// target. For example, new AI_STDi__ROIN202(mcu, 7, 2) stores target 7 and source 2, and
        /// echo then calls the connection with source 2 and target 7. Swapping the two constructor
        /// arguments would send from 7 to 2 instead. No id is validated, so zero or negative values
        /// are passed on unchanged.
        /// </summary>
        public AI_STDi__ROIN202(Steuerungseinheit_MCU mcu, int clientIdTarget, int clientIdSource)
        {
            _mcu = mcu;
            _clientIdTarget = clientIdTarget;
            _clientIdSource = clientIdSource;
        }

        /// <summary>
        /// Gives callers whatever MCU the field currently holds: the one passed to the constructor,
        /// or whatever internal code has assigned since.
        /// </summary>
        public Steuerungseinheit_MCU mcu
        {
            get { return _mcu; }
        }

        /// <summary>
        /// Evaluated on every access and never cached, so each call uses whatever _mcu.cnn holds at
        /// that moment. If the MCU's connection is replaced between two calls, the second call goes
        /// over the new one. If _mcu is null, this getter throws.
        /// </summary>
        public ITelmeRixClientCommunicationCS connection
        {
            get { return _mcu.cnn; }
        }

        /// <summary>
        /// Read-only view of the source id. There is no setter, so outside this assembly the ids
        /// cannot change after construction.
        /// </summary>
        public int clientIdSource
        {
            get { return _clientIdSource; }
        }

        /// <summary>
        /// Read-only view of the target id, under the same rule as clientIdSource.
        /// </summary>
        public int clientIdTarget
        {
            get { return _clientIdTarget; }
        }

        // echo (function 14)

        public Task<byte[]> echoAsync(byte[] echoString, CancellationToken cancel)
        {
            // Builds a one-element argument list by consing the byte array onto the empty F# list.
            // A null array is not checked here and simply becomes a null element of that list.
            // Passing null for the timeout is how an F# option's None is represented, so no
            // timeout is supplied. The token is wrapped in Some, so the caller's cancellation
            // reaches the connection. The connection's task is returned as is, neither awaited nor
            // wrapped.
            return connection.ClientFunctionCallTaskAsync<byte[]>(14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public byte[] echo(byte[] echoString)
        {
            // Blocks the calling thread until the remote call completes. GetAwaiter().GetResult()
            // rethrows the task's exception directly rather than as an AggregateException. Because
            // both options are null, this overload has neither a timeout nor a way for the caller
            // to cancel it.
            return connection.ClientFunctionCallTaskAsync<byte[]>(14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        public Task<byte[]> echoAsync(byte[] echoString, int timeout, CancellationToken cancel)
        {
            // Same request as the first echoAsync, but with the timeout wrapped in Some. The
            // number, including zero or a negative value, is handed over unchecked; its unit and
            // its handling are left entirely to the connection.
            return connection.ClientFunctionCallTaskAsync<byte[]>(14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public byte[] echo(byte[] echoString, int timeout)
        {
            // Waits with .Result rather than GetAwaiter().GetResult(). A failing call here
            // therefore throws an AggregateException with the real error in InnerException,
            // whereas the untimed echo throws that error itself. Code catching a specific
            // exception type must handle both shapes if it uses both overloads.
            return connection.ClientFunctionCallTaskAsync<byte[]>(14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }

        public Task<string> echo_AsTextAsync(byte[] echoString, CancellationToken cancel)
        {
            // Sends exactly the same function number and argument list as echoAsync; only the type
            // argument differs. The connection is asked for a string result, and whatever turns
            // the reply into that string happens inside ClientFunctionCallTaskAsync.
            return connection.ClientFunctionCallTaskAsync<string>(14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public string echo_AsText(byte[] echoString)
        {
            // Unlike echo(byte[]), the untimed text form blocks with .Result, so even without a
            // timeout its failures arrive wrapped in AggregateException.
            return connection.ClientFunctionCallTaskAsync<string>(14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, null).Result;
        }

        public Task<string> echo_AsTextAsync(byte[] echoString, int timeout, CancellationToken cancel)
        {
            return connection.ClientFunctionCallTaskAsync<string>(14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public string echo_AsText(byte[] echoString, int timeout)
        {
            return connection.ClientFunctionCallTaskAsync<string>(14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }

        // getClientActualTagList (function 105)

        public Task<byte[]> getClientActualTagListAsync(CancellationToken cancel)
        {
            // Function 105 takes no arguments, so the empty F# list is passed as the whole
            // argument list. The source and target ids alone address the request.
            return connection.ClientFunctionCallTaskAsync<byte[]>(105, FSharpList<object>.Empty, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public byte[] getClientActualTagList()
        {
            // Untimed blocking byte form: it waits with GetAwaiter().GetResult() and passes null
            // for both options, the same pattern echo uses.
            return connection.ClientFunctionCallTaskAsync<byte[]>(105, FSharpList<object>.Empty, _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        public Task<byte[]> getClientActualTagListAsync(int timeout, CancellationToken cancel)
        {
            return connection.ClientFunctionCallTaskAsync<byte[]>(105, FSharpList<object>.Empty, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public byte[] getClientActualTagList(int timeout)
        {
            // Timed blocking form: it waits with .Result and passes null for the token. Failures
            // surface wrapped in AggregateException, and the call cannot be cancelled by the
            // caller.
            return connection.ClientFunctionCallTaskAsync<byte[]>(105, FSharpList<object>.Empty, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }

        public Task<string> getClientActualTagList_AsTextAsync(CancellationToken cancel)
        {
            // Text form of the same request. Its untimed blocking sibling below uses .Result,
            // unlike the untimed byte-array version.
            return connection.ClientFunctionCallTaskAsync<string>(105, FSharpList<object>.Empty, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public string getClientActualTagList_AsText()
        {
            return connection.ClientFunctionCallTaskAsync<string>(105, FSharpList<object>.Empty, _clientIdSource, _clientIdTarget, null, null).Result;
        }

        public Task<string> getClientActualTagList_AsTextAsync(int timeout, CancellationToken cancel)
        {
            return connection.ClientFunctionCallTaskAsync<string>(105, FSharpList<object>.Empty, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public string getClientActualTagList_AsText(int timeout)
        {
            return connection.ClientFunctionCallTaskAsync<string>(105, FSharpList<object>.Empty, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }

        // getDataFile (function 92)

        public Task<byte[]> getDataFileAsync(uint offset, uint type, CancellationToken cancel)
        {
            // Builds a two-element list with nested Cons calls: the inner Cons puts type in front
            // of the empty list, and the outer one puts offset in front of that, giving [offset;
            // type]. For offset 512 and type 3, the connection receives 512 followed by 3.
            // Swapping the Cons calls would reverse the order of the list passed to the
            // connection.
            return connection.ClientFunctionCallTaskAsync<byte[]>(92, FSharpList<object>.Cons(offset, FSharpList<object>.Cons(type, FSharpList<object>.Empty)), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public byte[] getDataFile(uint offset, uint type)
        {
            // Both uint arguments go into the object list as boxed uint values, not int. A value
            // above int.MaxValue, such as 3000000000, keeps its value here, unlike the tag numbers
            // cast to int in setTag and getTag further down.
            return connection.ClientFunctionCallTaskAsync<byte[]>(92, FSharpList<object>.Cons(offset, FSharpList<object>.Cons(type, FSharpList<object>.Empty)), _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        public Task<byte[]> getDataFileAsync(uint offset, uint type, int timeout, CancellationToken cancel)
        {
            return connection.ClientFunctionCallTaskAsync<byte[]>(92, FSharpList<object>.Cons(offset, FSharpList<object>.Cons(type, FSharpList<object>.Empty)), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public byte[] getDataFile(uint offset, uint type, int timeout)
        {
            return connection.ClientFunctionCallTaskAsync<byte[]>(92, FSharpList<object>.Cons(offset, FSharpList<object>.Cons(type, FSharpList<object>.Empty)), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }

        public Task<string> getDataFile_AsTextAsync(uint offset, uint type, CancellationToken cancel)
        {
            return connection.ClientFunctionCallTaskAsync<string>(92, FSharpList<object>.Cons(offset, FSharpList<object>.Cons(type, FSharpList<object>.Empty)), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public string getDataFile_AsText(uint offset, uint type)
        {
            // Untimed text form of getDataFile. It blocks with .Result and passes null for both
            // timeout and token, like the other untimed text forms.
            return connection.ClientFunctionCallTaskAsync<string>(92, FSharpList<object>.Cons(offset, FSharpList<object>.Cons(type, FSharpList<object>.Empty)), _clientIdSource, _clientIdTarget, null, null).Result;
        }

        public Task<string> getDataFile_AsTextAsync(uint offset, uint type, int timeout, CancellationToken cancel)
        {
            return connection.ClientFunctionCallTaskAsync<string>(92, FSharpList<object>.Cons(offset, FSharpList<object>.Cons(type, FSharpList<object>.Empty)), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public string getDataFile_AsText(uint offset, uint type, int timeout)
        {
            return connection.ClientFunctionCallTaskAsync<string>(92, FSharpList<object>.Cons(offset, FSharpList<object>.Cons(type, FSharpList<object>.Empty)), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }

        // getDiagnoseData (function 121)

        public Task<byte[]> getDiagnoseDataAsync(uint diagnoseType, CancellationToken cancel)
        {
            // Single boxed uint argument. The same diagnoseType value is sent whether the
            // byte-array or the text form is used, so the forms differ only in the result type
            // requested from the connection.
            return connection.ClientFunctionCallTaskAsync<byte[]>(121, FSharpList<object>.Cons(diagnoseType, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public byte[] getDiagnoseData(uint diagnoseType)
        {
            return connection.ClientFunctionCallTaskAsync<byte[]>(121, FSharpList<object>.Cons(diagnoseType, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        public Task<byte[]> getDiagnoseDataAsync(uint diagnoseType, int timeout, CancellationToken cancel)
        {
            return connection.ClientFunctionCallTaskAsync<byte[]>(121, FSharpList<object>.Cons(diagnoseType, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public byte[] getDiagnoseData(uint diagnoseType, int timeout)
        {
            return connection.ClientFunctionCallTaskAsync<byte[]>(121, FSharpList<object>.Cons(diagnoseType, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }

        public Task<string> getDiagnoseData_AsTextAsync(uint diagnoseType, CancellationToken cancel)
        {
            return connection.ClientFunctionCallTaskAsync<string>(121, FSharpList<object>.Cons(diagnoseType, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public string getDiagnoseData_AsText(uint diagnoseType)
        {
            return connection.ClientFunctionCallTaskAsync<string>(121, FSharpList<object>.Cons(diagnoseType, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, null).Result;
        }

        public Task<string> getDiagnoseData_AsTextAsync(uint diagnoseType, int timeout, CancellationToken cancel)
        {
            return connection.ClientFunctionCallTaskAsync<string>(121, FSharpList<object>.Cons(diagnoseType, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public string getDiagnoseData_AsText(uint diagnoseType, int timeout)
        {
            return connection.ClientFunctionCallTaskAsync<string>(121, FSharpList<object>.Cons(diagnoseType, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }

        // getProcSysVar (function 16)

        public Task<byte[]> getProcSysVarAsync(byte[] datacontrol, CancellationToken cancel)
        {
            // Reads through function 16, while setProcSysVar further down uses function 29 with a
            // parameter of the same name. Both send the datacontrol bytes as the only list
            // element, but only this one expects data back and has _AsText forms.
            return connection.ClientFunctionCallTaskAsync<byte[]>(16, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public byte[] getProcSysVar(byte[] datacontrol)
        {
            return connection.ClientFunctionCallTaskAsync<byte[]>(16, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        public Task<byte[]> getProcSysVarAsync(byte[] datacontrol, int timeout, CancellationToken cancel)
        {
            return connection.ClientFunctionCallTaskAsync<byte[]>(16, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public byte[] getProcSysVar(byte[] datacontrol, int timeout)
        {
            return connection.ClientFunctionCallTaskAsync<byte[]>(16, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }

        public Task<string> getProcSysVar_AsTextAsync(byte[] datacontrol, CancellationToken cancel)
        {
            return connection.ClientFunctionCallTaskAsync<string>(16, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public string getProcSysVar_AsText(byte[] datacontrol)
        {
            return connection.ClientFunctionCallTaskAsync<string>(16, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, null).Result;
        }

        public Task<string> getProcSysVar_AsTextAsync(byte[] datacontrol, int timeout, CancellationToken cancel)
        {
            return connection.ClientFunctionCallTaskAsync<string>(16, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public string getProcSysVar_AsText(byte[] datacontrol, int timeout)
        {
            return connection.ClientFunctionCallTaskAsync<string>(16, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }

        // identifier (function 4)

        public Task<byte[]> identifierAsync(byte[] id, CancellationToken cancel)
        {
            // Sends the id bytes to function 4 as the single argument and returns the reply as
            // bytes. The identifier_AsText forms ask the connection for a string reply to the same
            // request.
            return connection.ClientFunctionCallTaskAsync<byte[]>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public byte[] identifier(byte[] id)
        {
            return connection.ClientFunctionCallTaskAsync<byte[]>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        public Task<byte[]> identifierAsync(byte[] id, int timeout, CancellationToken cancel)
        {
            return connection.ClientFunctionCallTaskAsync<byte[]>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public byte[] identifier(byte[] id, int timeout)
        {
            return connection.ClientFunctionCallTaskAsync<byte[]>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }

        public Task<string> identifier_AsTextAsync(byte[] id, CancellationToken cancel)
        {
            return connection.ClientFunctionCallTaskAsync<string>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public string identifier_AsText(byte[] id)
        {
            return connection.ClientFunctionCallTaskAsync<string>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, null).Result;
        }

        public Task<string> identifier_AsTextAsync(byte[] id, int timeout, CancellationToken cancel)
        {
            return connection.ClientFunctionCallTaskAsync<string>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public string identifier_AsText(byte[] id, int timeout)
        {
            return connection.ClientFunctionCallTaskAsync<string>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }

        // keepAlive (function 5)

        public Task<Unit> keepAliveAsync(CancellationToken cancel)
        {
            // Returns Task<Unit> because function 5 yields no data. FSharp.Core's Unit carries no
            // value, so awaiting this task only tells whether the call finished or failed. The
            // argument list is empty.
            return connection.ClientFunctionCallTaskAsync<Unit>(5, FSharpList<object>.Empty, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public void keepAlive()
        {
            // Discards the Unit result and is kept only for the call itself. Any failure is
            // rethrown unwrapped by GetAwaiter().GetResult().
            connection.ClientFunctionCallTaskAsync<Unit>(5, FSharpList<object>.Empty, _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        public Task<Unit> keepAliveAsync(int timeout, CancellationToken cancel)
        {
            return connection.ClientFunctionCallTaskAsync<Unit>(5, FSharpList<object>.Empty, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public void keepAlive(int timeout)
        {
            // With a timeout, the wait uses .Wait(). Any failure of the task therefore comes out
            // as an AggregateException, rather than the exception the untimed keepAlive rethrows.
            connection.ClientFunctionCallTaskAsync<Unit>(5, FSharpList<object>.Empty, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null).Wait();
        }

        // notifyFunction (function 15)

        public Task<Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, CancellationToken cancel)
        {
            // Two-element list [notifyNumber; arg2]: the boxed uint goes first, then the byte
            // array. For notifyNumber 9, the connection receives 9 followed by the array.
            return connection.ClientFunctionCallTaskAsync<Unit>(15, FSharpList<object>.Cons(notifyNumber, FSharpList<object>.Cons(arg2, FSharpList<object>.Empty)), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public void notifyFunction(uint notifyNumber, byte[] arg2)
        {
            connection.ClientFunctionCallTaskAsync<Unit>(15, FSharpList<object>.Cons(notifyNumber, FSharpList<object>.Cons(arg2, FSharpList<object>.Empty)), _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        public Task<Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, int timeout, CancellationToken cancel)
        {
            return connection.ClientFunctionCallTaskAsync<Unit>(15, FSharpList<object>.Cons(notifyNumber, FSharpList<object>.Cons(arg2, FSharpList<object>.Empty)), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public void notifyFunction(uint notifyNumber, byte[] arg2, int timeout)
        {
            // Timed blocking notify: .Wait() wraps failures in AggregateException, and the null
            // token leaves no way to cancel.
            connection.ClientFunctionCallTaskAsync<Unit>(15, FSharpList<object>.Cons(notifyNumber, FSharpList<object>.Cons(arg2, FSharpList<object>.Empty)), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null).Wait();
        }

        // route (function 99)

        public Task<byte[]> routeAsync(byte[] routeInfo, CancellationToken cancel)
        {
            // Single byte-array argument to function 99. Both result forms exist, so the reply can
            // be taken as raw bytes or as the string the connection returns.
            return connection.ClientFunctionCallTaskAsync<byte[]>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public byte[] route(byte[] routeInfo)
        {
            return connection.ClientFunctionCallTaskAsync<byte[]>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        public Task<byte[]> routeAsync(byte[] routeInfo, int timeout, CancellationToken cancel)
        {
            return connection.ClientFunctionCallTaskAsync<byte[]>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public byte[] route(byte[] routeInfo, int timeout)
        {
            return connection.ClientFunctionCallTaskAsync<byte[]>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }

        public Task<string> route_AsTextAsync(byte[] routeInfo, CancellationToken cancel)
        {
            return connection.ClientFunctionCallTaskAsync<string>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public string route_AsText(byte[] routeInfo)
        {
            return connection.ClientFunctionCallTaskAsync<string>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, null).Result;
        }

        public Task<string> route_AsTextAsync(byte[] routeInfo, int timeout, CancellationToken cancel)
        {
            return connection.ClientFunctionCallTaskAsync<string>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public string route_AsText(byte[] routeInfo, int timeout)
        {
            return connection.ClientFunctionCallTaskAsync<string>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }

        // setClientNotificationSetup (function 100)

        public Task<Unit> setClientNotificationSetupAsync(byte[] notificationSetup, CancellationToken cancel)
        {
            // Function 100 returns no data, so, as with every Unit-returning function here, there
            // are no _AsText forms. Only the Unit task and the void blocking versions exist.
            return connection.ClientFunctionCallTaskAsync<Unit>(100, FSharpList<object>.Cons(notificationSetup, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public void setClientNotificationSetup(byte[] notificationSetup)
        {
            connection.ClientFunctionCallTaskAsync<Unit>(100, FSharpList<object>.Cons(notificationSetup, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        public Task<Unit> setClientNotificationSetupAsync(byte[] notificationSetup, int timeout, CancellationToken cancel)
        {
            return connection.ClientFunctionCallTaskAsync<Unit>(100, FSharpList<object>.Cons(notificationSetup, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public void setClientNotificationSetup(byte[] notificationSetup, int timeout)
        {
            // Timed blocking form: it waits with .Wait(), so failures are wrapped in
            // AggregateException.
            connection.ClientFunctionCallTaskAsync<Unit>(100, FSharpList<object>.Cons(notificationSetup, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null).Wait();
        }

        // setDeviceDetails (function 7)

        public Task<Unit> setDeviceDetailsAsync(byte[] deviceDetails, CancellationToken cancel)
        {
            // Sends the deviceDetails bytes to function 7 and reports only completion. The array
            // is not inspected here, so an empty array is passed on as a list element like any
            // other.
            return connection.ClientFunctionCallTaskAsync<Unit>(7, FSharpList<object>.Cons(deviceDetails, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public void setDeviceDetails(byte[] deviceDetails)
        {
            connection.ClientFunctionCallTaskAsync<Unit>(7, FSharpList<object>.Cons(deviceDetails, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        public Task<Unit> setDeviceDetailsAsync(byte[] deviceDetails, int timeout, CancellationToken cancel)
        {
            return connection.ClientFunctionCallTaskAsync<Unit>(7, FSharpList<object>.Cons(deviceDetails, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public void setDeviceDetails(byte[] deviceDetails, int timeout)
        {
            connection.ClientFunctionCallTaskAsync<Unit>(7, FSharpList<object>.Cons(deviceDetails, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null).Wait();
        }

        // setProcSysVar (function 29)

        public Task<Unit> setProcSysVarAsync(byte[] datacontrol, CancellationToken cancel)
        {
            // Write counterpart of getProcSysVar: the same byte-array parameter, sent to function
            // 29, with a Unit result.
            return connection.ClientFunctionCallTaskAsync<Unit>(29, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public void setProcSysVar(byte[] datacontrol)
        {
            connection.ClientFunctionCallTaskAsync<Unit>(29, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        public Task<Unit> setProcSysVarAsync(byte[] datacontrol, int timeout, CancellationToken cancel)
        {
            return connection.ClientFunctionCallTaskAsync<Unit>(29, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public void setProcSysVar(byte[] datacontrol, int timeout)
        {
            // Timed blocking setter. It waits with .Wait(), so failures are wrapped in
            // AggregateException, and the null token leaves the caller no way to cancel.
            connection.ClientFunctionCallTaskAsync<Unit>(29, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null).Wait();
        }

        // generic tag access

        public Task<Result<Unit>> setTagAsync(uint tagNumber, float value, CancellationToken cancel)
        {
            // Casts the uint tag number to int before calling SetClientTagTaskAsync. Unless the
            // build turns on overflow checking, numbers up to 2147483647 pass unchanged and larger
            // ones wrap: 2147483648u becomes -2147483648 and 4294967295u becomes -1. The
            // Result<Unit> is returned to the caller unread, so handling it is left to the caller.
            return connection.SetClientTagTaskAsync((int)tagNumber, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Synchronous generic setter. Both generic blocking setters require a CancellationToken;
        /// passing CancellationToken.None gives a call that can never be cancelled. The discard
        /// receives the Unit held in Value, which is read but never used.
        /// </summary>
        public void setTag(uint tagNumber, float value, CancellationToken cancel)
        {
            // Unlike the named setters, this blocks with .Result before reading the Result's Value,
            // so any failure thrown surfaces wrapped in AggregateException.
            _ = connection.SetClientTagTaskAsync((int)tagNumber, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
        }

        /// <summary>
        /// Timed form of setTagAsync. The same uint-to-int cast applies to tagNumber, and both
        /// options are wrapped in Some.
        /// </summary>
        public Task<Result<Unit>> setTagAsync(uint tagNumber, float value, int timeout, CancellationToken cancel)
        {
            return connection.SetClientTagTaskAsync((int)tagNumber, value, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public void setTag(uint tagNumber, float value, int timeout, CancellationToken cancel)
        {
            // Same as above with an explicit timeout.
            _ = connection.SetClientTagTaskAsync((int)tagNumber, value, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
        }

        public Task<Result<float>> getTagAsync(uint tagNumber, CancellationToken cancel)
        {
            // Generic read of any tag number as a float. The cast rules described at setTagAsync
            // apply, and the Result<float> is handed back untouched so the caller can inspect it.
            return connection.GetClientTagTaskAsync((int)tagNumber, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public float getTag(uint tagNumber, CancellationToken cancel)
        {
            // Blocks with .Result and then reads Value, turning the Result<float> into a plain
            // float for the caller. A failing task surfaces as AggregateException.
            return connection.GetClientTagTaskAsync((int)tagNumber, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
        }

        public Task<Result<float>> getTagAsync(uint tagNumber, int timeout, CancellationToken cancel)
        {
            return connection.GetClientTagTaskAsync((int)tagNumber, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public float getTag(uint tagNumber, int timeout, CancellationToken cancel)
        {
            // Timed generic read. It waits the same way as getTag and wraps both timeout and token
            // in Some.
            return connection.GetClientTagTaskAsync((int)tagNumber, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
        }

        // FdBackStart (tag 4)

        public Task<Result<Unit>> set_FdBackStartAsync(float value, CancellationToken cancel)
        {
            // Fixed-tag wrapper: identical to setTagAsync(4, value, cancel), except that the tag
            // number is an int literal, so no cast is involved.
            return connection.SetClientTagTaskAsync(4, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public void set_FdBackStart(float value, CancellationToken cancel)
        {
            // Every named tag accessor, timed or not, waits with GetAwaiter().GetResult() and then
            // reads Value. Failures from the task are therefore rethrown unwrapped here.
            _ = connection.SetClientTagTaskAsync(4, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        public Task<Result<Unit>> set_FdBackStartAsync(float value, int timeout, CancellationToken cancel)
        {
            return connection.SetClientTagTaskAsync(4, value, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public void set_FdBackStart(float value, int timeout, CancellationToken cancel)
        {
            _ = connection.SetClientTagTaskAsync(4, value, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        public Task<Result<float>> get_FdBackStartAsync(CancellationToken cancel)
        {
            // The untimed async read still takes a token, which is wrapped in Some. Only the
            // parameterless blocking get_FdBackStart() passes null for both options.
            return connection.GetClientTagTaskAsync(4, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public float get_FdBackStart()
        {
            // Parameterless blocking read. It passes null for both timeout and token, so it waits
            // without a timeout option and cannot be cancelled by the caller; the Value of the
            // Result<float> is returned.
            return connection.GetClientTagTaskAsync(4, _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult().Value;
        }

        public Task<Result<float>> get_FdBackStartAsync(int timeout, CancellationToken cancel)
        {
            return connection.GetClientTagTaskAsync(4, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public float get_FdBackStart(int timeout, CancellationToken cancel)
        {
            // The timed blocking read takes a token too, unlike the timed blocking forms of the
            // remote functions above, which always pass null for the token.
            return connection.GetClientTagTaskAsync(4, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        // TorchSwitch (tag 5)

        public Task<Result<Unit>> set_TorchSwitchAsync(float value, CancellationToken cancel)
        {
            // Tag 5 accessors follow the tag 4 pattern exactly; only the literal tag number
            // differs. A change to waiting or option handling in one tag family has to be repeated
            // in each of the others to keep them consistent.
            return connection.SetClientTagTaskAsync(5, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public void set_TorchSwitch(float value, CancellationToken cancel)
        {
            // The float is forwarded unchanged: no range check happens here, so negative values,
            // NaN or infinity reach SetClientTagTaskAsync as given.
            _ = connection.SetClientTagTaskAsync(5, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        public Task<Result<Unit>> set_TorchSwitchAsync(float value, int timeout, CancellationToken cancel)
        {
            return connection.SetClientTagTaskAsync(5, value, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public void set_TorchSwitch(float value, int timeout, CancellationToken cancel)
        {
            _ = connection.SetClientTagTaskAsync(5, value, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        public Task<Result<float>> get_TorchSwitchAsync(CancellationToken cancel)
        {
            return connection.GetClientTagTaskAsync(5, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public float get_TorchSwitch()
        {
            // Returns the tag's value as a float. A caller wanting an integer must convert it, and
            // a cast truncates toward zero: (int)1.0f gives 1, (int)0.9f gives 0.
            return connection.GetClientTagTaskAsync(5, _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult().Value;
        }

        public Task<Result<float>> get_TorchSwitchAsync(int timeout, CancellationToken cancel)
        {
            return connection.GetClientTagTaskAsync(5, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public float get_TorchSwitch(int timeout, CancellationToken cancel)
        {
            return connection.GetClientTagTaskAsync(5, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        // EasyJobmode (tag 26)

        public Task<Result<Unit>> set_EasyJobmodeAsync(float value, CancellationToken cancel)
        {
            // Tag 26 uses the same SetClientTagTaskAsync and GetClientTagTaskAsync pair. The async
            // forms hand back the Result unopened, whereas the blocking forms read its Value.
            return connection.SetClientTagTaskAsync(26, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public void set_EasyJobmode(float value, CancellationToken cancel)
        {
            _ = connection.SetClientTagTaskAsync(26, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        public Task<Result<Unit>> set_EasyJobmodeAsync(float value, int timeout, CancellationToken cancel)
        {
            return connection.SetClientTagTaskAsync(26, value, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public void set_EasyJobmode(float value, int timeout, CancellationToken cancel)
        {
            _ = connection.SetClientTagTaskAsync(26, value, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        public Task<Result<float>> get_EasyJobmodeAsync(CancellationToken cancel)
        {
            return connection.GetClientTagTaskAsync(26, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public float get_EasyJobmode()
        {
            // Untimed blocking read: null timeout and null token, result taken from Value.
            return connection.GetClientTagTaskAsync(26, _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult().Value;
        }

        public Task<Result<float>> get_EasyJobmodeAsync(int timeout, CancellationToken cancel)
        {
            return connection.GetClientTagTaskAsync(26, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public float get_EasyJobmode(int timeout, CancellationToken cancel)
        {
            return connection.GetClientTagTaskAsync(26, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        // blowout (tag 39)

        public Task<Result<Unit>> set_blowoutAsync(float value, CancellationToken cancel)
        {
            // Like every named setter, this passes the float straight to SetClientTagTaskAsync,
            // with the int literal 39 as the tag number and the stored source and target ids.
            return connection.SetClientTagTaskAsync(39, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public void set_blowout(float value, CancellationToken cancel)
        {
            _ = connection.SetClientTagTaskAsync(39, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        public Task<Result<Unit>> set_blowoutAsync(float value, int timeout, CancellationToken cancel)
        {
            return connection.SetClientTagTaskAsync(39, value, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public void set_blowout(float value, int timeout, CancellationToken cancel)
        {
            _ = connection.SetClientTagTaskAsync(39, value, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        public Task<Result<float>> get_blowoutAsync(CancellationToken cancel)
        {
            return connection.GetClientTagTaskAsync(39, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public float get_blowout()
        {
            // Untimed blocking read of tag 39. It has no timeout option and no cancellation, and
            // it returns the unwrapped float.
            return connection.GetClientTagTaskAsync(39, _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult().Value;
        }

        public Task<Result<float>> get_blowoutAsync(int timeout, CancellationToken cancel)
        {
            return connection.GetClientTagTaskAsync(39, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public float get_blowout(int timeout, CancellationToken cancel)
        {
            return connection.GetClientTagTaskAsync(39, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        // gastest (tag 40)

        public Task<Result<Unit>> set_gastestAsync(float value, CancellationToken cancel)
        {
            // Tag 40 accessors: the same eight-method shape as the other named tags, with set and
            // get, each async and blocking, each with and without a timeout.
            return connection.SetClientTagTaskAsync(40, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public void set_gastest(float value, CancellationToken cancel)
        {
            _ = connection.SetClientTagTaskAsync(40, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        public Task<Result<Unit>> set_gastestAsync(float value, int timeout, CancellationToken cancel)
        {
            return connection.SetClientTagTaskAsync(40, value, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public void set_gastest(float value, int timeout, CancellationToken cancel)
        {
            _ = connection.SetClientTagTaskAsync(40, value, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        public Task<Result<float>> get_gastestAsync(CancellationToken cancel)
        {
            return connection.GetClientTagTaskAsync(40, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public float get_gastest()
        {
            // Parameterless blocking read of tag 40. It passes null for both options, like the
            // other parameterless named getters.
            return connection.GetClientTagTaskAsync(40, _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult().Value;
        }

        public Task<Result<float>> get_gastestAsync(int timeout, CancellationToken cancel)
        {
            return connection.GetClientTagTaskAsync(40, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public float get_gastest(int timeout, CancellationToken cancel)
        {
            return connection.GetClientTagTaskAsync(40, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        // jobnumber (tag 44)

        public Task<Result<Unit>> set_jobnumberAsync(float value, CancellationToken cancel)
        {
            // The job number travels as a float. Every integer up to 16777216 (2 to the 24th) is
            // exact, but above that spacing grows: 16777217 rounds to 16777216, so very large
            // numbers would not round-trip.
            return connection.SetClientTagTaskAsync(44, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public void set_jobnumber(float value, CancellationToken cancel)
        {
            _ = connection.SetClientTagTaskAsync(44, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        public Task<Result<Unit>> set_jobnumberAsync(float value, int timeout, CancellationToken cancel)
        {
            return connection.SetClientTagTaskAsync(44, value, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public void set_jobnumber(float value, int timeout, CancellationToken cancel)
        {
            _ = connection.SetClientTagTaskAsync(44, value, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        public Task<Result<float>> get_jobnumberAsync(CancellationToken cancel)
        {
            return connection.GetClientTagTaskAsync(44, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public float get_jobnumber()
        {
            // Reading back gives a float. Converting with (int) truncates toward zero, so 12.0f
            // gives 12, while a value such as 11.999f would give 11.
            return connection.GetClientTagTaskAsync(44, _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult().Value;
        }

        public Task<Result<float>> get_jobnumberAsync(int timeout, CancellationToken cancel)
        {
            return connection.GetClientTagTaskAsync(44, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public float get_jobnumber(int timeout, CancellationToken cancel)
        {
            return connection.GetClientTagTaskAsync(44, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        // inchingstart (tag 162)

        public Task<Result<Unit>> set_inchingstartAsync(float value, CancellationToken cancel)
        {
            // Tag 162 is passed as an int literal. Like every named tag, it skips the uint-to-int
            // cast used by setTag and getTag.
            return connection.SetClientTagTaskAsync(162, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public void set_inchingstart(float value, CancellationToken cancel)
        {
            _ = connection.SetClientTagTaskAsync(162, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        public Task<Result<Unit>> set_inchingstartAsync(float value, int timeout, CancellationToken cancel)
        {
            return connection.SetClientTagTaskAsync(162, value, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public void set_inchingstart(float value, int timeout, CancellationToken cancel)
        {
            _ = connection.SetClientTagTaskAsync(162, value, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        public Task<Result<float>> get_inchingstartAsync(CancellationToken cancel)
        {
            return connection.GetClientTagTaskAsync(162, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public float get_inchingstart()
        {
            // Untimed blocking read of tag 162. It passes null for both options and returns the
            // float taken from the Result's Value.
            return connection.GetClientTagTaskAsync(162, _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult().Value;
        }

        public Task<Result<float>> get_inchingstartAsync(int timeout, CancellationToken cancel)
        {
            return connection.GetClientTagTaskAsync(162, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public float get_inchingstart(int timeout, CancellationToken cancel)
        {
            return connection.GetClientTagTaskAsync(162, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        // touchsensing_start (tag 182)

        public Task<Result<Unit>> set_touchsensing_startAsync(float value, CancellationToken cancel)
        {
            // Tag 182 completes the named families. Its setters and getters differ from the tag 4
            // ones only in the literal passed as tag number.
            return connection.SetClientTagTaskAsync(182, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public void set_touchsensing_start(float value, CancellationToken cancel)
        {
            _ = connection.SetClientTagTaskAsync(182, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        public Task<Result<Unit>> set_touchsensing_startAsync(float value, int timeout, CancellationToken cancel)
        {
            return connection.SetClientTagTaskAsync(182, value, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public void set_touchsensing_start(float value, int timeout, CancellationToken cancel)
        {
            _ = connection.SetClientTagTaskAsync(182, value, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        public Task<Result<float>> get_touchsensing_startAsync(CancellationToken cancel)
        {
            return connection.GetClientTagTaskAsync(182, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public float get_touchsensing_start()
        {
            // Parameterless blocking read of tag 182. There is no timeout option and no token, and
            // the result is the Result's Value.
            return connection.GetClientTagTaskAsync(182, _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult().Value;
        }

        public Task<Result<float>> get_touchsensing_startAsync(int timeout, CancellationToken cancel)
        {
            return connection.GetClientTagTaskAsync(182, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public float get_touchsensing_start(int timeout, CancellationToken cancel)
        {
            return connection.GetClientTagTaskAsync(182, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Explicit interface implementation with an empty body. It can only be called through an
        /// IDisposable reference, for example at the end of a using block. Disposing releases
        /// nothing and leaves the MCU and its connection untouched. No disposed state is recorded,
        /// so every method keeps working afterwards.
        /// </summary>
        void IDisposable.Dispose()
        {
        }
    }
}
