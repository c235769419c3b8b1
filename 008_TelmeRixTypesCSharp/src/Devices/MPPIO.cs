/*
 * Exposes the functions of one remote device as typed C# calls. Each call forwards a fixed
 * function number and its arguments over the connection owned by a control unit. Every method
 * looks up the connection through the stored control unit at call time and packs its arguments
 * into an immutable F# list. It also passes the stored source and target client ids, plus optional
 * timeout and cancellation values. Each operation comes as an async method returning the
 * connection's task and as a blocking method that waits on that task, both with and without a
 * timeout. Tag reads and writes use separate tag calls on the same connection.
 */
namespace TelmeRixTypesCSharp.Devices {
    using System;
    using System.Collections.Concurrent;
    using Microsoft.FSharp.Collections;
    using Microsoft.FSharp.Control;
    using Microsoft.FSharp.Core;
    using System.Threading.Tasks;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using ZenroTra;

    /// <summary>
    /// FSharp.Core's CompilationMapping marks the class as an F# object type for F# reflection.
    /// Serializable lets the runtime serializer include it, which in turn requires the referenced
    /// control unit to be serializable as well.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.ObjectType)]
    [Serializable()]
    public class MPPIO : IDisposable {
        /// <summary>
        /// Internal and not readonly, so code in the same assembly can swap the control unit. Every
        /// method reads this field afresh, so a swap takes effect on the next call.
        /// </summary>
        internal Steuerungseinheit_MCU controlUnit;
        /// <summary>
        /// Sent in the second id slot of every connection call, after the source id.
        /// </summary>
        internal int targetClientId;
        /// <summary>
        /// Sent in the first id slot of every connection call, before the target id. Like the other
        /// fields, it is read on each call and not captured.
        /// </summary>
        internal int sourceClientId;

        /// <summary>
        /// Takes target before source, while the connection calls take source before target. For
        /// example, new MPPIO(mcu, 3, 1) stores target 3 and source 1, and each call then passes 1
        /// and then 3. Nothing is validated, so a null mcu only throws a NullReferenceException
        /// when a method or the connection property first reads its cnn member.
        /// </summary>
        public MPPIO(Steuerungseinheit_MCU mcu, int clientIdTarget, int clientIdSource)
        {
            controlUnit = mcu;
            targetClientId = clientIdTarget;
            sourceClientId = clientIdSource;
        }

        public Steuerungseinheit_MCU mcu {
            get {
                return this.controlUnit;
            }
        }

        /// <summary>
        /// Resolves cnn through the control unit on every access rather than caching it, so it
        /// reflects the control unit's current connection. The methods below repeat the same lookup
        /// inline instead of going through this property.
        /// </summary>
        public ZenroTra.ITelmeRixClientCommunicationCS connection {
            get {
                Steuerungseinheit_MCU _this = this.controlUnit;
                return _this.cnn;
            }
        }

        public int clientIdSource {
            get {
                return this.sourceClientId;
            }
        }

        public int clientIdTarget {
            get {
                return this.targetClientId;
            }
        }

