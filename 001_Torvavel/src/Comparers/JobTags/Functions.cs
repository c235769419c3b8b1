/*
 * Static lookup tables for job tag ids, built once when the class is first initialized and then
 * only read. One table lists named groups with their ids in written order. The others are sets and
 * maps built from shared group data: a map from int keys to id sets, a set of every grouped id, a
 * map from int ids to names, and two small fixed sets. The fields are initialized in textual
 * order. None of them reads an earlier field of this class, so that order does not matter here.
 */
namespace Comparers.JobTags {
    using System.Diagnostics;
    using Microsoft.FSharp.Collections;
    using Microsoft.FSharp.Core;
    using System;
    /// <summary>
    /// Each static readonly field is built once at type initialization. The F# lists, sets and maps
    /// are immutable, so readers cannot change them.
    /// </summary>
    internal static class Functions {
        /// <summary>
        /// This is a function object with the signature string to map of int to (map of int to
        /// float). Its behaviour lives in ValueMapParser, and it is called through Invoke.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly FSharpFunc<string, FSharpMap<int, FSharpMap<int, float>>> GroupLookupFunc = new Torvavel.Tpsi.Jobs.Shared.ValueMapParser();

        /// <summary>
        /// This is built from a single inner list, 216 and 282, so the result holds exactly one
        /// set, made by TagListToSet. 216 also appears in the "Process Mix" entry of
        /// TagGroupDefinitions.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly FSharpList<FSharpSet<int>> GroupedTagIds = ListModule.Map<FSharpList<int>, FSharpSet<int>>(new Torvavel.Tpsi.Jobs.Shared.TagListToSet(), FSharpList<FSharpList<int>>.Cons(FSharpList<int>.Cons(216, FSharpList<int>.Cons(282, FSharpList<int>.Empty)), FSharpList<FSharpList<int>>.Empty));

        /// <summary>
        /// Collect flattens the pairs GroupToPairs yields for each group in tagGroups. Map.ofSeq
        /// keeps the last pair when a key repeats, so a key produced by two groups maps to the
        /// later group's set.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly FSharpMap<int, FSharpSet<int>> TagGroupMap = MapModule.OfSeq<int, FSharpSet<int>>(SeqModule.Collect<FSharpSet<int>, global::System.Collections.Generic.IEnumerable<global::System.Tuple<int, FSharpSet<int>>>, global::System.Tuple<int, FSharpSet<int>>>(new Torvavel.Tpsi.Jobs.Shared.GroupToPairs(), Torvavel.Tpsi.Jobs.Shared.tagGroups));

        /// <summary>
        /// Collect gathers the ints GroupSelector yields for each group, and FSharpSet drops
        /// duplicates, so an id found in two groups is stored once.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly FSharpSet<int> AllTagIds = new FSharpSet<int>(SeqModule.Collect<FSharpSet<int>, FSharpSet<int>, int>(new Torvavel.Tpsi.Jobs.Shared.GroupSelector(), Torvavel.Tpsi.Jobs.Shared.tagGroups));

