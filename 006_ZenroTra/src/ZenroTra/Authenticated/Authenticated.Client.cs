/*
 * Sets up the asynchronous steps of an authenticated client as function objects that the F# async
 * primitives chain together. A command loop waits for the next command in the mailbox and hands it
 * to a dispatcher. A send path passes bytes to the transport, replies success to the waiting
 * caller and goes back into authentication with the updated state. A smart-card path sends the
 * card's nonce and certificate in an authentication message, then continues with smart-card
 * authentication. Each step carries the same logger, transport, card coordinator, timeout,
 * certificate validator, mailbox and state functions forward, so it can build the next step; small
 * bind objects join each async result to the function that consumes it.
 */
using System.Text;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Control;

namespace ZenroTra.Authenticated
{
    public static partial class Client
    {
        internal sealed partial class CommandReceiveBind : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
        {
            /// <summary>
            /// Runs when the async is started: it binds the stored computation to the stored binder
            /// in the given activation context, so the binder runs only once the computation has
            /// produced its value.
            /// </summary>
            public override AsyncReturn Invoke(AsyncActivation<Unit> ctxt)
            {
                return AsyncPrimitives.Bind(ctxt, computation, binder);
            }
        }

        /// <summary>
        /// One turn of the command loop, built from the captured context; invoking it yields an
        /// async that waits for one command and then dispatches it.
        /// </summary>
        [Serializable]
        internal sealed class CommandLoopWorkflow<TValidation, TErrors> : FSharpFunc<Unit, FSharpAsync<Unit>> where TValidation : Task<FSharpResult<Unit, TErrors>> where TErrors : IEnumerable<string>
        {
            public Logging.ILogger logger;

            public Transport.ITelmeRixTransport transport;

            public ISmartCardResourceManager smartCardCoordinator;

            /// <summary>
            /// Passed unchanged to later steps; this class never reads it itself.
            /// </summary>
            public int authTimeout;

            /// <summary>
            /// Takes a string and returns a task whose result is either unit or a collection of
            /// error strings, as the generic constraints require.
            /// </summary>
            public FSharpFunc<string, TValidation> validateCertificate;

            /// <summary>
            /// Mailbox the loop reads commands from; it is also passed on so later steps can read
            /// from it or post to it.
            /// </summary>
            public FSharpMailboxProcessor<Commands> inbox;

            /// <summary>
            /// Curried: given the current state and an unverified incoming message, returns the
            /// next state.
            /// </summary>
            public FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>> handleDataReceived;

            /// <summary>
            /// Curried: given a byte sender, the current state and a payload, returns an async that
            /// produces the next state.
            /// </summary>
            public FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>> sendData;

            /// <summary>
            /// Session state at the time this loop step was built; the dispatcher receives it as it
            /// stands.
            /// </summary>
            public State state;

            public SecuritySmartCard.ISecuritySmartCard smartCard;

            /// <summary>
            /// Stores each argument as given; none is checked for null here.
            /// </summary>
            internal CommandLoopWorkflow(Logging.ILogger logger, Transport.ITelmeRixTransport transport, ISmartCardResourceManager smartCardCoordinator, int authTimeout, FSharpFunc<string, TValidation> validateCertificate, FSharpMailboxProcessor<Commands> inbox, FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>> handleDataReceived, FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>> sendData, State state, SecuritySmartCard.ISecuritySmartCard smartCard)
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
            /// Each call builds a new receive, so invoking the same object twice waits for two
            /// separate commands.
            /// </summary>
            public override FSharpAsync<Unit> Invoke(Unit unitVar)
            {
                // A null timeout option means no timeout, so the loop waits until a command
                // arrives.
                FSharpAsync<Commands> receive = inbox.Receive(null);
                // The dispatcher gets the same context, including this step's state and card, so
                // the command it handles works on that state.
                FSharpFunc<Commands, FSharpAsync<Unit>> dispatcher = new CommandDispatcher<TValidation, TErrors>(logger, transport, smartCardCoordinator, authTimeout, validateCertificate, inbox, handleDataReceived, sendData, state, smartCard);
                // Nothing runs yet: the returned async starts the receive only when executed, and
                // then passes the command to the dispatcher.
                return AsyncPrimitives.MakeAsync((FSharpFunc<AsyncActivation<Unit>, AsyncReturn>)new CommandReceiveBind(receive, dispatcher));
            }
        }

        /// <summary>
        /// Wraps the transport's send method as a plain byte-array function, which matches the type
        /// sendData takes as its first argument.
        /// </summary>
        [Serializable]
        internal sealed class SendBytesFunction : FSharpFunc<byte[], FSharpAsync<Unit>>
        {
            public Transport.ITelmeRixTransport transport;

            internal SendBytesFunction(Transport.ITelmeRixTransport transport)
            {
                this.transport = transport;
            }

            public override FSharpAsync<Unit> Invoke(byte[] bytes)
            {
                return transport.Send(bytes);
            }
        }

