/*
 * Wraps one remote device reached through a shared MCU connection and turns each named operation
 * into a numbered client function call on that connection. Every request method first builds an F#
 * list of boxed arguments, then calls ClientFunctionCallTaskAsync (or SetClientTagTaskAsync or
 * GetClientTagTaskAsync for tags). Each call carries the function number, the stored source and
 * target client IDs, an optional timeout and an optional cancellation token. Each operation comes
 * in async and blocking forms, each with and without a timeout, and the _AsText variants request
 * the same function with string instead of byte[] as the result type. The only state is the MCU
 * reference and the two IDs fixed at construction, so calls do not depend on each other's order.
 */
namespace TelmeRixTypesCSharp.Devices
{ 
    using Microsoft.FSharp.Core;
    using Operators = Microsoft.FSharp.Core.Operators;



    /// <summary>
    /// CompilationMapping marks the class for F# consumers as an object type; Serializable covers
    /// the instance fields, which are the MCU reference and the two client IDs.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.ObjectType)]
    [global::System.Serializable]
    public class Remote_Control_Basic_RC_PAN_BAS : global::System.IDisposable
    {
        /// <summary>
        /// Takes the target ID before the source ID, yet every request passes _id_Source before
        /// _id_Target; both are int, so swapping arguments at a call site compiles and silently
        /// reverses the addressing. Being internal, only code in this assembly can create an
        /// instance.
        /// </summary>
        internal Remote_Control_Basic_RC_PAN_BAS(global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu, int clientIdTarget, int clientIdSource)
        {
            global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU _mcu = mcu;
            this._mcu = _mcu;
            this._id_Target = clientIdTarget;
            this._id_Source = clientIdSource;
        }

        /// <summary>
        /// The only route to the connection: each request reads mcu.cnn at call time instead of
        /// caching it, so whatever cnn holds at that moment is what the request goes out on.
        /// </summary>
        internal readonly global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU _mcu;

        public global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu => this._mcu;

        /// <summary>
        /// Reads mcu.cnn on every get, so it returns the same object the request methods would use
        /// at that moment.
        /// </summary>
        public global::ZenroTra.ITelmeRixClientCommunicationCS connection
        {
            get
            {
                global::ZenroTra.ITelmeRixClientCommunicationCS connection = this.mcu.cnn;
                return connection;
            }
        }

        public int clientIdSource => this._id_Source;

        public int clientIdTarget => this._id_Target;

        /// <summary>
        /// Sends function number 14 with a single argument and returns the task unawaited, so
        /// failures and cancellation surface only when the caller awaits it. No timeout is given:
        /// null is how F# represents None for FSharpOption.
        /// </summary>
        public global::System.Threading.Tasks.Task<byte[]> echoAsync(byte[] echoString, global::System.Threading.CancellationToken cancel)
        {
            // Cons onto Empty yields a one-element list; a null echoString still gives a
            // one-element list holding null rather than an empty list.
            global::Microsoft.FSharp.Collections.FSharpList<object> basevalue = global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty);
            global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu = this.mcu;
            return ((global::ZenroTra.ITelmeRixClientCommunicationCS)mcu.cnn).ClientFunctionCallTaskAsync<byte[]>(14, (global::System.Collections.Generic.IEnumerable<object>)basevalue, this._id_Source, this._id_Target, null, global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocks the calling thread until the reply arrives. Both timeout and token are None, so
        /// no token can end the wait early.
        /// </summary>
        public byte[] echo(byte[] echoString)
        {
            global::Microsoft.FSharp.Collections.FSharpList<object> basevalue = global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty);
            global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu = this.mcu;
            // GetAwaiter().GetResult() rethrows the task's exception directly rather than wrapped
            // in AggregateException, which differs from the overloads that use .Result.
            global::System.Runtime.CompilerServices.TaskAwaiter<byte[]> awaiter = ((global::ZenroTra.ITelmeRixClientCommunicationCS)mcu.cnn).ClientFunctionCallTaskAsync<byte[]>(14, (global::System.Collections.Generic.IEnumerable<object>)basevalue, this._id_Source, this._id_Target, null, null).GetAwaiter();
            return awaiter.GetResult();
        }

