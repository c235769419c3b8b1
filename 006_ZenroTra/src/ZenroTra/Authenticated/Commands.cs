/*
 * Defines a closed set of six message cases, each told apart by an integer tag fixed at
 * construction. Send (tag 0) carries a byte array and a reply channel for success or an exception,
 * and Received (1) carries a Message. GetMessage (2) and GetK2 (5) carry reply channels that await
 * a byte array or an exception, TransportError (3) carries an exception, and Stop (4) carries
 * nothing. Cases with a payload are nested subclasses built only through the static New...
 * factories, and Stop is one shared instance. Callers test the case with Tag or the Is...
 * properties, then cast to the subclass to read Item or Item1 and Item2. Equality and hashing
 * compare the tag first and then each payload, using FSharp.Core generic equality and hashing.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace ZenroTra.Authenticated
{
    /// <summary>
    /// Base of every case. The SumType mapping lets FSharp.Core reflection and %A printing treat it
    /// as a union, and the debugger shows each value through __DebugDisplay.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public class Commands : IEquatable<Commands>, IStructuralEquatable
    {
        /// <summary>
        /// Internal, so code outside the assembly can only get instances from the factories and
        /// from Stop. Each subclass passes its own fixed tag here, and Tag, the Is... properties,
        /// Equals and GetHashCode all rely on that tag matching the runtime subclass.
        /// </summary>
        [DebuggerNonUserCode]
        internal Commands(int _tag)
        {
            this._tag = _tag;
        }

        /// <summary>
        /// Wraps both arguments without checks. A null array or channel is stored as is and later
        /// reaches generic equality and hashing.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
        public static Commands NewSend(byte[] item1, FSharpAsyncReplyChannel<FSharpChoice<Unit, Exception>> item2)
        {
            return new Commands.Send(item1, item2);
        }

        /// <summary>
        /// Like the other Is... properties, this reads Tag instead of testing the runtime type.
        /// That works because the Send constructor always passes tag 0.
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsSend
        {
            [DebuggerNonUserCode]
            get
            {
                return this.Tag == 0;
            }
        }

        /// <summary>
        /// Case index 1 in the mapping attribute matches the tag that Received passes to the base
        /// constructor.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
        public static Commands NewReceived(Message item)
        {
            return new Commands.Received(item);
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsReceived
        {
            [DebuggerNonUserCode]
            get
            {
                return this.Tag == 1;
            }
        }

        /// <summary>
        /// The reply channel's answer type is a choice of a byte array or an exception, the same
        /// type GetK2 uses. Only the tag (2 here, 5 there) and the subclass tell the two requests
        /// apart.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
        public static Commands NewGetMessage(FSharpAsyncReplyChannel<FSharpChoice<byte[], Exception>> item)
        {
            return new Commands.GetMessage(item);
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsGetMessage
        {
            [DebuggerNonUserCode]
            get
            {
                return this.Tag == 2;
            }
        }

        /// <summary>
        /// Stores the exception as the payload; nothing here throws it.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
        public static Commands NewTransportError(Exception item)
        {
            return new Commands.TransportError(item);
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsTransportError
        {
            [DebuggerNonUserCode]
            get
            {
                return this.Tag == 3;
            }
        }

        /// <summary>
        /// Returns the one instance held in _unique_Stop on every call, so every Stop is the same
        /// object and can be compared by reference as well as by Equals.
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static Commands Stop
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 4)]
            get
            {
                return Commands._unique_Stop;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsStop
        {
            [DebuggerNonUserCode]
            get
            {
                return this.Tag == 4;
            }
        }

        /// <summary>
        /// Gets tag 5, which comes after Stop's 4, so code that switches on Tag must use 5 for this
        /// case, not 4.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 5)]
        public static Commands NewGetK2(FSharpAsyncReplyChannel<FSharpChoice<byte[], Exception>> item)
        {
              return new Commands.GetK2(item);
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsGetK2
        {
            [DebuggerNonUserCode]
            get
            {
                return this.Tag == 5;
            }
        }

        /// <summary>
        /// Equal to _tag. The values 0 to 5 are the only ones the constructors in this type pass.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCode]
        public int Tag
        {
            [DebuggerNonUserCode]
            get
            {
                return this._tag;
            }
        }

        /// <summary>
        /// Backs the DebuggerDisplay attributes on this class and on every case class. It uses its
        /// own format string, distinct from the %+A used by ToString.
        /// </summary>
        [SpecialName]
        [DebuggerNonUserCode]
        internal object __DebugDisplay()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Commands, string>>(new PrintfFormat<FSharpFunc<Commands, string>, Unit, string, string, Commands>("%+0.8A")).Invoke(this);
        }

        /// <summary>
        /// Formats through F# %A structured printing, so the output shows the case and its payload
        /// values rather than just the type name.
        /// </summary>
        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Commands, string>>(new PrintfFormat<FSharpFunc<Commands, string>, Unit, string, string, Commands>("%+A")).Invoke(this);
        }

        /// <summary>
        /// Dispatches on the runtime subclass, not on Tag. Stop has no subclass, so it falls to the
        /// innermost branch and returns its tag, 4. Each payload case starts num at its tag and
        /// folds in each payload hash as -1640531527 + hash + (num &lt;&lt; 6) + (num &gt;&gt; 2).
        /// For Received, tag 1 gives 64 + 0, so the result is -1640531527 + hash + 64. The sums can
        /// overflow and wrap in an unchecked context.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (!(this is Commands.Send))
            {
                if (!(this is Commands.Received))
                {
                    if (!(this is Commands.GetMessage))
                    {
                        if (!(this is Commands.TransportError))
                        {
                            if (!(this is Commands.GetK2))
                            {
                                // Only Stop reaches this line, so every Stop hashes to 4 whatever
                                // comp is.
                                return this._tag;
                            }
                            Commands.GetK2 f = (Commands.GetK2)this;
                            int num = 5;
                            // Tag 5: (5 << 6) + (5 >> 2) = 320 + 1 = 321, so the result is
                            // -1640531527 + channel hash + 321.
                            num = -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpAsyncReplyChannel<FSharpChoice<byte[], Exception>>>(comp, f.item) + ((num << 6) + (num >> 2));
                            return num;
                        }
                        else
                        {
                            Commands.TransportError e = (Commands.TransportError)this;
                            int num = 3;
                            // Tag 3: (3 << 6) + (3 >> 2) = 192 + 0, so the exception's hash is
                            // offset by -1640531527 + 192.
                            num = -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Exception>(comp, e.item) + ((num << 6) + (num >> 2));
                            return num;
                        }
                    }
                    else
                    {
                        Commands.GetMessage d = (Commands.GetMessage)this;
                        int num = 2;
                        // Tag 2: 128 + 0 gives -1640531527 + channel hash + 128. When the channels
                        // hash the same, this differs from GetK2 only by that offset.
                        num = -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpAsyncReplyChannel<FSharpChoice<byte[], Exception>>>(comp, d.item) + ((num << 6) + (num >> 2));
                        return num;
                    }
                }
                else
                {
                    Commands.Received c = (Commands.Received)this;
                    int num = 1;
                    // Calls Message's own comparer-aware GetHashCode directly, so item must be
                    // non-null here. Tag 1 adds 64.
                    num = -1640531527 + c.item.GetHashCode(comp) + ((num << 6) + (num >> 2));
                    return num;
                }
            }
            else
            {
                Commands.Send b = (Commands.Send)this;
                int num = 0;
                // Folds item2 first and item1 second. Tag 0 contributes 0, giving num =
                // -1640531527 + hash(item2), and that num is then shifted and added in the item1
                // step. Swapping the two fields would therefore change the hash.
                num = -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpAsyncReplyChannel<FSharpChoice<Unit, Exception>>>(comp, b.item2) + ((num << 6) + (num >> 2));
                num = -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<byte[]>(comp, b.item1) + ((num << 6) + (num >> 2));
                return num;
            }
        }

        /// <summary>
        /// Delegates to the comparer-aware overload with FSharp.Core's GenericEqualityComparer.
        /// Payloads such as the byte array are therefore hashed through F# generic hashing, not by
        /// reference.
        /// </summary>
        public sealed override int GetHashCode()
        {
            return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Structural comparison under a caller-supplied comparer, as IStructuralEquatable expects.
        /// Any non-Commands object, including null, gives false before any tag is read.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
            if (!(obj is Commands))
            {
                return false;
            }
            Commands commands = (Commands)obj;
            int num = this._tag;
            int num2 = commands._tag;
            // Differing tags mean differing cases, so no payload is read. A match also guarantees
            // the casts below succeed, since each tag belongs to one subclass.
            if (num != num2)
            {
                return false;
            }
            int tag = this.Tag;
            int tag2 = commands.Tag;
            if (tag != tag2)
            {
                return false;
            }
            int tag3 = this.Tag;
            if (tag3 != 0)
            {
                if (tag3 != 1)
                {
                    if (tag3 != 2)
                    {
                        if (tag3 != 3)
                        {
                            // Tag 4 (Stop) matches none of these branches and falls through to
                            // return true, since Stop has no payload to compare.
                            if (tag3 == 5)
                            {
                                Commands.GetK2 getK  = (Commands.GetK2)this;
                                Commands.GetK2 getK2 = (Commands.GetK2)commands;
                                return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpAsyncReplyChannel<FSharpChoice<byte[], Exception>>>(comp, getK.item, getK2.item);
                            }
                        }
                        else
                        {
                            Commands.TransportError transportError  = (Commands.TransportError)this;
                            Commands.TransportError transportError2 = (Commands.TransportError)commands;
                            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Exception>(comp, transportError.item, transportError2.item);
                        }
                    }
                    else
                    {
                        Commands.GetMessage getMessage  = (Commands.GetMessage)this;
                        Commands.GetMessage getMessage2 = (Commands.GetMessage)commands;
                        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpAsyncReplyChannel<FSharpChoice<byte[], Exception>>>(comp, getMessage.item, getMessage2.item);
                    }
                }
                else
                {
                    Commands.Received received  = (Commands.Received)this;
                    Commands.Received received2 = (Commands.Received)commands;
                    // Message's own Equals overload taking comp decides this case, and
                    // received.item must be non-null for the call.
                    return received.item.Equals(received2.item, comp);
                }
            }
            else
            {
                Commands.Send send  = (Commands.Send)this;
                Commands.Send send2 = (Commands.Send)commands;
                // The && compares the byte arrays first and checks the reply channels only when
                // the arrays are equal. Under F# generic equality, arrays compare element by
                // element, so two Send commands holding separate arrays with equal contents can
                // still be equal.
                return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<byte[]>(comp, send.item1, send2.item1) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpAsyncReplyChannel<FSharpChoice<Unit, Exception>>>(comp, send.item2, send2.item2);
            }
            // Reached only by tag 4 (Stop) or by a tag outside 0 to 5, which the factories here
            // never produce.
            return true;
        }

        /// <summary>
        /// Same shape as Equals(object, comp) but with no comparer. Payloads use
        /// GenericEqualityERIntrinsic, FSharp.Core's equivalence-relation equality, under which a
        /// NaN equals itself. A null argument gives false.
        /// </summary>
        public bool Equals(Commands obj)
        {
            if (obj == null)
            {
                return false;
            }
            int num = this._tag;
            int num2 = obj._tag;
            if (num != num2)
            {
                return false;
            }
            int tag = this.Tag;
            int tag2 = obj.Tag;
            if (tag != tag2)
            {
                return false;
            }
            int tag3 = this.Tag;
            if (tag3 != 0)
            {
                if (tag3 != 1)
                {
                    if (tag3 != 2)
                    {
                        if (tag3 != 3)
                        {
                            if (tag3 == 5)
                            {
                                Commands.GetK2 getK  = (Commands.GetK2)this;
                                Commands.GetK2 getK2 = (Commands.GetK2)obj;
                                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpAsyncReplyChannel<FSharpChoice<byte[], Exception>>>(getK.item, getK2.item);
                            }
                        }
                        else
                        {
                            Commands.TransportError transportError  = (Commands.TransportError)this;
                            Commands.TransportError transportError2 = (Commands.TransportError)obj;
                            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Exception>(transportError.item, transportError2.item);
                        }
                    }
                    else
                    {
                        Commands.GetMessage getMessage  = (Commands.GetMessage)this;
                        Commands.GetMessage getMessage2 = (Commands.GetMessage)obj;
                        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpAsyncReplyChannel<FSharpChoice<byte[], Exception>>>(getMessage.item, getMessage2.item);
                    }
                }
                else
                {
                    Commands.Received received  = (Commands.Received)this;
                    Commands.Received received2 = (Commands.Received)obj;
                    // Uses Message.Equals with no comparer, so this case follows however Message
                    // defines that overload. The item must be non-null.
                    return received.item.Equals(received2.item);
                }
            }
            else
            {
                Commands.Send send  = (Commands.Send)this;
                Commands.Send send2 = (Commands.Send)obj;
                // As in the comparer overload, item2 is compared only when the byte arrays are
                // equal.
                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<byte[]>(send.item1, send2.item1) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpAsyncReplyChannel<FSharpChoice<Unit, Exception>>>(send.item2, send2.item2);
            }
            return true;
        }

        /// <summary>
        /// The as cast turns any non-Commands argument into null, which Equals(Commands) answers
        /// with false.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            return this.Equals(obj as Commands);
        }

        /// <summary>
        /// Set once in the constructor and never changed. It is the only thing that tells Stop
        /// apart from the other cases, since Stop has no subclass.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly int _tag;

        /// <summary>
        /// Created during type initialization with tag 4. The Stop property returns it, so all Stop
        /// values share this one instance.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly Commands _unique_Stop = new Commands(4);

        /// <summary>
        /// Case 0. Its fields are readonly and set only in the internal constructor, but Item1
        /// hands out the stored array itself. Changing that array's contents changes later Equals
        /// and GetHashCode results.
        /// </summary>
        [Serializable]
        [SpecialName]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [DebuggerTypeProxy(typeof(Commands.SendDebugView))]
        public class Send : Commands
        {
            /// <summary>
            /// The mapping attribute marks this as field 0 of case 0, the order FSharp.Core
            /// reflection uses to read the payload.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
            [DebuggerNonUserCode]
            public byte[] Item1 { [DebuggerNonUserCode] get => this.item1; }

            [CompilationMapping(SourceConstructFlags.Field, 0, 1)]
            [DebuggerNonUserCode]
            public FSharpAsyncReplyChannel<FSharpChoice<Unit, Exception>> Item2 { [DebuggerNonUserCode] get => this.item2; }

            [DebuggerNonUserCode]
            internal Send(byte[] item1, FSharpAsyncReplyChannel<FSharpChoice<Unit, Exception>> item2) : base(0)
            {
                this.item1 = item1;
                this.item2 = item2;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly byte[] item1;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpAsyncReplyChannel<FSharpChoice<Unit, Exception>> item2;
        }

        /// <summary>
        /// Case 1. It holds a Message whose comparer-aware Equals and GetHashCode overloads the
        /// base class calls directly.
        /// </summary>
        [Serializable]
        [SpecialName]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [DebuggerTypeProxy(typeof(Commands.ReceivedDebugView))]
        public class Received : Commands
        {
            [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
            [DebuggerNonUserCode]
            public Message Item { [DebuggerNonUserCode] get => this.item; }

            [DebuggerNonUserCode]
            internal Received(Message item) : base(1)
            {
                this.item = item;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly Message item;
        }

        /// <summary>
        /// Case 2. Its payload type is the same as GetK2's, so only the tag and the runtime type
        /// tell them apart.
        /// </summary>
        [Serializable]
        [SpecialName]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [DebuggerTypeProxy(typeof(Commands.GetMessageDebugView))]
        public class GetMessage : Commands
        {
            [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
            [DebuggerNonUserCode]
            public FSharpAsyncReplyChannel<FSharpChoice<byte[], Exception>> Item { [DebuggerNonUserCode] get => this.item; }

            [DebuggerNonUserCode]
            internal GetMessage(FSharpAsyncReplyChannel<FSharpChoice<byte[], Exception>> item) : base(2)
            {
                this.item = item;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpAsyncReplyChannel<FSharpChoice<byte[], Exception>> item;
        }

        /// <summary>
        /// Case 3. The base class compares and hashes the exception through F# generic equality and
        /// hashing.
        /// </summary>
        [Serializable]
        [SpecialName]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [DebuggerTypeProxy(typeof(Commands.TransportErrorDebugView))]
        public class TransportError : Commands
        {
            [CompilationMapping(SourceConstructFlags.Field, 3, 0)]
            [DebuggerNonUserCode]
            public Exception Item { [DebuggerNonUserCode] get => this.item; }

            [DebuggerNonUserCode]
            internal TransportError(Exception item) : base(3)
            {
                this.item = item;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly Exception item;
        }

        /// <summary>
        /// Case 5. The field mapping index 5 matches the tag passed to the base constructor.
        /// </summary>
        [Serializable]
        [SpecialName]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [DebuggerTypeProxy(typeof(Commands.GetK2DebugView))]
        public class GetK2 : Commands
        {
            [CompilationMapping(SourceConstructFlags.Field, 5, 0)]
            [DebuggerNonUserCode]
            public FSharpAsyncReplyChannel<FSharpChoice<byte[], Exception>> Item { [DebuggerNonUserCode] get => this.item; }

            [DebuggerNonUserCode]
            internal GetK2(FSharpAsyncReplyChannel<FSharpChoice<byte[], Exception>> item) : base(5)
            {
                this.item = item;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpAsyncReplyChannel<FSharpChoice<byte[], Exception>> item;
        }

        /// <summary>
        /// The debugger view named by Send's DebuggerTypeProxy. It shows Item1 and Item2 read
        /// straight from the wrapped case in place of the hidden fields.
        /// </summary>
        [SpecialName]
        internal class SendDebugView
        {
            [DebuggerNonUserCode]
            public SendDebugView(Commands.Send obj)
            {
                this._obj = obj;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
            [DebuggerNonUserCode]
            public byte[] Item1 { [DebuggerNonUserCode] get => this._obj.item1; }

            [CompilationMapping(SourceConstructFlags.Field, 0, 1)]
            [DebuggerNonUserCode]
            public FSharpAsyncReplyChannel<FSharpChoice<Unit, Exception>> Item2 { [DebuggerNonUserCode] get => this._obj.item2; }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal Commands.Send _obj;
        }

        /// <summary>
        /// The debugger view for Received, which shows its one payload as Item.
        /// </summary>
        [SpecialName]
        internal class ReceivedDebugView
        {
            [DebuggerNonUserCode]
            public ReceivedDebugView(Commands.Received obj)
            {
                this._obj = obj;
            }

            [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
            [DebuggerNonUserCode]
            public Message Item { [DebuggerNonUserCode] get => this._obj.item; }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal Commands.Received _obj;
        }

        /// <summary>
        /// The debugger view for GetMessage, which shows its reply channel as Item.
        /// </summary>
        [SpecialName]
        internal class GetMessageDebugView
        {
            [DebuggerNonUserCode]
            public GetMessageDebugView(Commands.GetMessage obj)
            {
                this._obj = obj;
            }

            [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
            [DebuggerNonUserCode]
            public FSharpAsyncReplyChannel<FSharpChoice<byte[], Exception>> Item { [DebuggerNonUserCode] get => this._obj.item; }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal Commands.GetMessage _obj;
        }

        /// <summary>
        /// The debugger view for TransportError, which shows its exception as Item.
        /// </summary>
        [SpecialName]
        internal class TransportErrorDebugView
        {
            [DebuggerNonUserCode]
            public TransportErrorDebugView(Commands.TransportError obj)
            {
                this._obj = obj;
            }

            [CompilationMapping(SourceConstructFlags.Field, 3, 0)]
            [DebuggerNonUserCode]
            public Exception Item { [DebuggerNonUserCode] get => this._obj.item; }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal Commands.TransportError _obj;
        }

        /// <summary>
        /// The debugger view for GetK2, which shows its reply channel as Item.
        /// </summary>
        [SpecialName]
        internal class GetK2DebugView
        {
            [DebuggerNonUserCode]
            public GetK2DebugView(Commands.GetK2 obj)
            {
                this._obj = obj;
            }

            [CompilationMapping(SourceConstructFlags.Field, 5, 0)]
            [DebuggerNonUserCode]
            public FSharpAsyncReplyChannel<FSharpChoice<byte[], Exception>> Item { [DebuggerNonUserCode] get => this._obj.item; }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal Commands.GetK2 _obj;
        }
    }
}