        /// <summary>
        /// These are fourteen (name, id list) pairs in the order written. The first entry holds -1
        /// beside 110, and the last entry has an empty id list, so any code reading this table must
        /// accept a group with no ids.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly FSharpList<global::System.Tuple<string, FSharpList<int>>> TagGroupDefinitions = FSharpList<global::System.Tuple<string, FSharpList<int>>>.Cons(new global::System.Tuple<string, FSharpList<int>>("Common", FSharpList<int>.Cons(-1, FSharpList<int>.Cons(110, FSharpList<int>.Empty))), FSharpList<global::System.Tuple<string, FSharpList<int>>>.Cons(new global::System.Tuple<string, FSharpList<int>>("Welding parameters", FSharpList<int>.Cons(105, FSharpList<int>.Cons(102, FSharpList<int>.Cons(13, FSharpList<int>.Cons(16, FSharpList<int>.Cons(10, FSharpList<int>.Cons(103, FSharpList<int>.Cons(104, FSharpList<int>.Empty)))))))), FSharpList<global::System.Tuple<string, FSharpList<int>>>.Cons(new global::System.Tuple<string, FSharpList<int>>("Weld-Start/ Weld-End", FSharpList<int>.Cons(106, FSharpList<int>.Cons(17, FSharpList<int>.Cons(86, FSharpList<int>.Cons(107, FSharpList<int>.Cons(108, FSharpList<int>.Cons(109, FSharpList<int>.Cons(18, FSharpList<int>.Cons(87, FSharpList<int>.Cons(45, FSharpList<int>.Cons(46, FSharpList<int>.Cons(153, FSharpList<int>.Empty)))))))))))), FSharpList<global::System.Tuple<string, FSharpList<int>>>.Cons(new global::System.Tuple<string, FSharpList<int>>("Spot welding", FSharpList<int>.Cons(324, FSharpList<int>.Empty)), FSharpList<global::System.Tuple<string, FSharpList<int>>>.Cons(new global::System.Tuple<string, FSharpList<int>>("Process control", FSharpList<int>.Cons(1, FSharpList<int>.Cons(33, FSharpList<int>.Empty))), FSharpList<global::System.Tuple<string, FSharpList<int>>>.Cons(new global::System.Tuple<string, FSharpList<int>>("Synchropulse", FSharpList<int>.Cons(48, FSharpList<int>.Cons(50, FSharpList<int>.Cons(49, FSharpList<int>.Cons(51, FSharpList<int>.Cons(52, FSharpList<int>.Cons(53, FSharpList<int>.Empty))))))), FSharpList<global::System.Tuple<string, FSharpList<int>>>.Cons(new global::System.Tuple<string, FSharpList<int>>("Process Mix", FSharpList<int>.Cons(215, FSharpList<int>.Cons(216, FSharpList<int>.Cons(217, FSharpList<int>.Empty)))), FSharpList<global::System.Tuple<string, FSharpList<int>>>.Cons(new global::System.Tuple<string, FSharpList<int>>("CMT Cycle Step", FSharpList<int>.Cons(345, FSharpList<int>.Cons(346, FSharpList<int>.Cons(347, FSharpList<int>.Cons(348, FSharpList<int>.Empty))))), FSharpList<global::System.Tuple<string, FSharpList<int>>>.Cons(new global::System.Tuple<string, FSharpList<int>>("Gas-Setup", FSharpList<int>.Cons(100, FSharpList<int>.Cons(101, FSharpList<int>.Cons(276, FSharpList<int>.Cons(277, FSharpList<int>.Empty))))), FSharpList<global::System.Tuple<string, FSharpList<int>>>.Cons(new global::System.Tuple<string, FSharpList<int>>("Jobslope", FSharpList<int>.Cons(310, FSharpList<int>.Empty)), FSharpList<global::System.Tuple<string, FSharpList<int>>>.Cons(new global::System.Tuple<string, FSharpList<int>>("Documentation", FSharpList<int>.Cons(245, FSharpList<int>.Empty)), FSharpList<global::System.Tuple<string, FSharpList<int>>>.Cons(new global::System.Tuple<string, FSharpList<int>>("Limit monitoring", FSharpList<int>.Cons(296, FSharpList<int>.Cons(297, FSharpList<int>.Cons(298, FSharpList<int>.Cons(299, FSharpList<int>.Cons(300, FSharpList<int>.Cons(301, FSharpList<int>.Cons(302, FSharpList<int>.Cons(303, FSharpList<int>.Cons(304, FSharpList<int>.Cons(305, FSharpList<int>.Cons(306, FSharpList<int>.Cons(307, FSharpList<int>.Cons(411, FSharpList<int>.Cons(412, FSharpList<int>.Cons(413, FSharpList<int>.Cons(414, FSharpList<int>.Cons(415, FSharpList<int>.Cons(416, FSharpList<int>.Cons(417, FSharpList<int>.Cons(418, FSharpList<int>.Cons(308, FSharpList<int>.Empty)))))))))))))))))))))), FSharpList<global::System.Tuple<string, FSharpList<int>>>.Cons(new global::System.Tuple<string, FSharpList<int>>("Components", FSharpList<int>.Cons(163, FSharpList<int>.Empty)), FSharpList<global::System.Tuple<string, FSharpList<int>>>.Cons(new global::System.Tuple<string, FSharpList<int>>("CommandValues", FSharpList<int>.Empty), FSharpList<global::System.Tuple<string, FSharpList<int>>>.Empty))))))))))))));

        /// <summary>
        /// This is built from Groups.grouping, not from TagGroupDefinitions above. The result is
        /// keyed by int id with a string name as the value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly FSharpMap<int, string> GroupNameById = Torvavel.Tpsi.Jobs.Groups.createValueIdLookup<string, FSharpList<int>, int>(Torvavel.Tpsi.Jobs.Groups.grouping);

        /// <summary>
        /// The three ids 16, 13 and 10 all appear in the second entry of TagGroupDefinitions. The
        /// set stores them sorted as 10, 13, 16.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly FSharpSet<int> SpecialTagIds = new FSharpSet<int>(FSharpList<int>.Cons(16, FSharpList<int>.Cons(13, FSharpList<int>.Cons(10, FSharpList<int>.Empty))));
    }
}
