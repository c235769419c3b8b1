/*
 * Wraps a motor controller's remote operations as C# methods that forward each call to the
 * connection owned by a control unit object. Most operations come in four shapes: an async method
 * returning the connection's task, a blocking method that waits on that same task, and timeout
 * overloads of both. Operations that return a byte array also have _AsText variants that ask for a
 * string instead. Arguments are packed into an F# list in parameter order and sent with the two
 * stored client ids, an optional timeout and an optional token. Tag reads and writes use separate
 * tag calls instead of a function number, and the class itself never writes its fields after the
 * constructor.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Core.CompilerServices;
using Microsoft.FSharp.Linq;
using Microsoft.FSharp.Linq.RuntimeHelpers;
using Microsoft.FSharp.NativeInterop;
using Microsoft.FSharp.Reflection;
using ZenroTra;
using TelmeRixTypesCSharp.Devices;

namespace TelmeRixTypesCSharp.Devices
{
    /// <summary>
    /// Thin client for one motor controller. Every operation is sent over the parent control unit's
    /// connection, addressed from _clientIdSource to _clientIdTarget, and identified by a fixed function number. All
    /// overloads of one operation must keep the same number and the same argument order.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.ObjectType)]
    public class Motorregler_Core_MRCORE1 : IDisposable
    {

        /// <summary>
        /// Owner of the connection. No method caches the connection; each call reads _mcu.cnn at
        /// call time, so the calls follow whatever connection the control unit holds at that
        /// moment. If _mcu is null, the first call throws NullReferenceException.
        /// </summary>
        internal Steuerungseinheit_MCU _mcu;
        /// <summary>
        /// Target client id. It is always passed as the second id argument, after _clientIdSource.
        /// </summary>
        internal int _clientIdTarget;
        /// <summary>
        /// Source client id. It is always passed as the first id argument, before _clientIdTarget.
        /// </summary>
        internal int _clientIdSource;

        /// <summary>
        /// The parameters arrive target first, then source, but every call passes source first,
        /// then target. For example, new Motorregler_Core_MRCORE1(mcu, 3, 1) sends its calls with
        /// source 1 and target 3. Nothing is validated here, so null or out-of-range ids only fail
        /// once a call is made.
        /// </summary>
        public Motorregler_Core_MRCORE1(Steuerungseinheit_MCU mcu, int clientIdTarget, int clientIdSource)
        {
            // Only the reference is stored. The object that supplies the connection stays shared
            // with its other users.
            _mcu = mcu;
            // Stored unchanged. It is passed as the target id argument of every call.
            _clientIdTarget = clientIdTarget;
            // Stored unchanged. It is passed as the source id argument of every call.
            _clientIdSource = clientIdSource;
        }

        /// <summary>
        /// Returns the stored control unit reference itself, not a copy.
        /// </summary>
        public Steuerungseinheit_MCU mcu { get => _mcu; }

        /// <summary>
        /// Re-reads _mcu.cnn on every access instead of returning a value captured in the
        /// constructor.
        /// </summary>
        public ITelmeRixClientCommunicationCS connection { get => _mcu.cnn; }

        /// <summary>
        /// This returns _clientIdSource, so swapping
        /// the two fields here or in the calls would reverse the addressing.
        /// </summary>
        public int clientIdSource { get => _clientIdSource; }

        /// <summary>
        /// This returns _clientIdTarget, the target id. The field order is the reverse of the property order
        /// above.
        /// </summary>
        public int clientIdTarget { get => _clientIdTarget; }

        /// <summary>
        /// Sends function number 14 with a one-element argument list built by consing echoString
        /// onto the empty list. None for the timeout leaves the timeout to the connection, and the
        /// caller's token is wrapped in Some. The task is returned without being awaited, so any
        /// failure surfaces only when the caller awaits it.
        /// </summary>
        public Task<byte[]> echoAsync(byte[] echoString, CancellationToken cancel) => _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));

        /// <summary>
        /// Blocks the calling thread with GetAwaiter().GetResult(). A failed task therefore
        /// rethrows its original exception unwrapped. No token is passed, so the wait cannot be
        /// cancelled from here.
        /// </summary>
        public byte[] echo(byte[] echoString) => _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult();

        /// <summary>
        /// Same call as the first echoAsync, but the timeout is wrapped in Some so the connection
        /// gets an explicit limit.
        /// </summary>
        public Task<byte[]> echoAsync(byte[] echoString, int timeout, CancellationToken cancel) => _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));

        /// <summary>
        /// This overload blocks with .Result, not GetAwaiter().GetResult(). A failure arrives
        /// wrapped in AggregateException, unlike echo(byte[]), so callers must catch differently
        /// depending on which overload they use.
        /// </summary>
        public byte[] echo(byte[] echoString, int timeout) => _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.None).Result;

        /// <summary>
        /// The same function number and argument as echoAsync. Only the type argument changes to
        /// string, and turning the reply into text is left to ClientFunctionCallTaskAsync.
        /// </summary>
        public Task<string> echo_AsTextAsync(byte[] echoString, CancellationToken cancel) => _mcu.cnn.ClientFunctionCallTaskAsync<string>(14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));

        /// <summary>
        /// Blocks with .Result, so errors come wrapped in AggregateException, even though the
        /// byte-array overload without a timeout unwraps them.
        /// </summary>
        public string echo_AsText(byte[] echoString) => _mcu.cnn.ClientFunctionCallTaskAsync<string>(14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).Result;

        /// <summary>
        /// The text request with an explicit timeout and the caller's token, returned unawaited.
        /// </summary>
        public Task<string> echo_AsTextAsync(byte[] echoString, int timeout, CancellationToken cancel) => _mcu.cnn.ClientFunctionCallTaskAsync<string>(14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));

        /// <summary>
        /// Blocking text request with a timeout and no token. Failures come through .Result as
        /// AggregateException.
        /// </summary>
        public string echo_AsText(byte[] echoString, int timeout) => _mcu.cnn.ClientFunctionCallTaskAsync<string>(14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.None).Result;

        /// <summary>
        /// Sends function number 117 with cfmNr boxed as a uint, so the connection receives a
        /// UInt32 object, not an int. The setters 118 and 122 put cfmNr in the same first position.
        /// </summary>
        public Task<byte[]> getDeviceIDDataAsync(uint cfmNr, CancellationToken cancel) => _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(117, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));

        /// <summary>
        /// Blocking read without a timeout. GetAwaiter().GetResult() rethrows the original
        /// exception.
        /// </summary>
        public byte[] getDeviceIDData(uint cfmNr) => _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(117, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult();

        public Task<byte[]> getDeviceIDDataAsync(uint cfmNr, int timeout, CancellationToken cancel) => _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(117, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));

        /// <summary>
        /// With a timeout, this blocks through .Result, so failures are wrapped in
        /// AggregateException.
        /// </summary>
        public byte[] getDeviceIDData(uint cfmNr, int timeout) => _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(117, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.None).Result;

        /// <summary>
        /// Same number 117 and argument as the byte form; only the requested result type is string.
        /// </summary>
        public Task<string> getDeviceIDData_AsTextAsync(uint cfmNr, CancellationToken cancel) => _mcu.cnn.ClientFunctionCallTaskAsync<string>(117, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));

        public string getDeviceIDData_AsText(uint cfmNr) => _mcu.cnn.ClientFunctionCallTaskAsync<string>(117, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).Result;

        public Task<string> getDeviceIDData_AsTextAsync(uint cfmNr, int timeout, CancellationToken cancel) => _mcu.cnn.ClientFunctionCallTaskAsync<string>(117, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));

        public string getDeviceIDData_AsText(uint cfmNr, int timeout) => _mcu.cnn.ClientFunctionCallTaskAsync<string>(117, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.None).Result;

        /// <summary>
        /// Sends function number 121 with diagnoseType boxed as a uint. No range check happens
        /// here, so any uint value is forwarded unchanged.
        /// </summary>
        public Task<byte[]> getDiagnoseDataAsync(uint diagnoseType, CancellationToken cancel) => _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(121, FSharpList<object>.Cons(diagnoseType, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));

        /// <summary>
        /// Blocking without a timeout, using GetAwaiter().GetResult(), so exceptions are unwrapped.
        /// </summary>
        public byte[] getDiagnoseData(uint diagnoseType) => _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(121, FSharpList<object>.Cons(diagnoseType, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult();

        public Task<byte[]> getDiagnoseDataAsync(uint diagnoseType, int timeout, CancellationToken cancel) => _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(121, FSharpList<object>.Cons(diagnoseType, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));

        /// <summary>
        /// The timeout variant blocks with .Result, giving AggregateException on failure.
        /// </summary>
        public byte[] getDiagnoseData(uint diagnoseType, int timeout) => _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(121, FSharpList<object>.Cons(diagnoseType, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.None).Result;

        /// <summary>
        /// Text form of the diagnose request with the caller's token and no timeout.
        /// </summary>
        public Task<string> getDiagnoseData_AsTextAsync(uint diagnoseType, CancellationToken cancel) => _mcu.cnn.ClientFunctionCallTaskAsync<string>(121, FSharpList<object>.Cons(diagnoseType, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));

        public string getDiagnoseData_AsText(uint diagnoseType) => _mcu.cnn.ClientFunctionCallTaskAsync<string>(121, FSharpList<object>.Cons(diagnoseType, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).Result;

        public Task<string> getDiagnoseData_AsTextAsync(uint diagnoseType, int timeout, CancellationToken cancel) => _mcu.cnn.ClientFunctionCallTaskAsync<string>(121, FSharpList<object>.Cons(diagnoseType, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));

        public string getDiagnoseData_AsText(uint diagnoseType, int timeout) => _mcu.cnn.ClientFunctionCallTaskAsync<string>(121, FSharpList<object>.Cons(diagnoseType, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.None).Result;

        /// <summary>
        /// Sends function number 30 with control boxed as a uint as its only argument.
        /// </summary>
        public Task<byte[]> getErrorNumberFtsAsync(uint control, CancellationToken cancel) => _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(30, FSharpList<object>.Cons(control, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));

        /// <summary>
        /// Blocks with GetAwaiter().GetResult(), so the original exception is rethrown.
        /// </summary>
        public byte[] getErrorNumberFts(uint control) => _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(30, FSharpList<object>.Cons(control, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult();

        public Task<byte[]> getErrorNumberFtsAsync(uint control, int timeout, CancellationToken cancel) => _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(30, FSharpList<object>.Cons(control, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));

        /// <summary>
        /// Blocks with .Result, so failures are wrapped in AggregateException.
        /// </summary>
        public byte[] getErrorNumberFts(uint control, int timeout) => _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(30, FSharpList<object>.Cons(control, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.None).Result;

        /// <summary>
        /// Text form of function 30. The argument list is the same as in the byte form.
        /// </summary>
        public Task<string> getErrorNumberFts_AsTextAsync(uint control, CancellationToken cancel) => _mcu.cnn.ClientFunctionCallTaskAsync<string>(30, FSharpList<object>.Cons(control, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));

        public string getErrorNumberFts_AsText(uint control) => _mcu.cnn.ClientFunctionCallTaskAsync<string>(30, FSharpList<object>.Cons(control, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).Result;

        public Task<string> getErrorNumberFts_AsTextAsync(uint control, int timeout, CancellationToken cancel) => _mcu.cnn.ClientFunctionCallTaskAsync<string>(30, FSharpList<object>.Cons(control, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));

        public string getErrorNumberFts_AsText(uint control, int timeout) => _mcu.cnn.ClientFunctionCallTaskAsync<string>(30, FSharpList<object>.Cons(control, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.None).Result;

        /// <summary>
        /// Sends function number 16. The datacontrol array reference is placed into the list as the
        /// single element, so a null array is forwarded as a null element rather than rejected
        /// here.
        /// </summary>
        public Task<byte[]> getProcSysVarAsync(byte[] datacontrol, CancellationToken cancel) => _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(16, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));

        /// <summary>
        /// Blocking without a timeout. Exceptions are unwrapped by GetAwaiter().GetResult().
        /// </summary>
        public byte[] getProcSysVar(byte[] datacontrol) => _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(16, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult();

        public Task<byte[]> getProcSysVarAsync(byte[] datacontrol, int timeout, CancellationToken cancel) => _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(16, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));

        /// <summary>
        /// Blocks with .Result, so failures arrive as AggregateException.
        /// </summary>
        public byte[] getProcSysVar(byte[] datacontrol, int timeout) => _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(16, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.None).Result;

        /// <summary>
        /// Text form of function 16 with the caller's token.
        /// </summary>
        public Task<string> getProcSysVar_AsTextAsync(byte[] datacontrol, CancellationToken cancel) => _mcu.cnn.ClientFunctionCallTaskAsync<string>(16, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));

        public string getProcSysVar_AsText(byte[] datacontrol) => _mcu.cnn.ClientFunctionCallTaskAsync<string>(16, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).Result;

        public Task<string> getProcSysVar_AsTextAsync(byte[] datacontrol, int timeout, CancellationToken cancel) => _mcu.cnn.ClientFunctionCallTaskAsync<string>(16, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));

        public string getProcSysVar_AsText(byte[] datacontrol, int timeout) => _mcu.cnn.ClientFunctionCallTaskAsync<string>(16, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.None).Result;

        /// <summary>
        /// Sends function number 4 with the id array as the only argument.
        /// </summary>
        public Task<byte[]> identifierAsync(byte[] id, CancellationToken cancel) => _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));

        /// <summary>
        /// Blocking without a timeout through GetAwaiter().GetResult().
        /// </summary>
        public byte[] identifier(byte[] id) => _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult();

        public Task<byte[]> identifierAsync(byte[] id, int timeout, CancellationToken cancel) => _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));

        /// <summary>
        /// The timeout overload blocks with .Result, so exceptions are wrapped.
        /// </summary>
        public byte[] identifier(byte[] id, int timeout) => _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.None).Result;

        /// <summary>
        /// Text form of function 4, with the same single argument as the byte form.
        /// </summary>
        public Task<string> identifier_AsTextAsync(byte[] id, CancellationToken cancel) => _mcu.cnn.ClientFunctionCallTaskAsync<string>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));

        public string identifier_AsText(byte[] id) => _mcu.cnn.ClientFunctionCallTaskAsync<string>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).Result;

        public Task<string> identifier_AsTextAsync(byte[] id, int timeout, CancellationToken cancel) => _mcu.cnn.ClientFunctionCallTaskAsync<string>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));

        public string identifier_AsText(byte[] id, int timeout) => _mcu.cnn.ClientFunctionCallTaskAsync<string>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.None).Result;

        /// <summary>
        /// Function number 5 takes no arguments, so the empty F# list is sent. Unit as the type
        /// argument means the completed task carries no data.
        /// </summary>
        public Task<Unit> keepAliveAsync(CancellationToken cancel) => _mcu.cnn.ClientFunctionCallTaskAsync<Unit>(5, FSharpList<object>.Empty, _clientIdSource, _clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));

        /// <summary>
        /// Blocking without a timeout. GetAwaiter().GetResult() discards the Unit result and
        /// rethrows failures unwrapped.
        /// </summary>
        public void keepAlive() => _mcu.cnn.ClientFunctionCallTaskAsync<Unit>(5, FSharpList<object>.Empty, _clientIdSource, _clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult();

        /// <summary>
        /// Keep-alive with an explicit timeout and the caller's token.
        /// </summary>
        public Task<Unit> keepAliveAsync(int timeout, CancellationToken cancel) => _mcu.cnn.ClientFunctionCallTaskAsync<Unit>(5, FSharpList<object>.Empty, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));

        /// <summary>
        /// Blocks with Wait(), which wraps failures in AggregateException and discards the Unit
        /// result.
        /// </summary>
        public void keepAlive(int timeout) { _mcu.cnn.ClientFunctionCallTaskAsync<Unit>(5, FSharpList<object>.Empty, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.None).Wait(); }

        /// <summary>
        /// Sends function number 15 with a two-element list built by nested Cons: notifyNumber is
        /// the head, then arg2. For example, (7u, data) becomes [7u; data]. Reversing the nesting
        /// would swap the order in which the connection receives the arguments.
        /// </summary>
        public Task<Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, CancellationToken cancel) => _mcu.cnn.ClientFunctionCallTaskAsync<Unit>(15, FSharpList<object>.Cons(notifyNumber, FSharpList<object>.Cons(arg2, FSharpList<object>.Empty)), _clientIdSource, _clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));

        /// <summary>
        /// Blocking without a timeout. Exceptions are unwrapped by GetAwaiter().GetResult().
        /// </summary>
        public void notifyFunction(uint notifyNumber, byte[] arg2) => _mcu.cnn.ClientFunctionCallTaskAsync<Unit>(15, FSharpList<object>.Cons(notifyNumber, FSharpList<object>.Cons(arg2, FSharpList<object>.Empty)), _clientIdSource, _clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult();

        public Task<Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, int timeout, CancellationToken cancel) => _mcu.cnn.ClientFunctionCallTaskAsync<Unit>(15, FSharpList<object>.Cons(notifyNumber, FSharpList<object>.Cons(arg2, FSharpList<object>.Empty)), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));

        /// <summary>
        /// Blocks with Wait(), so failures come wrapped in AggregateException.
        /// </summary>
        public void notifyFunction(uint notifyNumber, byte[] arg2, int timeout) { _mcu.cnn.ClientFunctionCallTaskAsync<Unit>(15, FSharpList<object>.Cons(notifyNumber, FSharpList<object>.Cons(arg2, FSharpList<object>.Empty)), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.None).Wait(); }

        /// <summary>
        /// Sends function number 99 with routeInfo as the only argument and returns the reply
        /// bytes.
        /// </summary>
        public Task<byte[]> routeAsync(byte[] routeInfo, CancellationToken cancel) => _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));

        /// <summary>
        /// Blocking without a timeout through GetAwaiter().GetResult().
        /// </summary>
        public byte[] route(byte[] routeInfo) => _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult();

        public Task<byte[]> routeAsync(byte[] routeInfo, int timeout, CancellationToken cancel) => _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));

        /// <summary>
        /// Blocks with .Result, so failures are wrapped in AggregateException.
        /// </summary>
        public byte[] route(byte[] routeInfo, int timeout) => _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.None).Result;

        /// <summary>
        /// Text form of function 99 with the caller's token.
        /// </summary>
        public Task<string> route_AsTextAsync(byte[] routeInfo, CancellationToken cancel) => _mcu.cnn.ClientFunctionCallTaskAsync<string>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));

        public string route_AsText(byte[] routeInfo) => _mcu.cnn.ClientFunctionCallTaskAsync<string>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).Result;

        public Task<string> route_AsTextAsync(byte[] routeInfo, int timeout, CancellationToken cancel) => _mcu.cnn.ClientFunctionCallTaskAsync<string>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));

        public string route_AsText(byte[] routeInfo, int timeout) => _mcu.cnn.ClientFunctionCallTaskAsync<string>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.None).Result;

        /// <summary>
        /// Sends function number 7 with deviceDetails. The Unit result means no data comes back.
        /// </summary>
        public Task<Unit> setDeviceDetailsAsync(byte[] deviceDetails, CancellationToken cancel) => _mcu.cnn.ClientFunctionCallTaskAsync<Unit>(7, FSharpList<object>.Cons(deviceDetails, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));

        /// <summary>
        /// Blocking without a timeout, with exceptions unwrapped.
        /// </summary>
        public void setDeviceDetails(byte[] deviceDetails) => _mcu.cnn.ClientFunctionCallTaskAsync<Unit>(7, FSharpList<object>.Cons(deviceDetails, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult();

        public Task<Unit> setDeviceDetailsAsync(byte[] deviceDetails, int timeout, CancellationToken cancel) => _mcu.cnn.ClientFunctionCallTaskAsync<Unit>(7, FSharpList<object>.Cons(deviceDetails, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));

        /// <summary>
        /// Blocks with Wait(), so exceptions arrive as AggregateException.
        /// </summary>
        public void setDeviceDetails(byte[] deviceDetails, int timeout) { _mcu.cnn.ClientFunctionCallTaskAsync<Unit>(7, FSharpList<object>.Cons(deviceDetails, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.None).Wait(); }

        /// <summary>
        /// Sends function number 118 with cfmNr first and deviceData second. The cfmNr is in the
        /// same position as in getDeviceIDData, which reads by that number.
        /// </summary>
        public Task<Unit> setDeviceIDDataAsync(uint cfmNr, byte[] deviceData, CancellationToken cancel) => _mcu.cnn.ClientFunctionCallTaskAsync<Unit>(118, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Cons(deviceData, FSharpList<object>.Empty)), _clientIdSource, _clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));

        /// <summary>
        /// Blocking without a timeout through GetAwaiter().GetResult().
        /// </summary>
        public void setDeviceIDData(uint cfmNr, byte[] deviceData) => _mcu.cnn.ClientFunctionCallTaskAsync<Unit>(118, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Cons(deviceData, FSharpList<object>.Empty)), _clientIdSource, _clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult();

        public Task<Unit> setDeviceIDDataAsync(uint cfmNr, byte[] deviceData, int timeout, CancellationToken cancel) => _mcu.cnn.ClientFunctionCallTaskAsync<Unit>(118, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Cons(deviceData, FSharpList<object>.Empty)), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));

        /// <summary>
        /// Blocks with Wait(), so failures are wrapped in AggregateException.
        /// </summary>
        public void setDeviceIDData(uint cfmNr, byte[] deviceData, int timeout) { _mcu.cnn.ClientFunctionCallTaskAsync<Unit>(118, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Cons(deviceData, FSharpList<object>.Empty)), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.None).Wait(); }

        /// <summary>
        /// Same argument shape as setDeviceIDData, but sent as function number 122. In this code
        /// the two operations differ only in that number.
        /// </summary>
        public Task<Unit> setDeviceIDData_withWriteProtectionAsync(uint cfmNr, byte[] deviceData, CancellationToken cancel) => _mcu.cnn.ClientFunctionCallTaskAsync<Unit>(122, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Cons(deviceData, FSharpList<object>.Empty)), _clientIdSource, _clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));

        /// <summary>
        /// Blocking without a timeout. Exceptions are unwrapped.
        /// </summary>
        public void setDeviceIDData_withWriteProtection(uint cfmNr, byte[] deviceData) => _mcu.cnn.ClientFunctionCallTaskAsync<Unit>(122, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Cons(deviceData, FSharpList<object>.Empty)), _clientIdSource, _clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult();

        public Task<Unit> setDeviceIDData_withWriteProtectionAsync(uint cfmNr, byte[] deviceData, int timeout, CancellationToken cancel) => _mcu.cnn.ClientFunctionCallTaskAsync<Unit>(122, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Cons(deviceData, FSharpList<object>.Empty)), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));

        /// <summary>
        /// Blocks with Wait(), so failures come wrapped.
        /// </summary>
        public void setDeviceIDData_withWriteProtection(uint cfmNr, byte[] deviceData, int timeout) { _mcu.cnn.ClientFunctionCallTaskAsync<Unit>(122, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Cons(deviceData, FSharpList<object>.Empty)), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.None).Wait(); }

        /// <summary>
        /// Sends function number 1101 with speed boxed as a float (System.Single). No range check
        /// happens here, so negative values, NaN or infinity are forwarded unchanged.
        /// </summary>
        public Task<Unit> setMotorSpeedAsync(float speed, CancellationToken cancel) => _mcu.cnn.ClientFunctionCallTaskAsync<Unit>(1101, FSharpList<object>.Cons(speed, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));

        /// <summary>
        /// Blocking without a timeout. GetAwaiter().GetResult() rethrows the original exception.
        /// </summary>
        public void setMotorSpeed(float speed) => _mcu.cnn.ClientFunctionCallTaskAsync<Unit>(1101, FSharpList<object>.Cons(speed, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult();

        public Task<Unit> setMotorSpeedAsync(float speed, int timeout, CancellationToken cancel) => _mcu.cnn.ClientFunctionCallTaskAsync<Unit>(1101, FSharpList<object>.Cons(speed, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));

        /// <summary>
        /// Blocks with Wait(), so failures are wrapped in AggregateException.
        /// </summary>
        public void setMotorSpeed(float speed, int timeout) { _mcu.cnn.ClientFunctionCallTaskAsync<Unit>(1101, FSharpList<object>.Cons(speed, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.None).Wait(); }

        /// <summary>
        /// Uses the connection's tag setter instead of a function number. In the default unchecked
        /// context, the (int) cast wraps tag numbers above 2147483647: for example, 4294967295u
        /// becomes -1 and 2147483648u becomes -2147483648. The Result is returned for the caller to
        /// inspect.
        /// </summary>
        public Task<Result<Unit>> setTagAsync(uint tagNumber, float value, CancellationToken cancel) => _mcu.cnn.SetClientTagTaskAsync((int)tagNumber, value, _clientIdSource, _clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));

        /// <summary>
        /// This overload takes no timeout but does take a token. It blocks with .Result, so
        /// cancellation and errors arrive as an AggregateException. The returned result is read
        /// through Value.
        /// </summary>
        public void setTag(uint tagNumber, float value, CancellationToken cancel) { _ = _mcu.cnn.SetClientTagTaskAsync((int)tagNumber, value, _clientIdSource, _clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel)).Result.Value; }

        /// <summary>
        /// Same tag write with an explicit timeout. The result is again left to the caller,
        /// uninspected.
        /// </summary>
        public Task<Result<Unit>> setTagAsync(uint tagNumber, float value, int timeout, CancellationToken cancel) => _mcu.cnn.SetClientTagTaskAsync((int)tagNumber, value, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));

        /// <summary>
        /// Blocking with both a timeout and a token. As above, the returned result is read
        /// through Value after .Result.
        /// </summary>
        public void setTag(uint tagNumber, float value, int timeout, CancellationToken cancel) { _ = _mcu.cnn.SetClientTagTaskAsync((int)tagNumber, value, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).Result.Value; }

        /// <summary>
        /// Reads a tag through the connection's tag getter, with the same unchecked (int) cast of
        /// the tag number. The returned Result&lt;float&gt; is not inspected here.
        /// </summary>
        public Task<Result<float>> getTagAsync(uint tagNumber, CancellationToken cancel) => _mcu.cnn.GetClientTagTaskAsync((int)tagNumber, _clientIdSource, _clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));

        /// <summary>
        /// Waits with .Result, then reads Value to get the float. Faults in the task arrive as
        /// AggregateException. What Value does for an unsuccessful result is defined by the Result
        /// type, not here.
        /// </summary>
        public float getTag(uint tagNumber, CancellationToken cancel) => _mcu.cnn.GetClientTagTaskAsync((int)tagNumber, _clientIdSource, _clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel)).Result.Value;

        /// <summary>
        /// Tag read with an explicit timeout and the caller's token, returned without waiting.
        /// </summary>
        public Task<Result<float>> getTagAsync(uint tagNumber, int timeout, CancellationToken cancel) => _mcu.cnn.GetClientTagTaskAsync((int)tagNumber, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));

        /// <summary>
        /// Blocking tag read with a timeout. The float comes from .Result.Value, as in the overload
        /// without a timeout.
        /// </summary>
        public float getTag(uint tagNumber, int timeout, CancellationToken cancel) => _mcu.cnn.GetClientTagTaskAsync((int)tagNumber, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).Result.Value;

        /// <summary>
        /// Dispose does nothing. The connection is reached through _mcu and is left open, so its
        /// lifetime stays with the parent control unit.
        /// </summary>
        void IDisposable.Dispose()
        {
        }
    }
}