        /// <summary>
        /// Same request as the two-argument overload with the timeout wrapped in Some; the int is
        /// passed through unchanged, so its unit and the handling of zero or negative values are
        /// decided by the connection.
        /// </summary>
        public global::System.Threading.Tasks.Task<byte[]> echoAsync(byte[] echoString, int timeout, global::System.Threading.CancellationToken cancel)
        {
            global::Microsoft.FSharp.Collections.FSharpList<object> basevalue = global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty);
            global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu = this.mcu;
            return ((global::ZenroTra.ITelmeRixClientCommunicationCS)mcu.cnn).ClientFunctionCallTaskAsync<byte[]>(14, (global::System.Collections.Generic.IEnumerable<object>)basevalue, this._id_Source, this._id_Target, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocks via .Result instead of GetResult, so a failed or cancelled request throws
        /// AggregateException wrapping the original error, unlike echo(byte[]). No cancellation
        /// token is passed.
        /// </summary>
        public byte[] echo(byte[] echoString, int timeout)
        {
            global::Microsoft.FSharp.Collections.FSharpList<object> basevalue = global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty);
            global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu = this.mcu;
            return ((global::ZenroTra.ITelmeRixClientCommunicationCS)mcu.cnn).ClientFunctionCallTaskAsync<byte[]>(14, (global::System.Collections.Generic.IEnumerable<object>)basevalue, this._id_Source, this._id_Target, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), null).Result;
        }

        /// <summary>
        /// Sends the same function 14 and argument list as echoAsync; only the type argument
        /// differs, so turning the reply into a string is left entirely to
        /// ClientFunctionCallTaskAsync.
        /// </summary>
        public global::System.Threading.Tasks.Task<string> echo_AsTextAsync(byte[] echoString, global::System.Threading.CancellationToken cancel)
        {
            global::Microsoft.FSharp.Collections.FSharpList<object> basevalue = global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty);
            global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu = this.mcu;
            return ((global::ZenroTra.ITelmeRixClientCommunicationCS)mcu.cnn).ClientFunctionCallTaskAsync<string>(14, (global::System.Collections.Generic.IEnumerable<object>)basevalue, this._id_Source, this._id_Target, null, global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking text form without timeout or token; it uses .Result, so errors arrive as
        /// AggregateException, while the byte[] counterpart echo(byte[]) rethrows them unwrapped.
        /// </summary>
        public string echo_AsText(byte[] echoString)
        {
            global::Microsoft.FSharp.Collections.FSharpList<object> basevalue = global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty);
            global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu = this.mcu;
            return ((global::ZenroTra.ITelmeRixClientCommunicationCS)mcu.cnn).ClientFunctionCallTaskAsync<string>(14, (global::System.Collections.Generic.IEnumerable<object>)basevalue, this._id_Source, this._id_Target, null, null).Result;
        }

