/*
 * Turns get, set and function-call requests into F# async computations that yield SNCommand
 * responses, using small function objects that each hold the values they need. A request handler
 * looks up a tag id in a map of functions: a miss yields an error response at once, while a hit
 * starts the stored function and passes its result to a binder through a Bind class. The binder
 * builds the response and completes the async through a Return class that calls OnSuccess.
 * Function calls follow the same chain with an object result, which is logged and wrapped in Some.
 * FunctionCallGuard runs that chain inside TryWith so that exceptions are routed to
 * FunctionErrorHandler.
 */
using System;
using System.Diagnostics;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using ZenroTra;
using static ZenroTra.Message;

namespace CommandHandlers
{
    internal static partial class AsyncClosures
    {
        internal sealed partial class GetRequestHandler : FSharpFunc<Unit, FSharpAsync<SNCommand>>
        {
            /// <summary>
            /// Reads the tagId and getables fields declared elsewhere in this partial class.
            /// Example: if tag 7 is absent, the result is an already-finished async holding
            /// GetErrorResponse(7, 2E+30f), and no getter runs. If tag 7 is present, its getter's
            /// float async is bound to GetResponseCommandFunction(7), so the response is built only
            /// after the getter yields its value.
            /// </summary>
            public override FSharpAsync<SNCommand> Invoke(Unit unitVar)
            {
                // F# represents None as null, so a null result from TryFind means the tag has no
                // getter.
                var tuple5 = MapModule.TryFind(tagId, getables);
                SNCommand value;
                if (tuple5 == null)
                {
                    value = SNCommand.NewGetErrorResponse(tagId, 2E+30f);
                    return AsyncPrimitives.MakeAsync<SNCommand>(new CompletedCommandAsync(value));
                }
                var assemblyFunctionVar = tuple5;
                var z = assemblyFunctionVar.Value;
                // The getter takes F# unit, which is passed as null; this call only builds the
                // getter's async and does not wait for its value.
                var argAsync = z.Invoke(null);
                FSharpFunc<float, FSharpAsync<SNCommand>> responseValueBinderVar = new GetResponseCommandFunction(tagId);
                var asyncFromAsync = AsyncPrimitives.MakeAsync<SNCommand>(new BindGetResponseAsync(argAsync, responseValueBinderVar));
                var asyncFromAsyncVar = asyncFromAsync;
                return asyncFromAsyncVar;
            }
        }

        /// <summary>
        /// Completes the activation synchronously with the stored optional command; nothing runs
        /// after OnSuccess except the caller's continuation.
        /// </summary>
        [Serializable]
        internal sealed class ReturnOptionContinuation : FSharpFunc<AsyncActivation<FSharpOption<SNCommand>>, AsyncReturn>
        {
            public FSharpOption<SNCommand> value;
            [DebuggerNonUserCode]
            internal ReturnOptionContinuation(FSharpOption<SNCommand> value)
            {
                this.value = value;
            }
            public override AsyncReturn Invoke(AsyncActivation<FSharpOption<SNCommand>> ctxt)
            {
                return ctxt.OnSuccess(this.value);
            }
        }

        /// <summary>
        /// Lifts an already-built SNCommand into an async that yields Some(command), so it can
        /// serve as the binder where an optional response is expected.
        /// </summary>
        [Serializable]
        internal sealed class WrapCommandAsync : FSharpFunc<SNCommand, FSharpAsync<FSharpOption<SNCommand>>>
        {
            [DebuggerNonUserCode]
            internal WrapCommandAsync()
            {
            }
            public override FSharpAsync<FSharpOption<SNCommand>> Invoke(SNCommand command)
            {
                FSharpOption<SNCommand> Some = FSharpOption<SNCommand>.Some(command);
                return AsyncPrimitives.MakeAsync<FSharpOption<SNCommand>>(new ReturnOptionContinuation(Some));
            }
        }

        /// <summary>
        /// Runs computation first and hands its SNCommand to binder; the activation receives
        /// whatever option the binder's async yields.
        /// </summary>
        [Serializable]
        internal sealed class BindOptionComputation : FSharpFunc<AsyncActivation<FSharpOption<SNCommand>>, AsyncReturn>
        {
            public FSharpAsync<SNCommand> computation; public FSharpFunc<SNCommand, FSharpAsync<FSharpOption<SNCommand>>> binder;
            [DebuggerNonUserCode]
            internal BindOptionComputation(FSharpAsync<SNCommand> computation, FSharpFunc<SNCommand, FSharpAsync<FSharpOption<SNCommand>>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }
            public override AsyncReturn Invoke(AsyncActivation<FSharpOption<SNCommand>> ctxt)
            {
                return AsyncPrimitives.Bind<FSharpOption<SNCommand>, SNCommand>(ctxt, this.computation, this.binder);
            }
        }

