/*
 * The client side of an authenticated session, written as async function objects that all capture
 * the same logger, transport, card coordinator, timeout, certificate validator, Commands inbox and
 * data handlers, and pass an immutable State from step to step. AuthenticationContext gets a card
 * from the coordinator and hands it to the step that sends the client version. CommandContinuation
 * then waits for the server version block, validates the certificate inside it, sends the key
 * challenge and continues with the updated State. CommandHandler serves one command of the
 * established session and continues through AuthenticateAsync or ResumeAuthenticationAsync, while
 * ReceiveLoop pairs one Receive with a new CommandHandler. Ending paths either log through
 * AuthenticationFailedHandler or return Zero, after which that path reads no further command.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using SecuritySmartCard;
using static ZenroTra.Logging;
using static ZenroTra.Transport;
using static Microsoft.FSharp.Core.ExtraTopLevelOperators;

namespace ZenroTra.Authenticated
{
    public static partial class Client
    {
        /// <summary>
        /// Completes at once with the stored Choice, for use with MakeAsync where an async that
        /// already has its result is needed.
        /// </summary>
        internal sealed class ChoiceOnSuccess : FSharpFunc<AsyncActivation<FSharpChoice<State, Exception>>, AsyncReturn>
        {
            public FSharpChoice<State, Exception> value;
            internal ChoiceOnSuccess(FSharpChoice<State, Exception> value) { this.value = value; }
            public override AsyncReturn Invoke(AsyncActivation<FSharpChoice<State, Exception>> ctxt) => ctxt.OnSuccess(value);
        }

        /// <summary>
        /// Behaves exactly like ChoiceOnSuccess; either one returns a finished State-or-Exception
        /// result.
        /// </summary>
        internal sealed class ResultOnSuccess : FSharpFunc<AsyncActivation<FSharpChoice<State, Exception>>, AsyncReturn>
        {
            public FSharpChoice<State, Exception> value;
            internal ResultOnSuccess(FSharpChoice<State, Exception> value) { this.value = value; }
            public override AsyncReturn Invoke(AsyncActivation<FSharpChoice<State, Exception>> ctxt) => ctxt.OnSuccess(value);
        }

        /// <summary>
        /// Runs computation, then calls binder with its Commands result, continuing in the given
        /// activation context.
        /// </summary>
        internal sealed class CommandBindStep : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
        {
            public FSharpAsync<Commands> computation;
            public FSharpFunc<Commands, FSharpAsync<Unit>> binder;
            internal CommandBindStep(FSharpAsync<Commands> computation, FSharpFunc<Commands, FSharpAsync<Unit>> binder) { this.computation = computation; this.binder = binder; }
            public override AsyncReturn Invoke(AsyncActivation<Unit> ctxt) => AsyncPrimitives.Bind(ctxt, computation, binder);
        }

        /// <summary>
        /// Carries the whole session context, although Invoke reads only logger and ex.
        /// </summary>
        internal sealed class AuthenticationFailedHandler<TValidation, TErrors> : FSharpFunc<Unit, FSharpAsync<Unit>> where TValidation : Task<FSharpResult<Unit, TErrors>> where TErrors : IEnumerable<string>
        {
            public ILogger logger;
            public ITelmeRixTransport transport;
            public ISmartCardResourceManager smartCardCoordinator;
            public int authTimeout;
            public FSharpFunc<string, TValidation> validateCertificate;
            public FSharpMailboxProcessor<Commands> inbox;
            public FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>> handleDataReceived;
            public FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>> sendData;
            public Exception ex;

            internal AuthenticationFailedHandler(ILogger logger, ITelmeRixTransport transport, ISmartCardResourceManager smartCardCoordinator, int authTimeout, FSharpFunc<string, TValidation> validateCertificate, FSharpMailboxProcessor<Commands> inbox, FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>> handleDataReceived, FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>> sendData, Exception ex)
            {
                this.logger = logger;
                this.transport = transport;
                this.smartCardCoordinator = smartCardCoordinator;
                this.authTimeout = authTimeout;
                this.validateCertificate = validateCertificate;
                this.inbox = inbox;
                this.handleDataReceived = handleDataReceived;
                this.sendData = sendData;
                this.ex = ex;
            }

            /// <summary>
            /// The handshake failed: it is logged and the worker ends, so waiting and later
            /// callers get an error.
            /// </summary>
            public override FSharpAsync<Unit> Invoke(Unit unitVar)
            {
                logger.Error<Unit>(new PrintfFormat<Unit, Unit, string, Unit, Unit>("Authentication failed."), FSharpOption<Exception>.Some(ex));
                // Returning Zero instead of another receive step means nothing after this point
                // reads the inbox again.
                return DefaultAsyncBuilder.Zero();
            }
        }

        /// <summary>
        /// Each pass captures the State that was current when it was built, so a changed State is
        /// only seen by building a new ReceiveLoop or handler with it.
        /// </summary>
        internal sealed class ReceiveLoop<TValidation, TErrors> : FSharpFunc<Unit, FSharpAsync<Unit>> where TValidation : Task<FSharpResult<Unit, TErrors>> where TErrors : IEnumerable<string>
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

            internal ReceiveLoop(ILogger logger, ITelmeRixTransport transport, ISmartCardResourceManager smartCardCoordinator, int authTimeout, FSharpFunc<string, TValidation> validateCertificate, FSharpMailboxProcessor<Commands> inbox, FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>> handleDataReceived, FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>> sendData, State state)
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
            }

            /// <summary>One pass of the session loop.</summary>
            public override FSharpAsync<Unit> Invoke(Unit unitVar)
            {
                // null is the F# None timeout, so the receive waits until a command arrives.
                FSharpAsync<Commands> received = inbox.Receive(null);
                // A new CommandHandler is created for this one command with the captured state;
                // the async it returns decides whether anything follows.
                return AsyncPrimitives.MakeAsync<Unit>(new CommandBindStep(received, new CommandHandler<TValidation, TErrors>(logger, transport, smartCardCoordinator, authTimeout, validateCertificate, inbox, handleDataReceived, sendData, state)));
            }
        }

        /// <summary>
        /// The entry step of a handshake; it holds the State that the new handshake starts from.
        /// </summary>
        internal sealed class AuthenticationContext<TValidation, TErrors> : FSharpFunc<Unit, FSharpAsync<Unit>> where TValidation : Task<FSharpResult<Unit, TErrors>> where TErrors : IEnumerable<string>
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

            internal AuthenticationContext(ILogger logger, ITelmeRixTransport transport, ISmartCardResourceManager smartCardCoordinator, int authTimeout, FSharpFunc<string, TValidation> validateCertificate, FSharpMailboxProcessor<Commands> inbox, FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>> handleDataReceived, FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>> sendData, State state)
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
            }

            /// <summary>Starts a handshake: a card, then the client version block.</summary>
            public override FSharpAsync<Unit> Invoke(Unit unitVar)
            {
                // The version step is built before any card exists and is only called with the
                // card the coordinator supplies.
                FSharpFunc<ISecuritySmartCard, FSharpAsync<Unit>> sendVersion = new SendClientVersionWorkflow<TValidation, TErrors>(logger, transport, smartCardCoordinator, authTimeout, validateCertificate, inbox, handleDataReceived, sendData, state);
                // The handshake does not start until GetSmartCard's async yields a card; from then
                // on the card is held by the following steps.
                return AsyncPrimitives.MakeAsync<Unit>(new BindSmartCardAsync(smartCardCoordinator.GetSmartCard(), sendVersion));
            }
        }

        /// <summary>
        /// Holds the card for the running handshake; the tag-4, transport-error and exception
        /// branches below call ReleaseSmartCard with it.
        /// </summary>
        internal sealed class CommandContinuation<TValidation, TErrors> : FSharpFunc<Commands, FSharpAsync<Unit>> where TValidation : Task<FSharpResult<Unit, TErrors>> where TErrors : IEnumerable<string>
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

            internal CommandContinuation(ILogger logger, ITelmeRixTransport transport, ISmartCardResourceManager smartCardCoordinator, int authTimeout, FSharpFunc<string, TValidation> validateCertificate, FSharpMailboxProcessor<Commands> inbox, FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>> handleDataReceived, FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>> sendData, State state, ISecuritySmartCard smartCard)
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

            /// <summary>
            /// Waiting for the server version block: it is answered with the key challenge and
            /// the card loop goes on with the new session key. Other commands wait in the inbox
            /// (Scan) until then; Stop and transport errors end the loop.
            /// </summary>
            public override FSharpAsync<Unit> Invoke(Commands command)
            {
                // The command whose Tag is 4 releases the card and ends the handshake; this path
                // reads no further command.
                if (command.Tag == 4)
                {
                    smartCardCoordinator.ReleaseSmartCard(smartCard);
                    return DefaultAsyncBuilder.Zero();
                }
                // The pending receivers in state are handed the transport exception after the card
                // is released.
                if (command is Commands.TransportError transportError)
                {
                    smartCardCoordinator.ReleaseSmartCard(smartCard);
                    Shared.forwardExnToReceivers(logger, state, transportError.item);
                    return DefaultAsyncBuilder.Zero();
                }
                // A request for a message is recorded in the State, and the handshake goes on with
                // the same card.
                if (command is Commands.GetMessage getMessage)
                {
                    return RunSmartCardAuthAsync<TValidation, TErrors>(logger, transport, smartCardCoordinator, authTimeout, validateCertificate, inbox, handleDataReceived, sendData, Shared.receiveMsg(state, getMessage.item), smartCard);
                }
                if (command is Commands.Received received && received.item is Message.Authentication authentication)
                {
                    return answerServerVersion(authentication.item);
                }
                // Re-posting puts the command behind everything already queued. Scan then takes
                // only the message AuthenticationMessageHandler accepts and leaves the rest in the
                // inbox for the steps that follow.
                inbox.Post(command);
                return DefaultAsyncBuilder.Bind(inbox.Scan(new AuthenticationMessageHandler(), null), FSharpFunc<byte[], FSharpAsync<Unit>>.FromConverter(answerServerVersion));
            }

            /// <summary>
            /// The steps run in order: decode and parse the block, pick the certificate, validate
            /// it, build the key challenge and the session key from the same XML, send the
            /// challenge, and continue with a State that records the server version.
            /// </summary>
            private FSharpAsync<Unit> answerServerVersion(byte[] serverVersionBlock)
            {
                // Parsing and certificate selection happen as soon as this method is called,
                // outside the TryWith below, so an exception from them reaches the caller instead
                // of the release-and-fail handler.
                string serverVersionXml = Encoding.UTF8.GetString(serverVersionBlock);
                XmlDocument block = new XmlDocument();
                // No external entities or DTDs are fetched while the server's XML is loaded.
                block.XmlResolver = null;
                block.LoadXml(serverVersionXml);
                // The certificate is the first child of the root not named n or k, taken with its
                // own tags: for <v><n>..</n><k>..</k><c>..</c></v> it is <c>..</c>. First throws
                // when there is no such child.
                string certificate = block.DocumentElement.ChildNodes.Cast<XmlNode>().First(n => n.Name != "n" && n.Name != "k").OuterXml;
                // The Task is created at this call, before the async below is run; AwaitTask only
                // waits for it.
                FSharpAsync<FSharpResult<Unit, TErrors>> validation = ZenroTra.Async.AwaitTask<FSharpResult<Unit, TErrors>>(validateCertificate.Invoke(certificate));
                // The validation result goes to CertificateValidationHandler, and the key exchange
                // below runs only after that step completes.
                FSharpAsync<Unit> validated = AsyncPrimitives.MakeAsync<Unit>(new BindCertificateResult<TErrors>(validation, new CertificateValidationHandler<TErrors>(logger)));
                // TryWith covers the validation, the card calls, the send and whatever async the
                // continuation returns, so a failure later in the workflow returned by
                // StartSmartCardAuthAsync also reaches the handler below.
                return DefaultAsyncBuilder.TryWith(DefaultAsyncBuilder.Bind(validated, FSharpFunc<Unit, FSharpAsync<Unit>>.FromConverter(_ =>
                {
                    string clientKeyChallengeXml = Functions.createClientKeyChallengeXml(smartCard.GetClientKeyChallenge(serverVersionXml));
                    SessionKey sessionKey = smartCard.GetSessionKey(serverVersionXml);
                    // Only serverVersionXml, the third argument, changes. sessionKeyStore is
                    // copied as it is, and the new sessionKey travels separately with the
                    // challenge.
                    State withServer = new State(state.sessionKeyStore, state.clientMsgTally, serverVersionXml, state.clientVersionText, state.pendingPackets, state.pendingReceivers);
                    // Delay keeps the send from running until this async is bound.
                    FSharpAsync<FSharpChoice<State, Exception>> sent = DefaultAsyncBuilder.Delay(new SendClientKeyChallenge(transport, withServer, clientKeyChallengeXml, sessionKey));
                    // Choice1Of2 carries the State after a successful send, and authentication
                    // continues with it; Choice2Of2 carries the Exception and goes to
                    // HandleFailureAsync.
                    return DefaultAsyncBuilder.Bind(sent, FSharpFunc<FSharpChoice<State, Exception>, FSharpAsync<Unit>>.FromConverter(result =>
                        result is FSharpChoice<State, Exception>.Choice1Of2 ok
                            ? StartSmartCardAuthAsync<TValidation, TErrors>(logger, transport, smartCardCoordinator, authTimeout, validateCertificate, inbox, handleDataReceived, sendData, ok.Item, smartCard)
                            : HandleFailureAsync<TValidation, TErrors>(logger, transport, smartCardCoordinator, authTimeout, validateCertificate, inbox, handleDataReceived, sendData, ((FSharpChoice<State, Exception>.Choice2Of2)result).Item)));
                })), FSharpFunc<Exception, FSharpAsync<Unit>>.FromConverter(ex =>
                {
                    // The card is returned first, then the receivers get the exception, and then
                    // the failure path runs with it.
                    smartCardCoordinator.ReleaseSmartCard(smartCard);
                    Shared.forwardExnToReceivers(logger, state, ex);
                    return HandleFailureAsync<TValidation, TErrors>(logger, transport, smartCardCoordinator, authTimeout, validateCertificate, inbox, handleDataReceived, sendData, ex);
                }));
            }
        }

        internal sealed partial class CommandHandler<TValidation, TErrors> where TValidation : Task<FSharpResult<Unit, TErrors>> where TErrors : IEnumerable<string>
        {

            /// <summary>
            /// Each handler serves one command and stores the State that was current when it was
            /// created.
            /// </summary>
            internal CommandHandler(ILogger logger, ITelmeRixTransport transport, ISmartCardResourceManager smartCardCoordinator, int authTimeout, FSharpFunc<string, TValidation> validateCertificate, FSharpMailboxProcessor<Commands> inbox, FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>> handleDataReceived, FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>> sendData, State state)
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
            }

            /// <summary>
            /// The session: sends are signed with the session key, received data goes to the
            /// receivers, an authentication message (rekeying request) starts a new handshake.
            /// </summary>
            public override FSharpAsync<Unit> Invoke(Commands command)
            {
                // Each case ends either in an async that continues the session with a State or in
                // Zero, which stops reading commands.
                switch (command)
                {
                    case Commands.Send send:
                        // sendData is applied to a byte sender over the transport, the current
                        // State and the payload. It yields the State to keep after sending, which
                        // ReplyAfterSendContinuation receives together with item2.
                        FSharpAsync<State> sending = FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, State>.InvokeFast<byte[], FSharpAsync<State>>(sendData, new SendBytesFunction(transport), state, send.item1);
                        return AsyncPrimitives.MakeAsync<Unit>(new BindStateAsync(sending, new ReplyAfterSendContinuation<TValidation, TErrors>(logger, transport, smartCardCoordinator, authTimeout, validateCertificate, inbox, handleDataReceived, sendData, send.item2)));
                    // Case order matters: Data and Authentication are tested before the catch-all
                    // Received case. Data is passed through handleDataReceived, and the session
                    // continues with the State it returns.
                    case Commands.Received received when received.item is Message.Data data:
                        return AuthenticateAsync<TValidation, TErrors>(logger, transport, smartCardCoordinator, authTimeout, validateCertificate, inbox, handleDataReceived, sendData, FSharpFunc<State, UnverifiedDataMessage>.InvokeFast<State>(handleDataReceived, state, data.item));
                    // An Authentication message in an established session goes to
                    // ResumeAuthenticationAsync with the current State.
                    case Commands.Received received when received.item is Message.Authentication:
                        return ResumeAuthenticationAsync<TValidation, TErrors>(logger, transport, smartCardCoordinator, authTimeout, validateCertificate, inbox, handleDataReceived, sendData, state);
                    // Any other Received message leaves the State unchanged, and the session
                    // continues.
                    case Commands.Received _:
                        return AuthenticateAsync<TValidation, TErrors>(logger, transport, smartCardCoordinator, authTimeout, validateCertificate, inbox, handleDataReceived, sendData, state);
                    // The requester is added to the State's receivers before the session
                    // continues.
                    case Commands.GetMessage getMessage:
                        return AuthenticateAsync<TValidation, TErrors>(logger, transport, smartCardCoordinator, authTimeout, validateCertificate, inbox, handleDataReceived, sendData, Shared.receiveMsg(state, getMessage.item));
                    case Commands.GetK2 getK2:
                        // GetK2 is answered at once with the K2 of the current session key, always
                        // as Choice1Of2.
                        getK2.item.Reply(FSharpChoice<byte[], Exception>.NewChoice1Of2(state.sessionKeyStore.K2));
                        return AuthenticateAsync<TValidation, TErrors>(logger, transport, smartCardCoordinator, authTimeout, validateCertificate, inbox, handleDataReceived, sendData, state);
                    case Commands.TransportError transportError:
                        // The receivers get the exception and Zero is returned, so this session
                        // stops reading commands.
                        Shared.forwardExnToReceivers(logger, state, transportError.item);
                        return DefaultAsyncBuilder.Zero();
                    // Any command not matched above ends the session through Zero, without a
                    // reply.
                    default:
                        return DefaultAsyncBuilder.Zero();
                }
            }
        }

    }
}
