/*
 * Builds the XML identity blocks as strings: each block places a nonce, the certificate text and,
 * for the server block, a key challenge into a fixed template through F# printf formatting. Byte
 * arrays become either dashless hex or UTF-8 text before insertion.
 */
using Microsoft.FSharp.Core;
using static Microsoft.FSharp.Core.ExtraTopLevelOperators;
using System;
using System.Text;

namespace ZenroTra.Authenticated
{
    [AutoOpen]
    [CompilationMapping(SourceConstructFlags.Module)]
    public static partial class Functions
    {
        /// <summary>
        /// The nonce becomes uppercase hex with BitConverter's dashes removed, so {0x0A, 0xFF}
        /// becomes "0AFF". The certificate bytes are decoded as UTF-8 and inserted unescaped after
        /// the n element.
        /// </summary>
        [CompilationArgumentCounts(new[] { 1, 1 })]
        public static string createClientVersionBlockXml(byte[] clientCertificate, byte[] clientNonce) =>
            PrintfModule.PrintFormatToStringThen<FSharpFunc<string, FSharpFunc<string, string>>>(
                new PrintfFormat<FSharpFunc<string, FSharpFunc<string, string>>, Unit, string, string,
                    Tuple<string, string>>("<clientidblock><n>%s</n>%s</clientidblock>")).Invoke(
                BitConverter.ToString(clientNonce).Replace("-", "")).Invoke(
                Encoding.UTF8.GetString(clientCertificate));

        /// <summary>
        /// Same layout as the client block, with the key challenge also hex-encoded into a trailing
        /// k element. The three Invoke calls must keep the order of the template's %s slots: nonce,
        /// certificate, challenge.
        /// </summary>
        [CompilationArgumentCounts(new[] { 1, 1, 1 })]
        public static string createServerVersionBlockXml(byte[] clientCertificate, byte[] clientNonce,
                                                         byte[] keyChallenge) =>
            PrintfModule.PrintFormatToStringThen<FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>>>(
                new PrintfFormat<FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>>, Unit, string,
                    string, Tuple<string, string, string>>(
                    "<serveridblock><n>%s</n>%s<k>%s</k></serveridblock>")).Invoke(
                BitConverter.ToString(clientNonce).Replace("-", "")).Invoke(Encoding.UTF8.GetString(clientCertificate)).Invoke(
                BitConverter.ToString(keyChallenge).Replace("-", ""));
    }
}
