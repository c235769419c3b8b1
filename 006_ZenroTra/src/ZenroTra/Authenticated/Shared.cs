/*
 * Handles per-message work for the authenticated data channel on a State value that is copied
 * rather than changed: it checks and unwraps incoming data messages, sends outgoing ones and fails
 * waiting receivers. Incoming payloads must pass an HMAC check with a key picked from the session
 * key store before their data reaches handleDataReceived. Outgoing data is numbered with
 * clientMsgTally inside a deferred async built from SendDataComputation, BindComputation,
 * IncrementCounterState and SuccessReturner. That async yields a copy of State with the tally
 * advanced once the send finishes.
 */
using System;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using static Microsoft.FSharp.Core.ExtraTopLevelOperators;
using static Microsoft.FSharp.Core.LanguagePrimitives;
using static Microsoft.FSharp.Core.Operators;
using SecuritySmartCard;
using static ZenroTra.Logging;


namespace ZenroTra.Authenticated
{
    [AutoOpen]
    internal static partial class Shared
    {
        internal static State initialState => CommandHandlers.Authenticated.InitialState;
        internal static State
            handleUnverifiedDataMessageReceived<TKey>(FSharpFunc<SessionKey, TKey> keySelector,
                ILogger logger,
                FSharpFunc<TKey, FSharpFunc<byte[], FSharpFunc<byte[], bool>>> validateMessage,
                State state,
                UnverifiedDataMessage message)
        {
            var payload = message._payload;
            var hmac = message._hmac;
            // keySelector picks which key of the store to use, and validateMessage is curried as
            // key, then payload, then hmac, returning true when they match.
            if (validateMessage.Invoke(keySelector.Invoke(state.sessionKeyStore)).Invoke(payload).Invoke(hmac))
            {
                // The first three bytes of the payload are split off and only the rest is handed
                // on; for example, a 10-byte payload passes 7 bytes.
                var tuple = Microsoft.FSharp.Collections.ArrayModule.SplitAt(3, payload);
                var data = tuple.Item2;
                return Authenticated.Shared.handleDataReceived(state, data);
            }
            else
            {
                logger.Warn(new PrintfFormat<Unit, Unit, string, Unit, Unit>("Invalid HMAC detected. Ignoring message."), null);
                // A message that fails the check leaves the state exactly as it was.
                return state;
            }
        }

        internal static FSharpAsync<State>
            sendData(FSharpFunc<SessionKey, byte[]> keySelector,
                FSharpFunc<byte[], FSharpAsync<Unit>> send,
                State state,
                byte[] data) =>
            ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<State>(new SendDataComputation(keySelector, send, state, data));

        internal static void
            forwardExnToReceivers(ILogger logger,
                State state,
                Exception ex)
        {
            logger.Debug<FSharpFunc<int, Unit>>(
                    new PrintfFormat<FSharpFunc<int, Unit>, Unit, string, Unit, int>("Forwarding the exception to %d receivers."), null)
                .Invoke(state.pendingReceivers.Length);
            // Each pending receiver gets the exception as Choice2Of2, but state is not changed, so
            // pendingReceivers still lists those receivers afterward.
            ListModule.Iterate<FSharpAsyncReplyChannel<FSharpChoice<byte[], Exception>>>(new ReplyExceptionFunc(ex), state.pendingReceivers);
        }

        internal sealed class SuccessReturner : FSharpFunc<AsyncActivation<State>, AsyncReturn>
        {
            public State value;

            internal SuccessReturner(State value)
            {
                this.value = value;
            }

            /// <summary>
            /// Completes the async immediately with the stored State.
            /// </summary>
            public override AsyncReturn Invoke(AsyncActivation<State> ctxt) => ctxt.OnSuccess(value);
        }

        internal sealed class IncrementCounterState : FSharpFunc<Unit, FSharpAsync<State>>
        {
            public State state;

            internal IncrementCounterState(State state)
            {
                this.state = state;
            }

            public override FSharpAsync<State> Invoke(Unit unused)
            {
                // Copies every field and adds one to clientMsgTally, so 5 becomes 6, while the
                // captured State is left untouched.
                State nextState = new State(state.sessionKeyStore, state.clientMsgTally + 1, state.serverVersionText,
                    state.clientVersionText, state.pendingPackets, state.pendingReceivers);
                return AsyncPrimitives.MakeAsync<State>(new SuccessReturner(nextState));
            }
        }

        internal sealed class BindComputation : FSharpFunc<AsyncActivation<State>, AsyncReturn>
        {
            public FSharpAsync<Unit> computation;
            public FSharpFunc<Unit, FSharpAsync<State>> binder;

            internal BindComputation(FSharpAsync<Unit> computation, FSharpFunc<Unit, FSharpAsync<State>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }

            /// <summary>
            /// Runs computation and then binder, and if the send throws, the binder is never
            /// reached, so no advanced State is produced.
            /// </summary>
            public override AsyncReturn Invoke(AsyncActivation<State> ctxt) =>
                AsyncPrimitives.Bind<State, Unit>(ctxt, computation, binder);
        }

        internal sealed class SendDataComputation : FSharpFunc<Unit, FSharpAsync<State>>
        {
            public FSharpFunc<SessionKey, byte[]> keySelector;
            public FSharpFunc<byte[], FSharpAsync<Unit>> send;
            public State state;
            public byte[] data;

            internal SendDataComputation(FSharpFunc<SessionKey, byte[]> keySelector,
                FSharpFunc<byte[], FSharpAsync<Unit>> send,
                State state,
                byte[] data)
            {
                this.keySelector = keySelector;
                this.send = send;
                this.state = state;
                this.data = data;
            }

            public override FSharpAsync<State> Invoke(Unit unused)
            {
                // The message carries the current tally, and the increment happens only after send
                // completes, so the next message is numbered one higher; for example, a message
                // sent with tally 5 leaves a State with 6.
                byte[] message = Messages.createDataMsg(data, state.clientMsgTally, keySelector.Invoke(state.sessionKeyStore));
                FSharpAsync<Unit> sending = send.Invoke(message);
                FSharpFunc<Unit, FSharpAsync<State>> continuation = new IncrementCounterState(state);
                return AsyncPrimitives.MakeAsync<State>(new BindComputation(sending, continuation));
            }
        }

        internal sealed class ReplyExceptionFunc : FSharpFunc<FSharpAsyncReplyChannel<FSharpChoice<byte[], Exception>>, Unit>
        {
            public Exception ex;

            internal ReplyExceptionFunc(Exception ex)
            {
                this.ex = ex;
            }

            public override Unit Invoke(FSharpAsyncReplyChannel<FSharpChoice<byte[], Exception>> receiver)
            {
                receiver.Reply(FSharpChoice<byte[], Exception>.NewChoice2Of2(ex));
                return null;
            }
        }
    }
}
