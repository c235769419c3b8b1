/*
 * Helpers for a mailbox-driven command handler. They give structural equality for the Commands
 * union and a combined hash for the handler State. Failures are logged and turned into a Stop
 * command posted to a mailbox. Outgoing packets are built by putting a message-id request, and
 * optionally a route-info request, in front of the caller's commands. The encoded bytes are then
 * sent by an async started in the background. A shared long ref, guarded by a lock, numbers the
 * messages, and small closure classes lift plain values or getters into F# async computations.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using ZenroTra;

namespace CommandHandlers
{
  
  internal static partial class AsyncClosures
  {
    internal static bool CommandsEquals(Commands @this, Commands obj, Unit unitVar)
    {
      // Each branch casts both values to the case picked by @this.Tag and compares all fields of
      // that case.
      switch (@this.Tag)
      {
        case 0:
          Commands.HandlePacket handlePacket1 = (Commands.HandlePacket) @this;
          Commands.HandlePacket handlePacket2 = (Commands.HandlePacket) obj;
          return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<byte[]>(handlePacket1.item, handlePacket2.item);
        case 1:
          Commands.DoGetRequest doGetRequest1 = (Commands.DoGetRequest) @this;
          Commands.DoGetRequest doGetRequest2 = (Commands.DoGetRequest) obj;
          return doGetRequest1.item1 == doGetRequest2.item1 && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpAsyncReplyChannel<Result<float>>>(doGetRequest1.item2, doGetRequest2.item2);
        case 2:
          Commands.DoClientGetRequest clientGetRequest1 = (Commands.DoClientGetRequest) @this;
          Commands.DoClientGetRequest clientGetRequest2 = (Commands.DoClientGetRequest) obj;
          // The nested ternary is true only when _id, _srcId and _destId all match and the reply
          // channels are equal; any id mismatch yields false before the channels are compared.
          return (clientGetRequest1._id == clientGetRequest2._id && clientGetRequest1._srcId == clientGetRequest2._srcId && clientGetRequest1._destId == clientGetRequest2._destId ? (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpAsyncReplyChannel<Result<float>>>(clientGetRequest1.item4, clientGetRequest2.item4) ? 1 : 0) : 0) != 0;
        case 3:
          Commands.DoSetRequest doSetRequest1 = (Commands.DoSetRequest) @this;
          Commands.DoSetRequest doSetRequest2 = (Commands.DoSetRequest) obj;
          float num = doSetRequest1.item2;
          float y = doSetRequest2.item2;
          // The float test treats two NaNs as equal, since num != num holds only for NaN. For
          // example, item2 = NaN on both sides with equal item1 and channels returns true, while
          // 1.0 against NaN returns false.
          return doSetRequest1.item1 == doSetRequest2.item1 && (num != num && y != y || num == y) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpAsyncReplyChannel<Result<Unit>>>(doSetRequest1.item3, doSetRequest2.item3);
        case 4:
          Commands.DoClientSetRequest clientSetRequest1 = (Commands.DoClientSetRequest) @this;
          Commands.DoClientSetRequest clientSetRequest2 = (Commands.DoClientSetRequest) obj;
          float num1 = clientSetRequest1.item4;
          float y1 = clientSetRequest2.item4;
          return clientSetRequest1.item1 == clientSetRequest2.item1 && clientSetRequest1._srcId == clientSetRequest2._srcId && clientSetRequest1._destId == clientSetRequest2._destId && (num1 != num1 && y1 != y1 || num1 == y1) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpAsyncReplyChannel<Result<Unit>>>(clientSetRequest1.item5, clientSetRequest2.item5);
        case 5:
          Commands.DoFunctionCall doFunctionCall1 = (Commands.DoFunctionCall) @this;
          Commands.DoFunctionCall doFunctionCall2 = (Commands.DoFunctionCall) obj;
          return doFunctionCall1.item1 == doFunctionCall2.item1 && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<object>>(doFunctionCall1.item2, doFunctionCall2.item2) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpAsyncReplyChannel<Result<object>>>(doFunctionCall1.item3, doFunctionCall2.item3);
        case 6:
          Commands.DoClientFunctionCall clientFunctionCall1 = (Commands.DoClientFunctionCall) @this;
          Commands.DoClientFunctionCall clientFunctionCall2 = (Commands.DoClientFunctionCall) obj;
          return clientFunctionCall1.item1 == clientFunctionCall2.item1 && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<object>>(clientFunctionCall1.item2, clientFunctionCall2.item2) && (clientFunctionCall1._srcId == clientFunctionCall2._srcId && clientFunctionCall1._destId == clientFunctionCall2._destId ? (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpAsyncReplyChannel<Result<object>>>(clientFunctionCall1.item5, clientFunctionCall2.item5) ? 1 : 0) : 0) != 0;
        case 7:
          Commands.DoNotification doNotification1 = (Commands.DoNotification) @this;
          Commands.DoNotification doNotification2 = (Commands.DoNotification) obj;
          float num2 = doNotification1.item2;
          float y2 = doNotification2.item2;
          return doNotification1.item1 == doNotification2.item1 && (num2 != num2 && y2 != y2 || num2 == y2);
        case 8:
          Commands.DoBatch doBatch1 = (Commands.DoBatch) @this;
          Commands.DoBatch doBatch2 = (Commands.DoBatch) obj;
          return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<TelmeRixRequest[]>(doBatch1.item1, doBatch2.item1) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpAsyncReplyChannel<TelmeRixReponse[]>>(doBatch1.item2, doBatch2.item2);
        case 9:
          Commands.DoBatchClient doBatchClient1 = (Commands.DoBatchClient) @this;
          Commands.DoBatchClient doBatchClient2 = (Commands.DoBatchClient) obj;
          return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<TelmeRixRequest[]>(doBatchClient1.item1, doBatchClient2.item1) && doBatchClient1._srcId == doBatchClient2._srcId && doBatchClient1._destId == doBatchClient2._destId && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpAsyncReplyChannel<TelmeRixReponse[]>>(doBatchClient1.item4, doBatchClient2.item4);
        // Every tag not handled above (10 and up) is treated as Stop, and only the carried
        // exceptions are compared.
        default:
          Commands.Stop stop1 = (Commands.Stop) @this;
          Commands.Stop stop2 = (Commands.Stop) obj;
          return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Exception>(stop1.item, stop2.item);
      }
    }

    /// <summary>
    /// Folds the hashes of the seven handler maps into one int in a fixed order, starting from 0.
    /// Each step computes constant + (mapHash + (prev &lt;&lt; 6) + (prev &gt;&gt; 2)), so swapping
    /// two maps changes the result. Hashing goes through the supplied comparer, so equal States
    /// hash alike under that comparer.
    /// </summary>
    internal static int StateHash(IEqualityComparer comp, State @this, Unit unitVar)
    {
      int num1 = 0;
      int num2 = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpMap<string, FSharpAsyncReplyChannel<TelmeRixReponse[]>>>(comp, @this.batchHandlers) + ((num1 << 6) + (num1 >> 2)));
      int num3 = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpMap<Tuple<int, int, string>, FSharpAsyncReplyChannel<Result<object>>>>(comp, @this.clientFunctionCallHandlers) + ((num2 << 6) + (num2 >> 2)));
      int num4 = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpMap<string, FSharpAsyncReplyChannel<Result<object>>>>(comp, @this.functionCallHandlers) + ((num3 << 6) + (num3 >> 2)));
      int num5 = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpMap<Tuple<int, int, string>, FSharpAsyncReplyChannel<Result<Unit>>>>(comp, @this.setClientResponseHandlers) + ((num4 << 6) + (num4 >> 2)));
      int num6 = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpMap<string, FSharpAsyncReplyChannel<Result<Unit>>>>(comp, @this.setResponseHandlers) + ((num5 << 6) + (num5 >> 2)));
      int num7 = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpMap<Tuple<int, int, string>, FSharpAsyncReplyChannel<Result<float>>>>(comp, @this.getClientResponseHandlers) + ((num6 << 6) + (num6 >> 2)));
      int num8 = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpMap<string, FSharpAsyncReplyChannel<Result<float>>>>(comp, @this.getResponseHandlers) + ((num7 << 6) + (num7 >> 2)));
      return num8;
    }

    /// <summary>
    /// Builds a FailingReplyHandler that captures the given error and passes the TInput and TResult
    /// type arguments through unchanged.
    /// </summary>
    internal static FSharpFunc<TInput, FSharpFunc<FSharpAsyncReplyChannel<Result<TResult>>, Unit>> CreateFailingReplyHandler<TInput, TResult>(
      Exception error)
    {
      return new AsyncClosures.FailingReplyHandler<TInput, TResult>(error);
    }

    /// <summary>
    /// Logs the error, then builds a FunctionErrorResponse for functionId with a fixed float value.
    /// The result is an async that completes at once with Some of that command, so callers of this
    /// path always get a response rather than None.
    /// </summary>
    internal static FSharpAsync<FSharpOption<Message.SNCommand>> HandleFunctionError(TelmeRixCommunication @this, int functionId, Exception error)
    {
      TelmeRixCommunication @this1 = @this;
      @this1.logger.Error<Unit>(new PrintfFormat<Unit, Unit, string, Unit, Unit>(""), FSharpOption<Exception>.Some(error));
      Message.SNCommand snCommand = Message.SNCommand.NewFunctionErrorResponse(functionId, 2E+30f);
      FSharpOption<Message.SNCommand> fsharpOption = FSharpOption<Message.SNCommand>.Some(snCommand);
      return AsyncPrimitives.MakeAsync<FSharpOption<Message.SNCommand>>((FSharpFunc<AsyncActivation<FSharpOption<Message.SNCommand>>, AsyncReturn>) new AsyncClosures.ConstantOptionAsync(fsharpOption));
    }

    /// <summary>
    /// Logs a warning and posts Stop to the inbox that was passed in, so the command loop receives
    /// the send error. Post does not wait, and the returned async does nothing further.
    /// </summary>
    internal static FSharpAsync<Unit> HandleSendFailure(
      TelmeRixCommunication @this,
      FSharpMailboxProcessor<Commands> inbox,
      Exception error)
    {
      TelmeRixCommunication @this1 = @this;
      @this1.logger.Warn<Unit>(new PrintfFormat<Unit, Unit, string, Unit, Unit>("Sending failed!"), FSharpOption<Exception>.Some(error));
      inbox.Post(Commands.NewStop(error));
      return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
    }

    /// <summary>
    /// Unlike HandleSendFailure, this posts Stop to the instance's own commandHandler mailbox
    /// instead of a passed-in inbox, and logs at error level.
    /// </summary>
    internal static FSharpAsync<Unit> HandleReceiveFailure(TelmeRixCommunication @this, Exception error)
    {
      TelmeRixCommunication @this1 = @this;
      @this1.logger.Error<Unit>(new PrintfFormat<Unit, Unit, string, Unit, Unit>("Receiving a telmerix packed failed due to: "), FSharpOption<Exception>.Some(error));
      @this1.commandHandler.Post(Commands.NewStop(error));
      return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
    }

    /// <summary>
    /// Wraps the loop in Delay, so no work happens when this method is called, only when the
    /// returned async runs. The getables, setables and functions maps, the messageId ref, the
    /// cancellation source, the inbox and the state are all captured by the closure.
    /// </summary>
    internal static FSharpAsync<Unit> RunCommunicationLoop(
      TelmeRixCommunication @this,
      FSharpMap<int, FSharpFunc<Unit, FSharpAsync<float>>> getables,
      FSharpMap<int, FSharpFunc<float, FSharpAsync<Unit>>> setables,
      FSharpMap<int, Tuple<FSharpList<Type>, FSharpFunc<FSharpList<object>, FSharpAsync<object>>>> functions,
      FSharpRef<long> messageId,
      CancellationTokenSource receiverCts,
      FSharpMailboxProcessor<Commands> inbox,
      State state)
    {
      TelmeRixCommunication @this1 = @this;
      // The closure gets both @this and its local copy @this1, which refer to the same instance.
      return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Unit>((FSharpFunc<Unit, FSharpAsync<Unit>>) new AsyncClosures.CommunicationLoopClosure(@this, getables, setables, functions, messageId, receiverCts, inbox, state, @this1));
    }

    /// <summary>
    /// Builds a packet from a route-info request for src and dest, followed by the id request and
    /// the commands, then starts sending it. It returns Some(message id) on success. If encoding or
    /// starting the send throws, the error is logged and None is returned. The send itself runs in
    /// a started async, so errors raised inside it are not caught here.
    /// </summary>
    internal static FSharpOption<string> TryCreatePacket(
      TelmeRixCommunication @this,
      FSharpRef<long> messageId,
      FSharpMailboxProcessor<Commands> inbox,
      FSharpList<Message.SNCommand> commands,
      int src,
      int dest)
    {
      TelmeRixCommunication telmeRixCommunication = @this;
      try
      {
        Tuple<byte[], string> tuple = AsyncClosures.BuildRequestPayload(messageId, commands);
        string str = tuple.Item2;
        byte[] buffer1 = tuple.Item1;
        byte[] buffer2 = AsyncClosures.EncodeRouteInfoRequest(@this, src, dest);
        // The route bytes and the payload are encoded separately and joined, with the route-info
        // block first and the payload after it.
        byte[] array = ArrayModule.Append<byte>(buffer2, buffer1);
        AsyncClosures.SendPacket(@this, inbox, array);
        return FSharpOption<string>.Some(str);
      }
      catch (Exception ex)
      {
        // Unwraps a RuntimeWrappedException so the logged error is the object that was actually
        // thrown.
        object obj = ex is RuntimeWrappedException ? (object) ((RuntimeWrappedException) ex).WrappedException : (object) ex;
        Exception error = (Exception) obj;
        telmeRixCommunication.logger.Error<Unit>(new PrintfFormat<Unit, Unit, string, Unit, Unit>("Could not create packet"), FSharpOption<Exception>.Some(error));
        // A null FSharpOption is F#'s None, which tells the caller no packet was sent.
        return (FSharpOption<string>) null;
      }
    }

    /// <summary>
    /// Same as TryCreatePacket but with no route-info prefix: the encoded payload is sent as it is,
    /// and the new message id comes back as Some, or None after a logged failure.
    /// </summary>
    internal static FSharpOption<string> TrySendCommands(
      TelmeRixCommunication @this,
      FSharpRef<long> messageId,
      FSharpMailboxProcessor<Commands> inbox,
      FSharpList<Message.SNCommand> commands)
    {
      TelmeRixCommunication telmeRixCommunication = @this;
      try
      {
        Tuple<byte[], string> tuple = AsyncClosures.BuildRequestPayload(messageId, commands);
        string str = tuple.Item2;
        byte[] packet = tuple.Item1;
        AsyncClosures.SendPacket(@this, inbox, packet);
        return FSharpOption<string>.Some(str);
      }
      catch (Exception ex)
      {
        object obj = ex is RuntimeWrappedException ? (object) ((RuntimeWrappedException) ex).WrappedException : (object) ex;
        Exception error = (Exception) obj;
        telmeRixCommunication.logger.Error<Unit>(new PrintfFormat<Unit, Unit, string, Unit, Unit>("Could not create packet"), FSharpOption<Exception>.Some(error));
        return (FSharpOption<string>) null;
      }
    }

    /// <summary>
    /// Fire-and-forget: FSharpAsync.Start runs the send on the thread pool and returns at once.
    /// With no token given, the default cancellation token applies, and the caller never sees the
    /// send's outcome.
    /// </summary>
    internal static void SendPacket(
      TelmeRixCommunication @this,
      FSharpMailboxProcessor<Commands> inbox,
      byte[] packet)
    {
      TelmeRixCommunication @this1 = @this;
      FSharpAsync<Unit> computation = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Unit>((FSharpFunc<Unit, FSharpAsync<Unit>>) new AsyncClosures.PacketSendClosure(inbox, packet, @this1));
      FSharpAsync.Start(computation, (FSharpOption<CancellationToken>) null);
    }

    /// <summary>
    /// Returns Some((a, b)) only for a FunctionCallResponse (tag 7) with id 99, the same id
    /// EncodeRouteInfoRequest sends, whose payload parses as route info. Any other command gives
    /// None.
    /// </summary>
    internal static FSharpOption<Tuple<int, int>> TryGetRouteInfo(
      TelmeRixCommunication @this,
      Message.SNCommand command)
    {
      if (command.Tag == 7)
      {
        Message.SNCommand.FunctionCallResponse functionCallResponse = (Message.SNCommand.FunctionCallResponse) command;
        // item1 - 99 == 0 holds exactly when item1 is 99.
        if (functionCallResponse.item1 - 99 == 0)
        {
          FSharpOption<Tuple<int, int>> fsharpOption = AsyncClosures.TryParseRouteInfo(@this, functionCallResponse.item2);
          if (fsharpOption == null)
            return (FSharpOption<Tuple<int, int>>) null;
          Tuple<int, int> some = fsharpOption.Value;
          return FSharpOption<Tuple<int, int>>.Some(some);
        }
      }
      return (FSharpOption<Tuple<int, int>>) null;
    }

    /// <summary>
    /// Accepts only a byte array of exactly 8 bytes and hands it to parseRouteInfo. For example, a
    /// 4-byte array or a string returns None.
    /// </summary>
    internal static FSharpOption<Tuple<int, int>> TryParseRouteInfo(TelmeRixCommunication @this, object x)
    {
      TelmeRixCommunication @this1 = @this;
      FSharpOption<byte[]> fsharpOption = AsyncClosures.TryGetByteArray(x);
      if (fsharpOption != null && fsharpOption.Value.Length == 8)
      {
        return FSharpOption<Tuple<int, int>>.Some(@this1.parseRouteInfo((byte[]) x));
      }
      return (FSharpOption<Tuple<int, int>>) null;
    }

    /// <summary>
    /// Matches any array whose element type is byte; an sbyte[] or int[] gives None.
    /// </summary>
    internal static FSharpOption<byte[]> TryGetByteArray(object x)
    {
      if (x is Array array && LanguagePrimitives.HashCompare.GenericEqualityIntrinsic<Type>(((object) array).GetType().GetElementType(), typeof (byte)))
      {
        return FSharpOption<byte[]>.Some((byte[]) x);
      }
      return (FSharpOption<byte[]>) null;
    }

    /// <summary>
    /// Reads the message id echoed in a FunctionCallResponse with id 4, the id BuildRequestPayload
    /// uses. A string payload is returned directly, a byte[] is decoded as UTF-8, and any other
    /// payload or command gives None.
    /// </summary>
    internal static FSharpOption<string> TryGetResponseString(Message.SNCommand command)
    {
      if (command.Tag == 7)
      {
        Message.SNCommand.FunctionCallResponse functionCallResponse = (Message.SNCommand.FunctionCallResponse) command;
        if (functionCallResponse.item1 - 4 == 0)
        {
          if (functionCallResponse.item2 is string str)
            return FSharpOption<string>.Some(str);
          if (!(functionCallResponse.item2 is byte[] bytes))
            return (FSharpOption<string>) null;
          return FSharpOption<string>.Some(Encoding.UTF8.GetString(bytes));
        }
      }
      return (FSharpOption<string>) null;
    }

    /// <summary>
    /// Encodes a one-command list: FunctionCallRequest 99 whose single argument is toRouteInfo(src,
    /// dst). TryCreatePacket puts these bytes in front of the payload.
    /// </summary>
    internal static byte[] EncodeRouteInfoRequest(TelmeRixCommunication @this, int src, int dst)
    {
      TelmeRixCommunication telmeRixCommunication = @this;
      return Message.Serializer.encodeCommands.Invoke(FSharpList<Message.SNCommand>.Cons(Message.SNCommand.NewFunctionCallRequest(99, FSharpList<object>.Cons((object) telmeRixCommunication.toRouteInfo(src, dst), FSharpList<object>.Empty)), FSharpList<Message.SNCommand>.Empty));
    }

    /// <summary>
    /// Takes the next message id and puts FunctionCallRequest 4, carrying that id as a string, at
    /// the head of the commands before encoding. The id is returned with the bytes so
    /// TryCreatePacket and TrySendCommands can pass it back to their callers.
    /// </summary>
    internal static Tuple<byte[], string> BuildRequestPayload(FSharpRef<long> messageId, FSharpList<Message.SNCommand> commands)
    {
      string id = AsyncClosures.NextMessageId(messageId, (Unit) null);
      return new Tuple<byte[], string>(Message.Serializer.encodeCommands.Invoke(FSharpList<Message.SNCommand>.Cons(Message.SNCommand.NewFunctionCallRequest(4, FSharpList<object>.Cons((object) id, FSharpList<object>.Empty)), commands)), id);
    }

    /// <summary>
    /// Increments and reads the shared counter under a lock on the ref, so concurrent callers never
    /// get the same id. For example, contents 41 becomes 42 and "42" is returned; a fresh ref at 0
    /// yields "1". The invariant culture keeps the digits free of culture-specific formatting.
    /// </summary>
    internal static string NextMessageId(FSharpRef<long> messageId, Unit unitVar0)
    {
      long next;
      lock (messageId)
      {
        next = messageId.contents + 1L;
        messageId.contents = next;
      }
      return next.ToString((IFormatProvider) CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Packs the format and the instance into an IntCommandSender closure; what it does when
    /// applied to an int is defined in that class.
    /// </summary>
    internal static FSharpFunc<int, FSharpAsync<Unit>> CreateIntCommandSender(
      TelmeRixCommunication @this,
      PrintfFormat<FSharpFunc<int, string>, Unit, string, string> command)
    {
      TelmeRixCommunication telmeRixCommunication = @this;
      return (FSharpFunc<int, FSharpAsync<Unit>>) new AsyncClosures.IntCommandSender(command, telmeRixCommunication);
    }

    /// <summary>
    /// Same packing as CreateIntCommandSender, but produces an IntCommandPoster closure.
    /// </summary>
    internal static FSharpFunc<int, FSharpAsync<Unit>> CreateIntCommandPoster(
      TelmeRixCommunication @this,
      PrintfFormat<FSharpFunc<int, string>, Unit, string, string> command)
    {
      TelmeRixCommunication telmeRixCommunication = @this;
      return (FSharpFunc<int, FSharpAsync<Unit>>) new AsyncClosures.IntCommandPoster(command, telmeRixCommunication);
    }

    [Serializable]
    internal sealed partial class MapConcatClosure : FSharpFunc<FSharpMap<int, FSharpFunc<Unit, FSharpAsync<float>>>, FSharpFunc<FSharpMap<int, FSharpFunc<Unit, FSharpAsync<float>>>, FSharpMap<int, FSharpFunc<Unit, FSharpAsync<float>>>>>
    {
      /// <summary>
      /// The captured instance whose mapConcat is applied. Invoke supplies only the first map, so
      /// the result is a function waiting for the second map.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public TelmeRixCommunication @this;

      public override FSharpFunc<FSharpMap<int, FSharpFunc<Unit, FSharpAsync<float>>>, FSharpMap<int, FSharpFunc<Unit, FSharpAsync<float>>>> Invoke(
        FSharpMap<int, FSharpFunc<Unit, FSharpAsync<float>>> m)
      {
        return this.@this.mapConcat<int, FSharpFunc<Unit, FSharpAsync<float>>>(m);
      }
    }

    /// <summary>
    /// Completes an async at once with a stored float. Invoke calls OnSuccess directly, so there is
    /// no thread switch or delay.
    /// </summary>
    [Serializable]
    internal sealed class ConstantAsyncClosure : FSharpFunc<AsyncActivation<float>, AsyncReturn>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public float value;

      [DebuggerNonUserCode]
      internal ConstantAsyncClosure(float value)
      {
        this.value = value;
      }

      public override AsyncReturn Invoke(AsyncActivation<float> ctxt)
      {
        return ctxt.OnSuccess(this.value);
      }
    }

    /// <summary>
    /// Turns a synchronous float getter into a function that returns an async. The getter runs
    /// inside Invoke itself, before any async exists, so its exceptions propagate from Invoke
    /// rather than through the async.
    /// </summary>
    [Serializable]
    internal sealed class DelayedAsyncClosure : FSharpFunc<Unit, FSharpAsync<float>>
    {
      public FSharpFunc<Unit, float> Getter;

      [DebuggerNonUserCode]
      internal DelayedAsyncClosure(FSharpFunc<Unit, float> getter)
      {
        this.Getter = getter;
      }

      public override FSharpAsync<float> Invoke(Unit unitVar)
      {
        float invoke = this.Getter.Invoke((Unit) null);
        return AsyncPrimitives.MakeAsync<float>((FSharpFunc<AsyncActivation<float>, AsyncReturn>) new AsyncClosures.ConstantAsyncClosure(invoke));
      }
    }

    [Serializable]
    internal sealed partial class DelayedReadClosure : OptimizedClosures.FSharpFunc<int, FSharpFunc<Unit, float>, Unit, FSharpAsync<float>>
    {
      /// <summary>
      /// Has no fields, so instances carry no captured state.
      /// </summary>
      [DebuggerNonUserCode]
      internal DelayedReadClosure()
      {
      }
    }
  }
}
