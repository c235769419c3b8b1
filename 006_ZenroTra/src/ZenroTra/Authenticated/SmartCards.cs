/*
 * Lends security smart cards to callers and provides a software card that derives link session
 * keys. The singleton coordinator turns requests into SingletonScCmds messages for an actor
 * worker: releases and shutdown are posted directly, while GetSmartCard returns a delayed async
 * built around a reply step. The software coordinator skips the worker, building a card for each
 * request and disposing it on release. The software card keeps the nonce and key challenge it
 * generates and reads them back when deriving the session key. So in the client role
 * GetClientNonce must run before GetSessionKey, and in the server role GetClientKeyChallenge must
 * run first.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using SecuritySmartCard;
using static ZenroTra.Logging;

namespace ZenroTra.Authenticated
{
    /// <summary>
    /// Messages of the SingletonSmartCardCoordinator's worker.
    /// </summary>
    public abstract class SingletonScCmds
    {
        /// <summary>
        /// Dispose posts this one shared instance.
        /// </summary>
        public static readonly SingletonScCmds Stop = new _Stop();

        /// <summary>
        /// The reply channel of a get request receives either the card or the exception that
        /// prevented handing one out.
        /// </summary>
        public static SingletonScCmds NewGetSmartCard(FSharpAsyncReplyChannel<FSharpChoice<ISecuritySmartCard, Exception>> item) => new GetSmartCard(item);
        public static SingletonScCmds NewReleaseSmartCard(ISecuritySmartCard item) => new ReleaseSmartCard(item);

        public sealed class GetSmartCard : SingletonScCmds
        {
            internal readonly FSharpAsyncReplyChannel<FSharpChoice<ISecuritySmartCard, Exception>> item;
            internal GetSmartCard(FSharpAsyncReplyChannel<FSharpChoice<ISecuritySmartCard, Exception>> item) { this.item = item; }
        }

        public sealed class ReleaseSmartCard : SingletonScCmds
        {
            internal readonly ISecuritySmartCard item;
            internal ReleaseSmartCard(ISecuritySmartCard item) { this.item = item; }
        }

        public sealed class _Stop : SingletonScCmds
        {
        }
    }

    /// <summary>
    /// Hands out one card at a time: while a card is out, a second GetSmartCard fails with
    /// SmartCardAlreadyInUse, unless the card has been out longer than maxUsageTime, in which case
    /// it is disposed and a new one is created.
    /// </summary>
    public class SingletonSmartCardCoordinator : ISmartCardResourceManager
    {
        internal ILogger logger;
        /// <summary>
        /// The mailbox handler is given this coordinator, the card factory and maxUsageTime.
        /// </summary>
        internal BetterActor<SingletonScCmds> worker;

        public SingletonSmartCardCoordinator(Func<ISecuritySmartCard> createSecuritySmartCard, TimeSpan maxUsageTime)
        {
            logger = LogManager.GetLogger(typeof(SingletonSmartCardCoordinator));
            // Wraps the delegate as an F# function taking unit so the mailbox handler can create
            // cards on demand.
            FSharpFunc<Unit, ISecuritySmartCard> create = new CommandHandlers.CoordinatorWorkflow.ConnectionFactory(createSecuritySmartCard);
            worker = new BetterActor<SingletonScCmds>(new CommandHandlers.CoordinatorWorkflow.CoordinatorMailboxHandler(this, create, maxUsageTime));
        }

        /// <summary>
        /// Logs a failing Dispose as a warning and swallows the exception, so a broken card cannot
        /// fault the caller.
        /// </summary>
        internal void tryDispose(ISecuritySmartCard smartCard)
        {
            try
            {
                smartCard.Dispose();
            }
            catch (Exception ex)
            {
                logger.Warn<Unit>(new PrintfFormat<Unit, Unit, string, Unit, Unit>("Disposing the smart card failed."), FSharpOption<Exception>.Some(ex));
            }
        }

        public FSharpAsync<ISecuritySmartCard> GetSmartCard()
        {
            // Delay builds the step without running it; each time the returned async is started,
            // the request step runs again.
            return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new CommandHandlers.CoordinatorWorkflow.ReplyRequestStep(this));
        }

        public void ReleaseSmartCard(ISecuritySmartCard smartCard)
        {
            // Fire-and-forget: returns before the worker has handled the release.
            worker.Post(SingletonScCmds.NewReleaseSmartCard(smartCard));
        }

        void IDisposable.Dispose()
        {
            // Only queues Stop and does not wait for the worker to finish.
            worker.Post(SingletonScCmds.Stop);
        }
    }

    /// <summary>
    /// Gives every caller its own software card built from the certificate.
    /// </summary>
    public class SoftwareSmartCardCoordinator : ISmartCardResourceManager
    {
        internal string certificate;

        public SoftwareSmartCardCoordinator(string certificate)
        {
            this.certificate = certificate;
        }

        public FSharpAsync<ISecuritySmartCard> GetSmartCard()
        {
            // Each start of the returned async runs the factory step, so every caller gets a
            // separate card.
            return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new CommandHandlers.CoordinatorWorkflow.SoftwareCardFactory(this));
        }

        public void ReleaseSmartCard(ISecuritySmartCard smartCard)
        {
            // SoftwareSecuritySmartCard.Dispose does nothing, so this releases nothing for those
            // cards.
            smartCard.Dispose();
        }

        void IDisposable.Dispose()
        {
        }
    }
}

namespace ZenroTra
{
    /// <summary>
    /// The card in software. The certificate is the XML device certificate; its
    /// signeddata/version/keys/kcc element holds the 32-byte key (hex) that both ends of a link
    /// share. Session key = HMAC-SHA256(kcc, client nonce ++ server key challenge); the client's
    /// key challenge acknowledges it with HMAC-SHA256(K1, server version block).
    /// </summary>
    public static class SoftwareSmartCard
    {
        public class SoftwareSecuritySmartCard : ISecuritySmartCard
        {
            internal readonly string certificate;
            internal readonly byte[] kcc;
            /// <summary>
            /// Both stay null until GetClientNonce or GetClientKeyChallenge assigns them, and
            /// GetSessionKey reads them.
            /// </summary>
            internal byte[] nonce;
            internal byte[] keyChallenge;

            public SoftwareSecuritySmartCard(string certificate, byte[] kcc)
            {
                this.certificate = certificate;
                // Without an explicit key, the hex text of the certificate's kcc element is
                // decoded; 64 hex characters give 32 bytes.
                this.kcc = kcc ?? hexToBytes(Authenticated.CertificateValidation.extractXmlValue("/*/signeddata/version/keys/kcc", certificate));
            }

            /// <summary>
            /// The PIN is ignored.
            /// </summary>
            public void Login(byte[] pinCode) { }

            public byte[] GetClientNonce()
            {
                // Each call overwrites the stored nonce, so a session key uses the most recently
                // issued one.
                nonce = RandomNumberGenerator.GetBytes(16);
                return nonce;
            }

            public byte[] GetClientCertificate() => Encoding.UTF8.GetBytes(certificate);

            /// <summary>
            /// Given the client's version block (server role) this is a fresh random challenge;
            /// given the server's version block (client role) it is the acknowledgement.
            /// </summary>
            public byte[] GetClientKeyChallenge(string serverVersionBlock)
            {
                // A block starting with <clientidblock> means this card is acting as the server.
                if (serverVersionBlock.StartsWith("<clientidblock>"))
                {
                    keyChallenge = RandomNumberGenerator.GetBytes(16);
                    return keyChallenge;
                }
                // Client role: derives the session key from the server block and MACs that same
                // block with its K1.
                return ackChallenge(GetSessionKey(serverVersionBlock).K1, serverVersionBlock);
            }

            public SessionKey GetSessionKey(string serverVersionBlock)
            {
                XmlDocument block = new XmlDocument();
                // With no resolver, loading the block fetches no external DTDs or entities.
                block.XmlResolver = null;
                block.LoadXml(serverVersionBlock);
                // The root's n child holds the peer's nonce as hex.
                byte[] peerNonce = hexToBytes(block.SelectSingleNode("/*/n").InnerText);
                // Both roles feed HMAC the same order, client nonce then server challenge. The
                // server takes the nonce from the client block and uses its own stored challenge,
                // while the client uses its own nonce and the block's k. Two 16-byte values make a
                // 32-byte input and a 32-byte MAC.
                byte[] clientNonce = serverVersionBlock.StartsWith("<clientidblock>") ? peerNonce : nonce;
                byte[] serverChallenge = serverVersionBlock.StartsWith("<clientidblock>") ? keyChallenge : hexToBytes(block.SelectSingleNode("/*/k").InnerText);
                using (HMACSHA256 hmac = new HMACSHA256(kcc))
                {
                    return new SessionKey(hmac.ComputeHash(clientNonce.Concat(serverChallenge).ToArray()));
                }
            }

            public void Dispose() { }

            /// <summary>
            /// Provisioning and licensing operations have no software equivalent and throw
            /// NotSupportedException.
            /// </summary>
            public byte[] GetM1Message() => throw new NotSupportedException();
            public void ImportR1Message(byte[] deviceKeys, byte[] eccKeyPair, string certificate) => throw new NotSupportedException();
            public void UpdateKeys(byte[] keyUpdateMessage) => throw new NotSupportedException();
            public byte[] GetR2Message(byte[] mag02id, byte[] cpuId, int cpuKeyChain, int scKeyChain) => throw new NotSupportedException();
            public byte[] GetLicense() => throw new NotSupportedException();
            public byte[] SetLicense(byte[] license) => throw new NotSupportedException();
            public DongleLicenseVerification GetDLV(byte[] dlv) => throw new NotSupportedException();
            public void SetKIC(byte[] kic) => throw new NotSupportedException();
        }

        internal static byte[] ackChallenge(byte[] k1, string serverVersionBlock)
        {
            // HMAC-SHA256 keyed with K1 over the block's UTF-8 bytes, giving 32 bytes.
            using (HMACSHA256 hmac = new HMACSHA256(k1))
            {
                return hmac.ComputeHash(Encoding.UTF8.GetBytes(serverVersionBlock));
            }
        }

        /// <summary>
        /// Surrounding whitespace is trimmed first; "0a1B" yields {0x0A, 0x1B}, and odd length or
        /// non-hex characters throw FormatException.
        /// </summary>
        internal static byte[] hexToBytes(string hex) => Convert.FromHexString(hex.Trim());

        /// <summary>
        /// Checks the client's key challenge (the &lt;k&gt; of its XML) against the session key.
        /// </summary>
        public static bool VerifyDeviceAckChallenge(ISecuritySmartCard smartCard, string clientKeyChallengeXml, string clientVersionBlockXml, string serverVersionBlock, byte[] k1)
        {
            // Reads the hex in the root's k element of the client's key challenge XML.
            string received = Authenticated.CertificateValidation.extractXmlValue("/*/k", clientKeyChallengeXml);
            // Recomputes the expected acknowledgement from k1 and the server block.
            // FixedTimeEquals takes the same time whatever the contents and returns false when
            // lengths differ.
            return CryptographicOperations.FixedTimeEquals(hexToBytes(received), ackChallenge(k1, serverVersionBlock));
        }
    }
}
