/*
 * Exposes a cooler device as remote calls over the connection of a Steuerungseinheit_MCU. Each
 * method boxes its arguments into an F# list and passes that list to ClientFunctionCallTaskAsync,
 * together with a fixed function number and then sourceClientId and targetClientId; tag reads and
 * writes use GetClientTagTaskAsync and SetClientTagTaskAsync instead. The connection is looked up
 * through controlUnit on every call, so the only state is the three constructor values, and the
 * class imposes no call order. Remote functions come in up to eight forms: async or blocking, with
 * or without a timeout, as bytes or as text. Async forms return the connection's task unchanged.
 */
namespace TelmeRixTypesCSharp.Devices {
    using System;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Threading.Tasks;
    using Microsoft.FSharp.Collections;
    using Microsoft.FSharp.Control;
    using Microsoft.FSharp.Core;

    /// <summary>
    /// [Serializable] applies to all three fields. A formatter that honours the attribute therefore
    /// also walks into the Steuerungseinheit_MCU held in controlUnit, and that type then has to be
    /// serializable as well.
    /// </summary>
    [Serializable]
    public class Cooler_FKS3200 : IDisposable {

        /// <summary>
        /// Holds the MCU whose cnn carries every call. This class never reassigns it, but the field
        /// is internal, so other code in the assembly can. Each call reads it afresh, so a
        /// replacement takes effect on the next call.
        /// </summary>
        internal Steuerungseinheit_MCU controlUnit;

        /// <summary>
        /// Receiving client id. Every connection call passes it as the second of the two ids;
        /// within this class only the constructor sets it.
        /// </summary>
        internal int targetClientId;

        /// <summary>
        /// Sending client id. Every connection call, including the tag calls, passes it ahead of
        /// targetClientId.
        /// </summary>
        internal int sourceClientId;

        /// <summary>
        /// The parameter order is target before source, while every call passes source before
        /// target. For example, new Cooler_FKS3200(m, 5, 7) stores targetClientId 5 and
        /// sourceClientId 7, and each call then sends 7 followed by 5.
        /// </summary>
        public Cooler_FKS3200(Steuerungseinheit_MCU mcu, int clientIdTarget, int clientIdSource)
        {
            // Values are stored as given, with no null check on mcu and no range check on the ids.
            // A null mcu fails with a NullReferenceException only when a method or the connection
            // property first reads cnn through it.
            controlUnit = mcu;
            targetClientId = clientIdTarget;
            sourceClientId = clientIdSource;
        }

        /// <summary>
        /// Exposes the stored controlUnit. The call methods read the field directly, not through
        /// this property.
        /// </summary>
        public Steuerungseinheit_MCU mcu {
            get {
                return this.controlUnit;
            }
        }

        /// <summary>
        /// Reads cnn through controlUnit each time it is called, so it reflects the MCU's current
        /// cnn rather than one captured at construction. It needs no cast here, so cnn already
        /// converts implicitly to ITelmeRixClientCommunicationCS.
        /// </summary>
        public ZenroTra.ITelmeRixClientCommunicationCS connection {
            get {
                Steuerungseinheit_MCU mcu0 = this.controlUnit;
                return mcu0.cnn;
            }
        }
        /// <summary>
        /// Extension for accessing inner client id of the underlying connection
        /// </summary>
        public int clientIdSource {
            // Within this class only the constructor sets this value, from its last argument,
            // clientIdSource.
            get {
                return this.sourceClientId;
            }
        }

        /// <summary>
        /// Extension for accessing inner client id of the underlying connection
        /// </summary>
        public int clientIdTarget {
            // Returns the id taken from the constructor's second argument, clientIdTarget. Every
            // call passes it after the source id.
            get {
                return this.targetClientId;
            }
        }

        /// <summary>
        /// Builds a one-element F# list holding data, boxed as object, and sends it as function
        /// number 32 from sourceClientId to targetClientId. The null timeout is F#'s None for
        /// FSharpOption&lt;int&gt;, so no timeout is passed. The token is wrapped in Some, so it
        /// reaches the connection even when it is CancellationToken.None. The task returned is the
        /// connection's own, neither awaited nor wrapped here.
        /// </summary>
        public Task<byte[]> cfmStatusVarAsync(byte[] data, CancellationToken cancel) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<byte[]>(32, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)data, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking form with no timeout and no token. Both options go to the connection as None,
        /// and this thread waits until the connection completes the task.
        /// </summary>
        public byte[] cfmStatusVar(byte[] data) {
            {
                // The default value is replaced on the next assignment. The local only holds the
                // awaiter so that GetResult can be called on it.
                TaskAwaiter<byte[]> taskAwaiter = default(TaskAwaiter<byte[]>);
                Steuerungseinheit_MCU mcu0 = this.controlUnit;
                taskAwaiter = ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<byte[]>(32, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)data, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter();
                // GetResult rethrows the task's own exception unwrapped, whereas the timeout
                // overload reads Result and so throws AggregateException. Callers moving between
                // the two overloads must change what they catch.
                return taskAwaiter.GetResult();
            }
        }

