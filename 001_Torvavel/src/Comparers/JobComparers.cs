/*
 * Static comparison functions that give a total order to five job record types: job revisions,
 * jobs, formatted jobs, job values and job list entries. Each type has a pair of methods. One uses
 * the F# generic comparer, and the other takes an IComparer and hands it to the generic
 * comparisons inside it. Each method walks the fields in a fixed priority and returns the first
 * nonzero result, so an earlier field always decides before a later one. Callers should test only
 * the sign, because ordinal string and generic comparisons can return values other than -1, 0 and
 * 1.
 */
namespace Comparers {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using Microsoft.FSharp.Collections;
    using Microsoft.FSharp.Core;
    using static Microsoft.FSharp.Core.LanguagePrimitives;
    using global::Torvavel.Tpsi.Jobs;
    using global::Torvavel.WeldOS.Tags;
    using global::System.ComponentModel;
    using global::System.Diagnostics;

    internal static class JobComparers {

        /// <summary>
        /// Orders revisions by changeDate (a DateTime), then revisionNo, then the optional job linkedJob, then jobNo. A null
        /// other sorts this instance after it. Example: equal dates, revisionNo 2 against 5, gives -1
        /// before linkedJob is looked at.
        /// </summary>
        internal static int CompareJobRevisions(JobRevision @this, JobRevision obj, Unit unitVar) {
            // A null obj returns 1 before any field is read. @this is not checked, so a null @this
            // throws on the first field access.
            if (object.ReferenceEquals(obj, null)) {
                return 1;
            }
            // DateTime goes through the generic comparer, which orders by ticks, so the earlier
            // changeDate sorts first. An earlier date against a later one gives a negative result,
            // and no other field is compared.
            int dateOrder = HashCompare.GenericComparisonWithComparerIntrinsic<DateTime>(LanguagePrimitives.GenericComparer, @this.changeDate, obj.changeDate);
            if (dateOrder < 0) {
                return dateOrder;
            }
            if (dateOrder > 0) {
                return dateOrder;
            }
            int left = @this.revisionNo;
            int right = obj.revisionNo;
            int order;
            // This three-way comparison avoids subtraction, so extreme values such as int.MinValue
            // against 1 cannot overflow into the wrong sign.
            if (left < right) {
                order = -1;
            } else {
                order = (left > right) ? 1 : 0;
            }
            int result = order;
            if (result < 0) {
                return result;
            }
            if (result > 0) {
                return result;
            }
            // In option comparison a revision with no linkedJob (None) sorts before one that has a
            // job. Two Some values are compared by their TpsiJob contents.
            left = HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<TpsiJob>>(LanguagePrimitives.GenericComparer, @this.linkedJob, obj.linkedJob);
            if (left < 0) {
                return left;
            }
            if (left > 0) {
                return left;
            }
            // jobNo is the final tiebreak, so 0 comes back only when changeDate, revisionNo,
            // linkedJob and jobNo all match.
            int thisLast = @this.jobNo;
            int otherLast = obj.jobNo;
            if (thisLast < otherLast) {
                return -1;
            }
            if (thisLast > otherLast) {
                return 1;
            }
            return 0;
        }
        /// <summary>
        /// This keeps the field order of CompareJobRevisions, but the changeDate and linkedJob
        /// comparisons go through comp. obj is cast and null-checked, while the fields are read
        /// from objTemp. The cast throws InvalidCastException when obj is a non-null object of
        /// another type.
        /// </summary>
        internal static int CompareJobRevisionsWithComparer(IComparer comp, JobRevision @this, object obj, JobRevision objTemp, Unit unitVar) {
            JobRevision revision = (JobRevision)obj;
            if (revision == null) {
                return 1;
            }
            int dateOrder = HashCompare.GenericComparisonWithComparerIntrinsic<DateTime>(comp, @this.changeDate, objTemp.changeDate);
            if (dateOrder < 0) {
                return dateOrder;
            }
            if (dateOrder > 0) {
                return dateOrder;
            }
            int left = @this.revisionNo;
            int right = objTemp.revisionNo;
            int order;
            if (left < right) {
                order = -1;
            } else {
                order = (left > right) ? 1 : 0;
            }
            int result = order;
            if (result < 0) {
                return result;
            }
            if (result > 0) {
                return result;
            }
            // comp is passed into the option comparison in place of the default generic comparer.
            left = HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<TpsiJob>>(comp, @this.linkedJob, objTemp.linkedJob);
            if (left < 0) {
                return left;
            }
            if (left > 0) {
                return left;
            }
            int thisLast = @this.jobNo;
            int otherLast = objTemp.jobNo;
            if (thisLast < otherLast) {
                return -1;
            }
            if (thisLast > otherLast) {
                return 1;
            }
            return 0;
        }
        /// <summary>
        /// No null guard here, so both arguments must be non-null. The order is jobNo, then the refs
        /// array, then typeCode, then the valueList tag list.
        /// </summary>
        internal static int CompareTpsiJobs(TpsiJob @this, TpsiJob obj, Unit unitVar) {
            int order;
            IComparer genericComparer = LanguagePrimitives.GenericComparer;
            int left = @this.jobNo;
            int right = obj.jobNo;
            if (left < right) {
                order = -1;
            } else {
                order = (left > right) ? 1 : 0;
            }
            int result = order;
            if (result < 0) {
                return result;
            }
            if (result > 0) {
                return result;
            }
            // F# generic array comparison checks length first, then the elements in order. refs
            // [9] against [1, 2] gives -1 because the shorter array sorts first. [1, 3] against
            // [1, 2] gives 1, decided at the second element.
            left = HashCompare.GenericComparisonWithComparerIntrinsic<int[]>(LanguagePrimitives.GenericComparer, @this.refs, obj.refs);
            if (left < 0) {
                return left;
            }
            if (left > 0) {
                return left;
            }
            genericComparer = LanguagePrimitives.GenericComparer;
            int thisValue = @this.typeCode;
            int otherValue = obj.typeCode;
            int valueOrder;
            if (thisValue < otherValue) {
                valueOrder = -1;
            } else {
                valueOrder = (thisValue > otherValue) ? 1 : 0;
            }
            right = valueOrder;
            if (right < 0) {
                return right;
            }
            if (right > 0) {
                return right;
            }
            genericComparer = LanguagePrimitives.GenericComparer;
            // F# lists compare element by element, and when one list is a prefix of the other the
            // shorter one sorts first. An empty valueList therefore sorts before any non-empty
            // one, and each Tag<float> is compared through the comparer given.
            FSharpList<Tag<float>> list = @this.valueList;
            FSharpList<Tag<float>> other = obj.valueList;
            return list.CompareTo(other, genericComparer);
        }
        /// <summary>
        /// This mirrors CompareTpsiJobs with comp passed into the refs and valueList comparisons.
        /// The int fields need no comparer, and neither argument is null-checked.
        /// </summary>
        internal static int CompareTpsiJobsWithComparer(IComparer comp, TpsiJob @this, TpsiJob objTemp, Unit unitVar) {
            int order;
            int left = @this.jobNo;
            int right = objTemp.jobNo;
            if (left < right) {
                order = -1;
            } else {
                order = (left > right) ? 1 : 0;
            }
            int result = order;
            if (result < 0) {
                return result;
            }
            if (result > 0) {
                return result;
            }
            left = HashCompare.GenericComparisonWithComparerIntrinsic<int[]>(comp, @this.refs, objTemp.refs);
            if (left < 0) {
                return left;
            }
            if (left > 0) {
                return left;
            }
            int thisValue = @this.typeCode;
            int otherValue = objTemp.typeCode;
            int valueOrder;
            if (thisValue < otherValue) {
                valueOrder = -1;
            } else {
                valueOrder = (thisValue > otherValue) ? 1 : 0;
            }
            right = valueOrder;
            if (right < 0) {
                return right;
            }
            if (right > 0) {
                return right;
            }
            FSharpList<Tag<float>> list = @this.valueList;
            FSharpList<Tag<float>> other = objTemp.valueList;
            return list.CompareTo(other, comp);
        }



