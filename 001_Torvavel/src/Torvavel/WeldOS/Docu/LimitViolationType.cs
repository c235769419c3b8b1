/*
 * Represents which side of a limit was violated as one of three fixed cases, lower, upper or both,
 * each held as a shared instance carrying an integer tag of 0, 1 or 2. The static properties hand
 * out those shared instances, the Is properties and Tag read the tag, and equality, ordering and
 * hashing all reduce to comparing or returning that tag. Text for ToString and the debugger
 * display comes from FSharp.Core's %A printf formatting of the value.
 */
using Microsoft.FSharp.Core;
using System;
using System.Collections;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace Torvavel.WeldOS.Docu
{
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [CompilationMapping(SourceConstructFlags.SumType)]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    public sealed class LimitViolationType : IEquatable<LimitViolationType>, IComparable<LimitViolationType>, IComparable, IStructuralEquatable, IStructuralComparable
    {
        /// <summary>The case numbers of LimitViolationType, as Tag returns them.</summary>
        public static class Tags
        {
            /// <summary>
            /// These values match the tags the three shared instances at the end of the class are
            /// built with, so Tag can be checked against these constants instead of literal
            /// numbers.
            /// </summary>
            public const int Lower = 0;
            public const int Upper = 1;
            public const int LowerAndUpper = 2;
        }

        /// <summary>
        /// The tag is the only state; every comparison, equality test and hash below reads it, and
        /// the debugger hides it because Tag exposes the same value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly int _tag;

        /// <summary>
        /// Internal, so code outside this assembly can only obtain the three shared instances
        /// through Lower, Upper and LowerAndUpper.
        /// </summary>
        [DebuggerNonUserCode]
        internal LimitViolationType(int _tag)
        {
            this._tag = _tag;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCode]
        public static LimitViolationType Lower
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
            get
            {
                // Returns the same instance on every call, but callers need not rely on reference
                // identity, since Equals compares tags.
                return LimitViolationType._unique_Lower;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCode]
        public bool IsLower
        {
            [DebuggerNonUserCode]
            get
            {
                // The literal 0 must stay in step with Tags.Lower and the tag given to
                // _unique_Lower; the same holds for 1 and 2 in the two properties below.
                return Tag == 0;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCode]
        public static LimitViolationType Upper
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
            get
            {
                return LimitViolationType._unique_Upper;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCode]
        public bool IsUpper
        {
            [DebuggerNonUserCode]
            get
            {
                return Tag == 1;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCode]
        public static LimitViolationType LowerAndUpper
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
            get
            {
                return LimitViolationType._unique_LowerAndUpper;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCode]
        public bool IsLowerAndUpper
        {
            [DebuggerNonUserCode]
            get
            {
                return Tag == 2;
            }
        }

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

        [System.Runtime.CompilerServices.CompilerGenerated]
        [DebuggerNonUserCode]
        internal object __DebugDisplay()
        {
            // Debugger text uses the %+0.8A format, while the public ToString below uses %+A.
            return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<LimitViolationType, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);
        }

        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<LimitViolationType, string>, Unit, string, string, LimitViolationType>("%+A")).Invoke(this);
        }

        public int CompareTo(LimitViolationType obj)
        {
            if (this == null)
            {
                return obj == null ? 0 : -1;
            }
            // A null argument sorts before any instance, so the result is 1.
            if (obj == null)
            {
                return 1;
            }
            // Ordering follows the tag: Upper.CompareTo(Lower) gives 1 - 0 = 1 and
            // Lower.CompareTo(LowerAndUpper) gives 0 - 2 = -2, so callers should test only the
            // sign.
            var num = this._tag;
            var num2 = obj._tag;
            if (num == num2)
            {
                return 0;
            }
            return num - num2;
        }

        public int CompareTo(object obj)
        {
            // The cast means a non-null object of another type throws InvalidCastException instead
            // of returning a result.
            return this.CompareTo((LimitViolationType)obj);
        }

        public int CompareTo(object obj, IComparer comp)
        {
            LimitViolationType limitViolationType = (LimitViolationType)obj;
            if (this == null)
            {
                return (obj is LimitViolationType) ? -1 : 0;
            }
            if (!(obj is LimitViolationType))
            {
                return 1;
            }
            // The comparer argument is not consulted; the result is the same tag difference as the
            // typed overload.
            int tag = this._tag;
            int tag2 = limitViolationType._tag;
            if (tag == tag2)
            {
                return 0;
            }
            return tag - tag2;
        }

        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                // The hash is the tag itself, so the three cases hash to 0, 1 and 2, consistent
                // with Equals, which also compares only tags.
                return this._tag;
            }
            return 0;
        }

        public sealed override int GetHashCode()
        {
            // Passes FSharp.Core's generic equality comparer, which the tag-based hash ignores
            // anyway.
            return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            if (this == null)
            {
                return obj == null;
            }
            // Any object that is not a LimitViolationType, including null, makes the result false.
            LimitViolationType limitViolationType = obj as LimitViolationType;
            if (limitViolationType != null)
            {
                var tag = this._tag;
                var tag2 = limitViolationType._tag;
                return tag == tag2;
            }
            return false;
        }

        public bool Equals(LimitViolationType obj)
        {
            if (this == null)
            {
                return obj == null;
            }
            if (obj != null)
            {
                var tag = this._tag;
                var tag2 = obj._tag;
                return tag == tag2;
            }
            return false;
        }

        public sealed override bool Equals(object obj)
        {
            // Null or an object of another type returns false; otherwise the typed Equals decides
            // by tag.
            LimitViolationType limitViolationType = obj as LimitViolationType;
            if (limitViolationType != null)
            {
                return Equals(limitViolationType);
            }
            return false;
        }

        /// <summary>
        /// The three shared instances returned by Lower, Upper and LowerAndUpper, built with tags
        /// 0, 1 and 2 to match Tags.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly LimitViolationType _unique_Lower = new LimitViolationType(0);
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly LimitViolationType _unique_Upper = new LimitViolationType(1);
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly LimitViolationType _unique_LowerAndUpper = new LimitViolationType(2);
    }
}
