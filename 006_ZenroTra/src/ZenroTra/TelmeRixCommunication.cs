/*
 * Defines Task-based and F# async interfaces for tag reads and writes, remote function calls,
 * request batches and notifications, plus a partial class that implements all of them. Most F#
 * async methods post a command to the commandHandler actor and await its reply through
 * PostAndAsyncReply, passing on the optional timeout. Function calls instead delay a closure that
 * captures this. Each Task method starts the matching F# async with FSharpAsync.StartAsTask,
 * passing the optional cancellation token. Notification observables come from two separate actor
 * caches, one for byte[] payloads and one for float values, and Dispose posts stop commands to all
 * three actors.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace ZenroTra
{
    /// <summary>
    /// Task-based routed calls. srcId and dstId are forwarded with each request, and each method
    /// wraps its ITelmeRixClientCommunicationFS counterpart with FSharpAsync.StartAsTask.
    /// </summary>
    public interface ITelmeRixClientCommunicationCS : IMyDisposable
    {
        /// <summary>
        /// Overload for calls whose result is not needed; the implementation runs
        /// ClientFunctionCallAsync with TReturn set to Unit.
        /// </summary>
        Task ClientFunctionCallTaskAsync(int functionId, IEnumerable<object> parameters, int srcId, int dstId, FSharpOption<int> timeout = null, FSharpOption<CancellationToken> cancellationToken = null);
        Task<TReturn> ClientFunctionCallTaskAsync<TReturn>(int functionId, IEnumerable<object> parameters, int srcId, int dstId, FSharpOption<int> timeout = null, FSharpOption<CancellationToken> cancellationToken = null);

        Task<Result<float>> GetClientTagTaskAsync(int tagId, int srcId, int dstId, FSharpOption<int> timeout = null, FSharpOption<CancellationToken> cancellationToken = null);
        Task<Result<Unit>> SetClientTagTaskAsync(int tagId, float value, int srcId, int dstId, FSharpOption<int> timeout = null, FSharpOption<CancellationToken> cancellationToken = null);

        /// <summary>
        /// Each request is turned into a protocol command by requestToCommand, and the replies are
        /// turned back into TelmeRixReponse values by responseCommandsToResult.
        /// </summary>
        Task<TelmeRixReponse[]> ExecuteClientBatchTaskAsync(TelmeRixRequest[] batchRequest, int srcId, int dstId, FSharpOption<int> timeout = null, FSharpOption<CancellationToken> cancellationToken = null);
    }

    /// <summary>
    /// F# async counterparts of the routed calls. Nothing is sent until the returned async is
    /// started, and timeout is passed either to PostAndAsyncReply or to the function-call closure.
    /// </summary>
    public interface ITelmeRixClientCommunicationFS : IMyDisposable
    {
        /// <summary>
        /// Parameters are an FSharpList here; the Task wrappers build it from an IEnumerable with
        /// SeqModule.ToList.
        /// </summary>
        FSharpAsync<TReturn> ClientFunctionCallAsync<TReturn>(int functionId, FSharpList<object> parameters, int srcId, int dstId, FSharpOption<int> timeout = null);
        FSharpAsync<Result<float>> GetClientTagAsync(int tagId, int srcId, int dstId, FSharpOption<int> timeout = null);
        FSharpAsync<Result<Unit>> SetClientTagAsync(int tagId, float value, int srcId, int dstId, FSharpOption<int> timeout = null);

        FSharpAsync<TelmeRixReponse[]> ExecuteClientBatch(TelmeRixRequest[] batchRequest, int srcId, int dstId, FSharpOption<int> timeout = null);
    }

    /// <summary>
    /// Task-based direct calls. Each method wraps the matching ITelmeRixCommunicationFS method with
    /// FSharpAsync.StartAsTask.
    /// </summary>
    public interface ITelmeRixCommunicationCS : ITelmeRixNotification
    {
        Task FunctionCallTaskAsync(int functionId, IEnumerable<object> parameters, FSharpOption<int> timeout = null, FSharpOption<CancellationToken> cancellationToken = null);
        Task<TReturn> FunctionCallTaskAsync<TReturn>(int functionId, IEnumerable<object> parameters, FSharpOption<int> timeout = null, FSharpOption<CancellationToken> cancellationToken = null);

        Task<Result<float>> GetTagTaskAsync(int tagId, FSharpOption<int> timeout = null, FSharpOption<CancellationToken> cancellationToken = null);
        Task<Result<Unit>> SetTagTaskAsync(int tagId, float value, FSharpOption<int> timeout = null, FSharpOption<CancellationToken> cancellationToken = null);

        Task<TelmeRixReponse[]> ExecuteBatchTaskAsync(TelmeRixRequest[] batchRequest, FSharpOption<int> timeout = null, FSharpOption<CancellationToken> cancellationToken = null);
    }

    /// <summary>
    /// F# async counterparts of the direct calls, without source and destination ids.
    /// </summary>
    public interface ITelmeRixCommunicationFS : ITelmeRixNotification
    {
        FSharpAsync<TReturn> FunctionCallAsync<TReturn>(int functionId, FSharpList<object> parameters, FSharpOption<int> timeout = null);

        /// <summary>
        /// The tag id parameter is named id here, while the Task interface calls it tagId.
        /// </summary>
        FSharpAsync<Result<float>> GetTagAsync(int id, FSharpOption<int> timeout = null);
        FSharpAsync<Result<Unit>> SetTagAsync(int id, float value, FSharpOption<int> timeout = null);

        FSharpAsync<TelmeRixReponse[]> ExecuteBatch(TelmeRixRequest[] batchRequest, FSharpOption<int> timeout = null);
    }

    /// <summary>
    /// Offers notification access in blocking, F# async and Task styles; byte[] and float
    /// observables are served by separate caches.
    /// </summary>
    public interface ITelmeRixNotification : IMyDisposable
    {
        /// <summary>
        /// Posts to the command handler and returns without waiting for any reply.
        /// </summary>
        void NotifyTag(int tagId, float value);
        IObservable<byte[]> GetNotification(int tagId);
        IObservable<float> GetTagNotification(int tagId);
        /// <summary>
        /// Of the async notification members, only this one takes a timeout.
        /// </summary>
        FSharpAsync<IObservable<byte[]>> GetNotificationAsync(int tagId, FSharpOption<int> timeout = null);
        FSharpAsync<IObservable<float>> GetTagNotificationAsync(int tagId);
        Task<IObservable<byte[]>> GetNotificationTaskAsync(int tagId, FSharpOption<CancellationToken> cancellationToken = null);
        Task<IObservable<float>> GetTagNotificationTaskAsync(int tagId, FSharpOption<CancellationToken> cancellationToken = null);
    }

    [Serializable]
    public partial class TelmeRixCommunication : ITelmeRixClientCommunicationCS, ITelmeRixClientCommunicationFS, ITelmeRixCommunicationCS, ITelmeRixCommunicationFS, ITelmeRixNotification, IMyDisposable
    {
        /// <summary>
        /// Disposed by Dispose and exposed read-only through the authentication property.
        /// </summary>
        internal ZenroTra.Authentication.ITelmeRixAuthentication connection;
        internal Logging.ILogger logger;

        /// <summary>
        /// Actor cache that hands out byte[] observables per tag id; GetNotification and
        /// GetNotificationAsync query it, and Dispose stops it.
        /// </summary>
        internal BetterActor<NotificationCache.NotificationCacheCommands<byte[]>> notifierCache;
        /// <summary>
        /// Separate actor cache for float observables, used by the GetTagNotification members.
        /// </summary>
        internal BetterActor<NotificationCache.NotificationCacheCommands<float>> tagNotificationCache;

        /// <summary>
        /// Central actor that receives get, set, batch, notification and stop commands; the request
        /// methods await its reply.
        /// </summary>
        internal BetterActor<Commands> commandHandler;

        public ZenroTra.Authentication.ITelmeRixAuthentication authentication
        {
            get { return connection; }
        }

        /// <summary>
        /// Adapts a C# delegate to an FSharpFunc through FromConverter; mapConcat and asyncNothing
        /// use it to build F# closures.
        /// </summary>
        private static FSharpFunc<T, TResult> Fun<T, TResult>(Func<T, TResult> func)
        {
            return FSharpFunc<T, TResult>.FromConverter(new Converter<T, TResult>(func));
        }

        /// <summary>
        /// Stop is posted to the command handler before the connection is disposed. If
        /// connection.Dispose throws, the exception is logged and swallowed, so both notification
        /// caches are still stopped.
        /// </summary>
        void IDisposable.Dispose()
        {
            logger.Info<Unit>(new PrintfFormat<Unit, Unit, string, Unit, Unit>("Disposing communication ..."), null);
            // Post does not wait, so the command handler may still be handling its stop when the
            // connection is disposed below.
            commandHandler.Post(Commands.NewStop(new Exception("Connection closed by client.")));
            try
            {
                connection.Dispose();
            }
            catch (Exception ex)
            {
                logger.Error<Unit>(new PrintfFormat<Unit, Unit, string, Unit, Unit>("connection.Dispose has thrown!"), FSharpOption<Exception>.Some(ex));
            }
            notifierCache.Post(NotificationCache.NotificationCacheCommands<byte[]>.Stop);
            tagNotificationCache.Post(NotificationCache.NotificationCacheCommands<float>.Stop);
            logger.Info<Unit>(new PrintfFormat<Unit, Unit, string, Unit, Unit>("Disposed communication ..."), null);
        }

        void ITelmeRixNotification.NotifyTag(int tagId, float value)
        {
            commandHandler.Post(Commands.NewDoNotification(tagId, value));
        }

        IObservable<byte[]> ITelmeRixNotification.GetNotification(int tagId)
        {
            // Passes null as the timeout, and RunSynchronously blocks the calling thread until the
            // cache replies.
            FSharpAsync<IObservable<byte[]>> reply = notifierCache.PostAndAsyncReply<IObservable<byte[]>>(new CommandHandlers.AsyncClosures.ByteTagObservableCommand(tagId), null);
            return FSharpAsync.RunSynchronously(reply, null, null);
        }

        IObservable<float> ITelmeRixNotification.GetTagNotification(int tagId)
        {
            FSharpAsync<IObservable<float>> reply = tagNotificationCache.PostAndAsyncReply<IObservable<float>>(new CommandHandlers.AsyncClosures.FloatTagObservableCommand(tagId), null);
            return FSharpAsync.RunSynchronously(reply, null, null);
        }

        /// <summary>
        /// Unlike GetNotificationAsync, this member takes no timeout and passes null to
        /// PostAndAsyncReply.
        /// </summary>
        FSharpAsync<IObservable<float>> ITelmeRixNotification.GetTagNotificationAsync(int tagId)
        {
            return tagNotificationCache.PostAndAsyncReply<IObservable<float>>(new CommandHandlers.AsyncClosures.FloatTagObservableRequest(tagId), null);
        }

        FSharpAsync<IObservable<byte[]>> ITelmeRixNotification.GetNotificationAsync(int tagId, FSharpOption<int> timeout)
        {
            return notifierCache.PostAndAsyncReply<IObservable<byte[]>>(new CommandHandlers.AsyncClosures.ByteTagObservableRequest(tagId), timeout);
        }

        Task<IObservable<float>> ITelmeRixNotification.GetTagNotificationTaskAsync(int tagId, FSharpOption<CancellationToken> cancellationToken)
        {
            // Passes null task creation options; the optional token cancels the started async.
            return FSharpAsync.StartAsTask(((ITelmeRixNotification)this).GetTagNotificationAsync(tagId), null, cancellationToken);
        }

        Task<IObservable<byte[]>> ITelmeRixNotification.GetNotificationTaskAsync(int tagId, FSharpOption<CancellationToken> cancellationToken)
        {
            // Passes null as the timeout, so the Task form of this call never has a time limit.
            return FSharpAsync.StartAsTask(((ITelmeRixNotification)this).GetNotificationAsync(tagId, null), null, cancellationToken);
        }

        FSharpAsync<TelmeRixReponse[]> ITelmeRixCommunicationFS.ExecuteBatch(TelmeRixRequest[] batchRequest, FSharpOption<int> timeout)
        {
            // The whole batch travels as one command, and the reply is the array of responses.
            return commandHandler.PostAndAsyncReply<TelmeRixReponse[]>(new CommandHandlers.AsyncClosures.DoBatchCommand(batchRequest), timeout);
        }

        /// <summary>
        /// The result is converted to TReturn by Functions.convertTelmeRixType (strings arrive as
        /// bytes, ints as floats); a remote error code is raised as an exception.
        /// </summary>
        FSharpAsync<TReturn> ITelmeRixCommunicationFS.FunctionCallAsync<TReturn>(int functionId, FSharpList<object> parameters, FSharpOption<int> timeout)
        {
            // Delay runs the closure only when the async is started, so each start performs a new
            // remote call. Building the async sends nothing.
            return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new CommandHandlers.AsyncClosures.RemoteFunctionCallAsync<TReturn>(this, functionId, parameters, timeout));
        }

        FSharpAsync<Result<float>> ITelmeRixCommunicationFS.GetTagAsync(int id, FSharpOption<int> timeout)
        {
            // The reply arrives wrapped in Result rather than as a bare value.
            return commandHandler.PostAndAsyncReply<Result<float>>(new CommandHandlers.AsyncClosures.GetRequestCommand(id), timeout);
        }

        FSharpAsync<Result<Unit>> ITelmeRixCommunicationFS.SetTagAsync(int id, float value, FSharpOption<int> timeout)
        {
            return commandHandler.PostAndAsyncReply<Result<Unit>>(new CommandHandlers.AsyncClosures.SetRequestCommand(id, value), timeout);
        }

        Task<TelmeRixReponse[]> ITelmeRixCommunicationCS.ExecuteBatchTaskAsync(TelmeRixRequest[] batchRequest, FSharpOption<int> timeout, FSharpOption<CancellationToken> cancellationToken)
        {
            return FSharpAsync.StartAsTask(((ITelmeRixCommunicationFS)this).ExecuteBatch(batchRequest, timeout), null, cancellationToken);
        }

        Task ITelmeRixCommunicationCS.FunctionCallTaskAsync(int functionId, IEnumerable<object> parameters, FSharpOption<int> timeout, FSharpOption<CancellationToken> cancellationToken)
        {
            // The Task<Unit> is returned as the plain Task, so it carries the call's exception or
            // cancellation.
            return FSharpAsync.StartAsTask(((ITelmeRixCommunicationFS)this).FunctionCallAsync<Unit>(functionId, SeqModule.ToList(parameters), timeout), null, cancellationToken);
        }

        Task<TReturn> ITelmeRixCommunicationCS.FunctionCallTaskAsync<TReturn>(int functionId, IEnumerable<object> parameters, FSharpOption<int> timeout, FSharpOption<CancellationToken> cancellationToken)
        {
            return FSharpAsync.StartAsTask(((ITelmeRixCommunicationFS)this).FunctionCallAsync<TReturn>(functionId, SeqModule.ToList(parameters), timeout), null, cancellationToken);
        }

        Task<Result<float>> ITelmeRixCommunicationCS.GetTagTaskAsync(int tagId, FSharpOption<int> timeout, FSharpOption<CancellationToken> cancellationToken)
        {
            return FSharpAsync.StartAsTask(((ITelmeRixCommunicationFS)this).GetTagAsync(tagId, timeout), null, cancellationToken);
        }

        Task<Result<Unit>> ITelmeRixCommunicationCS.SetTagTaskAsync(int tagId, float value, FSharpOption<int> timeout, FSharpOption<CancellationToken> cancellationToken)
        {
            return FSharpAsync.StartAsTask(((ITelmeRixCommunicationFS)this).SetTagAsync(tagId, value, timeout), null, cancellationToken);
        }

        /// <summary>
        /// Same as GetTagAsync, except that the command also carries the source and destination
        /// ids.
        /// </summary>
        FSharpAsync<Result<float>> ITelmeRixClientCommunicationFS.GetClientTagAsync(int tagId, int srcId, int dstId, FSharpOption<int> timeout)
        {
            return commandHandler.PostAndAsyncReply<Result<float>>(new CommandHandlers.AsyncClosures.ClientGetRequestCommand(tagId, srcId, dstId), timeout);
        }

        FSharpAsync<Result<Unit>> ITelmeRixClientCommunicationFS.SetClientTagAsync(int tagId, float value, int srcId, int dstId, FSharpOption<int> timeout)
        {
            return commandHandler.PostAndAsyncReply<Result<Unit>>(new CommandHandlers.AsyncClosures.ClientSetRequestCommand(tagId, value, srcId, dstId), timeout);
        }

        FSharpAsync<TelmeRixReponse[]> ITelmeRixClientCommunicationFS.ExecuteClientBatch(TelmeRixRequest[] batchRequest, int srcId, int dstId, FSharpOption<int> timeout)
        {
            return commandHandler.PostAndAsyncReply<TelmeRixReponse[]>(new CommandHandlers.AsyncClosures.BatchClientCommand(batchRequest, srcId, dstId), timeout);
        }

        /// <summary>
        /// As in FunctionCallAsync, Delay defers the call until start; the closure also receives
        /// srcId and dstId.
        /// </summary>
        FSharpAsync<TReturn> ITelmeRixClientCommunicationFS.ClientFunctionCallAsync<TReturn>(int functionId, FSharpList<object> parameters, int srcId, int dstId, FSharpOption<int> timeout)
        {
            return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new CommandHandlers.AsyncClosures.ClientFunctionCallAsync<TReturn>(this, functionId, parameters, srcId, dstId, timeout));
        }

        /// <summary>
        /// Implemented as a public method rather than explicitly, so it can be called on the class
        /// without a cast to ITelmeRixClientCommunicationCS.
        /// </summary>
        public Task<Result<float>> GetClientTagTaskAsync(int tagId, int srcId, int dstId, FSharpOption<int> timeout = null, FSharpOption<CancellationToken> cancellationToken = null)
        {
            return FSharpAsync.StartAsTask(((ITelmeRixClientCommunicationFS)this).GetClientTagAsync(tagId, srcId, dstId, timeout), null, cancellationToken);
        }

        public Task<Result<Unit>> SetClientTagTaskAsync(int tagId, float value, int srcId, int dstId, FSharpOption<int> timeout = null, FSharpOption<CancellationToken> cancellationToken = null)
        {
            return FSharpAsync.StartAsTask(((ITelmeRixClientCommunicationFS)this).SetClientTagAsync(tagId, value, srcId, dstId, timeout), null, cancellationToken);
        }

        public Task<TelmeRixReponse[]> ExecuteClientBatchTaskAsync(TelmeRixRequest[] batchRequest, int srcId, int dstId, FSharpOption<int> timeout = null, FSharpOption<CancellationToken> cancellationToken = null)
        {
            return FSharpAsync.StartAsTask(((ITelmeRixClientCommunicationFS)this).ExecuteClientBatch(batchRequest, srcId, dstId, timeout), null, cancellationToken);
        }

        public Task ClientFunctionCallTaskAsync(int functionId, IEnumerable<object> parameters, int srcId, int dstId, FSharpOption<int> timeout = null, FSharpOption<CancellationToken> cancellationToken = null)
        {
            // As in FunctionCallTaskAsync, the Task<Unit> is returned as the plain Task, with the
            // call's exception or cancellation.
            return FSharpAsync.StartAsTask(((ITelmeRixClientCommunicationFS)this).ClientFunctionCallAsync<Unit>(functionId, SeqModule.ToList(parameters), srcId, dstId, timeout), null, cancellationToken);
        }

        public Task<TReturn> ClientFunctionCallTaskAsync<TReturn>(int functionId, IEnumerable<object> parameters, int srcId, int dstId, FSharpOption<int> timeout = null, FSharpOption<CancellationToken> cancellationToken = null)
        {
            return FSharpAsync.StartAsTask(((ITelmeRixClientCommunicationFS)this).ClientFunctionCallAsync<TReturn>(functionId, SeqModule.ToList(parameters), srcId, dstId, timeout), null, cancellationToken);
        }

        /// <summary>
        /// Returns a function that adds each entry of its argument onto m, so on a shared key the
        /// argument's value wins. For example, m = {1:a, 2:b} with other = {2:c, 3:d} gives {1:a,
        /// 2:c, 3:d}. FSharpMap is immutable, so m itself stays unchanged.
        /// </summary>
        internal FSharpFunc<FSharpMap<TKey, TValue>, FSharpMap<TKey, TValue>> mapConcat<TKey, TValue>(FSharpMap<TKey, TValue> m)
        {
            return Fun<FSharpMap<TKey, TValue>, FSharpMap<TKey, TValue>>(other =>
            {
                FSharpMap<TKey, TValue> result = m;
                foreach (KeyValuePair<TKey, TValue> pair in other)
                    result = result.Add(pair.Key, pair.Value);
                return result;
            });
        }

        /// <summary>
        /// Ignores its argument and returns an async that completes with unit.
        /// </summary>
        internal FSharpAsync<Unit> asyncNothing<T>(T _)
        {
            FSharpAsyncBuilder builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
            return builder.Delay(Fun<Unit, FSharpAsync<Unit>>(__ => builder.Return<Unit>(null)));
        }

        /// <summary>
        /// Formats notifierId with the printf format and wraps the text in notifications tags. For
        /// example, a format that yields abc gives &lt;notifications&gt;abc&lt;/notifications&gt;.
        /// The result is sent as the single string parameter of function 8, with no timeout.
        /// </summary>
        internal FSharpAsync<Unit> notificationCommand<T>(PrintfFormat<FSharpFunc<T, string>, Unit, string, string> command, T notifierId)
        {
            string inner = ExtraTopLevelOperators.PrintFormatToString(command).Invoke(notifierId);
            string message = $"<notifications>{inner}</notifications>";
            return ((ITelmeRixCommunicationFS)this).FunctionCallAsync<Unit>(8, FSharpList<object>.Cons(message, FSharpList<object>.Empty), null);
        }

        /// <summary>
        /// Reads the source id from bytes 0 to 3 and the destination id from bytes 4 to 7, in the
        /// platform's byte order. BitConverter throws if fewer than 8 bytes are given.
        /// </summary>
        internal Tuple<int, int> parseRouteInfo(byte[] bytes)
        {
            return new Tuple<int, int>(BitConverter.ToInt32(bytes, 0), BitConverter.ToInt32(bytes, 4));
        }

        /// <summary>
        /// Inverse of parseRouteInfo, producing 8 bytes. On a little-endian machine, src = 1 and
        /// dst = 2 give 01 00 00 00 02 00 00 00.
        /// </summary>
        internal byte[] toRouteInfo(int src, int dst)
        {
            return ArrayModule.Append(BitConverter.GetBytes(src), BitConverter.GetBytes(dst));
        }

        /// <summary>
        /// Swaps the first two 4-element blocks and drops anything after element 8. For example,
        /// [s0..s3, d0..d3, x] becomes [d0..d3, s0..s3], and x is lost. F# Seq.take raises when
        /// enumerated if data holds fewer than 8 elements.
        /// </summary>
        internal T[] invertRoutingInfo<T>(IEnumerable<T> data)
        {
            IEnumerable<T> first = SeqModule.Take(4, data);
            IEnumerable<T> second = SeqModule.Take(4, SeqModule.Skip(4, data));
            return SeqModule.ToArray(SeqModule.Concat<IEnumerable<T>, T>(
                FSharpList<IEnumerable<T>>.Cons(second, FSharpList<IEnumerable<T>>.Cons(first, FSharpList<IEnumerable<T>>.Empty))));
        }

        /// <summary>
        /// SetTag and FunctionCall are matched explicitly, and the function parameters array
        /// becomes an F# list. Every other request is cast to GetTag, so any further request case
        /// would raise InvalidCastException.
        /// </summary>
        internal Message.SNCommand requestToCommand(TelmeRixRequest input)
        {
            if (input is TelmeRixRequest.SetTag setTag)
                return Message.SNCommand.NewSetRequest(setTag.tagId, setTag.value);
            if (input is TelmeRixRequest.FunctionCall functionCall)
                return Message.SNCommand.NewFunctionCallRequest(functionCall.functionId, ListModule.OfArray(functionCall.parameters));
            TelmeRixRequest.GetTag getTag = (TelmeRixRequest.GetTag)input;
            return Message.SNCommand.NewGetRequest(getTag.tagId);
        }

        /// <summary>
        /// Maps the six response and error-response commands to their TelmeRixReponse cases,
        /// keeping both items of each two-item case.
        /// </summary>
        internal FSharpOption<TelmeRixReponse> responseCommandsToResult(Message.SNCommand input)
        {
            if (input is Message.SNCommand.GetResponse getResponse)
                return FSharpOption<TelmeRixReponse>.Some(TelmeRixReponse.NewGetTagResult(getResponse.Item1, getResponse.Item2));
            if (input is Message.SNCommand.GetErrorResponse getErrorResponse)
                return FSharpOption<TelmeRixReponse>.Some(TelmeRixReponse.NewGetTagErrorResult(getErrorResponse.Item1, getErrorResponse.Item2));
            if (input is Message.SNCommand.SetResponse setResponse)
                return FSharpOption<TelmeRixReponse>.Some(TelmeRixReponse.NewSetTagResult(setResponse.Item));
            if (input is Message.SNCommand.SetErrorResponse setErrorResponse)
                return FSharpOption<TelmeRixReponse>.Some(TelmeRixReponse.NewSetTagErrorResult(setErrorResponse.Item1, setErrorResponse.Item2));
            if (input is Message.SNCommand.FunctionCallResponse functionCallResponse)
                return FSharpOption<TelmeRixReponse>.Some(TelmeRixReponse.NewFunctionCallResult(functionCallResponse.Item1, functionCallResponse.Item2));
            if (input is Message.SNCommand.FunctionErrorResponse functionErrorResponse)
                return FSharpOption<TelmeRixReponse>.Some(TelmeRixReponse.NewFunctionCallErrorResult(functionErrorResponse.Item1, functionErrorResponse.Item2));
            // null is the F# None, returned for any command that is not a response.
            return null;
        }
    }
}