        /// <summary>
        /// The name is compared with CompareOrdinal, which compares char codes and ignores
        /// culture, so "Z" sorts before "a". Then number and revision are compared as ints, and last the
        /// group arrays.
        /// </summary>
        internal static int CompareFormattedJobs(FormattedTpsiJob @this, FormattedTpsiJob obj, Unit unitVar) {
            // A null obj returns 1 before any field is read.
            if (obj == null) {
                return 1;
            }
            // CompareOrdinal treats a null string as less than any non-null string, so a null name
            // does not throw.
            int nameOrder = string.CompareOrdinal(@this.name, obj.name);
            if (nameOrder < 0) {
                return nameOrder;
            }
            if (nameOrder > 0) {
                return nameOrder;
            }
            int firstOrder;
            int left = @this.number;
            int right = obj.number;
            if (left < right) {
                firstOrder = -1;
            } else {
                firstOrder = (left > right) ? 1 : 0;
            }
            int firstResult = firstOrder;
            if (firstResult < 0) {
                return firstResult;
            }
            if (firstResult > 0) {
                return firstResult;
            }
            int secondOrder;
            left = @this.revision;
            right = obj.revision;
            if (left < right) {
                secondOrder = -1;
            } else {
                secondOrder = (left > right) ? 1 : 0;
            }
            int secondResult = secondOrder;
            if (secondResult < 0) {
                return secondResult;
            }
            if (secondResult > 0) {
                return secondResult;
            }
            // The group arrays compare by length first, then element by element through the
            // generic comparer. With name, number and revision equal, two groups against three
            // gives -1.
            JobValueGroup<TpsiJobValue>[] groups = @this.groups;
            JobValueGroup<TpsiJobValue>[] otherGroups = obj.groups;
            return HashCompare.GenericComparisonWithComparerIntrinsic<JobValueGroup<TpsiJobValue>[]>(LanguagePrimitives.GenericComparer, groups, otherGroups);
        }
        /// <summary>
        /// This works like CompareFormattedJobs, but comp is used only for the groups array, and
        /// the name still goes through CompareOrdinal. obj is cast and null-checked while the
        /// fields come from objTemp.
        /// </summary>
        internal static int CompareFormattedJobsWithComparer(IComparer comp, FormattedTpsiJob @this, object obj, FormattedTpsiJob objTemp, Unit unitVar) {
            FormattedTpsiJob job = (FormattedTpsiJob)obj;
            if (job == null) {
                return 1;
            }
            int nameOrder = string.CompareOrdinal(@this.name, objTemp.name);
            if (nameOrder < 0) {
                return nameOrder;
            }
            if (nameOrder > 0) {
                return nameOrder;
            }
            int left = @this.number;
            int right = objTemp.number;
            int order;
            if (left < right) {
                order = -1;
            } else {
                order = (left > right) ? 1 : 0;
            }
            int result = order;
            if (result < 0) {
                return result;
            }
            if (result > 0) {
                return result;
            }
            // order and result are reused for revision, which is reached only after number has
            // tied.
            left = @this.revision;
            right = objTemp.revision;
            if (left < right) {
                order = -1;
            } else {
                order = (left > right) ? 1 : 0;
            }
            result = order;
            if (result < 0) {
                return result;
            }
            if (result > 0) {
                return result;
            }
            return HashCompare.GenericComparisonWithComparerIntrinsic<JobValueGroup<TpsiJobValue>[]>(comp, @this.groups, objTemp.groups);
        }
        /// <summary>
        /// The n parameter is a result already computed by the caller. Any nonzero n is returned
        /// at once; only a zero n falls through to the full field comparison.
        /// </summary>
        internal static int CompareTpsiJobValues(TpsiJobValue @this, TpsiJobValue obj, int n, Unit unitVar) {
            if (n != 0) {
                return n;
            }
            // value is compared by char codes, so case and culture do not fold together. For
            // example "B" sorts before "a".
            int nameOrder = string.CompareOrdinal(@this.value, obj.value);
            if (nameOrder < 0) {
                return nameOrder;
            }
            if (nameOrder > 0) {
                return nameOrder;
            }
            int order;
            // valueId only matters when the value strings are identical.
            int left = @this.valueId;
            int right = obj.valueId;
            if (left < right) {
                order = -1;
            } else {
                order = (left > right) ? 1 : 0;
            }
            int result = order;
            if (result < 0) {
                return result;
            }
            if (result > 0) {
                return result;
            }
            // The bool isIconShown orders false before true. Example: false against true gives -1.
            int flagOrder;
            bool thisFlag = @this.isIconShown;
            bool otherFlag = obj.isIconShown;
            if (!thisFlag && otherFlag) {
                flagOrder = -1;
            } else {
                flagOrder = (thisFlag && !otherFlag) ? 1 : 0;
            }
            left = flagOrder;
            if (left < 0) {
                return left;
            }
            if (left > 0) {
                return left;
            }
            // The icon option is compared last. None sorts before Some, and two Some values are
            // then compared as strings by the generic comparer.
            FSharpOption<string> thisIcon = @this.icon;
            FSharpOption<string> otherIcon = obj.icon;
            return HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, thisIcon, otherIcon);
        }
        /// <summary>
        /// This keeps the order of CompareTpsiJobValues, and comp is used only for the final icon
        /// option. The caller's nonzero n still short-circuits everything.
        /// </summary>
        internal static int CompareTpsiJobValuesWithComparer(IComparer comp, TpsiJobValue @this, TpsiJobValue objTemp, int n, Unit unitVar) {
            if (n != 0) {
                return n;
            }
            int nameOrder = string.CompareOrdinal(@this.value, objTemp.value);
            if (nameOrder < 0) {
                return nameOrder;
            }
            if (nameOrder > 0) {
                return nameOrder;
            }
            int left = @this.valueId;
            int right = objTemp.valueId;
            int order;
            if (left < right) {
                order = -1;
            } else {
                order = (left > right) ? 1 : 0;
            }
            int result = order;
            if (result < 0) {
                return result;
            }
            if (result > 0) {
                return result;
            }
            bool thisFlag = @this.isIconShown;
            bool otherFlag = objTemp.isIconShown;
            int flagOrder;
            if (!thisFlag && otherFlag) {
                flagOrder = -1;
            } else {
                flagOrder = (thisFlag && !otherFlag) ? 1 : 0;
            }
            // nameOrder is reused here to hold the isIconShown result.
            nameOrder = flagOrder;
            if (nameOrder < 0) {
                return nameOrder;
            }
            if (nameOrder > 0) {
                return nameOrder;
            }
            FSharpOption<string> thisIcon = @this.icon;
            FSharpOption<string> otherIcon = objTemp.icon;
            return HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, thisIcon, otherIcon);
        }
        /// <summary>
        /// JobListEntry order is number, then the name compared ordinally, then the modified timestamp, then
        /// jobType. A null other sorts this instance after it.
        /// </summary>
        internal static int CompareJobInfos(JobListEntry @this, JobListEntry obj, Unit unitVar) {
            // Here number comes before name, unlike the formatted-job order. Entry 2 named "A"
            // sorts after entry 1 named "Z".
            if (obj == null) {
                return 1;
            }
            int order;
            int left = @this.number;
            int right = obj.number;
            if (left < right) {
                order = -1;
            } else {
                order = (left > right) ? 1 : 0;
            }
            int result = order;
            if (result < 0) {
                return result;
            }
            if (result > 0) {
                return result;
            }
            int nameOrder = string.CompareOrdinal(@this.name, obj.name);
            if (nameOrder < 0) {
                return nameOrder;
            }
            if (nameOrder > 0) {
                return nameOrder;
            }
            // When number and name tie, the earlier modified timestamp sorts first.
            left = HashCompare.GenericComparisonWithComparerIntrinsic<DateTime>(LanguagePrimitives.GenericComparer, @this.modified, obj.modified);
            if (left < 0) {
                return left;
            }
            if (left > 0) {
                return left;
            }
            // jobType, compared as an int, is the last tiebreak. The result is 0 only when number,
            // name, modified and jobType all match.
            int thisLast = @this.jobType;
            int otherLast = obj.jobType;
            if (thisLast < otherLast) {
                return -1;
            }
            if (thisLast > otherLast) {
                return 1;
            }
            return 0;
        }
        /// <summary>
        /// This keeps the same four-field order, with comp applied only to the modified timestamp.
        /// number, name and jobType ignore it. obj is cast and null-checked, and the fields come
        /// from objTemp.
        /// </summary>
        internal static int CompareJobInfosWithComparer(IComparer comp, JobListEntry @this, object obj, JobListEntry objTemp, Unit unitVar) {
            JobListEntry info = (JobListEntry)obj;
            if (info == null) {
                return 1;
            }
            int order;
            int left = @this.number;
            int right = objTemp.number;
            if (left < right) {
                order = -1;
            } else {
                order = (left > right) ? 1 : 0;
            }
            int result = order;
            if (result < 0) {
                return result;
            }
            if (result > 0) {
                return result;
            }
            left = string.CompareOrdinal(@this.name, objTemp.name);
            if (left < 0) {
                return left;
            }
            if (left > 0) {
                return left;
            }
            left = HashCompare.GenericComparisonWithComparerIntrinsic<DateTime>(comp, @this.modified, objTemp.modified);
            if (left < 0) {
                return left;
            }
            if (left > 0) {
                return left;
            }
            int thisLast = @this.jobType;
            int otherLast = objTemp.jobType;
            if (thisLast < otherLast) {
                return -1;
            }
            if (thisLast > otherLast) {
                return 1;
            }
            return 0;
        }
    }
}
