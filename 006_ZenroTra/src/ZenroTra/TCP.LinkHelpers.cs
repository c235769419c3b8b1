/*
 * Helpers from several layers of the link stack, each standing alone. A failed TCP connect closes
 * its client, and the listener and client transports keep their socket object and stream. Ints are
 * turned into little-endian bytes for framing. HMAC-SHA256 tags are created and checked, and the
 * client's handshake blocks are encoded. The Authenticated module's shared State pairs each
 * incoming packet with a waiting receiver, keeping both queues first-in first-out, and its
 * start-up values are defined here.
 */
using System;
using System.Net.Sockets;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace ZenroTra
{
    public static partial class Transport
    {
        public static partial class TCP
        {
            /// <summary>
            /// Connect failed: the client is closed and the error goes on to the caller.
            /// </summary>
            internal static FSharpOption<FSharpAsync<Unit>> closeOnConnectError(TcpClient tcpClient, Exception error)
            {
                // Closing here releases the socket before the exception leaves the connect path.
                tcpClient.Close();
                // A null FSharpOption is F#'s None, so no replacement computation is offered and
                // the error is not absorbed here.
                return null;
            }

            internal sealed partial class TcpListenerTransport
            {
                internal TcpListenerTransport(TcpListener tcpListener, NetworkStream stream)
                {
                    this.tcpListener = tcpListener;
                    this.stream = stream;
                }
            }

            internal sealed partial class TcpClientTransport
            {
                internal TcpClientTransport(TcpClient tcpClient, NetworkStream stream)
                {
                    this.tcpClient = tcpClient;
                    this.stream = stream;
                }
            }
        }
    }

    public static partial class Endian
    {
        public static partial class Little
        {
            public static byte[] intToBytes(int value)
            {
                // The least significant byte comes first. For example, 258 gives {2, 1, 0, 0}, and
                // -1 gives four 0xFF bytes because the casts keep the low eight bits of the two's
                // complement value.
                return new byte[] { (byte)value, (byte)(value >> 8), (byte)(value >> 16), (byte)(value >> 24) };
            }
        }
    }
}

namespace ZenroTra.Authenticated
{
    using System.Linq;
    using System.Security.Cryptography;
    using Org.BouncyCastle.Crypto.Digests;
    using Org.BouncyCastle.Crypto.Macs;
    using Org.BouncyCastle.Crypto.Parameters;

    public static partial class Hmac
    {
        /// <summary>HMAC-SHA256 of data with key (32 bytes).</summary>
        public static byte[] createHMAC(byte[] data, byte[] key)
        {
            // A new HMac object is built for each call, so no MAC state is shared between calls.
            HMac mac = new HMac(new Sha256Digest());
            mac.Init(new KeyParameter(key));
            mac.BlockUpdate(data, 0, data.Length);
            // For SHA-256, GetMacSize is 32, so the result holds 32 bytes.
            byte[] result = new byte[mac.GetMacSize()];
            mac.DoFinal(result, 0);
            return result;
        }

        /// <summary>
        /// The parameter order (key, payload, hmac) differs from createHMAC(data, key), so check
        /// the order when editing calls.
        /// </summary>
        public static bool validateHmac(byte[] key, byte[] payload, byte[] hmac)
        {
            // A null tag gives false. FixedTimeEquals also returns false for a tag of another
            // length, and its run time does not depend on where the bytes first differ.
            return hmac != null && CryptographicOperations.FixedTimeEquals(createHMAC(payload, key), hmac);
        }
    }

    public static partial class Functions
    {
        /// <summary>
        /// The version block is the UTF-8 encoding of the XML that createClientVersionBlockXml
        /// builds.
        /// </summary>
        public static byte[] createClientVersionBlock(byte[] clientCertificate, byte[] clientNonce) =>
            System.Text.Encoding.UTF8.GetBytes(createClientVersionBlockXml(clientCertificate, clientNonce));

        /// <summary>The key challenge as dashless hex in &lt;k&gt;.</summary>
        public static string createClientKeyChallengeXml(byte[] keyChallenge) =>
            "<clientkeychallenge><k>" + BitConverter.ToString(keyChallenge).Replace("-", "") + "</k></clientkeychallenge>";
    }

