/*
 * Gives F# records and union cases structural compare, hash and equality by reading their fields
 * through reflection. StructuralFields turns a value into the array of its own field values, and
 * the per-type entry points in Comparers.Records and Comparers.Docu pass that array to the F#
 * HashCompare intrinsics. The trailing Unit argument of every entry point is never read. Inherited
 * fields are left out, so a union's tag is not in the array. The LogData, LogDataItem and
 * LogbookEvent hashes add the tag themselves, and LogbookEvent also checks it before equating
 * fields.
 */
using System.Collections;
using System.Linq;
using System.Reflection;
using Microsoft.FSharp.Core;
using Torvavel.WeldOS.Docu;
using Torvavel.WeldOS.Docu.Binary;
using HashCompare = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare;

namespace Comparers
{
    /// <summary>
    /// Structural compare, hash and equality of F# records and union cases over their fields in
    /// declaration order (the case's own fields for a union; the tag is compared by the caller).
    /// </summary>
    internal static class StructuralFields
    {
        /// <summary>
        /// Reflection runs on every call, so each compare, hash or equality reads all fields anew.
        /// x must not be null, because GetType on null throws. Only fields declared on the exact
        /// runtime type count: a union case's own fields are kept and the base class's tag field is
        /// dropped.
        /// </summary>
        internal static object[] Of(object x)
        {
            // Sorting by MetadataToken gives two values of one type the same field order, so
            // position i in x's array meets position i in y's.
            return x.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .Where(f => f.DeclaringType == x.GetType()).OrderBy(f => f.MetadataToken).Select(f => f.GetValue(x)).ToArray();
        }

        /// <summary>
        /// Two values of one type yield arrays of equal length, so the first field that differs
        /// under comp decides. For example, fields (1, "b") against (1, "a") give a positive result
        /// from the second field.
        /// </summary>
        internal static int Compare(IComparer comp, object x, object y) => HashCompare.GenericComparisonWithComparerIntrinsic<object[]>(comp, Of(x), Of(y));

        /// <summary>
        /// The hash covers only field values, not the type, so different types with equal fields
        /// hash alike.
        /// </summary>
        internal static int Hash(IEqualityComparer comp, object x) => HashCompare.GenericHashWithComparerIntrinsic<object[]>(comp, Of(x));

        internal static bool Equal(IEqualityComparer comp, object x, object y) => HashCompare.GenericEqualityWithComparerIntrinsic<object[]>(comp, Of(x), Of(y));

        /// <summary>
        /// ER equality: unlike Equal, a NaN field counts as equal to a NaN field.
        /// </summary>
        internal static bool Equivalent(object x, object y) => HashCompare.GenericEqualityERIntrinsic<object[]>(Of(x), Of(y));
    }
}

namespace Comparers.Records
{
    using static Comparers.StructuralFields;

    internal static class Types
    {
        internal static int CompareWeldingHeaders(Welding @this, Welding obj, Unit unitVar) => Compare(LanguagePrimitives.GenericComparer, @this, obj);
        internal static int CompareWeldingHeadersWithComparer(IComparer comp, Welding @this, Welding obj, Unit unitVar) => Compare(comp, @this, obj);
        internal static int HashWelding(IEqualityComparer comp, Welding @this, Unit unitVar) => Hash(comp, @this);
        internal static bool EqualsWelding(Welding @this, Welding obj, IEqualityComparer comp, Unit unitVar) => Equal(comp, @this, obj);

        /// <summary>A positive n (already decided by date and seam) stands; otherwise all fields decide.</summary>
        internal static int CompareWeldingIdentity<M>(CommonWeldingDetails<M> @this, CommonWeldingDetails<M> obj, int n, Unit unitVar) => n > 0 ? n : Compare(LanguagePrimitives.GenericComparer, @this, obj);
        /// <summary>
        /// With n = 3 the result is 3 and no fields are read. With n = 0 or n = -2 the fields
        /// decide and n is dropped, so a negative n never reaches the caller.
        /// </summary>
        internal static int CompareWeldingIdentityWithComparer<M>(IComparer comp, CommonWeldingDetails<M> @this, CommonWeldingDetails<M> obj, int n, Unit unitVar) => n > 0 ? n : Compare(comp, @this, obj);
        internal static int HashCommonWeldingDetails<M>(IEqualityComparer comp, CommonWeldingDetails<M> @this, Unit unitVar) => Hash(comp, @this);
        internal static bool EqualsCommonWeldingDetails<M>(CommonWeldingDetails<M> @this, CommonWeldingDetails<M> obj, IEqualityComparer comp, Unit unitVar) => Equal(comp, @this, obj);
        internal static bool EquivalentCommonWeldingDetails<M>(CommonWeldingDetails<M> @this, CommonWeldingDetails<M> obj, Unit unitVar) => Equivalent(@this, obj);
    }
}