        /// <summary>
        /// Completes with a fixed command; SetRequestHandler uses it to return an error response
        /// without touching any setter.
        /// </summary>
        [Serializable]
        internal sealed class ReturnCommandValue : FSharpFunc<AsyncActivation<SNCommand>, AsyncReturn>
        {
            public SNCommand value;
            [DebuggerNonUserCode]
            internal ReturnCommandValue(SNCommand value)
            {
                this.value = value;
            }
            public override AsyncReturn Invoke(AsyncActivation<SNCommand> ctxt)
            {
                return ctxt.OnSuccess(this.value);
            }
        }

        /// <summary>
        /// Completes with the SetResponse built by SetResponseHandler once the setter has finished.
        /// </summary>
        [Serializable]
        internal sealed class ReturnSetResponse : FSharpFunc<AsyncActivation<SNCommand>, AsyncReturn>
        {
            public SNCommand value;
            [DebuggerNonUserCode]
            internal ReturnSetResponse(SNCommand value)
            {
                this.value = value;
            }
            public override AsyncReturn Invoke(AsyncActivation<SNCommand> ctxt)
            {
                return ctxt.OnSuccess(this.value);
            }
        }

        /// <summary>
        /// Binder that runs after a setter succeeds; it ignores the unit result and reports success
        /// for the captured tag id.
        /// </summary>
        [Serializable]
        internal sealed class SetResponseHandler : FSharpFunc<Unit, FSharpAsync<SNCommand>>
        {
            public int tagId;
            [DebuggerNonUserCode]
            internal SetResponseHandler(int tagId)
            {
                this.tagId = tagId;
            }
            public override FSharpAsync<SNCommand> Invoke(Unit unitVar)
            {
                SNCommand SNResponse = SNCommand.NewSetResponse(tagId);
                return AsyncPrimitives.MakeAsync<SNCommand>(new ReturnSetResponse(SNResponse));
            }
        }

        /// <summary>
        /// Orders the two steps of a set: the setter's async runs to completion before binder
        /// builds the SetResponse, so no success response is sent for a write that has not
        /// finished.
        /// </summary>
        [Serializable]
        internal sealed class BindSetAndRespond : FSharpFunc<AsyncActivation<SNCommand>, AsyncReturn>
        {
            public FSharpAsync<Unit> computation; public FSharpFunc<Unit, FSharpAsync<SNCommand>> binder;
            [DebuggerNonUserCode]
            internal BindSetAndRespond(FSharpAsync<Unit> computation, FSharpFunc<Unit, FSharpAsync<SNCommand>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }
            public override AsyncReturn Invoke(AsyncActivation<SNCommand> ctxt)
            {
                return AsyncPrimitives.Bind<SNCommand, Unit>(ctxt, this.computation, this.binder);
            }
        }

        [Serializable]
        internal sealed class SetRequestHandler : FSharpFunc<Unit, FSharpAsync<SNCommand>>
        {
            /// <summary>
            /// setables maps a tag id to a setter that takes the float to write; value is that
            /// float for this request.
            /// </summary>
            public int tagId; public FSharpMap<int, FSharpFunc<float, FSharpAsync<Unit>>> setables; public float value;
            [DebuggerNonUserCode]
            internal SetRequestHandler(FSharpMap<int, FSharpFunc<float, FSharpAsync<Unit>>> setables, float value, int tagId)
            {
                this.setables = setables;
                this.value = value;
                this.tagId = tagId;
            }
            /// <summary>
            /// Example: with tag 3 mapped and value 1.5, the setter is called with 1.5 and, after
            /// its async completes, the result is SetResponse(3). With tag 3 unmapped, the result
            /// is SetErrorResponse(3, 2E+30f), and the setter is never called.
            /// </summary>
            public override FSharpAsync<SNCommand> Invoke(Unit unitVar)
            {
                var tuple9 = MapModule.TryFind(tagId, setables);
                // This local named value hides the field of the same name, which is why the setter
                // call below reads the field as this.value.
                SNCommand value;
                if (tuple9 == null)
                {
                    value = SNCommand.NewSetErrorResponse(tagId, 2E+30f);
                    return AsyncPrimitives.MakeAsync<SNCommand>(new ReturnCommandValue(value));
                }
                var assemblyFunctionVar = tuple9;
                var z = assemblyFunctionVar.Value;
                // Only builds the setter's async; the write happens when BindSetAndRespond runs
                // it.
                var argAsync = z.Invoke(this.value);
                FSharpAsync<SNCommand> asyncFromAsync = AsyncPrimitives.MakeAsync<SNCommand>(new BindSetAndRespond(argAsync, new SetResponseHandler(tagId)));
                FSharpAsync<SNCommand> asyncFromAsyncVar = asyncFromAsync;
                return asyncFromAsyncVar;
            }
        }

