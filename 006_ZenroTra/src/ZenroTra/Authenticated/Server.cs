/*
 * Runs the server side of an authenticated session as a chain of F# async closures over one
 * mailbox of Commands. Each closure class is one step, and each state method returns a delayed
 * loop for the next state. ServeStateLoop first runs the certificate and key-challenge handshake,
 * and its Choice result leads to ServeState on success or to ErrorRecovery on failure. From
 * ServeState, a "<rekeyingrequest/>" authentication message leads through ServeSmartCardLoop and
 * ServeSmartCard back to ServeState with a new session key. Every step passes along the same
 * logger, transport, coordinator, validator, inbox and data callbacks; only State, the smart card
 * and a stored exception change.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Control;
using SecuritySmartCard;

namespace ZenroTra.Authenticated {
    public static partial class Server {
        /// <summary>
        /// Builds an async that completes successfully with Choice2Of2(error) instead of raising
        /// the error. A failed handshake therefore becomes an ordinary value, and ChoiceDispatcher
        /// can route it to ErrorRecovery without its own exception handling.
        /// ExceptionToAsyncHandler calls this for every exception that escapes the handshake.
        /// </summary>
        internal static FSharpAsync<FSharpChoice<State, Exception>> FailAsync(Exception error) {
            FSharpChoice<State, Exception> value = FSharpChoice<State, Exception>.NewChoice2Of2(error);
            FSharpFunc<AsyncActivation<FSharpChoice<State, Exception>>, AsyncReturn> returnValue = new ChoiceReturnAlt(value);
            return AsyncPrimitives.MakeAsync(returnValue);
        }
        /// <summary>
        /// Entry to the failed-handshake state. The returned async, when started, logs and reads
        /// one command, and it answers data and key requests with ex (see AuthFailedLoop and
        /// ErrorCommandDispatcher). Delay postpones all of this until the async runs, so a
        /// dispatcher can return the next state without touching the inbox. Every command except
        /// the one that disposes the inbox re-enters this method, so ex stays in force for the rest
        /// of the mailbox loop.
        /// </summary>
        internal static FSharpAsync<Unit> ErrorRecovery<TValidation, TErrors>(Logging.ILogger logger, Transport.ITelmeRixTransport transport, ISmartCardResourceManager smartCardCoordinator, FSharpFunc<string, TValidation> validateCertificate, FSharpMailboxProcessor<Commands> inbox, FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>> handleDataReceived, FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>> sendData, Exception ex)
                where TValidation : System.Threading.Tasks.Task<FSharpResult<Unit, TErrors>>
                where TErrors : IEnumerable<string> {
            return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Unit>(new Server.AuthFailedLoop<TValidation, TErrors>(logger, transport, smartCardCoordinator, validateCertificate, inbox, handleDataReceived, sendData, ex));
        }
        /// <summary>
        /// Authenticated state with a usable session key. Commands are read through
        /// CommandDispatcherRekey, which handles data, sends and K2 queries with the current State
        /// and starts a rekey when the peer sends the rekeying request. This state is entered after
        /// a successful handshake and again after each completed key acquisition, in both cases
        /// with a fresh session key and a tally of 0.
        /// </summary>
        internal static FSharpAsync<Unit> ServeState<TValidation, TErrors>(Logging.ILogger logger, Transport.ITelmeRixTransport transport, ISmartCardResourceManager smartCardCoordinator, FSharpFunc<string, TValidation> validateCertificate, FSharpMailboxProcessor<Commands> inbox, FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>> handleDataReceived, FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>> sendData, State state)
                where TValidation : System.Threading.Tasks.Task<FSharpResult<Unit, TErrors>>
                where TErrors : IEnumerable<string> {
            return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Unit>(new Server.ReceiveLoopRekey<TValidation, TErrors>(logger, transport, smartCardCoordinator, validateCertificate, inbox, handleDataReceived, sendData, state));
        }
        /// <summary>
        /// State after the server has answered the peer's server version block with a client key
        /// challenge; at this point State.serverVersionText holds that block. The smart card stays
        /// held until a key-acquisition message arrives. CommandDispatcherAuth then derives the new
        /// session key from serverVersionText, releases the card and returns to ServeState.
        /// </summary>
        internal static FSharpAsync<Unit> ServeSmartCard<TValidation, TErrors>(Logging.ILogger logger, Transport.ITelmeRixTransport transport, ISmartCardResourceManager smartCardCoordinator, FSharpFunc<string, TValidation> validateCertificate, FSharpMailboxProcessor<Commands> inbox, FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>> handleDataReceived, FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>> sendData, State state, ISecuritySmartCard smartCard)
                where TValidation : System.Threading.Tasks.Task<FSharpResult<Unit, TErrors>>
                where TErrors : IEnumerable<string> {
            return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Unit>(new Server.ReceiveLoopAuth<TValidation, TErrors>(logger, transport, smartCardCoordinator, validateCertificate, inbox, handleDataReceived, sendData, state, smartCard));
        }
        /// <summary>
        /// State after a rekey request, once the server's own client version block has been sent.
        /// It waits for the peer's Authentication reply while keeping the acquired smart card, and
        /// CommandDispatcher moves to ServeSmartCard when that reply arrives. Data, sends and K2
        /// queries keep working with the old State in the meantime.
        /// </summary>
        internal static FSharpAsync<Unit> ServeSmartCardLoop<TValidation, TErrors>(Logging.ILogger logger, Transport.ITelmeRixTransport transport, ISmartCardResourceManager smartCardCoordinator, FSharpFunc<string, TValidation> validateCertificate, FSharpMailboxProcessor<Commands> inbox, FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>> handleDataReceived, FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>> sendData, State state, ISecuritySmartCard smartCard)
                where TValidation : System.Threading.Tasks.Task<FSharpResult<Unit, TErrors>>
                where TErrors : IEnumerable<string> {
            return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Unit>(new Server.ReceiveLoop<TValidation, TErrors>(logger, transport, smartCardCoordinator, validateCertificate, inbox, handleDataReceived, sendData, state, smartCard));
        }
        /// <summary>
        /// Starting point of a connection. It runs the guarded handshake built in ServerLoopStart
        /// and then passes the resulting State, or the exception that stopped the handshake, to
        /// ChoiceDispatcher. The State passed in supplies the version texts and pending queues,
        /// which the handshake copies into its result.
        /// </summary>
        internal static FSharpAsync<Unit> ServeStateLoop<TValidation, TErrors>(Logging.ILogger logger, Transport.ITelmeRixTransport transport, ISmartCardResourceManager smartCardCoordinator, FSharpFunc<string, TValidation> validateCertificate, FSharpMailboxProcessor<Commands> inbox, FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>> handleDataReceived, FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>> sendData, State state)
                where TValidation : System.Threading.Tasks.Task<FSharpResult<Unit, TErrors>>
                where TErrors : IEnumerable<string> {
            return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Unit>(new Server.ServerLoopStart<TValidation, TErrors>(logger, transport, smartCardCoordinator, validateCertificate, inbox, handleDataReceived, sendData, state));
        }

        [Serializable]
        internal sealed partial class SessionKeySelector : FSharpFunc<SessionKey, byte[]> {
            /// <summary>
            /// Function object from SessionKey to byte array. It captures nothing, so a single
            /// instance serves every call.
            /// </summary>
            internal SessionKeySelector() {
            }
        }

        [Serializable]
        internal sealed partial class DataReceiveHandler : OptimizedClosures.FSharpFunc<State, UnverifiedDataMessage, State> {
            /// <summary>
            /// Two-argument function object from State and UnverifiedDataMessage to a new State.
            /// This is the same shape as the handleDataReceived parameter used throughout this
            /// class, because the optimized closure base derives from the curried form. The three
            /// fields are the values it captures.
            /// </summary>
            public Logging.ILogger logger;
            /// <summary>
            /// Curried check that takes three byte arrays and returns a bool.
            /// </summary>
            public FSharpFunc<byte[], FSharpFunc<byte[], FSharpFunc<byte[], bool>>> verifyMessage;
            /// <summary>
            /// Maps a SessionKey to a byte array. Like the other captured functions, it is hidden
            /// from the debugger's field display.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<SessionKey, byte[]> keySelector;
            internal DataReceiveHandler(Logging.ILogger logger, FSharpFunc<byte[], FSharpFunc<byte[], FSharpFunc<byte[], bool>>> verifyMessage, FSharpFunc<SessionKey, byte[]> keySelector) {
                this.logger = logger;
                this.verifyMessage = verifyMessage;
                this.keySelector = keySelector;
            }
        }

        [Serializable]
        internal sealed partial class SessionKeySelectorFallback : FSharpFunc<SessionKey, byte[]> {
            /// <summary>
            /// A second function object from SessionKey to byte array. It captures nothing and has
            /// the same signature as SessionKeySelector.
            /// </summary>
            internal SessionKeySelectorFallback() {
            }
        }

        [Serializable]
        internal sealed partial class SendDataHandler : OptimizedClosures.FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, State, byte[], FSharpAsync<State>> {
            /// <summary>
            /// Three-argument function object with the shape of sendData: a transport send
            /// function, the current State and a payload, giving an async of the State after the
            /// send. The only value it captures is a key selector.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<SessionKey, byte[]> keySelector;
            internal SendDataHandler(FSharpFunc<SessionKey, byte[]> keySelector) {
                this.keySelector = keySelector;
            }
        }

        /// <summary>
        /// Activation function that completes at once with the captured byte array and does no I/O.
        /// ServerAuthScanFilter's async therefore yields the version block as soon as Scan has
        /// picked the matching message.
        /// </summary>
        [Serializable]
        internal sealed class ServerVersionBlockReturn : FSharpFunc<AsyncActivation<byte[]>, AsyncReturn> {
            public byte[] serverVersionBlock;
            internal ServerVersionBlockReturn(byte[] serverVersionBlock) {
                this.serverVersionBlock = serverVersionBlock;
            }
            public override AsyncReturn Invoke(AsyncActivation<byte[]> ctxt) {
                return ctxt.OnSuccess(serverVersionBlock);
            }
        }

        /// <summary>
        /// Delayed async around ServerVersionBlockReturn. Scan needs an async to run for the
        /// matching message, and this one only hands back the bytes already taken from that
        /// message.
        /// </summary>
        [Serializable]
        internal sealed class ServerVersionBlockAsync : FSharpFunc<Unit, FSharpAsync<byte[]>> {
            public byte[] serverVersionBlock;
            internal ServerVersionBlockAsync(byte[] serverVersionBlock) {
                this.serverVersionBlock = serverVersionBlock;
            }
            public override FSharpAsync<byte[]> Invoke(Unit unitVar) {
                return AsyncPrimitives.MakeAsync<byte[]>(new Server.ServerVersionBlockReturn(serverVersionBlock));
            }
        }

        /// <summary>
        /// Scan predicate for the opening handshake step. It accepts only a Received command that
        /// carries an Authentication message and yields that message's bytes, which are treated as
        /// the peer's client version block. Returning null is FSharpOption None, and Scan leaves
        /// such commands in the mailbox in arrival order. GetMessage, Send and other commands that
        /// arrive during the handshake therefore wait until the state after the handshake reads
        /// them.
        /// </summary>
        [Serializable]
        internal sealed class ServerAuthScanFilter : FSharpFunc<Commands, FSharpOption<FSharpAsync<byte[]>>> {
            internal ServerAuthScanFilter() {
            }
            public override FSharpOption<FSharpAsync<byte[]>> Invoke(Commands command) {
                // Tag 1 is Commands.Received, the same tag that every command dispatcher below
                // treats as an incoming message.
                if (command.Tag == 1)
                {
                    var matchValue = (Commands.Received)command;
                    var message = matchValue.item;
                    // Data and key-acquisition messages fail this test too, so they stay queued
                    // rather than being dropped.
                    if (message is Message.Authentication)
                    {
                        var matchValue_1 = (Message.Authentication)message;
                        var serverVersionBlock = matchValue_1.item;
                        return FSharpOption<FSharpAsync<byte[]>>.Some(ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<byte[]>(new Server.ServerVersionBlockAsync(serverVersionBlock)));
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Continuation for the certificate check. An Error result (Tag 1) is logged as a warning
        /// and raised as CertificateValidationFailedException, whose message is the errors joined
        /// by newlines. For example, errors ["expired"; "wrong issuer"] produce those two texts on
        /// separate lines. The throw happens inside the async, so TryWithWrapper turns it into
        /// Choice2Of2. An Ok result is logged at debug level and yields Zero, so the handshake
        /// continues.
        /// </summary>
        [Serializable]
        internal sealed class CertificateResultHandler<TErrors> : FSharpFunc<FSharpResult<Unit, TErrors>, FSharpAsync<Unit>>
                where TErrors : IEnumerable<string> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Logging.ILogger logger;
            internal CertificateResultHandler(Logging.ILogger logger) {
                this.logger = logger;
            }
            public override FSharpAsync<Unit> Invoke(FSharpResult<Unit, TErrors> result) {
                if (result.Tag == 1)
                {
                    var errors = result.ErrorValue;
                    logger.Warn<Unit>(new PrintfFormat<Unit, Unit, string, Unit, Unit>("Certificate validation failed"), null);
                    // An empty error sequence yields an empty message, and the exception is still
                    // thrown, so any Error result stops the handshake no matter how many errors it
                    // lists.
                    var errorText = string.Join(Environment.NewLine, (IEnumerable<string>)errors);
                    throw new CertificateValidation.CertificateValidationFailedException(errorText);
                }
                else
                {
                    logger.Debug<Unit>(new PrintfFormat<Unit, Unit, string, Unit, Unit>("Certificate validation succeeded"), null);
                    return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
                }
            }
        }

        /// <summary>
        /// Activation function that runs the awaited validation task and then passes its Result to
        /// CertificateResultHandler. The smart-card steps are chained after this one, so they start
        /// only if the handler returns without throwing.
        /// </summary>
        [Serializable]
        internal sealed class CertificateValidationBind<TErrors> : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
                where TErrors : IEnumerable<string> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpResult<Unit, TErrors>> computation;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<FSharpResult<Unit, TErrors>, FSharpAsync<Unit>> binder;
            internal CertificateValidationBind(FSharpAsync<FSharpResult<Unit, TErrors>> computation, FSharpFunc<FSharpResult<Unit, TErrors>, FSharpAsync<Unit>> binder) {
                this.computation = computation;
                this.binder = binder;
            }
            public override AsyncReturn Invoke(AsyncActivation<Unit> ctxt) {
                return AsyncPrimitives.Bind<Unit, FSharpResult<Unit, TErrors>>(ctxt, computation, binder);
            }
        }

        /// <summary>
        /// Activation function that completes at once with the captured challenge bytes. It is the
        /// result-side partner of ClientKeyChallengeAsync.
        /// </summary>
        [Serializable]
        internal sealed class ClientKeyChallengeReturn : FSharpFunc<AsyncActivation<byte[]>, AsyncReturn> {
            public byte[] clientKeyChallenge;
            internal ClientKeyChallengeReturn(byte[] clientKeyChallenge) {
                this.clientKeyChallenge = clientKeyChallenge;
            }
            public override AsyncReturn Invoke(AsyncActivation<byte[]> ctxt) {
                return ctxt.OnSuccess(clientKeyChallenge);
            }
        }

        /// <summary>
        /// Delayed async around ClientKeyChallengeReturn. ClientAuthScanFilter returns it so that
        /// Scan can run it for the matching message.
        /// </summary>
        [Serializable]
        internal sealed class ClientKeyChallengeAsync : FSharpFunc<Unit, FSharpAsync<byte[]>> {
            public byte[] clientKeyChallenge;
            internal ClientKeyChallengeAsync(byte[] clientKeyChallenge) {
                this.clientKeyChallenge = clientKeyChallenge;
            }
            public override FSharpAsync<byte[]> Invoke(Unit unitVar) {
                return AsyncPrimitives.MakeAsync<byte[]>(new Server.ClientKeyChallengeReturn(clientKeyChallenge));
            }
        }

        /// <summary>
        /// Scan predicate for the second handshake step, with the same test as
        /// ServerAuthScanFilter. The next Received Authentication message is taken as the peer's
        /// client key challenge. Because both filters accept any Authentication message, the
        /// handshake relies on order: the first such message is the version block, and the first
        /// one scanned after the server's reply is the challenge.
        /// </summary>
        [Serializable]
        internal sealed class ClientAuthScanFilter : FSharpFunc<Commands, FSharpOption<FSharpAsync<byte[]>>> {
            internal ClientAuthScanFilter() {
            }
            public override FSharpOption<FSharpAsync<byte[]>> Invoke(Commands command) {
                if (command.Tag == 1)
                {
                    var matchValue = (Commands.Received)command;
                    var message = matchValue.item;
                    if (message is Message.Authentication)
                    {
                        var matchValue_1 = (Message.Authentication)message;
                        var clientKeyChallenge = matchValue_1.item;
                        return FSharpOption<FSharpAsync<byte[]>>.Some(ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<byte[]>(new Server.ClientKeyChallengeAsync(clientKeyChallenge)));
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Completes at once with the captured Choice. SessionStateFactory uses it to deliver the
        /// successful handshake result.
        /// </summary>
        [Serializable]
        internal sealed class ChoiceReturn : FSharpFunc<AsyncActivation<FSharpChoice<State, Exception>>, AsyncReturn> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpChoice<State, Exception> value;
            internal ChoiceReturn(FSharpChoice<State, Exception> value) {
                this.value = value;
            }
            public override AsyncReturn Invoke(AsyncActivation<FSharpChoice<State, Exception>> ctxt) {
                return ctxt.OnSuccess(value);
            }
        }

        /// <summary>
        /// Builds the successful handshake result: a State with the new session key and
        /// clientMsgTally reset to 0. The server and client version texts and the pending queues
        /// are copied from the State the handshake started with. For example, a starting tally of
        /// 12 becomes 0, while pendingPackets and pendingReceivers carry over unchanged.
        /// </summary>
        [Serializable]
        internal sealed class SessionStateFactory : FSharpFunc<Unit, FSharpAsync<FSharpChoice<State, Exception>>> {
            /// <summary>
            /// The State the handshake began with, read only for the fields that are copied.
            /// </summary>
            public State state;
            /// <summary>
            /// The key that SessionKeyCreator has already checked against the peer's challenge.
            /// </summary>
            public SessionKey sessionKey;
            internal SessionStateFactory(State state, SessionKey sessionKey) {
                this.state = state;
                this.sessionKey = sessionKey;
            }
            public override FSharpAsync<FSharpChoice<State, Exception>> Invoke(Unit unitVar) {
                FSharpChoice<State, Exception> value = FSharpChoice<State, Exception>.NewChoice1Of2(new State(sessionKey, 0, state.serverVersionText, state.clientVersionText, state.pendingPackets, state.pendingReceivers));
                return AsyncPrimitives.MakeAsync<FSharpChoice<State, Exception>>(new Server.ChoiceReturn(value));
            }
        }

        /// <summary>
        /// Continuation that ignores its unit argument and returns the prebuilt State computation.
        /// Because of this, the State is produced only after the preceding unit step has completed.
        /// </summary>
        [Serializable]
        internal sealed class ComputationPassthrough : FSharpFunc<Unit, FSharpAsync<FSharpChoice<State, Exception>>> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpChoice<State, Exception>> computation2;
            internal ComputationPassthrough(FSharpAsync<FSharpChoice<State, Exception>> computation2) {
                this.computation2 = computation2;
            }
            public override FSharpAsync<FSharpChoice<State, Exception>> Invoke(Unit unitVar) {
                return computation2;
            }
        }

        /// <summary>
        /// Runs the unit step and then the State-building step. This places the challenge check in
        /// SessionKeyCreator before any Choice1Of2 result can be returned.
        /// </summary>
        [Serializable]
        internal sealed class SessionKeyBind : FSharpFunc<AsyncActivation<FSharpChoice<State, Exception>>, AsyncReturn> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<Unit> computation1;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<Unit, FSharpAsync<FSharpChoice<State, Exception>>> part2;
            internal SessionKeyBind(FSharpAsync<Unit> computation1, FSharpFunc<Unit, FSharpAsync<FSharpChoice<State, Exception>>> part2) {
                this.computation1 = computation1;
                this.part2 = part2;
            }
            public override AsyncReturn Invoke(AsyncActivation<FSharpChoice<State, Exception>> ctxt) {
                return AsyncPrimitives.Bind<FSharpChoice<State, Exception>, Unit>(ctxt, computation1, part2);
            }
        }

        /// <summary>
        /// Last handshake step. Given the peer's key-challenge bytes, it derives the session key
        /// from the peer's client version block and accepts it only if VerifyDeviceAckChallenge
        /// passes. That check uses the challenge, both version blocks and the key's K1 part. A
        /// failed check throws, and TryWithWrapper turns the throw into Choice2Of2, so this step
        /// never returns a State whose key failed the check.
        /// </summary>
        [Serializable]
        internal sealed class SessionKeyCreator : FSharpFunc<byte[], FSharpAsync<FSharpChoice<State, Exception>>> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Logging.ILogger logger;
            public State state;
            /// <summary>
            /// The peer's version block as decoded text. The smart card derives the session key
            /// over this exact string.
            /// </summary>
            public string clientVersionBlockXml;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public ISecuritySmartCard smartCard;
            /// <summary>
            /// The server version block XML that AuthenticationSend sent. The check compares the
            /// peer's answer against it.
            /// </summary>
            public string serverVersionBlock;
            internal SessionKeyCreator(Logging.ILogger logger, State state, string clientVersionBlockXml, ISecuritySmartCard smartCard, string serverVersionBlock) {
                this.logger = logger;
                this.state = state;
                this.clientVersionBlockXml = clientVersionBlockXml;
                this.smartCard = smartCard;
                this.serverVersionBlock = serverVersionBlock;
            }
            public override FSharpAsync<FSharpChoice<State, Exception>> Invoke(byte[] clientKeyChallenge) {
                string clientKeyChallengeXml = Encoding.UTF8.GetString(clientKeyChallenge);
                // The key is derived before the check because the check itself needs K1. The debug
                // line below therefore means the key was created, not that it was verified.
                SessionKey sessionKey = smartCard.GetSessionKey(clientVersionBlockXml);
                logger.Debug<Unit>(new PrintfFormat<Unit, Unit, string, Unit, Unit>("Session key created"), null);
                // Decoding uses UTF-8 here as everywhere in this class, so the challenge text and
                // the version blocks are compared in the same encoding they were sent in.
                if (!SoftwareSmartCard.VerifyDeviceAckChallenge(smartCard, clientKeyChallengeXml, clientVersionBlockXml, serverVersionBlock, sessionKey.K1))
                {
                    throw new Exception("Client key challenge failed");
                }
                // Zero is a completed unit async. Binding it before the State step keeps the
                // result inside the async chain that MakeAsync returns.
                FSharpAsync<Unit> verified = ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
                FSharpAsync<FSharpChoice<State, Exception>> newState = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<FSharpChoice<State, Exception>>(new Server.SessionStateFactory(state, sessionKey));
                FSharpFunc<Unit, FSharpAsync<FSharpChoice<State, Exception>>> part2 = new Server.ComputationPassthrough(newState);
                return AsyncPrimitives.MakeAsync<FSharpChoice<State, Exception>>(new Server.SessionKeyBind(verified, part2));
            }
        }

        /// <summary>
        /// Waits for the scanned key challenge and feeds its bytes to SessionKeyCreator. If the
        /// scan times out, the binder never runs and the TimeoutException travels up to
        /// TryWithWrapper.
        /// </summary>
        [Serializable]
        internal sealed class ClientKeyBind : FSharpFunc<AsyncActivation<FSharpChoice<State, Exception>>, AsyncReturn> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<byte[]> computation;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<byte[], FSharpAsync<FSharpChoice<State, Exception>>> binder;
            internal ClientKeyBind(FSharpAsync<byte[]> computation, FSharpFunc<byte[], FSharpAsync<FSharpChoice<State, Exception>>> binder) {
                this.computation = computation;
                this.binder = binder;
            }
            public override AsyncReturn Invoke(AsyncActivation<FSharpChoice<State, Exception>> ctxt) {
                return AsyncPrimitives.Bind<FSharpChoice<State, Exception>, byte[]>(ctxt, computation, binder);
            }
        }

        /// <summary>
        /// Runs after the server's auth message has been sent. It waits for the next Authentication
        /// message, the peer's key challenge, and hands it to SessionKeyCreator together with the
        /// server version block that was just sent.
        /// </summary>
        [Serializable]
        internal sealed class ServerScanHandler : FSharpFunc<Unit, FSharpAsync<FSharpChoice<State, Exception>>> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Logging.ILogger logger;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpMailboxProcessor<Commands> inbox;
            public State state;
            /// <summary>
            /// The peer's client version block text, kept from CertificateValidator for session-key
            /// derivation.
            /// </summary>
            public string clientVersionBlockXml;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public ISecuritySmartCard smartCard;
            /// <summary>
            /// The exact XML sent by AuthenticationSend. It must be the same string so that the
            /// peer's challenge can be verified against it.
            /// </summary>
            public string serverVersionBlock;
            internal ServerScanHandler(Logging.ILogger logger, FSharpMailboxProcessor<Commands> inbox, State state, string clientVersionBlockXml, ISecuritySmartCard smartCard, string serverVersionBlock) {
                this.logger = logger;
                this.inbox = inbox;
                this.state = state;
                this.clientVersionBlockXml = clientVersionBlockXml;
                this.smartCard = smartCard;
                this.serverVersionBlock = serverVersionBlock;
            }
            public override FSharpAsync<FSharpChoice<State, Exception>> Invoke(Unit sent) {
                // The timeout is 5000 milliseconds, measured from the end of the send. If no
                // matching message arrives within five seconds, Scan raises TimeoutException and
                // the handshake ends in Choice2Of2.
                FSharpAsync<byte[]> clientKeyChallenge = inbox.Scan<byte[]>(new Server.ClientAuthScanFilter(), FSharpOption<int>.Some(5000));
                FSharpFunc<byte[], FSharpAsync<FSharpChoice<State, Exception>>> binder = new Server.SessionKeyCreator(logger, state, clientVersionBlockXml, smartCard, serverVersionBlock);
                return AsyncPrimitives.MakeAsync<FSharpChoice<State, Exception>>(new Server.ClientKeyBind(clientKeyChallenge, binder));
            }
        }

        /// <summary>
        /// Runs the transport send and then ServerScanHandler. The scan for the peer's answer
        /// starts only after the send has completed.
        /// </summary>
        [Serializable]
        internal sealed class ServerScanBind : FSharpFunc<AsyncActivation<FSharpChoice<State, Exception>>, AsyncReturn> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<Unit> computation;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<Unit, FSharpAsync<FSharpChoice<State, Exception>>> binder;
            internal ServerScanBind(FSharpAsync<Unit> computation, FSharpFunc<Unit, FSharpAsync<FSharpChoice<State, Exception>>> binder) {
                this.computation = computation;
                this.binder = binder;
            }
            public override AsyncReturn Invoke(AsyncActivation<FSharpChoice<State, Exception>> ctxt) {
                return AsyncPrimitives.Bind<FSharpChoice<State, Exception>, Unit>(ctxt, computation, binder);
            }
        }

        /// <summary>
        /// Handshake step after the certificate check. It reads the client certificate, a nonce,
        /// and a key challenge bound to the peer's version block from the smart card, packs them
        /// into the server version block XML and sends it as an auth message. The same XML string
        /// is passed on, so SessionKeyCreator verifies the peer's answer against exactly what was
        /// sent.
        /// </summary>
        [Serializable]
        internal sealed class AuthenticationSend : FSharpFunc<Unit, FSharpAsync<FSharpChoice<State, Exception>>> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Logging.ILogger logger;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Transport.ITelmeRixTransport transport;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpMailboxProcessor<Commands> inbox;
            public State state;
            public string clientVersionBlockXml;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public ISecuritySmartCard smartCard;
            internal AuthenticationSend(Logging.ILogger logger, Transport.ITelmeRixTransport transport, FSharpMailboxProcessor<Commands> inbox, State state, string clientVersionBlockXml, ISecuritySmartCard smartCard) {
                this.logger = logger;
                this.transport = transport;
                this.inbox = inbox;
                this.state = state;
                this.clientVersionBlockXml = clientVersionBlockXml;
                this.smartCard = smartCard;
            }
            public override FSharpAsync<FSharpChoice<State, Exception>> Invoke(Unit unitVar) {
                // All three card reads happen before anything is sent. If one of them throws, no
                // auth message goes out and the handshake ends in Choice2Of2.
                byte[] certificate = smartCard.GetClientCertificate();
                byte[] nonce = smartCard.GetClientNonce();
                // The challenge is computed over clientVersionBlockXml, which ties this reply to
                // the block the peer sent.
                byte[] keyChallenge = smartCard.GetClientKeyChallenge(clientVersionBlockXml);
                string serverVersionBlockXml = Functions.createServerVersionBlockXml(certificate, nonce, keyChallenge);
                // The XML is sent as UTF-8 bytes, the same encoding that every Authentication
                // payload in this class is decoded with.
                byte[] authMessage = Messages.createAuthMsg.Invoke(Encoding.UTF8.GetBytes(serverVersionBlockXml));
                FSharpAsync<Unit> sending = transport.Send(authMessage);
                FSharpFunc<Unit, FSharpAsync<FSharpChoice<State, Exception>>> binder = new Server.ServerScanHandler(logger, inbox, state, clientVersionBlockXml, smartCard, serverVersionBlockXml);
                return AsyncPrimitives.MakeAsync<FSharpChoice<State, Exception>>(new Server.ServerScanBind(sending, binder));
            }
        }

        /// <summary>
        /// Compensation for SmartCardTryFinally. It disposes the card once the handshake steps that
        /// use it have ended, whether they produced a State or threw. In the handshake the card is
        /// disposed here, while the rekey states return their card through ReleaseSmartCard.
        /// </summary>
        [Serializable]
        internal sealed class SmartCardDisposer : FSharpFunc<Unit, Unit> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public ISecuritySmartCard smartCard;
            internal SmartCardDisposer(ISecuritySmartCard smartCard) {
                this.smartCard = smartCard;
            }
            public override Unit Invoke(Unit unitVar) {
                ((IDisposable)smartCard).Dispose();
                return null;
            }
        }

        /// <summary>
        /// Runs the card-using part of the handshake and invokes the disposer afterwards. The
        /// disposer runs after a normal finish and after an exception, so a failed challenge check
        /// or a timeout still disposes the card.
        /// </summary>
        [Serializable]
        internal sealed class SmartCardTryFinally : FSharpFunc<AsyncActivation<FSharpChoice<State, Exception>>, AsyncReturn> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpChoice<State, Exception>> computation;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<Unit, Unit> compensation;
            internal SmartCardTryFinally(FSharpAsync<FSharpChoice<State, Exception>> computation, FSharpFunc<Unit, Unit> compensation) {
                this.computation = computation;
                this.compensation = compensation;
            }
            public override AsyncReturn Invoke(AsyncActivation<FSharpChoice<State, Exception>> ctxt) {
                return AsyncPrimitives.TryFinally<FSharpChoice<State, Exception>>(ctxt, computation, compensation);
            }
        }

        /// <summary>
        /// Receives the card from the coordinator and wraps AuthenticationSend, with every step
        /// after it, in try/finally. The card's lifetime therefore ends with the handshake, before
        /// ChoiceDispatcher picks the next state.
        /// </summary>
        [Serializable]
        internal sealed class SmartCardAcquired : FSharpFunc<ISecuritySmartCard, FSharpAsync<FSharpChoice<State, Exception>>> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Logging.ILogger logger;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Transport.ITelmeRixTransport transport;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpMailboxProcessor<Commands> inbox;
            public State state;
            public string clientVersionBlockXml;
            internal SmartCardAcquired(Logging.ILogger logger, Transport.ITelmeRixTransport transport, FSharpMailboxProcessor<Commands> inbox, State state, string clientVersionBlockXml) {
                this.logger = logger;
                this.transport = transport;
                this.inbox = inbox;
                this.state = state;
                this.clientVersionBlockXml = clientVersionBlockXml;
            }
            /// <summary>
            /// The card is captured both by the handshake and by the disposer, so both refer to the
            /// same instance.
            /// </summary>
            public override FSharpAsync<FSharpChoice<State, Exception>> Invoke(ISecuritySmartCard smartCard) {
                FSharpAsync<FSharpChoice<State, Exception>> handshake = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<FSharpChoice<State, Exception>>(new Server.AuthenticationSend(logger, transport, inbox, state, clientVersionBlockXml, smartCard));
                FSharpFunc<Unit, Unit> compensation = new Server.SmartCardDisposer(smartCard);
                return AsyncPrimitives.MakeAsync<FSharpChoice<State, Exception>>(new Server.SmartCardTryFinally(handshake, compensation));
            }
        }

        /// <summary>
        /// Waits for the coordinator's GetSmartCard and then runs SmartCardAcquired with the card
        /// it supplies. This wait is inside the handshake's TryWith, so a failure to obtain a card
        /// also ends in Choice2Of2.
        /// </summary>
        [Serializable]
        internal sealed class SmartCardBind : FSharpFunc<AsyncActivation<FSharpChoice<State, Exception>>, AsyncReturn> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<ISecuritySmartCard> computation;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<ISecuritySmartCard, FSharpAsync<FSharpChoice<State, Exception>>> binder;
            internal SmartCardBind(FSharpAsync<ISecuritySmartCard> computation, FSharpFunc<ISecuritySmartCard, FSharpAsync<FSharpChoice<State, Exception>>> binder) {
                this.computation = computation;
                this.binder = binder;
            }
            public override AsyncReturn Invoke(AsyncActivation<FSharpChoice<State, Exception>> ctxt) {
                return AsyncPrimitives.Bind<FSharpChoice<State, Exception>, ISecuritySmartCard>(ctxt, computation, binder);
            }
        }

        /// <summary>
        /// Starts the smart-card part of the handshake. It runs only after an Ok validation result,
        /// because an Error throws in CertificateResultHandler before ComputationBind calls its
        /// continuation.
        /// </summary>
        [Serializable]
        internal sealed class SmartCardAcquire : FSharpFunc<Unit, FSharpAsync<FSharpChoice<State, Exception>>> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Logging.ILogger logger;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Transport.ITelmeRixTransport transport;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public ISmartCardResourceManager smartCardCoordinator;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpMailboxProcessor<Commands> inbox;
            public State state;
            public string clientVersionBlockXml;
            internal SmartCardAcquire(Logging.ILogger logger, Transport.ITelmeRixTransport transport, ISmartCardResourceManager smartCardCoordinator, FSharpMailboxProcessor<Commands> inbox, State state, string clientVersionBlockXml) {
                this.logger = logger;
                this.transport = transport;
                this.smartCardCoordinator = smartCardCoordinator;
                this.inbox = inbox;
                this.state = state;
                this.clientVersionBlockXml = clientVersionBlockXml;
            }
            public override FSharpAsync<FSharpChoice<State, Exception>> Invoke(Unit unitVar) {
                // The card is requested only here, after the certificate check. A peer whose
                // certificate is rejected therefore never causes a card to be acquired.
                FSharpAsync<ISecuritySmartCard> acquiring = smartCardCoordinator.GetSmartCard();
                FSharpFunc<ISecuritySmartCard, FSharpAsync<FSharpChoice<State, Exception>>> binder = new Server.SmartCardAcquired(logger, transport, inbox, state, clientVersionBlockXml);
                return AsyncPrimitives.MakeAsync<FSharpChoice<State, Exception>>(new Server.SmartCardBind(acquiring, binder));
            }
        }

        /// <summary>
        /// Continuation that ignores its unit argument and returns the prebuilt smart-card
        /// computation. The card steps start only after the certificate check has completed.
        /// </summary>
        [Serializable]
        internal sealed class ComputationResume : FSharpFunc<Unit, FSharpAsync<FSharpChoice<State, Exception>>> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpChoice<State, Exception>> computation2;
            internal ComputationResume(FSharpAsync<FSharpChoice<State, Exception>> computation2) {
                this.computation2 = computation2;
            }
            public override FSharpAsync<FSharpChoice<State, Exception>> Invoke(Unit unitVar) {
                return computation2;
            }
        }

        /// <summary>
        /// Runs the certificate check and then the smart-card steps, in that order.
        /// </summary>
        [Serializable]
        internal sealed class ComputationBind : FSharpFunc<AsyncActivation<FSharpChoice<State, Exception>>, AsyncReturn> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<Unit> computation1;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<Unit, FSharpAsync<FSharpChoice<State, Exception>>> part2;
            internal ComputationBind(FSharpAsync<Unit> computation1, FSharpFunc<Unit, FSharpAsync<FSharpChoice<State, Exception>>> part2) {
                this.computation1 = computation1;
                this.part2 = part2;
            }
            public override AsyncReturn Invoke(AsyncActivation<FSharpChoice<State, Exception>> ctxt) {
                return AsyncPrimitives.Bind<FSharpChoice<State, Exception>, Unit>(ctxt, computation1, part2);
            }
        }

        /// <summary>
        /// First step after the peer's version block arrives. It decodes the block as UTF-8 text,
        /// starts validateCertificate on that text and awaits the returned Task, then continues to
        /// the smart-card steps only if the Result is Ok. The decoded XML is passed on because the
        /// key challenge and the session key are later computed over it.
        /// </summary>
        [Serializable]
        internal sealed class CertificateValidator<TValidation, TErrors> : FSharpFunc<byte[], FSharpAsync<FSharpChoice<State, Exception>>>
                where TValidation : System.Threading.Tasks.Task<FSharpResult<Unit, TErrors>>
                where TErrors : IEnumerable<string> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Logging.ILogger logger;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Transport.ITelmeRixTransport transport;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public ISmartCardResourceManager smartCardCoordinator;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, TValidation> validateCertificate;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpMailboxProcessor<Commands> inbox;
            public State state;
            internal CertificateValidator(Logging.ILogger logger, Transport.ITelmeRixTransport transport, ISmartCardResourceManager smartCardCoordinator, FSharpFunc<string, TValidation> validateCertificate, FSharpMailboxProcessor<Commands> inbox, State state) {
                this.logger = logger;
                this.transport = transport;
                this.smartCardCoordinator = smartCardCoordinator;
                this.validateCertificate = validateCertificate;
                this.inbox = inbox;
                this.state = state;
            }
            public override FSharpAsync<FSharpChoice<State, Exception>> Invoke(byte[] clientVersionBlock) {
                string clientVersionBlockXml = Encoding.UTF8.GetString(clientVersionBlock);
                // The validator is called when this continuation runs, and AwaitTask then waits
                // for its Task. A faulted Task raises in the async and ends in Choice2Of2, just as
                // an Error result does.
                TValidation validation = validateCertificate.Invoke(clientVersionBlockXml);
                FSharpAsync<FSharpResult<Unit, TErrors>> validationResult = FSharpAsync.AwaitTask<FSharpResult<Unit, TErrors>>(validation);
                FSharpFunc<FSharpResult<Unit, TErrors>, FSharpAsync<Unit>> resultHandler = new Server.CertificateResultHandler<TErrors>(logger);
                FSharpAsync<Unit> certificateCheck = AsyncPrimitives.MakeAsync<Unit>(new Server.CertificateValidationBind<TErrors>(validationResult, resultHandler));
                // The smart-card steps are only built here. Delay ensures that nothing in them
                // runs until ComputationBind reaches them.
                FSharpAsync<FSharpChoice<State, Exception>> handshake = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<FSharpChoice<State, Exception>>(new Server.SmartCardAcquire(logger, transport, smartCardCoordinator, inbox, state, clientVersionBlockXml));
                FSharpFunc<Unit, FSharpAsync<FSharpChoice<State, Exception>>> part2 = new Server.ComputationResume(handshake);
                return AsyncPrimitives.MakeAsync<FSharpChoice<State, Exception>>(new Server.ComputationBind(certificateCheck, part2));
            }
        }

        /// <summary>
        /// Waits for the scanned version block and then runs CertificateValidator with its bytes.
        /// </summary>
        [Serializable]
        internal sealed class ByteBind : FSharpFunc<AsyncActivation<FSharpChoice<State, Exception>>, AsyncReturn> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<byte[]> computation;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<byte[], FSharpAsync<FSharpChoice<State, Exception>>> binder;
            internal ByteBind(FSharpAsync<byte[]> computation, FSharpFunc<byte[], FSharpAsync<FSharpChoice<State, Exception>>> binder) {
                this.computation = computation;
                this.binder = binder;
            }
            public override AsyncReturn Invoke(AsyncActivation<FSharpChoice<State, Exception>> ctxt) {
                return AsyncPrimitives.Bind<FSharpChoice<State, Exception>, byte[]>(ctxt, computation, binder);
            }
        }

        /// <summary>
        /// Opening handshake step. It waits up to 5000 ms for the first Received Authentication
        /// message and passes its bytes to CertificateValidator. If the peer sends nothing in five
        /// seconds, Scan raises TimeoutException, which becomes Choice2Of2 and leads to
        /// ErrorRecovery.
        /// </summary>
        [Serializable]
        internal sealed class ServerHandshakeStart<TValidation, TErrors> : FSharpFunc<Unit, FSharpAsync<FSharpChoice<State, Exception>>>
                where TValidation : System.Threading.Tasks.Task<FSharpResult<Unit, TErrors>>
                where TErrors : IEnumerable<string> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Logging.ILogger logger;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Transport.ITelmeRixTransport transport;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public ISmartCardResourceManager smartCardCoordinator;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, TValidation> validateCertificate;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpMailboxProcessor<Commands> inbox;
            public State state;
            internal ServerHandshakeStart(Logging.ILogger logger, Transport.ITelmeRixTransport transport, ISmartCardResourceManager smartCardCoordinator, FSharpFunc<string, TValidation> validateCertificate, FSharpMailboxProcessor<Commands> inbox, State state) {
                this.logger = logger;
                this.transport = transport;
                this.smartCardCoordinator = smartCardCoordinator;
                this.validateCertificate = validateCertificate;
                this.inbox = inbox;
                this.state = state;
            }
            public override FSharpAsync<FSharpChoice<State, Exception>> Invoke(Unit unitVar) {
                // A fresh filter instance is used for each scan. The filter holds no state, so
                // this has no effect on which message is matched.
                FSharpAsync<byte[]> clientVersionBlock = inbox.Scan<byte[]>(new Server.ServerAuthScanFilter(), FSharpOption<int>.Some(5000));
                FSharpFunc<byte[], FSharpAsync<FSharpChoice<State, Exception>>> validator = new Server.CertificateValidator<TValidation, TErrors>(logger, transport, smartCardCoordinator, validateCertificate, inbox, state);
                return AsyncPrimitives.MakeAsync<FSharpChoice<State, Exception>>(new Server.ByteBind(clientVersionBlock, validator));
            }
        }

        /// <summary>
        /// TryWith handler that always returns Some, so it handles every exception raised in the
        /// handshake. It replaces the exception with FailAsync's Choice2Of2 value, which means the
        /// handshake async as a whole completes normally.
        /// </summary>
        [Serializable]
        internal sealed class ExceptionToAsyncHandler : FSharpFunc<Exception, FSharpOption<FSharpAsync<FSharpChoice<State, Exception>>>> {
            internal ExceptionToAsyncHandler() {
            }
            public override FSharpOption<FSharpAsync<FSharpChoice<State, Exception>>> Invoke(Exception edi) {
                return FSharpOption<FSharpAsync<FSharpChoice<State, Exception>>>.Some(Server.FailAsync(edi));
            }
        }

        /// <summary>
        /// Applies ExceptionToAsyncHandler around the whole handshake. A throw from the scans, the
        /// validator, the coordinator, the smart card or the challenge check ends up here.
        /// </summary>
        [Serializable]
        internal sealed class TryWithWrapper : FSharpFunc<AsyncActivation<FSharpChoice<State, Exception>>, AsyncReturn> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpChoice<State, Exception>> computation;
            internal TryWithWrapper(FSharpAsync<FSharpChoice<State, Exception>> computation) {
                this.computation = computation;
            }
            public override AsyncReturn Invoke(AsyncActivation<FSharpChoice<State, Exception>> ctxt) {
                return AsyncPrimitives.TryWith<FSharpChoice<State, Exception>>(ctxt, computation, new Server.ExceptionToAsyncHandler());
            }
        }

        /// <summary>
        /// Wraps ServerHandshakeStart in TryWithWrapper. The FSharpChoice&lt;State, Exception&gt;
        /// result type is what lets ServerLoopStart branch on success or failure with a plain type
        /// test.
        /// </summary>
        [Serializable]
        internal sealed class HandshakeStart<TValidation, TErrors> : FSharpFunc<Unit, FSharpAsync<FSharpChoice<State, Exception>>>
                where TValidation : System.Threading.Tasks.Task<FSharpResult<Unit, TErrors>>
                where TErrors : IEnumerable<string> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Logging.ILogger logger;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Transport.ITelmeRixTransport transport;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public ISmartCardResourceManager smartCardCoordinator;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, TValidation> validateCertificate;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpMailboxProcessor<Commands> inbox;
            public State state;
            internal HandshakeStart(Logging.ILogger logger, Transport.ITelmeRixTransport transport, ISmartCardResourceManager smartCardCoordinator, FSharpFunc<string, TValidation> validateCertificate, FSharpMailboxProcessor<Commands> inbox, State state) {
                this.logger = logger;
                this.transport = transport;
                this.smartCardCoordinator = smartCardCoordinator;
                this.validateCertificate = validateCertificate;
                this.inbox = inbox;
                this.state = state;
            }
            public override FSharpAsync<FSharpChoice<State, Exception>> Invoke(Unit unitVar) {
                FSharpAsync<FSharpChoice<State, Exception>> handshake = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<FSharpChoice<State, Exception>>(new Server.ServerHandshakeStart<TValidation, TErrors>(logger, transport, smartCardCoordinator, validateCertificate, inbox, state));
                return AsyncPrimitives.MakeAsync<FSharpChoice<State, Exception>>(new Server.TryWithWrapper(handshake));
            }
        }

        /// <summary>
        /// Chooses the state that follows the handshake. Choice2Of2 carries its exception into
        /// ErrorRecovery, and Choice1Of2 carries the new State into ServeState. The handshake's
        /// smart card has already been disposed by then, so neither state starts out holding a
        /// card.
        /// </summary>
        [Serializable]
        internal sealed class ChoiceDispatcher<TValidation, TErrors> : FSharpFunc<FSharpChoice<State, Exception>, FSharpAsync<Unit>>
                where TValidation : System.Threading.Tasks.Task<FSharpResult<Unit, TErrors>>
                where TErrors : IEnumerable<string> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Logging.ILogger logger;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Transport.ITelmeRixTransport transport;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public ISmartCardResourceManager smartCardCoordinator;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, TValidation> validateCertificate;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpMailboxProcessor<Commands> inbox;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>> handleDataReceived;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>> sendData;
            internal ChoiceDispatcher(Logging.ILogger logger, Transport.ITelmeRixTransport transport, ISmartCardResourceManager smartCardCoordinator, FSharpFunc<string, TValidation> validateCertificate, FSharpMailboxProcessor<Commands> inbox, FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>> handleDataReceived, FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>> sendData) {
                this.logger = logger;
                this.transport = transport;
                this.smartCardCoordinator = smartCardCoordinator;
                this.validateCertificate = validateCertificate;
                this.inbox = inbox;
                this.handleDataReceived = handleDataReceived;
                this.sendData = sendData;
            }
            public override FSharpAsync<Unit> Invoke(FSharpChoice<State, Exception> outcome) {
                // Choice2Of2 is tested first. Any other value is cast to Choice1Of2, the only
                // other case of a two-way choice.
                if (outcome is FSharpChoice<State, Exception>.Choice2Of2)
                {
                    var failure = (FSharpChoice<State, Exception>.Choice2Of2)outcome;
                    return Server.ErrorRecovery<TValidation, TErrors>(logger, transport, smartCardCoordinator, validateCertificate, inbox, handleDataReceived, sendData, failure.Item);
                }
                var success = (FSharpChoice<State, Exception>.Choice1Of2)outcome;
                return Server.ServeState<TValidation, TErrors>(logger, transport, smartCardCoordinator, validateCertificate, inbox, handleDataReceived, sendData, success.Item);
            }
        }

        /// <summary>
        /// Runs the guarded handshake and then passes its Choice to ChoiceDispatcher. This is the
        /// only transition made by ServerLoopStart itself; every later transition comes from the
        /// receive loops.
        /// </summary>
        [Serializable]
        internal sealed class ChoiceBind : FSharpFunc<AsyncActivation<Unit>, AsyncReturn> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpChoice<State, Exception>> computation;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<FSharpChoice<State, Exception>, FSharpAsync<Unit>> binder;
            internal ChoiceBind(FSharpAsync<FSharpChoice<State, Exception>> computation, FSharpFunc<FSharpChoice<State, Exception>, FSharpAsync<Unit>> binder) {
                this.computation = computation;
                this.binder = binder;
            }
            public override AsyncReturn Invoke(AsyncActivation<Unit> ctxt) {
                return AsyncPrimitives.Bind<Unit, FSharpChoice<State, Exception>>(ctxt, computation, binder);
            }
        }

        /// <summary>
        /// Body of ServeStateLoop. It builds the guarded handshake and binds its result to
        /// ChoiceDispatcher, so the order is: the handshake, then exactly one switch to ServeState
        /// or to ErrorRecovery.
        /// </summary>
        [Serializable]
        internal sealed class ServerLoopStart<TValidation, TErrors> : FSharpFunc<Unit, FSharpAsync<Unit>>
                where TValidation : System.Threading.Tasks.Task<FSharpResult<Unit, TErrors>>
                where TErrors : IEnumerable<string> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Logging.ILogger logger;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Transport.ITelmeRixTransport transport;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public ISmartCardResourceManager smartCardCoordinator;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, TValidation> validateCertificate;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpMailboxProcessor<Commands> inbox;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>> handleDataReceived;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>> sendData;
            public State state;
            internal ServerLoopStart(Logging.ILogger logger, Transport.ITelmeRixTransport transport, ISmartCardResourceManager smartCardCoordinator, FSharpFunc<string, TValidation> validateCertificate, FSharpMailboxProcessor<Commands> inbox, FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>> handleDataReceived, FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>> sendData, State state) {
                this.logger = logger;
                this.transport = transport;
                this.smartCardCoordinator = smartCardCoordinator;
                this.validateCertificate = validateCertificate;
                this.inbox = inbox;
                this.handleDataReceived = handleDataReceived;
                this.sendData = sendData;
                this.state = state;
            }
            public override FSharpAsync<Unit> Invoke(Unit unitVar) {
                // The State given to ServeStateLoop goes into the handshake only, because the
                // successful State is rebuilt by SessionStateFactory. The dispatcher does not
                // capture it.
                FSharpAsync<FSharpChoice<State, Exception>> handshake = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<FSharpChoice<State, Exception>>(new Server.HandshakeStart<TValidation, TErrors>(logger, transport, smartCardCoordinator, validateCertificate, inbox, state));
                FSharpFunc<FSharpChoice<State, Exception>, FSharpAsync<Unit>> dispatcher = new Server.ChoiceDispatcher<TValidation, TErrors>(logger, transport, smartCardCoordinator, validateCertificate, inbox, handleDataReceived, sendData);
                return AsyncPrimitives.MakeAsync<Unit>(new Server.ChoiceBind(handshake, dispatcher));
            }
        }

        /// <summary>
        /// Adapter that gives sendData a function writing bytes straight to the transport. sendData
        /// chooses which bytes to write and returns the State to continue with.
        /// </summary>
        [Serializable]
        internal sealed class TransportSender : FSharpFunc<byte[], FSharpAsync<Unit>> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Transport.ITelmeRixTransport transport;
            internal TransportSender(Transport.ITelmeRixTransport transport) {
                this.transport = transport;
            }
            public override FSharpAsync<Unit> Invoke(byte[] data) {
                return transport.Send(data);
            }
        }

        /// <summary>
        /// Continuation after a Send while the server waits for the peer's rekey reply. It answers
        /// the caller with Choice1Of2 only after sendData's async has completed, and then resumes
        /// ServeSmartCardLoop with the State that sendData returned and the same card. If
        /// sendData's async raises, this step is skipped, so the caller gets no reply from here.
        /// </summary>
        [Serializable]
        internal sealed class ReplyAndRun<TValidation, TErrors> : FSharpFunc<State, FSharpAsync<Unit>>
                where TValidation : System.Threading.Tasks.Task<FSharpResult<Unit, TErrors>>
                where TErrors : IEnumerable<string> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Logging.ILogger logger;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Transport.ITelmeRixTransport transport;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public ISmartCardResourceManager smartCardCoordinator;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, TValidation> validateCertificate;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpMailboxProcessor<Commands> inbox;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>> handleDataReceived;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>> sendData;
            public ISecuritySmartCard smartCard;
            /// <summary>
            /// Reply channel of the Send command. It is answered exactly once, with unit on
            /// success.
            /// </summary>
            public FSharpAsyncReplyChannel<FSharpChoice<Unit, Exception>> reply;
            internal ReplyAndRun(Logging.ILogger logger, Transport.ITelmeRixTransport transport, ISmartCardResourceManager smartCardCoordinator, FSharpFunc<string, TValidation> validateCertificate, FSharpMailboxProcessor<Commands> inbox, FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>> handleDataReceived, FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>> sendData, ISecuritySmartCard smartCard, FSharpAsyncReplyChannel<FSharpChoice<Unit, Exception>> reply) {
                this.logger = logger;
                this.transport = transport;
                this.smartCardCoordinator = smartCardCoordinator;
                this.validateCertificate = validateCertificate;
                this.inbox = inbox;
                this.handleDataReceived = handleDataReceived;
                this.sendData = sendData;
                this.smartCard = smartCard;
                this.reply = reply;
            }
            public override FSharpAsync<Unit> Invoke(State newState) {
                // The reply is sent before the next loop is entered, so the caller is released as
                // soon as the send is done rather than when the next command arrives.
                reply.Reply(FSharpChoice<Unit, Exception>.NewChoice1Of2(null));
                return Server.ServeSmartCardLoop<TValidation, TErrors>(logger, transport, smartCardCoordinator, validateCertificate, inbox, handleDataReceived, sendData, newState, smartCard);
            }
        }

        /// <summary>
        /// Runs sendData's async and passes the resulting State to ReplyAndRun.
        /// </summary>
        [Serializable]
        internal sealed class StateBind : FSharpFunc<AsyncActivation<Unit>, AsyncReturn> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<State> computation;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<State, FSharpAsync<Unit>> binder;
            internal StateBind(FSharpAsync<State> computation, FSharpFunc<State, FSharpAsync<Unit>> binder) {
                this.computation = computation;
                this.binder = binder;
            }
            public override AsyncReturn Invoke(AsyncActivation<Unit> ctxt) {
                return AsyncPrimitives.Bind<Unit, State>(ctxt, computation, binder);
            }
        }

        /// <summary>
        /// Runs after the client key challenge has been sent. It stores the peer's server version
        /// block XML as serverVersionText, keeps the key, tally, client text and queues, and moves
        /// to ServeSmartCard with the same card. CommandDispatcherAuth later derives the new
        /// session key from this stored text.
        /// </summary>
        [Serializable]
        internal sealed class ServerVersionAuthFlow<TValidation, TErrors> : FSharpFunc<Unit, FSharpAsync<Unit>>
                where TValidation : System.Threading.Tasks.Task<FSharpResult<Unit, TErrors>>
                where TErrors : IEnumerable<string> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Logging.ILogger logger;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Transport.ITelmeRixTransport transport;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public ISmartCardResourceManager smartCardCoordinator;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, TValidation> validateCertificate;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpMailboxProcessor<Commands> inbox;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>> handleDataReceived;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>> sendData;
            public State state;
            public ISecuritySmartCard smartCard;
            /// <summary>
            /// The peer's server version block, already decoded as UTF-8. It replaces
            /// State.serverVersionText for the next state.
            /// </summary>
            public string serverVersionBlock;
            internal ServerVersionAuthFlow(Logging.ILogger logger, Transport.ITelmeRixTransport transport, ISmartCardResourceManager smartCardCoordinator, FSharpFunc<string, TValidation> validateCertificate, FSharpMailboxProcessor<Commands> inbox, FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>> handleDataReceived, FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>> sendData, State state, ISecuritySmartCard smartCard, string serverVersionBlock) {
                this.logger = logger;
                this.transport = transport;
                this.smartCardCoordinator = smartCardCoordinator;
                this.validateCertificate = validateCertificate;
                this.inbox = inbox;
                this.handleDataReceived = handleDataReceived;
                this.sendData = sendData;
                this.state = state;
                this.smartCard = smartCard;
                this.serverVersionBlock = serverVersionBlock;
            }
            public override FSharpAsync<Unit> Invoke(Unit sent) {
                // The old session key and its tally stay in force here, so data and K2 requests
                // are served with the old key until the key-acquisition step.
                return Server.ServeSmartCard<TValidation, TErrors>(logger, transport, smartCardCoordinator, validateCertificate, inbox, handleDataReceived, sendData, new State(state.sessionKeyStore, state.clientMsgTally, serverVersionBlock, state.clientVersionText, state.pendingPackets, state.pendingReceivers), smartCard);
            }
        }

        /// <summary>
        /// Runs the send of the key-challenge message and then ServerVersionAuthFlow. The State
        /// switches only after the send has completed.
        /// </summary>
        [Serializable]
        internal sealed class UnitBind : FSharpFunc<AsyncActivation<Unit>, AsyncReturn> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<Unit> computation;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<Unit, FSharpAsync<Unit>> binder;
            internal UnitBind(FSharpAsync<Unit> computation, FSharpFunc<Unit, FSharpAsync<Unit>> binder) {
                this.computation = computation;
                this.binder = binder;
            }
            public override AsyncReturn Invoke(AsyncActivation<Unit> ctxt) {
                return AsyncPrimitives.Bind<Unit, Unit>(ctxt, computation, binder);
            }
        }

        /// <summary>
        /// Handles one command while a rekey waits for the peer's server version block.
        /// Key-acquisition messages are ignored, and data keeps flowing with the old State. The
        /// first other Received message is treated as the peer's block: it is answered with a key
        /// challenge from the card, and the session moves to ServeSmartCard. A transport error
        /// releases the card and ends the loop.
        /// </summary>
        [Serializable]
        internal sealed class CommandDispatcher<TValidation, TErrors> : FSharpFunc<Commands, FSharpAsync<Unit>>
                where TValidation : System.Threading.Tasks.Task<FSharpResult<Unit, TErrors>>
                where TErrors : IEnumerable<string> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Logging.ILogger logger;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Transport.ITelmeRixTransport transport;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public ISmartCardResourceManager smartCardCoordinator;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, TValidation> validateCertificate;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpMailboxProcessor<Commands> inbox;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>> handleDataReceived;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>> sendData;
            public State state;
            public ISecuritySmartCard smartCard;
            internal CommandDispatcher(Logging.ILogger logger, Transport.ITelmeRixTransport transport, ISmartCardResourceManager smartCardCoordinator, FSharpFunc<string, TValidation> validateCertificate, FSharpMailboxProcessor<Commands> inbox, FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>> handleDataReceived, FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>> sendData, State state, ISecuritySmartCard smartCard) {
                this.logger = logger;
                this.transport = transport;
                this.smartCardCoordinator = smartCardCoordinator;
                this.validateCertificate = validateCertificate;
                this.inbox = inbox;
                this.handleDataReceived = handleDataReceived;
                this.sendData = sendData;
                this.state = state;
                this.smartCard = smartCard;
            }
            public override FSharpAsync<Unit> Invoke(Commands command) {
                // Tags: 1 is Received, 2 GetMessage, 3 TransportError and 5 GetK2; 4 disposes the
                // inbox; any other tag is handled as Send by the default branch.
                switch (command.Tag)
                {
                    case 1:
                    {
                        var matchValue = (Commands.Received)command;
                        var message = matchValue.item;
                        // A key-acquisition message is dropped and the State is kept, because this
                        // state expects an Authentication message first.
                        if (message is Message.KeyAquisition)
                        {
                            return Server.ServeSmartCardLoop<TValidation, TErrors>(logger, transport, smartCardCoordinator, validateCertificate, inbox, handleDataReceived, sendData, state, smartCard);
                        }
                        if (message is Message.Data)
                        {
                            var dataMessage = (Message.Data)message;
                            UnverifiedDataMessage data = dataMessage.item;
                            // InvokeFast calls the two-argument handleDataReceived in one step,
                            // and the State it returns replaces the current one for the next
                            // command.
                            return Server.ServeSmartCardLoop<TValidation, TErrors>(logger, transport, smartCardCoordinator, validateCertificate, inbox, handleDataReceived, sendData, FSharpFunc<State, UnverifiedDataMessage>.InvokeFast<State>(handleDataReceived, state, data), smartCard);
                        }
                        // Every Received message other than KeyAquisition and Data reaches this
                        // cast, which treats it as Authentication.
                        var authentication = (Message.Authentication)message;
                        string serverVersionBlockXml = Encoding.UTF8.GetString(authentication.item);
                        // The card computes the challenge over the peer's server version block.
                        // That block is then kept in State, because the session key is derived
                        // from it later.
                        byte[] clientKeyChallenge = smartCard.GetClientKeyChallenge(serverVersionBlockXml);
                        string clientKeyChallengeXml = Functions.createClientKeyChallengeXml(clientKeyChallenge);
                        // The challenge XML is sent as UTF-8 inside an auth message.
                        // ServerVersionAuthFlow runs only after this send has completed.
                        FSharpAsync<Unit> sending = transport.Send(Messages.createAuthMsg.Invoke(Encoding.UTF8.GetBytes(clientKeyChallengeXml)));
                        FSharpFunc<Unit, FSharpAsync<Unit>> next = new Server.ServerVersionAuthFlow<TValidation, TErrors>(logger, transport, smartCardCoordinator, validateCertificate, inbox, handleDataReceived, sendData, state, smartCard, serverVersionBlockXml);
                        return AsyncPrimitives.MakeAsync<Unit>(new Server.UnitBind(sending, next));
                    }
                    case 2:
                    {
                        var getMessage = (Commands.GetMessage)command;
                        var reply = getMessage.item;
                        // receiveMsg combines the reply channel with State, and the State it
                        // returns is used for the next command.
                        return Server.ServeSmartCardLoop<TValidation, TErrors>(logger, transport, smartCardCoordinator, validateCertificate, inbox, handleDataReceived, sendData, Shared.receiveMsg(state, reply), smartCard);
                    }
                    case 3:
                    {
                        var transportError = (Commands.TransportError)command;
                        Exception ex = transportError.item;
                        // forwardExnToReceivers gets the exception and State, the card goes back
                        // to the coordinator, and Zero ends the mailbox loop, so no further
                        // command is read.
                        Shared.forwardExnToReceivers(logger, state, ex);
                        smartCardCoordinator.ReleaseSmartCard(smartCard);
                        return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
                    }
                    // Disposes the inbox and ends the loop with Zero, so no further command is
                    // read.
                    case 4:
                        ((IDisposable)inbox).Dispose();
                        return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
                    case 5:
                    {
                        var getK2 = (Commands.GetK2)command;
                        var r = getK2.item;
                        // K2 comes from the current pre-rekey session key, and the State is
                        // unchanged.
                        r.Reply(FSharpChoice<byte[], Exception>.NewChoice1Of2(state.sessionKeyStore.K2));
                        return Server.ServeSmartCardLoop<TValidation, TErrors>(logger, transport, smartCardCoordinator, validateCertificate, inbox, handleDataReceived, sendData, state, smartCard);
                    }
                    default:
                    {
                        var send = (Commands.Send)command;
                        var r = send.item2;
                        byte[] data = send.item1;
                        // sendData receives the transport send function, the State and the
                        // payload, and its async yields the State to continue with.
                        FSharpAsync<State> sent = FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, State>.InvokeFast<byte[], FSharpAsync<State>>(sendData, new Server.TransportSender(transport), state, data);
                        FSharpFunc<State, FSharpAsync<Unit>> next = new Server.ReplyAndRun<TValidation, TErrors>(logger, transport, smartCardCoordinator, validateCertificate, inbox, handleDataReceived, sendData, smartCard, r);
                        return AsyncPrimitives.MakeAsync<Unit>(new Server.StateBind(sent, next));
                    }
                }
            }
        }

        /// <summary>
        /// Waits for the next command and passes it to CommandDispatcher.
        /// </summary>
        [Serializable]
        internal sealed class ReceiveBind : FSharpFunc<AsyncActivation<Unit>, AsyncReturn> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<Commands> computation;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<Commands, FSharpAsync<Unit>> binder;
            internal ReceiveBind(FSharpAsync<Commands> computation, FSharpFunc<Commands, FSharpAsync<Unit>> binder) {
                this.computation = computation;
                this.binder = binder;
            }
            public override AsyncReturn Invoke(AsyncActivation<Unit> ctxt) {
                return AsyncPrimitives.Bind<Unit, Commands>(ctxt, computation, binder);
            }
        }

        /// <summary>
        /// One iteration of the rekey-wait state. Receive(null) waits with no timeout for the next
        /// command, and CommandDispatcher turns that command into the next state's async.
        /// </summary>
        [Serializable]
        internal sealed class ReceiveLoop<TValidation, TErrors> : FSharpFunc<Unit, FSharpAsync<Unit>>
                where TValidation : System.Threading.Tasks.Task<FSharpResult<Unit, TErrors>>
                where TErrors : IEnumerable<string> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Logging.ILogger logger;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Transport.ITelmeRixTransport transport;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public ISmartCardResourceManager smartCardCoordinator;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, TValidation> validateCertificate;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpMailboxProcessor<Commands> inbox;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>> handleDataReceived;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>> sendData;
            public State state;
            public ISecuritySmartCard smartCard;
            internal ReceiveLoop(Logging.ILogger logger, Transport.ITelmeRixTransport transport, ISmartCardResourceManager smartCardCoordinator, FSharpFunc<string, TValidation> validateCertificate, FSharpMailboxProcessor<Commands> inbox, FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>> handleDataReceived, FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>> sendData, State state, ISecuritySmartCard smartCard) {
                this.logger = logger;
                this.transport = transport;
                this.smartCardCoordinator = smartCardCoordinator;
                this.validateCertificate = validateCertificate;
                this.inbox = inbox;
                this.handleDataReceived = handleDataReceived;
                this.sendData = sendData;
                this.state = state;
                this.smartCard = smartCard;
            }
            public override FSharpAsync<Unit> Invoke(Unit unitVar) {
                // The timeout is None, so this state waits for the peer for as long as the mailbox
                // runs. Only the handshake scans have a five-second limit.
                FSharpAsync<Commands> receiving = inbox.Receive(null);
                FSharpFunc<Commands, FSharpAsync<Unit>> dispatcher = new Server.CommandDispatcher<TValidation, TErrors>(logger, transport, smartCardCoordinator, validateCertificate, inbox, handleDataReceived, sendData, state, smartCard);
                return AsyncPrimitives.MakeAsync<Unit>(new Server.ReceiveBind(receiving, dispatcher));
            }
        }

        /// <summary>
        /// Adapter from payload bytes to transport.Send for sendData in the authenticated state.
        /// </summary>
        [Serializable]
        internal sealed class TransportSendFunc : FSharpFunc<byte[], FSharpAsync<Unit>> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Transport.ITelmeRixTransport transport;
            internal TransportSendFunc(Transport.ITelmeRixTransport transport) {
                this.transport = transport;
            }
            public override FSharpAsync<Unit> Invoke(byte[] data) {
                return transport.Send(data);
            }
        }

        /// <summary>
        /// Continuation after a Send while holding the card in ServeSmartCard. It replies with
        /// Choice1Of2 once sendData has completed and then returns to ServeSmartCard with the new
        /// State and the same card. If sendData raises, no reply is sent from here.
        /// </summary>
        [Serializable]
        internal sealed class ReplyClientAuth<TValidation, TErrors> : FSharpFunc<State, FSharpAsync<Unit>>
                where TValidation : System.Threading.Tasks.Task<FSharpResult<Unit, TErrors>>
                where TErrors : IEnumerable<string> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Logging.ILogger logger;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Transport.ITelmeRixTransport transport;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public ISmartCardResourceManager smartCardCoordinator;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, TValidation> validateCertificate;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpMailboxProcessor<Commands> inbox;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>> handleDataReceived;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>> sendData;
            public ISecuritySmartCard smartCard;
            public FSharpAsyncReplyChannel<FSharpChoice<Unit, Exception>> reply;
            internal ReplyClientAuth(Logging.ILogger logger, Transport.ITelmeRixTransport transport, ISmartCardResourceManager smartCardCoordinator, FSharpFunc<string, TValidation> validateCertificate, FSharpMailboxProcessor<Commands> inbox, FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>> handleDataReceived, FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>> sendData, ISecuritySmartCard smartCard, FSharpAsyncReplyChannel<FSharpChoice<Unit, Exception>> reply) {
                this.logger = logger;
                this.transport = transport;
                this.smartCardCoordinator = smartCardCoordinator;
                this.validateCertificate = validateCertificate;
                this.inbox = inbox;
                this.handleDataReceived = handleDataReceived;
                this.sendData = sendData;
                this.smartCard = smartCard;
                this.reply = reply;
            }
            public override FSharpAsync<Unit> Invoke(State newState) {
                // The caller is released before the loop resumes, in the same way as in
                // ReplyAndRun.
                reply.Reply(FSharpChoice<Unit, Exception>.NewChoice1Of2(null));
                return Server.ServeSmartCard<TValidation, TErrors>(logger, transport, smartCardCoordinator, validateCertificate, inbox, handleDataReceived, sendData, newState, smartCard);
            }
        }

        /// <summary>
        /// Runs sendData's async and passes the resulting State to ReplyClientAuth.
        /// </summary>
        [Serializable]
        internal sealed class StateBindAuth : FSharpFunc<AsyncActivation<Unit>, AsyncReturn> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<State> computation;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<State, FSharpAsync<Unit>> binder;
            internal StateBindAuth(FSharpAsync<State> computation, FSharpFunc<State, FSharpAsync<Unit>> binder) {
                this.computation = computation;
                this.binder = binder;
            }
            public override AsyncReturn Invoke(AsyncActivation<Unit> ctxt) {
                return AsyncPrimitives.Bind<Unit, State>(ctxt, computation, binder);
            }
        }

        /// <summary>
        /// Final rekey step after the key-acquisition message has been sent. It releases the card
        /// to the coordinator and returns to ServeState with the derived session key and
        /// clientMsgTally reset to 0; for example, a tally of 40 before the rekey becomes 0. The
        /// card is released only after the send completes, and if the send raises, this step does
        /// not run.
        /// </summary>
        [Serializable]
        internal sealed class KeyAcquisitionFlow<TValidation, TErrors> : FSharpFunc<Unit, FSharpAsync<Unit>>
                where TValidation : System.Threading.Tasks.Task<FSharpResult<Unit, TErrors>>
                where TErrors : IEnumerable<string> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Logging.ILogger logger;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Transport.ITelmeRixTransport transport;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public ISmartCardResourceManager smartCardCoordinator;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, TValidation> validateCertificate;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpMailboxProcessor<Commands> inbox;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>> handleDataReceived;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>> sendData;
            public State state;
            public ISecuritySmartCard smartCard;
            /// <summary>
            /// The new key derived from serverVersionText. It goes into State only here, after the
            /// send.
            /// </summary>
            public SessionKey sessionKey;
            internal KeyAcquisitionFlow(Logging.ILogger logger, Transport.ITelmeRixTransport transport, ISmartCardResourceManager smartCardCoordinator, FSharpFunc<string, TValidation> validateCertificate, FSharpMailboxProcessor<Commands> inbox, FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>> handleDataReceived, FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>> sendData, State state, ISecuritySmartCard smartCard, SessionKey sessionKey) {
                this.logger = logger;
                this.transport = transport;
                this.smartCardCoordinator = smartCardCoordinator;
                this.validateCertificate = validateCertificate;
                this.inbox = inbox;
                this.handleDataReceived = handleDataReceived;
                this.sendData = sendData;
                this.state = state;
                this.smartCard = smartCard;
                this.sessionKey = sessionKey;
            }
            public override FSharpAsync<Unit> Invoke(Unit sent) {
                smartCardCoordinator.ReleaseSmartCard(smartCard);
                // The version texts and the pending queues carry over, so queued packets and
                // waiting receivers survive the key change.
                return Server.ServeState<TValidation, TErrors>(logger, transport, smartCardCoordinator, validateCertificate, inbox, handleDataReceived, sendData, new State(sessionKey, 0, state.serverVersionText, state.clientVersionText, state.pendingPackets, state.pendingReceivers));
            }
        }

        /// <summary>
        /// Runs the key-acquisition send and then KeyAcquisitionFlow, in that order.
        /// </summary>
        [Serializable]
        internal sealed class UnitBindAlt : FSharpFunc<AsyncActivation<Unit>, AsyncReturn> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<Unit> computation;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<Unit, FSharpAsync<Unit>> binder;
            internal UnitBindAlt(FSharpAsync<Unit> computation, FSharpFunc<Unit, FSharpAsync<Unit>> binder) {
                this.computation = computation;
                this.binder = binder;
            }
            public override AsyncReturn Invoke(AsyncActivation<Unit> ctxt) {
                return AsyncPrimitives.Bind<Unit, Unit>(ctxt, computation, binder);
            }
        }

        /// <summary>
        /// Handles one command while holding the card after the client key challenge was sent.
        /// Further Authentication messages are ignored, and data keeps using the old key. The first
        /// other Received message, a key acquisition, leads to deriving the new session key from
        /// serverVersionText, sending a key-acquisition message to the peer, and then
        /// KeyAcquisitionFlow.
        /// </summary>
        [Serializable]
        internal sealed class CommandDispatcherAuth<TValidation, TErrors> : FSharpFunc<Commands, FSharpAsync<Unit>>
                where TValidation : System.Threading.Tasks.Task<FSharpResult<Unit, TErrors>>
                where TErrors : IEnumerable<string> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Logging.ILogger logger;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Transport.ITelmeRixTransport transport;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public ISmartCardResourceManager smartCardCoordinator;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, TValidation> validateCertificate;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpMailboxProcessor<Commands> inbox;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>> handleDataReceived;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>> sendData;
            public State state;
            public ISecuritySmartCard smartCard;
            internal CommandDispatcherAuth(Logging.ILogger logger, Transport.ITelmeRixTransport transport, ISmartCardResourceManager smartCardCoordinator, FSharpFunc<string, TValidation> validateCertificate, FSharpMailboxProcessor<Commands> inbox, FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>> handleDataReceived, FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>> sendData, State state, ISecuritySmartCard smartCard) {
                this.logger = logger;
                this.transport = transport;
                this.smartCardCoordinator = smartCardCoordinator;
                this.validateCertificate = validateCertificate;
                this.inbox = inbox;
                this.handleDataReceived = handleDataReceived;
                this.sendData = sendData;
                this.state = state;
                this.smartCard = smartCard;
            }
            public override FSharpAsync<Unit> Invoke(Commands command) {
                // Same tag layout as CommandDispatcher: 1 Received, 2 GetMessage, 3
                // TransportError, 4 dispose, 5 GetK2, and any other tag is Send.
                switch (command.Tag)
                {
                    case 1:
                    {
                        var matchValue = (Commands.Received)command;
                        var message = matchValue.item;
                        // A repeated Authentication message leaves State unchanged and keeps
                        // waiting with the card.
                        if (message is Message.Authentication)
                        {
                            return Server.ServeSmartCard<TValidation, TErrors>(logger, transport, smartCardCoordinator, validateCertificate, inbox, handleDataReceived, sendData, state, smartCard);
                        }
                        if (message is Message.Data)
                        {
                            var dataMessage = (Message.Data)message;
                            UnverifiedDataMessage data = dataMessage.item;
                            // Data is still checked under the old key, because the State holds the
                            // old key until KeyAcquisitionFlow runs.
                            return Server.ServeSmartCard<TValidation, TErrors>(logger, transport, smartCardCoordinator, validateCertificate, inbox, handleDataReceived, sendData, FSharpFunc<State, UnverifiedDataMessage>.InvokeFast<State>(handleDataReceived, state, data), smartCard);
                        }
                        // Any Received message that is neither Authentication nor Data reaches
                        // this point, and its payload is not read. The key is derived from the
                        // server version block stored by ServerVersionAuthFlow.
                        SessionKey sessionKey = smartCard.GetSessionKey(state.serverVersionText);
                        // The message carries the unique ids taken from both version texts and K2
                        // of the old session key. The State still holds the old key, since the new
                        // one is put in only afterwards.
                        FSharpAsync<Unit> sending = transport.Send(Messages.createKeyAquisitionMsg(Shared.getUniqueId(state.clientVersionText), Shared.getUniqueId(state.serverVersionText), state.sessionKeyStore.K2));
                        FSharpFunc<Unit, FSharpAsync<Unit>> next = new Server.KeyAcquisitionFlow<TValidation, TErrors>(logger, transport, smartCardCoordinator, validateCertificate, inbox, handleDataReceived, sendData, state, smartCard, sessionKey);
                        return AsyncPrimitives.MakeAsync<Unit>(new Server.UnitBindAlt(sending, next));
                    }
                    case 2:
                    {
                        var getMessage = (Commands.GetMessage)command;
                        var reply = getMessage.item;
                        // receiveMsg works on the current State, and the card stays held.
                        return Server.ServeSmartCard<TValidation, TErrors>(logger, transport, smartCardCoordinator, validateCertificate, inbox, handleDataReceived, sendData, Shared.receiveMsg(state, reply), smartCard);
                    }
                    case 3:
                    {
                        var transportError = (Commands.TransportError)command;
                        Exception ex = transportError.item;
                        // As in CommandDispatcher, a transport error passes the exception on,
                        // returns the card and ends the loop.
                        Shared.forwardExnToReceivers(logger, state, ex);
                        smartCardCoordinator.ReleaseSmartCard(smartCard);
                        return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
                    }
                    case 4:
                        ((IDisposable)inbox).Dispose();
                        return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
                    case 5:
                    {
                        var getK2 = (Commands.GetK2)command;
                        var r = getK2.item;
                        // Until KeyAcquisitionFlow runs, GetK2 still answers with the old key's
                        // K2.
                        r.Reply(FSharpChoice<byte[], Exception>.NewChoice1Of2(state.sessionKeyStore.K2));
                        return Server.ServeSmartCard<TValidation, TErrors>(logger, transport, smartCardCoordinator, validateCertificate, inbox, handleDataReceived, sendData, state, smartCard);
                    }
                    default:
                    {
                        var send = (Commands.Send)command;
                        var r = send.item2;
                        byte[] data = send.item1;
                        // Sends go out under the current State, and the loop returns to
                        // ServeSmartCard through ReplyClientAuth.
                        FSharpAsync<State> sent = FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, State>.InvokeFast<byte[], FSharpAsync<State>>(sendData, new Server.TransportSendFunc(transport), state, data);
                        FSharpFunc<State, FSharpAsync<Unit>> next = new Server.ReplyClientAuth<TValidation, TErrors>(logger, transport, smartCardCoordinator, validateCertificate, inbox, handleDataReceived, sendData, smartCard, r);
                        return AsyncPrimitives.MakeAsync<Unit>(new Server.StateBindAuth(sent, next));
                    }
                }
            }
        }

        /// <summary>
        /// Waits for the next command and passes it to CommandDispatcherAuth.
        /// </summary>
        [Serializable]
        internal sealed class CommandReceiveBind : FSharpFunc<AsyncActivation<Unit>, AsyncReturn> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<Commands> computation;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<Commands, FSharpAsync<Unit>> binder;
            internal CommandReceiveBind(FSharpAsync<Commands> computation, FSharpFunc<Commands, FSharpAsync<Unit>> binder) {
                this.computation = computation;
                this.binder = binder;
            }
            public override AsyncReturn Invoke(AsyncActivation<Unit> ctxt) {
                return AsyncPrimitives.Bind<Unit, Commands>(ctxt, computation, binder);
            }
        }

        /// <summary>
        /// One iteration of the card-holding state. It waits without a timeout for the next command
        /// and dispatches it through CommandDispatcherAuth.
        /// </summary>
        [Serializable]
        internal sealed class ReceiveLoopAuth<TValidation, TErrors> : FSharpFunc<Unit, FSharpAsync<Unit>>
                where TValidation : System.Threading.Tasks.Task<FSharpResult<Unit, TErrors>>
                where TErrors : IEnumerable<string> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Logging.ILogger logger;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Transport.ITelmeRixTransport transport;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public ISmartCardResourceManager smartCardCoordinator;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, TValidation> validateCertificate;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpMailboxProcessor<Commands> inbox;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>> handleDataReceived;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>> sendData;
            public State state;
            public ISecuritySmartCard smartCard;
            internal ReceiveLoopAuth(Logging.ILogger logger, Transport.ITelmeRixTransport transport, ISmartCardResourceManager smartCardCoordinator, FSharpFunc<string, TValidation> validateCertificate, FSharpMailboxProcessor<Commands> inbox, FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>> handleDataReceived, FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>> sendData, State state, ISecuritySmartCard smartCard) {
                this.logger = logger;
                this.transport = transport;
                this.smartCardCoordinator = smartCardCoordinator;
                this.validateCertificate = validateCertificate;
                this.inbox = inbox;
                this.handleDataReceived = handleDataReceived;
                this.sendData = sendData;
                this.state = state;
                this.smartCard = smartCard;
            }
            public override FSharpAsync<Unit> Invoke(Unit unitVar) {
                FSharpAsync<Commands> receiving = inbox.Receive(null);
                FSharpFunc<Commands, FSharpAsync<Unit>> dispatcher = new Server.CommandDispatcherAuth<TValidation, TErrors>(logger, transport, smartCardCoordinator, validateCertificate, inbox, handleDataReceived, sendData, state, smartCard);
                return AsyncPrimitives.MakeAsync<Unit>(new Server.CommandReceiveBind(receiving, dispatcher));
            }
        }

        /// <summary>
        /// Adapter from payload bytes to transport.Send for sendData in the rekey-wait and
        /// authenticated paths.
        /// </summary>
        [Serializable]
        internal sealed class TransportSendFuncAlt : FSharpFunc<byte[], FSharpAsync<Unit>> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Transport.ITelmeRixTransport transport;
            internal TransportSendFuncAlt(Transport.ITelmeRixTransport transport) {
                this.transport = transport;
            }
            public override FSharpAsync<Unit> Invoke(byte[] data) {
                return transport.Send(data);
            }
        }

        /// <summary>
        /// Continuation after a Send in the authenticated state. It replies with Choice1Of2 once
        /// sendData has completed and then loops into ServeState with the returned State. No card
        /// is held in this state, so none is captured.
        /// </summary>
        [Serializable]
        internal sealed class ReplyKeyAcquire<TValidation, TErrors> : FSharpFunc<State, FSharpAsync<Unit>>
                where TValidation : System.Threading.Tasks.Task<FSharpResult<Unit, TErrors>>
                where TErrors : IEnumerable<string> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Logging.ILogger logger;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Transport.ITelmeRixTransport transport;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public ISmartCardResourceManager smartCardCoordinator;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, TValidation> validateCertificate;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpMailboxProcessor<Commands> inbox;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>> handleDataReceived;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>> sendData;
            public FSharpAsyncReplyChannel<FSharpChoice<Unit, Exception>> reply;
            internal ReplyKeyAcquire(Logging.ILogger logger, Transport.ITelmeRixTransport transport, ISmartCardResourceManager smartCardCoordinator, FSharpFunc<string, TValidation> validateCertificate, FSharpMailboxProcessor<Commands> inbox, FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>> handleDataReceived, FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>> sendData, FSharpAsyncReplyChannel<FSharpChoice<Unit, Exception>> reply) {
                this.logger = logger;
                this.transport = transport;
                this.smartCardCoordinator = smartCardCoordinator;
                this.validateCertificate = validateCertificate;
                this.inbox = inbox;
                this.handleDataReceived = handleDataReceived;
                this.sendData = sendData;
                this.reply = reply;
            }
            public override FSharpAsync<Unit> Invoke(State newState) {
                // The caller is released before the next command is read.
                reply.Reply(FSharpChoice<Unit, Exception>.NewChoice1Of2(null));
                return Server.ServeState<TValidation, TErrors>(logger, transport, smartCardCoordinator, validateCertificate, inbox, handleDataReceived, sendData, newState);
            }
        }

        /// <summary>
        /// Runs sendData's async and passes the resulting State to ReplyKeyAcquire.
        /// </summary>
        [Serializable]
        internal sealed class StateBindRekey : FSharpFunc<AsyncActivation<Unit>, AsyncReturn> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<State> computation;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<State, FSharpAsync<Unit>> binder;
            internal StateBindRekey(FSharpAsync<State> computation, FSharpFunc<State, FSharpAsync<Unit>> binder) {
                this.computation = computation;
                this.binder = binder;
            }
            public override AsyncReturn Invoke(AsyncActivation<Unit> ctxt) {
                return AsyncPrimitives.Bind<Unit, State>(ctxt, computation, binder);
            }
        }

        /// <summary>
        /// Runs after the server's client version block for a rekey has been sent. It moves to
        /// ServeSmartCardLoop with the unchanged State and the card acquired for this rekey.
        /// </summary>
        [Serializable]
        internal sealed class ServerAuthContinue<TValidation, TErrors> : FSharpFunc<Unit, FSharpAsync<Unit>>
                where TValidation : System.Threading.Tasks.Task<FSharpResult<Unit, TErrors>>
                where TErrors : IEnumerable<string> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Logging.ILogger logger;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Transport.ITelmeRixTransport transport;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public ISmartCardResourceManager smartCardCoordinator;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, TValidation> validateCertificate;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpMailboxProcessor<Commands> inbox;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>> handleDataReceived;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>> sendData;
            public State state;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public ISecuritySmartCard smartCard;
            internal ServerAuthContinue(Logging.ILogger logger, Transport.ITelmeRixTransport transport, ISmartCardResourceManager smartCardCoordinator, FSharpFunc<string, TValidation> validateCertificate, FSharpMailboxProcessor<Commands> inbox, FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>> handleDataReceived, FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>> sendData, State state, ISecuritySmartCard smartCard) {
                this.logger = logger;
                this.transport = transport;
                this.smartCardCoordinator = smartCardCoordinator;
                this.validateCertificate = validateCertificate;
                this.inbox = inbox;
                this.handleDataReceived = handleDataReceived;
                this.sendData = sendData;
                this.state = state;
                this.smartCard = smartCard;
            }
            public override FSharpAsync<Unit> Invoke(Unit sent) {
                // The State is the one from before the rekey request, so the old key keeps serving
                // until key acquisition.
                return Server.ServeSmartCardLoop<TValidation, TErrors>(logger, transport, smartCardCoordinator, validateCertificate, inbox, handleDataReceived, sendData, state, smartCard);
            }
        }

        /// <summary>
        /// Runs the client-version-block send and then ServerAuthContinue, so the state changes
        /// only after the send has completed.
        /// </summary>
        [Serializable]
        internal sealed class UnitBindRekey : FSharpFunc<AsyncActivation<Unit>, AsyncReturn> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<Unit> computation;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<Unit, FSharpAsync<Unit>> binder;
            internal UnitBindRekey(FSharpAsync<Unit> computation, FSharpFunc<Unit, FSharpAsync<Unit>> binder) {
                this.computation = computation;
                this.binder = binder;
            }
            public override AsyncReturn Invoke(AsyncActivation<Unit> ctxt) {
                return AsyncPrimitives.Bind<Unit, Unit>(ctxt, computation, binder);
            }
        }

        /// <summary>
        /// First step of a peer-requested rekey, once the coordinator has supplied a card. It
        /// builds a client version block from the card's certificate and a fresh nonce and sends it
        /// as an auth message. The card is kept rather than disposed, because later states use it
        /// for the key challenge and the session key. It goes back to the coordinator in
        /// KeyAcquisitionFlow or on a transport error.
        /// </summary>
        [Serializable]
        internal sealed class ClientVersionBlockFlow<TValidation, TErrors> : FSharpFunc<ISecuritySmartCard, FSharpAsync<Unit>>
                where TValidation : System.Threading.Tasks.Task<FSharpResult<Unit, TErrors>>
                where TErrors : IEnumerable<string> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Logging.ILogger logger;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Transport.ITelmeRixTransport transport;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public ISmartCardResourceManager smartCardCoordinator;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, TValidation> validateCertificate;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpMailboxProcessor<Commands> inbox;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>> handleDataReceived;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>> sendData;
            public State state;
            internal ClientVersionBlockFlow(Logging.ILogger logger, Transport.ITelmeRixTransport transport, ISmartCardResourceManager smartCardCoordinator, FSharpFunc<string, TValidation> validateCertificate, FSharpMailboxProcessor<Commands> inbox, FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>> handleDataReceived, FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>> sendData, State state) {
                this.logger = logger;
                this.transport = transport;
                this.smartCardCoordinator = smartCardCoordinator;
                this.validateCertificate = validateCertificate;
                this.inbox = inbox;
                this.handleDataReceived = handleDataReceived;
                this.sendData = sendData;
                this.state = state;
            }
            public override FSharpAsync<Unit> Invoke(ISecuritySmartCard smartCard) {
                byte[] clientNonce = smartCard.GetClientNonce();
                byte[] clientCert = smartCard.GetClientCertificate();
                // The block is passed as bytes to createAuthMsg without being decoded to text
                // here; the peer's answer arrives as an Authentication message in
                // ServeSmartCardLoop.
                byte[] clientVersionBlock = Functions.createClientVersionBlock(clientCert, clientNonce);
                FSharpAsync<Unit> sending = transport.Send(Messages.createAuthMsg.Invoke(clientVersionBlock));
                FSharpFunc<Unit, FSharpAsync<Unit>> next = new Server.ServerAuthContinue<TValidation, TErrors>(logger, transport, smartCardCoordinator, validateCertificate, inbox, handleDataReceived, sendData, state, smartCard);
                return AsyncPrimitives.MakeAsync<Unit>(new Server.UnitBindRekey(sending, next));
            }
        }

        /// <summary>
        /// Waits for the coordinator to supply a card and then runs ClientVersionBlockFlow.
        /// Commands sent while it waits stay in the mailbox.
        /// </summary>
        [Serializable]
        internal sealed class SmartCardBindRekey : FSharpFunc<AsyncActivation<Unit>, AsyncReturn> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<ISecuritySmartCard> computation;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<ISecuritySmartCard, FSharpAsync<Unit>> binder;
            internal SmartCardBindRekey(FSharpAsync<ISecuritySmartCard> computation, FSharpFunc<ISecuritySmartCard, FSharpAsync<Unit>> binder) {
                this.computation = computation;
                this.binder = binder;
            }
            public override AsyncReturn Invoke(AsyncActivation<Unit> ctxt) {
                return AsyncPrimitives.Bind<Unit, ISecuritySmartCard>(ctxt, computation, binder);
            }
        }

        /// <summary>
        /// Handles one command in the authenticated state. An Authentication message whose UTF-8
        /// text equals "&lt;rekeyingrequest/&gt;" starts a rekey. Any other Authentication text
        /// fails with that text in the message, and a key-acquisition message throws; both end the
        /// loop with an exception. Data, GetMessage, GetK2 and Send loop back to ServeState with
        /// the resulting State.
        /// </summary>
        [Serializable]
        internal sealed class CommandDispatcherRekey<TValidation, TErrors> : FSharpFunc<Commands, FSharpAsync<Unit>>
                where TValidation : System.Threading.Tasks.Task<FSharpResult<Unit, TErrors>>
                where TErrors : IEnumerable<string> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Logging.ILogger logger;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Transport.ITelmeRixTransport transport;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public ISmartCardResourceManager smartCardCoordinator;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, TValidation> validateCertificate;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpMailboxProcessor<Commands> inbox;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>> handleDataReceived;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>> sendData;
            public State state;
            internal CommandDispatcherRekey(Logging.ILogger logger, Transport.ITelmeRixTransport transport, ISmartCardResourceManager smartCardCoordinator, FSharpFunc<string, TValidation> validateCertificate, FSharpMailboxProcessor<Commands> inbox, FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>> handleDataReceived, FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>> sendData, State state) {
                this.logger = logger;
                this.transport = transport;
                this.smartCardCoordinator = smartCardCoordinator;
                this.validateCertificate = validateCertificate;
                this.inbox = inbox;
                this.handleDataReceived = handleDataReceived;
                this.sendData = sendData;
                this.state = state;
            }
            public override FSharpAsync<Unit> Invoke(Commands command) {
                // Same tag layout as the other dispatchers, with 1 for Received and any tag not
                // listed below treated as Send.
                switch (command.Tag)
                {
                    case 1:
                    {
                        var matchValue = (Commands.Received)command;
                        var message = matchValue.item;
                        if (message is Message.Authentication)
                        {
                            var authentication = (Message.Authentication)message;
                            string requestXml = Encoding.UTF8.GetString(authentication.item);
                            // string.Equals compares ordinally and case-sensitively, so
                            // "<rekeyingrequest />" with a space or "<RekeyingRequest/>" takes the
                            // failure branch.
                            if (string.Equals(requestXml, "<rekeyingrequest/>"))
                            {
                                // A card is requested only for a valid rekey request. No card is
                                // held in this state before this point.
                                FSharpAsync<ISecuritySmartCard> acquiring = smartCardCoordinator.GetSmartCard();
                                FSharpFunc<ISecuritySmartCard, FSharpAsync<Unit>> next = new Server.ClientVersionBlockFlow<TValidation, TErrors>(logger, transport, smartCardCoordinator, validateCertificate, inbox, handleDataReceived, sendData, state);
                                return AsyncPrimitives.MakeAsync<Unit>(new Server.SmartCardBindRekey(acquiring, next));
                            }
                            // Formats the request with %A into the failure message and throws, so
                            // an unexpected Authentication message ends the loop with an
                            // exception.
                            PrintfModule.PrintFormatToStringThenFail<FSharpFunc<string, Unit>, Unit>(new PrintfFormat<FSharpFunc<string, Unit>, Unit, string, Unit, string>("invalid authentication message: %A")).Invoke(requestXml);
                            return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
                        }
                        if (message is Message.KeyAquisition)
                        {
                            // Key acquisition belongs to the card-holding state, so here it is an
                            // error that ends the loop.
                            throw new Exception("Msg key aquisition is unexpected in authenticated state");
                        }
                        // Every remaining Received message is cast to Data.
                        var dataMessage = (Message.Data)message;
                        UnverifiedDataMessage data = dataMessage.item;
                        // The State returned by handleDataReceived becomes the State for the next
                        // command.
                        return Server.ServeState<TValidation, TErrors>(logger, transport, smartCardCoordinator, validateCertificate, inbox, handleDataReceived, sendData, FSharpFunc<State, UnverifiedDataMessage>.InvokeFast<State>(handleDataReceived, state, data));
                    }
                    case 2:
                    {
                        var getMessage = (Commands.GetMessage)command;
                        var reply = getMessage.item;
                        // receiveMsg combines the reply channel with State, and the loop continues
                        // with the result.
                        return Server.ServeState<TValidation, TErrors>(logger, transport, smartCardCoordinator, validateCertificate, inbox, handleDataReceived, sendData, Shared.receiveMsg(state, reply));
                    }
                    case 3:
                    {
                        var transportError = (Commands.TransportError)command;
                        Exception ex = transportError.item;
                        // No card is held in this state, so a transport error only passes the
                        // exception on and ends the loop.
                        Shared.forwardExnToReceivers(logger, state, ex);
                        return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
                    }
                    // Disposes the inbox and ends the loop.
                    case 4:
                        ((IDisposable)inbox).Dispose();
                        return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
                    case 5:
                    {
                        var getK2 = (Commands.GetK2)command;
                        var r = getK2.item;
                        // Answers with K2 of the current session key and keeps the State
                        // unchanged.
                        r.Reply(FSharpChoice<byte[], Exception>.NewChoice1Of2(state.sessionKeyStore.K2));
                        return Server.ServeState<TValidation, TErrors>(logger, transport, smartCardCoordinator, validateCertificate, inbox, handleDataReceived, sendData, state);
                    }
                    default:
                    {
                        var send = (Commands.Send)command;
                        var r = send.item2;
                        byte[] data = send.item1;
                        // sendData runs under the current key, and ReplyKeyAcquire answers the
                        // caller with the resulting State.
                        FSharpAsync<State> sent = FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, State>.InvokeFast<byte[], FSharpAsync<State>>(sendData, new Server.TransportSendFuncAlt(transport), state, data);
                        FSharpFunc<State, FSharpAsync<Unit>> next = new Server.ReplyKeyAcquire<TValidation, TErrors>(logger, transport, smartCardCoordinator, validateCertificate, inbox, handleDataReceived, sendData, r);
                        return AsyncPrimitives.MakeAsync<Unit>(new Server.StateBindRekey(sent, next));
                    }
                }
            }
        }

        /// <summary>
        /// Waits for the next command and passes it to CommandDispatcherRekey.
        /// </summary>
        [Serializable]
        internal sealed class ReceiveCommandBind : FSharpFunc<AsyncActivation<Unit>, AsyncReturn> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<Commands> computation;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<Commands, FSharpAsync<Unit>> binder;
            internal ReceiveCommandBind(FSharpAsync<Commands> computation, FSharpFunc<Commands, FSharpAsync<Unit>> binder) {
                this.computation = computation;
                this.binder = binder;
            }
            public override AsyncReturn Invoke(AsyncActivation<Unit> ctxt) {
                return AsyncPrimitives.Bind<Unit, Commands>(ctxt, computation, binder);
            }
        }

        /// <summary>
        /// One iteration of the authenticated state. It waits without a timeout for a command and
        /// dispatches it through CommandDispatcherRekey.
        /// </summary>
        [Serializable]
        internal sealed class ReceiveLoopRekey<TValidation, TErrors> : FSharpFunc<Unit, FSharpAsync<Unit>>
                where TValidation : System.Threading.Tasks.Task<FSharpResult<Unit, TErrors>>
                where TErrors : IEnumerable<string> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Logging.ILogger logger;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Transport.ITelmeRixTransport transport;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public ISmartCardResourceManager smartCardCoordinator;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, TValidation> validateCertificate;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpMailboxProcessor<Commands> inbox;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>> handleDataReceived;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>> sendData;
            public State state;
            internal ReceiveLoopRekey(Logging.ILogger logger, Transport.ITelmeRixTransport transport, ISmartCardResourceManager smartCardCoordinator, FSharpFunc<string, TValidation> validateCertificate, FSharpMailboxProcessor<Commands> inbox, FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>> handleDataReceived, FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>> sendData, State state) {
                this.logger = logger;
                this.transport = transport;
                this.smartCardCoordinator = smartCardCoordinator;
                this.validateCertificate = validateCertificate;
                this.inbox = inbox;
                this.handleDataReceived = handleDataReceived;
                this.sendData = sendData;
                this.state = state;
            }
            public override FSharpAsync<Unit> Invoke(Unit unitVar) {
                FSharpAsync<Commands> receiving = inbox.Receive(null);
                FSharpFunc<Commands, FSharpAsync<Unit>> dispatcher = new Server.CommandDispatcherRekey<TValidation, TErrors>(logger, transport, smartCardCoordinator, validateCertificate, inbox, handleDataReceived, sendData, state);
                return AsyncPrimitives.MakeAsync<Unit>(new Server.ReceiveCommandBind(receiving, dispatcher));
            }
        }

        /// <summary>
        /// Handles one command after a failed handshake. No new handshake is attempted here.
        /// Received messages and transport errors are dropped, and requests that expect data or a
        /// key are answered with the stored exception. Only disposing the inbox ends this loop.
        /// </summary>
        [Serializable]
        internal sealed class ErrorCommandDispatcher<TValidation, TErrors> : FSharpFunc<Commands, FSharpAsync<Unit>>
                where TValidation : System.Threading.Tasks.Task<FSharpResult<Unit, TErrors>>
                where TErrors : IEnumerable<string> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Logging.ILogger logger;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Transport.ITelmeRixTransport transport;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public ISmartCardResourceManager smartCardCoordinator;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, TValidation> validateCertificate;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpMailboxProcessor<Commands> inbox;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>> handleDataReceived;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>> sendData;
            /// <summary>
            /// The exception that ended the handshake. It is given unchanged to every caller that
            /// asks for data, a key or a send.
            /// </summary>
            public Exception ex;
            internal ErrorCommandDispatcher(Logging.ILogger logger, Transport.ITelmeRixTransport transport, ISmartCardResourceManager smartCardCoordinator, FSharpFunc<string, TValidation> validateCertificate, FSharpMailboxProcessor<Commands> inbox, FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>> handleDataReceived, FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>> sendData, Exception ex) {
                this.logger = logger;
                this.transport = transport;
                this.smartCardCoordinator = smartCardCoordinator;
                this.validateCertificate = validateCertificate;
                this.inbox = inbox;
                this.handleDataReceived = handleDataReceived;
                this.sendData = sendData;
                this.ex = ex;
            }
            public override FSharpAsync<Unit> Invoke(Commands command) {
                switch (command.Tag)
                {
                    // Received messages are discarded, since nothing in this state reads their
                    // contents.
                    case 1:
                        return Server.ErrorRecovery<TValidation, TErrors>(logger, transport, smartCardCoordinator, validateCertificate, inbox, handleDataReceived, sendData, ex);
                    case 2:
                    {
                        var getMessage = (Commands.GetMessage)command;
                        var r_1 = getMessage.item;
                        // The caller receives the handshake exception. The loop then re-enters
                        // ErrorRecovery, so further commands are still read after a GetMessage.
                        r_1.Reply(FSharpChoice<byte[], Exception>.NewChoice2Of2(ex));
                        return Server.ErrorRecovery<TValidation, TErrors>(logger, transport, smartCardCoordinator, validateCertificate, inbox, handleDataReceived, sendData, ex);
                    }
                    // A transport error does not end this loop; it keeps reading commands until
                    // the inbox is disposed.
                    case 3:
                        return Server.ErrorRecovery<TValidation, TErrors>(logger, transport, smartCardCoordinator, validateCertificate, inbox, handleDataReceived, sendData, ex);
                    // Disposing the inbox is the only way this state ends.
                    case 4:
                        ((IDisposable)inbox).Dispose();
                        return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
                    case 5:
                    {
                        var getK2 = (Commands.GetK2)command;
                        var r_2 = getK2.item;
                        // GetK2 receives the exception because no session key exists after a
                        // failed handshake. Like GetMessage and Send, this case loops back and
                        // keeps serving.
                        r_2.Reply(FSharpChoice<byte[], Exception>.NewChoice2Of2(ex));
                        return Server.ErrorRecovery<TValidation, TErrors>(logger, transport, smartCardCoordinator, validateCertificate, inbox, handleDataReceived, sendData, ex);
                    }
                    default:
                    {
                        var send = (Commands.Send)command;
                        var r = send.item2;
                        // Send callers receive the handshake exception and no bytes reach the
                        // transport. As with GetMessage, the loop keeps serving after this reply.
                        r.Reply(FSharpChoice<Unit, Exception>.NewChoice2Of2(ex));
                        return Server.ErrorRecovery<TValidation, TErrors>(logger, transport, smartCardCoordinator, validateCertificate, inbox, handleDataReceived, sendData, ex);
                    }
                }
            }
        }

        /// <summary>
        /// Waits for the next command and passes it to ErrorCommandDispatcher.
        /// </summary>
        [Serializable]
        internal sealed class ErrorReceiveBind : FSharpFunc<AsyncActivation<Unit>, AsyncReturn> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<Commands> computation;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<Commands, FSharpAsync<Unit>> binder;
            internal ErrorReceiveBind(FSharpAsync<Commands> computation, FSharpFunc<Commands, FSharpAsync<Unit>> binder) {
                this.computation = computation;
                this.binder = binder;
            }
            public override AsyncReturn Invoke(AsyncActivation<Unit> ctxt) {
                return AsyncPrimitives.Bind<Unit, Commands>(ctxt, computation, binder);
            }
        }

        /// <summary>
        /// One iteration of the failed state. Each handled command re-enters ErrorRecovery, so the
        /// debug line is written once per iteration. For example, three commands after a failure
        /// produce four "Authentication failed." entries: one on entry and one after each command.
        /// </summary>
        [Serializable]
        internal sealed class AuthFailedLoop<TValidation, TErrors> : FSharpFunc<Unit, FSharpAsync<Unit>>
                where TValidation : System.Threading.Tasks.Task<FSharpResult<Unit, TErrors>>
                where TErrors : IEnumerable<string> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Logging.ILogger logger;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Transport.ITelmeRixTransport transport;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public ISmartCardResourceManager smartCardCoordinator;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, TValidation> validateCertificate;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpMailboxProcessor<Commands> inbox;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>> handleDataReceived;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>> sendData;
            public Exception ex;
            internal AuthFailedLoop(Logging.ILogger logger, Transport.ITelmeRixTransport transport, ISmartCardResourceManager smartCardCoordinator, FSharpFunc<string, TValidation> validateCertificate, FSharpMailboxProcessor<Commands> inbox, FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>> handleDataReceived, FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>> sendData, Exception ex) {
                this.logger = logger;
                this.transport = transport;
                this.smartCardCoordinator = smartCardCoordinator;
                this.validateCertificate = validateCertificate;
                this.inbox = inbox;
                this.handleDataReceived = handleDataReceived;
                this.sendData = sendData;
                this.ex = ex;
            }
            public override FSharpAsync<Unit> Invoke(Unit unitVar) {
                logger.Debug<Unit>(new PrintfFormat<Unit, Unit, string, Unit, Unit>("Authentication failed."), null);
                // Receive has no timeout, so the failed state waits as long as the mailbox runs.
                FSharpAsync<Commands> receiving = inbox.Receive(null);
                FSharpFunc<Commands, FSharpAsync<Unit>> dispatcher = new Server.ErrorCommandDispatcher<TValidation, TErrors>(logger, transport, smartCardCoordinator, validateCertificate, inbox, handleDataReceived, sendData, ex);
                return AsyncPrimitives.MakeAsync<Unit>(new Server.ErrorReceiveBind(receiving, dispatcher));
            }
        }

        /// <summary>
        /// Completes at once with the captured Choice. FailAsync uses it to deliver Choice2Of2 as a
        /// result instead of raising it.
        /// </summary>
        [Serializable]
        internal sealed class ChoiceReturnAlt : FSharpFunc<AsyncActivation<FSharpChoice<State, Exception>>, AsyncReturn> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpChoice<State, Exception> value;
            internal ChoiceReturnAlt(FSharpChoice<State, Exception> value) {
                this.value = value;
            }
            public override AsyncReturn Invoke(AsyncActivation<FSharpChoice<State, Exception>> ctxt) {
                return ctxt.OnSuccess(value);
            }
        }
    }
}
