/*
 * The link without a card numbers and frames outgoing data and unwraps incoming frames. The
 * constructor starts a mailbox actor that handles one command at a time. For each Send it builds a
 * frame carrying the current counter, writes it to the transport, and only then answers the
 * caller. SendCommandFactory pairs the data with the reply channel to make that command.
 * MessageSequence lays out the frame bytes, and ReceivePrefix reads a frame back and returns only
 * its data.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using static ZenroTra.Transport;

namespace ZenroTra.Unauthenticated
{
    /// <summary>
    /// The link without a card: frames as the authenticated data messages (4-byte little-endian
    /// length, type 0x64, 3-byte counter, data, HMAC) with a zero HMAC that nobody checks.
    /// </summary>
    public partial class Communication
    {
        public Communication(ITelmeRixTransport transport)
        {
            this.transport = transport;
            // Its 32-byte length matches an HMAC-SHA256 tag. ReceivePrefix uses this length to cut
            // the trailer off incoming frames.
            dummyHMAC = new byte[32];
            // The token is given to the actor, so cancelling this source stops the send loop.
            cts = new CancellationTokenSource();
            worker = new BetterActor<SendCommands>(FSharpFunc<FSharpMailboxProcessor<SendCommands>, FSharpAsync<Unit>>.FromConverter(inbox =>
            {
                FSharpAsyncBuilder builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
                // The counter and the flag are touched only inside the actor's loop, which handles
                // one command at a time, so they need no lock.
                int count = 0;
                bool running = true;
                FSharpFunc<SendCommands, FSharpAsync<Unit>> handle = FSharpFunc<SendCommands, FSharpAsync<Unit>>.FromConverter(command =>
                {
                    if (command is SendCommands.Send send)
                    {
                        // The counter is incremented after the frame is built, so the first frame
                        // carries 0.
                        byte[] message = createMessage(send.item1, count);
                        count++;
                        // The caller is answered only after the transport's Send finishes, so
                        // awaiting the reply covers the write itself.
                        return builder.Bind(this.transport.Send(message), FSharpFunc<Unit, FSharpAsync<Unit>>.FromConverter(_ =>
                        {
                            send.item2.Reply(null);
                            return builder.Zero();
                        }));
                    }
                    // Any command other than Send clears the flag, and the While check ends the
                    // loop before the next Receive.
                    running = false;
                    return builder.Zero();
                });
                // Delay makes each pass call inbox.Receive anew, and the running flag is re-read
                // before every pass.
                return builder.While(FSharpFunc<Unit, bool>.FromConverter(_ => running),
                    builder.Delay(FSharpFunc<Unit, FSharpAsync<Unit>>.FromConverter(_ => builder.Bind(inbox.Receive(null), handle))));
            }), FSharpOption<CancellationToken>.Some(cts.Token));
        }
    }

    /// <summary>
    /// Reads one frame: the length, then the body; gives the data between counter and HMAC.
    /// </summary>
    [Serializable]
    internal sealed class ReceivePrefix : FSharpFunc<Unit, FSharpAsync<byte[]>>
    {
        public Communication @this;

        internal ReceivePrefix(Communication @this)
        {
            this.@this = @this;
        }

        public override FSharpAsync<byte[]> Invoke(Unit unitVar)
        {
            FSharpAsyncBuilder builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
            return builder.Bind(@this.transport.Receive(4), FSharpFunc<byte[], FSharpAsync<byte[]>>.FromConverter(lengthBytes =>
            {
                // The prefix counts every byte after itself, so the next read takes exactly one
                // frame body.
                int length = Endian.Little.bytesToInt(lengthBytes);
                Message.Validation.validateMessageLength(length);
                return builder.Bind(@this.transport.Receive(length), FSharpFunc<byte[], FSharpAsync<byte[]>>.FromConverter(body =>
                {
                    // A body must hold at least 36 bytes: the type byte, three counter bytes and
                    // the 32-byte trailer. The counter value itself is not checked.
                    if (body[0] != (byte)Message.Validation.MessageTypes.Data || body.Length < 4 + @this.dummyHMAC.Length)
                    {
                        throw new Exception("Unexpected message on the unauthenticated link.");
                    }
                    // For example, a 40-byte body gives 40 - 4 - 32 = 4 data bytes, taken from
                    // offset 4.
                    return builder.Return(body.Skip(4).Take(body.Length - 4 - @this.dummyHMAC.Length).ToArray());
                }));
            }));
        }
    }

    /// <summary>
    /// Given a reply channel, it wraps the stored data and that channel into a Send command, which
    /// is the shape a post-and-await-reply call needs.
    /// </summary>
    [Serializable]
    internal sealed class SendCommandFactory : FSharpFunc<FSharpAsyncReplyChannel<Unit>, SendCommands>
    {
        public byte[] data;

        internal SendCommandFactory(byte[] data)
        {
            this.data = data;
        }

        public override SendCommands Invoke(FSharpAsyncReplyChannel<Unit> reply)
        {
            return SendCommands.NewSend(data, reply);
        }
    }

    /// <summary>
    /// The frame of data with the given counter: length (type + counter + data + HMAC), type,
    /// three counter bytes, data, dummy HMAC.
    /// </summary>
    [Serializable]
    internal sealed class MessageSequence : IEnumerable<byte>
    {
        public Communication @this;
        public byte[] data;
        public int count;

        /// <summary>
        /// Only the first three arguments are kept, and the rest are ignored.
        /// </summary>
        internal MessageSequence(Communication @this, byte[] data, int count, object current, object enumerator1, object enumerator2, int pc, int currentByte)
        {
            this.@this = @this;
            this.data = data;
            this.count = count;
        }

        public IEnumerator<byte> GetEnumerator()
        {
            // For example, with 5 data bytes and count 258, the length is 41 (bytes 29 00 00 00),
            // followed by the type, the counter bytes 02 01 00, the data and 32 trailer bytes, 45
            // bytes in all. Only the low three counter bytes are sent, so 16,777,216 is written as
            // 00 00 00.
            return Endian.Little.intToBytes(4 + data.Length + @this.dummyHMAC.Length)
                .Concat(new[] { (byte)Message.Validation.MessageTypes.Data })
                .Concat(Endian.Little.intToBytes(count).Take(3))
                .Concat(data)
                .Concat(@this.dummyHMAC)
                .GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
