/*
 * Wraps one remote client so that each public method becomes a single call on the connection held
 * by the control unit, addressed with the stored source and target client ids. Each remote
 * function has a group of overloads. They share one function number and one argument list, and
 * differ only in result type (Byte[], String or Unit), in whether a timeout is passed, and in
 * whether the caller gets the Task or blocks on it. Arguments travel as an F# list of boxed
 * objects, and the optional timeout and cancellation token travel as F# options. Tag reads and
 * writes use separate connection methods that take a tag number instead of a function number and
 * return a Result wrapper. Beyond the three fields set in the constructor the object keeps no
 * state, so every call depends only on those fields and on the connection they lead to at call
 * time.
 */
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using System;
using System.Threading.Tasks;
using System.Threading;
using ZenroTra;

namespace TelmeRixTypesCSharp.Devices {
    /// <summary>
    /// Marks the type for runtime serialization, which covers the three fields, the control unit
    /// reference among them.
    /// </summary>
    [Serializable()]
    [CompilationMapping(SourceConstructFlags.ObjectType)]
    public class Seam_Master : IDisposable {
        /// <summary>
        /// Internal and not readonly, so code elsewhere in the assembly can replace the control
        /// unit, and the next call then goes through the new unit's connection. The constructor
        /// does not reject null, so a missing unit only shows up as a NullReferenceException on the
        /// first remote call.
        /// </summary>
        internal Steuerungseinheit_MCU controlUnit;
        /// <summary>
        /// Passed as the argument right after sourceClientId in every connection call, including
        /// the tag calls.
        /// </summary>
        internal Int32 targetClientId;
        /// <summary>
        /// Passed just before targetClientId in every connection call; both are plain ints, so a
        /// swap between them would still compile.
        /// </summary>
        internal Int32 sourceClientId;

        /// <summary>
        /// The target id comes before the source id here, while every connection call passes source
        /// before target, so mixing up the two ints at a call site silently addresses the wrong
        /// pair. No value is checked, so zero or negative ids are stored as given.
        /// </summary>
        public Seam_Master(Steuerungseinheit_MCU mcu, int clientIdTarget, int clientIdSource)
        {
            controlUnit = mcu;
            targetClientId = clientIdTarget;
            sourceClientId = clientIdSource;
        }

