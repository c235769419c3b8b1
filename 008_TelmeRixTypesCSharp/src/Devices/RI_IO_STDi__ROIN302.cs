/*
 * Wraps one remote client, addressed by a source and a target client id, behind typed calls that
 * every method except Dispose sends through the connection of the Steuerungseinheit_MCU given to
 * the constructor. Generic operations pack their arguments into an F# list and call
 * ClientFunctionCallTaskAsync with a fixed numeric selector, asking for the reply as Byte[],
 * String or Unit. Tag accessors call SetClientTagTaskAsync or GetClientTagTaskAsync with a tag
 * number, either supplied by the caller or fixed per named property. Each operation comes as an
 * async form that returns the task and a blocking form that waits on it, both with and without a
 * timeout. The only state is the mcu reference and the two ids set in the constructor, read again
 * on every call, so the connection is looked up anew each time rather than cached.
 */
using System;
using System.Threading.Tasks;
using Microsoft;
using Microsoft.FSharp;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using System.Threading;
using ZenroTra;

namespace TelmeRixTypesCSharp.Devices
{
    /// <summary>
    /// CompilationMapping with ObjectType is the F# metadata attribute that lets F# reflection
    /// treat this class as an object type. Serializable opts the class into runtime serialization,
    /// which would also walk the _mcu field, so serializing an instance depends on that object
    /// graph being serializable as well.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.ObjectType)]
    [Serializable]
    public class RI_IO_STDi__ROIN302 : IDisposable {
        /// <summary>
        /// Being internal, this reference can be replaced by any code in the same assembly. Because
        /// every call reads _mcu.cnn at the moment it runs, a replacement takes effect on the next
        /// call, and a null here makes every operation throw NullReferenceException before anything
        /// is sent.
        /// </summary>
        internal Steuerungseinheit_MCU _mcu;
        public Steuerungseinheit_MCU mcu => _mcu;
        /// <summary>
        /// Reads _mcu.cnn on each access instead of keeping a copy, so it always returns the same
        /// connection object the call methods are about to use, even if _mcu has been swapped in
        /// between.
        /// </summary>
        public ITelmeRixClientCommunicationCS connection => _mcu.cnn;
        /// <summary>
        /// Passed as the fifth argument of every connection call, after the source id; the two ids
        /// are never swapped inside this class.
        /// </summary>
        internal int _clientIdTarget;
        /// <summary>
        /// Passed as the fourth argument of every connection call, ahead of the target id, so a
        /// wrong value here misdirects every operation of the instance at once.
        /// </summary>
        internal int _clientIdSource;

        /// <summary>
        /// The parameters arrive target first and source second, while every call passes them
        /// source first and target second. Example: new RI_IO_STDi__ROIN302(mcu, 3, 7) makes each
        /// request go out with 7 as source and 3 as target. No argument is checked here, so a null
        /// mcu or an unusual id only shows up when the first call is made.
        /// </summary>
        public RI_IO_STDi__ROIN302(Steuerungseinheit_MCU mcu, int clientIdTarget, int clientIdSource)
        {
            _mcu = mcu;
            _clientIdTarget = clientIdTarget;
            _clientIdSource = clientIdSource;
        }

