/*
 * Exposes one device endpoint, addressed by a source and a target client id, as remote operations
 * sent over the connection held by a Steuerungseinheit_MCU. Each operation exists in async and
 * blocking forms, and each form with and without a timeout. Every form forwards to a single
 * connection method with the same fixed number, so the variants differ only in the options passed
 * and in how the task is waited on. Function calls go through ClientFunctionCallTaskAsync with an
 * F# list of boxed arguments, and tag reads and writes go through GetClientTagTaskAsync and
 * SetClientTagTaskAsync. Nothing in the class changes its fields after construction, so all calls
 * on one instance reach the same unit and ids.
 */
namespace TelmeRixTypesCSharp.Devices
{
    using Microsoft.FSharp.Collections;
    using Microsoft.FSharp.Core;
    using System;

    /// <summary>
    /// [Serializable] lets serializers that honour it capture the three internal fields; whether
    /// the referenced Steuerungseinheit_MCU can itself be serialized is decided by that type, not
    /// here.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.ObjectType)]
    public class RDIO_TW : IDisposable
    {
        /// <summary>
        /// The unit whose cnn carries every request of this object; nothing in this class reassigns
        /// it after the constructor, and all calls reach it through the mcu property rather than
        /// reading the field directly.
        /// </summary>
        internal Steuerungseinheit_MCU mcuUnit;
        /// <summary>
        /// Set from the constructor's clientIdTarget and exposed as clientIdTarget; every
        /// connection call passes it immediately after the source id.
        /// </summary>
        internal int targetId;
        /// <summary>
        /// Set from the constructor's clientIdSource and exposed as clientIdSource; every
        /// connection call passes it immediately before the target id.
        /// </summary>
        internal int sourceId;

        /// <summary>
        /// The parameter order is (mcu, target, source), while every request below sends the source
        /// before the target, so swapping the two integers at construction would silently address
        /// the wrong pair. None of the arguments is checked here: a null mcu only surfaces as a
        /// NullReferenceException at the first call, when mcu.cnn is read.
        /// </summary>
        public RDIO_TW(Steuerungseinheit_MCU mcu, int clientIdTarget, int clientIdSource)
        {
            // Only the unit is stored, not its cnn; each call looks up mcu.cnn again, so it uses
            // whatever cnn the unit holds at the moment of that call.
            mcuUnit = mcu;
            targetId = clientIdTarget;
            sourceId = clientIdSource;
        }

