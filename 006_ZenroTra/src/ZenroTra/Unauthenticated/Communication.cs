/*
 * Exposes a transport through the ITelmeRixAuthentication interface and sends outgoing data
 * through a single worker actor that reads SendCommands messages. Send posts a command built by
 * SendCommandFactory from the data. It returns an async that ends when the worker replies on the
 * channel carried with the command. Receive returns a delayed async whose body is ReceivePrefix.
 * SendCommands has two cases: Send, which carries bytes and a Unit reply channel, and one shared
 * Stop object. Dispose posts Stop only after cancelling the token source and disposing the
 * transport. createMessage turns data and a count into a byte array by enumerating
 * MessageSequence.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using ZenroTra.Authentication;
using static ZenroTra.Transport;

namespace ZenroTra.Unauthenticated
{
    /// <summary>
    /// This is the closed set of worker messages. Tag is 0 for Send and 1 for Stop, and the same
    /// Stop flag drives both hashing and equality.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [CompilationMapping(SourceConstructFlags.SumType | SourceConstructFlags.NonPublicRepresentation)]
    internal abstract class SendCommands : IEquatable<SendCommands>, IStructuralEquatable
    {
        /// <summary>
        /// Every Stop command is this one object, so reference checks against it hold.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly SendCommands _unique_Stop = new _Stop();

        /// <summary>
        /// The constructor is internal, so only this assembly can derive new cases.
        /// </summary>
        [DebuggerNonUserCode]
        internal SendCommands()
        {
        }

        // Singleton type to identify the stop command.
        [Serializable]
        [SpecialName]
        [DebuggerTypeProxy(typeof(StopDebugView))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        internal sealed class _Stop : SendCommands
        {
            [DebuggerNonUserCode]
            internal _Stop()
            {
            }
        }

        /// <summary>
        /// Returns the cached instance instead of allocating a new _Stop on each read.
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static SendCommands Stop
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
            get
            {
                return _unique_Stop;
            }
        }

        // This case identifies ordinary send commands.
        [Serializable]
        [SpecialName]
        [DebuggerTypeProxy(typeof(SendDebugView))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        internal sealed class Send : SendCommands
        {
            /// <summary>
            /// item1 holds the bytes. item2 is the reply channel, and its Unit answer completes the
            /// async the caller is waiting on.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly byte[] item1;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpAsyncReplyChannel<Unit> item2;

            [DebuggerNonUserCode]
            internal Send(byte[] item1, FSharpAsyncReplyChannel<Unit> item2)
            {
                this.item1 = item1;
                this.item2 = item2;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
            [DebuggerNonUserCode]
            internal byte[] Item1 => this.item1;

            [CompilationMapping(SourceConstructFlags.Field, 0, 1)]
            [DebuggerNonUserCode]
            internal FSharpAsyncReplyChannel<Unit> Item2 => this.item2;
        }

        /// <summary>
        /// Builds the Send case. Neither the array nor the channel is checked for null.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
        internal static SendCommands NewSend(byte[] item1, FSharpAsyncReplyChannel<Unit> item2)
        {
            return new Send(item1, item2);
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool IsSend => this is Send;

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool IsStop => this is _Stop;

        /// <summary>
        /// Returns 1 only for _Stop, so every other instance, including every Send, reports 0.
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int Tag
        {
            get
            {
                if (this is _Stop) return 1;
                return 0;
            }
        }

        [SpecialName]
        [DebuggerNonUserCode]
        internal object __DebugDisplay() => ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<SendCommands, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);

        public override string ToString() => ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<SendCommands, string>, Unit, string, string, SendCommands>("%+A")).Invoke(this);

        /// <summary>
        /// A Stop hashes to its flag value, 1. A Send starts from 0 and mixes the reply channel
        /// hash, then the byte array hash, using the same shift-and-add step with a constant. The
        /// additions wrap on overflow.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this == null) return 0;

            int num = 0;
            SendCommands send2 = this;
            int num2;
            if (send2 is SendCommands._Stop) num2 = 1; else num2 = 0;
            if (send2 is SendCommands.Send send)
            {
                num = 0;
                num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, send.item2) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, send.item1) + ((num << 6) + (num >> 2)));
                return num;
            }
            else
            {
                return num2;
            }
        }

        public sealed override int GetHashCode() => this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);

        /// <summary>
        /// Each side is first classified by whether it is Stop. Two Stops are equal. For two Sends,
        /// both the bytes and the reply channels must match under the given comparer. The cast of
        /// the other side to Send assumes that a matching non-Stop flag means the Send case.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
            if (this == null)
                return obj == null;
            SendCommands send = obj as SendCommands;
            if (send == null)
                return false;
            SendCommands send2 = this;
            SendCommands send3 = send;
            int num;
            int num2;
            if (send2 is SendCommands._Stop) num = 1; else num = 0;
            if (send3 is SendCommands._Stop) num2 = 1; else num2 = 0;
            if (num == num2)
            {
                if (send2 is SendCommands.Send send4)
                {
                    SendCommands.Send send5 = (SendCommands.Send)send3;
                    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, send4.item1, send5.item1))
                    {
                        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, send4.item2, send5.item2);
                    }
                    else
                    {
                        return false;
                    }
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Uses the same case logic as the comparer overload, but with ER equality, so the byte
        /// arrays compare by content.
        /// </summary>
        public bool Equals(SendCommands obj)
        {
            if (this == null)
                return obj == null;
            if (obj == null)
                return false;
            SendCommands send = this;
            SendCommands send2 = obj;
            int num;
            int num2;
            if (send is SendCommands._Stop) num = 1; else num = 0;
            if (send2 is SendCommands._Stop) num2 = 1; else num2 = 0;
            if (num == num2)
            {
                if (send is SendCommands.Send send3)
                {
                    SendCommands.Send send4 = (SendCommands.Send)send2;
                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(send3.item1, send4.item1))
                    {
                        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(send3.item2, send4.item2);
                    }
                    else
                    {
                        return false;
                    }
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// A null or foreign argument returns false before the typed Equals runs.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            SendCommands send = obj as SendCommands;
            if (send == null)
                return false;
            return this.Equals(send);
        }

        /// <summary>
        /// Debugger proxy for a Send command that shows its two fields as Item1 and Item2.
        /// </summary>
        [SpecialName]
        internal class SendDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal SendCommands.Send _obj;

            [DebuggerNonUserCode]
            public SendDebugView(SendCommands.Send obj)
            {
                _obj = obj;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
            [DebuggerNonUserCode]
            public byte[] Item1
            {
                [DebuggerNonUserCode]
                get
                {
                    return _obj.item1;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 0, 1)]
            [DebuggerNonUserCode]
            public FSharpAsyncReplyChannel<Unit> Item2
            {
                [DebuggerNonUserCode]
                get
                {
                    return _obj.item2;
                }
            }
        }

        /// <summary>
        /// Debugger proxy for Stop. It has no fields to show.
        /// </summary>
        [SpecialName]
        internal class StopDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal SendCommands._Stop _obj;

            [DebuggerNonUserCode]
            public StopDebugView(SendCommands._Stop obj)
            {
                _obj = obj;
            }
        }
    }

    [Serializable]
    [CompilationMapping(SourceConstructFlags.ObjectType)]
    public partial class Communication : ITelmeRixAuthentication
    {
        /// <summary>
        /// Shared state: Dispose uses cts, transport and worker, and Send goes through worker.
        /// </summary>
        internal ITelmeRixTransport transport;
        internal byte[] dummyHMAC;
        internal CancellationTokenSource cts;
        internal BetterActor<SendCommands> worker;

        /// <summary>
        /// Shuts down in this order: cancel the token source, dispose the transport, then post Stop
        /// to the worker. All three fields must be non-null. If one is null, the call throws and
        /// leaves the later steps undone; for example, a null cts means the transport is never
        /// disposed and Stop is never posted.
        /// </summary>
        void IDisposable.Dispose()
        {
            cts.Cancel();
            transport.Dispose();
            worker.Post(SendCommands.Stop);
        }

        FSharpAsync<byte[]> ITelmeRixAuthentication.Receive()
        {
            // Delay defers the ReceivePrefix body until the async is started, and each start runs
            // it again. Calling Receive alone therefore does nothing until the result is run.
            return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<byte[]>(new ReceivePrefix(this));
        }

        FSharpAsync<Unit> ITelmeRixAuthentication.Send(byte[] data)
        {
            // The returned async yields the Unit that the worker sends on the reply channel, so
            // awaiting it waits for the worker to handle this command.
            return worker.PostAndAsyncReply<Unit>(new SendCommandFactory(data), null);
        }

        /// <summary>
        /// Takes two curried parameters. SeqModule.ToArray enumerates the whole MessageSequence and
        /// copies its bytes into a new array, so the result does not depend on the lazy sequence
        /// afterwards.
        /// </summary>
        [CompilationArgumentCounts(new int[] { 1, 1 })]
        internal byte[] createMessage(byte[] data, int count)
        {
            return SeqModule.ToArray<byte>(new MessageSequence(this, data, count, null, null, null, 0, 0));
        }
    }
}