    internal static partial class Shared
    {
        /// <summary>Hands data to the first waiting receiver, or keeps it until one asks.</summary>
        internal static State handleDataReceived(State state, byte[] data)
        {
            // State is immutable, so each branch builds a new State that copies every other field
            // unchanged.
            if (state.pendingReceivers.IsEmpty)
            {
                // The packet is appended at the end, so packets wait in arrival order and
                // receiveMsg takes them from the head.
                return new State(state.sessionKeyStore, state.clientMsgTally, state.serverVersionText, state.clientVersionText,
                    Microsoft.FSharp.Collections.ListModule.Append(state.pendingPackets, Microsoft.FSharp.Collections.FSharpList<byte[]>.Cons(data, Microsoft.FSharp.Collections.FSharpList<byte[]>.Empty)), state.pendingReceivers);
            }
            // The oldest waiting receiver gets the data as the success case (Choice1Of2). It is
            // then dropped from the queue returned below.
            state.pendingReceivers.Head.Reply(FSharpChoice<byte[], Exception>.NewChoice1Of2(data));
            return new State(state.sessionKeyStore, state.clientMsgTally, state.serverVersionText, state.clientVersionText, state.pendingPackets, state.pendingReceivers.Tail);
        }

        /// <summary>Answers with the oldest kept packet, or queues the receiver.</summary>
        internal static State receiveMsg(State state, FSharpAsyncReplyChannel<FSharpChoice<byte[], Exception>> reply)
        {
            // This mirrors handleDataReceived: a kept packet is served first, and the receiver is
            // queued only when none is waiting.
            if (state.pendingPackets.IsEmpty)
            {
                return new State(state.sessionKeyStore, state.clientMsgTally, state.serverVersionText, state.clientVersionText, state.pendingPackets,
                    Microsoft.FSharp.Collections.ListModule.Append(state.pendingReceivers, Microsoft.FSharp.Collections.FSharpList<FSharpAsyncReplyChannel<FSharpChoice<byte[], Exception>>>.Cons(reply, Microsoft.FSharp.Collections.FSharpList<FSharpAsyncReplyChannel<FSharpChoice<byte[], Exception>>>.Empty)));
            }
            // The head is the oldest packet, and Tail below removes it.
            reply.Reply(FSharpChoice<byte[], Exception>.NewChoice1Of2(state.pendingPackets.Head));
            return new State(state.sessionKeyStore, state.clientMsgTally, state.serverVersionText, state.clientVersionText, state.pendingPackets.Tail, state.pendingReceivers);
        }

        /// <summary>SHA-256 of the version block's UTF-8 bytes.</summary>
        internal static byte[] getUniqueId(string versionBlockXml)
        {
            // A null block is hashed as the empty string instead of throwing.
            return SHA256.HashData(System.Text.Encoding.UTF8.GetBytes(versionBlockXml ?? ""));
        }
    }
}

namespace CommandHandlers
{
    using Microsoft.FSharp.Collections;
    using ZenroTra.Authenticated;

    /// <summary>Start-up values of the Authenticated module.</summary>
    internal static class Authenticated
    {
        /// <summary>
        /// Start-up state: no session key store, a message tally of 0, no version texts, and empty
        /// packet and receiver queues.
        /// </summary>
        internal static readonly State InitialState = new State(null, 0, null, null, FSharpList<byte[]>.Empty, FSharpList<FSharpAsyncReplyChannel<FSharpChoice<byte[], Exception>>>.Empty);
        internal static readonly FSharpFunc<string, System.Threading.Tasks.Task<FSharpResult<Unit, FSharpList<string>>>> CertificateValidator = new CertificateValidation.TaskValidatorAdapter();
        /// <summary>
        /// The combined validator is given a list holding one element, an AcceptAllValidator
        /// instance.
        /// </summary>
        internal static readonly FSharpFunc<string, FSharpResult<Unit, FSharpList<string>>> ValidationPipeline =
            new CertificateValidation.CombinedValidator(FSharpList<FSharpFunc<string, FSharpResult<Unit, string>>>.Cons(new CertificateValidation.AcceptAllValidator(), FSharpList<FSharpFunc<string, FSharpResult<Unit, string>>>.Empty));
    }
}