        /// <summary>
        /// Sends function 0x454 with an empty argument list and yields the connection's
        /// Task&lt;Unit&gt; unchanged. The null timeout argument is F#'s None, so no timeout is
        /// supplied from here. The token is always wrapped in Some, so even CancellationToken.None
        /// is passed on as a present value.
        /// </summary>
        public System.Threading.Tasks.Task<Unit> clearEEPROMAsync(System.Threading.CancellationToken cancel)
        {
            // Reading the property once into a local gives the single lookup that each method in
            // this class starts with; cnn is then taken from that same unit.
            Steuerungseinheit_MCU mcu = this.mcu;
            // Argument order for ClientFunctionCallTaskAsync throughout this class: function
            // number, argument list, source id, target id, timeout option, token option.
            return mcu.cnn.ClientFunctionCallTaskAsync<Unit>(0x454, FSharpList<object>.Empty, this.clientIdSource, this.clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// The blocking form passes None for both the timeout and the token, so the wait cannot be
        /// bounded or cancelled from this side. GetAwaiter().GetResult() rethrows a failure as its
        /// own exception type rather than wrapping it in AggregateException.
        /// </summary>
        public void clearEEPROM()
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            mcu.cnn.ClientFunctionCallTaskAsync<Unit>(0x454, FSharpList<object>.Empty, this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// The same request as the token-only overload, with the timeout wrapped in Some. How the
        /// connection applies the value, and in what unit, is decided there; this method does not
        /// read it.
        /// </summary>
        public System.Threading.Tasks.Task<Unit> clearEEPROMAsync(int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<Unit>(0x454, FSharpList<object>.Empty, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// This overload waits with .Wait() instead of GetAwaiter().GetResult(), so a failed or
        /// cancelled task arrives as an AggregateException. The parameterless overload throws the
        /// bare exception, and a caller catching around both must handle both shapes.
        /// </summary>
        public void clearEEPROM(int timeout)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            mcu.cnn.ClientFunctionCallTaskAsync<Unit>(0x454, FSharpList<object>.Empty, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), null).Wait();
        }

        /// <summary>
        /// Function 14 with a one-element list holding the echoString array reference. The reply is
        /// requested as byte[]; how it is decoded is decided by the connection from that type
        /// argument.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> echoAsync(byte[] echoString, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocks through GetAwaiter().GetResult() with no timeout and no token, so an exception
        /// from the task is rethrown unwrapped.
        /// </summary>
        public byte[] echo(byte[] echoString)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// The same echo request as the overload above, with the timeout wrapped in Some next to
        /// the token.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> echoAsync(byte[] echoString, int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Unlike the overload without a timeout, this one blocks through .Result, so exceptions
        /// come wrapped in AggregateException, and a timeout reported by the connection as a task
        /// failure arrives in the same wrapped form.
        /// </summary>
        public byte[] echo(byte[] echoString, int timeout)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }

        /// <summary>
        /// Sends exactly what echoAsync sends, function 14 with [echoString]. Only the generic
        /// argument changes to string, so turning the reply into text is left to the connection's
        /// handling of that type.
        /// </summary>
        public System.Threading.Tasks.Task<string> echo_AsTextAsync(byte[] echoString, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<string>(14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Even without a timeout, this text form blocks through .Result rather than
        /// GetAwaiter().GetResult(), so its failures are wrapped in AggregateException while echo's
        /// are not.
        /// </summary>
        public string echo_AsText(byte[] echoString)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<string>(14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, null, null).Result;
        }

        /// <summary>
        /// The text reply of function 14, with both the timeout and the token wrapped in Some.
        /// </summary>
        public System.Threading.Tasks.Task<string> echo_AsTextAsync(byte[] echoString, int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<string>(14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocks through .Result with only the timeout supplied; the token option is None, so the
        /// timeout is the only bound on the wait that this method passes.
        /// </summary>
        public string echo_AsText(byte[] echoString, int timeout)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<string>(14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }

        /// <summary>
        /// Function 0x75 with [cfmNr]. The uint is boxed into the object list, so the connection
        /// receives a UInt32, not an Int32, and any encoding keyed on the runtime type sees an
        /// unsigned value.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> getDeviceIDDataAsync(uint cfmNr, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(0x75, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocks via GetAwaiter().GetResult() with neither timeout nor token, rethrowing the
        /// task's own exception.
        /// </summary>
        public byte[] getDeviceIDData(uint cfmNr)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(0x75, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// The 0x75 request with both options present; the returned task is handed back without
        /// awaiting.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> getDeviceIDDataAsync(uint cfmNr, int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(0x75, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// .Result is used here, so failures arrive as AggregateException, unlike the overload
        /// without a timeout.
        /// </summary>
        public byte[] getDeviceIDData(uint cfmNr, int timeout)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(0x75, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }

        /// <summary>
        /// The same 0x75 request with [cfmNr], asking the connection for a string instead of a byte
        /// array.
        /// </summary>
        public System.Threading.Tasks.Task<string> getDeviceIDData_AsTextAsync(uint cfmNr, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<string>(0x75, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// The text form blocks with .Result and passes None for timeout and token, so nothing here
        /// limits how long it waits.
        /// </summary>
        public string getDeviceIDData_AsText(uint cfmNr)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<string>(0x75, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, null, null).Result;
        }

        /// <summary>
        /// Text reply of 0x75 with both options wrapped in Some.
        /// </summary>
        public System.Threading.Tasks.Task<string> getDeviceIDData_AsTextAsync(uint cfmNr, int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<string>(0x75, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking text read with a timeout; a failure surfaces as AggregateException because of
        /// .Result.
        /// </summary>
        public string getDeviceIDData_AsText(uint cfmNr, int timeout)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<string>(0x75, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }

        /// <summary>
        /// Function 0x79 with [diagnoseType], boxed as UInt32. The raw reply bytes are returned
        /// untouched by this class.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> getDiagnoseDataAsync(uint diagnoseType, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(0x79, FSharpList<object>.Cons(diagnoseType, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking raw read through GetAwaiter().GetResult(); no timeout or token is passed.
        /// </summary>
        public byte[] getDiagnoseData(uint diagnoseType)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(0x79, FSharpList<object>.Cons(diagnoseType, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// The 0x79 request with both options present.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> getDiagnoseDataAsync(uint diagnoseType, int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(0x79, FSharpList<object>.Cons(diagnoseType, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking raw read with a timeout through .Result, so exceptions are wrapped in
        /// AggregateException.
        /// </summary>
        public byte[] getDiagnoseData(uint diagnoseType, int timeout)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(0x79, FSharpList<object>.Cons(diagnoseType, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }

        /// <summary>
        /// The same 0x79 request, with the reply requested as string.
        /// </summary>
        public System.Threading.Tasks.Task<string> getDiagnoseData_AsTextAsync(uint diagnoseType, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<string>(0x79, FSharpList<object>.Cons(diagnoseType, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Text read blocking on .Result without timeout or token.
        /// </summary>
        public string getDiagnoseData_AsText(uint diagnoseType)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<string>(0x79, FSharpList<object>.Cons(diagnoseType, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, null, null).Result;
        }

        /// <summary>
        /// Text read of 0x79 with both the timeout and the token passed on.
        /// </summary>
        public System.Threading.Tasks.Task<string> getDiagnoseData_AsTextAsync(uint diagnoseType, int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<string>(0x79, FSharpList<object>.Cons(diagnoseType, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking text read with a timeout only; the token option stays None.
        /// </summary>
        public string getDiagnoseData_AsText(uint diagnoseType, int timeout)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<string>(0x79, FSharpList<object>.Cons(diagnoseType, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }

        /// <summary>
        /// Function 0x47e with [select]. Unlike most single-number arguments here, select is an int
        /// and is boxed as Int32; the reply is requested as int rather than as bytes or text.
        /// </summary>
        public System.Threading.Tasks.Task<int> getEdgeToIndexEvaluationAsync(int select, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<int>(0x47e, FSharpList<object>.Cons(select, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocks through GetAwaiter().GetResult() and returns the int the connection produced.
        /// </summary>
        public int getEdgeToIndexEvaluation(int select)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<int>(0x47e, FSharpList<object>.Cons(select, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// The 0x47e request with a timeout and a token.
        /// </summary>
        public System.Threading.Tasks.Task<int> getEdgeToIndexEvaluationAsync(int select, int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<int>(0x47e, FSharpList<object>.Cons(select, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// The timeout form blocks on .Result, so a failure arrives as AggregateException rather
        /// than bare.
        /// </summary>
        public int getEdgeToIndexEvaluation(int select, int timeout)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<int>(0x47e, FSharpList<object>.Cons(select, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }

        /// <summary>
        /// Function 30 (written in decimal, 30 = 0x1e) with [control] boxed as UInt32; the reply is
        /// requested as raw bytes.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> getErrorNumberFtsAsync(uint control, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(30, FSharpList<object>.Cons(control, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking raw read, unwrapped exceptions, no timeout and no token.
        /// </summary>
        public byte[] getErrorNumberFts(uint control)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(30, FSharpList<object>.Cons(control, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// The function 30 request with both options wrapped in Some.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> getErrorNumberFtsAsync(uint control, int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(30, FSharpList<object>.Cons(control, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking raw read with a timeout; .Result wraps failures in AggregateException.
        /// </summary>
        public byte[] getErrorNumberFts(uint control, int timeout)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(30, FSharpList<object>.Cons(control, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }

        /// <summary>
        /// The same function 30 call with [control], asking for a string reply.
        /// </summary>
        public System.Threading.Tasks.Task<string> getErrorNumberFts_AsTextAsync(uint control, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<string>(30, FSharpList<object>.Cons(control, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// The text form without a timeout still blocks through .Result.
        /// </summary>
        public string getErrorNumberFts_AsText(uint control)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<string>(30, FSharpList<object>.Cons(control, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, null, null).Result;
        }

        /// <summary>
        /// Text reply of function 30 with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<string> getErrorNumberFts_AsTextAsync(uint control, int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<string>(30, FSharpList<object>.Cons(control, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking text read bounded only by the timeout that is passed on.
        /// </summary>
        public string getErrorNumberFts_AsText(uint control, int timeout)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<string>(30, FSharpList<object>.Cons(control, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }

        /// <summary>
        /// Function 0x450 with [index] as UInt32. The reply is requested as byte[]; its length and
        /// layout come from the connection and device, and nothing here checks them.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> getMacAddressAsync(uint index, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(0x450, FSharpList<object>.Cons(index, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocks through GetAwaiter().GetResult() with no options.
        /// </summary>
        public byte[] getMacAddress(uint index)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(0x450, FSharpList<object>.Cons(index, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// The 0x450 request with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> getMacAddressAsync(uint index, int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(0x450, FSharpList<object>.Cons(index, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking form with a timeout; failures arrive wrapped by .Result.
        /// </summary>
        public byte[] getMacAddress(uint index, int timeout)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(0x450, FSharpList<object>.Cons(index, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }

        /// <summary>
        /// The same 0x450 request, with the reply typed as string.
        /// </summary>
        public System.Threading.Tasks.Task<string> getMacAddress_AsTextAsync(uint index, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<string>(0x450, FSharpList<object>.Cons(index, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Text read blocking on .Result with no timeout and no token.
        /// </summary>
        public string getMacAddress_AsText(uint index)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<string>(0x450, FSharpList<object>.Cons(index, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, null, null).Result;
        }

        /// <summary>
        /// Text reply of 0x450 with both options present.
        /// </summary>
        public System.Threading.Tasks.Task<string> getMacAddress_AsTextAsync(uint index, int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<string>(0x450, FSharpList<object>.Cons(index, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking text read with a timeout passed and the token option left as None.
        /// </summary>
        public string getMacAddress_AsText(uint index, int timeout)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<string>(0x450, FSharpList<object>.Cons(index, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }

        /// <summary>
        /// Function 0x10 with [datacontrol] as one byte-array element. The matching write,
        /// setProcSysVar, uses function 0x1d with the same kind of argument, so reads and writes
        /// differ only in the function number.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> getProcSysVarAsync(byte[] datacontrol, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(0x10, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking read via GetAwaiter().GetResult(), no timeout, no token.
        /// </summary>
        public byte[] getProcSysVar(byte[] datacontrol)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(0x10, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// The 0x10 request with both options wrapped in Some.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> getProcSysVarAsync(byte[] datacontrol, int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(0x10, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Timeout form blocking on .Result; exceptions are wrapped in AggregateException.
        /// </summary>
        public byte[] getProcSysVar(byte[] datacontrol, int timeout)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(0x10, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }

        /// <summary>
        /// The same 0x10 request, asking the connection for a string.
        /// </summary>
        public System.Threading.Tasks.Task<string> getProcSysVar_AsTextAsync(byte[] datacontrol, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<string>(0x10, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Text read with .Result and no options.
        /// </summary>
        public string getProcSysVar_AsText(byte[] datacontrol)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<string>(0x10, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, null, null).Result;
        }

        /// <summary>
        /// Text reply of 0x10 with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<string> getProcSysVar_AsTextAsync(byte[] datacontrol, int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<string>(0x10, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking text read with a timeout only.
        /// </summary>
        public string getProcSysVar_AsText(byte[] datacontrol, int timeout)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<string>(0x10, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }

        /// <summary>
        /// Function 0x492 takes no arguments, so the list is FSharpList&lt;object&gt;.Empty, as for
        /// clearEEPROM and keepAlive.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> getTorchPositionDataAsync(System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(0x492, FSharpList<object>.Empty, this.clientIdSource, this.clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking raw read of 0x492 with unwrapped exceptions.
        /// </summary>
        public byte[] getTorchPositionData()
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(0x492, FSharpList<object>.Empty, this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// The 0x492 request with both options present; only the timeout and token are
        /// caller-supplied.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> getTorchPositionDataAsync(int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(0x492, FSharpList<object>.Empty, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// The timeout form blocks through .Result.
        /// </summary>
        public byte[] getTorchPositionData(int timeout)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(0x492, FSharpList<object>.Empty, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }

        /// <summary>
        /// The same argument-less 0x492 call, with the reply typed as string.
        /// </summary>
        public System.Threading.Tasks.Task<string> getTorchPositionData_AsTextAsync(System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<string>(0x492, FSharpList<object>.Empty, this.clientIdSource, this.clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Text read on .Result without any option.
        /// </summary>
        public string getTorchPositionData_AsText()
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<string>(0x492, FSharpList<object>.Empty, this.clientIdSource, this.clientIdTarget, null, null).Result;
        }

        /// <summary>
        /// Text reply of 0x492 with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<string> getTorchPositionData_AsTextAsync(int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<string>(0x492, FSharpList<object>.Empty, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking text read with the timeout passed and no token.
        /// </summary>
        public string getTorchPositionData_AsText(int timeout)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<string>(0x492, FSharpList<object>.Empty, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }

        /// <summary>
        /// Function 4 with [id] as a single byte-array element; the reply is requested as raw
        /// bytes.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> identifierAsync(byte[] id, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking form through GetAwaiter().GetResult() with no options.
        /// </summary>
        public byte[] identifier(byte[] id)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// The function 4 request with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> identifierAsync(byte[] id, int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking with a timeout; .Result wraps failures.
        /// </summary>
        public byte[] identifier(byte[] id, int timeout)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }

        /// <summary>
        /// The same function 4 request with [id], returning the reply typed as string.
        /// </summary>
        public System.Threading.Tasks.Task<string> identifier_AsTextAsync(byte[] id, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<string>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Text read blocking on .Result, no timeout, no token.
        /// </summary>
        public string identifier_AsText(byte[] id)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<string>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, null, null).Result;
        }

        /// <summary>
        /// Text reply of function 4 with both options.
        /// </summary>
        public System.Threading.Tasks.Task<string> identifier_AsTextAsync(byte[] id, int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<string>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking text read bounded by the supplied timeout only.
        /// </summary>
        public string identifier_AsText(byte[] id, int timeout)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<string>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }

        /// <summary>
        /// Function 5 with an empty argument list and a Unit reply, so the task carries only
        /// completion or failure.
        /// </summary>
        public System.Threading.Tasks.Task<Unit> keepAliveAsync(System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<Unit>(5, FSharpList<object>.Empty, this.clientIdSource, this.clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocks without a timeout or token via GetAwaiter().GetResult(); the call returns only
        /// once the connection's task has finished.
        /// </summary>
        public void keepAlive()
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            mcu.cnn.ClientFunctionCallTaskAsync<Unit>(5, FSharpList<object>.Empty, this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// The function 5 request with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<Unit> keepAliveAsync(int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<Unit>(5, FSharpList<object>.Empty, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Waits with .Wait(), so a failure is reported as AggregateException, unlike keepAlive().
        /// </summary>
        public void keepAlive(int timeout)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            mcu.cnn.ClientFunctionCallTaskAsync<Unit>(5, FSharpList<object>.Empty, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), null).Wait();
        }

        /// <summary>
        /// Function 15 with the two-element list [notifyNumber; arg2]. The nested Cons puts
        /// notifyNumber first, and reversing the nesting would reverse the order the connection
        /// receives. notifyNumber is boxed as UInt32.
        /// </summary>
        public System.Threading.Tasks.Task<Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<Unit>(15, FSharpList<object>.Cons(notifyNumber, FSharpList<object>.Cons(arg2, FSharpList<object>.Empty)), this.clientIdSource, this.clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking form with no options; the task's exception is rethrown unwrapped.
        /// </summary>
        public void notifyFunction(uint notifyNumber, byte[] arg2)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            mcu.cnn.ClientFunctionCallTaskAsync<Unit>(15, FSharpList<object>.Cons(notifyNumber, FSharpList<object>.Cons(arg2, FSharpList<object>.Empty)), this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// The two-argument function 15 request with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<Unit>(15, FSharpList<object>.Cons(notifyNumber, FSharpList<object>.Cons(arg2, FSharpList<object>.Empty)), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// The timeout form uses .Wait(), so exceptions are wrapped in AggregateException.
        /// </summary>
        public void notifyFunction(uint notifyNumber, byte[] arg2, int timeout)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            mcu.cnn.ClientFunctionCallTaskAsync<Unit>(15, FSharpList<object>.Cons(notifyNumber, FSharpList<object>.Cons(arg2, FSharpList<object>.Empty)), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), null).Wait();
        }

        /// <summary>
        /// Function 0x63 with [routeInfo]; the reply is requested as raw bytes.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> routeAsync(byte[] routeInfo, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(0x63, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocks through GetAwaiter().GetResult() with no options.
        /// </summary>
        public byte[] route(byte[] routeInfo)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(0x63, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// The 0x63 request with both options wrapped in Some.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> routeAsync(byte[] routeInfo, int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(0x63, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Timeout form blocking on .Result.
        /// </summary>
        public byte[] route(byte[] routeInfo, int timeout)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(0x63, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }

        /// <summary>
        /// The same 0x63 call with [routeInfo], with the reply typed as string.
        /// </summary>
        public System.Threading.Tasks.Task<string> route_AsTextAsync(byte[] routeInfo, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<string>(0x63, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Text read on .Result, no timeout, no token.
        /// </summary>
        public string route_AsText(byte[] routeInfo)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<string>(0x63, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, null, null).Result;
        }

        /// <summary>
        /// Text reply of 0x63 with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<string> route_AsTextAsync(byte[] routeInfo, int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<string>(0x63, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking text read with a timeout only.
        /// </summary>
        public string route_AsText(byte[] routeInfo, int timeout)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<string>(0x63, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }

        /// <summary>
        /// Function 0x458 with [sensorSelect; value]: the first element is boxed as UInt32 and the
        /// second as Single. The order of the nested Cons fixes which argument the connection reads
        /// first.
        /// </summary>
        public System.Threading.Tasks.Task<Unit> sensorSimulationAsync(uint sensorSelect, float value, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<Unit>(0x458, FSharpList<object>.Cons(sensorSelect, FSharpList<object>.Cons(value, FSharpList<object>.Empty)), this.clientIdSource, this.clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking form with no options; exceptions come through unwrapped.
        /// </summary>
        public void sensorSimulation(uint sensorSelect, float value)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            mcu.cnn.ClientFunctionCallTaskAsync<Unit>(0x458, FSharpList<object>.Cons(sensorSelect, FSharpList<object>.Cons(value, FSharpList<object>.Empty)), this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// The 0x458 request with both options present.
        /// </summary>
        public System.Threading.Tasks.Task<Unit> sensorSimulationAsync(uint sensorSelect, float value, int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<Unit>(0x458, FSharpList<object>.Cons(sensorSelect, FSharpList<object>.Cons(value, FSharpList<object>.Empty)), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// The timeout form waits with .Wait(), so failures are wrapped in AggregateException.
        /// </summary>
        public void sensorSimulation(uint sensorSelect, float value, int timeout)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            mcu.cnn.ClientFunctionCallTaskAsync<Unit>(0x458, FSharpList<object>.Cons(sensorSelect, FSharpList<object>.Cons(value, FSharpList<object>.Empty)), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), null).Wait();
        }

        /// <summary>
        /// Function 7 with [deviceDetails] and no value returned beyond completion.
        /// </summary>
        public System.Threading.Tasks.Task<Unit> setDeviceDetailsAsync(byte[] deviceDetails, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<Unit>(7, FSharpList<object>.Cons(deviceDetails, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocks through GetAwaiter().GetResult() with no options.
        /// </summary>
        public void setDeviceDetails(byte[] deviceDetails)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            mcu.cnn.ClientFunctionCallTaskAsync<Unit>(7, FSharpList<object>.Cons(deviceDetails, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// The function 7 request with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<Unit> setDeviceDetailsAsync(byte[] deviceDetails, int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<Unit>(7, FSharpList<object>.Cons(deviceDetails, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// .Wait() here gives AggregateException on failure, unlike the overload without a timeout.
        /// </summary>
        public void setDeviceDetails(byte[] deviceDetails, int timeout)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            mcu.cnn.ClientFunctionCallTaskAsync<Unit>(7, FSharpList<object>.Cons(deviceDetails, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), null).Wait();
        }

        /// <summary>
        /// Function 0x76 with [cfmNr; deviceData]. It is the write paired with getDeviceIDData,
        /// which sends 0x75 with cfmNr alone.
        /// </summary>
        public System.Threading.Tasks.Task<Unit> setDeviceIDDataAsync(uint cfmNr, byte[] deviceData, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<Unit>(0x76, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Cons(deviceData, FSharpList<object>.Empty)), this.clientIdSource, this.clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking write without options; exceptions are rethrown unwrapped.
        /// </summary>
        public void setDeviceIDData(uint cfmNr, byte[] deviceData)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            mcu.cnn.ClientFunctionCallTaskAsync<Unit>(0x76, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Cons(deviceData, FSharpList<object>.Empty)), this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// The 0x76 write with both options.
        /// </summary>
        public System.Threading.Tasks.Task<Unit> setDeviceIDDataAsync(uint cfmNr, byte[] deviceData, int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<Unit>(0x76, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Cons(deviceData, FSharpList<object>.Empty)), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Timeout form using .Wait(), so exceptions are wrapped.
        /// </summary>
        public void setDeviceIDData(uint cfmNr, byte[] deviceData, int timeout)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            mcu.cnn.ClientFunctionCallTaskAsync<Unit>(0x76, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Cons(deviceData, FSharpList<object>.Empty)), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), null).Wait();
        }

        /// <summary>
        /// Takes the same two arguments in the same order as setDeviceIDDataAsync but sends
        /// function 0x7a instead of 0x76. The number alone selects which write the device performs.
        /// </summary>
        public System.Threading.Tasks.Task<Unit> setDeviceIDData_withWriteProtectionAsync(uint cfmNr, byte[] deviceData, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<Unit>(0x7a, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Cons(deviceData, FSharpList<object>.Empty)), this.clientIdSource, this.clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking 0x7a write without options.
        /// </summary>
        public void setDeviceIDData_withWriteProtection(uint cfmNr, byte[] deviceData)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            mcu.cnn.ClientFunctionCallTaskAsync<Unit>(0x7a, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Cons(deviceData, FSharpList<object>.Empty)), this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// The 0x7a write with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<Unit> setDeviceIDData_withWriteProtectionAsync(uint cfmNr, byte[] deviceData, int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<Unit>(0x7a, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Cons(deviceData, FSharpList<object>.Empty)), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Timeout form with .Wait(), so failures surface as AggregateException.
        /// </summary>
        public void setDeviceIDData_withWriteProtection(uint cfmNr, byte[] deviceData, int timeout)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            mcu.cnn.ClientFunctionCallTaskAsync<Unit>(0x7a, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Cons(deviceData, FSharpList<object>.Empty)), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), null).Wait();
        }

        /// <summary>
        /// Function 0x1d with [datacontrol] and a Unit reply; it is the write counterpart of
        /// getProcSysVar's 0x10.
        /// </summary>
        public System.Threading.Tasks.Task<Unit> setProcSysVarAsync(byte[] datacontrol, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<Unit>(0x1d, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking write through GetAwaiter().GetResult() with no options.
        /// </summary>
        public void setProcSysVar(byte[] datacontrol)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            mcu.cnn.ClientFunctionCallTaskAsync<Unit>(0x1d, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// The 0x1d write with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<Unit> setProcSysVarAsync(byte[] datacontrol, int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<Unit>(0x1d, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// The timeout form waits with .Wait().
        /// </summary>
        public void setProcSysVar(byte[] datacontrol, int timeout)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            mcu.cnn.ClientFunctionCallTaskAsync<Unit>(0x1d, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), null).Wait();
        }

        /// <summary>
        /// Function 0x44f with [cfmAdjustData] and a Unit reply.
        /// </summary>
        public System.Threading.Tasks.Task<Unit> writeMotorCFM_AdjustSectorAsync(byte[] cfmAdjustData, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<Unit>(0x44f, FSharpList<object>.Cons(cfmAdjustData, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking form without options; the task's exception is rethrown unwrapped.
        /// </summary>
        public void writeMotorCFM_AdjustSector(byte[] cfmAdjustData)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            mcu.cnn.ClientFunctionCallTaskAsync<Unit>(0x44f, FSharpList<object>.Cons(cfmAdjustData, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// The 0x44f request with both options wrapped in Some.
        /// </summary>
        public System.Threading.Tasks.Task<Unit> writeMotorCFM_AdjustSectorAsync(byte[] cfmAdjustData, int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.ClientFunctionCallTaskAsync<Unit>(0x44f, FSharpList<object>.Cons(cfmAdjustData, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// .Wait() wraps any failure in AggregateException.
        /// </summary>
        public void writeMotorCFM_AdjustSector(byte[] cfmAdjustData, int timeout)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            mcu.cnn.ClientFunctionCallTaskAsync<Unit>(0x44f, FSharpList<object>.Cons(cfmAdjustData, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), null).Wait();
        }

        /// <summary>
        /// The explicit implementation is reachable only through an IDisposable reference or a
        /// using statement. The body is empty, so disposing leaves mcuUnit and its connection
        /// untouched and the object keeps working afterwards.
        /// </summary>
        void IDisposable.Dispose()
        {
        }
        
        /// <summary>
        /// Every request reads this property rather than the field, so it is the single point that
        /// decides which unit's cnn handles the calls.
        /// </summary>
        public Steuerungseinheit_MCU mcu =>
            this.mcuUnit;

        /// <summary>
        /// Hands out mcu.cnn typed as ZenroTra.ITelmeRixClientCommunicationCS. The methods of this
        /// class use cnn directly instead of this property, so both reach the same object for a
        /// given unit.
        /// </summary>
        public ZenroTra.ITelmeRixClientCommunicationCS connection
        {
            get
            {
                Steuerungseinheit_MCU mcu = this.mcu;
                return mcu.cnn;
            }
        }

        /// <summary>
        /// Read-only view of sourceId, read again on every call; the value always comes before the
        /// target in each request.
        /// </summary>
        public int clientIdSource =>
            this.sourceId;

        /// <summary>
        /// Read-only view of targetId, originally the constructor's second integer argument.
        /// </summary>
        public int clientIdTarget =>
            this.targetId;

        /// <summary>
        /// Writes a float to tag tagNumber with arguments ordered tag, value, source, target,
        /// timeout, token. The uint is cast to int, and in an unchecked context values above
        /// int.MaxValue wrap, so 2147483648 becomes -2147483648. The ZenroTra.Result&lt;Unit&gt; is
        /// returned unopened for the caller to inspect.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> setTagAsync(uint tagNumber, float value, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.SetClientTagTaskAsync((int) tagNumber, value, this.clientIdSource, this.clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocks through .Result, so failures of the set task arrive wrapped in AggregateException.
        /// The returned ZenroTra.Result is then read through .Value.
        /// </summary>
        public void setTag(uint tagNumber, float value, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            _ = mcu.cnn.SetClientTagTaskAsync((int) tagNumber, value, this.clientIdSource, this.clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).Result.Value;
        }

        /// <summary>
        /// The same tag write with the timeout wrapped in Some; the result is again returned
        /// without reading .Value.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> setTagAsync(uint tagNumber, float value, int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.SetClientTagTaskAsync((int) tagNumber, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocks the same way as the overload without a timeout, through .Result then .Value, with
        /// both options passed on.
        /// </summary>
        public void setTag(uint tagNumber, float value, int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            _ = mcu.cnn.SetClientTagTaskAsync((int) tagNumber, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).Result.Value;
        }

        /// <summary>
        /// Reads a float tag with GetClientTagTaskAsync, whose arguments have no value slot: tag,
        /// source, target, timeout, token. The uint tag number goes through the same int cast as in
        /// setTagAsync.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> getTagAsync(uint tagNumber, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.GetClientTagTaskAsync((int) tagNumber, this.clientIdSource, this.clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// .Result waits on the task, and any failure surfaces as AggregateException. .Value is
        /// then read from the ZenroTra.Result, so whatever that property does for an unsuccessful
        /// result happens here, in the caller's thread.
        /// </summary>
        public float getTag(uint tagNumber, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.GetClientTagTaskAsync((int) tagNumber, this.clientIdSource, this.clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).Result.Value;
        }

        /// <summary>
        /// The tag read with a timeout added; the Result&lt;float&gt; is returned unopened.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> getTagAsync(uint tagNumber, int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.GetClientTagTaskAsync((int) tagNumber, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking tag read with a timeout, through .Result then .Value, so failures of the task
        /// are wrapped in AggregateException.
        /// </summary>
        public float getTag(uint tagNumber, int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.GetClientTagTaskAsync((int) tagNumber, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).Result.Value;
        }
        /// <summary>
        /// Fixed tag 0x1b4. The five named tag groups that follow use the consecutive numbers 0x1b4
        /// to 0x1b8. Each sends exactly what the generic tag methods send with that number, e.g.
        /// set_twindrivemodeAsync(v, t) equals setTagAsync(0x1b4, v, t), since (int)0x1b4u is 436
        /// either way.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> set_twindrivemodeAsync(float value, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.SetClientTagTaskAsync(0x1b4, value, this.clientIdSource, this.clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Like setTag, this reads .Value of the returned result, here after GetAwaiter().GetResult(),
        /// so the result is examined rather than discarded.
        /// </summary>
        public void set_twindrivemode(float value, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            // GetAwaiter().GetResult() rethrows a task failure unwrapped, whereas setTag's .Result
            // wraps it in AggregateException, so the same tag write fails with different exception
            // types depending on which method is used.
            _ = mcu.cnn.SetClientTagTaskAsync(0x1b4, value, this.clientIdSource, this.clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Tag 0x1b4 write with both timeout and token, returning the Result unopened.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> set_twindrivemodeAsync(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.SetClientTagTaskAsync(0x1b4, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking write of tag 0x1b4 with a timeout, reading .Value after
        /// GetAwaiter().GetResult().
        /// </summary>
        public void set_twindrivemode(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            _ = mcu.cnn.SetClientTagTaskAsync(0x1b4, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Reads tag 0x1b4 and returns the Result&lt;float&gt; without opening it.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_twindrivemodeAsync(System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.GetClientTagTaskAsync(0x1b4, this.clientIdSource, this.clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Unlike getTag, this overload takes no token and passes None for both options, so the
        /// wait is neither bounded nor cancellable from this side before .Value is read.
        /// </summary>
        public float get_twindrivemode()
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.GetClientTagTaskAsync(0x1b4, this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Tag 0x1b4 read with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_twindrivemodeAsync(int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.GetClientTagTaskAsync(0x1b4, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking read of tag 0x1b4 with a timeout and token; a failed task throws unwrapped,
        /// then .Value is read from the Result.
        /// </summary>
        public float get_twindrivemode(int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.GetClientTagTaskAsync(0x1b4, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        /// <summary>
        /// Fixed tag 0x1b5, the same as setTagAsync(0x1b5, value, cancel).
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> set_twindrive_inchingstartAsync(float value, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.SetClientTagTaskAsync(0x1b5, value, this.clientIdSource, this.clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocks via GetAwaiter().GetResult() and reads .Value, as set_twindrivemode does for
        /// 0x1b4.
        /// </summary>
        public void set_twindrive_inchingstart(float value, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            _ = mcu.cnn.SetClientTagTaskAsync(0x1b5, value, this.clientIdSource, this.clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Tag 0x1b5 write with both options.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> set_twindrive_inchingstartAsync(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.SetClientTagTaskAsync(0x1b5, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking 0x1b5 write with a timeout, then .Value.
        /// </summary>
        public void set_twindrive_inchingstart(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            _ = mcu.cnn.SetClientTagTaskAsync(0x1b5, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Reads tag 0x1b5 and returns the Result&lt;float&gt; unopened.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_twindrive_inchingstartAsync(System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.GetClientTagTaskAsync(0x1b5, this.clientIdSource, this.clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// No token and no timeout are passed, so only the connection's own handling ends this
        /// wait.
        /// </summary>
        public float get_twindrive_inchingstart()
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.GetClientTagTaskAsync(0x1b5, this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Tag 0x1b5 read with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_twindrive_inchingstartAsync(int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.GetClientTagTaskAsync(0x1b5, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking 0x1b5 read with both options, then .Value.
        /// </summary>
        public float get_twindrive_inchingstart(int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.GetClientTagTaskAsync(0x1b5, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        /// <summary>
        /// Fixed tag 0x1b6, equivalent to setTagAsync(0x1b6, value, cancel).
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> set_twindrive_fdbackstartAsync(float value, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.SetClientTagTaskAsync(0x1b6, value, this.clientIdSource, this.clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking 0x1b6 write; .Value of the Result is read after the unwrapped wait.
        /// </summary>
        public void set_twindrive_fdbackstart(float value, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            _ = mcu.cnn.SetClientTagTaskAsync(0x1b6, value, this.clientIdSource, this.clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Tag 0x1b6 write with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> set_twindrive_fdbackstartAsync(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.SetClientTagTaskAsync(0x1b6, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking 0x1b6 write with a timeout, then .Value.
        /// </summary>
        public void set_twindrive_fdbackstart(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            _ = mcu.cnn.SetClientTagTaskAsync(0x1b6, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Reads tag 0x1b6, returning the Result&lt;float&gt; unopened.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_twindrive_fdbackstartAsync(System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.GetClientTagTaskAsync(0x1b6, this.clientIdSource, this.clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Parameterless read passing None for both options before reading .Value.
        /// </summary>
        public float get_twindrive_fdbackstart()
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.GetClientTagTaskAsync(0x1b6, this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Tag 0x1b6 read with both options.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_twindrive_fdbackstartAsync(int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.GetClientTagTaskAsync(0x1b6, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking 0x1b6 read with a timeout and token.
        /// </summary>
        public float get_twindrive_fdbackstart(int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.GetClientTagTaskAsync(0x1b6, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        /// <summary>
        /// Fixed tag 0x1b7, equivalent to setTagAsync(0x1b7, value, cancel).
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> set_twindrive_gastestAsync(float value, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.SetClientTagTaskAsync(0x1b7, value, this.clientIdSource, this.clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking 0x1b7 write, reading .Value after GetAwaiter().GetResult().
        /// </summary>
        public void set_twindrive_gastest(float value, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            _ = mcu.cnn.SetClientTagTaskAsync(0x1b7, value, this.clientIdSource, this.clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Tag 0x1b7 write with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> set_twindrive_gastestAsync(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.SetClientTagTaskAsync(0x1b7, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking 0x1b7 write with a timeout, then .Value.
        /// </summary>
        public void set_twindrive_gastest(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            _ = mcu.cnn.SetClientTagTaskAsync(0x1b7, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Reads tag 0x1b7 and returns the Result unopened.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_twindrive_gastestAsync(System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.GetClientTagTaskAsync(0x1b7, this.clientIdSource, this.clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Parameterless read with no timeout and no token, then .Value.
        /// </summary>
        public float get_twindrive_gastest()
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.GetClientTagTaskAsync(0x1b7, this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Tag 0x1b7 read with both options.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_twindrive_gastestAsync(int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.GetClientTagTaskAsync(0x1b7, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking 0x1b7 read with a timeout and token.
        /// </summary>
        public float get_twindrive_gastest(int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.GetClientTagTaskAsync(0x1b7, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
        /// <summary>
        /// Fixed tag 0x1b8, the last of the consecutive numbers, equivalent to setTagAsync(0x1b8,
        /// value, cancel).
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> set_twindrive_teachmodestartAsync(float value, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.SetClientTagTaskAsync(0x1b8, value, this.clientIdSource, this.clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking 0x1b8 write; a task failure is rethrown unwrapped before .Value is reached.
        /// </summary>
        public void set_twindrive_teachmodestart(float value, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            _ = mcu.cnn.SetClientTagTaskAsync(0x1b8, value, this.clientIdSource, this.clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Tag 0x1b8 write with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Unit>> set_twindrive_teachmodestartAsync(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.SetClientTagTaskAsync(0x1b8, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking 0x1b8 write with a timeout, then .Value.
        /// </summary>
        public void set_twindrive_teachmodestart(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            _ = mcu.cnn.SetClientTagTaskAsync(0x1b8, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Reads tag 0x1b8 and returns the Result&lt;float&gt; unopened.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_twindrive_teachmodestartAsync(System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.GetClientTagTaskAsync(0x1b8, this.clientIdSource, this.clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Parameterless read passing None for both options, then .Value.
        /// </summary>
        public float get_twindrive_teachmodestart()
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.GetClientTagTaskAsync(0x1b8, this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Tag 0x1b8 read with both options.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_twindrive_teachmodestartAsync(int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.GetClientTagTaskAsync(0x1b8, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking 0x1b8 read with timeout and token; a task failure is rethrown unwrapped, and
        /// otherwise the float comes from .Value.
        /// </summary>
        public float get_twindrive_teachmodestart(int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU mcu = this.mcu;
            return mcu.cnn.GetClientTagTaskAsync(0x1b8, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }
    }
}