        /// <summary>
        /// Same completion step as ReturnOptionContinuation: it hands the stored option to
        /// OnSuccess.
        /// </summary>
        [Serializable]
        internal sealed class ReturnOptionValue : FSharpFunc<AsyncActivation<FSharpOption<SNCommand>>, AsyncReturn>
        {
            public FSharpOption<SNCommand> value;
            [DebuggerNonUserCode]
            internal ReturnOptionValue(FSharpOption<SNCommand> value)
            {
                this.value = value;
            }
            public override AsyncReturn Invoke(AsyncActivation<FSharpOption<SNCommand>> ctxt)
            {
                return ctxt.OnSuccess(this.value);
            }
        }

        /// <summary>
        /// Wraps a finished response in Some so that an SNCommand-producing async can be bound into
        /// an optional-command pipeline.
        /// </summary>
        [Serializable]
        internal sealed class WrapResponseOption : FSharpFunc<SNCommand, FSharpAsync<FSharpOption<SNCommand>>>
        {
            [DebuggerNonUserCode]
            internal WrapResponseOption()
            {
            }
            public override FSharpAsync<FSharpOption<SNCommand>> Invoke(SNCommand command)
            {
                FSharpOption<SNCommand> Some = FSharpOption<SNCommand>.Some(command);
                return AsyncPrimitives.MakeAsync<FSharpOption<SNCommand>>(new ReturnOptionValue(Some));
            }
        }

        /// <summary>
        /// Binds an SNCommand computation to an option-producing binder; the option comes only from
        /// the binder's async.
        /// </summary>
        [Serializable]
        internal sealed class BindResponseOption : FSharpFunc<AsyncActivation<FSharpOption<SNCommand>>, AsyncReturn>
        {
            public FSharpAsync<SNCommand> computation; public FSharpFunc<SNCommand, FSharpAsync<FSharpOption<SNCommand>>> binder;
            [DebuggerNonUserCode]
            internal BindResponseOption(FSharpAsync<SNCommand> computation, FSharpFunc<SNCommand, FSharpAsync<FSharpOption<SNCommand>>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }
            public override AsyncReturn Invoke(AsyncActivation<FSharpOption<SNCommand>> ctxt)
            {
                return AsyncPrimitives.Bind<FSharpOption<SNCommand>, SNCommand>(ctxt, this.computation, this.binder);
            }
        }

        /// <summary>
        /// Completes the activation immediately with the stored optional command.
        /// </summary>
        [Serializable]
        internal sealed class ReturnOptionOutcome : FSharpFunc<AsyncActivation<FSharpOption<SNCommand>>, AsyncReturn>
        {
            public FSharpOption<SNCommand> value;
            [DebuggerNonUserCode]
            internal ReturnOptionOutcome(FSharpOption<SNCommand> value)
            {
                this.value = value;
            }
            public override AsyncReturn Invoke(AsyncActivation<FSharpOption<SNCommand>> ctxt)
            {
                return ctxt.OnSuccess(this.value);
            }
        }

        /// <summary>
        /// Final step of a successful function call; it delivers Some(FunctionCallResponse) built
        /// by FunctionResultHandler.
        /// </summary>
        [Serializable]
        internal sealed class ReturnFunctionResult : FSharpFunc<AsyncActivation<FSharpOption<SNCommand>>, AsyncReturn>
        {
            public FSharpOption<SNCommand> value;
            [DebuggerNonUserCode]
            internal ReturnFunctionResult(FSharpOption<SNCommand> value)
            {
                this.value = value;
            }
            public override AsyncReturn Invoke(AsyncActivation<FSharpOption<SNCommand>> ctxt)
            {
                return ctxt.OnSuccess(this.value);
            }
        }