        public Steuerungseinheit_MCU mcu { get { return this.controlUnit; } }
        /// <summary>
        /// Evaluated on every read, so it reflects the control unit's current cnn rather than the
        /// one present when this object was built.
        /// </summary>
        public ITelmeRixClientCommunicationCS connection { get { return this.controlUnit.cnn; } }
        public Int32 clientIdSource { get { return this.sourceClientId; } }
        public Int32 clientIdTarget { get { return this.targetClientId; } }
        /// <summary>
        /// Async form without a timeout: null in the F# option slot means None for the timeout,
        /// while the token is wrapped in Some so that it reaches the connection call.
        /// </summary>
        public Task<Byte[]> dateAsync(CancellationToken cancel) {
            // The empty list sends function 12 with no arguments; all eight date overloads repeat
            // this same number, so a change must be made in each of them.
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<Byte[]>(12, ListModule.Empty<Object>(), this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Passes neither timeout nor token, leaving both to the connection method's defaults.
        /// GetAwaiter().GetResult() rethrows a failure as its original exception, not wrapped in
        /// AggregateException.
        /// </summary>
        public Byte[] date() {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<Byte[]>(12, ListModule.Empty<Object>(), this.sourceClientId, this.targetClientId).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Some(timeout) forwards the value unchanged and no range check is made here, so zero or
        /// negative values reach the connection as given; dateAsync(500, token) sends Some(500) and
        /// Some(token).
        /// </summary>
        public Task<Byte[]> dateAsync(Int32 timeout, CancellationToken cancel) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<Byte[]>(12, ListModule.Empty<Object>(), this.sourceClientId, this.targetClientId, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Unlike date(), this uses .Result, so a failure arrives wrapped in AggregateException,
        /// and callers catching specific exception types must look at InnerException.
        /// </summary>
        public Byte[] date(Int32 timeout) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<Byte[]>(12, ListModule.Empty<Object>(), this.sourceClientId, this.targetClientId, FSharpOption<Int32>.Some(timeout)).Result;
        }
        /// <summary>
        /// Same function number and arguments as dateAsync; only the generic result type changes
        /// from Byte[] to String, so producing the String from the reply is left to the connection.
        /// </summary>
        public Task<String> date_AsTextAsync(CancellationToken cancel) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<String>(12, ListModule.Empty<Object>(), this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Every blocking _AsText overload uses .Result, so its errors arrive as AggregateException
        /// even when no timeout is given, unlike the Byte[] overload without a timeout.
        /// </summary>
        public String date_AsText() {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<String>(12, ListModule.Empty<Object>(), this.sourceClientId, this.targetClientId).Result;
        }
        public Task<String> date_AsTextAsync(Int32 timeout, CancellationToken cancel) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<String>(12, ListModule.Empty<Object>(), this.sourceClientId, this.targetClientId, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        public String date_AsText(Int32 timeout) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<String>(12, ListModule.Empty<Object>(), this.sourceClientId, this.targetClientId, FSharpOption<Int32>.Some(timeout)).Result;
        }
        /// <summary>
        /// Cons onto the empty list gives a one-element list holding the echoString reference; a
        /// null array goes into the list as it is, with no check here.
        /// </summary>
        public Task<Byte[]> echoAsync(Byte[] echoString, CancellationToken cancel) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<Byte[]>(14, FSharpList<Object>.Cons(echoString, ListModule.Empty<Object>()), this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        public Byte[] echo(Byte[] echoString) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<Byte[]>(14, FSharpList<Object>.Cons(echoString, ListModule.Empty<Object>()), this.sourceClientId, this.targetClientId).GetAwaiter().GetResult();
        }
        /// <summary>
        /// All timeout overloads pass arguments in the order source id, target id, timeout option,
        /// token option. Keep that order when adding overloads, since only a swap of the two ids
        /// would still compile.
        /// </summary>
        public Task<Byte[]> echoAsync(Byte[] echoString, Int32 timeout, CancellationToken cancel) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<Byte[]>(14, FSharpList<Object>.Cons(echoString, ListModule.Empty<Object>()), this.sourceClientId, this.targetClientId, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        public Byte[] echo(Byte[] echoString, Int32 timeout) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<Byte[]>(14, FSharpList<Object>.Cons(echoString, ListModule.Empty<Object>()), this.sourceClientId, this.targetClientId, FSharpOption<Int32>.Some(timeout)).Result;
        }
        /// <summary>
        /// Sends the same one-element list as echoAsync; only the requested result type differs, so
        /// the outgoing bytes are the same whichever result form is chosen.
        /// </summary>
        public Task<String> echo_AsTextAsync(Byte[] echoString, CancellationToken cancel) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<String>(14, FSharpList<Object>.Cons(echoString, ListModule.Empty<Object>()), this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        public String echo_AsText(Byte[] echoString) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<String>(14, FSharpList<Object>.Cons(echoString, ListModule.Empty<Object>()), this.sourceClientId, this.targetClientId).Result;
        }
        public Task<String> echo_AsTextAsync(Byte[] echoString, Int32 timeout, CancellationToken cancel) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<String>(14, FSharpList<Object>.Cons(echoString, ListModule.Empty<Object>()), this.sourceClientId, this.targetClientId, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        public String echo_AsText(Byte[] echoString, Int32 timeout) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<String>(14, FSharpList<Object>.Cons(echoString, ListModule.Empty<Object>()), this.sourceClientId, this.targetClientId, FSharpOption<Int32>.Some(timeout)).Result;
        }
        /// <summary>
        /// diagnoseType is boxed as a UInt32 when it is consed into the list, so the connection
        /// receives a boxed uint, not an int; changing the parameter type would change the boxed
        /// type that is sent.
        /// </summary>
        public Task<Byte[]> getDiagnoseDataAsync(UInt32 diagnoseType, CancellationToken cancel) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<Byte[]>(121, FSharpList<Object>.Cons(diagnoseType, ListModule.Empty<Object>()), this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Sends function 121 with one argument; getDiagnoseData(2) builds the list [2u] and blocks
        /// until the Byte[] reply arrives.
        /// </summary>
        public Byte[] getDiagnoseData(UInt32 diagnoseType) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<Byte[]>(121, FSharpList<Object>.Cons(diagnoseType, ListModule.Empty<Object>()), this.sourceClientId, this.targetClientId).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Both the timeout and the token are wrapped in Some here, so each reaches the connection
        /// call, unlike the overload without a timeout, which sends None for it.
        /// </summary>
        public Task<Byte[]> getDiagnoseDataAsync(UInt32 diagnoseType, Int32 timeout, CancellationToken cancel) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<Byte[]>(121, FSharpList<Object>.Cons(diagnoseType, ListModule.Empty<Object>()), this.sourceClientId, this.targetClientId, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        public Byte[] getDiagnoseData(UInt32 diagnoseType, Int32 timeout) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<Byte[]>(121, FSharpList<Object>.Cons(diagnoseType, ListModule.Empty<Object>()), this.sourceClientId, this.targetClientId, FSharpOption<Int32>.Some(timeout)).Result;
        }
        public Task<String> getDiagnoseData_AsTextAsync(UInt32 diagnoseType, CancellationToken cancel) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<String>(121, FSharpList<Object>.Cons(diagnoseType, ListModule.Empty<Object>()), this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        public String getDiagnoseData_AsText(UInt32 diagnoseType) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<String>(121, FSharpList<Object>.Cons(diagnoseType, ListModule.Empty<Object>()), this.sourceClientId, this.targetClientId).Result;
        }
        public Task<String> getDiagnoseData_AsTextAsync(UInt32 diagnoseType, Int32 timeout, CancellationToken cancel) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<String>(121, FSharpList<Object>.Cons(diagnoseType, ListModule.Empty<Object>()), this.sourceClientId, this.targetClientId, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        public String getDiagnoseData_AsText(UInt32 diagnoseType, Int32 timeout) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<String>(121, FSharpList<Object>.Cons(diagnoseType, ListModule.Empty<Object>()), this.sourceClientId, this.targetClientId, FSharpOption<Int32>.Some(timeout)).Result;
        }
        /// <summary>
        /// Sends function 4 with id as the only list element; the array's contents are not
        /// inspected or copied here.
        /// </summary>
        public Task<Byte[]> identifierAsync(Byte[] id, CancellationToken cancel) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<Byte[]>(4, FSharpList<Object>.Cons(id, ListModule.Empty<Object>()), this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Like the other blocking Byte[] overloads without a timeout, it passes no token, so it
        /// cannot be cancelled from this call and waits as long as the connection's defaults allow.
        /// </summary>
        public Byte[] identifier(Byte[] id) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<Byte[]>(4, FSharpList<Object>.Cons(id, ListModule.Empty<Object>()), this.sourceClientId, this.targetClientId).GetAwaiter().GetResult();
        }
        public Task<Byte[]> identifierAsync(Byte[] id, Int32 timeout, CancellationToken cancel) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<Byte[]>(4, FSharpList<Object>.Cons(id, ListModule.Empty<Object>()), this.sourceClientId, this.targetClientId, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        public Byte[] identifier(Byte[] id, Int32 timeout) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<Byte[]>(4, FSharpList<Object>.Cons(id, ListModule.Empty<Object>()), this.sourceClientId, this.targetClientId, FSharpOption<Int32>.Some(timeout)).Result;
        }
        public Task<String> identifier_AsTextAsync(Byte[] id, CancellationToken cancel) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<String>(4, FSharpList<Object>.Cons(id, ListModule.Empty<Object>()), this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        public String identifier_AsText(Byte[] id) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<String>(4, FSharpList<Object>.Cons(id, ListModule.Empty<Object>()), this.sourceClientId, this.targetClientId).Result;
        }
        public Task<String> identifier_AsTextAsync(Byte[] id, Int32 timeout, CancellationToken cancel) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<String>(4, FSharpList<Object>.Cons(id, ListModule.Empty<Object>()), this.sourceClientId, this.targetClientId, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        public String identifier_AsText(Byte[] id, Int32 timeout) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<String>(4, FSharpList<Object>.Cons(id, ListModule.Empty<Object>()), this.sourceClientId, this.targetClientId, FSharpOption<Int32>.Some(timeout)).Result;
        }
        /// <summary>
        /// Unit is the result type for a reply that carries no value; the Task completes or faults
        /// as the connection call does.
        /// </summary>
        public Task<Unit> keepAliveAsync(CancellationToken cancel) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<Unit>(5, ListModule.Empty<Object>(), this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// The Unit returned by GetResult() is dropped; the call matters only for completing and
        /// for the exceptions it rethrows.
        /// </summary>
        public void keepAlive() {
            this.controlUnit.cnn.ClientFunctionCallTaskAsync<Unit>(5, ListModule.Empty<Object>(), this.sourceClientId, this.targetClientId).GetAwaiter().GetResult();
        }
        public Task<Unit> keepAliveAsync(Int32 timeout, CancellationToken cancel) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<Unit>(5, ListModule.Empty<Object>(), this.sourceClientId, this.targetClientId, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// .Wait() blocks like .Result but returns nothing, and like .Result it wraps failures in
        /// AggregateException.
        /// </summary>
        public void keepAlive(Int32 timeout) {
            this.controlUnit.cnn.ClientFunctionCallTaskAsync<Unit>(5, ListModule.Empty<Object>(), this.sourceClientId, this.targetClientId, FSharpOption<Int32>.Some(timeout)).Wait();
        }
        /// <summary>
        /// Nested Cons builds a two-element list with notifyNumber as the head and arg2 second, so
        /// notifyFunctionAsync(3, data, token) sends [3u; data]. Reversing the nesting would
        /// reverse the argument order.
        /// </summary>
        public Task<Unit> notifyFunctionAsync(UInt32 notifyNumber, Byte[] arg2, CancellationToken cancel) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<Unit>(15, FSharpList<Object>.Cons(notifyNumber, FSharpList<Object>.Cons(arg2, ListModule.Empty<Object>())), this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        public void notifyFunction(UInt32 notifyNumber, Byte[] arg2) {
            this.controlUnit.cnn.ClientFunctionCallTaskAsync<Unit>(15, FSharpList<Object>.Cons(notifyNumber, FSharpList<Object>.Cons(arg2, ListModule.Empty<Object>())), this.sourceClientId, this.targetClientId).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Same two-element list as above, with the timeout and token both wrapped in Some.
        /// </summary>
        public Task<Unit> notifyFunctionAsync(UInt32 notifyNumber, Byte[] arg2, Int32 timeout, CancellationToken cancel) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<Unit>(15, FSharpList<Object>.Cons(notifyNumber, FSharpList<Object>.Cons(arg2, ListModule.Empty<Object>())), this.sourceClientId, this.targetClientId, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        public void notifyFunction(UInt32 notifyNumber, Byte[] arg2, Int32 timeout) {
            this.controlUnit.cnn.ClientFunctionCallTaskAsync<Unit>(15, FSharpList<Object>.Cons(notifyNumber, FSharpList<Object>.Cons(arg2, ListModule.Empty<Object>())), this.sourceClientId, this.targetClientId, FSharpOption<Int32>.Some(timeout)).Wait();
        }
        /// <summary>
        /// Sends function 99 with routeInfo as its single argument; the Task's result is handed
        /// back without further processing here.
        /// </summary>
        public Task<Byte[]> routeAsync(Byte[] routeInfo, CancellationToken cancel) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<Byte[]>(99, FSharpList<Object>.Cons(routeInfo, ListModule.Empty<Object>()), this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        public Byte[] route(Byte[] routeInfo) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<Byte[]>(99, FSharpList<Object>.Cons(routeInfo, ListModule.Empty<Object>()), this.sourceClientId, this.targetClientId).GetAwaiter().GetResult();
        }
        public Task<Byte[]> routeAsync(Byte[] routeInfo, Int32 timeout, CancellationToken cancel) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<Byte[]>(99, FSharpList<Object>.Cons(routeInfo, ListModule.Empty<Object>()), this.sourceClientId, this.targetClientId, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        public Byte[] route(Byte[] routeInfo, Int32 timeout) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<Byte[]>(99, FSharpList<Object>.Cons(routeInfo, ListModule.Empty<Object>()), this.sourceClientId, this.targetClientId, FSharpOption<Int32>.Some(timeout)).Result;
        }
        public Task<String> route_AsTextAsync(Byte[] routeInfo, CancellationToken cancel) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<String>(99, FSharpList<Object>.Cons(routeInfo, ListModule.Empty<Object>()), this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        public String route_AsText(Byte[] routeInfo) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<String>(99, FSharpList<Object>.Cons(routeInfo, ListModule.Empty<Object>()), this.sourceClientId, this.targetClientId).Result;
        }
        public Task<String> route_AsTextAsync(Byte[] routeInfo, Int32 timeout, CancellationToken cancel) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<String>(99, FSharpList<Object>.Cons(routeInfo, ListModule.Empty<Object>()), this.sourceClientId, this.targetClientId, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        public String route_AsText(Byte[] routeInfo, Int32 timeout) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<String>(99, FSharpList<Object>.Cons(routeInfo, ListModule.Empty<Object>()), this.sourceClientId, this.targetClientId, FSharpOption<Int32>.Some(timeout)).Result;
        }
        /// <summary>
        /// The seamMaster* groups pass their 13xx function numbers as literals, and each group
        /// repeats its own number in all of its overloads.
        /// </summary>
        public Task<Unit> seamMasterCloseAsync(CancellationToken cancel) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<Unit>(1304, ListModule.Empty<Object>(), this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocks until function 1304 completes. Nothing in this object records that the call was
        /// made, so later calls on the same instance are not prevented here.
        /// </summary>
        public void seamMasterClose() {
            this.controlUnit.cnn.ClientFunctionCallTaskAsync<Unit>(1304, ListModule.Empty<Object>(), this.sourceClientId, this.targetClientId).GetAwaiter().GetResult();
        }
        public Task<Unit> seamMasterCloseAsync(Int32 timeout, CancellationToken cancel) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<Unit>(1304, ListModule.Empty<Object>(), this.sourceClientId, this.targetClientId, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        public void seamMasterClose(Int32 timeout) {
            this.controlUnit.cnn.ClientFunctionCallTaskAsync<Unit>(1304, ListModule.Empty<Object>(), this.sourceClientId, this.targetClientId, FSharpOption<Int32>.Some(timeout)).Wait();
        }
        /// <summary>
        /// Functions 1306, 1305 and 1303 take no arguments and return data, while 1302, 1301 and
        /// 1300 take byte arrays and return Unit.
        /// </summary>
        public Task<Byte[]> seamMasterProjectConfignameAsync(CancellationToken cancel) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<Byte[]>(1306, ListModule.Empty<Object>(), this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// The returned array is whatever the Task yields, so an empty reply reaches the caller
        /// unchanged.
        /// </summary>
        public Byte[] seamMasterProjectConfigname() {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<Byte[]>(1306, ListModule.Empty<Object>(), this.sourceClientId, this.targetClientId).GetAwaiter().GetResult();
        }
        public Task<Byte[]> seamMasterProjectConfignameAsync(Int32 timeout, CancellationToken cancel) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<Byte[]>(1306, ListModule.Empty<Object>(), this.sourceClientId, this.targetClientId, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        public Byte[] seamMasterProjectConfigname(Int32 timeout) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<Byte[]>(1306, ListModule.Empty<Object>(), this.sourceClientId, this.targetClientId, FSharpOption<Int32>.Some(timeout)).Result;
        }
        public Task<String> seamMasterProjectConfigname_AsTextAsync(CancellationToken cancel) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<String>(1306, ListModule.Empty<Object>(), this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        public String seamMasterProjectConfigname_AsText() {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<String>(1306, ListModule.Empty<Object>(), this.sourceClientId, this.targetClientId).Result;
        }
        public Task<String> seamMasterProjectConfigname_AsTextAsync(Int32 timeout, CancellationToken cancel) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<String>(1306, ListModule.Empty<Object>(), this.sourceClientId, this.targetClientId, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        public String seamMasterProjectConfigname_AsText(Int32 timeout) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<String>(1306, ListModule.Empty<Object>(), this.sourceClientId, this.targetClientId, FSharpOption<Int32>.Some(timeout)).Result;
        }
        public Task<Byte[]> seamMasterProjectFilenameAsync(CancellationToken cancel) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<Byte[]>(1305, ListModule.Empty<Object>(), this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        public Byte[] seamMasterProjectFilename() {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<Byte[]>(1305, ListModule.Empty<Object>(), this.sourceClientId, this.targetClientId).GetAwaiter().GetResult();
        }
        public Task<Byte[]> seamMasterProjectFilenameAsync(Int32 timeout, CancellationToken cancel) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<Byte[]>(1305, ListModule.Empty<Object>(), this.sourceClientId, this.targetClientId, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        public Byte[] seamMasterProjectFilename(Int32 timeout) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<Byte[]>(1305, ListModule.Empty<Object>(), this.sourceClientId, this.targetClientId, FSharpOption<Int32>.Some(timeout)).Result;
        }
        public Task<String> seamMasterProjectFilename_AsTextAsync(CancellationToken cancel) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<String>(1305, ListModule.Empty<Object>(), this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        public String seamMasterProjectFilename_AsText() {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<String>(1305, ListModule.Empty<Object>(), this.sourceClientId, this.targetClientId).Result;
        }
        public Task<String> seamMasterProjectFilename_AsTextAsync(Int32 timeout, CancellationToken cancel) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<String>(1305, ListModule.Empty<Object>(), this.sourceClientId, this.targetClientId, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        public String seamMasterProjectFilename_AsText(Int32 timeout) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<String>(1305, ListModule.Empty<Object>(), this.sourceClientId, this.targetClientId, FSharpOption<Int32>.Some(timeout)).Result;
        }
        /// <summary>
        /// The Byte[] overloads return the status bytes as received, leaving their layout to the
        /// caller, while the _AsText overloads ask the connection for a String.
        /// </summary>
        public Task<Byte[]> seamMasterRunStatusAsync(CancellationToken cancel) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<Byte[]>(1303, ListModule.Empty<Object>(), this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        public Byte[] seamMasterRunStatus() {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<Byte[]>(1303, ListModule.Empty<Object>(), this.sourceClientId, this.targetClientId).GetAwaiter().GetResult();
        }
        public Task<Byte[]> seamMasterRunStatusAsync(Int32 timeout, CancellationToken cancel) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<Byte[]>(1303, ListModule.Empty<Object>(), this.sourceClientId, this.targetClientId, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        public Byte[] seamMasterRunStatus(Int32 timeout) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<Byte[]>(1303, ListModule.Empty<Object>(), this.sourceClientId, this.targetClientId, FSharpOption<Int32>.Some(timeout)).Result;
        }
        public Task<String> seamMasterRunStatus_AsTextAsync(CancellationToken cancel) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<String>(1303, ListModule.Empty<Object>(), this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        public String seamMasterRunStatus_AsText() {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<String>(1303, ListModule.Empty<Object>(), this.sourceClientId, this.targetClientId).Result;
        }
        public Task<String> seamMasterRunStatus_AsTextAsync(Int32 timeout, CancellationToken cancel) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<String>(1303, ListModule.Empty<Object>(), this.sourceClientId, this.targetClientId, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        public String seamMasterRunStatus_AsText(Int32 timeout) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<String>(1303, ListModule.Empty<Object>(), this.sourceClientId, this.targetClientId, FSharpOption<Int32>.Some(timeout)).Result;
        }
        /// <summary>
        /// projectConfigName is sent as raw bytes, so any encoding of a name into bytes must be
        /// done by the caller before this call.
        /// </summary>
        public Task<Unit> seamMasterSetProjectConfignameAsync(byte[] projectConfigName, CancellationToken cancel) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<Unit>(1302, FSharpList<Object>.Cons(projectConfigName, ListModule.Empty<Object>()), this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        public void seamMasterSetProjectConfigname(byte[] projectConfigName) {
            this.controlUnit.cnn.ClientFunctionCallTaskAsync<Unit>(1302, FSharpList<Object>.Cons(projectConfigName, ListModule.Empty<Object>()), this.sourceClientId, this.targetClientId).GetAwaiter().GetResult();
        }
        public Task<Unit> seamMasterSetProjectConfignameAsync(byte[] projectConfigName, Int32 timeout, CancellationToken cancel) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<Unit>(1302, FSharpList<Object>.Cons(projectConfigName, ListModule.Empty<Object>()), this.sourceClientId, this.targetClientId, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        public void seamMasterSetProjectConfigname(byte[] projectConfigName, Int32 timeout) {
            this.controlUnit.cnn.ClientFunctionCallTaskAsync<Unit>(1302, FSharpList<Object>.Cons(projectConfigName, ListModule.Empty<Object>()), this.sourceClientId, this.targetClientId, FSharpOption<Int32>.Some(timeout)).Wait();
        }
        /// <summary>
        /// Sends function 1301 with one argument, while the matching filename getter uses 1305; the
        /// two numbers are not tied together in code.
        /// </summary>
        public Task<Unit> seamMasterSetProjectFilenameAsync(byte[] projectFileName, CancellationToken cancel) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<Unit>(1301, FSharpList<Object>.Cons(projectFileName, ListModule.Empty<Object>()), this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        public void seamMasterSetProjectFilename(byte[] projectFileName) {
            this.controlUnit.cnn.ClientFunctionCallTaskAsync<Unit>(1301, FSharpList<Object>.Cons(projectFileName, ListModule.Empty<Object>()), this.sourceClientId, this.targetClientId).GetAwaiter().GetResult();
        }
        public Task<Unit> seamMasterSetProjectFilenameAsync(byte[] projectFileName, Int32 timeout, CancellationToken cancel) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<Unit>(1301, FSharpList<Object>.Cons(projectFileName, ListModule.Empty<Object>()), this.sourceClientId, this.targetClientId, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        public void seamMasterSetProjectFilename(byte[] projectFileName, Int32 timeout) {
            this.controlUnit.cnn.ClientFunctionCallTaskAsync<Unit>(1301, FSharpList<Object>.Cons(projectFileName, ListModule.Empty<Object>()), this.sourceClientId, this.targetClientId, FSharpOption<Int32>.Some(timeout)).Wait();
        }
        /// <summary>
        /// start becomes the list head and loop the second element, so seamMasterStart(a, b) sends
        /// [a; b] under function 1300. Both are byte[], so passing them the other way round still
        /// compiles.
        /// </summary>
        public Task<Unit> seamMasterStartAsync(byte[] start, byte[] loop, CancellationToken cancel) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<Unit>(1300, FSharpList<Object>.Cons(start, FSharpList<Object>.Cons(loop, ListModule.Empty<Object>())), this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        public void seamMasterStart(byte[] start, byte[] loop) {
            this.controlUnit.cnn.ClientFunctionCallTaskAsync<Unit>(1300, FSharpList<Object>.Cons(start, FSharpList<Object>.Cons(loop, ListModule.Empty<Object>())), this.sourceClientId, this.targetClientId).GetAwaiter().GetResult();
        }
        public Task<Unit> seamMasterStartAsync(byte[] start, byte[] loop, Int32 timeout, CancellationToken cancel) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<Unit>(1300, FSharpList<Object>.Cons(start, FSharpList<Object>.Cons(loop, ListModule.Empty<Object>())), this.sourceClientId, this.targetClientId, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        public void seamMasterStart(byte[] start, byte[] loop, Int32 timeout) {
            this.controlUnit.cnn.ClientFunctionCallTaskAsync<Unit>(1300, FSharpList<Object>.Cons(start, FSharpList<Object>.Cons(loop, ListModule.Empty<Object>())), this.sourceClientId, this.targetClientId, FSharpOption<Int32>.Some(timeout)).Wait();
        }
        /// <summary>
        /// deviceDetails is the single list element of function 7; the group returns Unit, so no
        /// reply data reaches the caller.
        /// </summary>
        public Task<Unit> setDeviceDetailsAsync(byte[] deviceDetails, CancellationToken cancel) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<Unit>(7, FSharpList<Object>.Cons(deviceDetails, ListModule.Empty<Object>()), this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        public void setDeviceDetails(byte[] deviceDetails) {
            this.controlUnit.cnn.ClientFunctionCallTaskAsync<Unit>(7, FSharpList<Object>.Cons(deviceDetails, ListModule.Empty<Object>()), this.sourceClientId, this.targetClientId).GetAwaiter().GetResult();
        }
        public Task<Unit> setDeviceDetailsAsync(byte[] deviceDetails, Int32 timeout, CancellationToken cancel) {
            return this.controlUnit.cnn.ClientFunctionCallTaskAsync<Unit>(7, FSharpList<Object>.Cons(deviceDetails, ListModule.Empty<Object>()), this.sourceClientId, this.targetClientId, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        public void setDeviceDetails(byte[] deviceDetails, Int32 timeout) {
            this.controlUnit.cnn.ClientFunctionCallTaskAsync<Unit>(7, FSharpList<Object>.Cons(deviceDetails, ListModule.Empty<Object>()), this.sourceClientId, this.targetClientId, FSharpOption<Int32>.Some(timeout)).Wait();
        }
        /// <summary>
        /// Uses SetClientTagTaskAsync, which takes the tag number and value in place of a function
        /// number and argument list. The Result&lt;Unit&gt; is handed back unread, while setTag
        /// below reads its Value.
        /// </summary>
        public Task<Result<Unit>> setTagAsync(UInt32 tagNumber, Single value, CancellationToken cancel) {
            // The (int) cast of a UInt32 is unchecked unless the project enables checked
            // arithmetic, so tag numbers above Int32.MaxValue wrap: 2147483648 becomes -2147483648
            // and 4294967295 becomes -1. With checked arithmetic they throw OverflowException.
            return this.controlUnit.cnn.SetClientTagTaskAsync((int)tagNumber, value, this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Unlike the other blocking wrappers, this one takes a token, so if the connection honours
        /// it, a blocked caller can be released by cancellation, which then surfaces through the
        /// AggregateException.
        /// </summary>
        public void setTag(UInt32 tagNumber, Single value, CancellationToken cancel) {
            // .Result blocks until the write finishes, and reading .Value surfaces a write the
            // controller reports back inside that Result. A faulted Task surfaces as AggregateException.
            _ = this.controlUnit.cnn.SetClientTagTaskAsync((int)tagNumber, value, this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
        }
        /// <summary>
        /// Same as setTagAsync, with Some(timeout) in place of None.
        /// </summary>
        public Task<Result<Unit>> setTagAsync(UInt32 tagNumber, Single value, Int32 timeout, CancellationToken cancel) {
            return this.controlUnit.cnn.SetClientTagTaskAsync((int)tagNumber, value, this.sourceClientId, this.targetClientId, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Reads .Value for the same reason as the setTag above; the discard only drops the Unit.
        /// </summary>
        public void setTag(UInt32 tagNumber, Single value, Int32 timeout, CancellationToken cancel) {
            _ = this.controlUnit.cnn.SetClientTagTaskAsync((int)tagNumber, value, this.sourceClientId, this.targetClientId, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
        }
        /// <summary>
        /// Hands back the Result&lt;Single&gt; unread, leaving the caller to examine it.
        /// </summary>
        public Task<Result<Single>> getTagAsync(UInt32 tagNumber, CancellationToken cancel) {
            return this.controlUnit.cnn.GetClientTagTaskAsync((int)tagNumber, this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocks on .Result and returns .Value, the Single read for the tag; tagNumber is narrowed
        /// to int with the same wrap-around as in setTagAsync.
        /// </summary>
        public Single getTag(UInt32 tagNumber, CancellationToken cancel) {
            return this.controlUnit.cnn.GetClientTagTaskAsync((int)tagNumber, this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
        }
        public Task<Result<Single>> getTagAsync(UInt32 tagNumber, Int32 timeout, CancellationToken cancel) {
            return this.controlUnit.cnn.GetClientTagTaskAsync((int)tagNumber, this.sourceClientId, this.targetClientId, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Timeout form of getTag; the timeout and the token are both wrapped in Some.
        /// </summary>
        public Single getTag(UInt32 tagNumber, Int32 timeout, CancellationToken cancel) {
            return this.controlUnit.cnn.GetClientTagTaskAsync((int)tagNumber, this.sourceClientId, this.targetClientId, FSharpOption<Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
        }
        /// <summary>
        /// Implemented explicitly, so it is reachable only through an IDisposable reference such as
        /// a using statement. The body is empty, so disposing leaves the control unit and its
        /// connection as they were, and the object can still make calls.
        /// </summary>
        void IDisposable.Dispose() {
        }
    }
}