        /// <summary>
        /// Text form with both Some(timeout) and Some(cancel); function number and argument list
        /// match echo_AsText.
        /// </summary>
        public global::System.Threading.Tasks.Task<string> echo_AsTextAsync(byte[] echoString, int timeout, global::System.Threading.CancellationToken cancel)
        {
            global::Microsoft.FSharp.Collections.FSharpList<object> basevalue = global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty);
            global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu = this.mcu;
            return ((global::ZenroTra.ITelmeRixClientCommunicationCS)mcu.cnn).ClientFunctionCallTaskAsync<string>(14, (global::System.Collections.Generic.IEnumerable<object>)basevalue, this._id_Source, this._id_Target, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocks on .Result with a timeout but no token, so only the timeout bounds the wait;
        /// errors come wrapped in AggregateException.
        /// </summary>
        public string echo_AsText(byte[] echoString, int timeout)
        {
            global::Microsoft.FSharp.Collections.FSharpList<object> basevalue = global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty);
            global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu = this.mcu;
            return ((global::ZenroTra.ITelmeRixClientCommunicationCS)mcu.cnn).ClientFunctionCallTaskAsync<string>(14, (global::System.Collections.Generic.IEnumerable<object>)basevalue, this._id_Source, this._id_Target, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), null).Result;
        }

        /// <summary>
        /// Requests function 121 with diagnoseType as the single argument. The uint is boxed as
        /// UInt32 in the object list, not converted to int, so its encoding is up to the
        /// connection.
        /// </summary>
        public global::System.Threading.Tasks.Task<byte[]> getDiagnoseDataAsync(uint diagnoseType, global::System.Threading.CancellationToken cancel)
        {
            global::Microsoft.FSharp.Collections.FSharpList<object> basevalue = global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(diagnoseType, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty);
            global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu = this.mcu;
            return ((global::ZenroTra.ITelmeRixClientCommunicationCS)mcu.cnn).ClientFunctionCallTaskAsync<byte[]>(121, (global::System.Collections.Generic.IEnumerable<object>)basevalue, this._id_Source, this._id_Target, null, global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking form without timeout or token; GetResult rethrows the task's exception
        /// unwrapped.
        /// </summary>
        public byte[] getDiagnoseData(uint diagnoseType)
        {
            global::Microsoft.FSharp.Collections.FSharpList<object> basevalue = global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(diagnoseType, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty);
            global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu = this.mcu;
            global::System.Runtime.CompilerServices.TaskAwaiter<byte[]> awaiter = ((global::ZenroTra.ITelmeRixClientCommunicationCS)mcu.cnn).ClientFunctionCallTaskAsync<byte[]>(121, (global::System.Collections.Generic.IEnumerable<object>)basevalue, this._id_Source, this._id_Target, null, null).GetAwaiter();
            return awaiter.GetResult();
        }

        /// <summary>
        /// Same as the two-argument overload plus Some(timeout); both the timeout and the token are
        /// forwarded.
        /// </summary>
        public global::System.Threading.Tasks.Task<byte[]> getDiagnoseDataAsync(uint diagnoseType, int timeout, global::System.Threading.CancellationToken cancel)
        {
            global::Microsoft.FSharp.Collections.FSharpList<object> basevalue = global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(diagnoseType, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty);
            global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu = this.mcu;
            return ((global::ZenroTra.ITelmeRixClientCommunicationCS)mcu.cnn).ClientFunctionCallTaskAsync<byte[]>(121, (global::System.Collections.Generic.IEnumerable<object>)basevalue, this._id_Source, this._id_Target, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocks on .Result, so a failure throws AggregateException; only the timeout, not a
        /// token, limits the wait.
        /// </summary>
        public byte[] getDiagnoseData(uint diagnoseType, int timeout)
        {
            global::Microsoft.FSharp.Collections.FSharpList<object> basevalue = global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(diagnoseType, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty);
            global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu = this.mcu;
            return ((global::ZenroTra.ITelmeRixClientCommunicationCS)mcu.cnn).ClientFunctionCallTaskAsync<byte[]>(121, (global::System.Collections.Generic.IEnumerable<object>)basevalue, this._id_Source, this._id_Target, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), null).Result;
        }

        /// <summary>
        /// Asks for function 121 with string as the result type; the request sent is the same as
        /// for getDiagnoseDataAsync.
        /// </summary>
        public global::System.Threading.Tasks.Task<string> getDiagnoseData_AsTextAsync(uint diagnoseType, global::System.Threading.CancellationToken cancel)
        {
            global::Microsoft.FSharp.Collections.FSharpList<object> basevalue = global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(diagnoseType, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty);
            global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu = this.mcu;
            return ((global::ZenroTra.ITelmeRixClientCommunicationCS)mcu.cnn).ClientFunctionCallTaskAsync<string>(121, (global::System.Collections.Generic.IEnumerable<object>)basevalue, this._id_Source, this._id_Target, null, global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking text request with neither timeout nor token; .Result wraps errors in
        /// AggregateException.
        /// </summary>
        public string getDiagnoseData_AsText(uint diagnoseType)
        {
            global::Microsoft.FSharp.Collections.FSharpList<object> basevalue = global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(diagnoseType, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty);
            global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu = this.mcu;
            return ((global::ZenroTra.ITelmeRixClientCommunicationCS)mcu.cnn).ClientFunctionCallTaskAsync<string>(121, (global::System.Collections.Generic.IEnumerable<object>)basevalue, this._id_Source, this._id_Target, null, null).Result;
        }

        /// <summary>
        /// Async text request forwarding both the timeout and the token.
        /// </summary>
        public global::System.Threading.Tasks.Task<string> getDiagnoseData_AsTextAsync(uint diagnoseType, int timeout, global::System.Threading.CancellationToken cancel)
        {
            global::Microsoft.FSharp.Collections.FSharpList<object> basevalue = global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(diagnoseType, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty);
            global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu = this.mcu;
            return ((global::ZenroTra.ITelmeRixClientCommunicationCS)mcu.cnn).ClientFunctionCallTaskAsync<string>(121, (global::System.Collections.Generic.IEnumerable<object>)basevalue, this._id_Source, this._id_Target, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking text request with a timeout; errors surface as AggregateException from .Result.
        /// </summary>
        public string getDiagnoseData_AsText(uint diagnoseType, int timeout)
        {
            global::Microsoft.FSharp.Collections.FSharpList<object> basevalue = global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(diagnoseType, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty);
            global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu = this.mcu;
            return ((global::ZenroTra.ITelmeRixClientCommunicationCS)mcu.cnn).ClientFunctionCallTaskAsync<string>(121, (global::System.Collections.Generic.IEnumerable<object>)basevalue, this._id_Source, this._id_Target, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), null).Result;
        }

        /// <summary>
        /// Sends function number 4 with the id array as the only list element and returns the
        /// pending task.
        /// </summary>
        public global::System.Threading.Tasks.Task<byte[]> identifierAsync(byte[] id, global::System.Threading.CancellationToken cancel)
        {
            global::Microsoft.FSharp.Collections.FSharpList<object> basevalue = global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty);
            global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu = this.mcu;
            return ((global::ZenroTra.ITelmeRixClientCommunicationCS)mcu.cnn).ClientFunctionCallTaskAsync<byte[]>(4, (global::System.Collections.Generic.IEnumerable<object>)basevalue, this._id_Source, this._id_Target, null, global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocks without timeout or token; GetAwaiter().GetResult() unwraps the exception of a
        /// failed request.
        /// </summary>
        public byte[] identifier(byte[] id)
        {
            global::Microsoft.FSharp.Collections.FSharpList<object> basevalue = global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty);
            global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu = this.mcu;
            global::System.Runtime.CompilerServices.TaskAwaiter<byte[]> awaiter = ((global::ZenroTra.ITelmeRixClientCommunicationCS)mcu.cnn).ClientFunctionCallTaskAsync<byte[]>(4, (global::System.Collections.Generic.IEnumerable<object>)basevalue, this._id_Source, this._id_Target, null, null).GetAwaiter();
            return awaiter.GetResult();
        }

        /// <summary>
        /// Adds Some(timeout) to the function 4 request; the token is forwarded as Some(cancel).
        /// </summary>
        public global::System.Threading.Tasks.Task<byte[]> identifierAsync(byte[] id, int timeout, global::System.Threading.CancellationToken cancel)
        {
            global::Microsoft.FSharp.Collections.FSharpList<object> basevalue = global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty);
            global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu = this.mcu;
            return ((global::ZenroTra.ITelmeRixClientCommunicationCS)mcu.cnn).ClientFunctionCallTaskAsync<byte[]>(4, (global::System.Collections.Generic.IEnumerable<object>)basevalue, this._id_Source, this._id_Target, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking with a timeout and no token; .Result throws AggregateException when the task
        /// faults or is cancelled.
        /// </summary>
        public byte[] identifier(byte[] id, int timeout)
        {
            global::Microsoft.FSharp.Collections.FSharpList<object> basevalue = global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty);
            global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu = this.mcu;
            return ((global::ZenroTra.ITelmeRixClientCommunicationCS)mcu.cnn).ClientFunctionCallTaskAsync<byte[]>(4, (global::System.Collections.Generic.IEnumerable<object>)basevalue, this._id_Source, this._id_Target, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), null).Result;
        }

        /// <summary>
        /// Function 4 again, with string as the requested result type; only that type argument
        /// differs from identifierAsync.
        /// </summary>
        public global::System.Threading.Tasks.Task<string> identifier_AsTextAsync(byte[] id, global::System.Threading.CancellationToken cancel)
        {
            global::Microsoft.FSharp.Collections.FSharpList<object> basevalue = global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty);
            global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu = this.mcu;
            return ((global::ZenroTra.ITelmeRixClientCommunicationCS)mcu.cnn).ClientFunctionCallTaskAsync<string>(4, (global::System.Collections.Generic.IEnumerable<object>)basevalue, this._id_Source, this._id_Target, null, global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking text form that passes None for both options; .Result wraps any error.
        /// </summary>
        public string identifier_AsText(byte[] id)
        {
            global::Microsoft.FSharp.Collections.FSharpList<object> basevalue = global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty);
            global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu = this.mcu;
            return ((global::ZenroTra.ITelmeRixClientCommunicationCS)mcu.cnn).ClientFunctionCallTaskAsync<string>(4, (global::System.Collections.Generic.IEnumerable<object>)basevalue, this._id_Source, this._id_Target, null, null).Result;
        }

        /// <summary>
        /// Text form forwarding both timeout and cancellation token.
        /// </summary>
        public global::System.Threading.Tasks.Task<string> identifier_AsTextAsync(byte[] id, int timeout, global::System.Threading.CancellationToken cancel)
        {
            global::Microsoft.FSharp.Collections.FSharpList<object> basevalue = global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty);
            global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu = this.mcu;
            return ((global::ZenroTra.ITelmeRixClientCommunicationCS)mcu.cnn).ClientFunctionCallTaskAsync<string>(4, (global::System.Collections.Generic.IEnumerable<object>)basevalue, this._id_Source, this._id_Target, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking text form with a timeout only; errors come wrapped in AggregateException.
        /// </summary>
        public string identifier_AsText(byte[] id, int timeout)
        {
            global::Microsoft.FSharp.Collections.FSharpList<object> basevalue = global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty);
            global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu = this.mcu;
            return ((global::ZenroTra.ITelmeRixClientCommunicationCS)mcu.cnn).ClientFunctionCallTaskAsync<string>(4, (global::System.Collections.Generic.IEnumerable<object>)basevalue, this._id_Source, this._id_Target, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), null).Result;
        }

        /// <summary>
        /// Function 5 takes no arguments, so basevalue is the empty F# list; the task's value is
        /// Unit, so completion or failure is the only information it returns.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.Unit> keepAliveAsync(global::System.Threading.CancellationToken cancel)
        {
            global::Microsoft.FSharp.Collections.FSharpList<object> basevalue = global::Microsoft.FSharp.Collections.FSharpList<object>.Empty;
            global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu = this.mcu;
            return ((global::ZenroTra.ITelmeRixClientCommunicationCS)mcu.cnn).ClientFunctionCallTaskAsync<global::Microsoft.FSharp.Core.Unit>(5, (global::System.Collections.Generic.IEnumerable<object>)basevalue, this._id_Source, this._id_Target, null, global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocks until function 5 completes; GetResult is called only for its side effect of
        /// rethrowing a failure, and the Unit value is discarded.
        /// </summary>
        public void keepAlive()
        {
            global::Microsoft.FSharp.Collections.FSharpList<object> basevalue = global::Microsoft.FSharp.Collections.FSharpList<object>.Empty;
            global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu = this.mcu;
            global::System.Runtime.CompilerServices.TaskAwaiter<global::Microsoft.FSharp.Core.Unit> awaiter = ((global::ZenroTra.ITelmeRixClientCommunicationCS)mcu.cnn).ClientFunctionCallTaskAsync<global::Microsoft.FSharp.Core.Unit>(5, (global::System.Collections.Generic.IEnumerable<object>)basevalue, this._id_Source, this._id_Target, null, null).GetAwaiter();
            awaiter.GetResult();
        }

        /// <summary>
        /// Forwards Some(timeout) and Some(cancel) with the empty argument list.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.Unit> keepAliveAsync(int timeout, global::System.Threading.CancellationToken cancel)
        {
            global::Microsoft.FSharp.Collections.FSharpList<object> basevalue = global::Microsoft.FSharp.Collections.FSharpList<object>.Empty;
            global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu = this.mcu;
            return ((global::ZenroTra.ITelmeRixClientCommunicationCS)mcu.cnn).ClientFunctionCallTaskAsync<global::Microsoft.FSharp.Core.Unit>(5, (global::System.Collections.Generic.IEnumerable<object>)basevalue, this._id_Source, this._id_Target, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Uses Wait() instead of GetResult, so a failure arrives as AggregateException; no token
        /// is passed.
        /// </summary>
        public void keepAlive(int timeout)
        {
            global::Microsoft.FSharp.Collections.FSharpList<object> basevalue = global::Microsoft.FSharp.Collections.FSharpList<object>.Empty;
            global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu = this.mcu;
            ((global::ZenroTra.ITelmeRixClientCommunicationCS)mcu.cnn).ClientFunctionCallTaskAsync<global::Microsoft.FSharp.Core.Unit>(5, (global::System.Collections.Generic.IEnumerable<object>)basevalue, this._id_Source, this._id_Target, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), null).Wait();
        }

        /// <summary>
        /// Nested Cons builds the two-element list [notifyNumber; arg2] with notifyNumber first;
        /// swapping the Cons calls would swap the positions sent with function 15. Example:
        /// notifyNumber 3u and arg2 {0x01} give [3u; [|0x01|]].
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, global::System.Threading.CancellationToken cancel)
        {
            global::Microsoft.FSharp.Collections.FSharpList<object> basevalue = global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(notifyNumber, global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(arg2, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty));
            global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu = this.mcu;
            return ((global::ZenroTra.ITelmeRixClientCommunicationCS)mcu.cnn).ClientFunctionCallTaskAsync<global::Microsoft.FSharp.Core.Unit>(15, (global::System.Collections.Generic.IEnumerable<object>)basevalue, this._id_Source, this._id_Target, null, global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking form of function 15 without timeout or token; the Unit result is discarded
        /// after GetResult rethrows any error.
        /// </summary>
        public void notifyFunction(uint notifyNumber, byte[] arg2)
        {
            global::Microsoft.FSharp.Collections.FSharpList<object> basevalue = global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(notifyNumber, global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(arg2, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty));
            global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu = this.mcu;
            global::System.Runtime.CompilerServices.TaskAwaiter<global::Microsoft.FSharp.Core.Unit> awaiter = ((global::ZenroTra.ITelmeRixClientCommunicationCS)mcu.cnn).ClientFunctionCallTaskAsync<global::Microsoft.FSharp.Core.Unit>(15, (global::System.Collections.Generic.IEnumerable<object>)basevalue, this._id_Source, this._id_Target, null, null).GetAwaiter();
            awaiter.GetResult();
        }

        /// <summary>
        /// Same two-element list as notifyFunctionAsync, plus Some(timeout).
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, int timeout, global::System.Threading.CancellationToken cancel)
        {
            global::Microsoft.FSharp.Collections.FSharpList<object> basevalue = global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(notifyNumber, global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(arg2, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty));
            global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu = this.mcu;
            return ((global::ZenroTra.ITelmeRixClientCommunicationCS)mcu.cnn).ClientFunctionCallTaskAsync<global::Microsoft.FSharp.Core.Unit>(15, (global::System.Collections.Generic.IEnumerable<object>)basevalue, this._id_Source, this._id_Target, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Waits with Wait(), so errors are wrapped in AggregateException; only the timeout bounds
        /// the wait.
        /// </summary>
        public void notifyFunction(uint notifyNumber, byte[] arg2, int timeout)
        {
            global::Microsoft.FSharp.Collections.FSharpList<object> basevalue = global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(notifyNumber, global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(arg2, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty));
            global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu = this.mcu;
            ((global::ZenroTra.ITelmeRixClientCommunicationCS)mcu.cnn).ClientFunctionCallTaskAsync<global::Microsoft.FSharp.Core.Unit>(15, (global::System.Collections.Generic.IEnumerable<object>)basevalue, this._id_Source, this._id_Target, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), null).Wait();
        }

        /// <summary>
        /// Sends function number 99 with routeInfo as the only argument and returns the task as is.
        /// </summary>
        public global::System.Threading.Tasks.Task<byte[]> routeAsync(byte[] routeInfo, global::System.Threading.CancellationToken cancel)
        {
            global::Microsoft.FSharp.Collections.FSharpList<object> basevalue = global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty);
            global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu = this.mcu;
            return ((global::ZenroTra.ITelmeRixClientCommunicationCS)mcu.cnn).ClientFunctionCallTaskAsync<byte[]>(99, (global::System.Collections.Generic.IEnumerable<object>)basevalue, this._id_Source, this._id_Target, null, global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking without timeout or token; GetResult rethrows a failure without
        /// AggregateException wrapping.
        /// </summary>
        public byte[] route(byte[] routeInfo)
        {
            global::Microsoft.FSharp.Collections.FSharpList<object> basevalue = global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty);
            global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu = this.mcu;
            global::System.Runtime.CompilerServices.TaskAwaiter<byte[]> awaiter = ((global::ZenroTra.ITelmeRixClientCommunicationCS)mcu.cnn).ClientFunctionCallTaskAsync<byte[]>(99, (global::System.Collections.Generic.IEnumerable<object>)basevalue, this._id_Source, this._id_Target, null, null).GetAwaiter();
            return awaiter.GetResult();
        }

        /// <summary>
        /// Forwards both the timeout and the token to the function 99 call.
        /// </summary>
        public global::System.Threading.Tasks.Task<byte[]> routeAsync(byte[] routeInfo, int timeout, global::System.Threading.CancellationToken cancel)
        {
            global::Microsoft.FSharp.Collections.FSharpList<object> basevalue = global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty);
            global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu = this.mcu;
            return ((global::ZenroTra.ITelmeRixClientCommunicationCS)mcu.cnn).ClientFunctionCallTaskAsync<byte[]>(99, (global::System.Collections.Generic.IEnumerable<object>)basevalue, this._id_Source, this._id_Target, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocks on .Result with a timeout; a failure throws AggregateException.
        /// </summary>
        public byte[] route(byte[] routeInfo, int timeout)
        {
            global::Microsoft.FSharp.Collections.FSharpList<object> basevalue = global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty);
            global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu = this.mcu;
            return ((global::ZenroTra.ITelmeRixClientCommunicationCS)mcu.cnn).ClientFunctionCallTaskAsync<byte[]>(99, (global::System.Collections.Generic.IEnumerable<object>)basevalue, this._id_Source, this._id_Target, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), null).Result;
        }

        /// <summary>
        /// Function 99 with string as the result type; otherwise identical to routeAsync.
        /// </summary>
        public global::System.Threading.Tasks.Task<string> route_AsTextAsync(byte[] routeInfo, global::System.Threading.CancellationToken cancel)
        {
            global::Microsoft.FSharp.Collections.FSharpList<object> basevalue = global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty);
            global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu = this.mcu;
            return ((global::ZenroTra.ITelmeRixClientCommunicationCS)mcu.cnn).ClientFunctionCallTaskAsync<string>(99, (global::System.Collections.Generic.IEnumerable<object>)basevalue, this._id_Source, this._id_Target, null, global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking text form with neither option set; .Result wraps errors.
        /// </summary>
        public string route_AsText(byte[] routeInfo)
        {
            global::Microsoft.FSharp.Collections.FSharpList<object> basevalue = global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty);
            global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu = this.mcu;
            return ((global::ZenroTra.ITelmeRixClientCommunicationCS)mcu.cnn).ClientFunctionCallTaskAsync<string>(99, (global::System.Collections.Generic.IEnumerable<object>)basevalue, this._id_Source, this._id_Target, null, null).Result;
        }

        /// <summary>
        /// Async text form forwarding both timeout and token.
        /// </summary>
        public global::System.Threading.Tasks.Task<string> route_AsTextAsync(byte[] routeInfo, int timeout, global::System.Threading.CancellationToken cancel)
        {
            global::Microsoft.FSharp.Collections.FSharpList<object> basevalue = global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty);
            global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu = this.mcu;
            return ((global::ZenroTra.ITelmeRixClientCommunicationCS)mcu.cnn).ClientFunctionCallTaskAsync<string>(99, (global::System.Collections.Generic.IEnumerable<object>)basevalue, this._id_Source, this._id_Target, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking text form with a timeout only; errors come as AggregateException.
        /// </summary>
        public string route_AsText(byte[] routeInfo, int timeout)
        {
            global::Microsoft.FSharp.Collections.FSharpList<object> basevalue = global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty);
            global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu = this.mcu;
            return ((global::ZenroTra.ITelmeRixClientCommunicationCS)mcu.cnn).ClientFunctionCallTaskAsync<string>(99, (global::System.Collections.Generic.IEnumerable<object>)basevalue, this._id_Source, this._id_Target, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), null).Result;
        }

        /// <summary>
        /// Sends function number 7 with deviceDetails as the single argument; the Unit result means
        /// the task's completion is the only reply.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.Unit> setDeviceDetailsAsync(byte[] deviceDetails, global::System.Threading.CancellationToken cancel)
        {
            global::Microsoft.FSharp.Collections.FSharpList<object> basevalue = global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(deviceDetails, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty);
            global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu = this.mcu;
            return ((global::ZenroTra.ITelmeRixClientCommunicationCS)mcu.cnn).ClientFunctionCallTaskAsync<global::Microsoft.FSharp.Core.Unit>(7, (global::System.Collections.Generic.IEnumerable<object>)basevalue, this._id_Source, this._id_Target, null, global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocks without timeout or token; GetResult rethrows failures unwrapped and the Unit is
        /// dropped.
        /// </summary>
        public void setDeviceDetails(byte[] deviceDetails)
        {
            global::Microsoft.FSharp.Collections.FSharpList<object> basevalue = global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(deviceDetails, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty);
            global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu = this.mcu;
            global::System.Runtime.CompilerServices.TaskAwaiter<global::Microsoft.FSharp.Core.Unit> awaiter = ((global::ZenroTra.ITelmeRixClientCommunicationCS)mcu.cnn).ClientFunctionCallTaskAsync<global::Microsoft.FSharp.Core.Unit>(7, (global::System.Collections.Generic.IEnumerable<object>)basevalue, this._id_Source, this._id_Target, null, null).GetAwaiter();
            awaiter.GetResult();
        }

        /// <summary>
        /// Adds Some(timeout) to the function 7 request and forwards the token.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.Unit> setDeviceDetailsAsync(byte[] deviceDetails, int timeout, global::System.Threading.CancellationToken cancel)
        {
            global::Microsoft.FSharp.Collections.FSharpList<object> basevalue = global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(deviceDetails, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty);
            global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu = this.mcu;
            return ((global::ZenroTra.ITelmeRixClientCommunicationCS)mcu.cnn).ClientFunctionCallTaskAsync<global::Microsoft.FSharp.Core.Unit>(7, (global::System.Collections.Generic.IEnumerable<object>)basevalue, this._id_Source, this._id_Target, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Waits with Wait(), so failures come wrapped in AggregateException; no token is passed.
        /// </summary>
        public void setDeviceDetails(byte[] deviceDetails, int timeout)
        {
            global::Microsoft.FSharp.Collections.FSharpList<object> basevalue = global::Microsoft.FSharp.Collections.FSharpList<object>.Cons(deviceDetails, global::Microsoft.FSharp.Collections.FSharpList<object>.Empty);
            global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu = this.mcu;
            ((global::ZenroTra.ITelmeRixClientCommunicationCS)mcu.cnn).ClientFunctionCallTaskAsync<global::Microsoft.FSharp.Core.Unit>(7, (global::System.Collections.Generic.IEnumerable<object>)basevalue, this._id_Source, this._id_Target, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), null).Wait();
        }

        /// <summary>
        /// Uses SetClientTagTaskAsync instead of a numbered function call and returns the
        /// ZenroTra.Result unopened. tagNumber is cast to int; in the default unchecked context
        /// values above int.MaxValue wrap, e.g. 4294967295u becomes -1 and 2147483648u becomes
        /// -2147483648.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::ZenroTra.Result<global::Microsoft.FSharp.Core.Unit>> setTagAsync(uint tagNumber, float value, global::System.Threading.CancellationToken cancel)
        {
            global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu = this.mcu;
            return ((global::ZenroTra.ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync((int)tagNumber, value, this._id_Source, this._id_Target, null, global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Unlike the other blocking methods without a timeout, this one passes the caller's token
        /// as Some(cancel). It blocks on .Result, so a faulted task throws AggregateException
        /// before Value is ever read.
        /// </summary>
        public void setTag(uint tagNumber, float value, global::System.Threading.CancellationToken cancel)
        {
            global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu = this.mcu;
            // .Value reads the returned Result the same way getTag does, so an error Result is not
            // silently dropped here.
            _ = ((global::ZenroTra.ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync((int)tagNumber, value, this._id_Source, this._id_Target, null, global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).Result.Value;
        }

        /// <summary>
        /// Same tag write as setTagAsync with Some(timeout) added; the uint-to-int cast of
        /// tagNumber applies here too.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::ZenroTra.Result<global::Microsoft.FSharp.Core.Unit>> setTagAsync(uint tagNumber, float value, int timeout, global::System.Threading.CancellationToken cancel)
        {
            global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu = this.mcu;
            return ((global::ZenroTra.ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync((int)tagNumber, value, this._id_Source, this._id_Target, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking write bounded by both timeout and token; the value read from Value is discarded
        /// into _.
        /// </summary>
        public void setTag(uint tagNumber, float value, int timeout, global::System.Threading.CancellationToken cancel)
        {
            global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu = this.mcu;
            _ = ((global::ZenroTra.ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync((int)tagNumber, value, this._id_Source, this._id_Target, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).Result.Value;
        }

        /// <summary>
        /// Returns the Result&lt;float&gt; from GetClientTagTaskAsync unopened, leaving the caller
        /// to inspect it; tagNumber goes through the same uint-to-int cast as in setTag.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::ZenroTra.Result<float>> getTagAsync(uint tagNumber, global::System.Threading.CancellationToken cancel)
        {
            global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu = this.mcu;
            return ((global::ZenroTra.ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync((int)tagNumber, this._id_Source, this._id_Target, null, global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocks on .Result and returns the Value of the Result as the float; whatever Value does
        /// for a Result that holds no value is what the caller receives.
        /// </summary>
        public float getTag(uint tagNumber, global::System.Threading.CancellationToken cancel)
        {
            global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu = this.mcu;
            return ((global::ZenroTra.ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync((int)tagNumber, this._id_Source, this._id_Target, null, global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).Result.Value;
        }

        /// <summary>
        /// Forwards Some(timeout) and Some(cancel) to GetClientTagTaskAsync and returns the pending
        /// task.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::ZenroTra.Result<float>> getTagAsync(uint tagNumber, int timeout, global::System.Threading.CancellationToken cancel)
        {
            global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu = this.mcu;
            return ((global::ZenroTra.ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync((int)tagNumber, this._id_Source, this._id_Target, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking read bounded by both timeout and token; AggregateException comes from .Result
        /// if the task faults.
        /// </summary>
        public float getTag(uint tagNumber, int timeout, global::System.Threading.CancellationToken cancel)
        {
            global::TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu = this.mcu;
            return ((global::ZenroTra.ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync((int)tagNumber, this._id_Source, this._id_Target, global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).Result.Value;
        }

        /// <summary>
        /// Explicit interface implementation with an empty body, reachable only through
        /// IDisposable: disposing releases nothing and leaves mcu and its connection untouched.
        /// </summary>
        void global::System.IDisposable.Dispose()
        {
        }

        /// <summary>
        /// Readonly and set only in the constructor, so an instance keeps the same target for all
        /// its requests.
        /// </summary>
        internal readonly int _id_Target;

        /// <summary>
        /// Readonly like _id_Target; passed in the source position of every call.
        /// </summary>
        internal readonly int _id_Source;
    }
}
