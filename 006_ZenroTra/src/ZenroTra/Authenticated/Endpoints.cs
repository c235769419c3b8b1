/*
 * Wires one end of an authenticated link. A frame reader pulls length-prefixed frames from the
 * transport, turns each one into a Message and posts it to a mailbox worker that runs the client
 * or server role loop. start creates the logger, the cancellation source and the worker before the
 * reader begins, because the reader posts every frame to that worker. The two role classes differ
 * only in the handler pair and the loop they pass to start. Until real ones are set, the dummy
 * transport and card manager throw on use, so a missing option surfaces as an
 * InvalidOperationException.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using SecuritySmartCard;
using static ZenroTra.Logging;
using static ZenroTra.Message.Validation;
using static ZenroTra.Transport;

namespace ZenroTra.Authenticated
{
    /// <summary>The transport of AuthenticationOptions until one is set: it has no peer.</summary>
    public class DummyTransport : ITelmeRixTransport
    {
        /// <summary>
        /// Throws when Send or Receive is called, not when a returned async runs. readFrames calls
        /// Receive inside Delay, so there the exception comes up inside the reading loop and is
        /// posted to the worker as TransportError.
        /// </summary>
        public FSharpAsync<Unit> Send(byte[] data) => throw new InvalidOperationException("No transport is set in the AuthenticationOptions.");
        public FSharpAsync<byte[]> Receive(int count) => throw new InvalidOperationException("No transport is set in the AuthenticationOptions.");
        public void Dispose() { }
    }

    /// <summary>The card source of AuthenticationOptions until one is set: it has no card.</summary>
    public class DefaultSmartCardResourceManager : ISmartCardResourceManager
    {
        /// <summary>
        /// Throws on the call itself, before any async is returned.
        /// </summary>
        public FSharpAsync<ISecuritySmartCard> GetSmartCard() => throw new InvalidOperationException("No smart card resource manager is set in the AuthenticationOptions.");
        public void ReleaseSmartCard(ISecuritySmartCard smartCard) { }
        public void Dispose() { }
    }

    public static class Constants
    {
        public static class OnPremise
        {
            /// <summary>Milliseconds.</summary>
            public const int defaultAuthTimeout = 30000;
        }
    }

    public partial class CommunicationBase
    {
        /// <summary>
        /// Sets up transport, worker (running the given role's loop) and the frame-reading loop,
        /// which posts each frame to the worker as Received, and the end of the stream as
        /// TransportError.
        /// </summary>
        internal void start(AuthenticationOptions options, string name,
            Func<ILogger, FSharpFunc<byte[], FSharpFunc<byte[], FSharpFunc<byte[], bool>>>, Tuple<FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>>, FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>>>> handlers,
            Func<ILogger, FSharpMailboxProcessor<Commands>, FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>>, FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>>, FSharpAsync<Unit>> loop)
        {
            // transport, cts and worker are all read by readFrames, so all of them are set before
            // the reader is started at the end of this method.
            transport = options.Transport;
            logger = LogManager.GetLogger(name);
            cts = new CancellationTokenSource();
            // When no HmacValidator is configured, the validator from Hmac.getValidator with
            // Some(true) is used. verify takes three byte arrays and returns a bool.
            FSharpFunc<byte[], FSharpFunc<byte[], FSharpFunc<byte[], bool>>> verify = options.HmacValidator ?? Hmac.getValidator(FSharpOption<bool>.Some(true));
            // handlers yields the pair (data-receive handler, send handler). It is built once
            // here, and the loop receives the pair as Item1 and Item2.
            var roleHandlers = handlers(logger, verify);
            // The worker's body is the role loop. It gets the mailbox as inbox and reads from it
            // the Received and TransportError commands that readFrames posts. The worker and the
            // reader share cts.Token.
            worker = new BetterActor<Commands>(FSharpFunc<FSharpMailboxProcessor<Commands>, FSharpAsync<Unit>>.FromConverter(inbox =>
                loop(logger, inbox, roleHandlers.Item1, roleHandlers.Item2)),
                FSharpOption<CancellationToken>.Some(cts.Token));
            // Worker exceptions are only logged. The handler is stored in a field as the same
            // delegate instance that is added to Error.
            workerExnHandler = new FSharpHandler<Exception>((sender, ex) => logger.Error<Unit>(new PrintfFormat<Unit, Unit, string, Unit, Unit>("Worker failed."), FSharpOption<Exception>.Some(ex)));
            worker.Error += workerExnHandler;
            // Started last, after worker exists, because every frame read is posted to it.
            FSharpAsync.Start(readFrames(), FSharpOption<CancellationToken>.Some(cts.Token));
        }

        /// <summary>
        /// Uses CertificateValidation.noValidator when no CertificateValidationCallback is set.
        /// </summary>
        internal static FSharpFunc<string, Task<FSharpResult<Unit, FSharpList<string>>>> validator(AuthenticationOptions options) =>
            options.CertificateValidationCallback ?? CertificateValidation.noValidator;

        /// <summary>
        /// Each pass reads a 4-byte little-endian length, then that many bytes: the first is the
        /// message type and the rest is the payload. For example, length bytes 05 00 00 00 give 5,
        /// so five more bytes are read, one type byte and four payload bytes. Any exception in the
        /// loop (a failed receive, a rejected length or an unknown type) ends it and is posted to
        /// the worker as TransportError.
        /// </summary>
        private FSharpAsync<Unit> readFrames()
        {
            FSharpAsyncBuilder builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
            FSharpAsync<Unit> readOne = builder.Delay(FSharpFunc<Unit, FSharpAsync<Unit>>.FromConverter(_ =>
                builder.Bind(transport.Receive(4), FSharpFunc<byte[], FSharpAsync<Unit>>.FromConverter(lengthBytes =>
                {
                    int length = Endian.Little.bytesToInt(lengthBytes);
                    // Runs before the body is read with this length. If it throws, the loop ends
                    // through TryWith below.
                    validateMessageLength(length);
                    return builder.Bind(transport.Receive(length), FSharpFunc<byte[], FSharpAsync<Unit>>.FromConverter(body =>
                    {
                        byte[] payload = body.Skip(1).ToArray();
                        Message message;
                        switch ((MessageTypes)body[0])
                        {
                            case MessageTypes.Authentication:
                                message = Message.NewAuthentication(payload);
                                break;
                            case MessageTypes.KeyAquisition:
                                message = Message.NewKeyAquisition(payload);
                                break;
                            case MessageTypes.Data:
                                // The last 32 bytes become the HMAC and the rest the data. A
                                // 40-byte payload splits into 8 data bytes and 32 HMAC bytes. A
                                // payload shorter than 32, say 10 bytes, gives hmacStart 0, empty
                                // data and all 10 bytes as the HMAC.
                                int hmacStart = Math.Max(0, payload.Length - 32);
                                message = Message.NewData(UnverifiedDataMessage.NewUnverifiedDataMessage(payload.Take(hmacStart).ToArray(), payload.Skip(hmacStart).ToArray()));
                                break;
                            default:
                                throw new Exception("Unknown message type " + body[0]);
                        }
                        // Frames are only decoded and posted here. Checking the HMAC and handling
                        // the message happen in the worker's handlers.
                        worker.Post(Commands.NewReceived(message));
                        return builder.Zero();
                    }));
                }))));
            // The cancellation flag is tested before each frame, so a cancelled cts ends the loop
            // after the current frame.
            FSharpAsync<Unit> loop = builder.While(FSharpFunc<Unit, bool>.FromConverter(_ => !cts.IsCancellationRequested), readOne);
            return builder.TryWith(loop, FSharpFunc<Exception, FSharpAsync<Unit>>.FromConverter(ex =>
            {
                worker.Post(Commands.NewTransportError(ex));
                return builder.Zero();
            }));
        }
    }

    /// <summary>
    /// The client end of the smart-card-authenticated link: it starts the handshake with a card
    /// from options.SmartCardCoordinator over options.Transport.
    /// </summary>
    public class ClientCommunication : CommunicationBase
    {
        public ClientCommunication(AuthenticationOptions options)
        {
            var validate = validator(options);
            // Only the client loop is given options.AuthTimeout. Both roles start from
            // Shared.initialState.
            start(options, "Authenticated.Client",
                (logger, verify) => Tuple.Create<FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>>, FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>>>(
                    new Client.DataReceiveHandler(logger, verify, new Client.SessionKeyToBytes()), new Client.SendSecureDataHandler(new Client.DefaultKeySelector())),
                (logger, inbox, handleDataReceived, sendData) =>
                Client.ResumeAuthenticationAsync<Task<FSharpResult<Unit, FSharpList<string>>>, FSharpList<string>>(logger, options.Transport, options.SmartCardCoordinator, options.AuthTimeout, validate, inbox, handleDataReceived, sendData, Shared.initialState));
        }
    }

    /// <summary>
    /// The server end of the smart-card-authenticated link: it waits for a client's version
    /// block and answers the handshake with a card from options.SmartCardCoordinator.
    /// </summary>
    public class ServerCommunication : CommunicationBase
    {
        public ServerCommunication(AuthenticationOptions options)
        {
            var validate = validator(options);
            // Unlike the client, the server loop gets no timeout argument. Its handlers pick keys
            // through SessionKeySelector and SessionKeySelectorFallback.
            start(options, "Authenticated.Server",
                (logger, verify) => Tuple.Create<FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>>, FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>>>(
                    new Server.DataReceiveHandler(logger, verify, new Server.SessionKeySelector()), new Server.SendDataHandler(new Server.SessionKeySelectorFallback())),
                (logger, inbox, handleDataReceived, sendData) =>
                Server.ServeStateLoop<Task<FSharpResult<Unit, FSharpList<string>>>, FSharpList<string>>(logger, options.Transport, options.SmartCardCoordinator, validate, inbox, handleDataReceived, sendData, Shared.initialState));
        }
    }
}