        /// <summary>
        /// Passes an empty argument list, null for the timeout option (the way F# None is
        /// represented), and the caller's token wrapped in Some. The connection's task is returned
        /// without awaiting, so any fault surfaces only where the caller awaits it.
        /// </summary>
        public Task<Unit> clearEEPROMAsync(CancellationToken cancel) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            // All four clearEEPROM overloads send function number 1108. Changing it in only one of
            // them would make the sync and async forms call different device functions.
            return ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<Unit>(1108, ListModule.Empty<object>(), this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Waits through GetAwaiter().GetResult(), which rethrows the task's own exception
        /// unwrapped. Overloads that use .Result or .Wait() instead surface the same failure
        /// wrapped in an AggregateException.
        /// </summary>
        public void clearEEPROM() {
            Steuerungseinheit_MCU _this = this.controlUnit;
            // Both option slots are null, so this overload gives the connection neither a timeout
            // nor a cancellation token. The caller's thread stays blocked until the task
            // completes.
            TaskAwaiter<Unit> awaiter = ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<Unit>(1108, ListModule.Empty<object>(), this.sourceClientId, this.targetClientId, null, null).GetAwaiter();
            // Unit carries no data. The value is taken only so that the wait happens and any
            // failure is thrown here.
            Unit unit = awaiter.GetResult();
        }

        /// <summary>
        /// The timeout is wrapped in Some and handed through unchanged. Its unit, and what happens
        /// for zero or negative values, are decided by the connection and not checked here.
        /// </summary>
        public Task<Unit> clearEEPROMAsync(int timeout, CancellationToken cancel) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            // Both options are Some here, so this is the only clearEEPROM form that hands the
            // connection a timeout and a token together.
            return ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<Unit>(1108, ListModule.Empty<object>(), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocks with .Wait(), so a failed call reaches the caller as an AggregateException whose
        /// inner exception is the connection's. No cancellation token is passed.
        /// </summary>
        public void clearEEPROM(int timeout) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<Unit>(1108, ListModule.Empty<object>(), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Wait();
        }

        /// <summary>
        /// FSharpList.Cons(echoString, Empty) builds the one-item list [echoString]. The byte array
        /// is boxed as an object element, and the reply is requested as byte[].
        /// </summary>
        public Task<byte[]> echoAsync(byte[] echoString, CancellationToken cancel) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            // Function 14 is shared with the echo_AsText methods, which differ only in asking the
            // connection for a string result.
            return ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<byte[]>(14, FSharpList<object>.Cons(echoString, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// With no timeout or token, this call returns only when the connection completes the task.
        /// A failure rethrows unwrapped through GetResult.
        /// </summary>
        public byte[] echo(byte[] echoString) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            TaskAwaiter<byte[]> awaiter = ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<byte[]>(14, FSharpList<object>.Cons(echoString, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, null, null).GetAwaiter();
            byte[] item = awaiter.GetResult();
            return item;
        }

        /// <summary>
        /// A null echoString is not rejected here. It becomes a null element in the list, and the
        /// connection decides how to handle it.
        /// </summary>
        public Task<byte[]> echoAsync(byte[] echoString, int timeout, CancellationToken cancel) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<byte[]>(14, FSharpList<object>.Cons(echoString, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Uses .Result rather than GetResult, so unlike echo(byte[]) a failure arrives as an
        /// AggregateException. Code catching the connection's own exception type must look at
        /// InnerException for this overload.
        /// </summary>
        public byte[] echo(byte[] echoString, int timeout) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            byte[] item = ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<byte[]>(14, FSharpList<object>.Cons(echoString, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
            return item;
        }

        /// <summary>
        /// Uses the same function 14 and argument list as echoAsync; only the type argument
        /// changes, to string. Any conversion of the reply into text therefore happens inside
        /// ClientFunctionCallTaskAsync, since nothing here decodes bytes.
        /// </summary>
        public Task<string> echo_AsTextAsync(byte[] echoString, CancellationToken cancel) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<string>(14, FSharpList<object>.Cons(echoString, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// This no-timeout blocking form waits with .Result, not GetResult. Its failures are
        /// therefore wrapped in AggregateException, unlike the byte[] echo without a timeout.
        /// </summary>
        public string echo_AsText(byte[] echoString) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            string item = ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<string>(14, FSharpList<object>.Cons(echoString, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, null, null).Result;
            return item;
        }

        /// <summary>
        /// Passes both Some(timeout) and Some(cancel), matching echoAsync with a timeout except for
        /// the string result type.
        /// </summary>
        public Task<string> echo_AsTextAsync(byte[] echoString, int timeout, CancellationToken cancel) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<string>(14, FSharpList<object>.Cons(echoString, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Adds Some(timeout) to the blocking text call. The wait on .Result and the
        /// AggregateException wrapping are the same as in echo_AsText(byte[]).
        /// </summary>
        public string echo_AsText(byte[] echoString, int timeout) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            string item = ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<string>(14, FSharpList<object>.Cons(echoString, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
            return item;
        }

        /// <summary>
        /// cfmNr is boxed as a UInt32 object inside the list, so the connection receives the
        /// unsigned type. Changing the parameter type would change the boxed type it sees.
        /// </summary>
        public Task<byte[]> getDeviceIDDataAsync(uint cfmNr, CancellationToken cancel) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            // Function 117 serves all getDeviceIDData overloads. setDeviceIDData sends 118 and
            // setDeviceIDData_withWriteProtection sends 122, each with cfmNr as the first list
            // element.
            return ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<byte[]>(117, FSharpList<object>.Cons(cfmNr, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public byte[] getDeviceIDData(uint cfmNr) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            // Waits through the awaiter, so a failure rethrows as the connection's own exception
            // rather than an AggregateException.
            TaskAwaiter<byte[]> awaiter = ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<byte[]>(117, FSharpList<object>.Cons(cfmNr, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, null, null).GetAwaiter();
            byte[] item = awaiter.GetResult();
            return item;
        }

        /// <summary>
        /// Same request as getDeviceIDDataAsync above, with the timeout added as Some alongside the
        /// caller's token.
        /// </summary>
        public Task<byte[]> getDeviceIDDataAsync(uint cfmNr, int timeout, CancellationToken cancel) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<byte[]>(117, FSharpList<object>.Cons(cfmNr, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// This timeout form blocks on .Result, so failures come wrapped in AggregateException,
        /// unlike getDeviceIDData(uint).
        /// </summary>
        public byte[] getDeviceIDData(uint cfmNr, int timeout) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            byte[] item = ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<byte[]>(117, FSharpList<object>.Cons(cfmNr, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
            return item;
        }

        /// <summary>
        /// Text twin of getDeviceIDDataAsync: identical function number and argument, with string
        /// as the requested result type.
        /// </summary>
        public Task<string> getDeviceIDData_AsTextAsync(uint cfmNr, CancellationToken cancel) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<string>(117, FSharpList<object>.Cons(cfmNr, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public string getDeviceIDData_AsText(uint cfmNr) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            // With no timeout or token, the thread waits on .Result until the connection completes
            // or faults the task.
            string item = ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<string>(117, FSharpList<object>.Cons(cfmNr, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, null, null).Result;
            return item;
        }

        /// <summary>
        /// Carries both the timeout and the token, so it is the text read that can be both bounded
        /// and cancelled from the caller's side.
        /// </summary>
        public Task<string> getDeviceIDData_AsTextAsync(uint cfmNr, int timeout, CancellationToken cancel) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<string>(117, FSharpList<object>.Cons(cfmNr, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public string getDeviceIDData_AsText(uint cfmNr, int timeout) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            string item = ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<string>(117, FSharpList<object>.Cons(cfmNr, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
            return item;
        }

        /// <summary>
        /// Function 121 with diagnoseType as a boxed uint. No range check is made here, so any
        /// value is sent as given.
        /// </summary>
        public Task<byte[]> getDiagnoseDataAsync(uint diagnoseType, CancellationToken cancel) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<byte[]>(121, FSharpList<object>.Cons(diagnoseType, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public byte[] getDiagnoseData(uint diagnoseType) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            // Uses the same awaiter pattern as the other no-timeout byte[] getters: unwrapped
            // exceptions, no timeout, no token.
            TaskAwaiter<byte[]> awaiter = ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<byte[]>(121, FSharpList<object>.Cons(diagnoseType, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, null, null).GetAwaiter();
            byte[] item = awaiter.GetResult();
            return item;
        }

        public Task<byte[]> getDiagnoseDataAsync(uint diagnoseType, int timeout, CancellationToken cancel) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<byte[]>(121, FSharpList<object>.Cons(diagnoseType, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Timeout form blocking on .Result; a failure arrives wrapped in AggregateException.
        /// </summary>
        public byte[] getDiagnoseData(uint diagnoseType, int timeout) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            byte[] item = ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<byte[]>(121, FSharpList<object>.Cons(diagnoseType, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
            return item;
        }

        public Task<string> getDiagnoseData_AsTextAsync(uint diagnoseType, CancellationToken cancel) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            // Asks function 121 for a string result, with the same single argument as
            // getDiagnoseDataAsync.
            return ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<string>(121, FSharpList<object>.Cons(diagnoseType, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public string getDiagnoseData_AsText(uint diagnoseType) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            string item = ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<string>(121, FSharpList<object>.Cons(diagnoseType, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, null, null).Result;
            return item;
        }

        public Task<string> getDiagnoseData_AsTextAsync(uint diagnoseType, int timeout, CancellationToken cancel) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<string>(121, FSharpList<object>.Cons(diagnoseType, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Text result with a timeout and no token, waited on with .Result like the other blocking
        /// text calls.
        /// </summary>
        public string getDiagnoseData_AsText(uint diagnoseType, int timeout) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            string item = ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<string>(121, FSharpList<object>.Cons(diagnoseType, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
            return item;
        }

        /// <summary>
        /// The only function call here with a signed int argument and an int result. select is
        /// boxed as Int32, and switching it to uint would change the boxed type the connection
        /// receives.
        /// </summary>
        public Task<int> getEdgeToIndexEvaluationAsync(int select, CancellationToken cancel) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<int>(1150, FSharpList<object>.Cons(select, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Returns the int from the completed task. A faulted task throws through GetResult, so a
        /// failed call never yields a default value such as 0.
        /// </summary>
        public int getEdgeToIndexEvaluation(int select) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            TaskAwaiter<int> awaiter = ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<int>(1150, FSharpList<object>.Cons(select, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, null, null).GetAwaiter();
            int item = awaiter.GetResult();
            return item;
        }

        public Task<int> getEdgeToIndexEvaluationAsync(int select, int timeout, CancellationToken cancel) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<int>(1150, FSharpList<object>.Cons(select, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public int getEdgeToIndexEvaluation(int select, int timeout) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            // Blocks on .Result. The int comes straight from the task, and a failure surfaces as
            // an AggregateException.
            int item = ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<int>(1150, FSharpList<object>.Cons(select, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
            return item;
        }

        /// <summary>
        /// Function 30 with the control value boxed as a uint. Raw bytes come back here, and text
        /// comes back from the _AsText methods.
        /// </summary>
        public Task<byte[]> getErrorNumberFtsAsync(uint control, CancellationToken cancel) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<byte[]>(30, FSharpList<object>.Cons(control, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public byte[] getErrorNumberFts(uint control) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            // Awaiter-based wait: the connection's exception is rethrown as it is.
            TaskAwaiter<byte[]> awaiter = ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<byte[]>(30, FSharpList<object>.Cons(control, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, null, null).GetAwaiter();
            byte[] item = awaiter.GetResult();
            return item;
        }

        public Task<byte[]> getErrorNumberFtsAsync(uint control, int timeout, CancellationToken cancel) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<byte[]>(30, FSharpList<object>.Cons(control, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Timeout variant, waiting on .Result instead of the awaiter.
        /// </summary>
        public byte[] getErrorNumberFts(uint control, int timeout) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            byte[] item = ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<byte[]>(30, FSharpList<object>.Cons(control, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
            return item;
        }

        public Task<string> getErrorNumberFts_AsTextAsync(uint control, CancellationToken cancel) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            // Same function 30 request, asking for a string instead of bytes.
            return ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<string>(30, FSharpList<object>.Cons(control, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public string getErrorNumberFts_AsText(uint control) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            string item = ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<string>(30, FSharpList<object>.Cons(control, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, null, null).Result;
            return item;
        }

        public Task<string> getErrorNumberFts_AsTextAsync(uint control, int timeout, CancellationToken cancel) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<string>(30, FSharpList<object>.Cons(control, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public string getErrorNumberFts_AsText(uint control, int timeout) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            string item = ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<string>(30, FSharpList<object>.Cons(control, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
            return item;
        }

        /// <summary>
        /// Function 1104 with a boxed uint index. No bound is checked here, so any index is sent to
        /// the device unchanged.
        /// </summary>
        public Task<byte[]> getMacAddressAsync(uint index, CancellationToken cancel) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<byte[]>(1104, FSharpList<object>.Cons(index, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public byte[] getMacAddress(uint index) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            // Blocks with no timeout or token, until the connection finishes the task.
            TaskAwaiter<byte[]> awaiter = ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<byte[]>(1104, FSharpList<object>.Cons(index, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, null, null).GetAwaiter();
            byte[] item = awaiter.GetResult();
            return item;
        }

        public Task<byte[]> getMacAddressAsync(uint index, int timeout, CancellationToken cancel) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<byte[]>(1104, FSharpList<object>.Cons(index, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public byte[] getMacAddress(uint index, int timeout) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            // Timeout form of getMacAddress; waits on .Result, so failures come wrapped.
            byte[] item = ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<byte[]>(1104, FSharpList<object>.Cons(index, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
            return item;
        }

        public Task<string> getMacAddress_AsTextAsync(uint index, CancellationToken cancel) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            // Text twin of getMacAddressAsync, with the same number and index.
            return ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<string>(1104, FSharpList<object>.Cons(index, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public string getMacAddress_AsText(uint index) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            string item = ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<string>(1104, FSharpList<object>.Cons(index, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, null, null).Result;
            return item;
        }

        public Task<string> getMacAddress_AsTextAsync(uint index, int timeout, CancellationToken cancel) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<string>(1104, FSharpList<object>.Cons(index, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public string getMacAddress_AsText(uint index, int timeout) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            string item = ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<string>(1104, FSharpList<object>.Cons(index, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
            return item;
        }

        /// <summary>
        /// Function 16 takes a byte array as its argument, not a number. The same array reference
        /// is put into the list, without a copy being made here.
        /// </summary>
        public Task<byte[]> getProcSysVarAsync(byte[] datacontrol, CancellationToken cancel) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<byte[]>(16, FSharpList<object>.Cons(datacontrol, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public byte[] getProcSysVar(byte[] datacontrol) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            // Awaiter-based wait with no timeout or token.
            TaskAwaiter<byte[]> awaiter = ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<byte[]>(16, FSharpList<object>.Cons(datacontrol, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, null, null).GetAwaiter();
            byte[] item = awaiter.GetResult();
            return item;
        }

        public Task<byte[]> getProcSysVarAsync(byte[] datacontrol, int timeout, CancellationToken cancel) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<byte[]>(16, FSharpList<object>.Cons(datacontrol, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public byte[] getProcSysVar(byte[] datacontrol, int timeout) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            byte[] item = ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<byte[]>(16, FSharpList<object>.Cons(datacontrol, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
            return item;
        }

        /// <summary>
        /// Same function 16 request, with string as the requested result type.
        /// </summary>
        public Task<string> getProcSysVar_AsTextAsync(byte[] datacontrol, CancellationToken cancel) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<string>(16, FSharpList<object>.Cons(datacontrol, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public string getProcSysVar_AsText(byte[] datacontrol) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            string item = ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<string>(16, FSharpList<object>.Cons(datacontrol, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, null, null).Result;
            return item;
        }

        public Task<string> getProcSysVar_AsTextAsync(byte[] datacontrol, int timeout, CancellationToken cancel) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<string>(16, FSharpList<object>.Cons(datacontrol, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public string getProcSysVar_AsText(byte[] datacontrol, int timeout) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            string item = ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<string>(16, FSharpList<object>.Cons(datacontrol, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
            return item;
        }

        /// <summary>
        /// Function 4 with one byte array argument; bytes come back here and text from
        /// identifier_AsText.
        /// </summary>
        public Task<byte[]> identifierAsync(byte[] id, CancellationToken cancel) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<byte[]>(4, FSharpList<object>.Cons(id, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public byte[] identifier(byte[] id) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            // GetResult rethrows the connection's exception unwrapped.
            TaskAwaiter<byte[]> awaiter = ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<byte[]>(4, FSharpList<object>.Cons(id, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, null, null).GetAwaiter();
            byte[] item = awaiter.GetResult();
            return item;
        }

        public Task<byte[]> identifierAsync(byte[] id, int timeout, CancellationToken cancel) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<byte[]>(4, FSharpList<object>.Cons(id, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public byte[] identifier(byte[] id, int timeout) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            byte[] item = ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<byte[]>(4, FSharpList<object>.Cons(id, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
            return item;
        }

        /// <summary>
        /// Text twin for function 4, with the same single-array argument list.
        /// </summary>
        public Task<string> identifier_AsTextAsync(byte[] id, CancellationToken cancel) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<string>(4, FSharpList<object>.Cons(id, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public string identifier_AsText(byte[] id) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            string item = ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<string>(4, FSharpList<object>.Cons(id, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, null, null).Result;
            return item;
        }

        public Task<string> identifier_AsTextAsync(byte[] id, int timeout, CancellationToken cancel) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<string>(4, FSharpList<object>.Cons(id, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public string identifier_AsText(byte[] id, int timeout) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            string item = ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<string>(4, FSharpList<object>.Cons(id, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
            return item;
        }

        /// <summary>
        /// Function 5 with an empty argument list. The Unit result only marks completion, so
        /// success is known only when the task finishes without a fault.
        /// </summary>
        public Task<Unit> keepAliveAsync(CancellationToken cancel) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<Unit>(5, ListModule.Empty<object>(), this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public void keepAlive() {
            Steuerungseinheit_MCU _this = this.controlUnit;
            // keepAlive() returns only after the connection finishes the call, and throws
            // unwrapped on failure.
            TaskAwaiter<Unit> awaiter = ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<Unit>(5, ListModule.Empty<object>(), this.sourceClientId, this.targetClientId, null, null).GetAwaiter();
            Unit unit = awaiter.GetResult();
        }

        public Task<Unit> keepAliveAsync(int timeout, CancellationToken cancel) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<Unit>(5, ListModule.Empty<object>(), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// The .Wait() form wraps failures in AggregateException. Some(timeout) is the only limit
        /// handed to the connection here.
        /// </summary>
        public void keepAlive(int timeout) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<Unit>(5, ListModule.Empty<object>(), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Wait();
        }

        /// <summary>
        /// Cons(notifyNumber, Cons(arg2, Empty)) builds [notifyNumber; arg2], so the boxed uint
        /// comes first and the array second. Nesting them the other way round would swap their
        /// order in the list the connection receives.
        /// </summary>
        public Task<Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, CancellationToken cancel) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<Unit>(15, FSharpList<object>.Cons(notifyNumber, FSharpList<object>.Cons(arg2, ListModule.Empty<object>())), this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking form of notifyFunction with the same two-element list, and no timeout or token.
        /// </summary>
        public void notifyFunction(uint notifyNumber, byte[] arg2) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            TaskAwaiter<Unit> awaiter = ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<Unit>(15, FSharpList<object>.Cons(notifyNumber, FSharpList<object>.Cons(arg2, ListModule.Empty<object>())), this.sourceClientId, this.targetClientId, null, null).GetAwaiter();
            Unit unit = awaiter.GetResult();
        }

        public Task<Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, int timeout, CancellationToken cancel) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<Unit>(15, FSharpList<object>.Cons(notifyNumber, FSharpList<object>.Cons(arg2, ListModule.Empty<object>())), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Waits with .Wait(), so failures reach the caller as an AggregateException.
        /// </summary>
        public void notifyFunction(uint notifyNumber, byte[] arg2, int timeout) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<Unit>(15, FSharpList<object>.Cons(notifyNumber, FSharpList<object>.Cons(arg2, ListModule.Empty<object>())), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Wait();
        }

        /// <summary>
        /// Function 99 with one byte array. The reply comes back as bytes here and as text in
        /// route_AsText.
        /// </summary>
        public Task<byte[]> routeAsync(byte[] routeInfo, CancellationToken cancel) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<byte[]>(99, FSharpList<object>.Cons(routeInfo, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public byte[] route(byte[] routeInfo) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            // GetResult wait: no timeout, no token, unwrapped exceptions.
            TaskAwaiter<byte[]> awaiter = ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<byte[]>(99, FSharpList<object>.Cons(routeInfo, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, null, null).GetAwaiter();
            byte[] item = awaiter.GetResult();
            return item;
        }

        public Task<byte[]> routeAsync(byte[] routeInfo, int timeout, CancellationToken cancel) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<byte[]>(99, FSharpList<object>.Cons(routeInfo, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Timeout form blocking on .Result.
        /// </summary>
        public byte[] route(byte[] routeInfo, int timeout) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            byte[] item = ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<byte[]>(99, FSharpList<object>.Cons(routeInfo, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
            return item;
        }

        /// <summary>
        /// Same function 99 request, asking the connection for a string result.
        /// </summary>
        public Task<string> route_AsTextAsync(byte[] routeInfo, CancellationToken cancel) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<string>(99, FSharpList<object>.Cons(routeInfo, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public string route_AsText(byte[] routeInfo) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            string item = ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<string>(99, FSharpList<object>.Cons(routeInfo, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, null, null).Result;
            return item;
        }

        public Task<string> route_AsTextAsync(byte[] routeInfo, int timeout, CancellationToken cancel) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<string>(99, FSharpList<object>.Cons(routeInfo, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public string route_AsText(byte[] routeInfo, int timeout) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            string item = ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<string>(99, FSharpList<object>.Cons(routeInfo, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
            return item;
        }

        /// <summary>
        /// Sends [sensorSelect; value], a boxed UInt32 followed by a boxed Single, to function
        /// 1116. value is passed as given, with no range check.
        /// </summary>
        public Task<Unit> sensorSimulationAsync(uint sensorSelect, float value, CancellationToken cancel) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<Unit>(1116, FSharpList<object>.Cons(sensorSelect, FSharpList<object>.Cons(value, ListModule.Empty<object>())), this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public void sensorSimulation(uint sensorSelect, float value) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            // Waits through the awaiter with no timeout or token; the Unit result only confirms
            // completion.
            TaskAwaiter<Unit> awaiter = ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<Unit>(1116, FSharpList<object>.Cons(sensorSelect, FSharpList<object>.Cons(value, ListModule.Empty<object>())), this.sourceClientId, this.targetClientId, null, null).GetAwaiter();
            Unit unit = awaiter.GetResult();
        }

        public Task<Unit> sensorSimulationAsync(uint sensorSelect, float value, int timeout, CancellationToken cancel) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<Unit>(1116, FSharpList<object>.Cons(sensorSelect, FSharpList<object>.Cons(value, ListModule.Empty<object>())), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Timeout variant waiting with .Wait(), which wraps any failure in AggregateException.
        /// </summary>
        public void sensorSimulation(uint sensorSelect, float value, int timeout) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<Unit>(1116, FSharpList<object>.Cons(sensorSelect, FSharpList<object>.Cons(value, ListModule.Empty<object>())), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Wait();
        }

        /// <summary>
        /// Function 7 with the detail bytes as the only argument; the task completes with Unit.
        /// </summary>
        public Task<Unit> setDeviceDetailsAsync(byte[] deviceDetails, CancellationToken cancel) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<Unit>(7, FSharpList<object>.Cons(deviceDetails, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public void setDeviceDetails(byte[] deviceDetails) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            TaskAwaiter<Unit> awaiter = ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<Unit>(7, FSharpList<object>.Cons(deviceDetails, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, null, null).GetAwaiter();
            Unit unit = awaiter.GetResult();
        }

        public Task<Unit> setDeviceDetailsAsync(byte[] deviceDetails, int timeout, CancellationToken cancel) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<Unit>(7, FSharpList<object>.Cons(deviceDetails, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocks with .Wait() and a timeout, passing no token.
        /// </summary>
        public void setDeviceDetails(byte[] deviceDetails, int timeout) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<Unit>(7, FSharpList<object>.Cons(deviceDetails, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Wait();
        }

        /// <summary>
        /// Function 118 with [cfmNr; deviceData], the same two-element layout the write-protection
        /// variant below uses.
        /// </summary>
        public Task<Unit> setDeviceIDDataAsync(uint cfmNr, byte[] deviceData, CancellationToken cancel) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<Unit>(118, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Cons(deviceData, ListModule.Empty<object>())), this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public void setDeviceIDData(uint cfmNr, byte[] deviceData) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            // Awaiter-based wait with no timeout or token; exceptions arrive unwrapped.
            TaskAwaiter<Unit> awaiter = ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<Unit>(118, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Cons(deviceData, ListModule.Empty<object>())), this.sourceClientId, this.targetClientId, null, null).GetAwaiter();
            Unit unit = awaiter.GetResult();
        }

        public Task<Unit> setDeviceIDDataAsync(uint cfmNr, byte[] deviceData, int timeout, CancellationToken cancel) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<Unit>(118, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Cons(deviceData, ListModule.Empty<object>())), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public void setDeviceIDData(uint cfmNr, byte[] deviceData, int timeout) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<Unit>(118, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Cons(deviceData, ListModule.Empty<object>())), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Wait();
        }

        /// <summary>
        /// Identical arguments to setDeviceIDData; the function number 122 is the only difference
        /// in what is sent.
        /// </summary>
        public Task<Unit> setDeviceIDData_withWriteProtectionAsync(uint cfmNr, byte[] deviceData, CancellationToken cancel) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<Unit>(122, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Cons(deviceData, ListModule.Empty<object>())), this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public void setDeviceIDData_withWriteProtection(uint cfmNr, byte[] deviceData) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            TaskAwaiter<Unit> awaiter = ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<Unit>(122, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Cons(deviceData, ListModule.Empty<object>())), this.sourceClientId, this.targetClientId, null, null).GetAwaiter();
            Unit unit = awaiter.GetResult();
        }

        public Task<Unit> setDeviceIDData_withWriteProtectionAsync(uint cfmNr, byte[] deviceData, int timeout, CancellationToken cancel) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<Unit>(122, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Cons(deviceData, ListModule.Empty<object>())), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Timeout form of the protected write, blocking with .Wait().
        /// </summary>
        public void setDeviceIDData_withWriteProtection(uint cfmNr, byte[] deviceData, int timeout) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<Unit>(122, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Cons(deviceData, ListModule.Empty<object>())), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Wait();
        }

        /// <summary>
        /// Function 1103 with a single byte array argument.
        /// </summary>
        public Task<Unit> writeMotorCFM_AdjustSectorAsync(byte[] cfmAdjustData, CancellationToken cancel) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<Unit>(1103, FSharpList<object>.Cons(cfmAdjustData, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public void writeMotorCFM_AdjustSector(byte[] cfmAdjustData) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            TaskAwaiter<Unit> awaiter = ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<Unit>(1103, FSharpList<object>.Cons(cfmAdjustData, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, null, null).GetAwaiter();
            Unit unit = awaiter.GetResult();
        }

        public Task<Unit> writeMotorCFM_AdjustSectorAsync(byte[] cfmAdjustData, int timeout, CancellationToken cancel) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<Unit>(1103, FSharpList<object>.Cons(cfmAdjustData, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Waits with .Wait() and a timeout, so a failure comes wrapped in AggregateException.
        /// </summary>
        public void writeMotorCFM_AdjustSector(byte[] cfmAdjustData, int timeout) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<Unit>(1103, FSharpList<object>.Cons(cfmAdjustData, ListModule.Empty<object>()), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Wait();
        }

        /// <summary>
        /// Tag writes go through SetClientTagTaskAsync instead of a numbered function call. The
        /// task yields a Result&lt;Unit&gt; that is not unwrapped here, so the async caller has to
        /// inspect it itself.
        /// </summary>
        public Task<Result<Unit>> setTagAsync(uint tagNumber, float value, CancellationToken cancel) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            // (int)tagNumber runs unchecked by C# default. Tags up to 2147483647 pass unchanged,
            // while 2147483648 becomes -2147483648 and 4294967295 becomes -1.
            return ((ITelmeRixClientCommunicationCS)_this.cnn).SetClientTagTaskAsync((int) tagNumber, value, this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Unlike the other blocking calls, this one takes a cancellation token and has no timeout.
        /// The Result&lt;Unit&gt; returned by the connection is read through Value, and .Result wraps
        /// failures in an AggregateException.
        /// </summary>
        public void setTag(uint tagNumber, float value, CancellationToken cancel) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            // The discard makes the Value read happen, so the method returns only after the task
            // has completed and its Result has been read.
            _ = ((ITelmeRixClientCommunicationCS)_this.cnn).SetClientTagTaskAsync((int) tagNumber, value, this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
        }

        /// <summary>
        /// Same write as setTagAsync, with Some(timeout) added alongside the token.
        /// </summary>
        public Task<Result<Unit>> setTagAsync(uint tagNumber, float value, int timeout, CancellationToken cancel) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).SetClientTagTaskAsync((int) tagNumber, value, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking tag write with a timeout. The returned Result&lt;Unit&gt; is read through Value.
        /// </summary>
        public void setTag(uint tagNumber, float value, int timeout, CancellationToken cancel) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            // Same cast, wait and Value read as the setTag above, but both the timeout and the
            // caller's token are handed to the connection.
            _ = ((ITelmeRixClientCommunicationCS)_this.cnn).SetClientTagTaskAsync((int) tagNumber, value, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
        }

        /// <summary>
        /// Reads a tag through GetClientTagTaskAsync, applying the same unchecked uint-to-int
        /// conversion of the tag number as the writes.
        /// </summary>
        public Task<Result<float>> getTagAsync(uint tagNumber, CancellationToken cancel) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).GetClientTagTaskAsync((int) tagNumber, this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public float getTag(uint tagNumber, CancellationToken cancel) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            // Waits on .Result, so a faulted task comes wrapped in AggregateException, then takes
            // the float from the Result's Value.
            float item = ((ITelmeRixClientCommunicationCS)_this.cnn).GetClientTagTaskAsync((int) tagNumber, this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
            return item;
        }

        public Task<Result<float>> getTagAsync(uint tagNumber, int timeout, CancellationToken cancel) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).GetClientTagTaskAsync((int) tagNumber, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public float getTag(uint tagNumber, int timeout, CancellationToken cancel) {
            Steuerungseinheit_MCU _this = this.controlUnit;
            // Timeout form of getTag; after the wait, the float is read from Value the same way.
            float item = ((ITelmeRixClientCommunicationCS)_this.cnn).GetClientTagTaskAsync((int) tagNumber, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
            return item;
        }

        /// <summary>
        /// Explicit interface implementation with an empty body: disposing releases nothing and
        /// does not touch the connection reached through the control unit. It can be called only
        /// through an IDisposable reference, such as a using statement.
        /// </summary>
        void IDisposable.Dispose() {
        }
    }
}