        /// <summary>
        /// Runs after a send has produced its new state: it tells the caller the send succeeded,
        /// then resumes authentication with that state.
        /// </summary>
        [Serializable]
        internal sealed class ReplyAfterSendContinuation<TValidation, TErrors> : FSharpFunc<State, FSharpAsync<Unit>> where TValidation : Task<FSharpResult<Unit, TErrors>> where TErrors : IEnumerable<string>
        {
            public Logging.ILogger logger;

            public Transport.ITelmeRixTransport transport;

            public ISmartCardResourceManager smartCardCoordinator;

            public int authTimeout;

            public FSharpFunc<string, TValidation> validateCertificate;

            public FSharpMailboxProcessor<Commands> inbox;

            public FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>> handleDataReceived;

            public FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>> sendData;

            /// <summary>
            /// Channel back to whoever sent the command; its first case signals success and its
            /// second case can carry an exception.
            /// </summary>
            public FSharpAsyncReplyChannel<FSharpChoice<Unit, Exception>> reply;

            /// <summary>
            /// Takes the reply channel but no state, because the state arrives as the argument to
            /// Invoke.
            /// </summary>
            internal ReplyAfterSendContinuation(Logging.ILogger logger, Transport.ITelmeRixTransport transport, ISmartCardResourceManager smartCardCoordinator, int authTimeout, FSharpFunc<string, TValidation> validateCertificate, FSharpMailboxProcessor<Commands> inbox, FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>> handleDataReceived, FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>> sendData, FSharpAsyncReplyChannel<FSharpChoice<Unit, Exception>> reply)
            {
                this.logger = logger;
                this.transport = transport;
                this.smartCardCoordinator = smartCardCoordinator;
                this.authTimeout = authTimeout;
                this.validateCertificate = validateCertificate;
                this.inbox = inbox;
                this.handleDataReceived = handleDataReceived;
                this.sendData = sendData;
                this.reply = reply;
            }

            public override FSharpAsync<Unit> Invoke(State newState)
            {
                // The reply goes out before AuthenticateAsync is called, so the sender is released
                // while the loop keeps running. Because this runs only after the send's async has
                // completed, a send that throws never reaches this reply.
                reply.Reply(FSharpChoice<Unit, Exception>.NewChoice1Of2(null));
                // newState is passed on rather than any captured state, so the update made by the
                // send carries into the next round.
                return Client.AuthenticateAsync<TValidation, TErrors>(logger, transport, smartCardCoordinator, authTimeout, validateCertificate, inbox, handleDataReceived, sendData, newState);
            }
        }

        /// <summary>
        /// Joins an async that produces a State to a function that consumes it; if the first
        /// computation throws, the binder is not run and the exception takes the activation's error
        /// path.
        /// </summary>
        [Serializable]
        internal sealed class BindStateAsync : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
        {
            public FSharpAsync<State> computation;

            public FSharpFunc<State, FSharpAsync<Unit>> binder;

            internal BindStateAsync(FSharpAsync<State> computation, FSharpFunc<State, FSharpAsync<Unit>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }

            public override AsyncReturn Invoke(AsyncActivation<Unit> ctxt)
            {
                return AsyncPrimitives.Bind(ctxt, computation, binder);
            }
        }

        /// <summary>
        /// Holds the state and card until the preceding async finishes, then starts
        /// RunSmartCardAuthAsync with them.
        /// </summary>
        [Serializable]
        internal sealed class ContinueAfterAuthenticationWorkflow<TValidation, TErrors> : FSharpFunc<Unit, FSharpAsync<Unit>> where TValidation : Task<FSharpResult<Unit, TErrors>> where TErrors : IEnumerable<string>
        {
            public Logging.ILogger logger;

            public Transport.ITelmeRixTransport transport;

            public ISmartCardResourceManager smartCardCoordinator;

            public int authTimeout;

            public FSharpFunc<string, TValidation> validateCertificate;

            public FSharpMailboxProcessor<Commands> inbox;

            public FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>> handleDataReceived;

            public FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>> sendData;

            public State state;

            public SecuritySmartCard.ISecuritySmartCard smartCard;

            internal ContinueAfterAuthenticationWorkflow(Logging.ILogger logger, Transport.ITelmeRixTransport transport, ISmartCardResourceManager smartCardCoordinator, int authTimeout, FSharpFunc<string, TValidation> validateCertificate, FSharpMailboxProcessor<Commands> inbox, FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>> handleDataReceived, FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>> sendData, State state, SecuritySmartCard.ISecuritySmartCard smartCard)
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
            /// The unit argument is only the result of the preceding step and is ignored.
            /// </summary>
            public override FSharpAsync<Unit> Invoke(Unit unitVar)
            {
                return Client.RunSmartCardAuthAsync<TValidation, TErrors>(logger, transport, smartCardCoordinator, authTimeout, validateCertificate, inbox, handleDataReceived, sendData, state, smartCard);
            }
        }

