/*
 * Answers alert queries against an error database keyed by (code, language) pairs.
 * getAlertTypeForId passes the map to MapModule.TryPick with an AlertKeyMatcher. That matcher
 * takes each key and returns an AlertIdMatcher, which compares the key's code with the requested
 * id and yields the entry's optional alert type. getListOfCodesByAlertType runs
 * CodeByAlertTypeFilter over the map's key/entry pairs through SeqModule.Choose, and the filter
 * uses AlertTypeMatcher to test each entry's type.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Numerics;
using System.Reflection;
using System.Runtime.Serialization.Json;
using System.Security;
using System.Xml.XPath;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Core.CompilerServices;
using Microsoft.FSharp.NativeInterop;
using ProtoBuf;
using ProtoBuf.Meta;

namespace Torvavel.WeldOS.Alerts
{
  [CompilationMapping(SourceConstructFlags.Module)]
  public static class AlertHelperModule
  {
    [CompilationArgumentCounts(new int[] {1, 1})]
    public static FSharpOption<AlertType> getAlertTypeForId<a, b>(
      FSharpMap<Tuple<a, b>, ErrorDbEntry> errorDb,
      a id)
    {
      // TryPick walks the map in ascending key order and stops at the first Some, and the second
      // key element never affects the match. A key whose code matches but whose entry has no alert
      // type yields None, so the search moves on. Example: keys (7,"de") with no type and (7,"en")
      // with type T give Some T, and a map with no code 7 gives None.
      return MapModule.TryPick<Tuple<a, b>, ErrorDbEntry, AlertType>(new AlertHelperModule.AlertKeyMatcher<a, b>(id), errorDb);
    }

    /// <summary>
    /// Collects the distinct codes whose entries carry alertType. With a culture, only entries in
    /// that culture's two-letter language that have non-empty description and solution count. With None, every
    /// language counts. The result is a set, so a code listed in several languages appears once.
    /// </summary>
    [CompilationArgumentCounts(new int[] {1, 2})]
    public static FSharpSet<a> getListOfCodesByAlertType<a>(
      FSharpMap<Tuple<a, string>, ErrorDbEntry> errorDb,
      AlertType alertType,
      FSharpOption<CultureInfo> cultureInfo)
    {
      return new FSharpSet<a>(SeqModule.Choose<Tuple<Tuple<a, string>, ErrorDbEntry>, a>(new AlertHelperModule.CodeByAlertTypeFilter<a>(alertType, cultureInfo), MapModule.ToSeq<Tuple<a, string>, ErrorDbEntry>(errorDb)));
    }

    [Serializable]
    internal sealed class AlertIdMatcher<a> : FSharpFunc<ErrorDbEntry, FSharpOption<AlertType>>
    {
      public a id;
      public a x;

      [DebuggerNonUserCode]
      internal AlertIdMatcher(a id, a x)
      {
        this.id = id;
        this.x = x;
      }

      public override FSharpOption<AlertType> Invoke(ErrorDbEntry t)
      {
        if (LanguagePrimitives.HashCompare.GenericEqualityIntrinsic<a>(this.x, this.id))
          return t.alertType;
        return null;
      }
    }

    [Serializable]
    internal sealed class AlertKeyMatcher<a, b> : FSharpFunc<Tuple<a, b>, FSharpFunc<ErrorDbEntry, FSharpOption<AlertType>>>
    {
      public a id;

      [DebuggerNonUserCode]
      internal AlertKeyMatcher(a id) => this.id = id;

      public override FSharpFunc<ErrorDbEntry, FSharpOption<AlertType>> Invoke(Tuple<a, b> tupledArg)
      {
        a x = tupledArg.Item1;
        return new AlertHelperModule.AlertIdMatcher<a>(this.id, x);
      }
    }

    [Serializable]
    internal sealed class AlertTypeMatcher : FSharpFunc<AlertType, bool>
    {
      public AlertType alertType;

      [DebuggerNonUserCode]
      internal AlertTypeMatcher(AlertType alertType) => this.alertType = alertType;

      public override bool Invoke(AlertType y) => this.alertType.Equals((object) y, LanguagePrimitives.GenericEqualityComparer);
    }

    [Serializable]
    internal sealed class CodeByAlertTypeFilter<a> : FSharpFunc<Tuple<Tuple<a, string>, ErrorDbEntry>, FSharpOption<a>>
    {
      public AlertType alertType;
      public FSharpOption<CultureInfo> cultureInfo;

      [DebuggerNonUserCode]
      internal CodeByAlertTypeFilter(AlertType alertType, FSharpOption<CultureInfo> cultureInfo)
      {
        this.alertType = alertType;
        this.cultureInfo = cultureInfo;
      }

      public override FSharpOption<a> Invoke(Tuple<Tuple<a, string>, ErrorDbEntry> tupledArg)
      {
        Tuple<a, string> local = tupledArg.Item1;
        ErrorDbEntry errorDbEntry = tupledArg.Item2;
        string x = local.Item2;
        a obj = local.Item1;
        FSharpOption<CultureInfo> cultureInfo = this.cultureInfo;
        // The string.Equals overload used here is ordinal and case-sensitive. A key stored as "DE"
        // therefore never matches de-DE, whose two-letter name is "de".
        bool languageMatches = cultureInfo == null || (string.Equals(x, cultureInfo.Value.TwoLetterISOLanguageName) && errorDbEntry.description.Length > 0 && errorDbEntry.solution.Length > 0);
        // OptionModule.Exists returns false for None, so entries with no alert type are dropped
        // even when their language qualifies.
        if (languageMatches && OptionModule.Exists<AlertType>(new AlertHelperModule.AlertTypeMatcher(this.alertType), errorDbEntry.alertType))
          return FSharpOption<a>.Some(obj);
        return null;
      }
    }
  }

  /// <summary>
  /// Each property reads a map held by ErrorDbResources on every access, keyed by numeric code and
  /// language, and ready to pass to the helpers above.
  /// </summary>
  [CompilationMapping(SourceConstructFlags.Module)]
  public static class Defaults
  {
    /// <summary>Gets the value of the static property <c>Torvavel.WeldOS.Alerts.Defaults.allErrorDb</c>.</summary>
    [CompilationMapping(SourceConstructFlags.Value)]
    public static FSharpMap<Tuple<int, string>, ErrorDbEntry> allErrorDb => Comparers.ErrorDbResources.AllErrorDbMap;

    /// <summary>Gets the value of the static property <c>Torvavel.WeldOS.Alerts.Defaults.tpsiErrorDb</c>.</summary>
    [CompilationMapping(SourceConstructFlags.Value)]
    public static FSharpMap<Tuple<int, string>, ErrorDbEntry> tpsiErrorDb => Comparers.ErrorDbResources.TpsiErrorDbMap;

    /// <summary>Gets the value of the static property <c>Torvavel.WeldOS.Alerts.Defaults.arcSensorErrorDb</c>.</summary>
    [CompilationMapping(SourceConstructFlags.Value)]
    public static FSharpMap<Tuple<int, string>, ErrorDbEntry> arcSensorErrorDb => Comparers.ErrorDbResources.ArcSensorErrorDbMap;
  }
}
