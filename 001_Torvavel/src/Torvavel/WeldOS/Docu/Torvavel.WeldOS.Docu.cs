/*
 * Models the quantity a limit check watches as one of three cases: a DocuValue wrapping a
 * DocuValueType item, or the payload-free WeldingDuration and Energy cases. Each case is its own
 * nested subclass; the two payload-free cases are single shared instances, while NewDocuValue
 * allocates a new DocuValue on every call. Tag, equality, ordering and hashing first rank a value
 * by its case through type tests, DocuValue 0, WeldingDuration 1, Energy 2, and only when both
 * sides are DocuValue do they go on to the wrapped item's own compare, equality or hash methods.
 * Debugger proxies show the item of a DocuValue and nothing for the other two cases.
 */
using Microsoft.FSharp.Core;
using System;
using System.Collections;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace Torvavel.WeldOS.Docu
{
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [CompilationMapping(SourceConstructFlags.SumType)]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    public abstract class LimitMonitoringValueType : IEquatable<LimitMonitoringValueType>, IComparable<LimitMonitoringValueType>, IComparable, IStructuralEquatable, IStructuralComparable
    {
        /// <summary>
        /// Internal, so types outside this assembly cannot derive further cases from this abstract
        /// class.
        /// </summary>
        [DebuggerNonUserCode]
        internal LimitMonitoringValueType()
        {
        }

        [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
        public static LimitMonitoringValueType NewDocuValue(DocuValueType item)
        {
            // Each call wraps item in a fresh DocuValue, so two values built from equal items are
            // distinct references that Equals still reports as equal.
            return new LimitMonitoringValueType.DocuValue(item);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCode]
        public bool IsDocuValue
        {
            [DebuggerNonUserCode]
            get
            {
                // A type test rather than a tag read, because the DocuValue case has no shared
                // instance to compare against.
                return this is LimitMonitoringValueType.DocuValue;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCode]
        public static LimitMonitoringValueType WeldingDuration
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
            get
            {
                // Always the same shared object, but Equals and CompareTo work by case, not by
                // reference, so a value of this case compares equal however it was obtained.
                return LimitMonitoringValueType._unique_WeldingDuration;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCode]
        public bool IsWeldingDuration
        {
            [DebuggerNonUserCode]
            get
            {
                return this is LimitMonitoringValueType._WeldingDuration;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCode]
        public static LimitMonitoringValueType Energy
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
            get
            {
                return LimitMonitoringValueType._unique_Energy;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCode]
        public bool IsEnergy
        {
            [DebuggerNonUserCode]
            get
            {
                return this is LimitMonitoringValueType._Energy;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCode]
        public int Tag
        {
            [DebuggerNonUserCode]
            get
            {
                // The tag is not stored but derived from the runtime subclass: Energy gives 2,
                // WeldingDuration 1, and anything else, here DocuValue, falls through to 0. The
                // same three-way test is repeated inline in CompareTo, GetHashCode and both Equals
                // overloads, so adding a case means updating every copy consistently.
                if (this is LimitMonitoringValueType._Energy)
                {
                    return 2;
                }
                if (this is LimitMonitoringValueType._WeldingDuration)
                {
                    return 1;
                }
                return 0;
            }
        }

        [DebuggerNonUserCode]
        [CompilerGenerated]
        internal object __DebugDisplay()
        {
            // Debugger text uses %+0.8A, while ToString below uses %+A on the same value.
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<LimitMonitoringValueType, string>>(new PrintfFormat<FSharpFunc<LimitMonitoringValueType, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);
        }

        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<LimitMonitoringValueType, string>>(new PrintfFormat<FSharpFunc<LimitMonitoringValueType, string>, Unit, string, string, LimitMonitoringValueType>("%+A")).Invoke(this);
        }

        public int CompareTo(LimitMonitoringValueType obj)
        {
            if (this == null)
            {
                return (object)obj == null ? 0 : -1;
            }
            // A null argument sorts before any value, so the result is 1.
            if ((object)obj == null)
            {
                return 1;
            }
            int num;
            // Computes the case rank of this inline with the same mapping as Tag, then does the
            // same for obj below.
            LimitMonitoringValueType limitMonitoringValueType = this;
            if (limitMonitoringValueType is LimitMonitoringValueType._Energy)
            {
                num = 2;
            }
            else if (limitMonitoringValueType is LimitMonitoringValueType._WeldingDuration)
            {
                num = 1;
            }
            else
            {
                num = 0;
            }
            int num2 = num;
            int num3;
            LimitMonitoringValueType limitMonitoringValueType2 = obj;
            if (limitMonitoringValueType2 is LimitMonitoringValueType._Energy)
            {
                num3 = 2;
            }
            else if (limitMonitoringValueType2 is LimitMonitoringValueType._WeldingDuration)
            {
                num3 = 1;
            }
            else
            {
                num3 = 0;
            }
            int num4 = num3;
            // Values of different cases order by rank difference:
            // Energy.CompareTo(WeldingDuration) gives 2 - 1 = 1, and a DocuValue compared with
            // Energy gives 0 - 2 = -2, so only the sign is meaningful.
            if (num2 == num4)
            {
                // Equal ranks with this being a DocuValue mean obj is a DocuValue as well, so the
                // cast of obj cannot fail; the result then comes from the items' CompareTo with
                // FSharp.Core's generic comparer.
                if (this is LimitMonitoringValueType.DocuValue)
                {
                    LimitMonitoringValueType.DocuValue docuValue = (LimitMonitoringValueType.DocuValue)this;
                    LimitMonitoringValueType.DocuValue docuValue2 = (LimitMonitoringValueType.DocuValue)obj;
                    IComparer genericComparer = LanguagePrimitives.GenericComparer;
                    DocuValueType item = docuValue.item;
                    DocuValueType docuValueType = docuValue2.item;
                    return item.CompareTo(docuValueType, genericComparer);
                }
                // Two WeldingDuration or two Energy values carry no data, so they compare as
                // equal.
                return 0;
            }
            return num2 - num4;
        }

        public int CompareTo(object obj)
        {
            // The cast means a non-null object of another type throws InvalidCastException before
            // any comparison.
            return CompareTo((LimitMonitoringValueType)obj);
        }

        public int CompareTo(object obj, IComparer comp)
        {
            LimitMonitoringValueType limitMonitoringValueType = (LimitMonitoringValueType)obj;
            if (this == null)
            {
                return (obj is LimitMonitoringValueType) ? -1 : 0;
            }
            if (!(obj is LimitMonitoringValueType))
            {
                return 1;
            }
            int num;
            LimitMonitoringValueType limitMonitoringValueType2 = this;
            if (limitMonitoringValueType2 is LimitMonitoringValueType._Energy)
            {
                num = 2;
            }
            else if (limitMonitoringValueType2 is LimitMonitoringValueType._WeldingDuration)
            {
                num = 1;
            }
            else
            {
                num = 0;
            }
            int num2 = num;
            int num3;
            LimitMonitoringValueType limitMonitoringValueType3 = limitMonitoringValueType;
            if (limitMonitoringValueType3 is LimitMonitoringValueType._Energy)
            {
                num3 = 2;
            }
            else if (limitMonitoringValueType3 is LimitMonitoringValueType._WeldingDuration)
            {
                num3 = 1;
            }
            else
            {
                num3 = 0;
            }
            int num4 = num3;
            // Same ranking as the typed overload; the difference is that for two DocuValue items
            // the caller's comparer is passed down rather than the generic one.
            if (num2 == num4)
            {
                if (this is LimitMonitoringValueType.DocuValue)
                {
                    LimitMonitoringValueType.DocuValue docuValue = (LimitMonitoringValueType.DocuValue)this;
                    LimitMonitoringValueType.DocuValue docuValue2 = (LimitMonitoringValueType.DocuValue)limitMonitoringValueType;
                    return docuValue.item.CompareTo(docuValue2.item, comp);
                }
                return 0;
            }
            return num2 - num4;
        }

        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                int num = 0;
                // Only DocuValue hashes its payload; the two payload-free cases below hash to
                // their rank.
                if (this is LimitMonitoringValueType.DocuValue)
                {
                    LimitMonitoringValueType.DocuValue docuValue = (LimitMonitoringValueType.DocuValue)this;
                    num = 0;
                    // num is 0 here, so both shifted terms add nothing and the hash is the
                    // constant plus the item's hash under comp; an item hash of 10 gives
                    // -1640531527 + 10 = -1640531517.
                    return -1640531527 + (docuValue.item.GetHashCode(comp) + (num << 6) + (num >> 2));
                }
                // Energy hashes to 2 and WeldingDuration to 1, which fits Equals treating all
                // values of one payload-free case as equal.
                LimitMonitoringValueType limitMonitoringValueType = this;
                if (limitMonitoringValueType is LimitMonitoringValueType._Energy)
                {
                    return 2;
                }
                if (limitMonitoringValueType is LimitMonitoringValueType._WeldingDuration)
                {
                    return 1;
                }
                return 0;
            }
            return 0;
        }

        public sealed override int GetHashCode()
        {
            // Uses FSharp.Core's generic equality comparer, which reaches the item's hash only for
            // a DocuValue.
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            if (this == null)
            {
                return obj == null;
            }
            // A null or non-LimitMonitoringValueType obj gives false without any rank computation.
            LimitMonitoringValueType limitMonitoringValueType = obj as LimitMonitoringValueType;
            if (limitMonitoringValueType != null)
            {
                int num;
                LimitMonitoringValueType limitMonitoringValueType2 = this;
                if (limitMonitoringValueType2 is LimitMonitoringValueType._Energy)
                {
                    num = 2;
                }
                else if (limitMonitoringValueType2 is LimitMonitoringValueType._WeldingDuration)
                {
                    num = 1;
                }
                else
                {
                    num = 0;
                }
                int num2 = num;
                int num3;
                LimitMonitoringValueType limitMonitoringValueType3 = limitMonitoringValueType;
                if (limitMonitoringValueType3 is LimitMonitoringValueType._Energy)
                {
                    num3 = 2;
                }
                else if (limitMonitoringValueType3 is LimitMonitoringValueType._WeldingDuration)
                {
                    num3 = 1;
                }
                else
                {
                    num3 = 0;
                }
                int num4 = num3;
                // Matching ranks are enough for the payload-free cases; for DocuValue the items
                // decide, using the supplied comparer.
                if (num2 == num4)
                {
                    if (this is LimitMonitoringValueType.DocuValue)
                    {
                        LimitMonitoringValueType.DocuValue docuValue = (LimitMonitoringValueType.DocuValue)this;
                        LimitMonitoringValueType.DocuValue docuValue2 = (LimitMonitoringValueType.DocuValue)limitMonitoringValueType;
                        return docuValue.item.Equals(docuValue2.item, comp);
                    }
                    return true;
                }
                return false;
            }
            return false;
        }

        public bool Equals(LimitMonitoringValueType obj)
        {
            if (this == null)
            {
                return (object)obj == null;
            }
            // A null argument is never equal to an existing value.
            if ((object)obj != null)
            {
                int num;
                LimitMonitoringValueType limitMonitoringValueType = this;
                if (limitMonitoringValueType is LimitMonitoringValueType._Energy)
                {
                    num = 2;
                }
                else if (limitMonitoringValueType is LimitMonitoringValueType._WeldingDuration)
                {
                    num = 1;
                }
                else
                {
                    num = 0;
                }
                int num2 = num;
                int num3;
                LimitMonitoringValueType limitMonitoringValueType2 = obj;
                if (limitMonitoringValueType2 is LimitMonitoringValueType._Energy)
                {
                    num3 = 2;
                }
                else if (limitMonitoringValueType2 is LimitMonitoringValueType._WeldingDuration)
                {
                    num3 = 1;
                }
                else
                {
                    num3 = 0;
                }
                int num4 = num3;
                if (num2 == num4)
                {
                    if (this is LimitMonitoringValueType.DocuValue)
                    {
                        LimitMonitoringValueType.DocuValue docuValue = (LimitMonitoringValueType.DocuValue)this;
                        LimitMonitoringValueType.DocuValue docuValue2 = (LimitMonitoringValueType.DocuValue)((object)obj);
                        // Unlike the comparer overload above, this compares the items with their
                        // own typed Equals and no comparer.
                        return docuValue.item.Equals(docuValue2.item);
                    }
                    return true;
                }
                return false;
            }
            return false;
        }

        public sealed override bool Equals(object obj)
        {
            LimitMonitoringValueType limitMonitoringValueType = obj as LimitMonitoringValueType;
            if (limitMonitoringValueType != null)
            {
                // Null or an object of another type returns false; otherwise the typed Equals
                // decides by case and item.
                return Equals(limitMonitoringValueType);
            }
            return false;
        }

        /// <summary>
        /// The only case with data: one DocuValueType set once in the constructor and read through
        /// Item and directly by the outer class's compare, equality and hash methods.
        /// </summary>
        [Serializable]
        [CompilerGenerated]
        [DebuggerTypeProxy(typeof(LimitMonitoringValueType.DocuValueDebugView))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class DocuValue : LimitMonitoringValueType
        {
            /// <summary>
            /// Readonly and hidden from the debugger; the public Item property and the debug view
            /// expose the same value.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly DocuValueType item;

            [DebuggerNonUserCode]
            internal DocuValue(DocuValueType item)
            {
                this.item = item;
            }

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
            public DocuValueType Item
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.item;
                }
            }
        }

        /// <summary>
        /// The single shared instance returned by the WeldingDuration property.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly LimitMonitoringValueType _unique_WeldingDuration = new _WeldingDuration();

        /// <summary>
        /// Payload-free case; being internal, outside code reaches it only through the
        /// WeldingDuration property and IsWeldingDuration.
        /// </summary>
        [Serializable]
        [CompilerGenerated]
        [DebuggerTypeProxy(typeof(LimitMonitoringValueType.WeldingDurationDebugView))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        internal class _WeldingDuration : LimitMonitoringValueType
        {
            [DebuggerNonUserCode]
            internal _WeldingDuration()
            {
            }
        }

        /// <summary>
        /// The single shared instance returned by the Energy property.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly LimitMonitoringValueType _unique_Energy = new _Energy();

        /// <summary>
        /// Payload-free case, internal like _WeldingDuration, recognised by the type tests that
        /// give it rank 2.
        /// </summary>
        [Serializable]
        [CompilerGenerated]
        [DebuggerTypeProxy(typeof(LimitMonitoringValueType.EnergyDebugView))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        internal class _Energy : LimitMonitoringValueType
        {
            [DebuggerNonUserCode]
            internal _Energy()
            {
            }
        }

        /// <summary>
        /// Debugger proxy for DocuValue that shows only the wrapped item as Item.
        /// </summary>
        [CompilerGenerated]
        internal class DocuValueDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal DocuValue _obj;

            [DebuggerNonUserCode]
            public DocuValueDebugView(DocuValue obj)
            {
                this._obj = obj;
            }

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
            public DocuValueType Item
            {
                [DebuggerNonUserCode]
                get
                {
                    return this._obj.item;
                }
            }
        }

        /// <summary>
        /// Debugger proxy for WeldingDuration; its only field is hidden, so the case shows no
        /// members.
        /// </summary>
        [CompilerGenerated]
        internal class WeldingDurationDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal _WeldingDuration _obj;

            [DebuggerNonUserCode]
            public WeldingDurationDebugView(_WeldingDuration obj)
            {
                this._obj = obj;
            }
        }

        /// <summary>
        /// Debugger proxy for Energy; like the WeldingDuration view it shows no members because the
        /// case carries no data.
        /// </summary>
        [CompilerGenerated]
        internal class EnergyDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal _Energy _obj;

            [DebuggerNonUserCode]
            public EnergyDebugView(_Energy obj)
            {
                this._obj = obj;
            }
        }
    }
}
