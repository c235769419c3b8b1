/*
 * Frames byte payloads as typed messages: a four-byte length field, one type byte, then the
 * payload. Data and key-acquisition messages build their payloads with an HMAC from
 * Hmac.createHMAC, keyed by the caller, and then pass them through the same framing in createMsg.
 */
using Microsoft.FSharp.Core;
using static ZenroTra.Message.Validation;
using static Microsoft.FSharp.Core.Operators;
using static Microsoft.FSharp.Collections.ArrayModule;

namespace ZenroTra.Authenticated
{
    [CompilationMapping(SourceConstructFlags.Module)]
    internal static class Messages
    {
        [CompilationArgumentCounts(new[] { 1, 1 })]
        internal static byte[] createMsg(MessageTypes msgType, byte[] msgData)
        {
            var msgLength = msgData.Length;
            var msg = ZeroCreate<byte>(5 + msgLength);
            // The length counts the type byte as well as the data, so 3 data bytes give a length
            // of 4 and an 8-byte message.
            var lengthAndType = Endian.Little.intToBytes(1 + msgLength);
            for (var i = 0; i <= 3; i = i + 1)
            {
                msg[0 + i] = lengthAndType[i];
            }

            msg[4] = (byte)msgType;
            var last = msg.Length - 1;
            // Because msg.Length is 5 + msgLength, count works out to msgLength - 1 and the loop
            // copies every data byte. Empty data gives count -1, so nothing is copied and the
            // result is a 5-byte message.
            var dataStart = last - 5 + 1;
            var count = dataStart - 1;
            for (var i = 0; i <= count; i++)
            {
                msg[5 + i] = msgData[i];
            }

            return msg;
        }

        [CompilationMapping(SourceConstructFlags.Value)]
        internal static FSharpFunc<byte[], byte[]> createAuthMsg { get; } =
            FSharpFunc<byte[], byte[]>.FromConverter((msgData) => { return Messages.createMsg(MessageTypes.Authentication, msgData); });

        [CompilationArgumentCounts(new[] { 1, 1, 1 })]
        internal static byte[] createDataMsg(byte[] data, int msgCount, byte[] hmacKey)
        {
            var msgCountBytes = Endian.Little.intToBytes(msgCount);
            // Only the first three of the four count bytes are sent as a prefix. The HMAC covers
            // this prefix together with the data.
            var hmacData = Take(3, msgCountBytes);
            var msgData = Append(hmacData, data);
            return createMsg(MessageTypes.Data, Append(msgData, Hmac.createHMAC(msgData, hmacKey)));
        }

        [CompilationArgumentCounts(new[] { 1, 1, 1 })]
        internal static byte[] createKeyAquisitionMsg(byte[] clientUniqueId, byte[] serverUniqueId, byte[] hmacKey)
        {
            var reserved = new byte[] { 0, 0, 0 };
            // The HMAC covers both unique ids plus three zero bytes. The message body carries only
            // the zero bytes and the HMAC, not the ids.
            var hmacData = Concat(new[] { clientUniqueId, serverUniqueId, reserved });
            return createMsg(MessageTypes.KeyAquisition, Append(reserved, Hmac.createHMAC(hmacData, hmacKey)));
        }
    }
}
