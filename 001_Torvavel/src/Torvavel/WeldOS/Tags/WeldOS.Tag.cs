/*
 * Maps unit systems to numeric constants, and in a static cache type loads tag and constant
 * resources and builds the default tag formatting functions once, when that type is first used.
 * Its initializer reads two embedded XML resources and builds default tag metadata, a constants
 * parser and a formatter factory. It also creates a concurrent formatter cache keyed by metadata,
 * unit system and culture, and binds a translator to the current UI culture. Two comparison
 * methods order formatted tag values by text, unit, value and name. One uses the F# generic
 * comparer and the other takes a comparer from the caller.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Xml;
using System.Xml.XPath;
using System.Reflection;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Microsoft.FSharp.Core.CompilerServices;
using System.Numerics;
using System.Globalization;
using System.Security;
using FSharp.Data;
using Torvavel.WeldOS;
namespace Torvavel.WeldOS.Tags
{
  [CompilationMapping(SourceConstructFlags.Module)]
  [AutoOpen]
  public static class Functions
  {
    /// <summary>
    /// Only Metric and Imperial are mapped. Any other value, such as an integer cast to UnitSystem,
    /// makes the default branch raise an exception whose message prints the value with %A.
    /// </summary>
    public static float unitSystemToSystemConstant(UnitSystem _arg1)
    {
      switch (_arg1)
      {
        case UnitSystem.Metric:
          return TelmeRixTypes.Constants.metric;
        case UnitSystem.Imperial:
          return TelmeRixTypes.Constants.imperial;
        default:
          return PrintfModule.PrintFormatToStringThenFail<FSharpFunc<UnitSystem, float>, float>(new PrintfFormat<FSharpFunc<UnitSystem, float>, Unit, string, float, UnitSystem>("Unkown unit system %A.")).Invoke(_arg1);
      }
    }
  }
}
namespace Comparers
{
  internal static class TagFormatCache
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly string TagsXmlResource;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly string ConstantsXmlResource;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly Torvavel.WeldOS.Tags.TagMetaData DefaultTagMetaData;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly FSharpFunc<string, FSharpMap<float, string>> ConstantsParser;
    /// <summary>
    /// Curried factory taking metadata, then unit system, then culture, and producing a pair: a
    /// formatter returning an optional FormattedTagValue and a numeric extractor returning an
    /// optional float.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly FSharpFunc<Torvavel.WeldOS.Tags.TagMetaData, FSharpFunc<UnitSystem, FSharpFunc<CultureInfo, Tuple<FSharpFunc<Torvavel.WeldOS.Tags.Tag<float>, FSharpOption<Torvavel.WeldOS.Tags.FormattedTagValue>>, FSharpFunc<Torvavel.WeldOS.Tags.Tag<float>, FSharpOption<float>>>>>> DefaultFormatterFactory;
    /// <summary>
    /// Keyed by the same three inputs the factory takes, so one formatter pair can be kept per
    /// combination of metadata, unit system and culture. ConcurrentDictionary allows lookups and
    /// adds from several threads.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly ConcurrentDictionary<Tuple<Torvavel.WeldOS.Tags.TagMetaData, UnitSystem, CultureInfo>, Tuple<FSharpFunc<Torvavel.WeldOS.Tags.Tag<float>, FSharpOption<Torvavel.WeldOS.Tags.FormattedTagValue>>, FSharpFunc<Torvavel.WeldOS.Tags.Tag<float>, FSharpOption<float>>>> FormatterCache;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly Tuple<FSharpFunc<Torvavel.WeldOS.Tags.Tag<float>, FSharpOption<Torvavel.WeldOS.Tags.FormattedTagValue>>, FSharpFunc<Torvavel.WeldOS.Tags.Tag<float>, FSharpOption<float>>> DefaultTagFormatter;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly FSharpFunc<Torvavel.WeldOS.Tags.Tag<float>, FSharpOption<Torvavel.WeldOS.Tags.FormattedTagValue>> FormatTagValue;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly FSharpFunc<Torvavel.WeldOS.Tags.Tag<float>, FSharpOption<float>> ToNumericValue;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly FSharpFunc<string, string> LocalizeString;
    /// <summary>
    /// The only field here that is not readonly; the initializer leaves it at zero.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static int FormatterCacheVersion;

    /// <summary>
    /// Orders two formatted values by text (ordinal), then unit (generic option comparison, so None
    /// sorts before Some), then value, then name (ordinal). The first nonzero result wins.
    /// </summary>
    internal static int CompareFormattedTagValues(Torvavel.WeldOS.Tags.FormattedTagValue _this, Torvavel.WeldOS.Tags.FormattedTagValue obj, Unit unitVar)
    {
      // Ordinal comparison goes by UTF-16 code units, so the order ignores culture and "B" sorts
      // before "a".
      int num1 = string.CompareOrdinal(_this.text, obj.text);
      if (num1 < 0)
        return num1;
      if (num1 > 0)
        return num1;
      int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, _this.unit, obj.unit);
      if (num2 < 0)
        return num2;
      if (num2 > 0)
        return num2;
      IComparer comp = LanguagePrimitives.GenericComparer;
      float x = _this.value;
      float y = obj.value;
      int num3;
      // The < and > tests settle ordinary floats. Only when neither holds and the values are not
      // equal, which happens when either side is NaN, does the generic comparer decide. Example:
      // 2.5 vs 3.0 gives -1, and 3.0 vs 3.0 gives 0.
      if (x < y)
      {
        num3 = -1;
      }
      else
      {
        if (x > y)
          num3 = 1;
        else
          num3 = x == y ? 0 : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<float>(comp, x, y);
      }
      int num4 = num3;
      if (num4 < 0)
        return num4;
      if (num4 > 0)
        return num4;
      // Returns zero only when text, unit, value and name all match.
      return string.CompareOrdinal(_this.name, obj.name);
    }

    /// <summary>
    /// This matches CompareFormattedTagValues, except that the caller's comparer is used for unit and
    /// for the NaN fallback on value.
    /// </summary>
    internal static int CompareFormattedTagValuesWithComparer(IComparer comp, Torvavel.WeldOS.Tags.FormattedTagValue _this, Torvavel.WeldOS.Tags.FormattedTagValue objTemp, Unit unitVar)
    {
      int num1 = string.CompareOrdinal(_this.text, objTemp.text);
      if (num1 < 0)
        return num1;
      if (num1 > 0)
        return num1;
      int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, _this.unit, objTemp.unit);
      if (num2 < 0)
        return num2;
      if (num2 > 0)
        return num2;
      float x = _this.value;
      float y = objTemp.value;
      int num3;
      if (x < y)
      {
        num3 = -1;
      }
      else
      {
        if (x > y)
          num3 = 1;
        else
          num3 = x == y ? 0 : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<float>(comp, x, y);
      }
      int num4 = num3;
      if (num4 < 0)
        return num4;
      if (num4 > 0)
        return num4;
      return string.CompareOrdinal(_this.name, objTemp.name);
    }

    static TagFormatCache()
    {
      // Both resource texts are read here, but the metadata below is built from Xml.defaultTagsXml
      // and Xml.defaultConstantsXml rather than from these fields.
      TagFormatCache.TagsXmlResource = Torvavel.WeldOS.Utils.readEmbeddedResource("Torvavel.Tpsi.Resources.tags.xml");
      TagFormatCache.ConstantsXmlResource = Torvavel.WeldOS.Utils.readEmbeddedResource("Torvavel.Tpsi.Resources.constants.xml");
      TagFormatCache.DefaultTagMetaData = new Torvavel.WeldOS.Tags.TagMetaData(Torvavel.WeldOS.Tags.Xml.defaultTagsXml, Torvavel.WeldOS.Tags.Xml.defaultConstantsXml);
      TagFormatCache.ConstantsParser = new Torvavel.WeldOS.Tags.Xml.ConstantsParser();
      // Starts empty; nothing in this initializer fills it.
      TagFormatCache.FormatterCache = new ConcurrentDictionary<Tuple<Torvavel.WeldOS.Tags.TagMetaData, UnitSystem, CultureInfo>, Tuple<FSharpFunc<Torvavel.WeldOS.Tags.Tag<float>, FSharpOption<Torvavel.WeldOS.Tags.FormattedTagValue>>, FSharpFunc<Torvavel.WeldOS.Tags.Tag<float>, FSharpOption<float>>>>();
      TagFormatCache.DefaultFormatterFactory = new Torvavel.WeldOS.Tags.Xml.TagFormatterFactory();
      // InvokeFast applies the curried createTagFormatter to all three arguments at once, giving
      // the default formatter pair. The arguments are a fresh TagMetaData over the default XML,
      // Metric units and the invariant culture.
      TagFormatCache.DefaultTagFormatter = FSharpFunc<Torvavel.WeldOS.Tags.TagMetaData, UnitSystem>.InvokeFast<CultureInfo, Tuple<FSharpFunc<Torvavel.WeldOS.Tags.Tag<float>, FSharpOption<Torvavel.WeldOS.Tags.FormattedTagValue>>, FSharpFunc<Torvavel.WeldOS.Tags.Tag<float>, FSharpOption<float>>>>(Torvavel.WeldOS.Tags.Xml.createTagFormatter, new Torvavel.WeldOS.Tags.TagMetaData(Torvavel.WeldOS.Tags.Xml.defaultTagsXml, Torvavel.WeldOS.Tags.Xml.defaultConstantsXml), UnitSystem.Metric, CultureInfo.InvariantCulture);
      // These two functions come from Xml.DefaultFormatterPair, not from the DefaultTagFormatter
      // built just above.
      TagFormatCache.FormatTagValue = Torvavel.WeldOS.Tags.Xml.DefaultFormatterPair.Item1;
      TagFormatCache.ToNumericValue = Torvavel.WeldOS.Tags.Xml.DefaultFormatterPair.Item2;
      // The culture is read once, on whichever thread first triggers this initializer, and passed
      // to the translator.
      CultureInfo currentUiCulture = CultureInfo.CurrentUICulture;
      TagFormatCache.LocalizeString = new Torvavel.WeldOS.Tags.Globalization.CultureTranslator(currentUiCulture);
    }
  }
}
