/*
 * Holds a payload byte array and an HMAC byte array together as one immutable value, and gives
 * that value structural equality, ordering and hashing through F# core helpers. Instances come
 * from NewUnverifiedDataMessage, which passes both arrays to the constructor unchanged. Nothing
 * here computes the HMAC or checks it against the payload. Equality, comparison and hashing all
 * read the same two fields, so values that are equal also hash alike. Both comparison and equality
 * look at the payload first and use the HMAC only when the payloads match.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Core;

namespace ZenroTra.Authenticated
{
    /// <summary>
    /// This is a single-case union shape: Tag is always 0, so there are no other cases to tell
    /// apart.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public sealed class UnverifiedDataMessage : IEquatable<UnverifiedDataMessage>, IStructuralEquatable, IComparable<UnverifiedDataMessage>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// The field keeps the caller's array as given, not a copy. A later write to that array
        /// changes this message, its equality and its hash.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly byte[] _payload;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly byte[] _hmac;

        /// <summary>
        /// This is the public way to build an instance. Neither array is checked, so null payloads
        /// or HMACs are accepted.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
        public static UnverifiedDataMessage NewUnverifiedDataMessage(byte[] _payload, byte[] _hmac)
        {
            return new UnverifiedDataMessage(_payload, _hmac);
        }

        [DebuggerNonUserCode]
        internal UnverifiedDataMessage(byte[] _payload, byte[] _hmac)
        {
            this._payload = _payload;
            this._hmac = _hmac;
        }

        /// <summary>
        /// The lowercase payload and the capitalised Hmac getters both return the stored array
        /// itself, so a caller can change the message contents through them.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
        [DebuggerNonUserCode]
        public byte[] payload
        {
            [DebuggerNonUserCode]
            get
            {
                return this._payload;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 0, 1)]
        [DebuggerNonUserCode]
        public byte[] Hmac
        {
            [DebuggerNonUserCode]
            get
            {
                return this._hmac;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCode]
        public int Tag
        {
            [DebuggerNonUserCode]
            get
            {
                return 0;
            }
        }

        [SpecialName]
        [DebuggerNonUserCode]
        internal object __DebugDisplay() => ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<UnverifiedDataMessage, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);

        /// <summary>
        /// Formats the whole value with F#'s %+A structural printer. The debugger display uses the
        /// same printer with a 0.8 width and precision.
        /// </summary>
        public override string ToString() => ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<UnverifiedDataMessage, string>, Unit, string, string, UnverifiedDataMessage>("%+A")).Invoke(this);

        /// <summary>
        /// A null argument sorts before this instance, so the result is 1. Otherwise the payloads
        /// are compared with F#'s generic comparer, and the HMACs decide only on a tie. For
        /// example, equal payloads with HMACs {1} and {2} give a negative result.
        /// </summary>
        public int CompareTo(UnverifiedDataMessage obj)
        {
            if (this == null)
            {
                return obj != null ? -1 : 0;
            }
            else
            {
                if (obj != null)
                {
                    UnverifiedDataMessage utem = this;
                    UnverifiedDataMessage item = obj;
                    int num;

                    num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, utem._payload, item._payload);
                    if (num < 0)
                    {
                        return num;
                    }
                    else if (num > 0)
                    {
                        return num;
                    }
                    else
                    {
                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, utem._hmac, item._hmac);
                    }
                }
                else
                {
                    return 1;
                }
            }
        }

        /// <summary>
        /// The plain cast throws InvalidCastException for an argument of another type. A null
        /// argument casts to null and yields 1.
        /// </summary>
        public int CompareTo(object obj)
        {
            return this.CompareTo((UnverifiedDataMessage)obj);
        }

        /// <summary>
        /// Uses the same payload-then-HMAC order, but with the supplied comparer for both fields,
        /// so a structural-comparison caller controls how elements compare.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            UnverifiedDataMessage x = (UnverifiedDataMessage)obj;
            if (this == null)
            {
                return x != null ? -1 : 0;
            }
            else
            {
                if (x != null)
                {
                    UnverifiedDataMessage utem = this;
                    UnverifiedDataMessage item = x;
                    int num;

                    num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, utem._payload, item._payload);
                    if (num < 0)
                    {
                        return num;
                    }
                    else if (num > 0)
                    {
                        return num;
                    }
                    else
                    {
                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, utem._hmac, item._hmac);
                    }
                }
                else
                {
                    return 1;
                }
            }
        }

        /// <summary>
        /// Starts from 0 and folds in the HMAC hash, then the payload hash. Each step adds the
        /// field hash, (h &lt;&lt; 6) + (h &gt;&gt; 2) of the running value, and a fixed constant.
        /// In the first step h is 0, so the result is just the constant plus the HMAC hash. The
        /// additions wrap on overflow in the default unchecked context.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            int num;
            if (this != null)
            {
                int num2 = 0;
                UnverifiedDataMessage utem2 = this;
                num2 = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, utem2._hmac) + ((num2 << 6) + (num2 >> 2)));
                num2 = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, utem2._payload) + ((num2 << 6) + (num2 >> 2)));
                return num2;
            }
            else
            {
                num = 0;
            }
            return num;
        }

        /// <summary>
        /// Uses F#'s generic equality comparer, so arrays hash by content, which matches Equals.
        /// </summary>
        public sealed override int GetHashCode()
        {
            return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Returns false when obj is null or of another type. The HMACs are compared only when the
        /// payloads are equal under the given comparer.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
            if (this == null)
            {
                return obj == null;
            }
            else
            {
                if (!(obj is UnverifiedDataMessage utem))
                {
                    return false;
                }
                UnverifiedDataMessage utem2 = this;
                UnverifiedDataMessage item = utem;
                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, utem2._payload, item._payload))
                {
                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, utem2._hmac, item._hmac);
                }
            }
            return false;
        }

        /// <summary>
        /// Applies ER equality to both arrays, so they are compared element by element rather than
        /// by reference.
        /// </summary>
        public bool Equals(UnverifiedDataMessage obj)
        {
            if (this == null)
            {
                return obj == null;
            }
            else
            {
                if (obj == null)
                {
                    return false;
                }
                UnverifiedDataMessage utem = this;
                UnverifiedDataMessage item = obj;
                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(utem._payload, item._payload))
                {
                    return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(utem._hmac, item._hmac);
                }
            }
            return false;
        }

        /// <summary>
        /// The as-cast turns an argument of another type into null, and the typed Equals answers
        /// null with false.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            UnverifiedDataMessage other = obj as UnverifiedDataMessage;
            return this.Equals(other);
        }
    }
}