        /// <summary>
        /// Same function 32 call with the timeout wrapped in Some. The int is passed without a
        /// range check, so zero or negative values reach the connection as given.
        /// </summary>
        public Task<byte[]> cfmStatusVarAsync(byte[] data, int timeout, CancellationToken cancel) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<byte[]>(32, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)data, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Passes Some(timeout) but None for the token, then blocks on Result. A fault or
        /// cancellation therefore arrives as an AggregateException, with the original error inside
        /// it.
        /// </summary>
        public byte[] cfmStatusVar(byte[] data, int timeout) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<byte[]>(32, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)data, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)null).Result;
        }

        /// <summary>
        /// Text variant of function 32. The number, list, ids and options match
        /// cfmStatusVarAsync(byte[], CancellationToken) exactly, and only the type argument string
        /// differs, so producing text from the reply is left to ClientFunctionCallTaskAsync.
        /// </summary>
        public Task<string> cfmStatusVar_AsTextAsync(byte[] data, CancellationToken cancel) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<string>(32, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)data, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocks on Result with no timeout or token. Of the two no-timeout blocking forms of
        /// function 32, this one wraps a failure in AggregateException, while cfmStatusVar(byte[])
        /// rethrows it bare.
        /// </summary>
        public string cfmStatusVar_AsText(byte[] data) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<string>(32, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)data, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).Result;
        }

        /// <summary>
        /// Text reply of function 32 with Some(timeout) and Some(cancel). The connection's task is
        /// returned without waiting.
        /// </summary>
        public Task<string> cfmStatusVar_AsTextAsync(byte[] data, int timeout, CancellationToken cancel) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<string>(32, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)data, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Text reply with Some(timeout) and no token. It waits through Result, so errors are
        /// wrapped in AggregateException.
        /// </summary>
        public string cfmStatusVar_AsText(byte[] data, int timeout) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<string>(32, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)data, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)null).Result;
        }

        /// <summary>
        /// Function number 9 takes two arguments, so the list is built from the tail:
        /// Cons(deviceettings, Empty) first, then valNr in front, giving [valNr; deviceettings].
        /// valNr is boxed as UInt32, not Int32, so for valNr = 3 the first element is a boxed 3u. A
        /// null deviceettings is stored as a null element without any check.
        /// </summary>
        public Task<byte[]> deviceIDDataSMBAsync(uint valNr, byte[] deviceettings, CancellationToken cancel) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<byte[]>(9, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)valNr, FSharpList<object>.Cons((object)deviceettings, FSharpList<object>.Empty)), this.sourceClientId, this.targetClientId, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking form of function 9 with None for both timeout and token. The argument list is
        /// identical to the one in the async forms.
        /// </summary>
        public byte[] deviceIDDataSMB(uint valNr, byte[] deviceettings) {
            {
                TaskAwaiter<byte[]> taskAwaiter = default(TaskAwaiter<byte[]>);
                Steuerungseinheit_MCU mcu0 = this.controlUnit;
                taskAwaiter = ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<byte[]>(9, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)valNr, FSharpList<object>.Cons((object)deviceettings, FSharpList<object>.Empty)), this.sourceClientId, this.targetClientId, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter();
                // GetResult hands back the byte[] reply and, on failure, rethrows the connection's
                // exception unwrapped.
                return taskAwaiter.GetResult();
            }
        }

        /// <summary>
        /// Function 9 with Some(timeout) and Some(cancel). valNr still leads the two-element list.
        /// </summary>
        public Task<byte[]> deviceIDDataSMBAsync(uint valNr, byte[] deviceettings, int timeout, CancellationToken cancel) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<byte[]>(9, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)valNr, FSharpList<object>.Cons((object)deviceettings, FSharpList<object>.Empty)), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocks on Result with a timeout but no token, so failures surface as AggregateException,
        /// unlike deviceIDDataSMB(uint, byte[]).
        /// </summary>
        public byte[] deviceIDDataSMB(uint valNr, byte[] deviceettings, int timeout) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<byte[]>(9, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)valNr, FSharpList<object>.Cons((object)deviceettings, FSharpList<object>.Empty)), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)null).Result;
        }

        /// <summary>
        /// Asks the connection for a string reply to function 9. The list, ids and options are
        /// those of deviceIDDataSMBAsync(uint, byte[], CancellationToken).
        /// </summary>
        public Task<string> deviceIDDataSMB_AsTextAsync(uint valNr, byte[] deviceettings, CancellationToken cancel) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<string>(9, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)valNr, FSharpList<object>.Cons((object)deviceettings, FSharpList<object>.Empty)), this.sourceClientId, this.targetClientId, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Waits on Result with neither timeout nor token, so failures come wrapped in
        /// AggregateException.
        /// </summary>
        public string deviceIDDataSMB_AsText(uint valNr, byte[] deviceettings) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<string>(9, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)valNr, FSharpList<object>.Cons((object)deviceettings, FSharpList<object>.Empty)), this.sourceClientId, this.targetClientId, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).Result;
        }

        /// <summary>
        /// String reply of function 9 with Some(timeout) and Some(cancel). The task is returned
        /// without waiting.
        /// </summary>
        public Task<string> deviceIDDataSMB_AsTextAsync(uint valNr, byte[] deviceettings, int timeout, CancellationToken cancel) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<string>(9, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)valNr, FSharpList<object>.Cons((object)deviceettings, FSharpList<object>.Empty)), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// String reply with a timeout. It blocks on Result and passes None for the token.
        /// </summary>
        public string deviceIDDataSMB_AsText(uint valNr, byte[] deviceettings, int timeout) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<string>(9, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)valNr, FSharpList<object>.Cons((object)deviceettings, FSharpList<object>.Empty)), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)null).Result;
        }

        /// <summary>
        /// Function number 14 with the echoString array as the only list element. The task's result
        /// is the byte[] reply, handed back as the connection produces it.
        /// </summary>
        public Task<byte[]> echoAsync(byte[] echoString, CancellationToken cancel) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<byte[]>(14, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)echoString, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking echo with neither timeout nor token.
        /// </summary>
        public byte[] echo(byte[] echoString) {
            {
                TaskAwaiter<byte[]> taskAwaiter = default(TaskAwaiter<byte[]>);
                Steuerungseinheit_MCU mcu0 = this.controlUnit;
                taskAwaiter = ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<byte[]>(14, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)echoString, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter();
                // GetResult waits for the reply and rethrows any failure unwrapped.
                return taskAwaiter.GetResult();
            }
        }

        /// <summary>
        /// Adds Some(timeout) to the echo call. The token is wrapped in Some, as in
        /// echoAsync(byte[], CancellationToken).
        /// </summary>
        public Task<byte[]> echoAsync(byte[] echoString, int timeout, CancellationToken cancel) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<byte[]>(14, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)echoString, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking echo with a timeout. No token is passed, and Result wraps any failure in
        /// AggregateException.
        /// </summary>
        public byte[] echo(byte[] echoString, int timeout) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<byte[]>(14, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)echoString, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)null).Result;
        }

        /// <summary>
        /// String form of function 14. Only the connection's generic type argument differs from
        /// echoAsync.
        /// </summary>
        public Task<string> echo_AsTextAsync(byte[] echoString, CancellationToken cancel) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<string>(14, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)echoString, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocks on Result without timeout or token. Failures arrive as AggregateException here
        /// but bare in echo(byte[]).
        /// </summary>
        public string echo_AsText(byte[] echoString) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<string>(14, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)echoString, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).Result;
        }

        /// <summary>
        /// String form of function 14 carrying both Some(timeout) and Some(cancel).
        /// </summary>
        public Task<string> echo_AsTextAsync(byte[] echoString, int timeout, CancellationToken cancel) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<string>(14, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)echoString, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// String form with a timeout and no token. It blocks through Result.
        /// </summary>
        public string echo_AsText(byte[] echoString, int timeout) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<string>(14, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)echoString, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)null).Result;
        }

        /// <summary>
        /// Function number 117 with cfmNr, boxed as UInt32, as the only argument. setDeviceIDData
        /// uses number 118 with the same cfmNr placed in front of a data array.
        /// </summary>
        public Task<byte[]> getDeviceIDDataAsync(uint cfmNr, CancellationToken cancel) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<byte[]>(117, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)cfmNr, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking read of function 117 with None for timeout and token.
        /// </summary>
        public byte[] getDeviceIDData(uint cfmNr) {
            {
                TaskAwaiter<byte[]> taskAwaiter = default(TaskAwaiter<byte[]>);
                Steuerungseinheit_MCU mcu0 = this.controlUnit;
                taskAwaiter = ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<byte[]>(117, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)cfmNr, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter();
                // GetResult returns the byte[] reply, or rethrows the connection's exception as it
                // is.
                return taskAwaiter.GetResult();
            }
        }

        /// <summary>
        /// Function 117 with the timeout and token both passed in Some.
        /// </summary>
        public Task<byte[]> getDeviceIDDataAsync(uint cfmNr, int timeout, CancellationToken cancel) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<byte[]>(117, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)cfmNr, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocks on Result with a timeout but no token, so errors come wrapped in
        /// AggregateException.
        /// </summary>
        public byte[] getDeviceIDData(uint cfmNr, int timeout) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<byte[]>(117, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)cfmNr, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)null).Result;
        }

        /// <summary>
        /// Requests a string reply to function 117. Everything else matches
        /// getDeviceIDDataAsync(uint, CancellationToken).
        /// </summary>
        public Task<string> getDeviceIDData_AsTextAsync(uint cfmNr, CancellationToken cancel) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<string>(117, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)cfmNr, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// String reply without timeout or token. It blocks through Result, so failures are
        /// wrapped.
        /// </summary>
        public string getDeviceIDData_AsText(uint cfmNr) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<string>(117, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)cfmNr, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).Result;
        }

        /// <summary>
        /// String reply with Some(timeout) and Some(cancel). The task is returned untouched.
        /// </summary>
        public Task<string> getDeviceIDData_AsTextAsync(uint cfmNr, int timeout, CancellationToken cancel) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<string>(117, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)cfmNr, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// String reply with a timeout and no token. It waits on Result.
        /// </summary>
        public string getDeviceIDData_AsText(uint cfmNr, int timeout) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<string>(117, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)cfmNr, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)null).Result;
        }

        /// <summary>
        /// Function number 121 with diagnoseType as its only element, boxed as UInt32. For
        /// diagnoseType = 2 the list holds a single boxed 2u.
        /// </summary>
        public Task<byte[]> getDiagnoseDataAsync(uint diagnoseType, CancellationToken cancel) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<byte[]>(121, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)diagnoseType, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking form of function 121 with no timeout or token.
        /// </summary>
        public byte[] getDiagnoseData(uint diagnoseType) {
            {
                TaskAwaiter<byte[]> taskAwaiter = default(TaskAwaiter<byte[]>);
                Steuerungseinheit_MCU mcu0 = this.controlUnit;
                taskAwaiter = ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<byte[]>(121, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)diagnoseType, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter();
                // GetResult rethrows the connection's exception without an AggregateException
                // around it.
                return taskAwaiter.GetResult();
            }
        }

        /// <summary>
        /// Function 121 with Some(timeout) and Some(cancel).
        /// </summary>
        public Task<byte[]> getDiagnoseDataAsync(uint diagnoseType, int timeout, CancellationToken cancel) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<byte[]>(121, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)diagnoseType, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocks on Result with a timeout and None for the token, so failures are wrapped in
        /// AggregateException.
        /// </summary>
        public byte[] getDiagnoseData(uint diagnoseType, int timeout) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<byte[]>(121, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)diagnoseType, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)null).Result;
        }

        /// <summary>
        /// String reply to function 121. The list and ids are unchanged from the byte[] form.
        /// </summary>
        public Task<string> getDiagnoseData_AsTextAsync(uint diagnoseType, CancellationToken cancel) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<string>(121, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)diagnoseType, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// String reply that blocks on Result, with neither timeout nor token.
        /// </summary>
        public string getDiagnoseData_AsText(uint diagnoseType) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<string>(121, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)diagnoseType, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).Result;
        }

        /// <summary>
        /// String reply with Some(timeout) and Some(cancel), returned as the connection's task.
        /// </summary>
        public Task<string> getDiagnoseData_AsTextAsync(uint diagnoseType, int timeout, CancellationToken cancel) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<string>(121, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)diagnoseType, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// String reply with a timeout that waits on Result and passes no token.
        /// </summary>
        public string getDiagnoseData_AsText(uint diagnoseType, int timeout) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<string>(121, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)diagnoseType, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)null).Result;
        }

        /// <summary>
        /// Function number 30 with control as the only argument. The parameter is a uint, so boxing
        /// keeps it as UInt32, and the receiver does not see an Int32.
        /// </summary>
        public Task<byte[]> getErrorNumberFtsAsync(uint control, CancellationToken cancel) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<byte[]>(30, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)control, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking form of function 30 with None for timeout and token.
        /// </summary>
        public byte[] getErrorNumberFts(uint control) {
            {
                TaskAwaiter<byte[]> taskAwaiter = default(TaskAwaiter<byte[]>);
                Steuerungseinheit_MCU mcu0 = this.controlUnit;
                taskAwaiter = ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<byte[]>(30, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)control, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter();
                // GetResult returns the byte[] reply and rethrows failures unwrapped.
                return taskAwaiter.GetResult();
            }
        }

        /// <summary>
        /// Function 30 with the timeout and token each wrapped in Some.
        /// </summary>
        public Task<byte[]> getErrorNumberFtsAsync(uint control, int timeout, CancellationToken cancel) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<byte[]>(30, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)control, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocks on Result with a timeout and no token, so errors arrive as AggregateException.
        /// </summary>
        public byte[] getErrorNumberFts(uint control, int timeout) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<byte[]>(30, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)control, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)null).Result;
        }

        /// <summary>
        /// Text reply to function 30. Only the type argument differs from getErrorNumberFtsAsync.
        /// </summary>
        public Task<string> getErrorNumberFts_AsTextAsync(uint control, CancellationToken cancel) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<string>(30, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)control, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Text reply that blocks through Result without timeout or token.
        /// </summary>
        public string getErrorNumberFts_AsText(uint control) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<string>(30, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)control, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).Result;
        }

        /// <summary>
        /// Text reply with Some(timeout) and Some(cancel), returned without waiting.
        /// </summary>
        public Task<string> getErrorNumberFts_AsTextAsync(uint control, int timeout, CancellationToken cancel) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<string>(30, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)control, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Text reply with a timeout that waits through Result and passes None for the token.
        /// </summary>
        public string getErrorNumberFts_AsText(uint control, int timeout) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<string>(30, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)control, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)null).Result;
        }

        /// <summary>
        /// Function number 16 with datacontrol as its single element. setProcSysVar sends the same
        /// parameter shape under number 29 and expects no reply data.
        /// </summary>
        public Task<byte[]> getProcSysVarAsync(byte[] datacontrol, CancellationToken cancel) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<byte[]>(16, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)datacontrol, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking form of function 16 with no timeout or token.
        /// </summary>
        public byte[] getProcSysVar(byte[] datacontrol) {
            {
                TaskAwaiter<byte[]> taskAwaiter = default(TaskAwaiter<byte[]>);
                Steuerungseinheit_MCU mcu0 = this.controlUnit;
                taskAwaiter = ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<byte[]>(16, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)datacontrol, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter();
                // GetResult returns the reply bytes or rethrows the original exception.
                return taskAwaiter.GetResult();
            }
        }

        /// <summary>
        /// Function 16 with Some(timeout) and Some(cancel).
        /// </summary>
        public Task<byte[]> getProcSysVarAsync(byte[] datacontrol, int timeout, CancellationToken cancel) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<byte[]>(16, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)datacontrol, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocks on Result with a timeout and no token, so failures surface wrapped in
        /// AggregateException.
        /// </summary>
        public byte[] getProcSysVar(byte[] datacontrol, int timeout) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<byte[]>(16, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)datacontrol, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)null).Result;
        }

        /// <summary>
        /// String reply to function 16 with the same single-element list.
        /// </summary>
        public Task<string> getProcSysVar_AsTextAsync(byte[] datacontrol, CancellationToken cancel) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<string>(16, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)datacontrol, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// String reply that blocks through Result with neither timeout nor token.
        /// </summary>
        public string getProcSysVar_AsText(byte[] datacontrol) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<string>(16, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)datacontrol, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).Result;
        }

        /// <summary>
        /// String reply with Some(timeout) and Some(cancel), returned as the connection's task.
        /// </summary>
        public Task<string> getProcSysVar_AsTextAsync(byte[] datacontrol, int timeout, CancellationToken cancel) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<string>(16, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)datacontrol, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// String reply with a timeout that waits on Result.
        /// </summary>
        public string getProcSysVar_AsText(byte[] datacontrol, int timeout) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<string>(16, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)datacontrol, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)null).Result;
        }

        /// <summary>
        /// Function number 4 with the id array as the one argument. The reply comes back as byte[]
        /// from the connection's task.
        /// </summary>
        public Task<byte[]> identifierAsync(byte[] id, CancellationToken cancel) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<byte[]>(4, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)id, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking form of function 4 with None for timeout and token.
        /// </summary>
        public byte[] identifier(byte[] id) {
            {
                TaskAwaiter<byte[]> taskAwaiter = default(TaskAwaiter<byte[]>);
                Steuerungseinheit_MCU mcu0 = this.controlUnit;
                taskAwaiter = ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<byte[]>(4, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)id, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter();
                // GetResult yields the reply or rethrows the connection's exception unwrapped.
                return taskAwaiter.GetResult();
            }
        }

        /// <summary>
        /// Function 4 with the timeout and token both passed in Some.
        /// </summary>
        public Task<byte[]> identifierAsync(byte[] id, int timeout, CancellationToken cancel) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<byte[]>(4, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)id, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocks on Result with a timeout and no token, so errors are wrapped in
        /// AggregateException.
        /// </summary>
        public byte[] identifier(byte[] id, int timeout) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<byte[]>(4, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)id, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)null).Result;
        }

        /// <summary>
        /// String reply to function 4. Everything but the type argument matches
        /// identifierAsync(byte[], CancellationToken).
        /// </summary>
        public Task<string> identifier_AsTextAsync(byte[] id, CancellationToken cancel) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<string>(4, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)id, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// String reply that blocks through Result with no timeout or token.
        /// </summary>
        public string identifier_AsText(byte[] id) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<string>(4, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)id, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).Result;
        }

        /// <summary>
        /// String reply with Some(timeout) and Some(cancel), not awaited here.
        /// </summary>
        public Task<string> identifier_AsTextAsync(byte[] id, int timeout, CancellationToken cancel) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<string>(4, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)id, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// String reply with a timeout that waits on Result and passes None for the token.
        /// </summary>
        public string identifier_AsText(byte[] id, int timeout) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<string>(4, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)id, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)null).Result;
        }

        /// <summary>
        /// Function number 5 takes no arguments, so FSharpList&lt;object&gt;.Empty is passed as the
        /// argument sequence. The reply type is F# Unit, which carries no data, so callers only
        /// learn whether the task completed, faulted or was cancelled.
        /// </summary>
        public Task<Unit> keepAliveAsync(CancellationToken cancel) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<Unit>(5, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Empty, this.sourceClientId, this.targetClientId, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Waits for function 5 with no timeout or token.
        /// </summary>
        public void keepAlive() {
            {
                TaskAwaiter<Unit> taskAwaiter = default(TaskAwaiter<Unit>);
                Steuerungseinheit_MCU mcu0 = this.controlUnit;
                taskAwaiter = ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<Unit>(5, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Empty, this.sourceClientId, this.targetClientId, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter();
                // GetResult's Unit is discarded. The call only waits for completion and rethrows a
                // failure unwrapped.
                taskAwaiter.GetResult();
            }
        }

        /// <summary>
        /// The timeout and token are both passed in Some, and the argument list stays empty.
        /// </summary>
        public Task<Unit> keepAliveAsync(int timeout, CancellationToken cancel) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<Unit>(5, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Empty, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public void keepAlive(int timeout) {
            // The Wait below has no limit of its own, so the thread blocks until the connection
            // ends the task. The timeout reaches only the connection, through Some. Wait throws
            // AggregateException on fault or cancellation.
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            ((Task)((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<Unit>(5, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Empty, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)null)).Wait();
        }

        /// <summary>
        /// Function number 15 with [notifyNumber; arg2]: notifyNumber boxed as UInt32, followed by
        /// the array. The reply type is Unit, so the task only reports completion or failure.
        /// </summary>
        public Task<Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, CancellationToken cancel) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<Unit>(15, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)notifyNumber, FSharpList<object>.Cons((object)arg2, FSharpList<object>.Empty)), this.sourceClientId, this.targetClientId, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking form of function 15 with neither timeout nor token.
        /// </summary>
        public void notifyFunction(uint notifyNumber, byte[] arg2) {
            {
                TaskAwaiter<Unit> taskAwaiter = default(TaskAwaiter<Unit>);
                Steuerungseinheit_MCU mcu0 = this.controlUnit;
                taskAwaiter = ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<Unit>(15, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)notifyNumber, FSharpList<object>.Cons((object)arg2, FSharpList<object>.Empty)), this.sourceClientId, this.targetClientId, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter();
                // The Unit result is dropped. GetResult rethrows errors without wrapping them.
                taskAwaiter.GetResult();
            }
        }

        /// <summary>
        /// Same two-element list for function 15, with Some(timeout) and Some(cancel).
        /// </summary>
        public Task<Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, int timeout, CancellationToken cancel) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<Unit>(15, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)notifyNumber, FSharpList<object>.Cons((object)arg2, FSharpList<object>.Empty)), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public void notifyFunction(uint notifyNumber, byte[] arg2, int timeout) {
            // Blocks through Wait on the non-generic Task and passes no token, so errors surface
            // as AggregateException.
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            ((Task)((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<Unit>(15, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)notifyNumber, FSharpList<object>.Cons((object)arg2, FSharpList<object>.Empty)), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)null)).Wait();
        }

        /// <summary>
        /// Function number 99 with routeInfo as the only list element. The reply is byte[].
        /// </summary>
        public Task<byte[]> routeAsync(byte[] routeInfo, CancellationToken cancel) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<byte[]>(99, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)routeInfo, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking form of function 99 with None for timeout and token.
        /// </summary>
        public byte[] route(byte[] routeInfo) {
            {
                TaskAwaiter<byte[]> taskAwaiter = default(TaskAwaiter<byte[]>);
                Steuerungseinheit_MCU mcu0 = this.controlUnit;
                taskAwaiter = ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<byte[]>(99, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)routeInfo, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter();
                // GetResult returns the reply bytes or rethrows the original exception.
                return taskAwaiter.GetResult();
            }
        }

        /// <summary>
        /// Function 99 with Some(timeout) and Some(cancel).
        /// </summary>
        public Task<byte[]> routeAsync(byte[] routeInfo, int timeout, CancellationToken cancel) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<byte[]>(99, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)routeInfo, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocks on Result with a timeout and no token, so failures are wrapped in
        /// AggregateException.
        /// </summary>
        public byte[] route(byte[] routeInfo, int timeout) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<byte[]>(99, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)routeInfo, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)null).Result;
        }

        /// <summary>
        /// String reply to function 99. The list, ids and options match routeAsync(byte[],
        /// CancellationToken).
        /// </summary>
        public Task<string> route_AsTextAsync(byte[] routeInfo, CancellationToken cancel) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<string>(99, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)routeInfo, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// String reply that waits on Result with neither timeout nor token.
        /// </summary>
        public string route_AsText(byte[] routeInfo) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<string>(99, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)routeInfo, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).Result;
        }

        /// <summary>
        /// String reply with Some(timeout) and Some(cancel), returned as is.
        /// </summary>
        public Task<string> route_AsTextAsync(byte[] routeInfo, int timeout, CancellationToken cancel) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<string>(99, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)routeInfo, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// String reply with a timeout that blocks through Result.
        /// </summary>
        public string route_AsText(byte[] routeInfo, int timeout) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<string>(99, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)routeInfo, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)null).Result;
        }

        /// <summary>
        /// Function number 1116 with [sensorSelect; value]. value is boxed as System.Single, so
        /// 21.5f travels as a boxed float, not a double, and sensorSelect travels as UInt32. The
        /// reply type is Unit.
        /// </summary>
        public Task<Unit> sensorSimulationAsync(uint sensorSelect, float value, CancellationToken cancel) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<Unit>(1116, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)sensorSelect, FSharpList<object>.Cons((object)value, FSharpList<object>.Empty)), this.sourceClientId, this.targetClientId, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking form of function 1116 with no timeout or token.
        /// </summary>
        public void sensorSimulation(uint sensorSelect, float value) {
            {
                TaskAwaiter<Unit> taskAwaiter = default(TaskAwaiter<Unit>);
                Steuerungseinheit_MCU mcu0 = this.controlUnit;
                taskAwaiter = ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<Unit>(1116, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)sensorSelect, FSharpList<object>.Cons((object)value, FSharpList<object>.Empty)), this.sourceClientId, this.targetClientId, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter();
                // Only completion is kept. GetResult rethrows a failure unwrapped.
                taskAwaiter.GetResult();
            }
        }

        /// <summary>
        /// Same list with Some(timeout) and Some(cancel). The task is returned untouched.
        /// </summary>
        public Task<Unit> sensorSimulationAsync(uint sensorSelect, float value, int timeout, CancellationToken cancel) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<Unit>(1116, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)sensorSelect, FSharpList<object>.Cons((object)value, FSharpList<object>.Empty)), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public void sensorSimulation(uint sensorSelect, float value, int timeout) {
            // Wait on the non-generic Task blocks with no limit of its own. No token is passed,
            // and failures arrive as AggregateException.
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            ((Task)((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<Unit>(1116, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)sensorSelect, FSharpList<object>.Cons((object)value, FSharpList<object>.Empty)), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)null)).Wait();
        }

        /// <summary>
        /// Function number 7 with deviceDetails as its only element and a Unit reply.
        /// </summary>
        public Task<Unit> setDeviceDetailsAsync(byte[] deviceDetails, CancellationToken cancel) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<Unit>(7, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)deviceDetails, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking form of function 7 with None for both timeout and token.
        /// </summary>
        public void setDeviceDetails(byte[] deviceDetails) {
            {
                TaskAwaiter<Unit> taskAwaiter = default(TaskAwaiter<Unit>);
                Steuerungseinheit_MCU mcu0 = this.controlUnit;
                taskAwaiter = ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<Unit>(7, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)deviceDetails, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter();
                // The Unit value is ignored. GetResult rethrows failures as they are.
                taskAwaiter.GetResult();
            }
        }

        /// <summary>
        /// Function 7 with the timeout and token both passed in Some.
        /// </summary>
        public Task<Unit> setDeviceDetailsAsync(byte[] deviceDetails, int timeout, CancellationToken cancel) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<Unit>(7, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)deviceDetails, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public void setDeviceDetails(byte[] deviceDetails, int timeout) {
            // Blocks through Wait with no token, so errors come wrapped in AggregateException.
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            ((Task)((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<Unit>(7, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)deviceDetails, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)null)).Wait();
        }

        /// <summary>
        /// Function number 118 with the list [cfmNr; deviceData]. The reading counterpart,
        /// getDeviceIDData, uses 117 with cfmNr alone.
        /// </summary>
        public Task<Unit> setDeviceIDDataAsync(uint cfmNr, byte[] deviceData, CancellationToken cancel) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<Unit>(118, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)cfmNr, FSharpList<object>.Cons((object)deviceData, FSharpList<object>.Empty)), this.sourceClientId, this.targetClientId, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking form of function 118 with no timeout or token.
        /// </summary>
        public void setDeviceIDData(uint cfmNr, byte[] deviceData) {
            {
                TaskAwaiter<Unit> taskAwaiter = default(TaskAwaiter<Unit>);
                Steuerungseinheit_MCU mcu0 = this.controlUnit;
                taskAwaiter = ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<Unit>(118, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)cfmNr, FSharpList<object>.Cons((object)deviceData, FSharpList<object>.Empty)), this.sourceClientId, this.targetClientId, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter();
                // Waits for completion only. GetResult rethrows any failure unwrapped.
                taskAwaiter.GetResult();
            }
        }

        /// <summary>
        /// Function 118 with Some(timeout) and Some(cancel). The list order stays cfmNr, then
        /// deviceData.
        /// </summary>
        public Task<Unit> setDeviceIDDataAsync(uint cfmNr, byte[] deviceData, int timeout, CancellationToken cancel) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<Unit>(118, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)cfmNr, FSharpList<object>.Cons((object)deviceData, FSharpList<object>.Empty)), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public void setDeviceIDData(uint cfmNr, byte[] deviceData, int timeout) {
            // Blocks on Wait with no token, so errors surface as AggregateException.
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            ((Task)((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<Unit>(118, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)cfmNr, FSharpList<object>.Cons((object)deviceData, FSharpList<object>.Empty)), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)null)).Wait();
        }

        /// <summary>
        /// Same two-element list [cfmNr; deviceData] as setDeviceIDDataAsync. Only the function
        /// number differs, 122 instead of 118.
        /// </summary>
        public Task<Unit> setDeviceIDData_withWriteProtectionAsync(uint cfmNr, byte[] deviceData, CancellationToken cancel) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<Unit>(122, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)cfmNr, FSharpList<object>.Cons((object)deviceData, FSharpList<object>.Empty)), this.sourceClientId, this.targetClientId, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking form of function 122 with None for timeout and token.
        /// </summary>
        public void setDeviceIDData_withWriteProtection(uint cfmNr, byte[] deviceData) {
            {
                TaskAwaiter<Unit> taskAwaiter = default(TaskAwaiter<Unit>);
                Steuerungseinheit_MCU mcu0 = this.controlUnit;
                taskAwaiter = ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<Unit>(122, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)cfmNr, FSharpList<object>.Cons((object)deviceData, FSharpList<object>.Empty)), this.sourceClientId, this.targetClientId, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter();
                // The Unit result is discarded. GetResult rethrows the connection's exception as
                // it is.
                taskAwaiter.GetResult();
            }
        }

        /// <summary>
        /// Function 122 with the timeout and token each wrapped in Some.
        /// </summary>
        public Task<Unit> setDeviceIDData_withWriteProtectionAsync(uint cfmNr, byte[] deviceData, int timeout, CancellationToken cancel) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<Unit>(122, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)cfmNr, FSharpList<object>.Cons((object)deviceData, FSharpList<object>.Empty)), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public void setDeviceIDData_withWriteProtection(uint cfmNr, byte[] deviceData, int timeout) {
            // Waits through Wait with no token, so errors are wrapped in AggregateException.
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            ((Task)((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<Unit>(122, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)cfmNr, FSharpList<object>.Cons((object)deviceData, FSharpList<object>.Empty)), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)null)).Wait();
        }

        /// <summary>
        /// Function number 6 with fansettings as the single element and a Unit reply.
        /// </summary>
        public Task<Unit> setFanAsync(byte[] fansettings, CancellationToken cancel) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<Unit>(6, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)fansettings, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking form of function 6 with no timeout or token.
        /// </summary>
        public void setFan(byte[] fansettings) {
            {
                TaskAwaiter<Unit> taskAwaiter = default(TaskAwaiter<Unit>);
                Steuerungseinheit_MCU mcu0 = this.controlUnit;
                taskAwaiter = ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<Unit>(6, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)fansettings, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter();
                // Only completion matters here. GetResult rethrows failures unwrapped.
                taskAwaiter.GetResult();
            }
        }

        /// <summary>
        /// Function 6 with Some(timeout) and Some(cancel).
        /// </summary>
        public Task<Unit> setFanAsync(byte[] fansettings, int timeout, CancellationToken cancel) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<Unit>(6, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)fansettings, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public void setFan(byte[] fansettings, int timeout) {
            // Blocks through Wait with no token, so failures arrive as AggregateException.
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            ((Task)((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<Unit>(6, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)fansettings, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)null)).Wait();
        }

        /// <summary>
        /// Function number 29 with datacontrol as its single element. The reading getProcSysVar
        /// sends the same shape under number 16.
        /// </summary>
        public Task<Unit> setProcSysVarAsync(byte[] datacontrol, CancellationToken cancel) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<Unit>(29, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)datacontrol, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking form of function 29 with None for timeout and token.
        /// </summary>
        public void setProcSysVar(byte[] datacontrol) {
            {
                TaskAwaiter<Unit> taskAwaiter = default(TaskAwaiter<Unit>);
                Steuerungseinheit_MCU mcu0 = this.controlUnit;
                taskAwaiter = ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<Unit>(29, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)datacontrol, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter();
                // The Unit is discarded. GetResult rethrows errors unwrapped.
                taskAwaiter.GetResult();
            }
        }

        /// <summary>
        /// Function 29 with the timeout and token both wrapped in Some.
        /// </summary>
        public Task<Unit> setProcSysVarAsync(byte[] datacontrol, int timeout, CancellationToken cancel) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<Unit>(29, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)datacontrol, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public void setProcSysVar(byte[] datacontrol, int timeout) {
            // Waits through Wait with no token, so errors come as AggregateException.
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            ((Task)((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).ClientFunctionCallTaskAsync<Unit>(29, (System.Collections.Generic.IEnumerable<object>)FSharpList<object>.Cons((object)datacontrol, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)null)).Wait();
        }

        /// <summary>
        /// Tag writes go through SetClientTagTaskAsync instead of a numbered function call. The
        /// task yields a ZenroTra.Result, which the caller must inspect for the outcome.
        /// </summary>
        public Task<ZenroTra.Result<Unit>> setTagAsync(uint tagNumber, float value, CancellationToken cancel) {
            // The uint tag number is cast to int before the call. In an unchecked context values
            // above int.MaxValue wrap, so 4294967295 reaches the connection as -1 and 2147483648
            // as int.MinValue. The value goes as its own float argument, not inside a boxed list.
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).SetClientTagTaskAsync((int)tagNumber, value, this.sourceClientId, this.targetClientId, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// .Value reads the ZenroTra.Result returned by the connection once .Result has blocked.
        /// A faulted or cancelled task throws as an AggregateException.
        /// </summary>
        public void setTag(uint tagNumber, float value, CancellationToken cancel) {
            // Unlike the other blocking methods, the tag forms take a CancellationToken and pass
            // it in Some.
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            // The discard drops what Value returns, so this method returns nothing even though it
            // waits for the whole reply.
            _ = ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).SetClientTagTaskAsync((int)tagNumber, value, this.sourceClientId, this.targetClientId, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
        }

        /// <summary>
        /// Timeout form of setTagAsync. It returns the Result-bearing task untouched, with
        /// Some(timeout) and Some(cancel).
        /// </summary>
        public Task<ZenroTra.Result<Unit>> setTagAsync(uint tagNumber, float value, int timeout, CancellationToken cancel) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).SetClientTagTaskAsync((int)tagNumber, value, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// The returned ZenroTra.Result is read through Value, just as in the overload without
        /// a timeout. Callers that need the Result itself should use setTagAsync.
        /// </summary>
        public void setTag(uint tagNumber, float value, int timeout, CancellationToken cancel) {
            // The same int cast of tagNumber applies as in setTagAsync, so large uint values wrap
            // to negatives before the call.
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            _ = ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).SetClientTagTaskAsync((int)tagNumber, value, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
        }

        /// <summary>
        /// Tag reads go through GetClientTagTaskAsync, and the async form returns the whole
        /// ZenroTra.Result without unwrapping it.
        /// </summary>
        public Task<ZenroTra.Result<float>> getTagAsync(uint tagNumber, CancellationToken cancel) {
            // Uses the same cast and id order as the set calls. The task's result is Result<float>
            // rather than a plain float.
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).GetClientTagTaskAsync((int)tagNumber, this.sourceClientId, this.targetClientId, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking tag read that passes the caller's token but no timeout.
        /// </summary>
        public float getTag(uint tagNumber, CancellationToken cancel) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            // This blocks on the task and then reads Value from the returned ZenroTra.Result. A
            // fault or cancellation surfaces from Result wrapped in an AggregateException, not as
            // the original exception type.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).GetClientTagTaskAsync((int)tagNumber, this.sourceClientId, this.targetClientId, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
        }

        /// <summary>
        /// Adds Some(timeout) to the tag read. The task is returned without waiting or unwrapping.
        /// </summary>
        public Task<ZenroTra.Result<float>> getTagAsync(uint tagNumber, int timeout, CancellationToken cancel) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).GetClientTagTaskAsync((int)tagNumber, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking tag read with both a timeout and the caller's token.
        /// </summary>
        public float getTag(uint tagNumber, int timeout, CancellationToken cancel) {
            Steuerungseinheit_MCU mcu0 = this.controlUnit;
            // Blocks on Result and then reads Value, exactly as getTag(uint, CancellationToken)
            // does, so the same exception shape applies.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)mcu0.cnn).GetClientTagTaskAsync((int)tagNumber, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
        }

        /// <summary>
        /// The body is empty, so disposing leaves controlUnit and its connection untouched. No
        /// method checks for disposal, and being an explicit implementation, Dispose is reachable
        /// only through an IDisposable reference or a using statement.
        /// </summary>
        void System.IDisposable.Dispose() {
        }
    }
}
