/*
 * Builds the client-side authentication workflows out of F# async primitives, with each step
 * written as a closure class whose public fields capture the values it needs. The five entry
 * methods only package their arguments into a closure and hand it to Delay. Further down, a
 * command filter pulls the server's Authentication payload out of mailbox commands. A
 * certificate-result handler logs the outcome and turns an Error into an exception. A chain sends
 * the client key challenge over the transport and only then yields a fresh State holding the
 * session key. The two failure helpers wrap an exception as the Choice2Of2 case of the same result
 * type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using static ZenroTra.Authenticated.CertificateValidation;
using static ZenroTra.Logging;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using SecuritySmartCard;
using static ZenroTra.Transport;
using static Microsoft.FSharp.Core.ExtraTopLevelOperators;
namespace ZenroTra
{
  namespace Authenticated
  {
    public static partial class Client
    {
      /// <summary>
      /// Wraps the exception as Choice2Of2, the failure side of the Choice&lt;State, Exception&gt;
      /// result, and builds the async from a ChoiceOnSuccess activation closure. The exception is
      /// carried as a value, not raised here.
      /// </summary>
      internal static FSharpAsync<FSharpChoice<State, Exception>> FailAsync(Exception error)
      {
        FSharpChoice<State, Exception> choice = FSharpChoice<State, Exception>.NewChoice2Of2(error);
        return AsyncPrimitives.MakeAsync<FSharpChoice<State, Exception>>(new ChoiceOnSuccess(choice));
      }

      /// <summary>
      /// Builds the same Choice2Of2 value as FailAsync. The two differ only in the activation
      /// closure given to MakeAsync, here ResultOnSuccess, so any difference in how the failure
      /// surfaces comes from that class.
      /// </summary>
      internal static FSharpAsync<FSharpChoice<State, Exception>> ThrowAsync(Exception error)
      {
        FSharpChoice<State, Exception> choice = FSharpChoice<State, Exception>.NewChoice2Of2(error);
        return AsyncPrimitives.MakeAsync<FSharpChoice<State, Exception>>(new ResultOnSuccess(choice));
      }

      /// <summary>
      /// The constraints tie TValidation to a Task yielding Result&lt;Unit, TErrors&gt;, with
      /// TErrors a sequence of strings. That is the shape CertificateValidationHandler later joins
      /// into one exception message. Delay means nothing in the handler runs until the returned
      /// async is started.
      /// </summary>
      internal static FSharpAsync<Unit> HandleFailureAsync<TValidation, TErrors>(ILogger logger, ITelmeRixTransport transport, ISmartCardResourceManager smartCardCoordinator, int authTimeout, FSharpFunc<string, TValidation> validateCertificate, FSharpMailboxProcessor<Commands> inbox, FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>> handleDataReceived, FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>> sendData, Exception ex)
        where TValidation : Task<FSharpResult<Unit, TErrors>>
        where TErrors : IEnumerable<string>
      {
        return DefaultAsyncBuilder.Delay<Unit>(new AuthenticationFailedHandler<TValidation, TErrors>(logger, transport, smartCardCoordinator, authTimeout, validateCertificate, inbox, handleDataReceived, sendData, ex));
      }

      /// <summary>
      /// Like the other entry methods, it does no work at call time. It only captures every
      /// dependency plus the current State in a ReceiveLoop closure that Delay will invoke when the
      /// workflow is started.
      /// </summary>
      internal static FSharpAsync<Unit> AuthenticateAsync<TValidation, TErrors>(ILogger logger, ITelmeRixTransport transport, ISmartCardResourceManager smartCardCoordinator, int authTimeout, FSharpFunc<string, TValidation> validateCertificate, FSharpMailboxProcessor<Commands> inbox, FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>> handleDataReceived, FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>> sendData, State state)
        where TValidation : Task<FSharpResult<Unit, TErrors>>
        where TErrors : IEnumerable<string>
      {
        return DefaultAsyncBuilder.Delay<Unit>(new ReceiveLoop<TValidation, TErrors>(logger, transport, smartCardCoordinator, authTimeout, validateCertificate, inbox, handleDataReceived, sendData, state));
      }

      /// <summary>
      /// Takes the same arguments as AuthenticateAsync plus a smart card, all stored in a
      /// CommandLoopWorkflow closure. The card and coordinator are only handed on here; their use
      /// is left to that closure.
      /// </summary>
      internal static FSharpAsync<Unit> StartSmartCardAuthAsync<TValidation, TErrors>(ILogger logger, ITelmeRixTransport transport, ISmartCardResourceManager smartCardCoordinator, int authTimeout, FSharpFunc<string, TValidation> validateCertificate, FSharpMailboxProcessor<Commands> inbox, FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>> handleDataReceived, FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>> sendData, State state, ISecuritySmartCard smartCard)
        where TValidation : Task<FSharpResult<Unit, TErrors>>
        where TErrors : IEnumerable<string>
      {
        return DefaultAsyncBuilder.Delay<Unit>(new CommandLoopWorkflow<TValidation, TErrors>(logger, transport, smartCardCoordinator, authTimeout, validateCertificate, inbox, handleDataReceived, sendData, state, smartCard));
      }

      /// <summary>
      /// Same argument list as StartSmartCardAuthAsync but routed to a ReceiveLoopStep closure.
      /// Because of Delay, calling this twice yields two independent workflows that share the
      /// captured references.
      /// </summary>
      internal static FSharpAsync<Unit> RunSmartCardAuthAsync<TValidation, TErrors>(ILogger logger, ITelmeRixTransport transport, ISmartCardResourceManager smartCardCoordinator, int authTimeout, FSharpFunc<string, TValidation> validateCertificate, FSharpMailboxProcessor<Commands> inbox, FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>> handleDataReceived, FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>> sendData, State state, ISecuritySmartCard smartCard)
        where TValidation : Task<FSharpResult<Unit, TErrors>>
        where TErrors : IEnumerable<string>
      {
        return DefaultAsyncBuilder.Delay<Unit>(new ReceiveLoopStep<TValidation, TErrors>(logger, transport, smartCardCoordinator, authTimeout, validateCertificate, inbox, handleDataReceived, sendData, state, smartCard));
      }

      /// <summary>
      /// Builds the deferred workflow from an AuthenticationContext closure over the given State,
      /// without a smart card argument.
      /// </summary>
      internal static FSharpAsync<Unit> ResumeAuthenticationAsync<TValidation, TErrors>(ILogger logger, ITelmeRixTransport transport, ISmartCardResourceManager smartCardCoordinator, int authTimeout, FSharpFunc<string, TValidation> validateCertificate, FSharpMailboxProcessor<Commands> inbox, FSharpFunc<State, FSharpFunc<UnverifiedDataMessage, State>> handleDataReceived, FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, FSharpFunc<State, FSharpFunc<byte[], FSharpAsync<State>>>> sendData, State state)
        where TValidation : Task<FSharpResult<Unit, TErrors>>
        where TErrors : IEnumerable<string>
      {
        return DefaultAsyncBuilder.Delay<Unit>(new AuthenticationContext<TValidation, TErrors>(logger, transport, smartCardCoordinator, authTimeout, validateCertificate, inbox, handleDataReceived, sendData, state));
      }

      internal sealed partial class SessionKeyToBytes : FSharpFunc<SessionKey, byte[]>
      {
        internal SessionKeyToBytes()
        {
        }
      }

      internal sealed partial class DataReceiveHandler : OptimizedClosures.FSharpFunc<State, UnverifiedDataMessage, State>
      {
        /// <summary>
        /// Fields are public so the closure's Invoke can read the values captured at construction;
        /// they are assigned once in the constructor.
        /// </summary>
        public ILogger logger;
        /// <summary>
        /// Curried predicate over three byte arrays that yields a bool.
        /// </summary>
        public FSharpFunc<byte[], FSharpFunc<byte[], FSharpFunc<byte[], bool>>> verifyMessage;
        /// <summary>
        /// Maps a SessionKey to the raw key bytes handed to the verifier and sender.
        /// </summary>
        public FSharpFunc<SessionKey, byte[]> keySelector;

        internal DataReceiveHandler(ILogger logger, FSharpFunc<byte[], FSharpFunc<byte[], FSharpFunc<byte[], bool>>> verifyMessage, FSharpFunc<SessionKey, byte[]> keySelector)
        {
          this.logger = logger;
          this.verifyMessage = verifyMessage;
          this.keySelector = keySelector;
        }
      }

      internal sealed partial class DefaultKeySelector : FSharpFunc<SessionKey, byte[]>
      {
        internal DefaultKeySelector()
        {
        }
      }

      internal sealed partial class SendSecureDataHandler : OptimizedClosures.FSharpFunc<FSharpFunc<byte[], FSharpAsync<Unit>>, State, byte[], FSharpAsync<State>>
      {
        /// <summary>
        /// Same SessionKey-to-bytes mapping as in DataReceiveHandler, captured for the send path.
        /// </summary>
        public FSharpFunc<SessionKey, byte[]> keySelector;

        internal SendSecureDataHandler(FSharpFunc<SessionKey, byte[]> keySelector)
        {
          this.keySelector = keySelector;
        }
      }

      /// <summary>
      /// Activation body that completes at once with the stored version block, with no waiting or
      /// I/O.
      /// </summary>
      internal sealed class ServerVersionResponder : FSharpFunc<AsyncActivation<byte[]>, AsyncReturn>
      {
        public byte[] serverVersionBlock;

        internal ServerVersionResponder(byte[] serverVersionBlock)
        {
          this.serverVersionBlock = serverVersionBlock;
        }

        public override AsyncReturn Invoke(AsyncActivation<byte[]> ctxt)
        {
          return ctxt.OnSuccess(serverVersionBlock);
        }
      }

      /// <summary>
      /// Delay body: when the delayed async runs, it builds a fresh async that returns the block
      /// captured from the Authentication message.
      /// </summary>
      internal sealed class ServerVersionProvider : FSharpFunc<Unit, FSharpAsync<byte[]>>
      {
        public byte[] serverVersionBlock;

        internal ServerVersionProvider(byte[] serverVersionBlock)
        {
          this.serverVersionBlock = serverVersionBlock;
        }

        public override FSharpAsync<byte[]> Invoke(Unit unitVar)
        {
          return AsyncPrimitives.MakeAsync<byte[]>(new ServerVersionResponder(serverVersionBlock));
        }
      }

      internal sealed class AuthenticationMessageHandler : FSharpFunc<Commands, FSharpOption<FSharpAsync<byte[]>>>
      {
        internal AuthenticationMessageHandler()
        {
        }

        /// <summary>
        /// Acts as a chooser over mailbox commands. A Received command whose message is
        /// Authentication yields Some, wrapping a deferred async that returns that message's byte
        /// payload.
        /// </summary>
        public override FSharpOption<FSharpAsync<byte[]>> Invoke(Commands command)
        {
          if (command.IsReceived)
          {
            Message message = ((Commands.Received)command).Item;
            if (message is Message.Authentication authentication)
            {
              return FSharpOption<FSharpAsync<byte[]>>.Some(DefaultAsyncBuilder.Delay<byte[]>(new ServerVersionProvider(authentication.Item)));
            }
          }
          // Null is how FSharpOption represents None. Any command that is not Received, and any
          // Received message that is not Authentication, is therefore passed over.
          return null;
        }
      }

      internal sealed class CertificateValidationHandler<TErrors> : FSharpFunc<FSharpResult<Unit, TErrors>, FSharpAsync<Unit>>
        where TErrors : IEnumerable<string>
      {
        public ILogger logger;

        internal CertificateValidationHandler(ILogger logger)
        {
          this.logger = logger;
        }

        public override FSharpAsync<Unit> Invoke(FSharpResult<Unit, TErrors> result)
        {
          // On Error, the warning is logged before throwing. The throw happens inside the async
          // binder, so it surfaces as a failure of the bound workflow instead of a returned value.
          if (result.IsError)
          {
            TErrors errors = result.ErrorValue;
            logger.Warn<Unit>(new PrintfFormat<Unit, Unit, string, Unit, Unit>("Certificate validation failed"), null);
            // Each error string becomes one line of the message: errors "expired" and "untrusted"
            // give "expired" + Environment.NewLine + "untrusted". An empty error list gives an
            // empty message.
            throw new CertificateValidationFailedException(string.Join(Environment.NewLine, errors));
          }
          logger.Debug<Unit>(new PrintfFormat<Unit, Unit, string, Unit, Unit>("Certificate validation succeeded"), null);
          // Zero is an async that completes with unit, so a successful validation lets the
          // workflow continue.
          return DefaultAsyncBuilder.Zero();
        }
      }

      internal sealed class BindCertificateResult<TErrors> : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
        where TErrors : IEnumerable<string>
      {
        public FSharpAsync<FSharpResult<Unit, TErrors>> computation;
        public FSharpFunc<FSharpResult<Unit, TErrors>, FSharpAsync<Unit>> binder;

        internal BindCertificateResult(FSharpAsync<FSharpResult<Unit, TErrors>> computation, FSharpFunc<FSharpResult<Unit, TErrors>, FSharpAsync<Unit>> binder)
        {
          this.computation = computation;
          this.binder = binder;
        }

        public override AsyncReturn Invoke(AsyncActivation<Unit> ctxt)
        {
          // Runs the validation computation first, then passes its Result to the binder, normally
          // CertificateValidationHandler. The binder is never called if the computation itself
          // fails.
          return AsyncPrimitives.Bind<Unit, FSharpResult<Unit, TErrors>>(ctxt, computation, binder);
        }
      }

      internal sealed class ReturnChoiceResult : FSharpFunc<AsyncActivation<FSharpChoice<State, Exception>>, AsyncReturn>
      {
        public FSharpChoice<State, Exception> value;

        internal ReturnChoiceResult(FSharpChoice<State, Exception> value)
        {
          this.value = value;
        }

        public override AsyncReturn Invoke(AsyncActivation<FSharpChoice<State, Exception>> ctxt)
        {
          // Completes immediately with the prebuilt choice, so success and failure alike arrive as
          // an ordinary async result.
          return ctxt.OnSuccess(value);
        }
      }

      internal sealed class CreateSessionState : FSharpFunc<Unit, FSharpAsync<FSharpChoice<State, Exception>>>
      {
        public State state;
        public SessionKey sessionKey;

        internal CreateSessionState(State state, SessionKey sessionKey)
        {
          this.state = state;
          this.sessionKey = sessionKey;
        }

        public override FSharpAsync<FSharpChoice<State, Exception>> Invoke(Unit unitVar)
        {
          // The new State takes the session key and resets its second field to 0. The version
          // texts, pending packets and pending receivers are copied across by reference from the
          // old state. The result is Choice1Of2, the success case.
          FSharpChoice<State, Exception> choice = FSharpChoice<State, Exception>.NewChoice1Of2(new State(sessionKey, 0, state.serverVersionText, state.clientVersionText, state.pendingPackets, state.pendingReceivers));
          return AsyncPrimitives.MakeAsync<FSharpChoice<State, Exception>>(new ReturnChoiceResult(choice));
        }
      }

      internal sealed class ChainSessionStep : FSharpFunc<AsyncActivation<FSharpChoice<State, Exception>>, AsyncReturn>
      {
        public FSharpAsync<Unit> computation;
        public FSharpFunc<Unit, FSharpAsync<FSharpChoice<State, Exception>>> binder;

        internal ChainSessionStep(FSharpAsync<Unit> computation, FSharpFunc<Unit, FSharpAsync<FSharpChoice<State, Exception>>> binder)
        {
          this.computation = computation;
          this.binder = binder;
        }

        public override AsyncReturn Invoke(AsyncActivation<FSharpChoice<State, Exception>> ctxt)
        {
          // Sequences the unit computation before the binder, so the session state is only
          // produced after the first computation completes. If that computation fails, the binder
          // is skipped and no new State is returned.
          return AsyncPrimitives.Bind<FSharpChoice<State, Exception>, Unit>(ctxt, computation, binder);
        }
      }

      internal sealed class SendClientKeyChallenge : FSharpFunc<Unit, FSharpAsync<FSharpChoice<State, Exception>>>
      {
        public ITelmeRixTransport transport;
        public State state;
        public string clientKeyChallengeXml;
        public SessionKey sessionKey;

        internal SendClientKeyChallenge(ITelmeRixTransport transport, State state, string clientKeyChallengeXml, SessionKey sessionKey)
        {
          this.transport = transport;
          this.state = state;
          this.clientKeyChallengeXml = clientKeyChallengeXml;
          this.sessionKey = sessionKey;
        }

        public override FSharpAsync<FSharpChoice<State, Exception>> Invoke(Unit unitVar)
        {
          // The challenge XML is encoded as UTF-8 bytes and framed by Messages.createAuthMsg
          // before being sent. Send returns an async, which only runs once ChainSessionStep binds
          // it.
          FSharpAsync<Unit> sendChallenge = transport.Send(Messages.createAuthMsg.Invoke(Encoding.UTF8.GetBytes(clientKeyChallengeXml)));
          FSharpFunc<Unit, FSharpAsync<FSharpChoice<State, Exception>>> createState = new CreateSessionState(state, sessionKey);
          // Chaining the send before CreateSessionState means the caller sees the keyed State only
          // after the challenge has gone out on the transport.
          return AsyncPrimitives.MakeAsync<FSharpChoice<State, Exception>>(new ChainSessionStep(sendChallenge, createState));
        }
      }

      internal sealed class ReturnComputation : FSharpFunc<Unit, FSharpAsync<FSharpChoice<State, Exception>>>
      {
        public FSharpAsync<FSharpChoice<State, Exception>> computation2;

        internal ReturnComputation(FSharpAsync<FSharpChoice<State, Exception>> computation2)
        {
          this.computation2 = computation2;
        }

        /// <summary>
        /// Ignores the unit input and returns the stored computation as is. Paired with
        /// SequenceComputations, this makes a plain "run A, then B" where B needs nothing from A.
        /// </summary>
        public override FSharpAsync<FSharpChoice<State, Exception>> Invoke(Unit unitVar)
        {
          return computation2;
        }
      }

      internal sealed class SequenceComputations : FSharpFunc<AsyncActivation<FSharpChoice<State, Exception>>, AsyncReturn>
      {
        public FSharpAsync<Unit> computation1;
        public FSharpFunc<Unit, FSharpAsync<FSharpChoice<State, Exception>>> part2;

        internal SequenceComputations(FSharpAsync<Unit> computation1, FSharpFunc<Unit, FSharpAsync<FSharpChoice<State, Exception>>> part2)
        {
          this.computation1 = computation1;
          this.part2 = part2;
        }

        public override AsyncReturn Invoke(AsyncActivation<FSharpChoice<State, Exception>> ctxt)
        {
          // Same Bind as ChainSessionStep: computation1 completes first, then part2 is invoked
          // with unit. A failure in computation1 ends the sequence before part2 runs.
          return AsyncPrimitives.Bind<FSharpChoice<State, Exception>, Unit>(ctxt, computation1, part2);
        }
      }
    }
  }
}
