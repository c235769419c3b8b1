/*
 * Defines the state record of an actor-driven authenticated client, a base class that turns send,
 * receive and K2 requests into commands posted to that actor, and the options used to set one up.
 * Each async call on CommunicationBase is delayed, posts a command carrying a reply channel to the
 * worker, and awaits a Choice reply whose second case is thrown as an exception. State holds a
 * session key, a message count, two version strings, and lists of packets and reply channels, and
 * hashes and compares all six structurally. AuthenticationOptions starts from a dummy transport,
 * the default smart card manager, no HMAC or certificate validator and a default timeout, each
 * replaceable through a property.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using static ZenroTra.Transport;
using SecuritySmartCard;
using static ZenroTra.Logging;
using ZenroTra.Authentication;
using ReceiveResult = Microsoft.FSharp.Core.FSharpChoice<byte[], System.Exception>;
using ReplyChannel = Microsoft.FSharp.Control.FSharpAsyncReplyChannel<Microsoft.FSharp.Core.FSharpChoice<byte[], System.Exception>>;

namespace ZenroTra.Authenticated
{
    /// <summary>State of the actor that controls the authenticated telmerix client</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType | SourceConstructFlags.NonPublicRepresentation)]
    internal sealed class State : IEquatable<State>, IStructuralEquatable
    {
        /// <summary>
        /// Backing fields are hidden from the debugger; the read-only properties below expose them
        /// in the order given by their Field mappings, 0 to 5.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal SessionKey sessionKeyStore;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int clientMsgTally;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string serverVersionText;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string clientVersionText;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpList<byte[]> pendingPackets;
        /// <summary>
        /// Holds reply channels of the same type that the GetMessage and GetK2 commands carry.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpList<ReplyChannel> pendingReceivers;

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        internal SessionKey sessionKey { get { return sessionKeyStore; } }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        internal int clientMsgCount { get { return clientMsgTally; } }

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        internal string serverVersionBlock { get { return serverVersionText; } }

        [CompilationMapping(SourceConstructFlags.Field, 3)]
        internal string clientVersionBlock { get { return clientVersionText; } }

        [CompilationMapping(SourceConstructFlags.Field, 4)]
        internal FSharpList<byte[]> unprocessedPackets { get { return pendingPackets; } }

        [CompilationMapping(SourceConstructFlags.Field, 5)]
        internal FSharpList<ReplyChannel> receivers { get { return pendingReceivers; } }

        /// <summary>
        /// Stores each argument unchanged with no checks; null version strings are kept as given
        /// and are handled by the null checks in hashing and by string.Equals.
        /// </summary>
        internal State(
            SessionKey sessionKey,
            int clientMsgCount,
            string serverVersionBlock,
            string clientVersionBlock,
            FSharpList<byte[]> unprocessedPackets,
            FSharpList<ReplyChannel> receivers)
        {
            sessionKeyStore = sessionKey;
            clientMsgTally = clientMsgCount;
            serverVersionText = serverVersionBlock;
            clientVersionText = clientVersionBlock;
            pendingPackets = unprocessedPackets;
            pendingReceivers = receivers;
        }

        public override string ToString()
        {
            // Formats with the F# %+A pattern, which prints the record together with its field
            // names.
            return ExtraTopLevelOperators.PrintFormatToString(
                new PrintfFormat<FSharpFunc<State, string>, Unit, string, string, State>("%+A")).Invoke(this);
        }

        /// <summary>
        /// Mixes one value into the running hash: the old hash shifted left 6 plus the old hash
        /// shifted right 2, plus the value, plus a fixed constant. From hash 0 with value 5 the
        /// result is -1640531527 + 5 = -1640531522.
        /// </summary>
        private static int Combine(int hash, int value)
        {
            return -1640531527 + (value + ((hash << 6) + (hash >> 2)));
        }

        public int GetHashCode(IEqualityComparer comp)
        {
            // Fields are folded in reverse declaration order, receivers first and session key
            // last; since Combine depends on order, swapping these steps changes every hash
            // produced.
            int hash = 0;
            hash = Combine(hash, ((IStructuralEquatable)pendingReceivers).GetHashCode(comp));
            hash = Combine(hash, ((IStructuralEquatable)pendingPackets).GetHashCode(comp));
            // A null version string contributes 0 instead of throwing.
            hash = Combine(hash, clientVersionText == null ? 0 : clientVersionText.GetHashCode());
            hash = Combine(hash, serverVersionText == null ? 0 : serverVersionText.GetHashCode());
            hash = Combine(hash, clientMsgTally);
            hash = Combine(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, sessionKeyStore));
            return hash;
        }

        public sealed override int GetHashCode()
        {
            // Uses the F# generic equality comparer, so the plain override hashes exactly as the
            // structural overload does with that comparer.
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Checks fields in declaration order and stops at the first mismatch; the session key and
        /// both lists go through the supplied comparer, while the version strings use ordinal
        /// string.Equals, so two nulls match.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
            var other = obj as State;
            return other != null
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, sessionKeyStore, other.sessionKeyStore)
                && clientMsgTally == other.clientMsgTally
                && string.Equals(serverVersionText, other.serverVersionText)
                && string.Equals(clientVersionText, other.clientVersionText)
                && ((IStructuralEquatable)pendingPackets).Equals(other.pendingPackets, comp)
                && ((IStructuralEquatable)pendingReceivers).Equals(other.pendingReceivers, comp);
        }

        public bool Equals(State obj)
        {
            // Same field checks as the comparer overload, but the key and both lists use F#
            // generic equality instead of a supplied comparer.
            return obj != null
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(sessionKeyStore, obj.sessionKeyStore)
                && clientMsgTally == obj.clientMsgTally
                && string.Equals(serverVersionText, obj.serverVersionText)
                && string.Equals(clientVersionText, obj.clientVersionText)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(pendingPackets, obj.pendingPackets)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(pendingReceivers, obj.pendingReceivers);
        }

        public sealed override bool Equals(object obj)
        {
            // Any object that is not a State, including null, gives false.
            var other = obj as State;
            if (other != null)
            {
                return Equals(other);
            }
            return false;
        }
    }

    /// <summary>Base class for all authenticated communications in telmerix</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.ObjectType)]
    public partial class CommunicationBase : ITelmeRixAuthentication, IDisposable
    {
        /// <summary>
        /// The transport, logger, cancellation source and worker actor are shared by every method
        /// here; the error handler is kept as a field so Dispose can detach that same delegate.
        /// </summary>
        internal ITelmeRixTransport transport;
        internal ILogger logger;
        internal CancellationTokenSource cts;
        internal BetterActor<Commands> worker;
        internal FSharpHandler<Exception> workerExnHandler;

        private static FSharpAsyncBuilder AsyncBuilder
        {
            get { return ExtraTopLevelOperators.DefaultAsyncBuilder; }
        }

        /// <summary>
        /// Passes the message to the logger's Debug as a format string with no arguments.
        /// </summary>
        private void LogDebug(string message)
        {
            logger.Debug<Unit>(new PrintfFormat<Unit, Unit, string, Unit, Unit>(message), null);
        }

        /// <summary>
        /// A Choice1Of2 yields its bytes; any other value is cast to Choice2Of2 and its exception
        /// is thrown, so a failed reply surfaces as an exception in the awaiting async.
        /// </summary>
        private static byte[] Unwrap(ReceiveResult result)
        {
            var success = result as ReceiveResult.Choice1Of2;
            if (success != null)
            {
                return success.Item;
            }
            throw ((ReceiveResult.Choice2Of2)result).Item;
        }

        /// <summary>Get the K2 key used - how many messages we have sent up until now</summary>
        public FSharpAsync<byte[]> GetK2()
        {
            // Delay means nothing is posted until the async runs, and each run posts a fresh
            // GetK2 request; the reply bytes are returned as the key.
            return AsyncBuilder.Delay(FuncConvert.FromFunc<Unit, FSharpAsync<byte[]>>(_ =>
            {
                LogDebug("Getting K2 key for communication ...");
                var request = worker.PostAndAsyncReply(
                    FuncConvert.FromFunc<ReplyChannel, Commands>(nc => Commands.NewGetK2(nc)));
                // The reply is logged before it is unwrapped, so "Got K2." appears even when the
                // reply is an error that is then thrown.
                return AsyncBuilder.Bind(request, FuncConvert.FromFunc<ReceiveResult, FSharpAsync<byte[]>>(res =>
                {
                    LogDebug("Got K2.");
                    return AsyncBuilder.Return(Unwrap(res));
                }));
            }));
        }

        /// <summary>Dispose of the communication instance</summary>
        void IDisposable.Dispose()
        {
            // Steps run in this order: post Stop to the worker, cancel the token source, dispose
            // the transport, then detach the error handler, with a log line before and after.
            LogDebug("Disposing authentication ...");
            // stop the agent
            worker.Post(Commands.Stop);
            cts.Cancel();
            // dispose of transport
            transport.Dispose();
            // remove error handler
            worker.Error -= workerExnHandler;
            LogDebug("Disposed authentication.");
        }

        /// <summary>Receive a response</summary>
        FSharpAsync<byte[]> ITelmeRixAuthentication.Receive()
        {
            // Delayed like GetK2, so each run posts its own GetMessage request; a byte reply is
            // returned and an error reply is thrown.
            return AsyncBuilder.Delay(FuncConvert.FromFunc<Unit, FSharpAsync<byte[]>>(_ =>
            {
                var request = worker.PostAndAsyncReply(
                    FuncConvert.FromFunc<ReplyChannel, Commands>(nc => Commands.NewGetMessage(nc)));
                return AsyncBuilder.Bind(request, FuncConvert.FromFunc<ReceiveResult, FSharpAsync<byte[]>>(res =>
                    AsyncBuilder.Return(Unwrap(res))));
            }));
        }

        /// <summary>Send a message</summary>
        FSharpAsync<Unit> ITelmeRixAuthentication.Send(byte[] data)
        {
            // The worker replies to a send as well; only an error reply matters, and it is
            // thrown.
            return AsyncBuilder.Delay(FuncConvert.FromFunc<Unit, FSharpAsync<Unit>>(_ =>
            {
                var request = worker.PostAndAsyncReply(
                    FuncConvert.FromFunc<FSharpAsyncReplyChannel<FSharpChoice<Unit, Exception>>, Commands>(nc => Commands.NewSend(data, nc)));
                return AsyncBuilder.Bind(request, FuncConvert.FromFunc<FSharpChoice<Unit, Exception>, FSharpAsync<Unit>>(res =>
                {
                    if (res is FSharpChoice<Unit, Exception>.Choice2Of2 error)
                    {
                        throw error.Item;
                    }
                    return AsyncBuilder.Return<Unit>(null);
                }));
            }));
        }

        /// <summary>delay</summary>
        [CompilationArgumentCounts(new int[] { 1, 1, 1 })]
        internal FSharpAsync<Unit> delayEnd<T>(int time, FSharpFunc<T, FSharpAsync<Unit>> c, T x)
        {
            // Waits time milliseconds through FSharpAsync.Sleep, then continues with c applied to
            // x; because of Delay the wait starts only when the returned async runs, and each run
            // waits again. For time 500 the continuation starts after about half a second.
            return AsyncBuilder.Delay(FuncConvert.FromFunc<Unit, FSharpAsync<Unit>>(_ =>
                AsyncBuilder.Bind(FSharpAsync.Sleep(time), FuncConvert.FromFunc<Unit, FSharpAsync<Unit>>(slept =>
                    AsyncBuilder.ReturnFrom(c.Invoke(x))))));
        }
    }

    /// <summary>Settings needed for usback communication</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.ObjectType)]
    public class AuthenticationOptions
    {
        /// <summary>
        /// Values set in the constructor hold until a property or method replaces them; both
        /// validator fields start as null.
        /// </summary>
        internal ITelmeRixTransport transportSetting;
        internal ISmartCardResourceManager smartCardResources;
        /// <summary>
        /// Curried function taking three byte arrays and returning a bool.
        /// </summary>
        internal FSharpFunc<byte[], FSharpFunc<byte[], FSharpFunc<byte[], bool>>> hmacValidatorFunc;
        /// <summary>
        /// Takes a string and returns a task of an F# Result whose error case is a list of strings.
        /// </summary>
        internal FSharpFunc<string, Task<FSharpResult<Unit, FSharpList<string>>>> certValidationCallback;
        internal int authTimeoutValue;

        public AuthenticationOptions()
        {
            // Each options object gets its own DummyTransport and DefaultSmartCardResourceManager;
            // the timeout starts from Constants.OnPremise.defaultAuthTimeout.
            transportSetting = new DummyTransport();
            smartCardResources = new DefaultSmartCardResourceManager();
            hmacValidatorFunc = null;
            certValidationCallback = null;
            authTimeoutValue = Constants.OnPremise.defaultAuthTimeout;
        }

        /// <summary>Transport scheme</summary>
        public ITelmeRixTransport Transport
        {
            get { return transportSetting; }
            set { transportSetting = value; }
        }

        /// <summary>Way of establishing access with smartcard resource manager(s)</summary>
        public ISmartCardResourceManager SmartCardCoordinator
        {
            get { return smartCardResources; }
            set { smartCardResources = value; }
        }

        /// <summary>Validator of the hmac of a particular K2</summary>
        public FSharpFunc<byte[], FSharpFunc<byte[], FSharpFunc<byte[], bool>>> HmacValidator
        {
            get { return hmacValidatorFunc; }
            set { hmacValidatorFunc = value; }
        }

        /// <summary>Certificate validation callback</summary>
        public FSharpFunc<string, Task<FSharpResult<Unit, FSharpList<string>>>> CertificateValidationCallback
        {
            get { return certValidationCallback; }
            set { certValidationCallback = value; }
        }

        /// <summary>(Idiomatic) certificate validation callback for C#</summary>
        public void CertificateValidationCallbackFunc(Func<string, Task<FSharpResult<Unit, FSharpList<string>>>> callback)
        {
            // Wraps the C# delegate in an F# function so it lands in the same field as
            // CertificateValidationCallback, replacing any callback set before.
            certValidationCallback = FuncConvert.FromFunc<string, Task<FSharpResult<Unit, FSharpList<string>>>>(x => callback.Invoke(x));
        }

        /// <summary>Timeout of authentication - so we don't hang and just die</summary>
        public int AuthTimeout
        {
            get { return authTimeoutValue; }
            set { authTimeoutValue = value; }
        }

        /// <summary>Use no validator</summary>
        public void DisableHmacValidation()
        {
            // Installs a validator that ignores all three arrays, writes a warning to standard
            // error on every call and always returns true.
            hmacValidatorFunc = FuncConvert.FromFunc<byte[], byte[], byte[], bool>((first, second, third) =>
            {
                Console.Error.WriteLine("WARNING: Using no HMAC validator.");
                return true;
            });
        }
    }
}
