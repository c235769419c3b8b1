/*
 * Holds shared F# function values over log data items, created once in the static constructor,
 * with the per-group length function wrapped inside the mapper stored as GroupItemCounts.
 */
using System.Diagnostics;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Comparers.Docu
{
    internal static class Functions
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly FSharpFunc<FSharpList<FSharpList<Torvavel.WeldOS.Docu.Binary.LogDataItem>>, FSharpList<int>> GroupItemCounts;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly FSharpFunc<Torvavel.WeldOS.Docu.Binary.LogDataItem, FSharpOption<int>> ItemValueSelector;

        /// <summary>
        /// Not set by the static constructor, so it stays zero until something assigns it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static int DefaultCount;

        static Functions()
        {
            ItemValueSelector = new Torvavel.WeldOS.Docu.Functions.LogItemIdSelector();
            // Built first because the mapper on the next line takes it as its constructor
            // argument.
            FSharpFunc<FSharpList<Torvavel.WeldOS.Docu.Binary.LogDataItem>, FSharpList<int>> groupLengths = new Torvavel.WeldOS.Docu.Functions.GroupLengths();
            GroupItemCounts = new Torvavel.WeldOS.Docu.Functions.ItemCountsMapper(groupLengths);
        }
    }
}
