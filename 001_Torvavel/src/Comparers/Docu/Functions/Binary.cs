/*
 * Provides one shared set of selector functions. Each selector takes an F# list of log data items
 * and returns a value read from it, wrapped in an F# option. The last three selectors instead
 * return a list of integer and flag pairs. The static constructor builds every selector once by
 * passing a new reader object to its matching option-mapper object. After that, no selector is
 * rebuilt or replaced, so all callers share the same function instances.
 */
namespace Comparers.Docu.Functions {
/// <summary>
/// Every selector field is static readonly, so it can only be assigned in the static constructor
/// below. A new selector needs both a field declaration here and an assignment there. Without the
/// assignment, the field stays null.
/// </summary>
internal static class Binary { internal static readonly Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Collections.FSharpList<Torvavel.WeldOS.Docu.Binary.LogDataItem>, Microsoft.FSharp.Core.FSharpOption<System.DateTimeOffset>> TimestampSelector;
internal static readonly Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Collections.FSharpList<Torvavel.WeldOS.Docu.Binary.LogDataItem>, Microsoft.FSharp.Core.FSharpOption<string>> TextSelector;
internal static readonly Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Collections.FSharpList<Torvavel.WeldOS.Docu.Binary.LogDataItem>, Microsoft.FSharp.Core.FSharpOption<string>> TrimmedTextSelector;
internal static readonly Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Collections.FSharpList<Torvavel.WeldOS.Docu.Binary.LogDataItem>, Microsoft.FSharp.Core.FSharpOption<int>> IntSelector;
internal static readonly Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Collections.FSharpList<Torvavel.WeldOS.Docu.Binary.LogDataItem>, Microsoft.FSharp.Core.FSharpOption<uint>> UintSelector;
internal static readonly Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Collections.FSharpList<Torvavel.WeldOS.Docu.Binary.LogDataItem>, Microsoft.FSharp.Core.FSharpOption<string>> NullableTextSelector;
internal static readonly Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Collections.FSharpList<Torvavel.WeldOS.Docu.Binary.LogDataItem>, Microsoft.FSharp.Core.FSharpOption<string>> CodeTextSelector;
internal static readonly Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Collections.FSharpList<Torvavel.WeldOS.Docu.Binary.LogDataItem>, Microsoft.FSharp.Core.FSharpOption<string>> NameTextSelector;
/// <summary>
/// In C#, float is the 32-bit System.Single. Values read through this selector therefore carry
/// single precision, not double.
/// </summary>
internal static readonly Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Collections.FSharpList<Torvavel.WeldOS.Docu.Binary.LogDataItem>, Microsoft.FSharp.Core.FSharpOption<float>> FloatSelector;
internal static readonly Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Collections.FSharpList<Torvavel.WeldOS.Docu.Binary.LogDataItem>, Microsoft.FSharp.Core.FSharpOption<string>> FlagTextSelector;
/// <summary>
/// This selector and the one after it have the same list result type as PairListSelector. Their
/// result is a list, not an option, so callers have no None case to test.
/// </summary>
internal static readonly Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Collections.FSharpList<Torvavel.WeldOS.Docu.Binary.LogDataItem>, Microsoft.FSharp.Collections.FSharpList<System.Tuple<int, bool>>> PairListSelector;
internal static readonly Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Collections.FSharpList<Torvavel.WeldOS.Docu.Binary.LogDataItem>, Microsoft.FSharp.Collections.FSharpList<System.Tuple<int, bool>>> RangePairSelector;
internal static readonly Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Collections.FSharpList<Torvavel.WeldOS.Docu.Binary.LogDataItem>, Microsoft.FSharp.Collections.FSharpList<System.Tuple<int, bool>>> CountPairSelector;
/// <summary>
/// Unlike the selectors, this field is not readonly, and the static constructor does not set it. It
/// starts at 0, and any code in the assembly can change it.
/// </summary>
internal static int CachedCount;
/// <summary>
/// The runtime runs this constructor once, before the first access to any static member of the
/// class. Each selector is built by constructing a reader and passing it straight into the mapper
/// with the same name stem. For example, IntReader goes into IntOptionMapper to give IntSelector.
/// If any of these constructors throws, the runtime raises TypeInitializationException, and the
/// class stays unusable for the rest of the application domain.
/// </summary>
static Binary() { (TimestampSelector = new Torvavel.WeldOS.Docu.Binary.LogDataHelper.TimestampOptionMapper(new Torvavel.WeldOS.Docu.Binary.LogDataHelper.TimestampReader())); (TextSelector = new Torvavel.WeldOS.Docu.Binary.LogDataHelper.TextOptionMapper(new Torvavel.WeldOS.Docu.Binary.LogDataHelper.TextReader())); (TrimmedTextSelector = new Torvavel.WeldOS.Docu.Binary.LogDataHelper.TrimmedTextOptionMapper(new Torvavel.WeldOS.Docu.Binary.LogDataHelper.TrimmedTextReader())); (IntSelector = new Torvavel.WeldOS.Docu.Binary.LogDataHelper.IntOptionMapper(new Torvavel.WeldOS.Docu.Binary.LogDataHelper.IntReader())); (UintSelector = new Torvavel.WeldOS.Docu.Binary.LogDataHelper.UintOptionMapper(new Torvavel.WeldOS.Docu.Binary.LogDataHelper.UintReader())); (NullableTextSelector = new Torvavel.WeldOS.Docu.Binary.LogDataHelper.NullableTextOptionMapper(new Torvavel.WeldOS.Docu.Binary.LogDataHelper.NullableTextReader())); (CodeTextSelector = new Torvavel.WeldOS.Docu.Binary.LogDataHelper.CodeTextOptionMapper(new Torvavel.WeldOS.Docu.Binary.LogDataHelper.CodeTextReader())); (NameTextSelector = new Torvavel.WeldOS.Docu.Binary.LogDataHelper.NameTextOptionMapper(new Torvavel.WeldOS.Docu.Binary.LogDataHelper.NameTextReader())); (FloatSelector = new Torvavel.WeldOS.Docu.Binary.LogDataHelper.FloatOptionMapper(new Torvavel.WeldOS.Docu.Binary.LogDataHelper.FloatReader())); (FlagTextSelector = new Torvavel.WeldOS.Docu.Binary.LogDataHelper.FlagTextOptionMapper(new Torvavel.WeldOS.Docu.Binary.LogDataHelper.FlagTextReader())); (PairListSelector = new Torvavel.WeldOS.Docu.Binary.LogDataHelper.PairListOptionMapper(new Torvavel.WeldOS.Docu.Binary.LogDataHelper.PairListReader())); (RangePairSelector = new Torvavel.WeldOS.Docu.Binary.LogDataHelper.RangePairOptionMapper(new Torvavel.WeldOS.Docu.Binary.LogDataHelper.RangePairReader())); (CountPairSelector = new Torvavel.WeldOS.Docu.Binary.LogDataHelper.CountPairOptionMapper(new Torvavel.WeldOS.Docu.Binary.LogDataHelper.CountPairReader())); }
} }