        [Serializable]
        internal sealed partial class FunctionResultHandler : FSharpFunc<object, FSharpAsync<FSharpOption<SNCommand>>>
        {
            public TelmeRixCommunication @this; public int functionId;
            /// <summary>
            /// Runs once the called function has produced its result: logs the id and result, then
            /// wraps FunctionCallResponse(functionId, result) in Some. Example: for id 4 returning
            /// 10, it logs "Result for request F4 is 10" and yields Some(FunctionCallResponse(4,
            /// 10)).
            /// </summary>
            public override FSharpAsync<FSharpOption<SNCommand>> Invoke(object result)
            {
                var str1 = "Result for request F%A is %A";
                // The format's type is curried int then object to unit, matching the two %A
                // placeholders in order: id first, result second.
                var str2 = new PrintfFormat<FSharpFunc<int, FSharpFunc<object, Unit>>, Unit, string, Unit, Tuple<int, object>>(str1);
                // Debug returns that curried printer; InvokeFast applies both arguments in one
                // call, which emits the log line.
                FSharpFunc<int, object>.InvokeFast<Unit>(@this.logger.Debug<FSharpFunc<int, FSharpFunc<object, Unit>>>(str2, null), functionId, result);
                var resultSNResponse = SNCommand.NewFunctionCallResponse(functionId, result);
                var Some = FSharpOption<SNCommand>.Some(resultSNResponse);
                return AsyncPrimitives.MakeAsync<FSharpOption<SNCommand>>(new ReturnFunctionResult(Some));
            }
        }

        /// <summary>
        /// Runs the function's async and feeds its object result to FunctionResultHandler, so
        /// logging and the response happen only after the call completes.
        /// </summary>
        [Serializable]
        internal sealed class BindFunctionResult : FSharpFunc<AsyncActivation<FSharpOption<SNCommand>>, AsyncReturn>
        {
            public FSharpAsync<object> computation; public FSharpFunc<object, FSharpAsync<FSharpOption<SNCommand>>> binder;
            [DebuggerNonUserCode]
            internal BindFunctionResult(FSharpAsync<object> computation, FSharpFunc<object, FSharpAsync<FSharpOption<SNCommand>>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }
            public override AsyncReturn Invoke(AsyncActivation<FSharpOption<SNCommand>> ctxt)
            {
                return AsyncPrimitives.Bind<FSharpOption<SNCommand>, object>(ctxt, this.computation, this.binder);
            }
        }

        [Serializable]
        internal sealed partial class FunctionCallHandler : FSharpFunc<Unit, FSharpAsync<FSharpOption<SNCommand>>>
        {
            /// <summary>
            /// callFunction takes the request's parameter list and returns an async that yields the
            /// function's result as an object.
            /// </summary>
            public TelmeRixCommunication @this; public FSharpList<object> parameters; public int functionId; public FSharpFunc<FSharpList<object>, FSharpAsync<object>> callFunction;
            public override FSharpAsync<FSharpOption<SNCommand>> Invoke(Unit unitVar)
            {
                // Calling callFunction here only obtains its async; the function body's async work
                // runs when BindFunctionResult starts it.
                var argAsync = callFunction.Invoke(parameters);
                FSharpFunc<object, FSharpAsync<FSharpOption<SNCommand>>> computationBinder = new FunctionResultHandler(@this, functionId);
                return AsyncPrimitives.MakeAsync<FSharpOption<SNCommand>>(new BindFunctionResult(argAsync, computationBinder));
            }
        }

        [Serializable]
        internal sealed partial class FunctionErrorHandler : FSharpFunc<Exception, FSharpOption<FSharpAsync<FSharpOption<SNCommand>>>>
        {
            public TelmeRixCommunication @this; public int functionId;
            /// <summary>
            /// Always returns Some, so TryWith treats every exception as handled and continues with
            /// HandleFunctionError's async for this functionId instead of failing the activation.
            /// </summary>
            public override FSharpOption<FSharpAsync<FSharpOption<SNCommand>>> Invoke(Exception exception)
            {
                return FSharpOption<FSharpAsync<FSharpOption<SNCommand>>>.Some(AsyncClosures.HandleFunctionError(this.@this, functionId, exception));
            }
        }

        [Serializable]
        internal sealed partial class FunctionCallGuard : FSharpFunc<AsyncActivation<FSharpOption<SNCommand>>, AsyncReturn>
        {
            public TelmeRixCommunication @this; public int functionId; public FSharpAsync<FSharpOption<SNCommand>> computation;
            public override AsyncReturn Invoke(AsyncActivation<FSharpOption<SNCommand>> ctxt)
            {
                // Exceptions raised while computation runs go to FunctionErrorHandler, and its
                // replacement async supplies the optional response.
                return AsyncPrimitives.TryWith<FSharpOption<SNCommand>>(ctxt, this.computation, new FunctionErrorHandler(@this, functionId));
            }
        }
    }
}