        /// <summary>
        /// Runs one unit-returning async, then the binder with its result, so the send always comes
        /// before the step that follows it.
        /// </summary>
        [Serializable]
        internal sealed class SequencedWorkflow : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
        {
            public FSharpAsync<Unit> computation;

            public FSharpFunc<Unit, FSharpAsync<Unit>> binder;

            internal SequencedWorkflow(FSharpAsync<Unit> computation, FSharpFunc<Unit, FSharpAsync<Unit>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }

            public override AsyncReturn Invoke(AsyncActivation<Unit> ctxt)
            {
                return AsyncPrimitives.Bind(ctxt, computation, binder);
            }
        }

        /// <summary>
        /// Runs once a smart card is available: it announces the client to the server, then
        /// continues authentication with that card.
        /// </summary>
        [Serializable]
        internal sealed class SendClientVersionWorkflow<TValidation, TErrors> : FSharpFunc<SecuritySmartCard.ISecuritySmartCard, FSharpAsync<Unit>> where TValidation : Task<FSharpResult<Unit, TErrors>> where TErrors : IEnumerable<string>
        {
            public Logging.ILogger logger;

            public Transport.ITelmeRixTransport transport;

            public ISmartCardResourceManager smartCardCoordinator;

            public int authTimeout;

            public FSharpFunc<string, TValidation> validateCertificate;

            public FSharpMailboxProcessor<Commands> inbox;

            public FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>> handleDataReceived;

            public FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>> sendData;

            public State state;

            /// <summary>
            /// Takes no smart card, because the card is supplied later as the argument to Invoke.
            /// </summary>
            internal SendClientVersionWorkflow(Logging.ILogger logger, Transport.ITelmeRixTransport transport, ISmartCardResourceManager smartCardCoordinator, int authTimeout, FSharpFunc<string, TValidation> validateCertificate, FSharpMailboxProcessor<Commands> inbox, FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>> handleDataReceived, FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>> sendData, State state)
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

            public override FSharpAsync<Unit> Invoke(SecuritySmartCard.ISecuritySmartCard smartCard)
            {
                byte[] nonce = smartCard.GetClientNonce();
                byte[] certificate = smartCard.GetClientCertificate();
                // The certificate goes in first and the nonce second, the reverse of the order in
                // which they were read above.
                byte[] versionBlock = Functions.createClientVersionBlock(certificate, nonce);
                // This only builds the send; the bytes go out when the sequenced workflow below
                // runs.
                FSharpAsync<Unit> sendAuth = transport.Send(Messages.createAuthMsg.Invoke(versionBlock));
                // The same card goes into the continuation, so the next authentication step uses
                // the card whose nonce and certificate were just sent.
                // The sent block goes on in the state: the session key and the key acquisition
                // are derived from it.
                State sentState = new State(state.sessionKeyStore, state.clientMsgTally, state.serverVersionText, Encoding.UTF8.GetString(versionBlock), state.pendingPackets, state.pendingReceivers);
                FSharpFunc<Unit, FSharpAsync<Unit>> continuation = new ContinueAfterAuthenticationWorkflow<TValidation, TErrors>(logger, transport, smartCardCoordinator, authTimeout, validateCertificate, inbox, handleDataReceived, sendData, sentState, smartCard);
                // Authentication continues only after the auth message has been sent; if the send
                // throws, RunSmartCardAuthAsync is never started.
                return AsyncPrimitives.MakeAsync((FSharpFunc<AsyncActivation<Unit>, AsyncReturn>)new SequencedWorkflow(sendAuth, continuation));
            }
        }

        /// <summary>
        /// Joins the async that yields a smart card to the step that uses it, so no card method is
        /// called before a card has been obtained.
        /// </summary>
        [Serializable]
        internal sealed class BindSmartCardAsync : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
        {
            public FSharpAsync<SecuritySmartCard.ISecuritySmartCard> computation;

            public FSharpFunc<SecuritySmartCard.ISecuritySmartCard, FSharpAsync<Unit>> binder;

            internal BindSmartCardAsync(FSharpAsync<SecuritySmartCard.ISecuritySmartCard> computation, FSharpFunc<SecuritySmartCard.ISecuritySmartCard, FSharpAsync<Unit>> binder)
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
        internal sealed partial class CommandHandler<TValidation, TErrors> : FSharpFunc<Commands, FSharpAsync<Unit>> where TValidation : Task<FSharpResult<Unit, TErrors>> where TErrors : IEnumerable<string>
        {
            /// <summary>
            /// The same context fields the other workflows carry, held here so the handler can
            /// build the next step from them.
            /// </summary>
            public Logging.ILogger logger;

            public Transport.ITelmeRixTransport transport;

            public ISmartCardResourceManager smartCardCoordinator;

            public int authTimeout;

            public FSharpFunc<string, TValidation> validateCertificate;

            public FSharpMailboxProcessor<Commands> inbox;

            public FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>> handleDataReceived;

            public FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>> sendData;

            public State state;
        }
    }
}
