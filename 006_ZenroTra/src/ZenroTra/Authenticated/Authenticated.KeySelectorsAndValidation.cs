/*
 * Helpers for certificate validation and for the key choices of the authenticated protocol: an
 * exception type, an XPath lookup into an XML string, and the bodies of small function objects.
 * Every key selector shown, on both client and server, returns K2. The data handlers only forward
 * their captured key selector, logger and verifier to the Shared send and receive functions.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Xml;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using SecuritySmartCard;

namespace ZenroTra.Authenticated
{
    public static partial class CertificateValidation
    {
        public class CertificateValidationFailedException : Exception
        {
            public CertificateValidationFailedException(string message) : base(message)
            {
            }
        }

        /// <summary>
        /// The inner text of the first node the XPath selects; throws when there is none.
        /// </summary>
        public static string extractXmlValue(string xpath, string xml)
        {
            XmlDocument document = new XmlDocument();
            // With no resolver, LoadXml does not fetch external entities or DTDs that the document
            // refers to.
            document.XmlResolver = null;
            document.LoadXml(xml);
            // Only the first match is used. No namespace manager is passed, so the XPath cannot
            // use namespace prefixes.
            XmlNode node = document.SelectSingleNode(xpath);
            if (node == null)
            {
                throw new CertificateValidationFailedException("Missing " + xpath);
            }
            // InnerText joins the text of all descendants: for <a>x<b>y</b></a> selected by /a,
            // the result is "xy".
            return node.InnerText;
        }

        internal sealed partial class ValidationApplier<TInput, TOk, TError>
        {
            /// <summary>
            /// Runs the given check on the captured cert, so different checks can be applied to the
            /// same certificate.
            /// </summary>
            public override FSharpResult<TOk, TError> Invoke(FSharpFunc<TInput, FSharpResult<TOk, TError>> validation) => validation.Invoke(cert);
        }
    }

    // Data packets in both directions are signed with K2.
    public static partial class Client
    {
        internal sealed partial class SessionKeyToBytes
        {
            public override byte[] Invoke(SessionKey key) => key.K2;
        }

        internal sealed partial class DefaultKeySelector
        {
            public override byte[] Invoke(SessionKey key) => key.K2;
        }

        internal sealed partial class DataReceiveHandler
        {
            /// <summary>
            /// Forwards to the shared handler with the captured selector, logger and verifier; the
            /// State it returns replaces the caller's State.
            /// </summary>
            public override State Invoke(State state, UnverifiedDataMessage message) => Shared.handleUnverifiedDataMessageReceived(keySelector, logger, verifyMessage, state, message);
        }

        internal sealed partial class SendSecureDataHandler
        {
            /// <summary>
            /// Sends through the shared function with the K2 selector; the async yields the State
            /// to keep after the send.
            /// </summary>
            public override FSharpAsync<State> Invoke(FSharpFunc<byte[], FSharpAsync<Unit>> send, State state, byte[] data) => Shared.sendData(keySelector, send, state, data);
        }
    }

    public static partial class Server
    {
        internal sealed partial class SessionKeySelector
        {
            public override byte[] Invoke(SessionKey key) => key.K2;
        }

        internal sealed partial class SessionKeySelectorFallback
        {
            /// <summary>
            /// Returns the same bytes as SessionKeySelector, so using the fallback does not change
            /// which key is used.
            /// </summary>
            public override byte[] Invoke(SessionKey key) => key.K2;
        }

        internal sealed partial class DataReceiveHandler
        {
            public override State Invoke(State state, UnverifiedDataMessage message) => Shared.handleUnverifiedDataMessageReceived(keySelector, logger, verifyMessage, state, message);
        }

        internal sealed partial class SendDataHandler
        {
            public override FSharpAsync<State> Invoke(FSharpFunc<byte[], FSharpAsync<Unit>> send, State state, byte[] data) => Shared.sendData(keySelector, send, state, data);
        }
    }
}

