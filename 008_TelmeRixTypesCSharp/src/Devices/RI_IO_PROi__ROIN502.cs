/*
 * Exposes one remote client, chosen by a pair of client ids, as typed .NET methods that forward
 * each request through the connection of a shared Steuerungseinheit_MCU. Two kinds of traffic pass
 * through it: numbered client functions sent with ClientFunctionCallTaskAsync, whose arguments are
 * packed into an F# list, and numbered float tags read or written with GetClientTagTaskAsync and
 * SetClientTagTaskAsync. Each operation has asynchronous forms that return the connection's task
 * unchanged and blocking forms that wait on that task on the calling thread. Optional timeouts and
 * cancellation tokens are wrapped as F# options, with null meaning None. Instances hold no state
 * beyond the control unit and the two ids set by the constructor, so methods need no particular
 * call order.
 */
namespace TelmeRixTypesCSharp.Devices {
    using System;
    using System.Threading.Tasks;
    using Microsoft.FSharp.Core;
    using Microsoft.FSharp.Collections;
    
    /// <summary>
    /// Serializable lets the runtime serializers take this object, and with it the controlUnit
    /// reference and both ids. CompilationMapping with SourceConstructFlags.ObjectType marks the
    /// type for F# reflection as a plain object type, so F# code sees a class rather than a record
    /// or union.
    /// </summary>
    [Serializable()]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.ObjectType)]
    public class RI_IO_PROi__ROIN502 : System.IDisposable {
        
        /// <summary>
        /// Shared control unit whose Connection carries every request. Each method reads Connection
        /// from it again on every call instead of caching the connection, so a connection replaced
        /// on the control unit is used by the next call. The field is internal and not readonly, so
        /// code elsewhere in the assembly can swap the control unit itself.
        /// </summary>
        internal Steuerungseinheit_MCU controlUnit;
        
        /// <summary>
        /// Destination id handed to every function call and tag access, always placed right after
        /// sourceClientId in the argument lists below. It is internal and writable, so a change
        /// made elsewhere in the assembly redirects all later calls of this instance.
        /// </summary>
        internal int targetClientId;
        
        /// <summary>
        /// Origin id handed to every request, always placed before targetClientId in the connection
        /// calls. That is the reverse of the constructor's parameter order, which lists the target
        /// first.
        /// </summary>
        internal int sourceClientId;

        /// <summary>
        /// Only stores the three values; nothing is sent and nothing is checked. Mind the order:
        /// the target id comes before the source id here, while every connection call passes source
        /// then target, so constructing with (mcu, 3, 1) makes each request go from client 1 to
        /// client 3. A null mcu is accepted and only fails, as a NullReferenceException, when the
        /// first method reads control.Connection.
        /// </summary>
        public RI_IO_PROi__ROIN502(Steuerungseinheit_MCU mcu, int clientIdTarget, int clientIdSource)
        {
            controlUnit = mcu;
            targetClientId = clientIdTarget;
            sourceClientId = clientIdSource;
        }
        
        /// <summary>
        /// Returns the control unit given to the constructor, or whatever internal code later
        /// stored in controlUnit.
        /// </summary>
        public Steuerungseinheit_MCU mcu {
            get {
                return this.controlUnit;
            }
        }
        
        /// <summary>
        /// Looks the connection up through the control unit on every read rather than keeping its
        /// own copy, so two reads can give different objects if the control unit's Connection
        /// changes in between. It is the same object the methods below send through at the moment
        /// of their call.
        /// </summary>
        public ZenroTra.ITelmeRixClientCommunicationCS connection {
            get {
                Steuerungseinheit_MCU control = this.controlUnit;
                return control.Connection;
            }
        }
        
        /// <summary>
        /// Read-only view of the origin id that every function call and tag access carries.
        /// </summary>
        public int clientIdSource {
            get {
                return this.sourceClientId;
            }
        }
        
        /// <summary>
        /// Read-only view of the destination id that every request carries; when creating
        /// instances, compare with the constructor, which takes this id before the source id.
        /// </summary>
        public int clientIdTarget {
            get {
                return this.targetClientId;
            }
        }
        
        /// <summary>
        /// Calls client function 14 with the byte array as its only argument; FSharpList.Cons(x,
        /// Empty) builds the one-element list [x]. No timeout is given, since null stands for F#
        /// None, while the token is wrapped in Some so it reaches the connection. The task is
        /// returned exactly as the connection produced it, so faults and cancellation show up when
        /// the caller awaits it.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> echoAsync(byte[] echoString, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.ClientFunctionCallTaskAsync<byte[]>(14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking form of function 14 with neither timeout nor token: both options are null, so
        /// nothing in this call can cancel the wait. GetAwaiter().GetResult() blocks the calling
        /// thread and rethrows a failure as its original exception rather than wrapping it in
        /// AggregateException.
        /// </summary>
        public byte[] echo(byte[] echoString) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.ClientFunctionCallTaskAsync<byte[]>(14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult();
        }
        
        /// <summary>
        /// Same request as the token-only async form, with the timeout also passed as
        /// Some(timeout). The int is handed through unchanged; its unit and the handling of zero or
        /// negative values are decided by the connection, not here.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> echoAsync(byte[] echoString, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.ClientFunctionCallTaskAsync<byte[]>(14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking form with a timeout but no token. Unlike echo(byte[]), it waits through
        /// .Result, so a failed or cancelled task reaches the caller wrapped in AggregateException;
        /// a catch written for the timeout-free form will not match here without unwrapping
        /// InnerException.
        /// </summary>
        public byte[] echo(byte[] echoString, int timeout) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.ClientFunctionCallTaskAsync<byte[]>(14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
        }
        
        /// <summary>
        /// Sends the same function 14 request as echoAsync and differs only in the generic
        /// argument: string is asked for as the result type, so turning the reply into text happens
        /// inside ClientFunctionCallTaskAsync, not in this class.
        /// </summary>
        public System.Threading.Tasks.Task<string> echo_AsTextAsync(byte[] echoString, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.ClientFunctionCallTaskAsync<string>(14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking text form with no timeout or token. It waits with .Result, so failures arrive
        /// as AggregateException, whereas the byte-array echo(byte[]) uses GetAwaiter().GetResult()
        /// and throws the inner exception directly.
        /// </summary>
        public string echo_AsText(byte[] echoString) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.ClientFunctionCallTaskAsync<string>(14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, null, null).Result;
        }
        
        /// <summary>
        /// Text form with both timeout and token passed as Some; apart from the string result type
        /// it matches echoAsync(byte[], int, CancellationToken).
        /// </summary>
        public System.Threading.Tasks.Task<string> echo_AsTextAsync(byte[] echoString, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.ClientFunctionCallTaskAsync<string>(14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking text form with a timeout and no token, waited with .Result, so errors come
        /// wrapped in AggregateException.
        /// </summary>
        public string echo_AsText(byte[] echoString, int timeout) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.ClientFunctionCallTaskAsync<string>(14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
        }
        
        /// <summary>
        /// Function 105 takes no arguments, so FSharpList&lt;object&gt;.Empty is sent as the whole
        /// argument list. Otherwise the call has the same shape as the echo family: null for the
        /// missing timeout and Some for the token.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> getClientActualTagListAsync(System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.ClientFunctionCallTaskAsync<byte[]>(105, FSharpList<object>.Empty, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking, argument-free call of function 105 with no timeout or token.
        /// GetAwaiter().GetResult() rethrows a failure unwrapped, and a call that never completes
        /// keeps the calling thread blocked, since no token or timeout is passed.
        /// </summary>
        public byte[] getClientActualTagList() {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.ClientFunctionCallTaskAsync<byte[]>(105, FSharpList<object>.Empty, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult();
        }
        
        /// <summary>
        /// Async form of function 105 with both timeout and token set; the task is returned
        /// untouched.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> getClientActualTagListAsync(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.ClientFunctionCallTaskAsync<byte[]>(105, FSharpList<object>.Empty, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking form with a timeout; it waits via .Result, so an error or cancellation arrives
        /// as AggregateException rather than as the original exception type thrown by
        /// getClientActualTagList().
        /// </summary>
        public byte[] getClientActualTagList(int timeout) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.ClientFunctionCallTaskAsync<byte[]>(105, FSharpList<object>.Empty, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
        }
        
        /// <summary>
        /// Requests function 105's reply as string instead of byte[]; the same empty argument list
        /// is sent, and any conversion to text is done by the connection.
        /// </summary>
        public System.Threading.Tasks.Task<string> getClientActualTagList_AsTextAsync(System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.ClientFunctionCallTaskAsync<string>(105, FSharpList<object>.Empty, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking text form without timeout or token; waited with .Result, so exceptions come
        /// wrapped in AggregateException.
        /// </summary>
        public string getClientActualTagList_AsText() {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.ClientFunctionCallTaskAsync<string>(105, FSharpList<object>.Empty, this.sourceClientId, this.targetClientId, null, null).Result;
        }
        
        /// <summary>
        /// Text form carrying both the timeout and the token as Some values.
        /// </summary>
        public System.Threading.Tasks.Task<string> getClientActualTagList_AsTextAsync(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.ClientFunctionCallTaskAsync<string>(105, FSharpList<object>.Empty, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking text form with a timeout only; .Result blocks and wraps a failure in
        /// AggregateException.
        /// </summary>
        public string getClientActualTagList_AsText(int timeout) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.ClientFunctionCallTaskAsync<string>(105, FSharpList<object>.Empty, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
        }
        
        /// <summary>
        /// Function 92 takes two arguments. The nested Cons calls build the list [offset; type], so
        /// offset is the first argument and type the second; swapping the nesting would swap their
        /// order in the list the connection receives. Both are uint and are boxed to object when
        /// put into the list, so the connection receives boxed UInt32 values, not Int32.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> getDataFileAsync(uint offset, uint type, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.ClientFunctionCallTaskAsync<byte[]>(92, FSharpList<object>.Cons(offset, FSharpList<object>.Cons(type, FSharpList<object>.Empty)), this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking form of function 92 with no timeout or token, waited with
        /// GetAwaiter().GetResult(). Function 92 goes through ClientFunctionCallTaskAsync, so it is
        /// a different request from tag 92, which the MMA_dynamic accessors reach through the tag
        /// methods.
        /// </summary>
        public byte[] getDataFile(uint offset, uint type) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.ClientFunctionCallTaskAsync<byte[]>(92, FSharpList<object>.Cons(offset, FSharpList<object>.Cons(type, FSharpList<object>.Empty)), this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult();
        }
        
        /// <summary>
        /// Async function 92 with timeout and token both wrapped in Some; the argument list is the
        /// same [offset; type].
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> getDataFileAsync(uint offset, uint type, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.ClientFunctionCallTaskAsync<byte[]>(92, FSharpList<object>.Cons(offset, FSharpList<object>.Cons(type, FSharpList<object>.Empty)), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking with a timeout and no token; waits via .Result, so errors are wrapped in
        /// AggregateException, unlike getDataFile(uint, uint).
        /// </summary>
        public byte[] getDataFile(uint offset, uint type, int timeout) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.ClientFunctionCallTaskAsync<byte[]>(92, FSharpList<object>.Cons(offset, FSharpList<object>.Cons(type, FSharpList<object>.Empty)), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
        }
        
        /// <summary>
        /// Same [offset; type] request for function 92, with string as the result type requested
        /// from the connection.
        /// </summary>
        public System.Threading.Tasks.Task<string> getDataFile_AsTextAsync(uint offset, uint type, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.ClientFunctionCallTaskAsync<string>(92, FSharpList<object>.Cons(offset, FSharpList<object>.Cons(type, FSharpList<object>.Empty)), this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking text form of function 92, without timeout or token, waited with .Result.
        /// </summary>
        public string getDataFile_AsText(uint offset, uint type) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.ClientFunctionCallTaskAsync<string>(92, FSharpList<object>.Cons(offset, FSharpList<object>.Cons(type, FSharpList<object>.Empty)), this.sourceClientId, this.targetClientId, null, null).Result;
        }
        
        /// <summary>
        /// Text form of function 92 with both options set as Some.
        /// </summary>
        public System.Threading.Tasks.Task<string> getDataFile_AsTextAsync(uint offset, uint type, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.ClientFunctionCallTaskAsync<string>(92, FSharpList<object>.Cons(offset, FSharpList<object>.Cons(type, FSharpList<object>.Empty)), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking text form with a timeout; .Result wraps failures in AggregateException.
        /// </summary>
        public string getDataFile_AsText(uint offset, uint type, int timeout) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.ClientFunctionCallTaskAsync<string>(92, FSharpList<object>.Cons(offset, FSharpList<object>.Cons(type, FSharpList<object>.Empty)), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
        }
        
        /// <summary>
        /// Function 121 with the single uint diagnoseType, boxed into a one-element list. Any
        /// value, including 0 or uint.MaxValue, is sent as given; nothing in this class restricts
        /// the range.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> getDiagnoseDataAsync(uint diagnoseType, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.ClientFunctionCallTaskAsync<byte[]>(121, FSharpList<object>.Cons(diagnoseType, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking function 121 call with no timeout or token; GetAwaiter().GetResult() rethrows
        /// the task's own exception.
        /// </summary>
        public byte[] getDiagnoseData(uint diagnoseType) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.ClientFunctionCallTaskAsync<byte[]>(121, FSharpList<object>.Cons(diagnoseType, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult();
        }
        
        /// <summary>
        /// Async function 121 with timeout and token passed through as Some.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> getDiagnoseDataAsync(uint diagnoseType, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.ClientFunctionCallTaskAsync<byte[]>(121, FSharpList<object>.Cons(diagnoseType, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking with a timeout and no token, waited via .Result, so exceptions arrive inside
        /// AggregateException.
        /// </summary>
        public byte[] getDiagnoseData(uint diagnoseType, int timeout) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.ClientFunctionCallTaskAsync<byte[]>(121, FSharpList<object>.Cons(diagnoseType, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
        }
        
        /// <summary>
        /// Function 121 again, asking the connection for a string result instead of the byte array.
        /// </summary>
        public System.Threading.Tasks.Task<string> getDiagnoseData_AsTextAsync(uint diagnoseType, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.ClientFunctionCallTaskAsync<string>(121, FSharpList<object>.Cons(diagnoseType, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking text form without timeout or token; .Result wraps failures.
        /// </summary>
        public string getDiagnoseData_AsText(uint diagnoseType) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.ClientFunctionCallTaskAsync<string>(121, FSharpList<object>.Cons(diagnoseType, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, null, null).Result;
        }
        
        /// <summary>
        /// Text form of function 121 with both timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<string> getDiagnoseData_AsTextAsync(uint diagnoseType, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.ClientFunctionCallTaskAsync<string>(121, FSharpList<object>.Cons(diagnoseType, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking text form with a timeout, waited via .Result.
        /// </summary>
        public string getDiagnoseData_AsText(uint diagnoseType, int timeout) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.ClientFunctionCallTaskAsync<string>(121, FSharpList<object>.Cons(diagnoseType, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
        }
        
        /// <summary>
        /// Function 16 with a byte array as its only argument. The array reference itself goes into
        /// the list; this class makes no copy of it. The paired write, setProcSysVar, uses a
        /// different function number, 29, and returns no payload.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> getProcSysVarAsync(byte[] datacontrol, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.ClientFunctionCallTaskAsync<byte[]>(16, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking function 16 call with no timeout or token, waited with
        /// GetAwaiter().GetResult().
        /// </summary>
        public byte[] getProcSysVar(byte[] datacontrol) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.ClientFunctionCallTaskAsync<byte[]>(16, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult();
        }
        
        /// <summary>
        /// Async function 16 with timeout and token set.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> getProcSysVarAsync(byte[] datacontrol, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.ClientFunctionCallTaskAsync<byte[]>(16, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking with a timeout only; waits via .Result, so the caller sees AggregateException
        /// on failure.
        /// </summary>
        public byte[] getProcSysVar(byte[] datacontrol, int timeout) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.ClientFunctionCallTaskAsync<byte[]>(16, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
        }
        
        /// <summary>
        /// Same function 16 request with string requested as the result type.
        /// </summary>
        public System.Threading.Tasks.Task<string> getProcSysVar_AsTextAsync(byte[] datacontrol, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.ClientFunctionCallTaskAsync<string>(16, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking text form of function 16, no timeout or token, waited with .Result.
        /// </summary>
        public string getProcSysVar_AsText(byte[] datacontrol) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.ClientFunctionCallTaskAsync<string>(16, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, null, null).Result;
        }
        
        /// <summary>
        /// Text form of function 16 with both options.
        /// </summary>
        public System.Threading.Tasks.Task<string> getProcSysVar_AsTextAsync(byte[] datacontrol, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.ClientFunctionCallTaskAsync<string>(16, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking text form with a timeout, waited with .Result.
        /// </summary>
        public string getProcSysVar_AsText(byte[] datacontrol, int timeout) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.ClientFunctionCallTaskAsync<string>(16, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
        }
        
        /// <summary>
        /// Function 4 with the byte array id as its single argument. Function 4 goes through
        /// ClientFunctionCallTaskAsync, so it is a different request from tag 4, which the
        /// FdBackStart accessors read and write through the tag methods.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> identifierAsync(byte[] id, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.ClientFunctionCallTaskAsync<byte[]>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking function 4 call without timeout or token; GetAwaiter().GetResult() rethrows the
        /// original exception.
        /// </summary>
        public byte[] identifier(byte[] id) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.ClientFunctionCallTaskAsync<byte[]>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult();
        }
        
        /// <summary>
        /// Async function 4 with timeout and token as Some values.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> identifierAsync(byte[] id, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.ClientFunctionCallTaskAsync<byte[]>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking with a timeout only, waited via .Result, so failures come wrapped in
        /// AggregateException.
        /// </summary>
        public byte[] identifier(byte[] id, int timeout) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.ClientFunctionCallTaskAsync<byte[]>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
        }
        
        /// <summary>
        /// Function 4 with string asked for as the result type; the argument list is the same [id].
        /// </summary>
        public System.Threading.Tasks.Task<string> identifier_AsTextAsync(byte[] id, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.ClientFunctionCallTaskAsync<string>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking text form of function 4 without options, waited with .Result.
        /// </summary>
        public string identifier_AsText(byte[] id) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.ClientFunctionCallTaskAsync<string>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, null, null).Result;
        }
        
        /// <summary>
        /// Text form of function 4 with both timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<string> identifier_AsTextAsync(byte[] id, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.ClientFunctionCallTaskAsync<string>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking text form with a timeout, waited via .Result.
        /// </summary>
        public string identifier_AsText(byte[] id, int timeout) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.ClientFunctionCallTaskAsync<string>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
        }
        
        /// <summary>
        /// Function 5 takes no arguments and yields F# Unit, so the task carries no payload and
        /// only reports completion, failure or cancellation. Function 5 is separate from tag 5,
        /// which the TorchSwitch accessors use through the tag methods.
        /// </summary>
        public System.Threading.Tasks.Task<Unit> keepAliveAsync(System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.ClientFunctionCallTaskAsync<Unit>(5, FSharpList<object>.Empty, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking function 5 call with no timeout or token. The Unit result is dropped;
        /// GetAwaiter().GetResult() is there only to wait and to rethrow a failure as its original
        /// exception.
        /// </summary>
        public void keepAlive() {
            Steuerungseinheit_MCU control = this.controlUnit;
            control.Connection.ClientFunctionCallTaskAsync<Unit>(5, FSharpList<object>.Empty, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult();
        }
        
        /// <summary>
        /// Async function 5 with timeout and token both passed as Some.
        /// </summary>
        public System.Threading.Tasks.Task<Unit> keepAliveAsync(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.ClientFunctionCallTaskAsync<Unit>(5, FSharpList<object>.Empty, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking with a timeout. .Wait() ignores the Unit result and, like .Result, throws
        /// AggregateException if the task faults or is cancelled, so its exceptions differ in type
        /// from keepAlive().
        /// </summary>
        public void keepAlive(int timeout) {
            Steuerungseinheit_MCU control = this.controlUnit;
            control.Connection.ClientFunctionCallTaskAsync<Unit>(5, FSharpList<object>.Empty, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Wait();
        }
        
        /// <summary>
        /// Function 15 with two arguments in the order [notifyNumber; arg2]: the boxed uint first,
        /// then the byte array. It yields Unit, so only completion or failure is reported back.
        /// </summary>
        public System.Threading.Tasks.Task<Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.ClientFunctionCallTaskAsync<Unit>(15, FSharpList<object>.Cons(notifyNumber, FSharpList<object>.Cons(arg2, FSharpList<object>.Empty)), this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking function 15 call without timeout or token; GetAwaiter().GetResult() waits and
        /// rethrows unwrapped, and the Unit result is discarded.
        /// </summary>
        public void notifyFunction(uint notifyNumber, byte[] arg2) {
            Steuerungseinheit_MCU control = this.controlUnit;
            control.Connection.ClientFunctionCallTaskAsync<Unit>(15, FSharpList<object>.Cons(notifyNumber, FSharpList<object>.Cons(arg2, FSharpList<object>.Empty)), this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult();
        }
        
        /// <summary>
        /// Async function 15 with timeout and token as Some; the argument list keeps the same
        /// order.
        /// </summary>
        public System.Threading.Tasks.Task<Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.ClientFunctionCallTaskAsync<Unit>(15, FSharpList<object>.Cons(notifyNumber, FSharpList<object>.Cons(arg2, FSharpList<object>.Empty)), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking with a timeout via .Wait(), which wraps a failure in AggregateException, unlike
        /// notifyFunction(uint, byte[]).
        /// </summary>
        public void notifyFunction(uint notifyNumber, byte[] arg2, int timeout) {
            Steuerungseinheit_MCU control = this.controlUnit;
            control.Connection.ClientFunctionCallTaskAsync<Unit>(15, FSharpList<object>.Cons(notifyNumber, FSharpList<object>.Cons(arg2, FSharpList<object>.Empty)), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Wait();
        }
        
        /// <summary>
        /// Function 99 with the byte array routeInfo as its only argument, returning the reply as
        /// bytes.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> routeAsync(byte[] routeInfo, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.ClientFunctionCallTaskAsync<byte[]>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking function 99 call without timeout or token, waited with
        /// GetAwaiter().GetResult().
        /// </summary>
        public byte[] route(byte[] routeInfo) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.ClientFunctionCallTaskAsync<byte[]>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult();
        }
        
        /// <summary>
        /// Async function 99 with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> routeAsync(byte[] routeInfo, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.ClientFunctionCallTaskAsync<byte[]>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking with a timeout, waited via .Result, so exceptions come inside
        /// AggregateException.
        /// </summary>
        public byte[] route(byte[] routeInfo, int timeout) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.ClientFunctionCallTaskAsync<byte[]>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
        }
        
        /// <summary>
        /// Function 99 with string requested as the result type from the connection.
        /// </summary>
        public System.Threading.Tasks.Task<string> route_AsTextAsync(byte[] routeInfo, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.ClientFunctionCallTaskAsync<string>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking text form of function 99 without options; .Result wraps failures.
        /// </summary>
        public string route_AsText(byte[] routeInfo) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.ClientFunctionCallTaskAsync<string>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, null, null).Result;
        }
        
        /// <summary>
        /// Text form of function 99 with both timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<string> route_AsTextAsync(byte[] routeInfo, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.ClientFunctionCallTaskAsync<string>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking text form with a timeout, waited via .Result.
        /// </summary>
        public string route_AsText(byte[] routeInfo, int timeout) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.ClientFunctionCallTaskAsync<string>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
        }
        
        /// <summary>
        /// Function 100 with one byte array argument; the result type is Unit, so callers learn
        /// only whether the call completed.
        /// </summary>
        public System.Threading.Tasks.Task<Unit> setClientNotificationSetupAsync(byte[] notificationSetup, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.ClientFunctionCallTaskAsync<Unit>(100, FSharpList<object>.Cons(notificationSetup, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking function 100 call without timeout or token; GetAwaiter().GetResult() is used
        /// purely to wait and to rethrow the original exception.
        /// </summary>
        public void setClientNotificationSetup(byte[] notificationSetup) {
            Steuerungseinheit_MCU control = this.controlUnit;
            control.Connection.ClientFunctionCallTaskAsync<Unit>(100, FSharpList<object>.Cons(notificationSetup, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult();
        }
        
        /// <summary>
        /// Async function 100 with timeout and token wrapped in Some.
        /// </summary>
        public System.Threading.Tasks.Task<Unit> setClientNotificationSetupAsync(byte[] notificationSetup, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.ClientFunctionCallTaskAsync<Unit>(100, FSharpList<object>.Cons(notificationSetup, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking with a timeout via .Wait(), which throws AggregateException on failure.
        /// </summary>
        public void setClientNotificationSetup(byte[] notificationSetup, int timeout) {
            Steuerungseinheit_MCU control = this.controlUnit;
            control.Connection.ClientFunctionCallTaskAsync<Unit>(100, FSharpList<object>.Cons(notificationSetup, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Wait();
        }
        
        /// <summary>
        /// Function 7 with the byte array deviceDetails as its only argument and no payload in the
        /// reply.
        /// </summary>
        public System.Threading.Tasks.Task<Unit> setDeviceDetailsAsync(byte[] deviceDetails, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.ClientFunctionCallTaskAsync<Unit>(7, FSharpList<object>.Cons(deviceDetails, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking function 7 call without timeout or token, waited with GetAwaiter().GetResult().
        /// </summary>
        public void setDeviceDetails(byte[] deviceDetails) {
            Steuerungseinheit_MCU control = this.controlUnit;
            control.Connection.ClientFunctionCallTaskAsync<Unit>(7, FSharpList<object>.Cons(deviceDetails, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult();
        }
        
        /// <summary>
        /// Async function 7 with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<Unit> setDeviceDetailsAsync(byte[] deviceDetails, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.ClientFunctionCallTaskAsync<Unit>(7, FSharpList<object>.Cons(deviceDetails, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking with a timeout via .Wait(); failures surface as AggregateException.
        /// </summary>
        public void setDeviceDetails(byte[] deviceDetails, int timeout) {
            Steuerungseinheit_MCU control = this.controlUnit;
            control.Connection.ClientFunctionCallTaskAsync<Unit>(7, FSharpList<object>.Cons(deviceDetails, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Wait();
        }
        
        /// <summary>
        /// Function 29 with a byte array and a Unit result. It shares the parameter name
        /// datacontrol with getProcSysVar, but that read is sent as function 16, so the two are
        /// different requests.
        /// </summary>
        public System.Threading.Tasks.Task<Unit> setProcSysVarAsync(byte[] datacontrol, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.ClientFunctionCallTaskAsync<Unit>(29, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking function 29 call without timeout or token; GetAwaiter().GetResult() waits and
        /// rethrows unwrapped.
        /// </summary>
        public void setProcSysVar(byte[] datacontrol) {
            Steuerungseinheit_MCU control = this.controlUnit;
            control.Connection.ClientFunctionCallTaskAsync<Unit>(29, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult();
        }
        
        /// <summary>
        /// Async function 29 with timeout and token as Some values.
        /// </summary>
        public System.Threading.Tasks.Task<Unit> setProcSysVarAsync(byte[] datacontrol, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.ClientFunctionCallTaskAsync<Unit>(29, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking with a timeout via .Wait(), which wraps errors in AggregateException.
        /// </summary>
        public void setProcSysVar(byte[] datacontrol, int timeout) {
            Steuerungseinheit_MCU control = this.controlUnit;
            control.Connection.ClientFunctionCallTaskAsync<Unit>(29, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Wait();
        }
        
        /// <summary>
        /// Writes any tag by number through SetClientTagTaskAsync instead of the function-call
        /// path. The uint is narrowed with (int); in the default unchecked context a number above
        /// 2147483647 becomes negative, so 4294967295 is sent as -1. The task's
        /// ZenroTra.Result&lt;Unit&gt; is returned unopened, so awaiting it only surfaces a faulted
        /// or cancelled task, and the caller must inspect the Result to learn how the write itself
        /// went.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> setTagAsync(uint tagNumber, float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.SetClientTagTaskAsync((int)(tagNumber), value, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking generic write with a token and no timeout; there is no overload without a
        /// token, so callers that have none pass CancellationToken.None. The same unchecked
        /// uint-to-int cast as setTagAsync applies.
        /// </summary>
        public void setTag(uint tagNumber, float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            // .Result blocks and wraps a failed task in AggregateException, and .Value then opens
            // the Result<Unit> inside it, as the named setters below do.
            _ = control.Connection.SetClientTagTaskAsync((int)(tagNumber), value, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).Result.Value;
        }
        
        /// <summary>
        /// Generic write with both timeout and token. setTagAsync(4u, v, t, c) produces exactly the
        /// call set_FdBackStartAsync(v, t, c) makes, since both end in SetClientTagTaskAsync(4, v,
        /// source, target, Some(t), Some(c)).
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> setTagAsync(uint tagNumber, float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.SetClientTagTaskAsync((int)(tagNumber), value, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Both the timeout and the token are passed. .Result still wraps a failure in
        /// AggregateException, and .Value opens the Result as above.
        /// </summary>
        public void setTag(uint tagNumber, float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            _ = control.Connection.SetClientTagTaskAsync((int)(tagNumber), value, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).Result.Value;
        }
        
        /// <summary>
        /// Reads any tag's float through GetClientTagTaskAsync, returning
        /// ZenroTra.Result&lt;float&gt; unopened so the caller decides how to treat a failed read.
        /// The tag number goes through the same unchecked uint-to-int cast as setTagAsync.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> getTagAsync(uint tagNumber, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync((int)(tagNumber), this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking generic read with a token and no timeout. It waits with .Result, so a faulted
        /// task surfaces as AggregateException, then reads .Value; whatever Result.Value does for a
        /// failed outcome reaches the caller directly.
        /// </summary>
        public float getTag(uint tagNumber, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync((int)(tagNumber), this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).Result.Value;
        }
        
        /// <summary>
        /// Generic read with timeout and token. getTagAsync(55u, t, c) is the same request as
        /// get_Welding_voltageAsync(t, c).
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> getTagAsync(uint tagNumber, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync((int)(tagNumber), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking generic read with timeout and token. getTag(55u, 500, c) and
        /// get_Welding_voltage(500, c) send identical requests, but this one waits with .Result and
        /// the named getter with GetAwaiter().GetResult(), so a failed task gives
        /// AggregateException here and the unwrapped exception there.
        /// </summary>
        public float getTag(uint tagNumber, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync((int)(tagNumber), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).Result.Value;
        }
        
        /// <summary>
        /// Writes tag 4 with the float value. The tag number is an int literal, so no uint cast is
        /// involved; the task yields the same unopened ZenroTra.Result&lt;Unit&gt; as setTagAsync.
        /// Tag 4 travels through SetClientTagTaskAsync, so it is a different request from client
        /// function 4 that identifier sends.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> set_FdBackStartAsync(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.SetClientTagTaskAsync(4, value, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking write of tag 4 with a token and no timeout. The wait uses
        /// GetAwaiter().GetResult(), so a faulted task rethrows its own exception, whereas
        /// setTag(4u, value, cancel) waits with .Result and throws AggregateException for the same
        /// failure.
        /// </summary>
        public void set_FdBackStart(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            // .Value is read only to open the Result; the Unit it yields goes to a discard.
            // Reading Value is the only point where the outcome of the write is examined, so
            // removing it would reduce this setter to a bare wait.
            Unit _ = control.Connection.SetClientTagTaskAsync(4, value, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Tag 4 write with timeout and token both wrapped in Some; equivalent to setTagAsync(4u,
        /// value, timeout, cancel).
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> set_FdBackStartAsync(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.SetClientTagTaskAsync(4, value, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 4 write with timeout and token; waits like the token-only form and then
        /// reads Value to check the write's Result.
        /// </summary>
        public void set_FdBackStart(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            Unit _ = control.Connection.SetClientTagTaskAsync(4, value, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Reads tag 4 and returns the Result&lt;float&gt; unopened.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_FdBackStartAsync(System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(4, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Parameterless blocking read of tag 4: timeout and token are both null, so the wait
        /// cannot be cancelled from here and ends only when the connection completes the task. The
        /// named getters have this token-free form, while the named setters do not.
        /// </summary>
        public float get_FdBackStart() {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(4, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Tag 4 read with timeout and token as Some values.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_FdBackStartAsync(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(4, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 4 read with timeout and token; GetAwaiter().GetResult() rethrows unwrapped,
        /// then Value gives the float.
        /// </summary>
        public float get_FdBackStart(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(4, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Writes tag 5. Tag 5 is addressed through SetClientTagTaskAsync, so it is a different
        /// request from client function 5 that keepAlive sends through ClientFunctionCallTaskAsync.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> set_TorchSwitchAsync(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.SetClientTagTaskAsync(5, value, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 5 write; a token is required, and CancellationToken.None gives an
        /// uncancellable wait.
        /// </summary>
        public void set_TorchSwitch(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            Unit _ = control.Connection.SetClientTagTaskAsync(5, value, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Tag 5 write with timeout and token; equals setTagAsync(5u, value, timeout, cancel).
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> set_TorchSwitchAsync(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.SetClientTagTaskAsync(5, value, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 5 write with timeout and token, opening the Result through Value.
        /// </summary>
        public void set_TorchSwitch(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            Unit _ = control.Connection.SetClientTagTaskAsync(5, value, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Reads tag 5; the caller receives the unopened Result&lt;float&gt;.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_TorchSwitchAsync(System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(5, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking read of tag 5 with no timeout or token, so only the connection can end the
        /// wait.
        /// </summary>
        public float get_TorchSwitch() {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(5, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Tag 5 read with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_TorchSwitchAsync(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(5, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 5 read with timeout and token; GetAwaiter().GetResult() then Value.
        /// </summary>
        public float get_TorchSwitch(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(5, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Writes tag 26; same shape as the other named setters, only the literal tag number
        /// differs.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> set_EasyJobmodeAsync(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.SetClientTagTaskAsync(26, value, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 26 write with token; exceptions from a faulted task are rethrown unwrapped.
        /// </summary>
        public void set_EasyJobmode(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            Unit _ = control.Connection.SetClientTagTaskAsync(26, value, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Tag 26 write with timeout and token, both as Some.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> set_EasyJobmodeAsync(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.SetClientTagTaskAsync(26, value, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 26 write with timeout and token.
        /// </summary>
        public void set_EasyJobmode(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            Unit _ = control.Connection.SetClientTagTaskAsync(26, value, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Reads tag 26 and returns the Result unopened.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_EasyJobmodeAsync(System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(26, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Token-free blocking read of tag 26; both options are null.
        /// </summary>
        public float get_EasyJobmode() {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(26, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Tag 26 read with timeout and token; there is no read with a timeout but no token, so
        /// pass CancellationToken.None when none is at hand.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_EasyJobmodeAsync(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(26, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 26 read with timeout and token, opened with Value.
        /// </summary>
        public float get_EasyJobmode(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(26, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Writes tag 39 with the float value through SetClientTagTaskAsync.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> set_blowoutAsync(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.SetClientTagTaskAsync(39, value, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 39 write; reading Value checks the outcome of the write.
        /// </summary>
        public void set_blowout(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            Unit _ = control.Connection.SetClientTagTaskAsync(39, value, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Tag 39 write with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> set_blowoutAsync(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.SetClientTagTaskAsync(39, value, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 39 write with timeout and token.
        /// </summary>
        public void set_blowout(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            Unit _ = control.Connection.SetClientTagTaskAsync(39, value, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Reads tag 39 as an unopened Result&lt;float&gt;.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_blowoutAsync(System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(39, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking read of tag 39 with neither timeout nor token.
        /// </summary>
        public float get_blowout() {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(39, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Tag 39 read with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_blowoutAsync(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(39, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 39 read with timeout and token.
        /// </summary>
        public float get_blowout(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(39, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Writes tag 40; the value is a float like every tag value in this class, so whole-number
        /// settings are also sent as floats, for example 1 as 1.0f.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> set_gastestAsync(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.SetClientTagTaskAsync(40, value, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 40 write with token; GetAwaiter().GetResult() then Value.
        /// </summary>
        public void set_gastest(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            Unit _ = control.Connection.SetClientTagTaskAsync(40, value, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Tag 40 write with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> set_gastestAsync(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.SetClientTagTaskAsync(40, value, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 40 write with timeout and token.
        /// </summary>
        public void set_gastest(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            Unit _ = control.Connection.SetClientTagTaskAsync(40, value, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Reads tag 40 as an unopened Result&lt;float&gt;.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_gastestAsync(System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(40, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking token-free read of tag 40.
        /// </summary>
        public float get_gastest() {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(40, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Tag 40 read with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_gastestAsync(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(40, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 40 read with timeout and token.
        /// </summary>
        public float get_gastest(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(40, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Writes tag 43 through the shared tag path, with source before target as in every call
        /// here.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> set_jobmodeAsync(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.SetClientTagTaskAsync(43, value, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 43 write with token.
        /// </summary>
        public void set_jobmode(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            Unit _ = control.Connection.SetClientTagTaskAsync(43, value, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Tag 43 write with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> set_jobmodeAsync(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.SetClientTagTaskAsync(43, value, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 43 write with timeout and token.
        /// </summary>
        public void set_jobmode(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            Unit _ = control.Connection.SetClientTagTaskAsync(43, value, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Reads tag 43, returning the Result for the caller to inspect.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_jobmodeAsync(System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(43, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking read of tag 43 without options.
        /// </summary>
        public float get_jobmode() {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(43, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Tag 43 read with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_jobmodeAsync(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(43, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 43 read with timeout and token.
        /// </summary>
        public float get_jobmode(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(43, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Writes tag 44. The value is a float, so a whole number such as 7 goes out as 7.0f, and a
        /// fractional value is passed as given with no rounding in this class.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> set_jobnumberAsync(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.SetClientTagTaskAsync(44, value, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 44 write with token.
        /// </summary>
        public void set_jobnumber(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            Unit _ = control.Connection.SetClientTagTaskAsync(44, value, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Tag 44 write with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> set_jobnumberAsync(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.SetClientTagTaskAsync(44, value, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 44 write with timeout and token.
        /// </summary>
        public void set_jobnumber(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            Unit _ = control.Connection.SetClientTagTaskAsync(44, value, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Reads tag 44 as a float Result.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_jobnumberAsync(System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(44, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Token-free blocking read of tag 44.
        /// </summary>
        public float get_jobnumber() {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(44, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Tag 44 read with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_jobnumberAsync(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(44, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 44 read with timeout and token.
        /// </summary>
        public float get_jobnumber(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(44, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Writes tag 55; setTagAsync(55u, value, cancel) produces the same SetClientTagTaskAsync
        /// call.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> set_Welding_voltageAsync(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.SetClientTagTaskAsync(55, value, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 55 write with a token and no timeout.
        /// </summary>
        public void set_Welding_voltage(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            // Reading .Value is what inspects the write's Result. A plain .Wait() here would
            // never look at the Result.
            Unit _ = control.Connection.SetClientTagTaskAsync(55, value, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Tag 55 write with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> set_Welding_voltageAsync(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.SetClientTagTaskAsync(55, value, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 55 write with timeout and token; Value is read to open the Result, as in
        /// the token-only form.
        /// </summary>
        public void set_Welding_voltage(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            Unit _ = control.Connection.SetClientTagTaskAsync(55, value, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Reads tag 55; the Result&lt;float&gt; is handed back unopened.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_Welding_voltageAsync(System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(55, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking read of tag 55 with both options null.
        /// </summary>
        public float get_Welding_voltage() {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(55, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Tag 55 read with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_Welding_voltageAsync(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(55, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 55 read with timeout and token; see getTag for how its exceptions differ.
        /// </summary>
        public float get_Welding_voltage(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(55, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Writes tag 57. The MMA_dynamic and CEL_dynamic accessors use tags 92 and 355, so the
        /// three are separate tags.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> set_DynamicAsync(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.SetClientTagTaskAsync(57, value, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 57 write with token.
        /// </summary>
        public void set_Dynamic(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            Unit _ = control.Connection.SetClientTagTaskAsync(57, value, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Tag 57 write with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> set_DynamicAsync(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.SetClientTagTaskAsync(57, value, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 57 write with timeout and token.
        /// </summary>
        public void set_Dynamic(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            Unit _ = control.Connection.SetClientTagTaskAsync(57, value, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Reads tag 57 as an unopened Result.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_DynamicAsync(System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(57, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Token-free blocking read of tag 57.
        /// </summary>
        public float get_Dynamic() {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(57, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Tag 57 read with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_DynamicAsync(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(57, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 57 read with timeout and token.
        /// </summary>
        public float get_Dynamic(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(57, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Writes tag 88 through SetClientTagTaskAsync.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> set_TIG_I1Async(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.SetClientTagTaskAsync(88, value, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 88 write with token.
        /// </summary>
        public void set_TIG_I1(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            Unit _ = control.Connection.SetClientTagTaskAsync(88, value, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Tag 88 write with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> set_TIG_I1Async(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.SetClientTagTaskAsync(88, value, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 88 write with timeout and token.
        /// </summary>
        public void set_TIG_I1(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            Unit _ = control.Connection.SetClientTagTaskAsync(88, value, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Reads tag 88 and returns the Result unopened.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_TIG_I1Async(System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(88, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking read of tag 88 without timeout or token.
        /// </summary>
        public float get_TIG_I1() {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(88, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Tag 88 read with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_TIG_I1Async(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(88, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 88 read with timeout and token.
        /// </summary>
        public float get_TIG_I1(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(88, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Writes tag 91. Tags 91, 92 and 93 sit next to each other, but each accessor pair uses
        /// only its own literal, so changing one number affects only that pair.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> set_MMA_maincurrentAsync(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.SetClientTagTaskAsync(91, value, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 91 write with token.
        /// </summary>
        public void set_MMA_maincurrent(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            Unit _ = control.Connection.SetClientTagTaskAsync(91, value, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Tag 91 write with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> set_MMA_maincurrentAsync(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.SetClientTagTaskAsync(91, value, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 91 write with timeout and token.
        /// </summary>
        public void set_MMA_maincurrent(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            Unit _ = control.Connection.SetClientTagTaskAsync(91, value, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Reads tag 91 as an unopened Result.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_MMA_maincurrentAsync(System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(91, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Token-free blocking read of tag 91.
        /// </summary>
        public float get_MMA_maincurrent() {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(91, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Tag 91 read with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_MMA_maincurrentAsync(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(91, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 91 read with timeout and token.
        /// </summary>
        public float get_MMA_maincurrent(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(91, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Writes tag 92. This goes through SetClientTagTaskAsync, so it is a different request
        /// from getDataFile, which sends function number 92 through ClientFunctionCallTaskAsync.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> set_MMA_dynamicAsync(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.SetClientTagTaskAsync(92, value, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 92 write with token.
        /// </summary>
        public void set_MMA_dynamic(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            Unit _ = control.Connection.SetClientTagTaskAsync(92, value, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Tag 92 write with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> set_MMA_dynamicAsync(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.SetClientTagTaskAsync(92, value, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 92 write with timeout and token.
        /// </summary>
        public void set_MMA_dynamic(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            Unit _ = control.Connection.SetClientTagTaskAsync(92, value, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Reads tag 92 as an unopened Result&lt;float&gt;.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_MMA_dynamicAsync(System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(92, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking read of tag 92 with both options null.
        /// </summary>
        public float get_MMA_dynamic() {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(92, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Tag 92 read with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_MMA_dynamicAsync(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(92, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 92 read with timeout and token.
        /// </summary>
        public float get_MMA_dynamic(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(92, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Writes tag 93; the CEL_hotstartcurrent accessors use tag 354 instead.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> set_MMA_hotstartcurrentAsync(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.SetClientTagTaskAsync(93, value, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 93 write with token.
        /// </summary>
        public void set_MMA_hotstartcurrent(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            Unit _ = control.Connection.SetClientTagTaskAsync(93, value, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Tag 93 write with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> set_MMA_hotstartcurrentAsync(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.SetClientTagTaskAsync(93, value, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 93 write with timeout and token.
        /// </summary>
        public void set_MMA_hotstartcurrent(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            Unit _ = control.Connection.SetClientTagTaskAsync(93, value, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Reads tag 93 as an unopened Result.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_MMA_hotstartcurrentAsync(System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(93, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Token-free blocking read of tag 93.
        /// </summary>
        public float get_MMA_hotstartcurrent() {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(93, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Tag 93 read with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_MMA_hotstartcurrentAsync(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(93, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 93 read with timeout and token.
        /// </summary>
        public float get_MMA_hotstartcurrent(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(93, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Writes tag 102 with the float value.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> set_Feeder_commandvalueAsync(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.SetClientTagTaskAsync(102, value, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 102 write with token.
        /// </summary>
        public void set_Feeder_commandvalue(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            Unit _ = control.Connection.SetClientTagTaskAsync(102, value, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Tag 102 write with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> set_Feeder_commandvalueAsync(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.SetClientTagTaskAsync(102, value, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 102 write with timeout and token.
        /// </summary>
        public void set_Feeder_commandvalue(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            Unit _ = control.Connection.SetClientTagTaskAsync(102, value, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Reads tag 102 as an unopened Result.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_Feeder_commandvalueAsync(System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(102, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking read of tag 102 without options.
        /// </summary>
        public float get_Feeder_commandvalue() {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(102, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Tag 102 read with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_Feeder_commandvalueAsync(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(102, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 102 read with timeout and token.
        /// </summary>
        public float get_Feeder_commandvalue(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(102, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Writes tag 103; the float is passed as given, so negative values are sent unchanged too,
        /// since this class applies no range check.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> set_Arclength_correctionAsync(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.SetClientTagTaskAsync(103, value, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 103 write with token.
        /// </summary>
        public void set_Arclength_correction(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            Unit _ = control.Connection.SetClientTagTaskAsync(103, value, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Tag 103 write with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> set_Arclength_correctionAsync(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.SetClientTagTaskAsync(103, value, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 103 write with timeout and token.
        /// </summary>
        public void set_Arclength_correction(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            Unit _ = control.Connection.SetClientTagTaskAsync(103, value, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Reads tag 103 as an unopened Result.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_Arclength_correctionAsync(System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(103, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Token-free blocking read of tag 103.
        /// </summary>
        public float get_Arclength_correction() {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(103, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Tag 103 read with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_Arclength_correctionAsync(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(103, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 103 read with timeout and token.
        /// </summary>
        public float get_Arclength_correction(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(103, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Writes tag 104 through the shared tag path.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> set_Puls_dynamic_correctionAsync(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.SetClientTagTaskAsync(104, value, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 104 write with token.
        /// </summary>
        public void set_Puls_dynamic_correction(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            Unit _ = control.Connection.SetClientTagTaskAsync(104, value, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Tag 104 write with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> set_Puls_dynamic_correctionAsync(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.SetClientTagTaskAsync(104, value, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 104 write with timeout and token.
        /// </summary>
        public void set_Puls_dynamic_correction(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            Unit _ = control.Connection.SetClientTagTaskAsync(104, value, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Reads tag 104 as an unopened Result.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_Puls_dynamic_correctionAsync(System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(104, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking read of tag 104 with both options null.
        /// </summary>
        public float get_Puls_dynamic_correction() {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(104, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Tag 104 read with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_Puls_dynamic_correctionAsync(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(104, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 104 read with timeout and token.
        /// </summary>
        public float get_Puls_dynamic_correction(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(104, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Writes tag 153.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> set_wire_retractAsync(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.SetClientTagTaskAsync(153, value, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 153 write with token; the calling thread waits until the connection
        /// completes the task or the token cancels it.
        /// </summary>
        public void set_wire_retract(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            Unit _ = control.Connection.SetClientTagTaskAsync(153, value, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Tag 153 write with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> set_wire_retractAsync(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.SetClientTagTaskAsync(153, value, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 153 write with timeout and token.
        /// </summary>
        public void set_wire_retract(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            Unit _ = control.Connection.SetClientTagTaskAsync(153, value, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Reads tag 153 as an unopened Result.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_wire_retractAsync(System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(153, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Token-free blocking read of tag 153.
        /// </summary>
        public float get_wire_retract() {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(153, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Tag 153 read with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_wire_retractAsync(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(153, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 153 read with timeout and token.
        /// </summary>
        public float get_wire_retract(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(153, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Writes tag 162; tag 163, used by the inchingvalue accessors, is a separate tag with its
        /// own calls.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> set_inchingstartAsync(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.SetClientTagTaskAsync(162, value, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 162 write with token.
        /// </summary>
        public void set_inchingstart(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            Unit _ = control.Connection.SetClientTagTaskAsync(162, value, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Tag 162 write with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> set_inchingstartAsync(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.SetClientTagTaskAsync(162, value, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 162 write with timeout and token.
        /// </summary>
        public void set_inchingstart(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            Unit _ = control.Connection.SetClientTagTaskAsync(162, value, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Reads tag 162 as an unopened Result.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_inchingstartAsync(System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(162, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking read of tag 162 without timeout or token.
        /// </summary>
        public float get_inchingstart() {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(162, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Tag 162 read with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_inchingstartAsync(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(162, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 162 read with timeout and token.
        /// </summary>
        public float get_inchingstart(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(162, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Writes tag 163 with the float value.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> set_inchingvalueAsync(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.SetClientTagTaskAsync(163, value, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 163 write with token.
        /// </summary>
        public void set_inchingvalue(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            Unit _ = control.Connection.SetClientTagTaskAsync(163, value, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Tag 163 write with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> set_inchingvalueAsync(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.SetClientTagTaskAsync(163, value, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 163 write with timeout and token.
        /// </summary>
        public void set_inchingvalue(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            Unit _ = control.Connection.SetClientTagTaskAsync(163, value, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Reads tag 163 as an unopened Result.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_inchingvalueAsync(System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(163, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Token-free blocking read of tag 163.
        /// </summary>
        public float get_inchingvalue() {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(163, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Tag 163 read with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_inchingvalueAsync(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(163, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 163 read with timeout and token.
        /// </summary>
        public float get_inchingvalue(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(163, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Writes tag 168 through SetClientTagTaskAsync.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> set_Wirefeed_speedAsync(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.SetClientTagTaskAsync(168, value, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 168 write with token.
        /// </summary>
        public void set_Wirefeed_speed(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            Unit _ = control.Connection.SetClientTagTaskAsync(168, value, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Tag 168 write with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> set_Wirefeed_speedAsync(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.SetClientTagTaskAsync(168, value, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 168 write with timeout and token.
        /// </summary>
        public void set_Wirefeed_speed(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            Unit _ = control.Connection.SetClientTagTaskAsync(168, value, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Reads tag 168 as an unopened Result.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_Wirefeed_speedAsync(System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(168, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking read of tag 168 with both options null.
        /// </summary>
        public float get_Wirefeed_speed() {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(168, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Tag 168 read with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_Wirefeed_speedAsync(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(168, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 168 read with timeout and token.
        /// </summary>
        public float get_Wirefeed_speed(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(168, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Writes tag 182.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> set_touchsensing_startAsync(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.SetClientTagTaskAsync(182, value, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 182 write with token.
        /// </summary>
        public void set_touchsensing_start(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            Unit _ = control.Connection.SetClientTagTaskAsync(182, value, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Tag 182 write with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> set_touchsensing_startAsync(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.SetClientTagTaskAsync(182, value, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 182 write with timeout and token.
        /// </summary>
        public void set_touchsensing_start(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            Unit _ = control.Connection.SetClientTagTaskAsync(182, value, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Reads tag 182 as an unopened Result.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_touchsensing_startAsync(System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(182, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Token-free blocking read of tag 182.
        /// </summary>
        public float get_touchsensing_start() {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(182, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Tag 182 read with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_touchsensing_startAsync(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(182, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 182 read with timeout and token.
        /// </summary>
        public float get_touchsensing_start(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(182, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Writes tag 196.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> set_teachmode_startAsync(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.SetClientTagTaskAsync(196, value, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 196 write with token.
        /// </summary>
        public void set_teachmode_start(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            Unit _ = control.Connection.SetClientTagTaskAsync(196, value, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Tag 196 write with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> set_teachmode_startAsync(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.SetClientTagTaskAsync(196, value, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 196 write with timeout and token.
        /// </summary>
        public void set_teachmode_start(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            Unit _ = control.Connection.SetClientTagTaskAsync(196, value, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Reads tag 196 as an unopened Result.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_teachmode_startAsync(System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(196, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking read of tag 196 without options.
        /// </summary>
        public float get_teachmode_start() {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(196, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Tag 196 read with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_teachmode_startAsync(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(196, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 196 read with timeout and token.
        /// </summary>
        public float get_teachmode_start(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(196, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Writes tag 200; the wb_start_in accessors use tag 202, so the two are separate tags.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> set_tx_start_inAsync(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.SetClientTagTaskAsync(200, value, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 200 write with token.
        /// </summary>
        public void set_tx_start_in(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            Unit _ = control.Connection.SetClientTagTaskAsync(200, value, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Tag 200 write with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> set_tx_start_inAsync(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.SetClientTagTaskAsync(200, value, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 200 write with timeout and token.
        /// </summary>
        public void set_tx_start_in(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            Unit _ = control.Connection.SetClientTagTaskAsync(200, value, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Reads tag 200 as an unopened Result.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_tx_start_inAsync(System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(200, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Token-free blocking read of tag 200.
        /// </summary>
        public float get_tx_start_in() {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(200, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Tag 200 read with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_tx_start_inAsync(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(200, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 200 read with timeout and token.
        /// </summary>
        public float get_tx_start_in(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(200, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Writes tag 202 with the float value.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> set_wb_start_inAsync(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.SetClientTagTaskAsync(202, value, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 202 write with token.
        /// </summary>
        public void set_wb_start_in(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            Unit _ = control.Connection.SetClientTagTaskAsync(202, value, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Tag 202 write with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> set_wb_start_inAsync(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.SetClientTagTaskAsync(202, value, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 202 write with timeout and token.
        /// </summary>
        public void set_wb_start_in(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            Unit _ = control.Connection.SetClientTagTaskAsync(202, value, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Reads tag 202 as an unopened Result.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_wb_start_inAsync(System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(202, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking read of tag 202 with both options null.
        /// </summary>
        public float get_wb_start_in() {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(202, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Tag 202 read with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_wb_start_inAsync(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(202, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 202 read with timeout and token.
        /// </summary>
        public float get_wb_start_in(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(202, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Writes tag 280; like every tag here, the selection is sent as a float, so choosing entry
        /// 2 means passing 2.0f.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> set_selectedProcesslineAsync(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.SetClientTagTaskAsync(280, value, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 280 write with token.
        /// </summary>
        public void set_selectedProcessline(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            Unit _ = control.Connection.SetClientTagTaskAsync(280, value, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Tag 280 write with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> set_selectedProcesslineAsync(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.SetClientTagTaskAsync(280, value, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 280 write with timeout and token.
        /// </summary>
        public void set_selectedProcessline(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            Unit _ = control.Connection.SetClientTagTaskAsync(280, value, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Reads tag 280 as an unopened Result&lt;float&gt;; turning it into a whole number is left
        /// to the caller.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_selectedProcesslineAsync(System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(280, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Token-free blocking read of tag 280.
        /// </summary>
        public float get_selectedProcessline() {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(280, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Tag 280 read with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_selectedProcesslineAsync(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(280, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 280 read with timeout and token.
        /// </summary>
        public float get_selectedProcessline(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(280, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Writes tag 354; the MMA_hotstartcurrent accessors use tag 93, so the two are separate
        /// tags.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> set_CEL_hotstartcurrentAsync(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.SetClientTagTaskAsync(354, value, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 354 write with token.
        /// </summary>
        public void set_CEL_hotstartcurrent(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            Unit _ = control.Connection.SetClientTagTaskAsync(354, value, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Tag 354 write with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> set_CEL_hotstartcurrentAsync(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.SetClientTagTaskAsync(354, value, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 354 write with timeout and token.
        /// </summary>
        public void set_CEL_hotstartcurrent(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            Unit _ = control.Connection.SetClientTagTaskAsync(354, value, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Reads tag 354 as an unopened Result.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_CEL_hotstartcurrentAsync(System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(354, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking read of tag 354 without timeout or token.
        /// </summary>
        public float get_CEL_hotstartcurrent() {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(354, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Tag 354 read with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_CEL_hotstartcurrentAsync(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(354, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 354 read with timeout and token.
        /// </summary>
        public float get_CEL_hotstartcurrent(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(354, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Writes tag 355, a separate tag from 57 and 92 used by the other dynamic accessors.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> set_CEL_dynamicAsync(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.SetClientTagTaskAsync(355, value, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 355 write with token.
        /// </summary>
        public void set_CEL_dynamic(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            Unit _ = control.Connection.SetClientTagTaskAsync(355, value, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Tag 355 write with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> set_CEL_dynamicAsync(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.SetClientTagTaskAsync(355, value, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 355 write with timeout and token.
        /// </summary>
        public void set_CEL_dynamic(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            Unit _ = control.Connection.SetClientTagTaskAsync(355, value, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Reads tag 355 as an unopened Result.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_CEL_dynamicAsync(System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(355, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Token-free blocking read of tag 355.
        /// </summary>
        public float get_CEL_dynamic() {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(355, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Tag 355 read with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_CEL_dynamicAsync(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(355, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 355 read with timeout and token.
        /// </summary>
        public float get_CEL_dynamic(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(355, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Writes tag 360; tag 91 of the MMA_maincurrent accessors is a separate tag.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> set_CEL_maincurrentAsync(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.SetClientTagTaskAsync(360, value, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 360 write with token.
        /// </summary>
        public void set_CEL_maincurrent(float value, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            Unit _ = control.Connection.SetClientTagTaskAsync(360, value, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Tag 360 write with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> set_CEL_maincurrentAsync(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.SetClientTagTaskAsync(360, value, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 360 write with timeout and token.
        /// </summary>
        public void set_CEL_maincurrent(float value, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            Unit _ = control.Connection.SetClientTagTaskAsync(360, value, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Reads tag 360 as an unopened Result.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_CEL_maincurrentAsync(System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(360, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking read of tag 360 with both options null, so only the connection ends the wait.
        /// </summary>
        public float get_CEL_maincurrent() {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(360, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Tag 360 read with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_CEL_maincurrentAsync(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(360, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Blocking tag 360 read with timeout and token; GetAwaiter().GetResult() rethrows
        /// unwrapped, then Value yields the float.
        /// </summary>
        public float get_CEL_maincurrent(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU control = this.controlUnit;
            return control.Connection.GetClientTagTaskAsync(360, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        
        /// <summary>
        /// Explicit interface implementation, reachable only through an IDisposable reference or a
        /// using block. It releases nothing: the control unit and its connection are left as they
        /// are, so their lifetime stays with whoever created them.
        /// </summary>
        void System.IDisposable.Dispose() {
        }
    }
}