        /// <summary>
        /// Exposes the stored source id unchanged; there is no setter, so outside the assembly the
        /// id is fixed once the constructor has run.
        /// </summary>
        public int clientIdSource => _clientIdSource;
        public int clientIdTarget => _clientIdTarget;
        /// <summary>
        /// Builds a one-element F# list holding the echoString array as an Object and sends it with
        /// selector 14. Passing null for the timeout hands the connection an F# None, since
        /// FSharpOption represents None as null, while the token is wrapped in Some so cancelling
        /// it reaches the connection. The returned task is handed back without awaiting, so any
        /// failure surfaces only when the caller awaits it.
        /// </summary>
        public Task<Byte[]> echoAsync(Byte[] echoString, CancellationToken cancel) {
            return _mcu.cnn.ClientFunctionCallTaskAsync<Byte[]>(14, FSharpList<Object>.Cons(echoString, FSharpList<Object>.Empty), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Same request as the async form, but with None for both timeout and cancellation, so the
        /// wait cannot be cut short from here. GetAwaiter().GetResult() blocks the calling thread
        /// and rethrows the task's own exception directly rather than wrapping it in
        /// AggregateException.
        /// </summary>
        public Byte[] echo(Byte[] echoString) {
            return _mcu.cnn.ClientFunctionCallTaskAsync<Byte[]>(14, FSharpList<Object>.Cons(echoString, FSharpList<Object>.Empty), _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// The timeout is wrapped in Some and forwarded untouched: its unit and the meaning of zero
        /// or negative values are decided by the connection, not here.
        /// </summary>
        public Task<Byte[]> echoAsync(Byte[] echoString, Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.ClientFunctionCallTaskAsync<Byte[]>(14, FSharpList<Object>.Cons(echoString, FSharpList<Object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocks with .Result, so a failed task throws AggregateException with the real error in
        /// InnerException, unlike echo(Byte[]) above which rethrows the original exception. Callers
        /// catching a specific exception type must unwrap it for this overload. No cancellation
        /// token is passed.
        /// </summary>
        public Byte[] echo(Byte[] echoString, Int32 timeout) {
            return this._mcu.cnn.ClientFunctionCallTaskAsync<Byte[]>(14, FSharpList<Object>.Cons(echoString, FSharpList<Object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), null).Result;
        }
        /// <summary>
        /// Sends exactly the same selector and argument list as echoAsync; only the generic type
        /// argument changes to String, so turning the reply into text is left to
        /// ClientFunctionCallTaskAsync rather than done in this class.
        /// </summary>
        public Task<String> echo_AsTextAsync(Byte[] echoString, CancellationToken cancel) {
            return _mcu.cnn.ClientFunctionCallTaskAsync<String>(14, FSharpList<Object>.Cons(echoString, FSharpList<Object>.Empty), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocks with .Result, so failures arrive wrapped in AggregateException, while the Byte[]
        /// counterpart echo(Byte[]) uses GetAwaiter().GetResult() and throws them unwrapped.
        /// Neither timeout nor cancellation is passed.
        /// </summary>
        public String echo_AsText(Byte[] echoString) {
            return _mcu.cnn.ClientFunctionCallTaskAsync<String>(14, FSharpList<Object>.Cons(echoString, FSharpList<Object>.Empty), _clientIdSource, _clientIdTarget, null, null).Result;
        }
        /// <summary>
        /// Text reply with both a timeout and a cancellation token forwarded as Some values;
        /// otherwise identical to echoAsync with a timeout.
        /// </summary>
        public Task<String> echo_AsTextAsync(Byte[] echoString, Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.ClientFunctionCallTaskAsync<String>(14, FSharpList<Object>.Cons(echoString, FSharpList<Object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking text echo with a timeout; .Result wraps any failure in AggregateException and
        /// no cancellation is possible from here.
        /// </summary>
        public String echo_AsText(Byte[] echoString, Int32 timeout) {
            return this._mcu.cnn.ClientFunctionCallTaskAsync<String>(14, FSharpList<Object>.Cons(echoString, FSharpList<Object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), null).Result;
        }
        /// <summary>
        /// Sends selector 105 with FSharpList.Empty, so the request carries no arguments beyond the
        /// two client ids. The reply is requested as raw bytes and returned as the unawaited task.
        /// </summary>
        public Task<Byte[]> getClientActualTagListAsync(CancellationToken cancel) {
            return _mcu.cnn.ClientFunctionCallTaskAsync<Byte[]>(105, FSharpList<Object>.Empty, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking form with no timeout and no cancellation; GetAwaiter().GetResult() surfaces a
        /// failure as its original exception type.
        /// </summary>
        public Byte[] getClientActualTagList() {
            return _mcu.cnn.ClientFunctionCallTaskAsync<Byte[]>(105, FSharpList<Object>.Empty, _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Same empty-argument request with the timeout wrapped in Some and the token forwarded.
        /// </summary>
        public Task<Byte[]> getClientActualTagListAsync(Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.ClientFunctionCallTaskAsync<Byte[]>(105, FSharpList<Object>.Empty, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocks with .Result, so unlike the overload without a timeout, failures here come
        /// wrapped in AggregateException.
        /// </summary>
        public Byte[] getClientActualTagList(Int32 timeout) {
            return this._mcu.cnn.ClientFunctionCallTaskAsync<Byte[]>(105, FSharpList<Object>.Empty, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), null).Result;
        }
        /// <summary>
        /// Same selector 105 and empty list as the byte form, asking the connection for a String
        /// reply instead.
        /// </summary>
        public Task<String> getClientActualTagList_AsTextAsync(CancellationToken cancel) {
            return _mcu.cnn.ClientFunctionCallTaskAsync<String>(105, FSharpList<Object>.Empty, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking text form that uses .Result, so failures are wrapped in AggregateException; no
        /// timeout or token is passed.
        /// </summary>
        public String getClientActualTagList_AsText() {
            return _mcu.cnn.ClientFunctionCallTaskAsync<String>(105, FSharpList<Object>.Empty, _clientIdSource, _clientIdTarget, null, null).Result;
        }
        /// <summary>
        /// Text reply with timeout and cancellation forwarded as Some values.
        /// </summary>
        public Task<String> getClientActualTagList_AsTextAsync(Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.ClientFunctionCallTaskAsync<String>(105, FSharpList<Object>.Empty, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking text form with a timeout; .Result wraps failures and no cancellation token is
        /// sent.
        /// </summary>
        public String getClientActualTagList_AsText(Int32 timeout) {
            return this._mcu.cnn.ClientFunctionCallTaskAsync<String>(105, FSharpList<Object>.Empty, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), null).Result;
        }
        /// <summary>
        /// Builds a two-element list by nesting Cons: Cons(offset, Cons(type, Empty)) yields
        /// [offset; type], so offset is always first on the wire. Both UInt32 values are boxed into
        /// Object. Swapping the two arguments at a call site still compiles, since both are UInt32,
        /// but changes the request sent with selector 92.
        /// </summary>
        public Task<Byte[]> getDataFileAsync(UInt32 offset, UInt32 type, CancellationToken cancel) {
            return _mcu.cnn.ClientFunctionCallTaskAsync<Byte[]>(92, FSharpList<Object>.Cons(offset, FSharpList<Object>.Cons(type, FSharpList<Object>.Empty)), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking form of the two-argument request; GetAwaiter().GetResult() rethrows failures
        /// unwrapped, and neither timeout nor cancellation is forwarded.
        /// </summary>
        public Byte[] getDataFile(UInt32 offset, UInt32 type) {
            return _mcu.cnn.ClientFunctionCallTaskAsync<Byte[]>(92, FSharpList<Object>.Cons(offset, FSharpList<Object>.Cons(type, FSharpList<Object>.Empty)), _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Same [offset; type] list with the timeout in Some and the token forwarded.
        /// </summary>
        public Task<Byte[]> getDataFileAsync(UInt32 offset, UInt32 type, Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.ClientFunctionCallTaskAsync<Byte[]>(92, FSharpList<Object>.Cons(offset, FSharpList<Object>.Cons(type, FSharpList<Object>.Empty)), _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocks with .Result, so failures arrive as AggregateException, in contrast to
        /// getDataFile(offset, type).
        /// </summary>
        public Byte[] getDataFile(UInt32 offset, UInt32 type, Int32 timeout) {
            return this._mcu.cnn.ClientFunctionCallTaskAsync<Byte[]>(92, FSharpList<Object>.Cons(offset, FSharpList<Object>.Cons(type, FSharpList<Object>.Empty)), _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), null).Result;
        }
        /// <summary>
        /// Text variant of the [offset; type] request with selector 92; only the requested reply
        /// type differs from getDataFileAsync.
        /// </summary>
        public Task<String> getDataFile_AsTextAsync(UInt32 offset, UInt32 type, CancellationToken cancel) {
            return _mcu.cnn.ClientFunctionCallTaskAsync<String>(92, FSharpList<Object>.Cons(offset, FSharpList<Object>.Cons(type, FSharpList<Object>.Empty)), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking text form without timeout or token; .Result wraps any failure in
        /// AggregateException.
        /// </summary>
        public String getDataFile_AsText(UInt32 offset, UInt32 type) {
            return _mcu.cnn.ClientFunctionCallTaskAsync<String>(92, FSharpList<Object>.Cons(offset, FSharpList<Object>.Cons(type, FSharpList<Object>.Empty)), _clientIdSource, _clientIdTarget, null, null).Result;
        }
        /// <summary>
        /// Text reply with both timeout and cancellation forwarded.
        /// </summary>
        public Task<String> getDataFile_AsTextAsync(UInt32 offset, UInt32 type, Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.ClientFunctionCallTaskAsync<String>(92, FSharpList<Object>.Cons(offset, FSharpList<Object>.Cons(type, FSharpList<Object>.Empty)), _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking text form with a timeout; failures come wrapped by .Result.
        /// </summary>
        public String getDataFile_AsText(UInt32 offset, UInt32 type, Int32 timeout) {
            return this._mcu.cnn.ClientFunctionCallTaskAsync<String>(92, FSharpList<Object>.Cons(offset, FSharpList<Object>.Cons(type, FSharpList<Object>.Empty)), _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), null).Result;
        }
        /// <summary>
        /// Sends selector 121 with a single boxed UInt32 in the list; the value is not
        /// range-checked here, so 0 or UInt32.MaxValue are forwarded as given.
        /// </summary>
        public Task<Byte[]> getDiagnoseDataAsync(UInt32 diagnoseType, CancellationToken cancel) {
            return _mcu.cnn.ClientFunctionCallTaskAsync<Byte[]>(121, FSharpList<Object>.Cons(diagnoseType, FSharpList<Object>.Empty), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking form without timeout or token; GetAwaiter().GetResult() rethrows the task's
        /// exception directly.
        /// </summary>
        public Byte[] getDiagnoseData(UInt32 diagnoseType) {
            return _mcu.cnn.ClientFunctionCallTaskAsync<Byte[]>(121, FSharpList<Object>.Cons(diagnoseType, FSharpList<Object>.Empty), _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Forwards the timeout in Some and the cancellation token alongside the single
        /// diagnoseType argument.
        /// </summary>
        public Task<Byte[]> getDiagnoseDataAsync(UInt32 diagnoseType, Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.ClientFunctionCallTaskAsync<Byte[]>(121, FSharpList<Object>.Cons(diagnoseType, FSharpList<Object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocks with .Result, so a failure becomes an AggregateException.
        /// </summary>
        public Byte[] getDiagnoseData(UInt32 diagnoseType, Int32 timeout) {
            return this._mcu.cnn.ClientFunctionCallTaskAsync<Byte[]>(121, FSharpList<Object>.Cons(diagnoseType, FSharpList<Object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), null).Result;
        }
        /// <summary>
        /// Same selector 121 request asking the connection for a String reply.
        /// </summary>
        public Task<String> getDiagnoseData_AsTextAsync(UInt32 diagnoseType, CancellationToken cancel) {
            return _mcu.cnn.ClientFunctionCallTaskAsync<String>(121, FSharpList<Object>.Cons(diagnoseType, FSharpList<Object>.Empty), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking text form with .Result and no timeout or token.
        /// </summary>
        public String getDiagnoseData_AsText(UInt32 diagnoseType) {
            return _mcu.cnn.ClientFunctionCallTaskAsync<String>(121, FSharpList<Object>.Cons(diagnoseType, FSharpList<Object>.Empty), _clientIdSource, _clientIdTarget, null, null).Result;
        }
        /// <summary>
        /// Text reply with timeout and cancellation both forwarded.
        /// </summary>
        public Task<String> getDiagnoseData_AsTextAsync(UInt32 diagnoseType, Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.ClientFunctionCallTaskAsync<String>(121, FSharpList<Object>.Cons(diagnoseType, FSharpList<Object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking text form with a timeout, using .Result.
        /// </summary>
        public String getDiagnoseData_AsText(UInt32 diagnoseType, Int32 timeout) {
            return this._mcu.cnn.ClientFunctionCallTaskAsync<String>(121, FSharpList<Object>.Cons(diagnoseType, FSharpList<Object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), null).Result;
        }
        /// <summary>
        /// Sends the datacontrol array as the only list element with selector 16 and expects bytes
        /// back. setProcSysVar below builds the same one-array list but uses selector 29 and a Unit
        /// result, so the two share argument shape but not selector.
        /// </summary>
        public Task<Byte[]> getProcSysVarAsync(Byte[] datacontrol, CancellationToken cancel) {
            return _mcu.cnn.ClientFunctionCallTaskAsync<Byte[]>(16, FSharpList<Object>.Cons(datacontrol, FSharpList<Object>.Empty), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking read without timeout or token; failures are rethrown unwrapped.
        /// </summary>
        public Byte[] getProcSysVar(Byte[] datacontrol) {
            return _mcu.cnn.ClientFunctionCallTaskAsync<Byte[]>(16, FSharpList<Object>.Cons(datacontrol, FSharpList<Object>.Empty), _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Same request with timeout and token forwarded.
        /// </summary>
        public Task<Byte[]> getProcSysVarAsync(Byte[] datacontrol, Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.ClientFunctionCallTaskAsync<Byte[]>(16, FSharpList<Object>.Cons(datacontrol, FSharpList<Object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocks with .Result, wrapping failures in AggregateException.
        /// </summary>
        public Byte[] getProcSysVar(Byte[] datacontrol, Int32 timeout) {
            return this._mcu.cnn.ClientFunctionCallTaskAsync<Byte[]>(16, FSharpList<Object>.Cons(datacontrol, FSharpList<Object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), null).Result;
        }
        /// <summary>
        /// Selector 16 with a String reply requested instead of bytes.
        /// </summary>
        public Task<String> getProcSysVar_AsTextAsync(Byte[] datacontrol, CancellationToken cancel) {
            return _mcu.cnn.ClientFunctionCallTaskAsync<String>(16, FSharpList<Object>.Cons(datacontrol, FSharpList<Object>.Empty), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking text read using .Result and no timeout or token.
        /// </summary>
        public String getProcSysVar_AsText(Byte[] datacontrol) {
            return _mcu.cnn.ClientFunctionCallTaskAsync<String>(16, FSharpList<Object>.Cons(datacontrol, FSharpList<Object>.Empty), _clientIdSource, _clientIdTarget, null, null).Result;
        }
        /// <summary>
        /// Text read with timeout and cancellation forwarded.
        /// </summary>
        public Task<String> getProcSysVar_AsTextAsync(Byte[] datacontrol, Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.ClientFunctionCallTaskAsync<String>(16, FSharpList<Object>.Cons(datacontrol, FSharpList<Object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking text read with a timeout, via .Result.
        /// </summary>
        public String getProcSysVar_AsText(Byte[] datacontrol, Int32 timeout) {
            return this._mcu.cnn.ClientFunctionCallTaskAsync<String>(16, FSharpList<Object>.Cons(datacontrol, FSharpList<Object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), null).Result;
        }
        /// <summary>
        /// Sends the id array as the single list element with selector 4. A null array is still
        /// placed into the list as a null Object; how it is then handled is up to the connection.
        /// </summary>
        public Task<Byte[]> identifierAsync(Byte[] id, CancellationToken cancel) {
            return _mcu.cnn.ClientFunctionCallTaskAsync<Byte[]>(4, FSharpList<Object>.Cons(id, FSharpList<Object>.Empty), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking form without timeout or token; GetAwaiter().GetResult() keeps the original
        /// exception type.
        /// </summary>
        public Byte[] identifier(Byte[] id) {
            return _mcu.cnn.ClientFunctionCallTaskAsync<Byte[]>(4, FSharpList<Object>.Cons(id, FSharpList<Object>.Empty), _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Same request with timeout and token forwarded.
        /// </summary>
        public Task<Byte[]> identifierAsync(Byte[] id, Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.ClientFunctionCallTaskAsync<Byte[]>(4, FSharpList<Object>.Cons(id, FSharpList<Object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocks with .Result, so failures are wrapped in AggregateException.
        /// </summary>
        public Byte[] identifier(Byte[] id, Int32 timeout) {
            return this._mcu.cnn.ClientFunctionCallTaskAsync<Byte[]>(4, FSharpList<Object>.Cons(id, FSharpList<Object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), null).Result;
        }
        /// <summary>
        /// Selector 4 with a String reply type.
        /// </summary>
        public Task<String> identifier_AsTextAsync(Byte[] id, CancellationToken cancel) {
            return _mcu.cnn.ClientFunctionCallTaskAsync<String>(4, FSharpList<Object>.Cons(id, FSharpList<Object>.Empty), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking text form via .Result, no timeout or token.
        /// </summary>
        public String identifier_AsText(Byte[] id) {
            return _mcu.cnn.ClientFunctionCallTaskAsync<String>(4, FSharpList<Object>.Cons(id, FSharpList<Object>.Empty), _clientIdSource, _clientIdTarget, null, null).Result;
        }
        /// <summary>
        /// Text form with timeout and cancellation.
        /// </summary>
        public Task<String> identifier_AsTextAsync(Byte[] id, Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.ClientFunctionCallTaskAsync<String>(4, FSharpList<Object>.Cons(id, FSharpList<Object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking text form with a timeout, via .Result.
        /// </summary>
        public String identifier_AsText(Byte[] id, Int32 timeout) {
            return this._mcu.cnn.ClientFunctionCallTaskAsync<String>(4, FSharpList<Object>.Cons(id, FSharpList<Object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), null).Result;
        }
        /// <summary>
        /// Sends selector 5 with an empty list and asks for the F# Unit type, so the task's value
        /// carries no data: only its completion, fault or cancellation tells the caller anything.
        /// </summary>
        public Task<Unit> keepAliveAsync(CancellationToken cancel) {
            return _mcu.cnn.ClientFunctionCallTaskAsync<Unit>(5, FSharpList<Object>.Empty, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Waits for completion and discards the Unit value; GetAwaiter().GetResult() rethrows a
        /// failure unwrapped, and nothing is passed for timeout or cancellation.
        /// </summary>
        public void keepAlive() {
            _mcu.cnn.ClientFunctionCallTaskAsync<Unit>(5, FSharpList<Object>.Empty, _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Empty-argument request with timeout and cancellation forwarded.
        /// </summary>
        public Task<Unit> keepAliveAsync(Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.ClientFunctionCallTaskAsync<Unit>(5, FSharpList<Object>.Empty, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Uses Wait() rather than reading a result, since there is nothing to read; Wait() throws
        /// AggregateException on failure, unlike keepAlive() without a timeout.
        /// </summary>
        public void keepAlive(Int32 timeout) {
            this._mcu.cnn.ClientFunctionCallTaskAsync<Unit>(5, FSharpList<Object>.Empty, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), null).Wait();
        }
        /// <summary>
        /// Builds [notifyNumber; arg2] by nested Cons, so the boxed UInt32 comes first and the byte
        /// array second, sent with selector 15 and a Unit result.
        /// </summary>
        public Task<Unit> notifyFunctionAsync(UInt32 notifyNumber, Byte[] arg2, CancellationToken cancel) {
            return _mcu.cnn.ClientFunctionCallTaskAsync<Unit>(15, FSharpList<Object>.Cons(notifyNumber, FSharpList<Object>.Cons(arg2, FSharpList<Object>.Empty)), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocks until the notification call completes; failures are rethrown unwrapped and no
        /// timeout or token is passed.
        /// </summary>
        public void notifyFunction(UInt32 notifyNumber, Byte[] arg2) {
            _mcu.cnn.ClientFunctionCallTaskAsync<Unit>(15, FSharpList<Object>.Cons(notifyNumber, FSharpList<Object>.Cons(arg2, FSharpList<Object>.Empty)), _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Same two-element request with timeout and token forwarded.
        /// </summary>
        public Task<Unit> notifyFunctionAsync(UInt32 notifyNumber, Byte[] arg2, Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.ClientFunctionCallTaskAsync<Unit>(15, FSharpList<Object>.Cons(notifyNumber, FSharpList<Object>.Cons(arg2, FSharpList<Object>.Empty)), _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Waits with Wait(), so failures arrive as AggregateException.
        /// </summary>
        public void notifyFunction(UInt32 notifyNumber, Byte[] arg2, Int32 timeout) {
            this._mcu.cnn.ClientFunctionCallTaskAsync<Unit>(15, FSharpList<Object>.Cons(notifyNumber, FSharpList<Object>.Cons(arg2, FSharpList<Object>.Empty)), _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), null).Wait();
        }
        /// <summary>
        /// Sends routeInfo as the only list element with selector 99 and expects bytes back.
        /// </summary>
        public Task<Byte[]> routeAsync(Byte[] routeInfo, CancellationToken cancel) {
            return _mcu.cnn.ClientFunctionCallTaskAsync<Byte[]>(99, FSharpList<Object>.Cons(routeInfo, FSharpList<Object>.Empty), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking form without timeout or token; GetAwaiter().GetResult() rethrows failures
        /// directly.
        /// </summary>
        public Byte[] route(Byte[] routeInfo) {
            return _mcu.cnn.ClientFunctionCallTaskAsync<Byte[]>(99, FSharpList<Object>.Cons(routeInfo, FSharpList<Object>.Empty), _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Same request with timeout and cancellation forwarded.
        /// </summary>
        public Task<Byte[]> routeAsync(Byte[] routeInfo, Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.ClientFunctionCallTaskAsync<Byte[]>(99, FSharpList<Object>.Cons(routeInfo, FSharpList<Object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocks with .Result, wrapping failures in AggregateException.
        /// </summary>
        public Byte[] route(Byte[] routeInfo, Int32 timeout) {
            return this._mcu.cnn.ClientFunctionCallTaskAsync<Byte[]>(99, FSharpList<Object>.Cons(routeInfo, FSharpList<Object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), null).Result;
        }
        /// <summary>
        /// Selector 99 asking the connection for a String reply.
        /// </summary>
        public Task<String> route_AsTextAsync(Byte[] routeInfo, CancellationToken cancel) {
            return _mcu.cnn.ClientFunctionCallTaskAsync<String>(99, FSharpList<Object>.Cons(routeInfo, FSharpList<Object>.Empty), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking text form via .Result without timeout or token.
        /// </summary>
        public String route_AsText(Byte[] routeInfo) {
            return _mcu.cnn.ClientFunctionCallTaskAsync<String>(99, FSharpList<Object>.Cons(routeInfo, FSharpList<Object>.Empty), _clientIdSource, _clientIdTarget, null, null).Result;
        }
        /// <summary>
        /// Text form with timeout and cancellation forwarded.
        /// </summary>
        public Task<String> route_AsTextAsync(Byte[] routeInfo, Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.ClientFunctionCallTaskAsync<String>(99, FSharpList<Object>.Cons(routeInfo, FSharpList<Object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking text form with a timeout via .Result.
        /// </summary>
        public String route_AsText(Byte[] routeInfo, Int32 timeout) {
            return this._mcu.cnn.ClientFunctionCallTaskAsync<String>(99, FSharpList<Object>.Cons(routeInfo, FSharpList<Object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), null).Result;
        }
        /// <summary>
        /// Sends the notificationSetup array as the sole list element with selector 100; the Unit
        /// result means success is signalled only by the task completing.
        /// </summary>
        public Task<Unit> setClientNotificationSetupAsync(Byte[] notificationSetup, CancellationToken cancel) {
            return _mcu.cnn.ClientFunctionCallTaskAsync<Unit>(100, FSharpList<Object>.Cons(notificationSetup, FSharpList<Object>.Empty), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocks until completion and rethrows failures unwrapped; no timeout or token is passed.
        /// </summary>
        public void setClientNotificationSetup(Byte[] notificationSetup) {
            _mcu.cnn.ClientFunctionCallTaskAsync<Unit>(100, FSharpList<Object>.Cons(notificationSetup, FSharpList<Object>.Empty), _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Same request with timeout and cancellation forwarded.
        /// </summary>
        public Task<Unit> setClientNotificationSetupAsync(Byte[] notificationSetup, Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.ClientFunctionCallTaskAsync<Unit>(100, FSharpList<Object>.Cons(notificationSetup, FSharpList<Object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Waits with Wait(), so failures are wrapped in AggregateException.
        /// </summary>
        public void setClientNotificationSetup(Byte[] notificationSetup, Int32 timeout) {
            this._mcu.cnn.ClientFunctionCallTaskAsync<Unit>(100, FSharpList<Object>.Cons(notificationSetup, FSharpList<Object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), null).Wait();
        }
        /// <summary>
        /// Sends deviceDetails as the only list element with selector 7 and a Unit result.
        /// </summary>
        public Task<Unit> setDeviceDetailsAsync(Byte[] deviceDetails, CancellationToken cancel) {
            return _mcu.cnn.ClientFunctionCallTaskAsync<Unit>(7, FSharpList<Object>.Cons(deviceDetails, FSharpList<Object>.Empty), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking form without timeout or token; GetAwaiter().GetResult() keeps the original
        /// exception.
        /// </summary>
        public void setDeviceDetails(Byte[] deviceDetails) {
            _mcu.cnn.ClientFunctionCallTaskAsync<Unit>(7, FSharpList<Object>.Cons(deviceDetails, FSharpList<Object>.Empty), _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Same request with timeout and token forwarded.
        /// </summary>
        public Task<Unit> setDeviceDetailsAsync(Byte[] deviceDetails, Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.ClientFunctionCallTaskAsync<Unit>(7, FSharpList<Object>.Cons(deviceDetails, FSharpList<Object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Waits with Wait(), so failures arrive as AggregateException.
        /// </summary>
        public void setDeviceDetails(Byte[] deviceDetails, Int32 timeout) {
            this._mcu.cnn.ClientFunctionCallTaskAsync<Unit>(7, FSharpList<Object>.Cons(deviceDetails, FSharpList<Object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), null).Wait();
        }
        /// <summary>
        /// Writes with selector 29 using the same one-array list shape that getProcSysVar sends
        /// with selector 16; only completion or failure comes back.
        /// </summary>
        public Task<Unit> setProcSysVarAsync(Byte[] datacontrol, CancellationToken cancel) {
            return _mcu.cnn.ClientFunctionCallTaskAsync<Unit>(29, FSharpList<Object>.Cons(datacontrol, FSharpList<Object>.Empty), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking write without timeout or token; failures are rethrown unwrapped.
        /// </summary>
        public void setProcSysVar(Byte[] datacontrol) {
            _mcu.cnn.ClientFunctionCallTaskAsync<Unit>(29, FSharpList<Object>.Cons(datacontrol, FSharpList<Object>.Empty), _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Same write with timeout and cancellation forwarded.
        /// </summary>
        public Task<Unit> setProcSysVarAsync(Byte[] datacontrol, Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.ClientFunctionCallTaskAsync<Unit>(29, FSharpList<Object>.Cons(datacontrol, FSharpList<Object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Waits with Wait(), so failures arrive as AggregateException.
        /// </summary>
        public void setProcSysVar(Byte[] datacontrol, Int32 timeout) {
            this._mcu.cnn.ClientFunctionCallTaskAsync<Unit>(29, FSharpList<Object>.Cons(datacontrol, FSharpList<Object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), null).Wait();
        }
        /// <summary>
        /// Uses the tag path instead of the function path: the tag number and the Single value go
        /// straight to SetClientTagTaskAsync. The UInt32 is cast to Int32, which in the default
        /// unchecked context wraps values above Int32.MaxValue, e.g. 4294967295 becomes -1 and
        /// 3000000000 becomes -1294967296. The Result is returned uninspected, so the caller must
        /// check it.
        /// </summary>
        public Task<Result<Unit>> setTagAsync(UInt32 tagNumber, Single value, CancellationToken cancel) {
            return _mcu.cnn.SetClientTagTaskAsync((Int32) tagNumber, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocks with .Result and reads .Value of the returned Result, like the named setters
        /// below, so the outcome reported inside it is looked at here. A task failure surfaces as
        /// AggregateException.
        /// </summary>
        public void setTag(UInt32 tagNumber, Single value, CancellationToken cancel) {
            _ = _mcu.cnn.SetClientTagTaskAsync((Int32)tagNumber, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
        }
        /// <summary>
        /// Same unchecked Int32 cast as the overload above, with the timeout wrapped in Some; the
        /// Result is again returned without being inspected.
        /// </summary>
        public Task<Result<Unit>> setTagAsync(UInt32 tagNumber, Single value, Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.SetClientTagTaskAsync((Int32)tagNumber, value, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocks with .Result and reads .Value of the returned Result, as the overload above does.
        /// A task failure arrives as AggregateException.
        /// </summary>
        public void setTag(UInt32 tagNumber, Single value, Int32 timeout, CancellationToken cancel) {
            _ = _mcu.cnn.SetClientTagTaskAsync((Int32)tagNumber, value, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
        }
        /// <summary>
        /// Reads a tag via GetClientTagTaskAsync after the same UInt32-to-Int32 cast, so 4294967295
        /// asks for tag -1. The Result&lt;Single&gt; is returned as is, leaving the caller to
        /// inspect it.
        /// </summary>
        public Task<Result<Single>> getTagAsync(UInt32 tagNumber, CancellationToken cancel) {
            return _mcu.cnn.GetClientTagTaskAsync((Int32) tagNumber, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocks with .Result, so a faulted task throws AggregateException, then reads .Value of
        /// the Result; what .Value does for an unsuccessful outcome is decided by the Result type.
        /// No timeout is forwarded, though the token is.
        /// </summary>
        public Single getTag(UInt32 tagNumber, CancellationToken cancel) {
            return _mcu.cnn.GetClientTagTaskAsync((Int32)tagNumber, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
        }
        /// <summary>
        /// Same read with both timeout and token forwarded; the Result is returned uninspected.
        /// </summary>
        public Task<Result<Single>> getTagAsync(UInt32 tagNumber, Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.GetClientTagTaskAsync((Int32)tagNumber, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking read with a timeout: .Result wraps task failures in AggregateException, then
        /// .Value extracts the Single.
        /// </summary>
        public Single getTag(UInt32 tagNumber, Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.GetClientTagTaskAsync((Int32)tagNumber, _clientIdSource, _clientIdTarget, FSharpOption < Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
        }
        /// <summary>
        /// Fixed tag 5, otherwise the same call setTagAsync(5, value, cancel) would make, minus the
        /// cast. The Single is forwarded without any range or rounding check, so any float
        /// including NaN reaches the connection unchanged.
        /// </summary>
        public Task<Result<Unit>> set_TorchSwitchAsync(Single value, CancellationToken cancel) {
            return _mcu.cnn.SetClientTagTaskAsync(5, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Reads .Value after blocking, so the write's outcome is touched. A task failure is
        /// rethrown unwrapped.
        /// </summary>
        public void set_TorchSwitch(Single value, CancellationToken cancel) {
            _ = _mcu.cnn.SetClientTagTaskAsync(5, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        /// <summary>
        /// Tag 5 write with the timeout in Some and the token forwarded; the Result is returned for
        /// the caller to inspect.
        /// </summary>
        public Task<Result<Unit>> set_TorchSwitchAsync(Single value, Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.SetClientTagTaskAsync(5, value, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking tag 5 write with a timeout; GetAwaiter().GetResult() rethrows failures
        /// unwrapped before .Value is read.
        /// </summary>
        public void set_TorchSwitch(Single value, Int32 timeout, CancellationToken cancel) {
            _ = _mcu.cnn.SetClientTagTaskAsync(5, value, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        /// <summary>
        /// Reads tag 5 and returns the Result&lt;Single&gt; unawaited and uninspected.
        /// </summary>
        public Task<Result<Single>> get_TorchSwitchAsync(CancellationToken cancel) {
            return _mcu.cnn.GetClientTagTaskAsync(5, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Unlike the named setters, the blocking getter without a timeout takes no token and
        /// passes None for both options, so this read cannot be cancelled from the caller.
        /// </summary>
        public Single get_TorchSwitch() {
            return _mcu.cnn.GetClientTagTaskAsync(5, _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult().Value;
        }
        /// <summary>
        /// Tag 5 read with timeout and cancellation forwarded.
        /// </summary>
        public Task<Result<Single>> get_TorchSwitchAsync(Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.GetClientTagTaskAsync(5, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocks via GetAwaiter().GetResult(), which rethrows failures directly, then reads .Value
        /// for the Single.
        /// </summary>
        public Single get_TorchSwitch(Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.GetClientTagTaskAsync(5, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        /// <summary>
        /// Same pattern as the tag 5 accessors with fixed tag 26: equivalent to setTagAsync(26,
        /// value, cancel).
        /// </summary>
        public Task<Result<Unit>> set_EasyJobmodeAsync(Single value, CancellationToken cancel) {
            return _mcu.cnn.SetClientTagTaskAsync(26, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking tag 26 write; the token is required even without a timeout, and .Value of the
        /// Result is read after the wait.
        /// </summary>
        public void set_EasyJobmode(Single value, CancellationToken cancel) {
            _ = _mcu.cnn.SetClientTagTaskAsync(26, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        /// <summary>
        /// Tag 26 write with timeout and token forwarded.
        /// </summary>
        public Task<Result<Unit>> set_EasyJobmodeAsync(Single value, Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.SetClientTagTaskAsync(26, value, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking tag 26 write with a timeout; failures are rethrown unwrapped.
        /// </summary>
        public void set_EasyJobmode(Single value, Int32 timeout, CancellationToken cancel) {
            _ = _mcu.cnn.SetClientTagTaskAsync(26, value, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        /// <summary>
        /// Reads tag 26 and returns the Result unawaited.
        /// </summary>
        public Task<Result<Single>> get_EasyJobmodeAsync(CancellationToken cancel) {
            return _mcu.cnn.GetClientTagTaskAsync(26, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking tag 26 read with no timeout and no token, so it cannot be cancelled from here.
        /// </summary>
        public Single get_EasyJobmode() {
            return _mcu.cnn.GetClientTagTaskAsync(26, _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult().Value;
        }
        /// <summary>
        /// Tag 26 read with timeout and cancellation forwarded.
        /// </summary>
        public Task<Result<Single>> get_EasyJobmodeAsync(Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.GetClientTagTaskAsync(26, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking tag 26 read with a timeout; .Value extracts the Single after GetResult.
        /// </summary>
        public Single get_EasyJobmode(Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.GetClientTagTaskAsync(26, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        /// <summary>
        /// Fixed tag 39, same shape as the other named setters: the Single goes to
        /// SetClientTagTaskAsync unchecked.
        /// </summary>
        public Task<Result<Unit>> set_blowoutAsync(Single value, CancellationToken cancel) {
            return _mcu.cnn.SetClientTagTaskAsync(39, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking tag 39 write; GetAwaiter().GetResult() rethrows failures unwrapped, then .Value
        /// is read.
        /// </summary>
        public void set_blowout(Single value, CancellationToken cancel) {
            _ = _mcu.cnn.SetClientTagTaskAsync(39, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        /// <summary>
        /// Tag 39 write with timeout and token forwarded.
        /// </summary>
        public Task<Result<Unit>> set_blowoutAsync(Single value, Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.SetClientTagTaskAsync(39, value, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking tag 39 write with a timeout.
        /// </summary>
        public void set_blowout(Single value, Int32 timeout, CancellationToken cancel) {
            _ = _mcu.cnn.SetClientTagTaskAsync(39, value, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        /// <summary>
        /// Reads tag 39, returning the Result for the caller to inspect.
        /// </summary>
        public Task<Result<Single>> get_blowoutAsync(CancellationToken cancel) {
            return _mcu.cnn.GetClientTagTaskAsync(39, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking tag 39 read without timeout or token.
        /// </summary>
        public Single get_blowout() {
            return _mcu.cnn.GetClientTagTaskAsync(39, _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult().Value;
        }
        /// <summary>
        /// Tag 39 read with timeout and cancellation.
        /// </summary>
        public Task<Result<Single>> get_blowoutAsync(Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.GetClientTagTaskAsync(39, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking tag 39 read with a timeout, unwrapping the Single via .Value.
        /// </summary>
        public Single get_blowout(Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.GetClientTagTaskAsync(39, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        /// <summary>
        /// Fixed tag 43; the value travels as a Single, so a whole number such as 3 is sent as 3.0f
        /// and read back as a Single.
        /// </summary>
        public Task<Result<Unit>> set_jobmodeAsync(Single value, CancellationToken cancel) {
            return _mcu.cnn.SetClientTagTaskAsync(43, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking tag 43 write; the token is required here though the matching getter takes none.
        /// </summary>
        public void set_jobmode(Single value, CancellationToken cancel) {
            _ = _mcu.cnn.SetClientTagTaskAsync(43, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        /// <summary>
        /// Tag 43 write with timeout and token forwarded.
        /// </summary>
        public Task<Result<Unit>> set_jobmodeAsync(Single value, Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.SetClientTagTaskAsync(43, value, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking tag 43 write with a timeout.
        /// </summary>
        public void set_jobmode(Single value, Int32 timeout, CancellationToken cancel) {
            _ = _mcu.cnn.SetClientTagTaskAsync(43, value, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        /// <summary>
        /// Reads tag 43 as a Result&lt;Single&gt;.
        /// </summary>
        public Task<Result<Single>> get_jobmodeAsync(CancellationToken cancel) {
            return _mcu.cnn.GetClientTagTaskAsync(43, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking tag 43 read with no timeout or token.
        /// </summary>
        public Single get_jobmode() {
            return _mcu.cnn.GetClientTagTaskAsync(43, _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult().Value;
        }
        /// <summary>
        /// Tag 43 read with timeout and cancellation.
        /// </summary>
        public Task<Result<Single>> get_jobmodeAsync(Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.GetClientTagTaskAsync(43, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking tag 43 read with a timeout.
        /// </summary>
        public Single get_jobmode(Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.GetClientTagTaskAsync(43, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        /// <summary>
        /// Fixed tag 44, carried as a Single like every tag here; integers above 16777216 cannot
        /// all be represented exactly, e.g. 16777217 becomes 16777216.
        /// </summary>
        public Task<Result<Unit>> set_jobnumberAsync(Single value, CancellationToken cancel) {
            return _mcu.cnn.SetClientTagTaskAsync(44, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking tag 44 write with the token forwarded and .Value read after the wait.
        /// </summary>
        public void set_jobnumber(Single value, CancellationToken cancel) {
            _ = _mcu.cnn.SetClientTagTaskAsync(44, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        /// <summary>
        /// Tag 44 write with timeout and token forwarded.
        /// </summary>
        public Task<Result<Unit>> set_jobnumberAsync(Single value, Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.SetClientTagTaskAsync(44, value, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking tag 44 write with a timeout.
        /// </summary>
        public void set_jobnumber(Single value, Int32 timeout, CancellationToken cancel) {
            _ = _mcu.cnn.SetClientTagTaskAsync(44, value, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        /// <summary>
        /// Reads tag 44 as a Result&lt;Single&gt;.
        /// </summary>
        public Task<Result<Single>> get_jobnumberAsync(CancellationToken cancel) {
            return _mcu.cnn.GetClientTagTaskAsync(44, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking tag 44 read with no timeout or token.
        /// </summary>
        public Single get_jobnumber() {
            return _mcu.cnn.GetClientTagTaskAsync(44, _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult().Value;
        }
        /// <summary>
        /// Tag 44 read with timeout and cancellation.
        /// </summary>
        public Task<Result<Single>> get_jobnumberAsync(Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.GetClientTagTaskAsync(44, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking tag 44 read with a timeout.
        /// </summary>
        public Single get_jobnumber(Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.GetClientTagTaskAsync(44, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        /// <summary>
        /// Fixed tag 55; the Single is forwarded as given, with no unit conversion or clamping in
        /// this class.
        /// </summary>
        public Task<Result<Unit>> set_Welding_voltageAsync(Single value, CancellationToken cancel) {
            return _mcu.cnn.SetClientTagTaskAsync(55, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking tag 55 write; failures are rethrown unwrapped before .Value is read.
        /// </summary>
        public void set_Welding_voltage(Single value, CancellationToken cancel) {
            _ = _mcu.cnn.SetClientTagTaskAsync(55, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        public Task<Result<Unit>> set_Welding_voltageAsync(Single value, Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.SetClientTagTaskAsync(55, value, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        public void set_Welding_voltage(Single value, Int32 timeout, CancellationToken cancel) {
            _ = _mcu.cnn.SetClientTagTaskAsync(55, value, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        /// <summary>
        /// Reads tag 55 as a Result&lt;Single&gt;.
        /// </summary>
        public Task<Result<Single>> get_Welding_voltageAsync(CancellationToken cancel) {
            return _mcu.cnn.GetClientTagTaskAsync(55, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking tag 55 read with no timeout or token.
        /// </summary>
        public Single get_Welding_voltage() {
            return _mcu.cnn.GetClientTagTaskAsync(55, _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult().Value;
        }
        public Task<Result<Single>> get_Welding_voltageAsync(Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.GetClientTagTaskAsync(55, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        public Single get_Welding_voltage(Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.GetClientTagTaskAsync(55, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        /// <summary>
        /// Fixed tag 88, same pattern as the other named setters.
        /// </summary>
        public Task<Result<Unit>> set_TIG_I1Async(Single value, CancellationToken cancel) {
            return _mcu.cnn.SetClientTagTaskAsync(88, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        public void set_TIG_I1(Single value, CancellationToken cancel) {
            _ = _mcu.cnn.SetClientTagTaskAsync(88, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        public Task<Result<Unit>> set_TIG_I1Async(Single value, Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.SetClientTagTaskAsync(88, value, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        public void set_TIG_I1(Single value, Int32 timeout, CancellationToken cancel) {
            _ = _mcu.cnn.SetClientTagTaskAsync(88, value, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        public Task<Result<Single>> get_TIG_I1Async(CancellationToken cancel) {
            return _mcu.cnn.GetClientTagTaskAsync(88, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking tag 88 read without timeout or token.
        /// </summary>
        public Single get_TIG_I1() {
            return _mcu.cnn.GetClientTagTaskAsync(88, _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult().Value;
        }
        public Task<Result<Single>> get_TIG_I1Async(Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.GetClientTagTaskAsync(88, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        public Single get_TIG_I1(Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.GetClientTagTaskAsync(88, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        /// <summary>
        /// Fixed tag 91, same pattern as the other named setters.
        /// </summary>
        public Task<Result<Unit>> set_MMA_maincurrentAsync(Single value, CancellationToken cancel) {
            return _mcu.cnn.SetClientTagTaskAsync(91, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        public void set_MMA_maincurrent(Single value, CancellationToken cancel) {
            _ = _mcu.cnn.SetClientTagTaskAsync(91, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        public Task<Result<Unit>> set_MMA_maincurrentAsync(Single value, Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.SetClientTagTaskAsync(91, value, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        public void set_MMA_maincurrent(Single value, Int32 timeout, CancellationToken cancel) {
            _ = _mcu.cnn.SetClientTagTaskAsync(91, value, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        public Task<Result<Single>> get_MMA_maincurrentAsync(CancellationToken cancel) {
            return _mcu.cnn.GetClientTagTaskAsync(91, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking tag 91 read without timeout or token.
        /// </summary>
        public Single get_MMA_maincurrent() {
            return _mcu.cnn.GetClientTagTaskAsync(91, _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult().Value;
        }
        public Task<Result<Single>> get_MMA_maincurrentAsync(Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.GetClientTagTaskAsync(91, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        public Single get_MMA_maincurrent(Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.GetClientTagTaskAsync(91, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        /// <summary>
        /// Fixed tag 92. The same number is also getDataFile's selector, but here it is passed to
        /// SetClientTagTaskAsync and GetClientTagTaskAsync rather than to
        /// ClientFunctionCallTaskAsync.
        /// </summary>
        public Task<Result<Unit>> set_MMA_dynamicAsync(Single value, CancellationToken cancel) {
            return _mcu.cnn.SetClientTagTaskAsync(92, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        public void set_MMA_dynamic(Single value, CancellationToken cancel) {
            _ = _mcu.cnn.SetClientTagTaskAsync(92, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        public Task<Result<Unit>> set_MMA_dynamicAsync(Single value, Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.SetClientTagTaskAsync(92, value, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        public void set_MMA_dynamic(Single value, Int32 timeout, CancellationToken cancel) {
            _ = _mcu.cnn.SetClientTagTaskAsync(92, value, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        public Task<Result<Single>> get_MMA_dynamicAsync(CancellationToken cancel) {
            return _mcu.cnn.GetClientTagTaskAsync(92, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking tag 92 read without timeout or token.
        /// </summary>
        public Single get_MMA_dynamic() {
            return _mcu.cnn.GetClientTagTaskAsync(92, _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult().Value;
        }
        public Task<Result<Single>> get_MMA_dynamicAsync(Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.GetClientTagTaskAsync(92, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        public Single get_MMA_dynamic(Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.GetClientTagTaskAsync(92, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        /// <summary>
        /// Fixed tag 102, same pattern as the other named setters.
        /// </summary>
        public Task<Result<Unit>> set_Feeder_commandvalueAsync(Single value, CancellationToken cancel) {
            return _mcu.cnn.SetClientTagTaskAsync(102, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        public void set_Feeder_commandvalue(Single value, CancellationToken cancel) {
            _ = _mcu.cnn.SetClientTagTaskAsync(102, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        public Task<Result<Unit>> set_Feeder_commandvalueAsync(Single value, Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.SetClientTagTaskAsync(102, value, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        public void set_Feeder_commandvalue(Single value, Int32 timeout, CancellationToken cancel) {
            _ = _mcu.cnn.SetClientTagTaskAsync(102, value, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        public Task<Result<Single>> get_Feeder_commandvalueAsync(CancellationToken cancel) {
            return _mcu.cnn.GetClientTagTaskAsync(102, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking tag 102 read without timeout or token.
        /// </summary>
        public Single get_Feeder_commandvalue() {
            return _mcu.cnn.GetClientTagTaskAsync(102, _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult().Value;
        }
        public Task<Result<Single>> get_Feeder_commandvalueAsync(Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.GetClientTagTaskAsync(102, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        public Single get_Feeder_commandvalue(Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.GetClientTagTaskAsync(102, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        /// <summary>
        /// Fixed tag 103; as with every named setter the value is sent as is, so negative
        /// corrections are forwarded unchanged.
        /// </summary>
        public Task<Result<Unit>> set_Arclength_correctionAsync(Single value, CancellationToken cancel) {
            return _mcu.cnn.SetClientTagTaskAsync(103, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        public void set_Arclength_correction(Single value, CancellationToken cancel) {
            _ = _mcu.cnn.SetClientTagTaskAsync(103, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        public Task<Result<Unit>> set_Arclength_correctionAsync(Single value, Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.SetClientTagTaskAsync(103, value, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        public void set_Arclength_correction(Single value, Int32 timeout, CancellationToken cancel) {
            _ = _mcu.cnn.SetClientTagTaskAsync(103, value, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        public Task<Result<Single>> get_Arclength_correctionAsync(CancellationToken cancel) {
            return _mcu.cnn.GetClientTagTaskAsync(103, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking tag 103 read without timeout or token.
        /// </summary>
        public Single get_Arclength_correction() {
            return _mcu.cnn.GetClientTagTaskAsync(103, _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult().Value;
        }
        public Task<Result<Single>> get_Arclength_correctionAsync(Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.GetClientTagTaskAsync(103, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        public Single get_Arclength_correction(Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.GetClientTagTaskAsync(103, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        /// <summary>
        /// Fixed tag 162, same pattern as the other named setters.
        /// </summary>
        public Task<Result<Unit>> set_inchingstartAsync(Single value, CancellationToken cancel) {
            return _mcu.cnn.SetClientTagTaskAsync(162, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        public void set_inchingstart(Single value, CancellationToken cancel) {
            _ = _mcu.cnn.SetClientTagTaskAsync(162, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        public Task<Result<Unit>> set_inchingstartAsync(Single value, Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.SetClientTagTaskAsync(162, value, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        public void set_inchingstart(Single value, Int32 timeout, CancellationToken cancel) {
            _ = _mcu.cnn.SetClientTagTaskAsync(162, value, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        public Task<Result<Single>> get_inchingstartAsync(CancellationToken cancel) {
            return _mcu.cnn.GetClientTagTaskAsync(162, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking tag 162 read without timeout or token.
        /// </summary>
        public Single get_inchingstart() {
            return _mcu.cnn.GetClientTagTaskAsync(162, _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult().Value;
        }
        public Task<Result<Single>> get_inchingstartAsync(Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.GetClientTagTaskAsync(162, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        public Single get_inchingstart(Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.GetClientTagTaskAsync(162, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        /// <summary>
        /// Fixed tag 168, same pattern as the other named setters.
        /// </summary>
        public Task<Result<Unit>> set_Wirefeed_speedAsync(Single value, CancellationToken cancel) {
            return _mcu.cnn.SetClientTagTaskAsync(168, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        public void set_Wirefeed_speed(Single value, CancellationToken cancel) {
            _ = _mcu.cnn.SetClientTagTaskAsync(168, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        public Task<Result<Unit>> set_Wirefeed_speedAsync(Single value, Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.SetClientTagTaskAsync(168, value, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        public void set_Wirefeed_speed(Single value, Int32 timeout, CancellationToken cancel) {
            _ = _mcu.cnn.SetClientTagTaskAsync(168, value, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        public Task<Result<Single>> get_Wirefeed_speedAsync(CancellationToken cancel) {
            return _mcu.cnn.GetClientTagTaskAsync(168, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking tag 168 read without timeout or token.
        /// </summary>
        public Single get_Wirefeed_speed() {
            return _mcu.cnn.GetClientTagTaskAsync(168, _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult().Value;
        }
        public Task<Result<Single>> get_Wirefeed_speedAsync(Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.GetClientTagTaskAsync(168, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        public Single get_Wirefeed_speed(Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.GetClientTagTaskAsync(168, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        /// <summary>
        /// Fixed tag 182, same pattern as the other named setters.
        /// </summary>
        public Task<Result<Unit>> set_touchsensing_startAsync(Single value, CancellationToken cancel) {
            return _mcu.cnn.SetClientTagTaskAsync(182, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        public void set_touchsensing_start(Single value, CancellationToken cancel) {
            _ = _mcu.cnn.SetClientTagTaskAsync(182, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        public Task<Result<Unit>> set_touchsensing_startAsync(Single value, Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.SetClientTagTaskAsync(182, value, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        public void set_touchsensing_start(Single value, Int32 timeout, CancellationToken cancel) {
            _ = _mcu.cnn.SetClientTagTaskAsync(182, value, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        public Task<Result<Single>> get_touchsensing_startAsync(CancellationToken cancel) {
            return _mcu.cnn.GetClientTagTaskAsync(182, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking tag 182 read without timeout or token.
        /// </summary>
        public Single get_touchsensing_start() {
            return _mcu.cnn.GetClientTagTaskAsync(182, _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult().Value;
        }
        public Task<Result<Single>> get_touchsensing_startAsync(Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.GetClientTagTaskAsync(182, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        public Single get_touchsensing_start(Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.GetClientTagTaskAsync(182, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        /// <summary>
        /// Fixed tag 355, above 255, which shows tag numbers here are not limited to one byte; they
        /// reach the connection as Int32.
        /// </summary>
        public Task<Result<Unit>> set_CEL_dynamicAsync(Single value, CancellationToken cancel) {
            return _mcu.cnn.SetClientTagTaskAsync(355, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        public void set_CEL_dynamic(Single value, CancellationToken cancel) {
            _ = _mcu.cnn.SetClientTagTaskAsync(355, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        public Task<Result<Unit>> set_CEL_dynamicAsync(Single value, Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.SetClientTagTaskAsync(355, value, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        public void set_CEL_dynamic(Single value, Int32 timeout, CancellationToken cancel) {
            _ = _mcu.cnn.SetClientTagTaskAsync(355, value, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        public Task<Result<Single>> get_CEL_dynamicAsync(CancellationToken cancel) {
            return _mcu.cnn.GetClientTagTaskAsync(355, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking tag 355 read without timeout or token.
        /// </summary>
        public Single get_CEL_dynamic() {
            return _mcu.cnn.GetClientTagTaskAsync(355, _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult().Value;
        }
        public Task<Result<Single>> get_CEL_dynamicAsync(Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.GetClientTagTaskAsync(355, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        public Single get_CEL_dynamic(Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.GetClientTagTaskAsync(355, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        /// <summary>
        /// Fixed tag 360, the highest fixed tag number in this class, sent through the same setter
        /// path.
        /// </summary>
        public Task<Result<Unit>> set_CEL_maincurrentAsync(Single value, CancellationToken cancel) {
            return _mcu.cnn.SetClientTagTaskAsync(360, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        public void set_CEL_maincurrent(Single value, CancellationToken cancel) {
            _ = _mcu.cnn.SetClientTagTaskAsync(360, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        public Task<Result<Unit>> set_CEL_maincurrentAsync(Single value, Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.SetClientTagTaskAsync(360, value, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        public void set_CEL_maincurrent(Single value, Int32 timeout, CancellationToken cancel) {
            _ = _mcu.cnn.SetClientTagTaskAsync(360, value, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        public Task<Result<Single>> get_CEL_maincurrentAsync(CancellationToken cancel) {
            return _mcu.cnn.GetClientTagTaskAsync(360, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking tag 360 read without timeout or token.
        /// </summary>
        public Single get_CEL_maincurrent() {
            return _mcu.cnn.GetClientTagTaskAsync(360, _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult().Value;
        }
        public Task<Result<Single>> get_CEL_maincurrentAsync(Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.GetClientTagTaskAsync(360, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        public Single get_CEL_maincurrent(Int32 timeout, CancellationToken cancel) {
            return _mcu.cnn.GetClientTagTaskAsync(360, _clientIdSource, _clientIdTarget, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        /// <summary>
        /// Disposal does nothing: neither the _mcu reference nor its connection is touched or
        /// cleared, so calls made after Dispose still go through the same connection.
        /// </summary>
        void IDisposable.Dispose() {
        }
    }
}
