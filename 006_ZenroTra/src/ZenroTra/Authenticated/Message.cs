/*
 * Defines a closed message type with three cases: a data message carrying an
 * UnverifiedDataMessage, and authentication and key-acquisition messages each carrying a byte
 * array. Callers build values through the NewData, NewAuthentication and NewKeyAquisition
 * factories and tell the cases apart by the Is properties, by Tag, or by type tests on the nested
 * classes. Equality, hashing and ordering all first compare Tag, then defer to F# structural
 * comparison for byte arrays or to the data payload's own methods. Printing goes through F#
 * formatting.
 */
using Microsoft.FSharp.Core;
using System;
using System.Collections;

namespace ZenroTra.Authenticated
{
    [Serializable]
    [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public abstract class Message : System.IEquatable<Message>, System.Collections.IStructuralEquatable, System.IComparable<Message>, System.IComparable, System.Collections.IStructuralComparable
    {
        [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
        public static Message NewData(UnverifiedDataMessage item)
        {
            return new Message.Data(item);
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsData
        {
            get
            {
                return this is Message.Data;
            }
        }
        [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
        public static Message NewAuthentication(byte[] item)
        {
            return new Message.Authentication(item);
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsAuthentication
        {
            get
            {
                return this is Message.Authentication;
            }
        }
        [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
        public static Message NewKeyAquisition(byte[] item)
        {
            return new Message.KeyAquisition(item);
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsKeyAquisition
        {
            get
            {
                return this is Message.KeyAquisition;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public int Tag
        {
            get
            {
                // Tag is derived from the runtime type rather than stored: 2 for KeyAquisition, 1
                // for Authentication, and 0 for everything else, which is the Data case.
                return this is Message.KeyAquisition ? 2 : this is Message.Authentication ? 1 : 0;
            }
        }
        /// <summary>
        /// The constructor is internal, so outside the assembly no case beyond the three nested
        /// classes can be created, and Tag's fallback to 0 stays tied to Data.
        /// </summary>
        internal Message()
        {
        }

        /// <summary>
        /// Backs the DebuggerDisplay attributes and uses a different format specifier from
        /// ToString.
        /// </summary>
        internal object __DebugDisplay()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Message, string>>(
                new PrintfFormat<FSharpFunc<Message, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);
        }

        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Message, string>>(
                new PrintfFormat<FSharpFunc<Message, string>, Unit, string, string, Message>("%+A")).Invoke(this);
        }

        public int CompareTo(Message obj)
        {
            // Ordering with the default F# generic comparer; it goes through the comparer overload
            // so both entry points share one body.
            return CompareTo((object)obj, LanguagePrimitives.GenericComparer);
        }

        public int CompareTo(object obj)
        {
            // An argument that is not a Message makes this cast throw InvalidCastException rather
            // than return a result.
            return CompareTo((Message)obj);
        }

        public int CompareTo(object obj, IComparer comp)
        {
            Message other = (Message)obj;
            // Every value sorts after null.
            if (other == null)
            {
                return 1;
            }
            int thisTag = this.Tag;
            int otherTag = other.Tag;
            if (thisTag != otherTag)
            {
                // Cases order by tag before contents, so a Data message (0) compared with a
                // KeyAquisition message (2) gives 0 - 2 = -2 whatever the payloads hold.
                return thisTag - otherTag;
            }
            switch (thisTag)
            {
                case 1:
                    // Both payloads are byte arrays here, compared element by element through F#
                    // generic comparison with the supplied comparer.
                    return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<byte[]>(
                        comp, ((Message.Authentication) this).item, ((Message.Authentication) other).item);
                case 2:
                    return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<byte[]>(
                        comp, ((Message.KeyAquisition) this).item, ((Message.KeyAquisition) other).item);
                default:
                    // Data payloads order themselves using the same comparer.
                    return ((Message.Data) this).item.CompareTo((object) ((Message.Data) other).item, comp);
            }
        }

        public int GetHashCode(IEqualityComparer comp)
        {
            int tag = this.Tag;
            int hash;
            switch (tag)
            {
                case 1:
                    // Byte arrays hash by content under F# generic hashing, so arrays with equal
                    // contents give the same hash, matching Equals.
                    hash = LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<byte[]>(comp, ((Message.Authentication) this).item);
                    break;
                case 2:
                    hash = LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<byte[]>(comp, ((Message.KeyAquisition) this).item);
                    break;
                default:
                    hash = ((Message.Data) this).item.GetHashCode(comp);
                    break;
            }
            // Mixes the tag into the payload hash. For tag 2 the shift terms give (2 << 6) + (2 >>
            // 2) = 128 + 0 = 128, so the result is -1640531527 + hash + 128; for tag 0 only the
            // constant is added.
            return -1640531527 + (hash + ((tag << 6) + (tag >> 2)));
        }

        public sealed override int GetHashCode()
        {
            // Hashes with the generic equality comparer, the same basis Equals uses, so equal
            // messages hash equally.
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            Message other = obj as Message;
            // A null argument, a non-Message, or a different case is unequal before any payload is
            // examined.
            if (other == null || this.Tag != other.Tag)
            {
                return false;
            }
            switch (this.Tag)
            {
                case 1:
                    // Byte arrays are equal only when their contents match under the given
                    // comparer, not when they are the same reference.
                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<byte[]>(
                        comp, ((Message.Authentication) this).item, ((Message.Authentication) other).item);
                case 2:
                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<byte[]>(
                        comp, ((Message.KeyAquisition) this).item, ((Message.KeyAquisition) other).item);
                default:
                    // Data payloads decide equality themselves with the same comparer.
                    return ((Message.Data) this).item.Equals((object) ((Message.Data) other).item, comp);
            }
        }

        public bool Equals(Message obj)
        {
            // Same tag gate as the comparer overload, but payloads are compared without a
            // caller-supplied comparer.
            if (obj == null || this.Tag != obj.Tag)
            {
                return false;
            }
            switch (this.Tag)
            {
                case 1:
                    // F# structural equality compares the arrays' contents.
                    return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<byte[]>(
                        ((Message.Authentication) this).item, ((Message.Authentication) obj).item);
                case 2:
                    return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<byte[]>(
                        ((Message.KeyAquisition) this).item, ((Message.KeyAquisition) obj).item);
                default:
                    return ((Message.Data) this).item.Equals(((Message.Data) obj).item);
            }
        }

        public sealed override bool Equals(object obj)
        {
            // Anything that is not a Message, null included, yields false; everything else routes
            // to the typed Equals.
            Message other = obj as Message;
            if (other != null)
            {
                return Equals(other);
            }
            return false;
        }

        /// <summary>
        /// Case 0, wrapping an UnverifiedDataMessage.
        /// </summary>
        [System.Serializable]
        [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
        [System.Diagnostics.DebuggerTypeProxy(typeof(Message.DataDebugView))]
        public class Data : Message
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly UnverifiedDataMessage item;
            internal Data(UnverifiedDataMessage item)
            {
                // The reference is stored as given; no validation or null check happens here.
                this.item = item;
            }
            [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
            public UnverifiedDataMessage Item
            {
                get
                {
                    return this.item;
                }
            }
        }
        /// <summary>
        /// Case 1, carrying raw bytes.
        /// </summary>
        [System.Serializable]
        [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
        [System.Diagnostics.DebuggerTypeProxy(typeof(Message.AuthenticationDebugView))]
        public class Authentication : Message
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly byte[] item;
            internal Authentication(byte[] item)
            {
                // The array is kept by reference, so later changes to the caller's array show
                // through Item and alter equality, hashing and ordering.
                this.item = item;
            }
            [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
            public byte[] Item
            {
                get
                {
                    return this.item;
                }
            }
        }
        /// <summary>
        /// Case 2, carrying raw bytes; the same reference rule as Authentication applies.
        /// </summary>
        [System.Serializable]
        [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
        [System.Diagnostics.DebuggerTypeProxy(typeof(Message.KeyAquisitionDebugView))]
        public class KeyAquisition : Message
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly byte[] item;
            internal KeyAquisition(byte[] item)
            {
                // Stores the caller's array reference without copying.
                this.item = item;
            }
            [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
            public byte[] Item
            {
                get
                {
                    return this.item;
                }
            }
        }
        /// <summary>
        /// Debugger proxy for Data: it shows the payload as Item while the raw field stays hidden.
        /// </summary>
        internal class DataDebugView
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal Message.Data _obj;
            public DataDebugView(Message.Data obj)
            {
                this._obj = obj;
            }
            [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
            public UnverifiedDataMessage Item
            {
                get
                {
                    return this._obj.item;
                }
            }
        }
        /// <summary>
        /// Debugger proxy for Authentication that exposes the stored array.
        /// </summary>
        internal class AuthenticationDebugView
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal Message.Authentication _obj;
            public AuthenticationDebugView(Message.Authentication obj)
            {
                this._obj = obj;
            }
            [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
            public byte[] Item
            {
                get
                {
                    return this._obj.item;
                }
            }
        }
        /// <summary>
        /// Debugger proxy for KeyAquisition that exposes the stored array.
        /// </summary>
        internal class KeyAquisitionDebugView
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal Message.KeyAquisition _obj;
            public KeyAquisitionDebugView(Message.KeyAquisition obj)
            {
                this._obj = obj;
            }
            [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
            public byte[] Item
            {
                get
                {
                    // Reads the internal field directly, returning the same array instance the
                    // message holds.
                    return this._obj.item;
                }
            }
        }
    }
}
