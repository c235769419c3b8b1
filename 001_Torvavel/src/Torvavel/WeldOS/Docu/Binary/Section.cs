/*
 * Pairs a completion flag with an immutable list of LogDataItem as a serializable F# record with
 * value equality, hashing, ordering and structured printing. Every ordering, equality and hash
 * member looks at the flag and the list and nothing else. Ordering puts the flag first, so it
 * separates incomplete sections from completed ones, and the list only orders sections with the
 * same flag.
 */
using Microsoft.FSharp.Core;

namespace Torvavel.WeldOS.Docu.Binary
{
    [System.Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class Section : global::System.IEquatable<Section>, global::System.Collections.IStructuralEquatable, global::System.IComparable<Section>, global::System.IComparable, global::System.Collections.IStructuralComparable
    {
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal bool isCompleted;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal Microsoft.FSharp.Collections.FSharpList<LogDataItem> values;

        [CompilationMapping(SourceConstructFlags.Field)]
        public bool IsCompleted
        {
            get
            {
                return this.isCompleted;
            }
        }

        /// <summary>
        /// Sequence number 1 marks Values as the record's second field, after IsCompleted.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public Microsoft.FSharp.Collections.FSharpList<LogDataItem> Values
        {
            get
            {
                return this.values;
            }
        }

        public Section(bool isCompleted, Microsoft.FSharp.Collections.FSharpList<LogDataItem> values)
        {
            this.isCompleted = isCompleted;
            this.values = values;
        }

        public override string ToString()
        {
            return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Section, string>>(new Microsoft.FSharp.Core.PrintfFormat<FSharpFunc<Section, string>, Microsoft.FSharp.Core.Unit, string, string, Section>("%+A")).Invoke(this);
        }

        /// <summary>
        /// F# generic comparison orders false before true, so an incomplete section is less than a
        /// completed one regardless of its values; when the flags are equal, the lists decide
        /// element by element.
        /// </summary>
        public int CompareTo(Section obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    var compare = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<bool>(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, this.isCompleted, obj.isCompleted);
                    if (compare < 0)
                    {
                        return compare;
                    }

                    if (compare > 0)
                    {
                        return compare;
                    }

                    return this.values.CompareTo(obj.values, Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer);
                }

                return 1;
            }
            else
            {
                if (obj != null)
                {
                    return -1;
                }

                return 0;
            }
        }

        /// <summary>
        /// Casts directly, so passing an object of another type throws InvalidCastException.
        /// </summary>
        public int CompareTo(object obj)
        {
            return this.CompareTo((Section)obj);
        }

        /// <summary>
        /// Follows CompareTo(Section) but threads comp through both the flag comparison and the
        /// list comparison.
        /// </summary>
        public int CompareTo(object obj, global::System.Collections.IComparer comp)
        {
            var obj2 = (Section)obj;
            if (this != null)
            {
                if ((Section)obj != null)
                {
                    var compare = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<bool>(comp, this.isCompleted, obj2.isCompleted);
                    if (compare < 0)
                    {
                        return compare;
                    }

                    if (compare > 0)
                    {
                        return compare;
                    }

                    return this.values.CompareTo(obj2.values, comp);
                }

                return 1;
            }
            else
            {
                if ((Section)obj != null)
                {
                    return -1;
                }

                return 0;
            }
        }

        public int GetHashCode(global::System.Collections.IEqualityComparer comp)
        {
            if (this != null)
            {
                var num = 0;
                // The list is mixed in before the flag, the reverse of comparison order. From num
                // = 0 the first step gives -1640531527 + h(values). The second step adds
                // h(isCompleted), that value shifted left 6 and shifted right 2, and the constant
                // again.
                num = -1640531527 + (this.values.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<bool>(comp, this.isCompleted) + ((num << 6) + (num >> 2)));
                return num;
            }

            return 0;
        }

        public sealed override int GetHashCode()
        {
            return this.GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
        }

        public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
        {
            if (this != null)
            {
                var obj2 = obj as Section;
                if (obj2 != null)
                {
                    // Flags are compared with a plain ==, so the list is walked with comp only
                    // when both sections share the same completion state.
                    if (this.isCompleted == obj2.isCompleted)
                    {
                        return this.values.Equals(obj2.values, comp);
                    }

                    return false;
                }

                return false;
            }
            else
            {
                return obj == null;
            }
        }

        /// <summary>
        /// Short-circuits like the comparer overload, but the lists are compared with F#
        /// equivalence-relation equality instead of a passed comparer; a null argument gives false.
        /// </summary>
        public bool Equals(Section obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (this.isCompleted == obj.isCompleted)
                    {
                        return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Collections.FSharpList<LogDataItem>>(this.values, obj.values);
                    }

                    return false;
                }

                return false;
            }

            return obj == null;
        }

        public sealed override bool Equals(object obj)
        {
            return this.Equals(obj as Section);
        }
    }
}
