/*
 * Closures that build the node's mailbox commands and chain the F# async steps around them. Each
 * command class holds ids, values or parameters. Once handed the reply channel created by a post,
 * it returns the matching Commands or NotificationCacheCommands case. RemoteFunctionCallAsync and
 * ClientFunctionCallAsync post such a command through Communication.commandHandler with an
 * optional timeout. They then bind the untyped Result<object> reply to an unwrap closure, which
 * either rethrows the stored exception or converts and unboxes the value. CommunicationLoopClosure
 * builds one step of the receive loop: it takes the next command from the inbox and binds it to a
 * MailboxCommandDispatcher that carries the shared lookup tables and state.
 */
namespace CommandHandlers
{
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Diagnostics;
    using global::System.Reflection;
    using global::System.Linq;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.InteropServices;
    using global::System.Threading;
    using global::Microsoft.FSharp.Core;
    using global::Microsoft.FSharp.Collections;
    using global::Microsoft.FSharp.Control;
    using global::Microsoft.FSharp.Linq;
    using global::Microsoft.FSharp.Linq.RuntimeHelpers;
    using global::ZenroTra;
    using static global::ZenroTra.Message;

    internal static partial class AsyncClosures
    {
        /// <summary>
        /// Async body that waits for a Commands value and passes it on. AsyncPrimitives.Bind runs
        /// computation under the caller's activation and hands its result to binder, so
        /// cancellation, exceptions and the continuation all flow through that one ctxt.
        /// </summary>
        [Serializable]
        internal sealed class BindCommandClosure : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
        {
            /// <summary>
            /// The pending receive of the next mailbox command, as CommunicationLoopClosure builds
            /// it.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<Commands> computation;
            /// <summary>
            /// Takes the received command and returns the async work that handles it.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<Commands, FSharpAsync<Unit>> binder;

            [DebuggerNonUserCode]
            internal BindCommandClosure(FSharpAsync<Commands> computation, FSharpFunc<Commands, FSharpAsync<Unit>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }

            public override AsyncReturn Invoke(AsyncActivation<Unit> ctxt)
            {
                return AsyncPrimitives.Bind(ctxt, computation, binder);
            }
        }

        [Serializable]
        internal sealed partial class CommunicationLoopClosure : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            /// <summary>
            /// Passed unchanged into the dispatcher, together with this0.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public TelmeRixCommunication @this;
            /// <summary>
            /// Handlers keyed by integer id; each produces a float asynchronously when run.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpMap<int, FSharpFunc<Unit, FSharpAsync<float>>> getables;
            /// <summary>
            /// Handlers keyed by integer id; each consumes a float asynchronously.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpMap<int, FSharpFunc<float, FSharpAsync<Unit>>> setables;
            /// <summary>
            /// Keyed by function id. Each entry pairs the expected parameter types with a function
            /// from the boxed argument list to an async boxed result.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpMap<int, Tuple<FSharpList<Type>, FSharpFunc<FSharpList<object>, FSharpAsync<object>>>> functions;
            /// <summary>
            /// A reference cell, so the dispatcher of every loop step reads and updates the same
            /// counter instead of its own value.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpRef<long> messageId;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public CancellationTokenSource receiverCts;
            /// <summary>
            /// The mailbox that this loop step reads its next command from.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpMailboxProcessor<Commands> inbox;
            public State state;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public TelmeRixCommunication this0;

            /// <summary>
            /// Returns one loop step without running it. The receive and the dispatch only start
            /// when the returned async is started, because MakeAsync defers the body until then.
            /// </summary>
            public override FSharpAsync<Unit> Invoke(Unit unitVar)
            {
                // A null timeout is F# None, so the receive waits with no time limit for the next
                // command.
                FSharpAsync<Commands> computation = inbox.Receive(null);
                // A new dispatcher is built for every step, but the maps, the messageId cell, the
                // token source and the inbox it gets are the shared instances held by this
                // closure.
                FSharpFunc<Commands, FSharpAsync<Unit>> binder = new MailboxCommandDispatcher(this.@this, getables, setables, functions, messageId, receiverCts, inbox, state, this0);

                return AsyncPrimitives.MakeAsync(new BindCommandClosure(computation, binder));
            }
        }

