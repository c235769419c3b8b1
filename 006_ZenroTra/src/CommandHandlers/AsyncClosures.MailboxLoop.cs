/*
 * Runs one step of a mailbox-driven request and response loop over a packet protocol. Each call to
 * Invoke takes one command from the mailbox and does one of two things: it decodes an incoming
 * packet, or it sends an outgoing request. It then returns the next step by calling
 * RunCommunicationLoop with the resulting state. Outgoing gets, sets, function calls and batches
 * go out through TrySendCommands (direct) or TryCreatePacket (with source and destination ids),
 * and the uid they return is stored with the caller's reply channel in one of the seven immutable
 * maps of ZenroTra.State. Incoming packets are parsed into a list of SNCommand values and matched
 * by shape, in a fixed order, against those maps; a matched entry gets its reply and is removed.
 * Packets that no response or notification branch claims are answered as incoming requests in a
 * background async job, and Stop fails the pending non-batch entries, completes both notification
 * caches and cancels receiverCts.
 */
using System;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Control;

namespace CommandHandlers
{
    static partial class AsyncClosures
    {
        internal sealed partial class MailboxCommandDispatcher : FSharpFunc<ZenroTra.Commands, FSharpAsync<Unit>>
        {
            /// <summary>
            /// Handles one mailbox command and returns the rest of the loop. Every branch except
            /// Stop ends by calling RunCommunicationLoop again with the state it leaves behind.
            /// State is never mutated: each change builds a new ZenroTra.State with one map
            /// swapped out, and the other six are passed through unchanged. Stop is the only branch
            /// that returns without recursing, so it is the only normal way the loop ends.
            /// </summary>
            public override FSharpAsync<Unit> Invoke(ZenroTra.Commands command)
                {
                  // Raw bytes from the receiving side arrive as HandlePacket. Every other Commands
                  // case is tested below, one after another, with an `as` cast, and the first
                  // non-null match decides the branch. Because HandlePacket is tested first, its
                  // large block runs before any outgoing-request handling is considered.
                  ZenroTra.Commands.HandlePacket handlePacket = command as ZenroTra.Commands.HandlePacket;
                  if (handlePacket != null)
                  {
                    // The bytes are held in v outside the try block so the catch block can still
                    // log them, both raw and as a hex dump, when decoding fails part way.
                    byte[] v = handlePacket.item;
                    Microsoft.FSharp.Collections.FSharpList<ZenroTra.Message.SNCommand> parsed;
                    try
                    {
                      // parserV2.parse turns the whole packet into an F# list of SNCommand values.
                      // Every branch below decides only from the length of this list and the union
                      // case of each element; none of them looks at the bytes again.
                      parsed = ZenroTra.Message.Deserializer.parserV2.parse(v);
                    }
                    catch (Exception exception)
                    {
                      // In C#, an object thrown that does not derive from Exception arrives
                      // wrapped in RuntimeWrappedException. Taking WrappedException makes the
                      // inner object, not the wrapper, the one that is logged, sent in the error
                      // replies and rethrown.
                      Exception e = (exception is System.Runtime.CompilerServices.RuntimeWrappedException ? (Exception)((System.Runtime.CompilerServices.RuntimeWrappedException)exception).WrappedException : exception);
                      this0.logger.Error(new PrintfFormat<Unit, Unit, string, Unit, Unit>("Parsing TelmeRix-Message failed."), null);
                      // The %A format prints the exception with F#'s structured printer, so the
                      // second Error line carries the exception's details under the fixed text
                      // written just before it.
                      this0.logger.Error(new PrintfFormat<FSharpFunc<Exception, Unit>, Unit, string, Unit, Exception>("%A"), null).Invoke(e);
                      // formatByteArray returns the packet as a list of display lines. Joining
                      // them with Environment.NewLine makes the whole dump a single Debug message
                      // instead of one log entry per line.
                      Microsoft.FSharp.Collections.FSharpList<string> hex = ZenroTra.Formatting.formatByteArray(v);
                      string str1 = string.Join(Environment.NewLine, (System.Collections.Generic.IEnumerable<string>)hex);
                      // The Debug entry holds, in order, the raw byte array printed by %A, a line
                      // break, and the joined dump. The two Error lines above never include the
                      // bytes, so the failing packet can only be seen when Debug logging is
                      // enabled.
                      FSharpFunc<byte[], string>.InvokeFast<string, Unit>(this0.logger.Debug(new PrintfFormat<FSharpFunc<byte[], FSharpFunc<string, FSharpFunc<string, Unit>>>, Unit, string, Unit, Tuple<byte[], string, string>>("%A%s%A"), null), v, Environment.NewLine, str1);
                      // Before the exception is rethrown, every pending entry in functionCallHandlers (direct
                      // function calls) gets an error reply built from e. The other pending maps
                      // are not touched here.
                      Microsoft.FSharp.Collections.SeqModule.Iterate((FSharpFunc<Tuple<string, FSharpAsyncReplyChannel<ZenroTra.Result<object>>>, Unit>) new AsyncClosures.ReplyErrorHandler(e), Microsoft.FSharp.Collections.MapModule.ToSeq<string, FSharpAsyncReplyChannel<ZenroTra.Result<object>>>(state.functionCallHandlers));
                      // Rethrowing means Invoke returns no next loop step for this packet. None of
                      // the matching branches below run for it, and no new State is built on this
                      // path.
                      throw e;
                    }
                    // commands1 is the parsed list that every following branch starts from. Each
                    // branch copies it into its own locals so its tests do not disturb the others,
                    // and the branches are tried strictly in the order written: the first one that
                    // returns handles the packet.
                    Microsoft.FSharp.Collections.FSharpList<ZenroTra.Message.SNCommand> commands1 = parsed;
                    FSharpOption<string> fsharpOption1;
                    Microsoft.FSharp.Collections.FSharpList<ZenroTra.Message.SNCommand> commands2;
                    ZenroTra.Message.SNCommand.GetResponse getResponse;
                    // For an F# list, TailOrNull is null only on the empty list, so this guard
                    // means at least one element; the test on TailOrNull.TailOrNull below means at
                    // least two. An empty parse result therefore fails every guard and reaches the
                    // incoming-request path at the end with no commands to process.
                    if (commands1.TailOrNull != null)
                    {
                      parsed = commands1;
                      // TryGetResponseString yields Some id only when the head is an element it
                      // accepts as a response id. That id is compared with the uid strings stored
                      // by the outgoing-request branches further down.
                      fsharpOption1 = AsyncClosures.TryGetResponseString(parsed.HeadOrDefault);
                      if (fsharpOption1 != null && parsed.TailOrNull.TailOrNull != null)
                      {
                        commands2 = parsed.TailOrNull;
                        // Tag 1 is GetResponse, as the cast on the next line confirms. Testing the
                        // tag first keeps that cast from throwing on any other union case.
                        if (commands2.HeadOrDefault.Tag == 1)
                        {
                          getResponse = (ZenroTra.Message.SNCommand.GetResponse) commands2.HeadOrDefault;
                          // commands2 is the list after the id, so a null tail on it means the
                          // packet is exactly [id; GetResponse]. A packet such as [id;
                          // GetResponse; GetResponse] fails here and goes on to be read as a batch
                          // response for that id.
                          if (commands2.TailOrNull.TailOrNull == null)
                          {
                            // item2 is the value sent back to the waiting caller. item1, the
                            // number the response refers to, appears only in the log line and
                            // plays no part in the lookup.
                            float num1 = getResponse.item2;
                            string str = fsharpOption1.Value;
                            int num2 = getResponse.item1;
                            FSharpFunc<int, string>.InvokeFast<float, Unit>(this0.logger.Debug(new PrintfFormat<FSharpFunc<int, FSharpFunc<string, FSharpFunc<float, Unit>>>, Unit, string, Unit, Tuple<int, string, float>>("G%d response for request #%s with value %A"), null), num2, str, num1);
                            // Direct gets are keyed by the uid string alone. Example: a
                            // DoGetRequest whose send returned uid "abc" stored its channel under
                            // "abc", and a packet [id "abc"; GetResponse] finds that channel here.
                            FSharpOption<FSharpAsyncReplyChannel<ZenroTra.Result<float>>> option = state.getResponseHandlers.TryFind(str);
                            // A response whose id has no pending entry is dropped: the loop
                            // continues with the same state and no reply goes anywhere. A second
                            // response with an id already answered ends here, because the first
                            // one removed the entry.
                            if (option == null)
                              return AsyncClosures.RunCommunicationLoop(this.@this, getables, setables, functions, messageId, receiverCts, inbox, state);
                            FSharpOption<FSharpAsyncReplyChannel<ZenroTra.Result<float>>> fsharpOption2 = option;
                            FSharpAsyncReplyChannel<ZenroTra.Result<float>> fsharpAsyncReplyChannel = fsharpOption2.Value;
                            // Wrapping the value in Success lets the caller tell it apart from the
                            // GetSetError that the error branch sends on this same channel type.
                            fsharpAsyncReplyChannel.Reply(ZenroTra.Result<float>.NewSuccess(num1));
                            // Removing the id right after replying means each channel in this map
                            // is answered at most once. Only getResponseHandlers is replaced in
                            // the new State; the other six maps are handed on as they were.
                            return AsyncClosures.RunCommunicationLoop(this.@this, getables, setables, functions, messageId, receiverCts, inbox, new ZenroTra.State(state.getResponseHandlers.Remove(str), state.getClientResponseHandlers, state.setResponseHandlers, state.setClientResponseHandlers, state.functionCallHandlers, state.clientFunctionCallHandlers, state.batchHandlers));
                          }
                        }
                      }
                    }
                    Microsoft.FSharp.Collections.FSharpList<ZenroTra.Message.SNCommand> commands3;
                    FSharpOption<string> fsharpOption3;
                    Microsoft.FSharp.Collections.FSharpList<ZenroTra.Message.SNCommand> commands4;
                    ZenroTra.Message.SNCommand.GetErrorResponse getErrorResponse;
                    // This block repeats the guards of the GetResponse branch. It runs only when
                    // that branch did not return, that is, when the second element was not a
                    // GetResponse or the packet did not have exactly two elements.
                    if (commands1.TailOrNull != null)
                    {
                      commands3 = commands1;
                      fsharpOption3 = AsyncClosures.TryGetResponseString(commands3.HeadOrDefault);
                      if (fsharpOption3 != null && commands3.TailOrNull.TailOrNull != null)
                      {
                        commands4 = commands3.TailOrNull;
                        // Tag 2 is GetErrorResponse. Its float is wrapped in GetSetError and sent
                        // as an error Result on the same getResponseHandlers channel that a successful get would
                        // use.
                        if (commands4.HeadOrDefault.Tag == 2)
                        {
                          getErrorResponse = (ZenroTra.Message.SNCommand.GetErrorResponse) commands4.HeadOrDefault;
                          // As with the success case, the packet must be exactly [id;
                          // GetErrorResponse]; a longer list falls through to the batch-response
                          // path.
                          if (commands4.TailOrNull.TailOrNull == null)
                          {
                            string str = fsharpOption3.Value;
                            int num1 = getErrorResponse.item1;
                            // item2 is the float that the response carries. It is passed unchanged
                            // into GetSetError, so the caller sees the same number the packet
                            // held.
                            float num2 = getErrorResponse.item2;
                            FSharpFunc<int, string>.InvokeFast<float, Unit>(this0.logger.Debug(new PrintfFormat<FSharpFunc<int, FSharpFunc<string, FSharpFunc<float, Unit>>>, Unit, string, Unit, Tuple<int, string, float>>("GE%d response for request #%s with value %A"), null), num1, str, num2);
                            FSharpOption<FSharpAsyncReplyChannel<ZenroTra.Result<float>>> option = state.getResponseHandlers.TryFind(str);
                            if (option == null)
                              return AsyncClosures.RunCommunicationLoop(this.@this, getables, setables, functions, messageId, receiverCts, inbox, state);
                            FSharpOption<FSharpAsyncReplyChannel<ZenroTra.Result<float>>> fsharpOption2 = option;
                            FSharpAsyncReplyChannel<ZenroTra.Result<float>> fsharpAsyncReplyChannel = fsharpOption2.Value;
                            // Success and error both reply on a Result<float> channel and both
                            // remove the entry afterwards. The caller therefore receives exactly
                            // one of the two, whichever arrives first, and a later one for the
                            // same id is dropped.
                            fsharpAsyncReplyChannel.Reply(ZenroTra.Result<float>.NewError(new ZenroTra.GetSetError(num2)));
                            return AsyncClosures.RunCommunicationLoop(this.@this, getables, setables, functions, messageId, receiverCts, inbox, new ZenroTra.State(state.getResponseHandlers.Remove(str), state.getClientResponseHandlers, state.setResponseHandlers, state.setClientResponseHandlers, state.functionCallHandlers, state.clientFunctionCallHandlers, state.batchHandlers));
                          }
                        }
                      }
                    }
                    Microsoft.FSharp.Collections.FSharpList<ZenroTra.Message.SNCommand> commands5;
                    FSharpOption<Tuple<int, int>> fsharpOption4;
                    Microsoft.FSharp.Collections.FSharpList<ZenroTra.Message.SNCommand> commands6;
                    FSharpOption<string> fsharpOption5;
                    Microsoft.FSharp.Collections.FSharpList<ZenroTra.Message.SNCommand> commands7;
                    ZenroTra.Message.SNCommand.GetResponse getResponse1;
                    // Routed responses have three elements: a route element, then the id, then the
                    // response. TryGetRouteInfo reads the head and yields a pair of ints, or None
                    // when the head is not a route. In that case this branch falls through without
                    // touching state.
                    if (commands1.TailOrNull != null)
                    {
                      commands5 = commands1;
                      fsharpOption4 = AsyncClosures.TryGetRouteInfo(this.@this, commands5.HeadOrDefault);
                      if (fsharpOption4 != null && commands5.TailOrNull.TailOrNull != null)
                      {
                        commands6 = commands5.TailOrNull;
                        fsharpOption5 = AsyncClosures.TryGetResponseString(commands6.HeadOrDefault);
                        if (fsharpOption5 != null && commands6.TailOrNull.TailOrNull != null)
                        {
                          commands7 = commands6.TailOrNull;
                          if (commands7.HeadOrDefault.Tag == 1)
                          {
                            getResponse1 = (ZenroTra.Message.SNCommand.GetResponse) commands7.HeadOrDefault;
                            // commands7 is what is left after route and id, so this guard fixes
                            // the packet to exactly [route; id; GetResponse]. Any extra element
                            // sends it on to the routed-batch check.
                            if (commands7.TailOrNull.TailOrNull == null)
                            {
                              float num1 = getResponse1.item2;
                              int num2 = fsharpOption4.Value.Item1;
                              string str = fsharpOption5.Value;
                              int num3 = getResponse1.item1;
                              int num4 = fsharpOption4.Value.Item2;
                              // The key puts Item2 first and Item1 second. Routed requests are
                              // stored as (srcId, destId, uid), so a response matches only when
                              // its route Item2 equals the original srcId and Item1 equals the
                              // original destId. Example: a request sent from 3 to 9 with uid u is
                              // stored as (3, 9, u); a response whose route pair is (9, 3) builds
                              // key (3, 9, u) and finds it.
                              Tuple<int, int, string> key = new Tuple<int, int, string>(num4, num2, str);
                              FSharpFunc<int, string>.InvokeFast<float, Unit>(this0.logger.Debug(new PrintfFormat<FSharpFunc<int, FSharpFunc<string, FSharpFunc<float, Unit>>>, Unit, string, Unit, Tuple<int, string, float>>("Routed G%d response for request #%s with value %A"), null), num3, str, num1);
                              // Routed gets are kept in getClientResponseHandlers, separate from direct gets in getResponseHandlers. A
                              // routed answer therefore never completes a direct request with the
                              // same id, and the reverse holds too.
                              FSharpOption<FSharpAsyncReplyChannel<ZenroTra.Result<float>>> option = state.getClientResponseHandlers.TryFind(key);
                              // A routed response matching no entry, whether the uid is unknown or
                              // the route pair differs, is dropped with state unchanged. It is not
                              // tried against the direct getResponseHandlers map.
                              if (option == null)
                                return AsyncClosures.RunCommunicationLoop(this.@this, getables, setables, functions, messageId, receiverCts, inbox, state);
                              FSharpOption<FSharpAsyncReplyChannel<ZenroTra.Result<float>>> fsharpOption2 = option;
                              FSharpAsyncReplyChannel<ZenroTra.Result<float>> fsharpAsyncReplyChannel = fsharpOption2.Value;
                              fsharpAsyncReplyChannel.Reply(ZenroTra.Result<float>.NewSuccess(num1));
                              // The entry is removed by its full three-part key. Another routed
                              // get with the same uid but a different route pair stays pending.
                              return AsyncClosures.RunCommunicationLoop(this.@this, getables, setables, functions, messageId, receiverCts, inbox, new ZenroTra.State(state.getResponseHandlers, state.getClientResponseHandlers.Remove(key), state.setResponseHandlers, state.setClientResponseHandlers, state.functionCallHandlers, state.clientFunctionCallHandlers, state.batchHandlers));
                            }
                          }
                        }
                      }
                    }
                    Microsoft.FSharp.Collections.FSharpList<ZenroTra.Message.SNCommand> commands8;
                    FSharpOption<Tuple<int, int>> fsharpOption6;
                    Microsoft.FSharp.Collections.FSharpList<ZenroTra.Message.SNCommand> commands9;
                    FSharpOption<string> fsharpOption7;
                    Microsoft.FSharp.Collections.FSharpList<ZenroTra.Message.SNCommand> commands10;
                    ZenroTra.Message.SNCommand.GetErrorResponse getErrorResponse1;
                    // This routed error branch is tried only after the routed success branch has
                    // failed to match. It uses the same three-element shape: [route; id;
                    // GetErrorResponse].
                    if (commands1.TailOrNull != null)
                    {
                      commands8 = commands1;
                      fsharpOption6 = AsyncClosures.TryGetRouteInfo(this.@this, commands8.HeadOrDefault);
                      if (fsharpOption6 != null && commands8.TailOrNull.TailOrNull != null)
                      {
                        commands9 = commands8.TailOrNull;
                        fsharpOption7 = AsyncClosures.TryGetResponseString(commands9.HeadOrDefault);
                        if (fsharpOption7 != null && commands9.TailOrNull.TailOrNull != null)
                        {
                          commands10 = commands9.TailOrNull;
                          if (commands10.HeadOrDefault.Tag == 2)
                          {
                            getErrorResponse1 = (ZenroTra.Message.SNCommand.GetErrorResponse) commands10.HeadOrDefault;
                            // Exactly three elements are required here as well; a longer routed
                            // packet goes on to the routed-batch check.
                            if (commands10.TailOrNull.TailOrNull == null)
                            {
                              int num1 = fsharpOption6.Value.Item1;
                              string str = fsharpOption7.Value;
                              int num2 = getErrorResponse1.item1;
                              float num3 = getErrorResponse1.item2;
                              int num4 = fsharpOption6.Value.Item2;
                              // The key is built in the same (Item2, Item1, id) order as in the
                              // routed success branch. A routed error and a routed success for one
                              // request therefore look up the same entry, and the first to arrive
                              // consumes it.
                              Tuple<int, int, string> key = new Tuple<int, int, string>(num4, num1, str);
                              FSharpFunc<int, string>.InvokeFast<float, Unit>(this0.logger.Debug(new PrintfFormat<FSharpFunc<int, FSharpFunc<string, FSharpFunc<float, Unit>>>, Unit, string, Unit, Tuple<int, string, float>>("Routed GE%d response for request #%s with value %A"), null), num2, str, num3);
                              FSharpOption<FSharpAsyncReplyChannel<ZenroTra.Result<float>>> option = state.getClientResponseHandlers.TryFind(key);
                              if (option == null)
                                return AsyncClosures.RunCommunicationLoop(this.@this, getables, setables, functions, messageId, receiverCts, inbox, state);
                              FSharpOption<FSharpAsyncReplyChannel<ZenroTra.Result<float>>> fsharpOption2 = option;
                              FSharpAsyncReplyChannel<ZenroTra.Result<float>> fsharpAsyncReplyChannel = fsharpOption2.Value;
                              // The float from the response becomes a GetSetError, giving routed
                              // and direct get callers the same error form.
                              fsharpAsyncReplyChannel.Reply(ZenroTra.Result<float>.NewError(new ZenroTra.GetSetError(num3)));
                              return AsyncClosures.RunCommunicationLoop(this.@this, getables, setables, functions, messageId, receiverCts, inbox, new ZenroTra.State(state.getResponseHandlers, state.getClientResponseHandlers.Remove(key), state.setResponseHandlers, state.setClientResponseHandlers, state.functionCallHandlers, state.clientFunctionCallHandlers, state.batchHandlers));
                            }
                          }
                        }
                      }
                    }
                    Microsoft.FSharp.Collections.FSharpList<ZenroTra.Message.SNCommand> commands11;
                    FSharpOption<string> fsharpOption8;
                    Microsoft.FSharp.Collections.FSharpList<ZenroTra.Message.SNCommand> commands12;
                    ZenroTra.Message.SNCommand.SetResponse setResponse;
                    // This branch handles a direct set response. The guard sequence is the same as
                    // for the direct get branches: at least two elements, an id at the head, and
                    // then an exact length of two.
                    if (commands1.TailOrNull != null)
                    {
                      commands11 = commands1;
                      fsharpOption8 = AsyncClosures.TryGetResponseString(commands11.HeadOrDefault);
                      if (fsharpOption8 != null && commands11.TailOrNull.TailOrNull != null)
                      {
                        commands12 = commands11.TailOrNull;
                        // Tag 4 is SetResponse. It carries a single int and no value; that int is
                        // only logged.
                        if (commands12.HeadOrDefault.Tag == 4)
                        {
                          setResponse = (ZenroTra.Message.SNCommand.SetResponse) commands12.HeadOrDefault;
                          if (commands12.TailOrNull.TailOrNull == null)
                          {
                            string str = fsharpOption8.Value;
                            int num = setResponse.item;
                            // The log line reports success only. The item number is written next
                            // to the request id so the two can be matched in the log.
                            FSharpFunc<int, string>.InvokeFast<Unit>(this0.logger.Debug(new PrintfFormat<FSharpFunc<int, FSharpFunc<string, Unit>>, Unit, string, Unit, Tuple<int, string>>("S%d response for request #%s succeeded"), null), num, str);
                            FSharpOption<FSharpAsyncReplyChannel<ZenroTra.Result<Unit>>> option = state.setResponseHandlers.TryFind(str);
                            if (option == null)
                              return AsyncClosures.RunCommunicationLoop(this.@this, getables, setables, functions, messageId, receiverCts, inbox, state);
                            FSharpOption<FSharpAsyncReplyChannel<ZenroTra.Result<Unit>>> fsharpOption2 = option;
                            FSharpAsyncReplyChannel<ZenroTra.Result<Unit>> fsharpAsyncReplyChannel = fsharpOption2.Value;
                            // A set has no result, so success is Success of unit. In C# the F#
                            // unit value is passed as a null Unit.
                            fsharpAsyncReplyChannel.Reply(ZenroTra.Result<Unit>.NewSuccess((Unit) null));
                            // Only setResponseHandlers is replaced. A set id is never looked up in
                            // getResponseHandlers, so a get and a set holding the same uid would
                            // be answered through separate maps.
                            return AsyncClosures.RunCommunicationLoop(this.@this, getables, setables, functions, messageId, receiverCts, inbox, new ZenroTra.State(state.getResponseHandlers, state.getClientResponseHandlers, state.setResponseHandlers.Remove(str), state.setClientResponseHandlers, state.functionCallHandlers, state.clientFunctionCallHandlers, state.batchHandlers));
                          }
                        }
                      }
                    }
                    Microsoft.FSharp.Collections.FSharpList<ZenroTra.Message.SNCommand> commands13;
                    FSharpOption<string> fsharpOption9;
                    Microsoft.FSharp.Collections.FSharpList<ZenroTra.Message.SNCommand> commands14;
                    ZenroTra.Message.SNCommand.SetErrorResponse setErrorResponse;
                    if (commands1.TailOrNull != null)
                    {
                      commands13 = commands1;
                      fsharpOption9 = AsyncClosures.TryGetResponseString(commands13.HeadOrDefault);
                      if (fsharpOption9 != null && commands13.TailOrNull.TailOrNull != null)
                      {
                        commands14 = commands13.TailOrNull;
                        // Tag 5 is SetErrorResponse. The error path uses the same setResponseHandlers entry as
                        // success, so exactly one of the two branches consumes it.
                        if (commands14.HeadOrDefault.Tag == 5)
                        {
                          setErrorResponse = (ZenroTra.Message.SNCommand.SetErrorResponse) commands14.HeadOrDefault;
                          // The packet must be exactly [id; SetErrorResponse]. Longer packets
                          // starting with an id go on to the batch-response path.
                          if (commands14.TailOrNull.TailOrNull == null)
                          {
                            string str = fsharpOption9.Value;
                            int num1 = setErrorResponse.item1;
                            float num2 = setErrorResponse.item2;
                            // item1 identifies the set for the log only; item2 is the float that
                            // is sent back inside the error.
                            FSharpFunc<int, string>.InvokeFast<float, Unit>(this0.logger.Debug(new PrintfFormat<FSharpFunc<int, FSharpFunc<string, FSharpFunc<float, Unit>>>, Unit, string, Unit, Tuple<int, string, float>>("SE%d response for request #%s with value %A"), null), num1, str, num2);
                            FSharpOption<FSharpAsyncReplyChannel<ZenroTra.Result<Unit>>> option = state.setResponseHandlers.TryFind(str);
                            if (option == null)
                              return AsyncClosures.RunCommunicationLoop(this.@this, getables, setables, functions, messageId, receiverCts, inbox, state);
                            FSharpOption<FSharpAsyncReplyChannel<ZenroTra.Result<Unit>>> fsharpOption2 = option;
                            FSharpAsyncReplyChannel<ZenroTra.Result<Unit>> fsharpAsyncReplyChannel = fsharpOption2.Value;
                            // Set errors use the same GetSetError wrapper as get errors, carried
                            // in a Result<Unit> instead of a Result<float>.
                            fsharpAsyncReplyChannel.Reply(ZenroTra.Result<Unit>.NewError(new ZenroTra.GetSetError(num2)));
                            return AsyncClosures.RunCommunicationLoop(this.@this, getables, setables, functions, messageId, receiverCts, inbox, new ZenroTra.State(state.getResponseHandlers, state.getClientResponseHandlers, state.setResponseHandlers.Remove(str), state.setClientResponseHandlers, state.functionCallHandlers, state.clientFunctionCallHandlers, state.batchHandlers));
                          }
                        }
                      }
                    }
                    Microsoft.FSharp.Collections.FSharpList<ZenroTra.Message.SNCommand> commands15;
                    FSharpOption<Tuple<int, int>> fsharpOption10;
                    Microsoft.FSharp.Collections.FSharpList<ZenroTra.Message.SNCommand> commands16;
                    FSharpOption<string> fsharpOption11;
                    Microsoft.FSharp.Collections.FSharpList<ZenroTra.Message.SNCommand> commands17;
                    ZenroTra.Message.SNCommand.SetResponse setResponse1;
                    // Routed set success: exactly [route; id; SetResponse]. It is matched only
                    // after all the direct and routed get branches and the direct set branches
                    // have passed the packet on.
                    if (commands1.TailOrNull != null)
                    {
                      commands15 = commands1;
                      fsharpOption10 = AsyncClosures.TryGetRouteInfo(this.@this, commands15.HeadOrDefault);
                      if (fsharpOption10 != null && commands15.TailOrNull.TailOrNull != null)
                      {
                        commands16 = commands15.TailOrNull;
                        fsharpOption11 = AsyncClosures.TryGetResponseString(commands16.HeadOrDefault);
                        if (fsharpOption11 != null && commands16.TailOrNull.TailOrNull != null)
                        {
                          commands17 = commands16.TailOrNull;
                          if (commands17.HeadOrDefault.Tag == 4)
                          {
                            setResponse1 = (ZenroTra.Message.SNCommand.SetResponse) commands17.HeadOrDefault;
                            if (commands17.TailOrNull.TailOrNull == null)
                            {
                              int num1 = fsharpOption10.Value.Item1;
                              string str = fsharpOption11.Value;
                              int num2 = setResponse1.item;
                              int num3 = fsharpOption10.Value.Item2;
                              // Example: a DoClientSetRequest from 4 to 12 with uid w was stored
                              // under (4, 12, w). A response whose route pair is (12, 4) gives key
                              // (4, 12, w) and answers that caller.
                              Tuple<int, int, string> key = new Tuple<int, int, string>(num3, num1, str);
                              FSharpFunc<int, string>.InvokeFast<Unit>(this0.logger.Debug(new PrintfFormat<FSharpFunc<int, FSharpFunc<string, Unit>>, Unit, string, Unit, Tuple<int, string>>("Routed S%d response for request #%s succeeded"), null), num2, str);
                              // Routed sets live in setClientResponseHandlers and use the same (Item2, Item1, id) key
                              // order as routed gets.
                              FSharpOption<FSharpAsyncReplyChannel<ZenroTra.Result<Unit>>> option = state.setClientResponseHandlers.TryFind(key);
                              if (option == null)
                                return AsyncClosures.RunCommunicationLoop(this.@this, getables, setables, functions, messageId, receiverCts, inbox, state);
                              FSharpOption<FSharpAsyncReplyChannel<ZenroTra.Result<Unit>>> fsharpOption2 = option;
                              FSharpAsyncReplyChannel<ZenroTra.Result<Unit>> fsharpAsyncReplyChannel = fsharpOption2.Value;
                              // As with the direct set, the routed success reply is Success of
                              // unit with no value.
                              fsharpAsyncReplyChannel.Reply(ZenroTra.Result<Unit>.NewSuccess((Unit) null));
                              // Only setClientResponseHandlers loses the entry. A direct set
                              // pending under the same uid string in setResponseHandlers is left
                              // alone.
                              return AsyncClosures.RunCommunicationLoop(this.@this, getables, setables, functions, messageId, receiverCts, inbox, new ZenroTra.State(state.getResponseHandlers, state.getClientResponseHandlers, state.setResponseHandlers, state.setClientResponseHandlers.Remove(key), state.functionCallHandlers, state.clientFunctionCallHandlers, state.batchHandlers));
                            }
                          }
                        }
                      }
                    }
                    Microsoft.FSharp.Collections.FSharpList<ZenroTra.Message.SNCommand> commands18;
                    FSharpOption<Tuple<int, int>> fsharpOption12;
                    Microsoft.FSharp.Collections.FSharpList<ZenroTra.Message.SNCommand> commands19;
                    FSharpOption<string> fsharpOption13;
                    Microsoft.FSharp.Collections.FSharpList<ZenroTra.Message.SNCommand> commands20;
                    ZenroTra.Message.SNCommand.SetErrorResponse setErrorResponse1;
                    // Routed set error: exactly [route; id; SetErrorResponse]. It is the last of
                    // the routed three-element shapes for sets.
                    if (commands1.TailOrNull != null)
                    {
                      commands18 = commands1;
                      fsharpOption12 = AsyncClosures.TryGetRouteInfo(this.@this, commands18.HeadOrDefault);
                      if (fsharpOption12 != null && commands18.TailOrNull.TailOrNull != null)
                      {
                        commands19 = commands18.TailOrNull;
                        fsharpOption13 = AsyncClosures.TryGetResponseString(commands19.HeadOrDefault);
                        if (fsharpOption13 != null && commands19.TailOrNull.TailOrNull != null)
                        {
                          commands20 = commands19.TailOrNull;
                          if (commands20.HeadOrDefault.Tag == 5)
                          {
                            setErrorResponse1 = (ZenroTra.Message.SNCommand.SetErrorResponse) commands20.HeadOrDefault;
                            if (commands20.TailOrNull.TailOrNull == null)
                            {
                              int num1 = fsharpOption12.Value.Item1;
                              string str = fsharpOption13.Value;
                              int num2 = setErrorResponse1.item1;
                              float num3 = setErrorResponse1.item2;
                              int num4 = fsharpOption12.Value.Item2;
                              // The key order is the same as in every other routed branch. The
                              // route pair is read from the response's head element, not from the
                              // stored request.
                              Tuple<int, int, string> key = new Tuple<int, int, string>(num4, num1, str);
                              FSharpFunc<int, string>.InvokeFast<float, Unit>(this0.logger.Debug(new PrintfFormat<FSharpFunc<int, FSharpFunc<string, FSharpFunc<float, Unit>>>, Unit, string, Unit, Tuple<int, string, float>>("Routed SE%d response for request #%s with value %A"), null), num2, str, num3);
                              FSharpOption<FSharpAsyncReplyChannel<ZenroTra.Result<Unit>>> option = state.setClientResponseHandlers.TryFind(key);
                              if (option == null)
                                return AsyncClosures.RunCommunicationLoop(this.@this, getables, setables, functions, messageId, receiverCts, inbox, state);
                              FSharpOption<FSharpAsyncReplyChannel<ZenroTra.Result<Unit>>> fsharpOption2 = option;
                              FSharpAsyncReplyChannel<ZenroTra.Result<Unit>> fsharpAsyncReplyChannel = fsharpOption2.Value;
                              // The caller of a routed set receives Error with GetSetError holding
                              // the response's float, just as a direct set caller does.
                              fsharpAsyncReplyChannel.Reply(ZenroTra.Result<Unit>.NewError(new ZenroTra.GetSetError(num3)));
                              return AsyncClosures.RunCommunicationLoop(this.@this, getables, setables, functions, messageId, receiverCts, inbox, new ZenroTra.State(state.getResponseHandlers, state.getClientResponseHandlers, state.setResponseHandlers, state.setClientResponseHandlers.Remove(key), state.functionCallHandlers, state.clientFunctionCallHandlers, state.batchHandlers));
                            }
                          }
                        }
                      }
                    }
                    Microsoft.FSharp.Collections.FSharpList<ZenroTra.Message.SNCommand> commands21;
                    FSharpOption<string> fsharpOption14;
                    Microsoft.FSharp.Collections.FSharpList<ZenroTra.Message.SNCommand> commands22;
                    ZenroTra.Message.SNCommand.FunctionCallResponse functionCallResponse;
                    // This branch handles a direct function-call response and is tried after all
                    // get and set shapes. It again needs exactly [id; response].
                    if (commands1.TailOrNull != null)
                    {
                      commands21 = commands1;
                      fsharpOption14 = AsyncClosures.TryGetResponseString(commands21.HeadOrDefault);
                      if (fsharpOption14 != null && commands21.TailOrNull.TailOrNull != null)
                      {
                        commands22 = commands21.TailOrNull;
                        // Tag 7 is FunctionCallResponse. Its item2 is the function's result and is
                        // boxed to object because functionCallHandlers holds Result<object>
                        // channels.
                        if (commands22.HeadOrDefault.Tag == 7)
                        {
                          functionCallResponse = (ZenroTra.Message.SNCommand.FunctionCallResponse) commands22.HeadOrDefault;
                          if (commands22.TailOrNull.TailOrNull == null)
                          {
                            // The result is passed through as an object, with no conversion.
                            // Callers must cast it to the type they expect.
                            object item2 = (object) functionCallResponse.item2;
                            string str = fsharpOption14.Value;
                            int num = functionCallResponse.item1;
                            FSharpFunc<int, string>.InvokeFast<object, Unit>(this0.logger.Debug(new PrintfFormat<FSharpFunc<int, FSharpFunc<string, FSharpFunc<object, Unit>>>, Unit, string, Unit, Tuple<int, string, object>>("F%d reponse for request #%s with result %A"), null), num, str, (object) item2);
                            FSharpOption<FSharpAsyncReplyChannel<ZenroTra.Result<object>>> option = state.functionCallHandlers.TryFind(str);
                            if (option == null)
                              return AsyncClosures.RunCommunicationLoop(this.@this, getables, setables, functions, messageId, receiverCts, inbox, state);
                            FSharpOption<FSharpAsyncReplyChannel<ZenroTra.Result<object>>> fsharpOption2 = option;
                            FSharpAsyncReplyChannel<ZenroTra.Result<object>> fsharpAsyncReplyChannel = fsharpOption2.Value;
                            // Success carries the raw result object. The FE branch below uses the
                            // same channel, so the caller gets either this or an error, once.
                            fsharpAsyncReplyChannel.Reply(ZenroTra.Result<object>.NewSuccess((object) item2));
                            // Only functionCallHandlers is replaced. This is also the map whose
                            // entries all receive an error reply in the catch block above when
                            // parsing fails.
                            return AsyncClosures.RunCommunicationLoop(this.@this, getables, setables, functions, messageId, receiverCts, inbox, new ZenroTra.State(state.getResponseHandlers, state.getClientResponseHandlers, state.setResponseHandlers, state.setClientResponseHandlers, state.functionCallHandlers.Remove(str), state.clientFunctionCallHandlers, state.batchHandlers));
                          }
                        }
                      }
                    }
                    Microsoft.FSharp.Collections.FSharpList<ZenroTra.Message.SNCommand> commands23;
                    FSharpOption<string> fsharpOption15;
                    Microsoft.FSharp.Collections.FSharpList<ZenroTra.Message.SNCommand> commands24;
                    ZenroTra.Message.SNCommand.FunctionErrorResponse functionErrorResponse;
                    // This branch handles a direct function error response: exactly [id;
                    // FunctionErrorResponse].
                    if (commands1.TailOrNull != null)
                    {
                      commands23 = commands1;
                      fsharpOption15 = AsyncClosures.TryGetResponseString(commands23.HeadOrDefault);
                      if (fsharpOption15 != null && commands23.TailOrNull.TailOrNull != null)
                      {
                        commands24 = commands23.TailOrNull;
                        // Tag 8 is FunctionErrorResponse. Like the get and set errors, its float
                        // becomes a GetSetError on the same functionCallHandlers channel.
                        if (commands24.HeadOrDefault.Tag == 8)
                        {
                          functionErrorResponse = (ZenroTra.Message.SNCommand.FunctionErrorResponse) commands24.HeadOrDefault;
                          if (commands24.TailOrNull.TailOrNull == null)
                          {
                            string str = fsharpOption15.Value;
                            int num1 = functionErrorResponse.item1;
                            float num2 = functionErrorResponse.item2;
                            // item1 and the id go only into the log line; the float item2 is what
                            // goes back to the caller.
                            FSharpFunc<int, string>.InvokeFast<float, Unit>(this0.logger.Debug(new PrintfFormat<FSharpFunc<int, FSharpFunc<string, FSharpFunc<float, Unit>>>, Unit, string, Unit, Tuple<int, string, float>>("FE%d reponse for request #%s with value %A"), null), num1, str, num2);
                            FSharpOption<FSharpAsyncReplyChannel<ZenroTra.Result<object>>> option = state.functionCallHandlers.TryFind(str);
                            if (option == null)
                              return AsyncClosures.RunCommunicationLoop(this.@this, getables, setables, functions, messageId, receiverCts, inbox, state);
                            FSharpOption<FSharpAsyncReplyChannel<ZenroTra.Result<object>>> fsharpOption2 = option;
                            FSharpAsyncReplyChannel<ZenroTra.Result<object>> fsharpAsyncReplyChannel = fsharpOption2.Value;
                            // A caller of DoFunctionCall can therefore receive Error in two forms.
                            // It gets a GetSetError when the remote side answers with an error,
                            // and the plain local Exception when the request could not be sent at
                            // all.
                            fsharpAsyncReplyChannel.Reply(ZenroTra.Result<object>.NewError(new ZenroTra.GetSetError(num2)));
                            return AsyncClosures.RunCommunicationLoop(this.@this, getables, setables, functions, messageId, receiverCts, inbox, new ZenroTra.State(state.getResponseHandlers, state.getClientResponseHandlers, state.setResponseHandlers, state.setClientResponseHandlers, state.functionCallHandlers.Remove(str), state.clientFunctionCallHandlers, state.batchHandlers));
                          }
                        }
                      }
                    }
                    Microsoft.FSharp.Collections.FSharpList<ZenroTra.Message.SNCommand> commands25;
                    FSharpOption<Tuple<int, int>> fsharpOption16;
                    Microsoft.FSharp.Collections.FSharpList<ZenroTra.Message.SNCommand> commands26;
                    FSharpOption<string> fsharpOption17;
                    Microsoft.FSharp.Collections.FSharpList<ZenroTra.Message.SNCommand> commands27;
                    ZenroTra.Message.SNCommand.FunctionCallResponse functionCallResponse1;
                    // Routed function-call success: exactly [route; id; FunctionCallResponse].
                    // Both the route and the id must be recognised for it to match.
                    if (commands1.TailOrNull != null)
                    {
                      commands25 = commands1;
                      fsharpOption16 = AsyncClosures.TryGetRouteInfo(this.@this, commands25.HeadOrDefault);
                      if (fsharpOption16 != null && commands25.TailOrNull.TailOrNull != null)
                      {
                        commands26 = commands25.TailOrNull;
                        fsharpOption17 = AsyncClosures.TryGetResponseString(commands26.HeadOrDefault);
                        if (fsharpOption17 != null && commands26.TailOrNull.TailOrNull != null)
                        {
                          commands27 = commands26.TailOrNull;
                          if (commands27.HeadOrDefault.Tag == 7)
                          {
                            functionCallResponse1 = (ZenroTra.Message.SNCommand.FunctionCallResponse) commands27.HeadOrDefault;
                            if (commands27.TailOrNull.TailOrNull == null)
                            {
                              int num1 = fsharpOption16.Value.Item1;
                              object item2 = (object) functionCallResponse1.item2;
                              string str = fsharpOption17.Value;
                              int num2 = functionCallResponse1.item1;
                              int num3 = fsharpOption16.Value.Item2;
                              // Example: a DoClientFunctionCall from 2 to 5 with uid q was stored
                              // under (2, 5, q). A response with route pair (5, 2) builds (2, 5,
                              // q) here.
                              Tuple<int, int, string> key = new Tuple<int, int, string>(num3, num1, str);
                              FSharpFunc<int, string>.InvokeFast<object, Unit>(this0.logger.Debug(new PrintfFormat<FSharpFunc<int, FSharpFunc<string, FSharpFunc<object, Unit>>>, Unit, string, Unit, Tuple<int, string, object>>("F%d reponse for request #%s with result %A"), null), num2, str, (object) item2);
                              // Routed calls are kept in clientFunctionCallHandlers, keyed like the other routed maps.
                              FSharpOption<FSharpAsyncReplyChannel<ZenroTra.Result<object>>> option = state.clientFunctionCallHandlers.TryFind(key);
                              if (option == null)
                                return AsyncClosures.RunCommunicationLoop(this.@this, getables, setables, functions, messageId, receiverCts, inbox, state);
                              FSharpOption<FSharpAsyncReplyChannel<ZenroTra.Result<object>>> fsharpOption2 = option;
                              FSharpAsyncReplyChannel<ZenroTra.Result<object>> fsharpAsyncReplyChannel = fsharpOption2.Value;
                              // The reply carries the result object unchanged, as in the direct
                              // function-call branch.
                              fsharpAsyncReplyChannel.Reply(ZenroTra.Result<object>.NewSuccess((object) item2));
                              // Only clientFunctionCallHandlers is replaced; functionCallHandlers
                              // keeps any direct call that happens to hold the same uid.
                              return AsyncClosures.RunCommunicationLoop(this.@this, getables, setables, functions, messageId, receiverCts, inbox, new ZenroTra.State(state.getResponseHandlers, state.getClientResponseHandlers, state.setResponseHandlers, state.setClientResponseHandlers, state.functionCallHandlers, state.clientFunctionCallHandlers.Remove(key), state.batchHandlers));
                            }
                          }
                        }
                      }
                    }
                    Microsoft.FSharp.Collections.FSharpList<ZenroTra.Message.SNCommand> commands28;
                    FSharpOption<Tuple<int, int>> fsharpOption18;
                    Microsoft.FSharp.Collections.FSharpList<ZenroTra.Message.SNCommand> commands29;
                    FSharpOption<string> fsharpOption19;
                    Microsoft.FSharp.Collections.FSharpList<ZenroTra.Message.SNCommand> commands30;
                    ZenroTra.Message.SNCommand.FunctionErrorResponse functionErrorResponse1;
                    // Routed function error: exactly [route; id; FunctionErrorResponse]. It is the
                    // last of the fixed-length response shapes; after it come notifications and
                    // batches.
                    if (commands1.TailOrNull != null)
                    {
                      commands28 = commands1;
                      fsharpOption18 = AsyncClosures.TryGetRouteInfo(this.@this, commands28.HeadOrDefault);
                      if (fsharpOption18 != null && commands28.TailOrNull.TailOrNull != null)
                      {
                        commands29 = commands28.TailOrNull;
                        fsharpOption19 = AsyncClosures.TryGetResponseString(commands29.HeadOrDefault);
                        if (fsharpOption19 != null && commands29.TailOrNull.TailOrNull != null)
                        {
                          commands30 = commands29.TailOrNull;
                          if (commands30.HeadOrDefault.Tag == 8)
                          {
                            functionErrorResponse1 = (ZenroTra.Message.SNCommand.FunctionErrorResponse) commands30.HeadOrDefault;
                            if (commands30.TailOrNull.TailOrNull == null)
                            {
                              int num1 = fsharpOption18.Value.Item1;
                              string str = fsharpOption19.Value;
                              int num2 = functionErrorResponse1.item1;
                              float num3 = functionErrorResponse1.item2;
                              int num4 = fsharpOption18.Value.Item2;
                              // The key is built the same way as in the other routed branches, so
                              // this error and the routed success above compete for the same
                              // entry.
                              Tuple<int, int, string> key = new Tuple<int, int, string>(num4, num1, str);
                              FSharpFunc<int, string>.InvokeFast<float, Unit>(this0.logger.Debug(new PrintfFormat<FSharpFunc<int, FSharpFunc<string, FSharpFunc<float, Unit>>>, Unit, string, Unit, Tuple<int, string, float>>("FE%d reponse for request #%s with value %A"), null), num2, str, num3);
                              FSharpOption<FSharpAsyncReplyChannel<ZenroTra.Result<object>>> option = state.clientFunctionCallHandlers.TryFind(key);
                              if (option == null)
                                return AsyncClosures.RunCommunicationLoop(this.@this, getables, setables, functions, messageId, receiverCts, inbox, state);
                              FSharpOption<FSharpAsyncReplyChannel<ZenroTra.Result<object>>> fsharpOption2 = option;
                              FSharpAsyncReplyChannel<ZenroTra.Result<object>> fsharpAsyncReplyChannel = fsharpOption2.Value;
                              // The float from the response is wrapped in GetSetError, exactly as
                              // for the direct function error.
                              fsharpAsyncReplyChannel.Reply(ZenroTra.Result<object>.NewError(new ZenroTra.GetSetError(num3)));
                              // Removing the entry after the error reply means a later success for
                              // the same key finds nothing and is dropped.
                              return AsyncClosures.RunCommunicationLoop(this.@this, getables, setables, functions, messageId, receiverCts, inbox, new ZenroTra.State(state.getResponseHandlers, state.getClientResponseHandlers, state.setResponseHandlers, state.setClientResponseHandlers, state.functionCallHandlers, state.clientFunctionCallHandlers.Remove(key), state.batchHandlers));
                            }
                          }
                        }
                      }
                    }
                    Microsoft.FSharp.Collections.FSharpList<ZenroTra.Message.SNCommand> sncommandList;
                    Microsoft.FSharp.Collections.FSharpList<ZenroTra.Message.SNCommand> commands31;
                    // The remaining checks accept one-element and variable-length packets.
                    // Notification is tested first, then a batch answered by id, then a batch
                    // answered by route and id.
                    if (commands1.TailOrNull != null)
                    {
                      sncommandList = commands1;
                      // Tag 9 is Notification. It has no id or route, so the head itself is
                      // tested. The tail test below limits this to a one-element packet,
                      // [Notification]; two notifications in one packet do not match here.
                      if (sncommandList.HeadOrDefault.Tag == 9)
                      {
                        ZenroTra.Message.SNCommand.Notification notification = (ZenroTra.Message.SNCommand.Notification) sncommandList.HeadOrDefault;
                        if (sncommandList.TailOrNull.TailOrNull == null)
                        {
                          float num = notification.item2;
                          int num1 = notification.item1;
                          FSharpFunc<int, float>.InvokeFast<Unit>(this0.logger.Debug(new PrintfFormat<FSharpFunc<int, FSharpFunc<float, Unit>>, Unit, string, Unit, Tuple<int, float>>("N%d %f"), null), num1, num);
                          // The notification is posted to tagNotificationCache as an Update of
                          // (item1, item2) and the state stays the same. No handler map is
                          // involved, and nothing waits for a reply.
                          this0.tagNotificationCache.Post(ZenroTra.NotificationCache.NotificationCacheCommands<float>.NewUpdate(num1, num));
                          return AsyncClosures.RunCommunicationLoop(this.@this, getables, setables, functions, messageId, receiverCts, inbox, state);
                        }
                      }
                      // Batch response shape: an id element followed by any number of responses,
                      // including none. This is reached only when none of the exact two-element
                      // shapes above returned. A packet of [id; GetResponse] is therefore always
                      // treated as a single get response, even if the id belongs to a batch in
                      // batchHandlers.
                      FSharpOption<string> fsharpOption20 = AsyncClosures.TryGetResponseString(commands1.HeadOrDefault);
                      // Once the head is an id, this branch claims the packet whether or not a
                      // batch is pending. If the id is unknown, the next check returns the loop
                      // unchanged, so such a packet never reaches the routed-batch or
                      // incoming-request paths below.
                      if (fsharpOption20 != null)
                      {
                        string str = fsharpOption20.Value;
                        // commands31 is everything after the id. It may be empty, and then the
                        // batch caller receives an empty array.
                        commands31 = commands1.TailOrNull;
                        // batchHandlers is keyed by uid alone, for batches sent by both DoBatch
                        // and DoBatchClient.
                        FSharpOption<FSharpAsyncReplyChannel<ZenroTra.TelmeRixReponse[]>> option1 = state.batchHandlers.TryFind(str);
                        if (option1 == null)
                          return AsyncClosures.RunCommunicationLoop(this.@this, getables, setables, functions, messageId, receiverCts, inbox, state);
                        FSharpOption<FSharpAsyncReplyChannel<ZenroTra.TelmeRixReponse[]>> fsharpOption21 = option1;
                        FSharpAsyncReplyChannel<ZenroTra.TelmeRixReponse[]> fsharpAsyncReplyChannel = fsharpOption21.Value;
                        // Choose keeps only the commands that BatchResponseConverter maps to a
                        // TelmeRixReponse and drops the rest silently. The reply array can
                        // therefore be shorter than the list of commands received.
                        ZenroTra.TelmeRixReponse[] array = Microsoft.FSharp.Collections.ListModule.ToArray<ZenroTra.TelmeRixReponse>(Microsoft.FSharp.Collections.ListModule.Choose<ZenroTra.Message.SNCommand, ZenroTra.TelmeRixReponse>((FSharpFunc<ZenroTra.Message.SNCommand, FSharpOption<ZenroTra.TelmeRixReponse>>) new AsyncClosures.BatchResponseConverter(this0), commands31));
                        // The whole converted array goes back in one Reply. No individual item is
                        // matched against the get, set or function maps.
                        fsharpAsyncReplyChannel.Reply(array);
                        // Removing the id after the reply means a second packet with the same
                        // batch id is dropped at the lookup above.
                        return AsyncClosures.RunCommunicationLoop(this.@this, getables, setables, functions, messageId, receiverCts, inbox, new ZenroTra.State(state.getResponseHandlers, state.getClientResponseHandlers, state.setResponseHandlers, state.setClientResponseHandlers, state.functionCallHandlers, state.clientFunctionCallHandlers, state.batchHandlers.Remove(str)));
                      }
                    }
                    FSharpOption<Tuple<int, int>> fsharpOption22;
                    Microsoft.FSharp.Collections.FSharpList<ZenroTra.Message.SNCommand> commands32;
                    FSharpOption<string> fsharpOption23;
                    Microsoft.FSharp.Collections.FSharpList<ZenroTra.Message.SNCommand> commands33;
                    // This branch handles a routed batch response. It is tried only when the head
                    // was not accepted as an id, since any packet starting with an id has already
                    // returned above.
                    if (commands1.TailOrNull != null)
                    {
                      commands31 = commands1;
                      fsharpOption22 = AsyncClosures.TryGetRouteInfo(this.@this, commands31.HeadOrDefault);
                      // Routed batch responses need at least [route; id]. The route values are
                      // read but not used in the lookup; the entry in batchHandlers is found by id alone.
                      // Direct and routed batches share the same map.
                      if (fsharpOption22 != null && commands31.TailOrNull.TailOrNull != null)
                      {
                        commands32 = commands31.TailOrNull;
                        // Only the second element must be an id. commands33, the rest after route
                        // and id, may be empty and may be of any length.
                        fsharpOption23 = AsyncClosures.TryGetResponseString(commands32.HeadOrDefault);
                        if (fsharpOption23 != null)
                        {
                          int num1 = fsharpOption22.Value.Item1;
                          string str = fsharpOption23.Value;
                          int num2 = fsharpOption22.Value.Item2;
                          commands33 = commands32.TailOrNull;
                          // The lookup uses the id alone, so a routed batch response can complete
                          // a batch sent by DoBatch as well as one sent by DoBatchClient, as long
                          // as the uid matches.
                          FSharpOption<FSharpAsyncReplyChannel<ZenroTra.TelmeRixReponse[]>> option1 = state.batchHandlers.TryFind(str);
                          if (option1 == null)
                            return AsyncClosures.RunCommunicationLoop(this.@this, getables, setables, functions, messageId, receiverCts, inbox, state);
                          FSharpOption<FSharpAsyncReplyChannel<ZenroTra.TelmeRixReponse[]>> fsharpOption21 = option1;
                          FSharpAsyncReplyChannel<ZenroTra.TelmeRixReponse[]> fsharpAsyncReplyChannel = fsharpOption21.Value;
                          // Here the items are converted by ClientBatchResponseConverter instead
                          // of BatchResponseConverter. Apart from that converter, the reply and
                          // the removal work as in the direct batch branch.
                          ZenroTra.TelmeRixReponse[] array = Microsoft.FSharp.Collections.ListModule.ToArray<ZenroTra.TelmeRixReponse>(Microsoft.FSharp.Collections.ListModule.Choose<ZenroTra.Message.SNCommand, ZenroTra.TelmeRixReponse>((FSharpFunc<ZenroTra.Message.SNCommand, FSharpOption<ZenroTra.TelmeRixReponse>>) new AsyncClosures.ClientBatchResponseConverter(this0), commands33));
                          fsharpAsyncReplyChannel.Reply(array);
                          // The batch entry is removed by id, just as in the direct batch branch.
                          return AsyncClosures.RunCommunicationLoop(this.@this, getables, setables, functions, messageId, receiverCts, inbox, new ZenroTra.State(state.getResponseHandlers, state.getClientResponseHandlers, state.setResponseHandlers, state.setClientResponseHandlers, state.functionCallHandlers, state.clientFunctionCallHandlers, state.batchHandlers.Remove(str)));
                        }
                      }
                    }
                    // Anything not matched above, including a non-empty list whose head is not a
                    // recognised id or route, is treated as an incoming batch of requests. Each
                    // command is mapped to an async job by BatchItemProcessor and run through Async.GatherAsync.
                    // ChooseCommandsFunction, used with the identity option, then keeps the jobs
                    // that produced a command, and BatchReceiver receives that list.
                    FSharpAsync<Unit> batch = ZenroTra.Async.MapAsync<Microsoft.FSharp.Collections.FSharpList<FSharpOption<ZenroTra.Message.SNCommand>>, Unit>(new AsyncClosures.BatchReceiver(this.@this, inbox, (FSharpFunc<Microsoft.FSharp.Collections.FSharpList<FSharpOption<ZenroTra.Message.SNCommand>>, Microsoft.FSharp.Collections.FSharpList<ZenroTra.Message.SNCommand>>) new AsyncClosures.ChooseCommandsFunction((FSharpFunc<FSharpOption<ZenroTra.Message.SNCommand>, FSharpOption<ZenroTra.Message.SNCommand>>) new AsyncClosures.IdentityCommandOption())), ZenroTra.Async.GatherAsync<FSharpOption<ZenroTra.Message.SNCommand>>(Microsoft.FSharp.Collections.ListModule.Map<ZenroTra.Message.SNCommand, FSharpAsync<FSharpOption<ZenroTra.Message.SNCommand>>>((FSharpFunc<ZenroTra.Message.SNCommand, FSharpAsync<FSharpOption<ZenroTra.Message.SNCommand>>>) new AsyncClosures.BatchItemProcessor(getables, setables, functions, this0, commands1), commands1), Microsoft.FSharp.Collections.FSharpList<FSharpOption<ZenroTra.Message.SNCommand>>.Empty));
                    // FSharpAsync.Start runs the batch job without waiting for it. The null option
                    // means no cancellation token is passed, so the default one applies. The loop
                    // goes on to its next message while the incoming requests are still being
                    // handled.
                    FSharpAsync.Start(batch, (FSharpOption<System.Threading.CancellationToken>) null);
                    // Incoming requests are not tracked in any handler map, so the state is passed
                    // on unchanged.
                    return AsyncClosures.RunCommunicationLoop(this.@this, getables, setables, functions, messageId, receiverCts, inbox, state);
                  }
                  // From here on the command is an outgoing request from local code. Each branch
                  // sends a packet and, on success, records the caller's reply channel under the
                  // uid the send returns.
                  ZenroTra.Commands.DoGetRequest doGetRequest = command as ZenroTra.Commands.DoGetRequest;
                  if (doGetRequest != null)
                  {
                    int i = doGetRequest.item1;
                    FSharpAsyncReplyChannel<ZenroTra.Result<float>> iReplyChannel = doGetRequest.item2;
                    // The request is the one-element list [GetRequest i]. The uid returned by
                    // TrySendCommands is the id that the direct get branches later look up in
                    // getResponseHandlers.
                    FSharpOption<string> uidOp = AsyncClosures.TrySendCommands(this.@this, messageId, inbox, Microsoft.FSharp.Collections.FSharpList<ZenroTra.Message.SNCommand>.Cons(ZenroTra.Message.SNCommand.NewGetRequest(i), Microsoft.FSharp.Collections.FSharpList<ZenroTra.Message.SNCommand>.Empty));
                    // On None, unlike the function-call branches, no reply is sent and no entry is
                    // kept; the loop continues with the state unchanged.
                    if (uidOp == null)
                      return AsyncClosures.RunCommunicationLoop(this.@this, getables, setables, functions, messageId, receiverCts, inbox, state);
                    FSharpOption<string> fsharpOption = uidOp;
                    string uid = fsharpOption.Value;
                    FSharpFunc<int, string>.InvokeFast<Unit>(this0.logger.Debug(new PrintfFormat<FSharpFunc<int, FSharpFunc<string, Unit>>, Unit, string, Unit, Tuple<int, string>>("Sent G%i with request #%s"), null), i, uid);
                    // F# Map.Add replaces any existing entry with the same key. If a uid came back
                    // while an earlier request with that uid was still pending, only the newer
                    // channel would be kept.
                    return AsyncClosures.RunCommunicationLoop(this.@this, getables, setables, functions, messageId, receiverCts, inbox, new ZenroTra.State(state.getResponseHandlers.Add(uid, iReplyChannel), state.getClientResponseHandlers, state.setResponseHandlers, state.setClientResponseHandlers, state.functionCallHandlers, state.clientFunctionCallHandlers, state.batchHandlers));
                  }
                  ZenroTra.Commands.DoClientGetRequest doClientGetRequest = command as ZenroTra.Commands.DoClientGetRequest;
                  if (doClientGetRequest != null)
                  {
                    // _srcId and _destId are passed to TryCreatePacket in that order. The same
                    // order is used for the stored key, and the routed response branches build
                    // their lookup key to match it.
                    int i1 = doClientGetRequest._id;
                    int i2 = doClientGetRequest._srcId;
                    FSharpAsyncReplyChannel<ZenroTra.Result<float>> iReplyChannel = doClientGetRequest.item4;
                    int i3 = doClientGetRequest._destId;
                    // The command list holds only the GetRequest. The routing ids travel as
                    // separate arguments to TryCreatePacket, not as SNCommand elements.
                    FSharpOption<string> uidOp = AsyncClosures.TryCreatePacket(this.@this, messageId, inbox, Microsoft.FSharp.Collections.FSharpList<ZenroTra.Message.SNCommand>.Cons(ZenroTra.Message.SNCommand.NewGetRequest(i1), Microsoft.FSharp.Collections.FSharpList<ZenroTra.Message.SNCommand>.Empty), i2, i3);
                    if (uidOp == null)
                      return AsyncClosures.RunCommunicationLoop(this.@this, getables, setables, functions, messageId, receiverCts, inbox, state);
                    FSharpOption<string> fsharpOption = uidOp;
                    string uid = fsharpOption.Value;
                    FSharpFunc<int, int>.InvokeFast<int, string, Unit>(this0.logger.Debug(new PrintfFormat<FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, FSharpFunc<string, Unit>>>>, Unit, string, Unit, Tuple<int, int, int, string>>("Sent routed G%i (%d -> %d) with request #%s"), null), i1, i2, i3, uid);
                    // The key is (srcId, destId, uid). A response therefore completes this entry
                    // only when its route pair reverses these two ids, as the routed get branches
                    // require.
                    return AsyncClosures.RunCommunicationLoop(this.@this, getables, setables, functions, messageId, receiverCts, inbox, new ZenroTra.State(state.getResponseHandlers, state.getClientResponseHandlers.Add(new Tuple<int, int, string>(i2, i3, uid), iReplyChannel), state.setResponseHandlers, state.setClientResponseHandlers, state.functionCallHandlers, state.clientFunctionCallHandlers, state.batchHandlers));
                  }
                  ZenroTra.Commands.DoSetRequest doSetRequest = command as ZenroTra.Commands.DoSetRequest;
                  if (doSetRequest != null)
                  {
                    int i1 = doSetRequest.item1;
                    float single = doSetRequest.item2;
                    FSharpAsyncReplyChannel<ZenroTra.Result<Unit>> iReplyChannel = doSetRequest.item3;
                    // The request is the one-element list [SetRequest(i1, single)]. Its uid is
                    // later matched only against setResponseHandlers.
                    FSharpOption<string> uidOp = AsyncClosures.TrySendCommands(this.@this, messageId, inbox, Microsoft.FSharp.Collections.FSharpList<ZenroTra.Message.SNCommand>.Cons(ZenroTra.Message.SNCommand.NewSetRequest(i1, single), Microsoft.FSharp.Collections.FSharpList<ZenroTra.Message.SNCommand>.Empty));
                    // As in the get branch, None leaves the caller's channel unanswered and
                    // unstored, and the state is unchanged.
                    if (uidOp == null)
                      return AsyncClosures.RunCommunicationLoop(this.@this, getables, setables, functions, messageId, receiverCts, inbox, state);
                    FSharpOption<string> fsharpOption = uidOp;
                    string uid = fsharpOption.Value;
                    FSharpFunc<int, float>.InvokeFast<string, Unit>(this0.logger.Debug(new PrintfFormat<FSharpFunc<int, FSharpFunc<float, FSharpFunc<string, Unit>>>, Unit, string, Unit, Tuple<int, float, string>>("Sent S%i=%f with request #%s"), null), i1, single, uid);
                    // The channel is stored under the uid alone, in the map read by both the
                    // SetResponse and the SetErrorResponse branches.
                    return AsyncClosures.RunCommunicationLoop(this.@this, getables, setables, functions, messageId, receiverCts, inbox, new ZenroTra.State(state.getResponseHandlers, state.getClientResponseHandlers, state.setResponseHandlers.Add(uid, iReplyChannel), state.setClientResponseHandlers, state.functionCallHandlers, state.clientFunctionCallHandlers, state.batchHandlers));
                  }
                  ZenroTra.Commands.DoClientSetRequest doClientSetRequest = command as ZenroTra.Commands.DoClientSetRequest;
                  if (doClientSetRequest != null)
                  {
                    int i1 = doClientSetRequest.item1;
                    int i2 = doClientSetRequest._srcId;
                    float single = doClientSetRequest.item4;
                    FSharpAsyncReplyChannel<ZenroTra.Result<Unit>> iReplyChannel = doClientSetRequest.item5;
                    int i3 = doClientSetRequest._destId;
                    // The routed set uses TryCreatePacket with the same argument order as the
                    // routed get: srcId, then destId.
                    FSharpOption<string> uidOp = AsyncClosures.TryCreatePacket(this.@this, messageId, inbox, Microsoft.FSharp.Collections.FSharpList<ZenroTra.Message.SNCommand>.Cons(ZenroTra.Message.SNCommand.NewSetRequest(i1, single), Microsoft.FSharp.Collections.FSharpList<ZenroTra.Message.SNCommand>.Empty), i2, i3);
                    // A failed routed set is handled like a failed direct set: no reply, no entry,
                    // and the state unchanged.
                    if (uidOp == null)
                      return AsyncClosures.RunCommunicationLoop(this.@this, getables, setables, functions, messageId, receiverCts, inbox, state);
                    FSharpOption<string> fsharpOption = uidOp;
                    string uid = fsharpOption.Value;
                    FSharpFunc<int, float>.InvokeFast<int, int, string, Unit>(this0.logger.Debug(new PrintfFormat<FSharpFunc<int, FSharpFunc<float, FSharpFunc<int, FSharpFunc<int, FSharpFunc<string, Unit>>>>>, Unit, string, Unit, Tuple<int, float, int, int, string>>("Sent routed S%i=%f (%d -> %d) with request #%s"), null), i1, single, i2, i3, uid);
                    // Routed set requests are stored in setClientResponseHandlers under the same (srcId, destId, uid)
                    // key order.
                    return AsyncClosures.RunCommunicationLoop(this.@this, getables, setables, functions, messageId, receiverCts, inbox, new ZenroTra.State(state.getResponseHandlers, state.getClientResponseHandlers, state.setResponseHandlers, state.setClientResponseHandlers.Add(new Tuple<int, int, string>(i2, i3, uid), iReplyChannel), state.functionCallHandlers, state.clientFunctionCallHandlers, state.batchHandlers));
                  }
                  ZenroTra.Commands.DoFunctionCall doFunctionCall = command as ZenroTra.Commands.DoFunctionCall;
                  if (doFunctionCall != null)
                  {
                    FSharpAsyncReplyChannel<ZenroTra.Result<object>> iReplyChannel = doFunctionCall.item3;
                    Microsoft.FSharp.Collections.FSharpList<object> fsharpList = doFunctionCall.item2;
                    int i = doFunctionCall.item1;
                    // item2 is the argument list, placed unchanged inside a one-element
                    // [FunctionCallRequest]. Its uid is later matched against
                    // functionCallHandlers.
                    FSharpOption<string> uidOp = AsyncClosures.TrySendCommands(this.@this, messageId, inbox, Microsoft.FSharp.Collections.FSharpList<ZenroTra.Message.SNCommand>.Cons(ZenroTra.Message.SNCommand.NewFunctionCallRequest(i, fsharpList), Microsoft.FSharp.Collections.FSharpList<ZenroTra.Message.SNCommand>.Empty));
                    if (uidOp == null)
                    {
                      // When no uid comes back, the caller gets an immediate Error holding a local
                      // Exception, so it does not wait for an answer that could never match. No
                      // functionCallHandlers entry is created.
                      Exception exception = new Exception("Could not create function call packet (DoFunctionCall)");
                      iReplyChannel.Reply(ZenroTra.Result<object>.NewError(exception));
                      return AsyncClosures.RunCommunicationLoop(this.@this, getables, setables, functions, messageId, receiverCts, inbox, state);
                    }
                    FSharpOption<string> fsharpOption = uidOp;
                    string uid = fsharpOption.Value;
                    FSharpFunc<int, string>.InvokeFast<Unit>(this0.logger.Debug(new PrintfFormat<FSharpFunc<int, FSharpFunc<string, Unit>>, Unit, string, Unit, Tuple<int, string>>("Sendt F%i with request #%s"), null), i, uid);
                    // The stored entry is also one that receives an error reply if a later
                    // incoming packet fails to parse.
                    return AsyncClosures.RunCommunicationLoop(this.@this, getables, setables, functions, messageId, receiverCts, inbox, new ZenroTra.State(state.getResponseHandlers, state.getClientResponseHandlers, state.setResponseHandlers, state.setClientResponseHandlers, state.functionCallHandlers.Add(uid, iReplyChannel), state.clientFunctionCallHandlers, state.batchHandlers));
                  }
                  ZenroTra.Commands.DoClientFunctionCall doClientFunctionCall = command as ZenroTra.Commands.DoClientFunctionCall;
                  if (doClientFunctionCall != null)
                  {
                    int i1 = doClientFunctionCall._srcId;
                    FSharpAsyncReplyChannel<ZenroTra.Result<object>> iReplyChannel = doClientFunctionCall.item5;
                    Microsoft.FSharp.Collections.FSharpList<object> fsharpList = doClientFunctionCall.item2;
                    int i2 = doClientFunctionCall.item1;
                    int i3 = doClientFunctionCall._destId;
                    // The argument order for TryCreatePacket is i1 (_srcId) then i3 (_destId), the
                    // same order used for the key at the end of this branch.
                    FSharpOption<string> uidOp = AsyncClosures.TryCreatePacket(this.@this, messageId, inbox, Microsoft.FSharp.Collections.FSharpList<ZenroTra.Message.SNCommand>.Cons(ZenroTra.Message.SNCommand.NewFunctionCallRequest(i2, fsharpList), Microsoft.FSharp.Collections.FSharpList<ZenroTra.Message.SNCommand>.Empty), i1, i3);
                    // This error reply follows the same rule as the direct DoFunctionCall branch.
                    // No clientFunctionCallHandlers entry is added, so a later response cannot match it.
                    if (uidOp == null)
                    {
                      Exception exception = new Exception("Could not create function call packet (DoClientFunctionCall)");
                      iReplyChannel.Reply(ZenroTra.Result<object>.NewError(exception));
                      return AsyncClosures.RunCommunicationLoop(this.@this, getables, setables, functions, messageId, receiverCts, inbox, state);
                    }
                    FSharpOption<string> fsharpOption = uidOp;
                    string uid = fsharpOption.Value;
                    FSharpFunc<int, int>.InvokeFast<int, string, Unit>(this0.logger.Debug(new PrintfFormat<FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, FSharpFunc<string, Unit>>>>, Unit, string, Unit, Tuple<int, int, int, string>>("Sendt routed F%i (%d -> %d) with request #%s"), null), i2, i1, i3, uid);
                    // The key is (srcId, destId, uid), as for routed gets and sets. A routed
                    // function response must carry the reversed pair to find it.
                    return AsyncClosures.RunCommunicationLoop(this.@this, getables, setables, functions, messageId, receiverCts, inbox, new ZenroTra.State(state.getResponseHandlers, state.getClientResponseHandlers, state.setResponseHandlers, state.setClientResponseHandlers, state.functionCallHandlers, state.clientFunctionCallHandlers.Add(new Tuple<int, int, string>(i1, i3, uid), iReplyChannel), state.batchHandlers));
                  }
                  ZenroTra.Commands.DoNotification doNotification = command as ZenroTra.Commands.DoNotification;
                  if (doNotification != null)
                  {
                    float single = doNotification.item2;
                    int i = doNotification.item1;
                    // Notifications are encoded with encodeCommands and sent with SendPacket
                    // directly, without TrySendCommands. They get no uid, and nothing waits for an
                    // answer.
                    AsyncClosures.SendPacket(this.@this, inbox, ZenroTra.Message.Serializer.encodeCommands.Invoke(Microsoft.FSharp.Collections.FSharpList<ZenroTra.Message.SNCommand>.Cons(ZenroTra.Message.SNCommand.NewNotification(i, single), Microsoft.FSharp.Collections.FSharpList<ZenroTra.Message.SNCommand>.Empty)));
                    // Because nothing is recorded for a notification, the state is passed on
                    // unchanged.
                    return AsyncClosures.RunCommunicationLoop(this.@this, getables, setables, functions, messageId, receiverCts, inbox, state);
                  }
                  ZenroTra.Commands.DoBatch doBatch = command as ZenroTra.Commands.DoBatch;
                  if (doBatch != null)
                  {
                    FSharpAsyncReplyChannel<ZenroTra.TelmeRixReponse[]> iReplyChannel = doBatch.item2;
                    ZenroTra.TelmeRixRequest[] src = doBatch.item1;
                    // A null request array is rejected with ArgumentNullException before anything
                    // is sent. The exception leaves Invoke, so no next loop step is returned for
                    // this command.
                    if (src == null)
                      throw new ArgumentNullException("array");
                    ZenroTra.Message.SNCommand[] destination = new ZenroTra.Message.SNCommand[src.Length];
                    // Each TelmeRixRequest is turned into one SNCommand by requestToCommand,
                    // keeping the array order, so the packet lists the requests as the caller gave
                    // them. An empty array gives an empty command list.
                    for (int index = 0; index < destination.Length; ++index)
                      destination[index] = this0.requestToCommand(src[index]);
                    Microsoft.FSharp.Collections.FSharpList<ZenroTra.Message.SNCommand> fsharpList = Microsoft.FSharp.Collections.ArrayModule.ToList<ZenroTra.Message.SNCommand>(destination);
                    // The whole list goes out as one packet with one uid. That uid is the id a
                    // batch response must carry to be matched.
                    FSharpOption<string> uidOp = AsyncClosures.TrySendCommands(this.@this, messageId, inbox, fsharpList);
                    // On None the batch caller's channel is neither answered nor stored, and the
                    // loop continues with the state unchanged.
                    if (uidOp == null)
                      return AsyncClosures.RunCommunicationLoop(this.@this, getables, setables, functions, messageId, receiverCts, inbox, state);
                    FSharpOption<string> fsharpOption = uidOp;
                    string uid = fsharpOption.Value;
                    this0.logger.Debug(new PrintfFormat<FSharpFunc<string, Unit>, Unit, string, Unit, string>("Sent batch request #%s"), null).Invoke(uid);
                    // The batch is stored in batchHandlers by uid. A response is found only by that id,
                    // through the batch-response branches above.
                    return AsyncClosures.RunCommunicationLoop(this.@this, getables, setables, functions, messageId, receiverCts, inbox, new ZenroTra.State(state.getResponseHandlers, state.getClientResponseHandlers, state.setResponseHandlers, state.setClientResponseHandlers, state.functionCallHandlers, state.clientFunctionCallHandlers, state.batchHandlers.Add(uid, iReplyChannel)));
                  }
                  ZenroTra.Commands.DoBatchClient doBatchClient = command as ZenroTra.Commands.DoBatchClient;
                  if (doBatchClient != null)
                  {
                    int i1 = doBatchClient._srcId;
                    FSharpAsyncReplyChannel<ZenroTra.TelmeRixReponse[]> iReplyChannel = doBatchClient.item4;
                    int i2 = doBatchClient._destId;
                    ZenroTra.TelmeRixRequest[] src = doBatchClient.item1;
                    // A null array is rejected exactly as in DoBatch, before any conversion or
                    // sending.
                    if (src == null)
                      throw new ArgumentNullException("array");
                    ZenroTra.Message.SNCommand[] destination = new ZenroTra.Message.SNCommand[src.Length];
                    // The requests are converted with the same requestToCommand step as a direct
                    // batch, in order.
                    for (int index = 0; index < destination.Length; ++index)
                      destination[index] = this0.requestToCommand(src[index]);
                    Microsoft.FSharp.Collections.FSharpList<ZenroTra.Message.SNCommand> fsharpList = Microsoft.FSharp.Collections.ArrayModule.ToList<ZenroTra.Message.SNCommand>(destination);
                    // A client batch is built like a direct batch but sent with the source and
                    // destination ids. It is still stored in batchHandlers under the uid only.
                    FSharpOption<string> uidOp = AsyncClosures.TryCreatePacket(this.@this, messageId, inbox, fsharpList, i1, i2);
                    // A failed send leaves the state unchanged and the channel unstored, as in the
                    // direct batch.
                    if (uidOp == null)
                      return AsyncClosures.RunCommunicationLoop(this.@this, getables, setables, functions, messageId, receiverCts, inbox, state);
                    FSharpOption<string> fsharpOption = uidOp;
                    string uid = fsharpOption.Value;
                    this0.logger.Debug(new PrintfFormat<FSharpFunc<string, Unit>, Unit, string, Unit, string>("Sent client batch request #%s"), null).Invoke(uid);
                    // Because routed batches are keyed by uid alone, Map.Add would replace a
                    // pending direct or routed batch that held the same uid.
                    return AsyncClosures.RunCommunicationLoop(this.@this, getables, setables, functions, messageId, receiverCts, inbox, new ZenroTra.State(state.getResponseHandlers, state.getClientResponseHandlers, state.setResponseHandlers, state.setClientResponseHandlers, state.functionCallHandlers, state.clientFunctionCallHandlers, state.batchHandlers.Add(uid, iReplyChannel)));
                  }
                  // Every other Commands case has been handled above, so the remaining command is
                  // cast to Stop. The cast throws InvalidCastException for any case not matched by
                  // the branches above.
                  ZenroTra.Commands.Stop stop = (ZenroTra.Commands.Stop) command;
                  // item is the exception that every pending caller receives and that both
                  // notification caches are completed with.
                  Exception error = stop.item;
                  this0.logger.Info(new PrintfFormat<Unit, Unit, string, Unit, Unit>("Stopping communication ..."), null);
                  // Pending direct and routed gets, sets and function calls are failed with the
                  // stop error. The batch map (batchHandlers) is not iterated here: its reply can carry no
                  // error, and its callers fail with MailboxProcessorFinishedException once the
                  // loop has ended.
                  Microsoft.FSharp.Collections.MapModule.Iterate(AsyncClosures.CreateFailingReplyHandler<string, float>(error), state.getResponseHandlers);
                  // Each pending entry in a map gets one error reply built from the stop error by
                  // CreateFailingReplyHandler. The direct get, set and function maps are handled
                  // first, then their routed counterparts.
                  Microsoft.FSharp.Collections.MapModule.Iterate(AsyncClosures.CreateFailingReplyHandler<string, Unit>(error), state.setResponseHandlers);
                  Microsoft.FSharp.Collections.MapModule.Iterate(AsyncClosures.CreateFailingReplyHandler<string, object>(error), state.functionCallHandlers);
                  Microsoft.FSharp.Collections.MapModule.Iterate(AsyncClosures.CreateFailingReplyHandler<Tuple<int, int, string>, float>(error), state.getClientResponseHandlers);
                  Microsoft.FSharp.Collections.MapModule.Iterate(AsyncClosures.CreateFailingReplyHandler<Tuple<int, int, string>, Unit>(error), state.setClientResponseHandlers);
                  Microsoft.FSharp.Collections.MapModule.Iterate(AsyncClosures.CreateFailingReplyHandler<Tuple<int, int, string>, object>(error), state.clientFunctionCallHandlers);
                  // Both notification caches are completed with Some error, so they finish with
                  // the same exception that the pending requests receive.
                  this0.notifierCache.Post(ZenroTra.NotificationCache.NotificationCacheCommands<byte[]>.NewComplete(FSharpOption<Exception>.Some(error)));
                  this0.tagNotificationCache.Post(ZenroTra.NotificationCache.NotificationCacheCommands<float>.NewComplete(FSharpOption<Exception>.Some(error)));
                  // receiverCts is cancelled only after every pending reply has been sent and both
                  // caches have been completed.
                  receiverCts.Cancel();
                  this0.logger.Info(new PrintfFormat<Unit, Unit, string, Unit, Unit>("Stopped communication."), null);
                  // Zero is an async that returns unit without calling RunCommunicationLoop. The
                  // mailbox loop therefore ends here, and the final state, including
                  // batchHandlers, is not passed on.
                  return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
                }
        }
    }
}
