/*
 * Exposes read requests of the Motorregler_SR63 device as thin call-throughs to a shared client
 * connection. Each method reads the Steuerungseinheit_MCU held in nh, casts its cnn to
 * ITelmeRixClientCommunicationCS and calls ClientFunctionCallTaskAsync with a fixed integer, an
 * argument list, the fields nj and ni, an optional timeout and an optional cancellation token.
 * Within one request group, the overloads differ in four ways: the result type asked for (byte[]
 * or string), whether the timeout and token are wrapped in Some or passed as null (F# None),
 * whether the Task is returned, and, when they block, whether they use .Result or
 * GetAwaiter().GetResult(). Six requests have eight overloads each, and the MAG-02 request has
 * two. Only the ProcSysVar group sends an argument. No state is kept or changed here, so calls
 * need no particular order, but nh and its cnn must be set before any call.
 */
namespace TelmeRixTypesCSharp.Devices {
    using Microsoft.FSharp.Core;
    using Microsoft.FSharp.Collections;
    using System;
    
    
    public partial class Motorregler_SR63 : System.IDisposable {
        
        /// <summary>
        /// MAG-02 Identifikation
        /// </summary>
        public System.Threading.Tasks.Task<string> getMag02Id_FTS_AsTextAsync(int timeout, System.Threading.CancellationToken cancel) {
            // nh is read into a local on every call, so the request goes through whichever
            // Steuerungseinheit_MCU nh refers to at that moment. If nh is null, the member access
            // on the next line throws NullReferenceException before anything is sent.
            Steuerungseinheit_MCU this1 = this.nh;
            // The cast throws InvalidCastException if the runtime type of cnn does not implement
            // ITelmeRixClientCommunicationCS. The request uses the integer 21 with an empty
            // argument list. Both timeout and cancel are wrapped in Some, so each value is
            // forwarded exactly as given. No range check is made here, so a zero or negative
            // timeout reaches the callee unchanged. The Task is returned without being awaited.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(this1.cnn)).ClientFunctionCallTaskAsync<string>(((int)(21)), FSharpList<object>.Empty, this.nj, this.ni, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// MAG-02 Identifikation
        /// </summary>
        public string getMag02Id_FTS_AsText(int timeout) {
            Steuerungseinheit_MCU this1 = this.nh;
            // This sends the same request as the async overload, but the token option is a null
            // cast, which is how FSharpOption encodes None, so the caller cannot cancel. Reading
            // .Result blocks the calling thread until the Task finishes and raises any failure
            // wrapped in an AggregateException.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(this1.cnn)).ClientFunctionCallTaskAsync<string>(((int)(21)), FSharpList<object>.Empty, this.nj, this.ni, FSharpOption<int>.Some(timeout), ((FSharpOption<System.Threading.CancellationToken>)(null))).Result;
        }
        
        /// <summary>
        /// Abgleichergebnis
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> getMotorAdjustResultAsync(System.Threading.CancellationToken cancel) {
            // Every Abgleichergebnis overload below passes the integer 86. Only the requested
            // result type, the two options and the blocking style change between them, so they
            // must stay identical in every other respect.
            Steuerungseinheit_MCU this1 = this.nh;
            // The timeout is None while the token is Some(cancel), so this overload sets no
            // timeout value of its own. A default CancellationToken is still wrapped in Some
            // rather than turned into None.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(this1.cnn)).ClientFunctionCallTaskAsync<byte[]>(((int)(86)), FSharpList<object>.Empty, this.nj, this.ni, ((FSharpOption<int>)(null)), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Abgleichergebnis
        /// </summary>
        public byte[] getMotorAdjustResult() {
            Steuerungseinheit_MCU this1 = this.nh;
            // Both options are None. GetAwaiter().GetResult() rethrows the task's own exception
            // instead of an AggregateException. Callers of this parameterless byte[] overload
            // therefore catch different exception types than callers of the overload that takes a
            // timeout, which reads .Result.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(this1.cnn)).ClientFunctionCallTaskAsync<byte[]>(((int)(86)), FSharpList<object>.Empty, this.nj, this.ni, ((FSharpOption<int>)(null)), ((FSharpOption<System.Threading.CancellationToken>)(null))).GetAwaiter().GetResult();
        }
        
        /// <summary>
        /// Abgleichergebnis
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> getMotorAdjustResultAsync(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU this1 = this.nh;
            // This overload matches the cancel-only overload except that timeout is wrapped too.
            // For example, getMotorAdjustResultAsync(500, token) forwards 86, an empty list, nj,
            // ni, Some(500) and Some(token).
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(this1.cnn)).ClientFunctionCallTaskAsync<byte[]>(((int)(86)), FSharpList<object>.Empty, this.nj, this.ni, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Abgleichergebnis
        /// </summary>
        public byte[] getMotorAdjustResult(int timeout) {
            Steuerungseinheit_MCU this1 = this.nh;
            // This blocks on .Result with the timeout as Some and the token as None. A failure
            // arrives wrapped in AggregateException, unlike the parameterless byte[] overload,
            // which unwraps it.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(this1.cnn)).ClientFunctionCallTaskAsync<byte[]>(((int)(86)), FSharpList<object>.Empty, this.nj, this.ni, FSharpOption<int>.Some(timeout), ((FSharpOption<System.Threading.CancellationToken>)(null))).Result;
        }
        
        /// <summary>
        /// Abgleichergebnis
        /// </summary>
        public System.Threading.Tasks.Task<string> getMotorAdjustResult_AsTextAsync(System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU this1 = this.nh;
            // The type argument is string instead of byte[] for the same integer 86. Nothing in
            // this method transforms the result, so any conversion to text happens inside
            // ClientFunctionCallTaskAsync.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(this1.cnn)).ClientFunctionCallTaskAsync<string>(((int)(86)), FSharpList<object>.Empty, this.nj, this.ni, ((FSharpOption<int>)(null)), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Abgleichergebnis
        /// </summary>
        public string getMotorAdjustResult_AsText() {
            Steuerungseinheit_MCU this1 = this.nh;
            // Both options are None and the call blocks on .Result. Unlike the parameterless
            // byte[] variant, this parameterless text variant uses .Result, so exceptions come
            // wrapped in AggregateException.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(this1.cnn)).ClientFunctionCallTaskAsync<string>(((int)(86)), FSharpList<object>.Empty, this.nj, this.ni, ((FSharpOption<int>)(null)), ((FSharpOption<System.Threading.CancellationToken>)(null))).Result;
        }
        
        /// <summary>
        /// Abgleichergebnis
        /// </summary>
        public System.Threading.Tasks.Task<string> getMotorAdjustResult_AsTextAsync(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU this1 = this.nh;
            // This forwards Some(timeout) and Some(cancel) with the type argument string. The Task
            // returned is the callee's own; it is not awaited or wrapped here.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(this1.cnn)).ClientFunctionCallTaskAsync<string>(((int)(86)), FSharpList<object>.Empty, this.nj, this.ni, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Abgleichergebnis
        /// </summary>
        public string getMotorAdjustResult_AsText(int timeout) {
            Steuerungseinheit_MCU this1 = this.nh;
            // This blocking text variant takes a timeout. It sends Some(timeout) and None for the
            // token, then reads the string through .Result.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(this1.cnn)).ClientFunctionCallTaskAsync<string>(((int)(86)), FSharpList<object>.Empty, this.nj, this.ni, FSharpOption<int>.Some(timeout), ((FSharpOption<System.Threading.CancellationToken>)(null))).Result;
        }
        
        /// <summary>
        /// Abgleichsequenz
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> getMotorAdjustSequenceAsync(System.Threading.CancellationToken cancel) {
            // Every Abgleichsequenz overload uses the integer 98 and follows the same eight-way
            // pattern as the 86 group. If one overload in the group changes, the other seven need
            // the matching change.
            Steuerungseinheit_MCU this1 = this.nh;
            // Here the timeout is None and the token is Some, and the byte[] Task is handed back
            // to the caller unawaited.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(this1.cnn)).ClientFunctionCallTaskAsync<byte[]>(((int)(98)), FSharpList<object>.Empty, this.nj, this.ni, ((FSharpOption<int>)(null)), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Abgleichsequenz
        /// </summary>
        public byte[] getMotorAdjustSequence() {
            Steuerungseinheit_MCU this1 = this.nh;
            // In this parameterless byte[] variant, GetAwaiter().GetResult() blocks and rethrows
            // the original exception unwrapped. The other blocking overloads in the group surface
            // failures as AggregateException through .Result.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(this1.cnn)).ClientFunctionCallTaskAsync<byte[]>(((int)(98)), FSharpList<object>.Empty, this.nj, this.ni, ((FSharpOption<int>)(null)), ((FSharpOption<System.Threading.CancellationToken>)(null))).GetAwaiter().GetResult();
        }
        
        /// <summary>
        /// Abgleichsequenz
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> getMotorAdjustSequenceAsync(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU this1 = this.nh;
            // Both options are wrapped in Some. For example, a timeout of 0 is forwarded as
            // Some(0), not treated as missing, because only a null option means None.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(this1.cnn)).ClientFunctionCallTaskAsync<byte[]>(((int)(98)), FSharpList<object>.Empty, this.nj, this.ni, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Abgleichsequenz
        /// </summary>
        public byte[] getMotorAdjustSequence(int timeout) {
            Steuerungseinheit_MCU this1 = this.nh;
            // This blocks on .Result with Some(timeout) and no token, so the only value that
            // limits the wait from this side is the timeout handed to the callee.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(this1.cnn)).ClientFunctionCallTaskAsync<byte[]>(((int)(98)), FSharpList<object>.Empty, this.nj, this.ni, FSharpOption<int>.Some(timeout), ((FSharpOption<System.Threading.CancellationToken>)(null))).Result;
        }
        
        /// <summary>
        /// Abgleichsequenz
        /// </summary>
        public System.Threading.Tasks.Task<string> getMotorAdjustSequence_AsTextAsync(System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU this1 = this.nh;
            // This requests the 98 result as string with a cancellable token and no timeout.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(this1.cnn)).ClientFunctionCallTaskAsync<string>(((int)(98)), FSharpList<object>.Empty, this.nj, this.ni, ((FSharpOption<int>)(null)), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Abgleichsequenz
        /// </summary>
        public string getMotorAdjustSequence_AsText() {
            Steuerungseinheit_MCU this1 = this.nh;
            // Both options are None, and the call blocks on .Result for the string result.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(this1.cnn)).ClientFunctionCallTaskAsync<string>(((int)(98)), FSharpList<object>.Empty, this.nj, this.ni, ((FSharpOption<int>)(null)), ((FSharpOption<System.Threading.CancellationToken>)(null))).Result;
        }
        
        /// <summary>
        /// Abgleichsequenz
        /// </summary>
        public System.Threading.Tasks.Task<string> getMotorAdjustSequence_AsTextAsync(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU this1 = this.nh;
            // Timeout and token are both forwarded in Some, and the string Task is returned as is.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(this1.cnn)).ClientFunctionCallTaskAsync<string>(((int)(98)), FSharpList<object>.Empty, this.nj, this.ni, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Abgleichsequenz
        /// </summary>
        public string getMotorAdjustSequence_AsText(int timeout) {
            Steuerungseinheit_MCU this1 = this.nh;
            // This blocks on .Result with Some(timeout) and None for the token.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(this1.cnn)).ClientFunctionCallTaskAsync<string>(((int)(98)), FSharpList<object>.Empty, this.nj, this.ni, FSharpOption<int>.Some(timeout), ((FSharpOption<System.Threading.CancellationToken>)(null))).Result;
        }
        
        /// <summary>
        /// Abgleichstatus
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> getMotorAdjustStatusAsync(System.Threading.CancellationToken cancel) {
            // Every Abgleichstatus overload passes the integer 85. The arrangement of options and
            // result types is the same as in the 86 and 98 groups.
            Steuerungseinheit_MCU this1 = this.nh;
            // The token is Some and the timeout is None. Because the Task is returned directly, a
            // failure appears only when the caller awaits it.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(this1.cnn)).ClientFunctionCallTaskAsync<byte[]>(((int)(85)), FSharpList<object>.Empty, this.nj, this.ni, ((FSharpOption<int>)(null)), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Abgleichstatus
        /// </summary>
        public byte[] getMotorAdjustStatus() {
            Steuerungseinheit_MCU this1 = this.nh;
            // Both options are None. GetAwaiter().GetResult() unwraps the exception, as in the
            // other parameterless byte[] methods of this class.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(this1.cnn)).ClientFunctionCallTaskAsync<byte[]>(((int)(85)), FSharpList<object>.Empty, this.nj, this.ni, ((FSharpOption<int>)(null)), ((FSharpOption<System.Threading.CancellationToken>)(null))).GetAwaiter().GetResult();
        }
        
        /// <summary>
        /// Abgleichstatus
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> getMotorAdjustStatusAsync(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU this1 = this.nh;
            // The full async form forwards Some(timeout) and Some(cancel) with the integer 85.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(this1.cnn)).ClientFunctionCallTaskAsync<byte[]>(((int)(85)), FSharpList<object>.Empty, this.nj, this.ni, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Abgleichstatus
        /// </summary>
        public byte[] getMotorAdjustStatus(int timeout) {
            Steuerungseinheit_MCU this1 = this.nh;
            // This blocks through .Result, so a failure reaches the caller as AggregateException.
            // The token is None.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(this1.cnn)).ClientFunctionCallTaskAsync<byte[]>(((int)(85)), FSharpList<object>.Empty, this.nj, this.ni, FSharpOption<int>.Some(timeout), ((FSharpOption<System.Threading.CancellationToken>)(null))).Result;
        }
        
        /// <summary>
        /// Abgleichstatus
        /// </summary>
        public System.Threading.Tasks.Task<string> getMotorAdjustStatus_AsTextAsync(System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU this1 = this.nh;
            // This asks for a string for the integer 85, with cancellation but no timeout.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(this1.cnn)).ClientFunctionCallTaskAsync<string>(((int)(85)), FSharpList<object>.Empty, this.nj, this.ni, ((FSharpOption<int>)(null)), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Abgleichstatus
        /// </summary>
        public string getMotorAdjustStatus_AsText() {
            Steuerungseinheit_MCU this1 = this.nh;
            // This blocking text form passes no options and reads .Result.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(this1.cnn)).ClientFunctionCallTaskAsync<string>(((int)(85)), FSharpList<object>.Empty, this.nj, this.ni, ((FSharpOption<int>)(null)), ((FSharpOption<System.Threading.CancellationToken>)(null))).Result;
        }
        
        /// <summary>
        /// Abgleichstatus
        /// </summary>
        public System.Threading.Tasks.Task<string> getMotorAdjustStatus_AsTextAsync(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU this1 = this.nh;
            // Both options are wrapped, and the string Task is returned unawaited.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(this1.cnn)).ClientFunctionCallTaskAsync<string>(((int)(85)), FSharpList<object>.Empty, this.nj, this.ni, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Abgleichstatus
        /// </summary>
        public string getMotorAdjustStatus_AsText(int timeout) {
            Steuerungseinheit_MCU this1 = this.nh;
            // Some(timeout) is sent, the token is None, and the call blocks on .Result.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(this1.cnn)).ClientFunctionCallTaskAsync<string>(((int)(85)), FSharpList<object>.Empty, this.nj, this.ni, FSharpOption<int>.Some(timeout), ((FSharpOption<System.Threading.CancellationToken>)(null))).Result;
        }
        
        /// <summary>
        /// Encoder Offset
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> getMotorEncoderOffsetAsync(System.Threading.CancellationToken cancel) {
            // Every Encoder Offset overload uses the integer 1117. The argument list is always
            // empty, so the device call takes no input.
            Steuerungseinheit_MCU this1 = this.nh;
            // This passes the cancel token in Some and the timeout as None, and returns the byte[]
            // Task.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(this1.cnn)).ClientFunctionCallTaskAsync<byte[]>(((int)(1117)), FSharpList<object>.Empty, this.nj, this.ni, ((FSharpOption<int>)(null)), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Encoder Offset
        /// </summary>
        public byte[] getMotorEncoderOffset() {
            Steuerungseinheit_MCU this1 = this.nh;
            // This blocks with GetAwaiter().GetResult(), so the caller sees the task's original
            // exception type rather than AggregateException.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(this1.cnn)).ClientFunctionCallTaskAsync<byte[]>(((int)(1117)), FSharpList<object>.Empty, this.nj, this.ni, ((FSharpOption<int>)(null)), ((FSharpOption<System.Threading.CancellationToken>)(null))).GetAwaiter().GetResult();
        }
        
        /// <summary>
        /// Encoder Offset
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> getMotorEncoderOffsetAsync(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU this1 = this.nh;
            // This forwards Some(timeout) and Some(cancel) unchanged.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(this1.cnn)).ClientFunctionCallTaskAsync<byte[]>(((int)(1117)), FSharpList<object>.Empty, this.nj, this.ni, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Encoder Offset
        /// </summary>
        public byte[] getMotorEncoderOffset(int timeout) {
            Steuerungseinheit_MCU this1 = this.nh;
            // The timeout is Some and the token is None. .Result blocks and wraps failures.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(this1.cnn)).ClientFunctionCallTaskAsync<byte[]>(((int)(1117)), FSharpList<object>.Empty, this.nj, this.ni, FSharpOption<int>.Some(timeout), ((FSharpOption<System.Threading.CancellationToken>)(null))).Result;
        }
        
        /// <summary>
        /// Encoder Offset
        /// </summary>
        public System.Threading.Tasks.Task<string> getMotorEncoderOffset_AsTextAsync(System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU this1 = this.nh;
            // This gives the string form of request 1117, with cancellation only.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(this1.cnn)).ClientFunctionCallTaskAsync<string>(((int)(1117)), FSharpList<object>.Empty, this.nj, this.ni, ((FSharpOption<int>)(null)), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Encoder Offset
        /// </summary>
        public string getMotorEncoderOffset_AsText() {
            Steuerungseinheit_MCU this1 = this.nh;
            // No options are passed, and the string is read through .Result.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(this1.cnn)).ClientFunctionCallTaskAsync<string>(((int)(1117)), FSharpList<object>.Empty, this.nj, this.ni, ((FSharpOption<int>)(null)), ((FSharpOption<System.Threading.CancellationToken>)(null))).Result;
        }
        
        /// <summary>
        /// Encoder Offset
        /// </summary>
        public System.Threading.Tasks.Task<string> getMotorEncoderOffset_AsTextAsync(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU this1 = this.nh;
            // Both options are Some, and the string Task is returned.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(this1.cnn)).ClientFunctionCallTaskAsync<string>(((int)(1117)), FSharpList<object>.Empty, this.nj, this.ni, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Encoder Offset
        /// </summary>
        public string getMotorEncoderOffset_AsText(int timeout) {
            Steuerungseinheit_MCU this1 = this.nh;
            // This blocks on .Result with a timeout and no token.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(this1.cnn)).ClientFunctionCallTaskAsync<string>(((int)(1117)), FSharpList<object>.Empty, this.nj, this.ni, FSharpOption<int>.Some(timeout), ((FSharpOption<System.Threading.CancellationToken>)(null))).Result;
        }
        
        /// <summary>
        /// Master/Slave (Serial)
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> getMRSlaveMasterSerialAsync(System.Threading.CancellationToken cancel) {
            // The Master/Slave (Serial) overloads all pass the integer 56 and mirror the other
            // seven-request groups above, apart from that integer.
            Steuerungseinheit_MCU this1 = this.nh;
            // The token is Some and the timeout is None, and the byte[] Task is returned.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(this1.cnn)).ClientFunctionCallTaskAsync<byte[]>(((int)(56)), FSharpList<object>.Empty, this.nj, this.ni, ((FSharpOption<int>)(null)), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Master/Slave (Serial)
        /// </summary>
        public byte[] getMRSlaveMasterSerial() {
            Steuerungseinheit_MCU this1 = this.nh;
            // Both options are None. GetAwaiter().GetResult() blocks and rethrows the failure
            // unwrapped.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(this1.cnn)).ClientFunctionCallTaskAsync<byte[]>(((int)(56)), FSharpList<object>.Empty, this.nj, this.ni, ((FSharpOption<int>)(null)), ((FSharpOption<System.Threading.CancellationToken>)(null))).GetAwaiter().GetResult();
        }
        
        /// <summary>
        /// Master/Slave (Serial)
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> getMRSlaveMasterSerialAsync(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU this1 = this.nh;
            // This is the fully parameterized async byte[] form for 56.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(this1.cnn)).ClientFunctionCallTaskAsync<byte[]>(((int)(56)), FSharpList<object>.Empty, this.nj, this.ni, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Master/Slave (Serial)
        /// </summary>
        public byte[] getMRSlaveMasterSerial(int timeout) {
            Steuerungseinheit_MCU this1 = this.nh;
            // Some(timeout) is sent and the token is None. .Result surfaces failures as
            // AggregateException.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(this1.cnn)).ClientFunctionCallTaskAsync<byte[]>(((int)(56)), FSharpList<object>.Empty, this.nj, this.ni, FSharpOption<int>.Some(timeout), ((FSharpOption<System.Threading.CancellationToken>)(null))).Result;
        }
        
        /// <summary>
        /// Master/Slave (Serial)
        /// </summary>
        public System.Threading.Tasks.Task<string> getMRSlaveMasterSerial_AsTextAsync(System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU this1 = this.nh;
            // This asks for a string for 56, with only the token supplied.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(this1.cnn)).ClientFunctionCallTaskAsync<string>(((int)(56)), FSharpList<object>.Empty, this.nj, this.ni, ((FSharpOption<int>)(null)), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Master/Slave (Serial)
        /// </summary>
        public string getMRSlaveMasterSerial_AsText() {
            Steuerungseinheit_MCU this1 = this.nh;
            // This blocking parameterless text form passes None for both options.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(this1.cnn)).ClientFunctionCallTaskAsync<string>(((int)(56)), FSharpList<object>.Empty, this.nj, this.ni, ((FSharpOption<int>)(null)), ((FSharpOption<System.Threading.CancellationToken>)(null))).Result;
        }
        
        /// <summary>
        /// Master/Slave (Serial)
        /// </summary>
        public System.Threading.Tasks.Task<string> getMRSlaveMasterSerial_AsTextAsync(int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU this1 = this.nh;
            // Both options are forwarded in Some, and the string Task is returned directly.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(this1.cnn)).ClientFunctionCallTaskAsync<string>(((int)(56)), FSharpList<object>.Empty, this.nj, this.ni, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Master/Slave (Serial)
        /// </summary>
        public string getMRSlaveMasterSerial_AsText(int timeout) {
            Steuerungseinheit_MCU this1 = this.nh;
            // This blocks on .Result with the timeout set and no token.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(this1.cnn)).ClientFunctionCallTaskAsync<string>(((int)(56)), FSharpList<object>.Empty, this.nj, this.ni, FSharpOption<int>.Some(timeout), ((FSharpOption<System.Threading.CancellationToken>)(null))).Result;
        }
        
        /// <summary>
        /// Prozess Systemvariable
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> getProcSysVarAsync(byte[] datacontrol, System.Threading.CancellationToken cancel) {
            // In this group, and nowhere else in the class, the request carries an argument and
            // uses the integer 16. Each overload takes datacontrol first and then the same timeout
            // and token choices as the other groups.
            Steuerungseinheit_MCU this1 = this.nh;
            // FSharpList<object>.Cons(datacontrol, Empty) builds a list with exactly one element,
            // the datacontrol array typed as object. datacontrol is not checked here, so a null
            // array becomes a null list element and is passed on.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(this1.cnn)).ClientFunctionCallTaskAsync<byte[]>(((int)(16)), FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), this.nj, this.ni, ((FSharpOption<int>)(null)), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Prozess Systemvariable
        /// </summary>
        public byte[] getProcSysVar(byte[] datacontrol) {
            Steuerungseinheit_MCU this1 = this.nh;
            // This uses the same one-element argument list with both options None.
            // GetAwaiter().GetResult() rethrows any failure without an AggregateException wrapper.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(this1.cnn)).ClientFunctionCallTaskAsync<byte[]>(((int)(16)), FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), this.nj, this.ni, ((FSharpOption<int>)(null)), ((FSharpOption<System.Threading.CancellationToken>)(null))).GetAwaiter().GetResult();
        }
        
        /// <summary>
        /// Prozess Systemvariable
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> getProcSysVarAsync(byte[] datacontrol, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU this1 = this.nh;
            // This sends the one-element list together with Some(timeout) and Some(cancel). For
            // example, getProcSysVarAsync(data, 1000, token) forwards 16, [data], nj, ni,
            // Some(1000) and Some(token).
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(this1.cnn)).ClientFunctionCallTaskAsync<byte[]>(((int)(16)), FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), this.nj, this.ni, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Prozess Systemvariable
        /// </summary>
        public byte[] getProcSysVar(byte[] datacontrol, int timeout) {
            Steuerungseinheit_MCU this1 = this.nh;
            // This blocks on .Result with datacontrol, Some(timeout) and no token, so failures
            // arrive as AggregateException.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(this1.cnn)).ClientFunctionCallTaskAsync<byte[]>(((int)(16)), FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), this.nj, this.ni, FSharpOption<int>.Some(timeout), ((FSharpOption<System.Threading.CancellationToken>)(null))).Result;
        }
        
        /// <summary>
        /// Prozess Systemvariable
        /// </summary>
        public System.Threading.Tasks.Task<string> getProcSysVar_AsTextAsync(byte[] datacontrol, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU this1 = this.nh;
            // The argument list is the same and the type argument is string, so the text and
            // byte[] forms of request 16 send identical inputs.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(this1.cnn)).ClientFunctionCallTaskAsync<string>(((int)(16)), FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), this.nj, this.ni, ((FSharpOption<int>)(null)), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Prozess Systemvariable
        /// </summary>
        public string getProcSysVar_AsText(byte[] datacontrol) {
            Steuerungseinheit_MCU this1 = this.nh;
            // This blocking text form passes datacontrol with no timeout or token and reads
            // .Result.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(this1.cnn)).ClientFunctionCallTaskAsync<string>(((int)(16)), FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), this.nj, this.ni, ((FSharpOption<int>)(null)), ((FSharpOption<System.Threading.CancellationToken>)(null))).Result;
        }
        
        /// <summary>
        /// Prozess Systemvariable
        /// </summary>
        public System.Threading.Tasks.Task<string> getProcSysVar_AsTextAsync(byte[] datacontrol, int timeout, System.Threading.CancellationToken cancel) {
            Steuerungseinheit_MCU this1 = this.nh;
            // This forwards datacontrol, Some(timeout) and Some(cancel), and returns the string
            // Task unawaited.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(this1.cnn)).ClientFunctionCallTaskAsync<string>(((int)(16)), FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), this.nj, this.ni, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        
        /// <summary>
        /// Prozess Systemvariable
        /// </summary>
        public string getProcSysVar_AsText(byte[] datacontrol, int timeout) {
            Steuerungseinheit_MCU this1 = this.nh;
            // This blocks on .Result with datacontrol and Some(timeout). The token option is None,
            // so cancellation cannot be requested.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(this1.cnn)).ClientFunctionCallTaskAsync<string>(((int)(16)), FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), this.nj, this.ni, FSharpOption<int>.Some(timeout), ((FSharpOption<System.Threading.CancellationToken>)(null))).Result;
        }
    }
}
