/*
 * Defines three immutable records that bundle measured values for a section. MinMeanMax holds a
 * min, mean and max of one value together with a DocuValueType and a translated name. ActualValue
 * attaches a TimeSpan to a list of float MinMeanMax entries and a list of SingleDocuValue entries.
 * CommonSectionDetails gathers a section number, an optional duration, tag-valued MinMeanMax
 * entries, single values, a list of ActualValue samples, a completion flag and energy, wire and
 * gas figures. Every field is set once by a constructor and read only through getters. MinMeanMax
 * and ActualValue provide field-by-field equality, hashing and ordering; CommonSectionDetails
 * provides only equality and hashing, and passes all of its hashing and part of its equality to
 * Comparers.Docu.Types.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;

namespace Torvavel.WeldOS.Docu
{
    /// <summary>
    /// Immutable record of a min, mean and max of type a, plus the value type and a display name.
    /// Instances compare by value, not by reference. Ordering is lexicographic over the fields in
    /// declaration order (min, mean, max, valueType, translatedName), and equality checks the same
    /// fields in the same order.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class MinMeanMax<a> : IEquatable<MinMeanMax<a>>, IStructuralEquatable, IComparable<MinMeanMax<a>>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// Backing field for Min. DebuggerBrowsable(Never) hides these backing fields in the
        /// debugger, so only the public properties appear there.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal a min;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal a mean;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal a max;

        /// <summary>
        /// Compared and tested for equality through its own comparer-taking CompareTo and Equals
        /// overloads. Any nested comparison inside DocuValueType therefore follows whichever
        /// comparer is passed into this record.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal DocuValueType valueType;

        /// <summary>
        /// May be null. The constructor accepts it, hashing maps null to 0, and ordinal comparison
        /// sorts null before any string.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string translatedName;

        /// <summary>
        /// The Field index gives each property's position in the record. F# reflection and printing
        /// use these positions, which match the constructor argument order 0 to 4.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public a Min
        {
            get
            {
                return min;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public a Mean
        {
            get
            {
                return mean;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public a Max
        {
            get
            {
                return max;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public DocuValueType ValueType
        {
            get
            {
                return valueType;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 4)]
        public string TranslatedName
        {
            get
            {
                return translatedName;
            }
        }

        /// <summary>
        /// Stores the arguments unchanged and checks nothing about them. Nothing here requires min
        /// &lt;= mean &lt;= max, and nothing rejects a null name.
        /// </summary>
        public MinMeanMax(a min, a mean, a max, DocuValueType valueType, string translatedName)
        {
            this.min = min;
            this.mean = mean;
            this.max = max;
            this.valueType = valueType;
            this.translatedName = translatedName;
        }

        /// <summary>
        /// The "%+A" format prints the record structurally, with every field name and value. Lists
        /// and nested records are expanded the same way.
        /// </summary>
        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<MinMeanMax<a>, string>, Unit, string, string, MinMeanMax<a>>("%+A")).Invoke(this);
        }

        /// <summary>
        /// Orders lexicographically: each field is compared only when every earlier field was
        /// equal. For example, (min 1, mean 5, max 9) against (min 1, mean 6, max 0) gives 0 on
        /// min, then a negative result on mean, which is returned at once, so max is never
        /// examined. Callers should rely only on the sign of the result.
        /// </summary>
        public int CompareTo(MinMeanMax<a> obj)
        {
            if ((object)this != null)
            {
                if ((object)obj != null)
                {
                    int num;
                    IComparer genericComparer;
                    a min;
                    a other;
                    int num2;
                    IComparer genericComparer2;
                    a mean;
                    a other2;
                    int num3;
                    IComparer genericComparer3;
                    a max;
                    a other3;
                    int num4;
                    IComparer genericComparer4;
                    DocuValueType valueType;
                    DocuValueType other4;
                    int num5;
                    // F#'s generic comparer orders min, mean and max, so type a needs a structural
                    // or IComparable ordering at run time.
                    genericComparer = LanguagePrimitives.GenericComparer;
                    min = this.min;
                    other = obj.min;
                    num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(genericComparer, min, other);
                    // Both the negative and the positive case return immediately. Only an exact
                    // tie moves on to the next field.
                    if (num < 0)
                    {
                        return num;
                    }
                    if (num > 0)
                    {
                        return num;
                    }
                    genericComparer2 = LanguagePrimitives.GenericComparer;
                    mean = this.mean;
                    other2 = obj.mean;
                    num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(genericComparer2, mean, other2);
                    if (num2 < 0)
                    {
                        return num2;
                    }
                    if (num2 > 0)
                    {
                        return num2;
                    }
                    genericComparer3 = LanguagePrimitives.GenericComparer;
                    max = this.max;
                    other3 = obj.max;
                    num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(genericComparer3, max, other3);
                    if (num3 < 0)
                    {
                        return num3;
                    }
                    if (num3 > 0)
                    {
                        return num3;
                    }
                    // From here on, ties on all three numbers are broken first by the value type
                    // and then by the name.
                    genericComparer4 = LanguagePrimitives.GenericComparer;
                    valueType = this.valueType;
                    other4 = obj.valueType;
                    num4 = valueType.CompareTo(other4, genericComparer4);
                    if (num4 < 0)
                    {
                        return num4;
                    }
                    if (num4 > 0)
                    {
                        return num4;
                    }
                    genericComparer4 = LanguagePrimitives.GenericComparer;
                    // Ordinal comparison compares UTF-16 code units and ignores culture, so "B"
                    // (66) sorts before "a" (97). A null name sorts before any non-null name.
                    num5 = string.CompareOrdinal(translatedName, obj.translatedName);
                    if (num5 < 0)
                    {
                        return num5;
                    }
                    if (num5 > 0)
                    {
                        return num5;
                    }
                    return 0;
                }
                // A non-null instance sorts after null. When both are null, the result is 0.
                return 1;
            }
            if ((object)obj != null)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// The cast throws InvalidCastException when obj is a different type. A null obj passes
        /// through the cast and gives 1 through the typed overload.
        /// </summary>
        public int CompareTo(object obj)
        {
            return CompareTo((MinMeanMax<a>)obj);
        }

        /// <summary>
        /// Uses the same field order as the typed CompareTo, but min, mean, max and valueType use
        /// the supplied comparer instead of the default. translatedName is still compared
        /// ordinally, whatever comparer is passed.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            MinMeanMax<a> objB = (MinMeanMax<a>)obj;
            if ((object)this != null)
            {
                // The earlier cast has already thrown for a wrong type, so only null or a
                // MinMeanMax reaches this check.
                if ((MinMeanMax<a>)obj != null)
                {
                    int num;
                    a min;
                    a other;
                    int num2;
                    a mean;
                    a other2;
                    int num3;
                    a max;
                    a other3;
                    int num4;
                    DocuValueType valueType;
                    DocuValueType other4;
                    int num5;
                    min = this.min;
                    other = objB.min;
                    num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, min, other);
                    if (num < 0)
                    {
                        return num;
                    }
                    if (num > 0)
                    {
                        return num;
                    }
                    mean = this.mean;
                    other2 = objB.mean;
                    num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, mean, other2);
                    if (num2 < 0)
                    {
                        return num2;
                    }
                    if (num2 > 0)
                    {
                        return num2;
                    }
                    max = this.max;
                    other3 = objB.max;
                    num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, max, other3);
                    if (num3 < 0)
                    {
                        return num3;
                    }
                    if (num3 > 0)
                    {
                        return num3;
                    }
                    valueType = this.valueType;
                    other4 = objB.valueType;
                    num4 = valueType.CompareTo(other4, comp);
                    if (num4 < 0)
                    {
                        return num4;
                    }
                    if (num4 > 0)
                    {
                        return num4;
                    }
                    num5 = string.CompareOrdinal(translatedName, objB.translatedName);
                    if (num5 < 0)
                    {
                        return num5;
                    }
                    if (num5 > 0)
                    {
                        return num5;
                    }
                    return 0;
                }
                return 1;
            }
            if ((MinMeanMax<a>)obj != null)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Folds the fields into one int in reverse declaration order: translatedName, valueType,
        /// max, mean, min. Each step adds a constant, the field's hash and a mix of the running
        /// value, (num &lt;&lt; 6) + (num &gt;&gt; 2). For example, a running value of 64
        /// contributes 4096 + 16 = 4112 before the next field's hash is added. Int arithmetic here
        /// is unchecked, so overflow wraps instead of throwing.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if ((object)this != null)
            {
                int num = 0;
                string text = translatedName;
                // The string's own GetHashCode is used, so comp has no effect on the name's
                // contribution. A null name adds 0.
                num = -1640531527 + ((text != null) ? text.GetHashCode() : 0) + ((num << 6) + (num >> 2));
                num = -1640531527 + valueType.GetHashCode(comp) + ((num << 6) + (num >> 2));
                num = -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, max) + ((num << 6) + (num >> 2));
                num = -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, mean) + ((num << 6) + (num >> 2));
                num = -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, min) + ((num << 6) + (num >> 2));
                return num;
            }
            return 0;
        }

        /// <summary>
        /// Hashes with F#'s generic equality comparer, which matches the comparison Equals(object)
        /// relies on. Each field that Equals inspects feeds this hash, so equal instances get equal
        /// hashes.
        /// </summary>
        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// IStructuralEquatable overload. The "as" cast turns a value of another type into null and
        /// the result false, without throwing. Fields are tested in declaration order, and the
        /// first mismatch returns false; min, mean, max and valueType use comp.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
            if ((object)this != null)
            {
                MinMeanMax<a> minMeanMax = obj as MinMeanMax<a>;
                if (minMeanMax != null)
                {
                    a min = this.min;
                    a other = minMeanMax.min;
                    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, min, other))
                    {
                        a mean = this.mean;
                        a other2 = minMeanMax.mean;
                        if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, mean, other2))
                        {
                            a max = this.max;
                            a other3 = minMeanMax.max;
                            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, max, other3))
                            {
                                DocuValueType valueType = this.valueType;
                                DocuValueType other4 = minMeanMax.valueType;
                                if (valueType.Equals(other4, comp))
                                {
                                    // Static string.Equals is ordinal and null-safe: two null
                                    // names are equal, and a null name never equals a non-null
                                    // one.
                                    return string.Equals(translatedName, minMeanMax.translatedName);
                                }
                                return false;
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            // Two nulls count as equal. A null instance never equals a non-null object.
            return (object)obj == null;
        }

        /// <summary>
        /// Uses equivalence-relation equality for min, mean and max. Under it a NaN float equals
        /// itself, so an instance with NaN fields still equals itself and can be found in
        /// hash-based collections.
        /// </summary>
        public bool Equals(MinMeanMax<a> obj)
        {
            if ((object)this != null)
            {
                if ((object)obj != null)
                {
                    a min = this.min;
                    a other = obj.min;
                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(min, other))
                    {
                        a mean = this.mean;
                        a other2 = obj.mean;
                        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(mean, other2))
                        {
                            a max = this.max;
                            a other3 = obj.max;
                            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(max, other3))
                            {
                                if (valueType.Equals(obj.valueType))
                                {
                                    return string.Equals(translatedName, obj.translatedName);
                                }
                                return false;
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            return (object)obj == null;
        }

        /// <summary>
        /// Any object that is not a MinMeanMax of the same type argument, including null, gives
        /// false. Otherwise the typed Equals decides.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            MinMeanMax<a> minMeanMax = obj as MinMeanMax<a>;
            if (minMeanMax != null)
            {
                return Equals(minMeanMax);
            }
            return false;
        }
    }

    /// <summary>
    /// Immutable timestamped sample: a TimeSpan plus one list of float min/mean/max entries and one
    /// list of single values. Equality, hashing and ordering are structural. Ordering compares time
    /// first and then the two lists in turn.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class ActualValue : IEquatable<ActualValue>, IStructuralEquatable, IComparable<ActualValue>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// The primary sort key. Samples with different times are ordered by time alone, whatever
        /// their lists hold.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal TimeSpan time;

        /// <summary>
        /// Each element's equality, hash and order come from MinMeanMax&lt;float&gt; above, so list
        /// comparison reaches down into those records.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpList<MinMeanMax<float>> minMeanMaxDocuValues;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpList<SingleDocuValue> singleDocuValues;

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public TimeSpan Time
        {
            get
            {
                return time;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public FSharpList<MinMeanMax<float>> MinMeanMaxDocuValues
        {
            get
            {
                return minMeanMaxDocuValues;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public FSharpList<SingleDocuValue> SingleDocuValues
        {
            get
            {
                return singleDocuValues;
            }
        }

        /// <summary>
        /// F# lists are immutable, so storing the references is enough to keep the record unchanged
        /// after construction. The arguments are not checked.
        /// </summary>
        public ActualValue(TimeSpan time, FSharpList<MinMeanMax<float>> minMeanMaxDocuValues, FSharpList<SingleDocuValue> singleDocuValues)
        {
            this.time = time;
            this.minMeanMaxDocuValues = minMeanMaxDocuValues;
            this.singleDocuValues = singleDocuValues;
        }

        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<ActualValue, string>, Unit, string, string, ActualValue>("%+A")).Invoke(this);
        }

        /// <summary>
        /// Lexicographic ordering: time, then minMeanMaxDocuValues, then singleDocuValues. A later
        /// key is reached only on an exact tie. Lists are compared element by element, so two
        /// samples at the same time are ordered by the first MinMeanMax entry that differs.
        /// </summary>
        public int CompareTo(ActualValue obj)
        {
            if ((object)this != null)
            {
                if ((object)obj != null)
                {
                    int num;
                    IComparer genericComparer;
                    FSharpList<MinMeanMax<float>> minMeanMaxDocuValues;
                    FSharpList<MinMeanMax<float>> other;
                    int num2;
                    IComparer genericComparer2;
                    FSharpList<SingleDocuValue> singleDocuValues;
                    FSharpList<SingleDocuValue> other2;
                    int num3;
                    // TimeSpan compares by its tick count, so an earlier time gives a negative
                    // result.
                    num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, time, obj.time);
                    if (num < 0)
                    {
                        return num;
                    }
                    if (num > 0)
                    {
                        return num;
                    }
                    genericComparer = LanguagePrimitives.GenericComparer;
                    minMeanMaxDocuValues = this.minMeanMaxDocuValues;
                    other = obj.minMeanMaxDocuValues;
                    // The list's comparer-taking CompareTo passes the comparer down to each
                    // MinMeanMax element.
                    num2 = minMeanMaxDocuValues.CompareTo(other, genericComparer);
                    if (num2 < 0)
                    {
                        return num2;
                    }
                    if (num2 > 0)
                    {
                        return num2;
                    }
                    genericComparer2 = LanguagePrimitives.GenericComparer;
                    singleDocuValues = this.singleDocuValues;
                    other2 = obj.singleDocuValues;
                    num3 = singleDocuValues.CompareTo(other2, genericComparer2);
                    if (num3 < 0)
                    {
                        return num3;
                    }
                    if (num3 > 0)
                    {
                        return num3;
                    }
                    return 0;
                }
                // A non-null sample sorts after null. Two nulls compare equal at the final return.
                return 1;
            }
            if ((object)obj != null)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Throws InvalidCastException if obj is not an ActualValue. A null obj gives 1.
        /// </summary>
        public int CompareTo(object obj)
        {
            return CompareTo((ActualValue)obj);
        }

        /// <summary>
        /// Same key order as the typed overload, but every key, the list elements included, goes
        /// through the supplied comparer.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            ActualValue actualValue = (ActualValue)obj;
            if ((object)this != null)
            {
                if ((ActualValue)obj != null)
                {
                    int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, time, actualValue.time);
                    if (num < 0)
                    {
                        return num;
                    }
                    if (num > 0)
                    {
                        return num;
                    }
                    FSharpList<MinMeanMax<float>> minMeanMaxDocuValues = this.minMeanMaxDocuValues;
                    FSharpList<MinMeanMax<float>> other = actualValue.minMeanMaxDocuValues;
                    int num2 = minMeanMaxDocuValues.CompareTo(other, comp);
                    if (num2 < 0)
                    {
                        return num2;
                    }
                    if (num2 > 0)
                    {
                        return num2;
                    }
                    FSharpList<SingleDocuValue> singleDocuValues = this.singleDocuValues;
                    FSharpList<SingleDocuValue> other2 = actualValue.singleDocuValues;
                    int num3 = singleDocuValues.CompareTo(other2, comp);
                    if (num3 < 0)
                    {
                        return num3;
                    }
                    if (num3 > 0)
                    {
                        return num3;
                    }
                    return 0;
                }
                return 1;
            }
            if ((ActualValue)obj != null)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Mixes the fields in reverse order: single values, the MinMeanMax list, then time. Each
        /// step has the same form as MinMeanMax's hash. The lists are hashed with comp, so their
        /// elements use MinMeanMax's and SingleDocuValue's comparer-based hashes.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if ((object)this != null)
            {
                int num = 0;
                num = -1640531527 + singleDocuValues.GetHashCode(comp) + ((num << 6) + (num >> 2));
                num = -1640531527 + minMeanMaxDocuValues.GetHashCode(comp) + ((num << 6) + (num >> 2));
                num = -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, time) + ((num << 6) + (num >> 2));
                return num;
            }
            return 0;
        }

        /// <summary>
        /// Hashes every field the typed Equals compares, so equal samples hash alike.
        /// </summary>
        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Returns false for a null or non-ActualValue argument. Otherwise it checks time, then the
        /// MinMeanMax list, then the single-value list, all with comp, and stops at the first
        /// mismatch.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
            if ((object)this != null)
            {
                ActualValue actualValue = obj as ActualValue;
                if (actualValue != null)
                {
                    TimeSpan time = this.time;
                    TimeSpan other = actualValue.time;
                    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, time, other))
                    {
                        FSharpList<MinMeanMax<float>> minMeanMaxDocuValues = this.minMeanMaxDocuValues;
                        FSharpList<MinMeanMax<float>> other2 = actualValue.minMeanMaxDocuValues;
                        if (minMeanMaxDocuValues.Equals(other2, comp))
                        {
                            FSharpList<SingleDocuValue> singleDocuValues = this.singleDocuValues;
                            FSharpList<SingleDocuValue> other3 = actualValue.singleDocuValues;
                            return singleDocuValues.Equals(other3, comp);
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            return (object)obj == null;
        }

        /// <summary>
        /// Uses equivalence-relation equality on time and on both lists. NaN values inside the
        /// float MinMeanMax entries therefore still compare equal to themselves.
        /// </summary>
        public bool Equals(ActualValue obj)
        {
            if ((object)this != null)
            {
                if ((object)obj != null)
                {
                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(time, obj.time))
                    {
                        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(minMeanMaxDocuValues, obj.minMeanMaxDocuValues))
                        {
                            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(singleDocuValues, obj.singleDocuValues);
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            return (object)obj == null;
        }

        /// <summary>
        /// Returns false for null and for objects of any other type, without throwing.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            ActualValue actualValue = obj as ActualValue;
            if (actualValue != null)
            {
                return Equals(actualValue);
            }
            return false;
        }
    }

    /// <summary>
    /// Immutable record for one section: an int number plus measurements, samples and consumption
    /// figures. It has equality and hashing but no IComparable, so it cannot be sorted with default
    /// comparison. Hashing and part of equality are handled by Comparers.Docu.Types, which takes
    /// the record and comparer as arguments.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class CommonSectionDetails : IEquatable<CommonSectionDetails>, IStructuralEquatable
    {
        /// <summary>
        /// Compared first in both Equals overloads, because an int test is the cheapest way to
        /// reject a mismatch early.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int number;

        /// <summary>
        /// An F# option: None, held as null, when no duration is present, and Some when one is.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<TimeSpan> duration;

        /// <summary>
        /// Unlike ActualValue's float list, these MinMeanMax entries carry FormattedTagValue
        /// values, so their equality follows that type.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpList<MinMeanMax<Torvavel.WeldOS.Tags.FormattedTagValue>> minMeanMaxDocuValues;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpList<SingleDocuValue> singleDocuValues;

        /// <summary>
        /// The timestamped samples. Equality compares this list element by element through
        /// ActualValue's equality.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpList<ActualValue> actualValues;

        /// <summary>
        /// The typed Equals compares this flag directly before passing the remaining fields on.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool isCompleted;

        /// <summary>
        /// energy and wireConsumption always hold a value. arcEnergy, arcGasConsumption, wireType,
        /// wireDiameter, gasType and tigFlags are options and may be None.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal float energy;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<float> arcEnergy;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal float wireConsumption;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<float> arcGasConsumption;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> wireType;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<float> wireDiameter;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> gasType;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<TigFlags> tigFlags;

        /// <summary>
        /// The Field indexes 0 to 13 on these getters match the constructor's argument order and
        /// the record's printed field order.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public int Number
        {
            get
            {
                return number;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public FSharpOption<TimeSpan> Duration
        {
            get
            {
                return duration;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public FSharpList<MinMeanMax<Torvavel.WeldOS.Tags.FormattedTagValue>> MinMeanMaxDocuValues
        {
            get
            {
                return minMeanMaxDocuValues;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public FSharpList<SingleDocuValue> SingleDocuValues
        {
            get
            {
                return singleDocuValues;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 4)]
        public FSharpList<ActualValue> ActualValues
        {
            get
            {
                return actualValues;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 5)]
        public bool IsCompleted
        {
            get
            {
                return isCompleted;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 6)]
        public float Energy
        {
            get
            {
                return energy;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 7)]
        public FSharpOption<float> ArcEnergy
        {
            get
            {
                return arcEnergy;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 8)]
        public float WireConsumption
        {
            get
            {
                return wireConsumption;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 9)]
        public FSharpOption<float> ArcGasConsumption
        {
            get
            {
                return arcGasConsumption;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 10)]
        public FSharpOption<string> WireType
        {
            get
            {
                return wireType;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 11)]
        public FSharpOption<float> WireDiameter
        {
            get
            {
                return wireDiameter;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 12)]
        public FSharpOption<string> GasType
        {
            get
            {
                return gasType;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 13)]
        public FSharpOption<TigFlags> TigFlags
        {
            get
            {
                return tigFlags;
            }
        }

        /// <summary>
        /// Stores all fourteen arguments unchanged and checks none of them. Option arguments may be
        /// None (null), and the lists are kept by reference.
        /// </summary>
        public CommonSectionDetails(int number, FSharpOption<TimeSpan> duration, FSharpList<MinMeanMax<Torvavel.WeldOS.Tags.FormattedTagValue>> minMeanMaxDocuValues, FSharpList<SingleDocuValue> singleDocuValues, FSharpList<ActualValue> actualValues, bool isCompleted, float energy, FSharpOption<float> arcEnergy, float wireConsumption, FSharpOption<float> arcGasConsumption, FSharpOption<string> wireType, FSharpOption<float> wireDiameter, FSharpOption<string> gasType, FSharpOption<TigFlags> tigFlags)
        {
            this.number = number;
            this.duration = duration;
            this.minMeanMaxDocuValues = minMeanMaxDocuValues;
            this.singleDocuValues = singleDocuValues;
            this.actualValues = actualValues;
            this.isCompleted = isCompleted;
            this.energy = energy;
            this.arcEnergy = arcEnergy;
            this.wireConsumption = wireConsumption;
            this.arcGasConsumption = arcGasConsumption;
            this.wireType = wireType;
            this.wireDiameter = wireDiameter;
            this.gasType = gasType;
            this.tigFlags = tigFlags;
        }

        /// <summary>
        /// Prints every field structurally, including each ActualValue and MinMeanMax inside the
        /// lists, so the text can be long.
        /// </summary>
        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<CommonSectionDetails, string>, Unit, string, string, CommonSectionDetails>("%+A")).Invoke(this);
        }

        /// <summary>
        /// Passes the comparer and this record, plus a null third argument, to
        /// Comparers.Docu.Types.HashCommonSectionDetails. A null instance hashes to 0.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if ((object)this != null)
            {
                return Comparers.Docu.Types.HashCommonSectionDetails(comp, this, null);
            }
            return 0;
        }

        /// <summary>
        /// Uses F#'s generic equality comparer, the same default Equals(object) relies on through
        /// the typed Equals.
        /// </summary>
        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Runs the cheap checks first: the number, then duration with comp, then the MinMeanMax,
        /// single-value and ActualValue lists with comp. Only when all of these match is the final
        /// decision left to Comparers.Docu.Types.EqualsCommonSectionDetails. A null or
        /// non-CommonSectionDetails argument gives false before any field is read.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
            if ((object)this != null)
            {
                CommonSectionDetails commonSectionDetails = obj as CommonSectionDetails;
                if (commonSectionDetails != null)
                {
                    if (number == commonSectionDetails.number)
                    {
                        FSharpOption<TimeSpan> duration = this.duration;
                        FSharpOption<TimeSpan> other = commonSectionDetails.duration;
                        if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, duration, other))
                        {
                            FSharpList<MinMeanMax<Torvavel.WeldOS.Tags.FormattedTagValue>> minMeanMaxDocuValues = this.minMeanMaxDocuValues;
                            FSharpList<MinMeanMax<Torvavel.WeldOS.Tags.FormattedTagValue>> other2 = commonSectionDetails.minMeanMaxDocuValues;
                            if (minMeanMaxDocuValues.Equals(other2, comp))
                            {
                                FSharpList<SingleDocuValue> singleDocuValues = this.singleDocuValues;
                                FSharpList<SingleDocuValue> other3 = commonSectionDetails.singleDocuValues;
                                if (singleDocuValues.Equals(other3, comp))
                                {
                                    FSharpList<ActualValue> actualValues = this.actualValues;
                                    FSharpList<ActualValue> other4 = commonSectionDetails.actualValues;
                                    if (actualValues.Equals(other4, comp))
                                    {
                                        // Receives both records and the comparer, so whatever it
                                        // compares can use the same comparer as the checks above.
                                        return Comparers.Docu.Types.EqualsCommonSectionDetails(this, commonSectionDetails, comp, null);
                                    }
                                    return false;
                                }
                                return false;
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            return (object)obj == null;
        }

        /// <summary>
        /// Checks number, duration, the three lists and isCompleted here, using
        /// equivalence-relation equality for the option and lists. It then hands the final decision
        /// to Comparers.Docu.Types.EquivalentCommonSectionDetails. Any earlier mismatch returns
        /// false without that call.
        /// </summary>
        public bool Equals(CommonSectionDetails obj)
        {
            if ((object)this != null)
            {
                if ((object)obj != null)
                {
                    if (number == obj.number)
                    {
                        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(duration, obj.duration))
                        {
                            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(minMeanMaxDocuValues, obj.minMeanMaxDocuValues))
                            {
                                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(singleDocuValues, obj.singleDocuValues))
                                {
                                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(actualValues, obj.actualValues))
                                    {
                                        if (isCompleted == obj.isCompleted)
                                        {
                                            return Comparers.Docu.Types.EquivalentCommonSectionDetails(this, obj, null);
                                        }
                                        return false;
                                    }
                                    return false;
                                }
                                return false;
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            // A null instance equals only null.
            return (object)obj == null;
        }

        /// <summary>
        /// Returns false for null and for other types. Otherwise the typed Equals decides.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            CommonSectionDetails commonSectionDetails = obj as CommonSectionDetails;
            if (commonSectionDetails != null)
            {
                return Equals(commonSectionDetails);
            }
            return false;
        }
    }
}