        /// <summary>
        /// Async that completes at once with a fixed optional SNCommand, which may be None or Some,
        /// without waiting on anything.
        /// </summary>
        [Serializable]
        internal sealed class ConstantOptionAsync : FSharpFunc<AsyncActivation<FSharpOption<SNCommand>>, AsyncReturn>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpOption<SNCommand> value;

            [DebuggerNonUserCode]
            internal ConstantOptionAsync(FSharpOption<SNCommand> value)
            {
                this.value = value;
            }

            public override AsyncReturn Invoke(AsyncActivation<FSharpOption<SNCommand>> ctxt)
            {
                return ctxt.OnSuccess(value);
            }
        }

        /// <summary>
        /// Two-argument handler that ignores the request and at once answers the reply channel with
        /// an Error holding the stored exception. A caller awaiting that reply therefore gets a
        /// failure result. Every call reports the same exception instance.
        /// </summary>
        [Serializable]
        internal sealed class FailingReplyHandler<TRequest, TResult> : OptimizedClosures.FSharpFunc<TRequest, FSharpAsyncReplyChannel<Result<TResult>>, Unit>
        {
            public Exception error;

            [DebuggerNonUserCode]
            internal FailingReplyHandler(Exception error)
            {
                this.error = error;
            }

            public override Unit Invoke(TRequest request, FSharpAsyncReplyChannel<Result<TResult>> reply)
            {
                reply.Reply(Result<TResult>.NewError(error));

                // Null is the runtime value of F# unit.
                return null;
            }
        }

        /// <summary>
        /// Given the reply channel from a post, builds a GetObservable request for tagId to a
        /// byte-array notification cache, whose reply is the observable for that tag.
        /// </summary>
        [Serializable]
        internal sealed class ByteTagObservableCommand : FSharpFunc<FSharpAsyncReplyChannel<IObservable<byte[]>>, ZenroTra.NotificationCache.NotificationCacheCommands<byte[]>>
        {
            public int tagId;

            [DebuggerNonUserCode]
            internal ByteTagObservableCommand(int tagId)
            {
                this.tagId = tagId;
            }

            public override ZenroTra.NotificationCache.NotificationCacheCommands<byte[]> Invoke(FSharpAsyncReplyChannel<IObservable<byte[]>> reply)
            {
                return ZenroTra.NotificationCache.NotificationCacheCommands<byte[]>.NewGetObservable(tagId, reply);
            }
        }

        /// <summary>
        /// Float counterpart of ByteTagObservableCommand. It builds GetObservable for tagId on a
        /// float notification cache.
        /// </summary>
        [Serializable]
        internal sealed class FloatTagObservableCommand : FSharpFunc<FSharpAsyncReplyChannel<IObservable<float>>, ZenroTra.NotificationCache.NotificationCacheCommands<float>>
        {
            public int tagId;

            [DebuggerNonUserCode]
            internal FloatTagObservableCommand(int tagId)
            {
                this.tagId = tagId;
            }

            public override ZenroTra.NotificationCache.NotificationCacheCommands<float> Invoke(FSharpAsyncReplyChannel<IObservable<float>> reply)
            {
                return ZenroTra.NotificationCache.NotificationCacheCommands<float>.NewGetObservable(tagId, reply);
            }
        }

        /// <summary>
        /// Behaves the same as FloatTagObservableCommand: the same GetObservable case with the same
        /// tagId and reply channel.
        /// </summary>
        [Serializable]
        internal sealed class FloatTagObservableRequest : FSharpFunc<FSharpAsyncReplyChannel<IObservable<float>>, ZenroTra.NotificationCache.NotificationCacheCommands<float>>
        {
            public int tagId;

            [DebuggerNonUserCode]
            internal FloatTagObservableRequest(int tagId)
            {
                this.tagId = tagId;
            }

            public override ZenroTra.NotificationCache.NotificationCacheCommands<float> Invoke(FSharpAsyncReplyChannel<IObservable<float>> reply)
            {
                return ZenroTra.NotificationCache.NotificationCacheCommands<float>.NewGetObservable(tagId, reply);
            }
        }

        /// <summary>
        /// Behaves the same as ByteTagObservableCommand, returning GetObservable for tagId on the
        /// byte-array cache.
        /// </summary>
        [Serializable]
        internal sealed class ByteTagObservableRequest : FSharpFunc<FSharpAsyncReplyChannel<IObservable<byte[]>>, ZenroTra.NotificationCache.NotificationCacheCommands<byte[]>>
        {
            public int tagId;

            [DebuggerNonUserCode]
            internal ByteTagObservableRequest(int tagId)
            {
                this.tagId = tagId;
            }

            public override ZenroTra.NotificationCache.NotificationCacheCommands<byte[]> Invoke(FSharpAsyncReplyChannel<IObservable<byte[]>> reply)
            {
                return ZenroTra.NotificationCache.NotificationCacheCommands<byte[]>.NewGetObservable(tagId, reply);
            }
        }

        /// <summary>
        /// Builds a batch command for the local node. The reply gives one TelmeRixReponse per
        /// request in the array.
        /// </summary>
        [Serializable]
        internal sealed class DoBatchCommand : FSharpFunc<FSharpAsyncReplyChannel<TelmeRixReponse[]>, Commands>
        {
            /// <summary>
            /// The array reference is stored as given, so changes made to it before the command is
            /// handled are seen by the handler.
            /// </summary>
            public TelmeRixRequest[] batchRequest;

            [DebuggerNonUserCode]
            internal DoBatchCommand(TelmeRixRequest[] batchRequest)
            {
                this.batchRequest = batchRequest;
            }

            public override Commands Invoke(FSharpAsyncReplyChannel<TelmeRixReponse[]> reply)
            {
                return Commands.NewDoBatch(batchRequest, reply);
            }
        }

        /// <summary>
        /// Builds a DoFunctionCall command for a local function id. Its reply carries either the
        /// boxed return value or an Error with the exception.
        /// </summary>
        [Serializable]
        internal sealed class FunctionCallCommand : FSharpFunc<FSharpAsyncReplyChannel<Result<object>>, Commands>
        {
            public int functionId;
            /// <summary>
            /// Boxed arguments in call order; the handler reads them as an immutable F# list.
            /// </summary>
            public FSharpList<object> parameters;

            [DebuggerNonUserCode]
            internal FunctionCallCommand(int functionId, FSharpList<object> parameters)
            {
                this.functionId = functionId;
                this.parameters = parameters;
            }

            public override Commands Invoke(FSharpAsyncReplyChannel<Result<object>> reply)
            {
                return Commands.NewDoFunctionCall(functionId, parameters, reply);
            }
        }

        /// <summary>
        /// Async that completes at once with the stored value, with the same effect as returning a
        /// constant.
        /// </summary>
        [Serializable]
        internal sealed class SuccessReturn<TReturn> : FSharpFunc<AsyncActivation<TReturn>, AsyncReturn>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public TReturn value;

            [DebuggerNonUserCode]
            internal SuccessReturn(TReturn value)
            {
                this.value = value;
            }

            public override AsyncReturn Invoke(AsyncActivation<TReturn> ctxt)
            {
                return ctxt.OnSuccess(value);
            }
        }

        /// <summary>
        /// Same behavior as SuccessReturn; used by ResultUnwrapAsync to hand back the converted
        /// value.
        /// </summary>
        [Serializable]
        internal sealed class SuccessResultReturn<TReturn> : FSharpFunc<AsyncActivation<TReturn>, AsyncReturn>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public TReturn value;

            [DebuggerNonUserCode]
            internal SuccessResultReturn(TReturn value)
            {
                this.value = value;
            }

            public override AsyncReturn Invoke(AsyncActivation<TReturn> ctxt)
            {
                return ctxt.OnSuccess(value);
            }
        }

        /// <summary>
        /// Turns the untyped reply into TReturn. An Error is raised as its stored exception. A
        /// Success is converted by convertTelmeRixType and then unboxed.
        /// </summary>
        [Serializable]
        internal sealed class ResultUnwrapAsync<TReturn> : FSharpFunc<Result<object>, FSharpAsync<TReturn>>
        {
            [DebuggerNonUserCode]
            internal ResultUnwrapAsync()
            {
            }

            /// <summary>
            /// Runs as the binder after the function-call reply arrives. Because it runs inside
            /// Bind, throwing here turns the whole async into a failure carrying that exception.
            /// </summary>
            public override FSharpAsync<TReturn> Invoke(Result<object> result)
            {
                Result<object>.Error error;
                Exception exception;

                if (result is Result<object>.Error)
                {
                    error = (Result<object>.Error)result;
                    exception = error.item;

                    // Rethrows the exception object carried in the reply, so the awaiting caller
                    // sees the handler's original exception type.
                    throw exception;
                }
                else
                {
                    TReturn converted;
                    Result<object>.Success success = (Result<object>.Success)result;
                    object item = success.item;

                    // convertTelmeRixType gets the target type first and the boxed reply second.
                    // UnboxGeneric then casts its result to TReturn, and throws if the converted
                    // object is not of that type, which also fails the async.
                    converted = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<TReturn>(ZenroTra.Functions.convertTelmeRixType(typeof(TReturn), item));

                    return AsyncPrimitives.MakeAsync(new SuccessResultReturn<TReturn>(converted));
                }
            }
        }

        /// <summary>
        /// Chains the reply-producing async to the unwrap binder under one activation.
        /// </summary>
        [Serializable]
        internal sealed class BindResultAsync<TReturn> : FSharpFunc<AsyncActivation<TReturn>, AsyncReturn>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<Result<object>> computation;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<Result<object>, FSharpAsync<TReturn>> binder;

            [DebuggerNonUserCode]
            internal BindResultAsync(FSharpAsync<Result<object>> computation, FSharpFunc<Result<object>, FSharpAsync<TReturn>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }

            public override AsyncReturn Invoke(AsyncActivation<TReturn> ctxt)
            {
                return AsyncPrimitives.Bind(ctxt, computation, binder);
            }
        }

        /// <summary>
        /// Deferred body of a typed call to a local function by id. Invoking it with unit only
        /// builds the post-and-unwrap chain, which runs when awaited.
        /// </summary>
        [Serializable]
        internal sealed class RemoteFunctionCallAsync<TReturn> : FSharpFunc<Unit, FSharpAsync<TReturn>>
        {
            public TelmeRixCommunication Communication;
            public int functionId;
            public FSharpList<object> parameters;
            /// <summary>
            /// None waits for the reply with no limit. Some n gives PostAndAsyncReply a limit of n
            /// milliseconds, after which it raises a TimeoutException instead of a result.
            /// </summary>
            public FSharpOption<int> timeout;

            [DebuggerNonUserCode]
            internal RemoteFunctionCallAsync(TelmeRixCommunication communication, int functionId, FSharpList<object> parameters, FSharpOption<int> timeout)
            {
                this.Communication = communication;
                this.functionId = functionId;
                this.parameters = parameters;
                this.timeout = timeout;
            }

            public override FSharpAsync<TReturn> Invoke(Unit unitVar)
            {
                // The mailbox creates the reply channel and passes it to FunctionCallCommand,
                // which yields the DoFunctionCall message actually queued.
                FSharpAsync<Result<object>> computation = Communication.commandHandler.PostAndAsyncReply(new FunctionCallCommand(functionId, parameters), timeout);
                // A fresh unwrap closure per call; it holds no state, so the converted type comes
                // from TReturn alone.
                FSharpFunc<Result<object>, FSharpAsync<TReturn>> binder = new ResultUnwrapAsync<TReturn>();

                return AsyncPrimitives.MakeAsync(new BindResultAsync<TReturn>(computation, binder));
            }
        }

        /// <summary>
        /// Builds DoGetRequest for a value id; the reply is a Result holding the float read or an
        /// error.
        /// </summary>
        [Serializable]
        internal sealed class GetRequestCommand : FSharpFunc<FSharpAsyncReplyChannel<Result<float>>, Commands>
        {
            public int id;

            [DebuggerNonUserCode]
            internal GetRequestCommand(int id)
            {
                this.id = id;
            }

            public override Commands Invoke(FSharpAsyncReplyChannel<Result<float>> reply)
            {
                return Commands.NewDoGetRequest(id, reply);
            }
        }

        /// <summary>
        /// Builds DoSetRequest that writes value to the given id; the reply is a Result of unit, so
        /// failures come back as Error rather than as an exception here.
        /// </summary>
        [Serializable]
        internal sealed class SetRequestCommand : FSharpFunc<FSharpAsyncReplyChannel<Result<Unit>>, Commands>
        {
            public int id;
            public float value;

            [DebuggerNonUserCode]
            internal SetRequestCommand(int id, float value)
            {
                this.id = id;
                this.value = value;
            }

            public override Commands Invoke(FSharpAsyncReplyChannel<Result<Unit>> reply)
            {
                return Commands.NewDoSetRequest(id, value, reply);
            }
        }

        [Serializable]
        [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
        [SpecialName]
        [CompilationMapping(SourceConstructFlags.Closure)]
        internal sealed class TaskContinuation
        {
            public TaskContinuation()
            {
            }

            internal void Invoke(System.Threading.Tasks.Task<Unit> task)
            {
            }
        }

        /// <summary>
        /// Batch command addressed by source and destination ids. The reply is an array of
        /// TelmeRixReponse for the requests in batchRequest.
        /// </summary>
        [Serializable]
        internal sealed class BatchClientCommand : FSharpFunc<FSharpAsyncReplyChannel<TelmeRixReponse[]>, Commands>
        {
            public TelmeRixRequest[] batchRequest;
            public int srcId;
            public int dstId;

            [DebuggerNonUserCode]
            internal BatchClientCommand(TelmeRixRequest[] batchRequest, int srcId, int dstId)
            {
                this.batchRequest = batchRequest;
                this.srcId = srcId;
                this.dstId = dstId;
            }

            public override Commands Invoke(FSharpAsyncReplyChannel<TelmeRixReponse[]> reply)
            {
                // The constructor's argument order is kept here: batch, then srcId, then dstId.
                return Commands.NewDoBatchClient(batchRequest, srcId, dstId, reply);
            }
        }

        /// <summary>
        /// Function call routed from srcId to dstId; like FunctionCallCommand, the reply is a boxed
        /// Result.
        /// </summary>
        [Serializable]
        internal sealed class ClientFunctionCallCommand : FSharpFunc<FSharpAsyncReplyChannel<Result<object>>, Commands>
        {
            public int functionId;
            public FSharpList<object> parameters;
            public int srcId;
            public int dstId;

            [DebuggerNonUserCode]
            internal ClientFunctionCallCommand(int functionId, FSharpList<object> parameters, int srcId, int dstId)
            {
                this.functionId = functionId;
                this.parameters = parameters;
                this.srcId = srcId;
                this.dstId = dstId;
            }

            public override Commands Invoke(FSharpAsyncReplyChannel<Result<object>> reply)
            {
                return Commands.NewDoClientFunctionCall(functionId, parameters, srcId, dstId, reply);
            }
        }

        /// <summary>
        /// Async that completes immediately with the stored value.
        /// </summary>
        [Serializable]
        internal sealed class OnSuccessValue<T> : FSharpFunc<AsyncActivation<T>, AsyncReturn>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public T value;

            [DebuggerNonUserCode]
            internal OnSuccessValue(T value)
            {
                this.value = value;
            }

            public override AsyncReturn Invoke(AsyncActivation<T> ctxt)
            {
                return ctxt.OnSuccess(value);
            }
        }

        /// <summary>
        /// Same behavior as OnSuccessValue; ResultValueReturn is what ResultUnwrapValueAsync
        /// returns after converting.
        /// </summary>
        [Serializable]
        internal sealed class ResultValueReturn<T> : FSharpFunc<AsyncActivation<T>, AsyncReturn>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public T value;

            [DebuggerNonUserCode]
            internal ResultValueReturn(T value)
            {
                this.value = value;
            }

            public override AsyncReturn Invoke(AsyncActivation<T> ctxt)
            {
                return ctxt.OnSuccess(value);
            }
        }

        [Serializable]
        internal sealed class ResultUnwrapValueAsync<T> : FSharpFunc<Result<object>, FSharpAsync<T>>
        {
            [DebuggerNonUserCode]
            internal ResultUnwrapValueAsync()
            {
            }

            /// <summary>
            /// Same steps as ResultUnwrapAsync: an Error is rethrown, and a Success is converted to
            /// T by convertTelmeRixType and unboxed. A value of the wrong type makes the unbox
            /// throw.
            /// </summary>
            public override FSharpAsync<T> Invoke(Result<object> result)
            {
                Result<object>.Error error;
                Exception exception;

                if (result is Result<object>.Error)
                {
                    error = (Result<object>.Error)result;
                    exception = error.item;

                    throw exception;
                }
                else
                {
                    T converted;
                    Result<object>.Success success = (Result<object>.Success)result;
                    object item = success.item;

                    converted = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<T>(ZenroTra.Functions.convertTelmeRixType(typeof(T), item));

                    return AsyncPrimitives.MakeAsync(new ResultValueReturn<T>(converted));
                }
            }
        }

        /// <summary>
        /// Binds the routed call's reply to the unwrap binder within the caller's activation.
        /// </summary>
        [Serializable]
        internal sealed class BindUnwrapAsync<T> : FSharpFunc<AsyncActivation<T>, AsyncReturn>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<Result<object>> computation;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<Result<object>, FSharpAsync<T>> binder;

            [DebuggerNonUserCode]
            internal BindUnwrapAsync(FSharpAsync<Result<object>> computation, FSharpFunc<Result<object>, FSharpAsync<T>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }

            public override AsyncReturn Invoke(AsyncActivation<T> ctxt)
            {
                return AsyncPrimitives.Bind(ctxt, computation, binder);
            }
        }

        [Serializable]
        internal sealed class ClientFunctionCallAsync<T> : FSharpFunc<Unit, FSharpAsync<T>>
        {
            public TelmeRixCommunication Communication;
            public int functionId;
            public FSharpList<object> parameters;
            public int srcId;
            public int dstId;
            public FSharpOption<int> timeout;

            [DebuggerNonUserCode]
            internal ClientFunctionCallAsync(TelmeRixCommunication communication, int functionId, FSharpList<object> parameters, int srcId, int dstId, FSharpOption<int> timeout)
            {
                this.Communication = communication;
                this.functionId = functionId;
                this.parameters = parameters;
                this.srcId = srcId;
                this.dstId = dstId;
                this.timeout = timeout;
            }

            /// <summary>
            /// Posts a ClientFunctionCallCommand carrying srcId and dstId with the optional
            /// millisecond timeout, then unwraps the Result&lt;object&gt; into T. Nothing is sent
            /// until the returned async is started.
            /// </summary>
            public override FSharpAsync<T> Invoke(Unit unitVar)
            {
                FSharpAsync<Result<object>> computation = Communication.commandHandler.PostAndAsyncReply(new ClientFunctionCallCommand(functionId, parameters, srcId, dstId), timeout);
                FSharpFunc<Result<object>, FSharpAsync<T>> binder = new ResultUnwrapValueAsync<T>();

                return AsyncPrimitives.MakeAsync(new BindUnwrapAsync<T>(computation, binder));
            }
        }

        /// <summary>
        /// Routed set request: carries a float for tagId from srcId to dstId, and the reply reports
        /// success or an error.
        /// </summary>
        [Serializable]
        internal sealed class ClientSetRequestCommand : FSharpFunc<FSharpAsyncReplyChannel<Result<Unit>>, Commands>
        {
            public int tagId;
            public float value;
            public int srcId;
            public int dstId;

            [DebuggerNonUserCode]
            internal ClientSetRequestCommand(int tagId, float value, int srcId, int dstId)
            {
                this.tagId = tagId;
                this.value = value;
                this.srcId = srcId;
                this.dstId = dstId;
            }

            public override Commands Invoke(FSharpAsyncReplyChannel<Result<Unit>> reply)
            {
                // The union case takes value last, after the two ids, unlike the constructor.
                // srcId and dstId are both ints, so swapping them would still compile but address
                // the wrong nodes.
                return Commands.NewDoClientSetRequest(tagId, srcId, dstId, value, reply);
            }
        }

        [Serializable]
        internal sealed partial class ClientGetRequestCommand : FSharpFunc<FSharpAsyncReplyChannel<Result<float>>, Commands>
        {
            /// <summary>
            /// Tag to read, with the source and destination ids of the routed get request; the
            /// reply type is a Result holding a float.
            /// </summary>
            public int tagId;
            public int srcId;
            public int dstId;
        }
    }
}