namespace Comparers.Docu
{
    using static Comparers.StructuralFields;

    internal static class Types
    {
        internal static int HashCommonSectionDetails(IEqualityComparer comp, CommonSectionDetails @this, Unit unitVar) => Hash(comp, @this);
        internal static bool EqualsCommonSectionDetails(CommonSectionDetails @this, CommonSectionDetails obj, IEqualityComparer comp, Unit unitVar) => Equal(comp, @this, obj);
        internal static bool EquivalentCommonSectionDetails(CommonSectionDetails @this, CommonSectionDetails obj, Unit unitVar) => Equivalent(@this, obj);

        internal static int CompareLogData(LogData @this, LogData obj, Unit unitVar) => Compare(LanguagePrimitives.GenericComparer, @this, obj);
        internal static int CompareLogDataWithComparer(IComparer comp, LogData @this, LogData obj, Unit unitVar) => Compare(comp, @this, obj);
        /// <summary>
        /// The tag is added because the field array leaves it out, so cases with equal own fields
        /// usually hash apart. For example, tag 2 and field hash 100 give 102.
        /// </summary>
        internal static int HashLogData(IEqualityComparer comp, LogData @this, Unit unitVar) => @this.Tag + Hash(comp, @this);
        internal static bool EqualsLogData(LogData @this, LogData obj, IEqualityComparer comp, Unit unitVar) => Equal(comp, @this, obj);
        internal static bool EquivalentLogData(LogData @this, LogData obj, Unit unitVar) => Equivalent(@this, obj);

        internal static int CompareLogDataItem(LogDataItem @this, LogDataItem obj, Unit unitVar) => Compare(LanguagePrimitives.GenericComparer, @this, obj);
        internal static int CompareLogDataItemWithComparer(IComparer comp, LogDataItem @this, LogDataItem obj, Unit unitVar) => Compare(comp, @this, obj);
        internal static int HashLogDataItem(IEqualityComparer comp, LogDataItem @this, Unit unitVar) => @this.Tag + Hash(comp, @this);
        internal static bool EqualsLogDataItem(LogDataItem @this, LogDataItem obj, IEqualityComparer comp, Unit unitVar) => Equal(comp, @this, obj);
        internal static bool EquivalentLogDataItem(LogDataItem @this, LogDataItem obj, Unit unitVar) => Equivalent(@this, obj);

        internal static int CompareLogbookEvent(Torvavel.WeldOS.Docu.Binary.LogbookEvent @this, Torvavel.WeldOS.Docu.Binary.LogbookEvent obj, Unit unitVar) => Compare(LanguagePrimitives.GenericComparer, @this, obj);
        /// <summary>Cases order by tag first.</summary>
        internal static int CompareLogbookEventWithComparer(IComparer comp, Torvavel.WeldOS.Docu.Binary.LogbookEvent @this, Torvavel.WeldOS.Docu.Binary.LogbookEvent obj, Unit unitVar) => @this.Tag != obj.Tag ? @this.Tag - obj.Tag : Compare(comp, @this, obj);
        internal static int HashLogbookEvent(IEqualityComparer comp, Torvavel.WeldOS.Docu.Binary.LogbookEvent @this, Unit unitVar) => @this.Tag + Hash(comp, @this);
        /// <summary>
        /// The tag check comes first because the field arrays omit the tag; without it, two cases
        /// with equal own fields would count as equal.
        /// </summary>
        internal static bool EqualsLogbookEvent(Torvavel.WeldOS.Docu.Binary.LogbookEvent @this, Torvavel.WeldOS.Docu.Binary.LogbookEvent obj, IEqualityComparer comp, Unit unitVar) => @this.Tag == obj.Tag && Equal(comp, @this, obj);
    }
}
