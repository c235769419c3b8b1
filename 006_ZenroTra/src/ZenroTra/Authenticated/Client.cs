/*
 * Runs a mailbox-driven client loop as hand-built F# async closures: each step waits for a
 * Commands value, handles it against the State it captured, and, for most commands, continues by
 * calling StartSmartCardAuthAsync with the same or an updated State. State is never changed in
 * place; each closure takes the current State as a constructor argument and passes a new State
 * forward. The bind helpers wrap AsyncPrimitives.Bind so that one computation's result feeds the
 * next closure. This is how a send is followed by a reply, and how a key-acquisition send is
 * followed by a card release. A transport error or the disposing branch returns Zero, which ends
 * the loop.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using SecuritySmartCard;
using static ZenroTra.Logging;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Control;
using static ZenroTra.Transport;

namespace ZenroTra.Authenticated
{
    public static partial class Client
    {
        /// <summary>
        /// One loop iteration, started with unit. It waits for the next mailbox command and hands
        /// it to a continuation built from the same captured values. The generic constraints make
        /// TValidation a Task of an F# Result whose errors are strings, matching what
        /// validateCertificate returns.
        /// </summary>
        internal sealed class ReceiveLoopStep<TValidation, TErrors> : FSharpFunc<Unit, FSharpAsync<Unit>>
            where TValidation : Task<FSharpResult<Unit, TErrors>>
            where TErrors : IEnumerable<string>
        {
            /// <summary>
            /// These public fields hold the constructor arguments. Every step type here carries
            /// this same set so that it can build the next step without outside state.
            /// </summary>
            public ILogger logger;
            public ITelmeRixTransport transport;
            public ISmartCardResourceManager smartCardCoordinator;
            public int authTimeout;
            public FSharpFunc<string, TValidation> validateCertificate;
            public FSharpMailboxProcessor<Commands> inbox;
            public FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>> handleDataReceived;
            public FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>> sendData;
            /// <summary>
            /// This is the State as it stood when the step was created. The step never changes it;
            /// a changed State reaches the next step only as a new constructor argument.
            /// </summary>
            public State state;
            public ISecuritySmartCard smartCard;

            internal ReceiveLoopStep(
                ILogger logger,
                ITelmeRixTransport transport,
                ISmartCardResourceManager smartCardCoordinator,
                int authTimeout,
                FSharpFunc<string, TValidation> validateCertificate,
                FSharpMailboxProcessor<Commands> inbox,
                FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>> handleDataReceived,
                FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>> sendData,
                State state,
                ISecuritySmartCard smartCard)
            {
                this.logger = logger;
                this.transport = transport;
                this.smartCardCoordinator = smartCardCoordinator;
                this.authTimeout = authTimeout;
                this.validateCertificate = validateCertificate;
                this.inbox = inbox;
                this.handleDataReceived = handleDataReceived;
                this.sendData = sendData;
                this.state = state;
                this.smartCard = smartCard;
            }

            public override FSharpAsync<Unit> Invoke(Unit unitVar)
            {
                // Passing None as the timeout makes the receive wait without limit. The returned
                // async is not started here, so no command is taken until the result of Invoke
                // runs.
                var received = inbox.Receive(FSharpOption<int>.None);
                // The continuation gets the captured state unchanged, so the incoming command is
                // handled against the State this iteration began with.
                FSharpFunc<Commands, FSharpAsync<Unit>> continuation = new CommandContinuation<TValidation, TErrors>(logger, transport, smartCardCoordinator, authTimeout, validateCertificate, inbox, handleDataReceived, sendData, state, smartCard);
                // MakeAsync turns the bind step into an FSharpAsync, so that when it runs, the
                // received command is passed to the continuation.
                return AsyncPrimitives.MakeAsync<Unit>(new CommandBindStep(received, continuation));
            }
        }

        /// <summary>
        /// Fits transport.Send to the byte-array-to-async shape that sendData takes as its first
        /// argument. This lets sendData write bytes without being handed the transport itself.
        /// </summary>
        internal sealed class TransportSender : FSharpFunc<byte[], FSharpAsync<Unit>>
        {
            public ITelmeRixTransport transport;

            internal TransportSender(ITelmeRixTransport transport)
            {
                this.transport = transport;
            }

            public override FSharpAsync<Unit> Invoke(byte[] bytes)
            {
                // The transport's async is returned as is; this adapter adds no extra handling.
                return transport.Send(bytes);
            }
        }

        /// <summary>
        /// Continuation for the send path. It receives the State that sendData produced, answers
        /// the waiting caller, and then resumes the loop.
        /// </summary>
        internal sealed class ReplyAndContinue<TValidation, TErrors> : FSharpFunc<State, FSharpAsync<Unit>>
            where TValidation : Task<FSharpResult<Unit, TErrors>>
            where TErrors : IEnumerable<string>
        {
            public ILogger logger;
            public ITelmeRixTransport transport;
            public ISmartCardResourceManager smartCardCoordinator;
            public int authTimeout;
            public FSharpFunc<string, TValidation> validateCertificate;
            public FSharpMailboxProcessor<Commands> inbox;
            public FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>> handleDataReceived;
            public FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>> sendData;
            public ISecuritySmartCard smartCard;
            public FSharpAsyncReplyChannel<FSharpChoice<Unit, Exception>> reply;

            internal ReplyAndContinue(
                ILogger logger,
                ITelmeRixTransport transport,
                ISmartCardResourceManager smartCardCoordinator,
                int authTimeout,
                FSharpFunc<string, TValidation> validateCertificate,
                FSharpMailboxProcessor<Commands> inbox,
                FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>> handleDataReceived,
                FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>> sendData,
                ISecuritySmartCard smartCard,
                FSharpAsyncReplyChannel<FSharpChoice<Unit, Exception>> reply)
            {
                this.logger = logger;
                this.transport = transport;
                this.smartCardCoordinator = smartCardCoordinator;
                this.authTimeout = authTimeout;
                this.validateCertificate = validateCertificate;
                this.inbox = inbox;
                this.handleDataReceived = handleDataReceived;
                this.sendData = sendData;
                this.smartCard = smartCard;
                this.reply = reply;
            }

            public override FSharpAsync<Unit> Invoke(State newState)
            {
                // The caller is answered with the Unit case of the choice, never the Exception
                // case, and only after sendData has yielded its State. A failure during sending
                // therefore never reaches this line.
                reply.Reply(FSharpChoice<Unit, Exception>.NewChoice1Of2((Unit)null));
                // The newState from sendData is passed on, not any earlier captured State, so
                // changes made while sending carry into the next iteration.
                return StartSmartCardAuthAsync<TValidation, TErrors>(logger, transport, smartCardCoordinator, authTimeout, validateCertificate, inbox, handleDataReceived, sendData, newState, smartCard);
            }
        }

        /// <summary>
        /// Async body that runs a State-producing computation and passes its result to binder. It
        /// is used to chain sendData into ReplyAndContinue.
        /// </summary>
        internal sealed class StateBind : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
        {
            public FSharpAsync<State> computation;
            public FSharpFunc<State, FSharpAsync<Unit>> binder;

            internal StateBind(FSharpAsync<State> computation, FSharpFunc<State, FSharpAsync<Unit>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }

            public override AsyncReturn Invoke(AsyncActivation<Unit> ctxt)
            {
                // Bind runs computation within ctxt and calls binder only if computation completes
                // with a result.
                return AsyncPrimitives.Bind<Unit, State>(ctxt, computation, binder);
            }
        }

        /// <summary>
        /// Step run after the key-acquisition message has been sent. It gives the smart card back
        /// to the coordinator and restarts authentication with a fresh State.
        /// </summary>
        internal sealed class ReleaseCardAndRestart<TValidation, TErrors> : FSharpFunc<Unit, FSharpAsync<Unit>>
            where TValidation : Task<FSharpResult<Unit, TErrors>>
            where TErrors : IEnumerable<string>
        {
            public ILogger logger;
            public ITelmeRixTransport transport;
            public ISmartCardResourceManager smartCardCoordinator;
            public int authTimeout;
            public FSharpFunc<string, TValidation> validateCertificate;
            public FSharpMailboxProcessor<Commands> inbox;
            public FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>> handleDataReceived;
            public FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>> sendData;
            public State state;
            public ISecuritySmartCard smartCard;
            public SessionKey sessionKey;

            internal ReleaseCardAndRestart(
                ILogger logger,
                ITelmeRixTransport transport,
                ISmartCardResourceManager smartCardCoordinator,
                int authTimeout,
                FSharpFunc<string, TValidation> validateCertificate,
                FSharpMailboxProcessor<Commands> inbox,
                FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>> handleDataReceived,
                FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>> sendData,
                State state,
                ISecuritySmartCard smartCard,
                SessionKey sessionKey)
            {
                this.logger = logger;
                this.transport = transport;
                this.smartCardCoordinator = smartCardCoordinator;
                this.authTimeout = authTimeout;
                this.validateCertificate = validateCertificate;
                this.inbox = inbox;
                this.handleDataReceived = handleDataReceived;
                this.sendData = sendData;
                this.state = state;
                this.smartCard = smartCard;
                this.sessionKey = sessionKey;
            }

            public override FSharpAsync<Unit> Invoke(Unit unitVar)
            {
                // The card is released before AuthenticateAsync is called. The next authentication
                // therefore begins after this card has been handed back to the coordinator.
                smartCardCoordinator.ReleaseSmartCard(smartCard);
                // The rebuilt State takes the new session key from the card and sets its second
                // field to 0. It keeps both version texts, pending packets and pending receivers,
                // so queued packets and waiting receivers are not lost across the restart.
                return AuthenticateAsync<TValidation, TErrors>(logger, transport, smartCardCoordinator, authTimeout, validateCertificate, inbox, handleDataReceived, sendData,
                    new State(sessionKey, 0, state.serverVersionText, state.clientVersionText, state.pendingPackets, state.pendingReceivers));
            }
        }

        /// <summary>
        /// Same as StateBind but for a Unit computation. It orders the key-acquisition send before
        /// ReleaseCardAndRestart.
        /// </summary>
        internal sealed class UnitBind : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
        {
            public FSharpAsync<Unit> computation;
            public FSharpFunc<Unit, FSharpAsync<Unit>> binder;

            internal UnitBind(FSharpAsync<Unit> computation, FSharpFunc<Unit, FSharpAsync<Unit>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }

            public override AsyncReturn Invoke(AsyncActivation<Unit> ctxt)
            {
                return AsyncPrimitives.Bind<Unit, Unit>(ctxt, computation, binder);
            }
        }

        /// <summary>
        /// Handles one command against the captured state. Each branch returns the async that
        /// either resumes the loop or ends it.
        /// </summary>
        internal sealed class CommandDispatcher<TValidation, TErrors> : FSharpFunc<Commands, FSharpAsync<Unit>>
            where TValidation : Task<FSharpResult<Unit, TErrors>>
            where TErrors : IEnumerable<string>
        {
            public ILogger logger;
            public ITelmeRixTransport transport;
            public ISmartCardResourceManager smartCardCoordinator;
            public int authTimeout;
            public FSharpFunc<string, TValidation> validateCertificate;
            public FSharpMailboxProcessor<Commands> inbox;
            public FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>> handleDataReceived;
            public FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>> sendData;
            public State state;
            public ISecuritySmartCard smartCard;

            internal CommandDispatcher(
                ILogger logger,
                ITelmeRixTransport transport,
                ISmartCardResourceManager smartCardCoordinator,
                int authTimeout,
                FSharpFunc<string, TValidation> validateCertificate,
                FSharpMailboxProcessor<Commands> inbox,
                FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>> handleDataReceived,
                FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>> sendData,
                State state,
                ISecuritySmartCard smartCard)
            {
                this.logger = logger;
                this.transport = transport;
                this.smartCardCoordinator = smartCardCoordinator;
                this.authTimeout = authTimeout;
                this.validateCertificate = validateCertificate;
                this.inbox = inbox;
                this.handleDataReceived = handleDataReceived;
                this.sendData = sendData;
                this.state = state;
                this.smartCard = smartCard;
            }

            public override FSharpAsync<Unit> Invoke(Commands command)
            {
                // Each numbered tag is matched to the Commands case it is cast to below. Any other
                // tag falls to the default branch, which treats the command as Commands.Send.
                switch (command.Tag)
                {
                    case 1:
                        {
                            var received = (Commands.Received)command;
                            var message = received.item;
                            // An Authentication message leaves the state unchanged; the loop
                            // simply resumes with it.
                            if (message is Message.Authentication)
                            {
                                return StartSmartCardAuthAsync<TValidation, TErrors>(logger, transport, smartCardCoordinator, authTimeout, validateCertificate, inbox, handleDataReceived, sendData, state, smartCard);
                            }

                            if (message is Message.Data)
                            {
                                var dataMsg = ((Message.Data)message).item;
                                // InvokeFast applies the curried handleDataReceived to state and
                                // the data message in one call. The State it returns replaces the
                                // old one for the next iteration.
                                var newState = FSharpFunc<State, UnverifiedDataMessage>.InvokeFast<State>(handleDataReceived, state, dataMsg);
                                return StartSmartCardAuthAsync<TValidation, TErrors>(logger, transport, smartCardCoordinator, authTimeout, validateCertificate, inbox, handleDataReceived, sendData, newState, smartCard);
                            }

                            // Reached for any received Message that is neither Authentication nor
                            // Data. The session key is read from the card using the server version
                            // text before anything is sent.
                            var sessionKey = smartCard.GetSessionKey(state.serverVersionText);
                            // The key-acquisition message is built from the unique ids of the
                            // client and server version texts, plus K2 from the current session
                            // key store.
                            var sent = transport.Send(Messages.createKeyAquisitionMsg(Shared.getUniqueId(state.clientVersionText), Shared.getUniqueId(state.serverVersionText), state.sessionKeyStore.K2));
                            FSharpFunc<Unit, FSharpAsync<Unit>> restart = new ReleaseCardAndRestart<TValidation, TErrors>(logger, transport, smartCardCoordinator, authTimeout, validateCertificate, inbox, handleDataReceived, sendData, state, smartCard, sessionKey);
                            // UnitBind makes the send finish first. ReleaseCardAndRestart runs
                            // only after it completes, so a failed send never releases the card or
                            // reauthenticates on this path.
                            return AsyncPrimitives.MakeAsync<Unit>(new UnitBind(sent, restart));
                        }

                    case 2:
                        {
                            var getMessage = (Commands.GetMessage)command;
                            var rc = getMessage.item;
                            // Shared.receiveMsg takes the current state and the caller's reply
                            // channel. The State it returns continues the loop.
                            return StartSmartCardAuthAsync<TValidation, TErrors>(logger, transport, smartCardCoordinator, authTimeout, validateCertificate, inbox, handleDataReceived, sendData, Shared.receiveMsg(state, rc), smartCard);
                        }

                    case 3:
                        {
                            var transportError = (Commands.TransportError)command;
                            var exn = transportError.item;
                            // The card is released before the exception is forwarded to pending
                            // receivers. Returning Zero afterwards schedules no further receive,
                            // so the loop stops here.
                            smartCardCoordinator.ReleaseSmartCard(smartCard);
                            Shared.forwardExnToReceivers(logger, state, exn);
                            return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
                        }

                    // This case disposes the mailbox and returns Zero. The loop ends without
                    // releasing the smart card or notifying pending receivers.
                    case 4:
                        {
                            ((IDisposable)inbox).Dispose();
                            return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
                        }

                    case 5:
                        {
                            var getK2 = (Commands.GetK2)command;
                            var rc = getK2.item;
                            // The current K2 is sent back in the byte-array case of the choice.
                            // The state is not changed, and the loop resumes with it as is.
                            rc.Reply(FSharpChoice<byte[], Exception>.NewChoice1Of2(state.sessionKeyStore.K2));
                            return StartSmartCardAuthAsync<TValidation, TErrors>(logger, transport, smartCardCoordinator, authTimeout, validateCertificate, inbox, handleDataReceived, sendData, state, smartCard);
                        }

                    default:
                        {
                            var send = (Commands.Send)command;
                            var reply = send.item2;
                            var m = send.item1;
                            // sendData is applied in one call to the transport adapter, the
                            // current state and the message bytes. It yields an async that
                            // produces the State after sending.
                            var sending = FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, State>.InvokeFast<byte[], FSharpAsync<State>>(sendData, new TransportSender(transport), state, m);
                            // The reply channel goes into the continuation rather than being
                            // answered here, so the caller is answered only after sending has
                            // produced a State.
                            FSharpFunc<State, FSharpAsync<Unit>> continuation = new ReplyAndContinue<TValidation, TErrors>(logger, transport, smartCardCoordinator, authTimeout, validateCertificate, inbox, handleDataReceived, sendData, smartCard, reply);
                            return AsyncPrimitives.MakeAsync<Unit>(new StateBind(sending, continuation));
                        }
                }
            }
        }

        internal sealed partial class CommandReceiveBind : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
        {
            /// <summary>
            /// computation yields the next command from the mailbox, and binder is the function
            /// that handles that command.
            /// </summary>
            public FSharpAsync<Commands> computation;
            public FSharpFunc<Commands, FSharpAsync<Unit>> binder;

            internal CommandReceiveBind(FSharpAsync<Commands> computation, FSharpFunc<Commands, FSharpAsync<Unit>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }
        }
    }
}
