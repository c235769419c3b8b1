/*
 * Wraps one immutable F# list of LogDataItem as a serializable F# record that can be compared,
 * hashed, printed and tested for equality by value. Every comparison, hash and equality member
 * reduces to the same operation on that single list. Each uses either the F# generic comparer or
 * equality comparer, or one the caller passes in, so two instances with equal lists sort together
 * and match as dictionary keys.
 */
using Microsoft.FSharp.Core;

namespace Torvavel.WeldOS.Docu.Binary
{
    [System.Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class ActualValue : global::System.IEquatable<ActualValue>, global::System.Collections.IStructuralEquatable, global::System.IComparable<ActualValue>, global::System.IComparable, global::System.Collections.IStructuralComparable
    {
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal Microsoft.FSharp.Collections.FSharpList<LogDataItem> values;

        [CompilationMapping(SourceConstructFlags.Field)]
        public Microsoft.FSharp.Collections.FSharpList<LogDataItem> Values
        {
            get
            {
                return this.values;
            }
        }

        /// <summary>
        /// Stores the list reference as given; F# lists are immutable, so sharing the reference
        /// with the caller cannot change this record later.
        /// </summary>
        public ActualValue(Microsoft.FSharp.Collections.FSharpList<LogDataItem> values)
        {
            this.values = values;
        }

        public override string ToString()
        {
            return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ActualValue, string>>(new Microsoft.FSharp.Core.PrintfFormat<FSharpFunc<ActualValue, string>, Microsoft.FSharp.Core.Unit, string, string, ActualValue>("%+A")).Invoke(this);
        }

        /// <summary>
        /// Orders by the list using F# generic comparison, which compares elements pairwise and
        /// ranks a list that is a strict prefix of another as smaller; a null argument ranks below
        /// any instance, giving 1.
        /// </summary>
        public int CompareTo(ActualValue obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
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
        /// Casts without a type test, so a non-null argument of another type throws
        /// InvalidCastException instead of returning an ordering.
        /// </summary>
        public int CompareTo(object obj)
        {
            return this.CompareTo((ActualValue)obj);
        }

        public int CompareTo(object obj, global::System.Collections.IComparer comp)
        {
            var obj2 = (ActualValue)obj;
            if (this != null)
            {
                if ((ActualValue)obj != null)
                {
                    return this.values.CompareTo(obj2.values, comp);
                }

                return 1;
            }
            else
            {
                if ((ActualValue)obj != null)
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
                // With num starting at 0 the shift terms add nothing, so the result is -1640531527
                // plus the list's hash under comp; a list hash of 5, for example, gives
                // -1640531522.
                num = -1640531527 + (this.values.GetHashCode(comp) + ((num << 6) + (num >> 2)));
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
                var obj2 = obj as ActualValue;
                if (obj2 != null)
                {
                    return this.values.Equals(obj2.values, comp);
                }

                return false;
            }
            else
            {
                return obj == null;
            }
        }

        /// <summary>
        /// Uses F# equivalence-relation equality on the lists, whereas Equals(object,
        /// IEqualityComparer) defers to whatever comparer the caller supplies.
        /// </summary>
        public bool Equals(ActualValue obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Collections.FSharpList<LogDataItem>>(this.values, obj.values);
                }

                return false;
            }

            return obj == null;
        }

        public sealed override bool Equals(object obj)
        {
            return this.Equals(obj as ActualValue);
        }
    }
}
