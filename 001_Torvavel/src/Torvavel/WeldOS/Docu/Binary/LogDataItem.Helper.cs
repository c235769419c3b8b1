/*
 * Extracts typed values from an F# list of LogDataItem union cases, handing each result back as an
 * F# function object that callers apply to a list. Each extractor pairs a per-item reader with a
 * list function. The reader tests one item against one union case, and for some readers a tag
 * number, returning Some with the payload or null, which is how F# None appears in C#. The list
 * function either takes the first match with ListModule.TryPick or collects every match in list
 * order with ListModule.Choose. The fixed extractors are built once in static fields and shared,
 * while the two tag-number lookups build a new pair on every call.
 */
namespace Torvavel.WeldOS.Docu.Binary
{
  using System;
  using Torvavel.WeldOS.Tags;
  using Microsoft.FSharp.Collections;
  using Microsoft.FSharp.Core;

  /// <summary>
  /// Helper functions for the <see cref = "LogDataItem" />
  /// </summary>
  public static class LogDataHelper
  {
    /// <summary>
    /// Built once when the class is first used; findTimestamp hands out this same instance each
    /// time, and it keeps only a readonly reader reference between calls.
    /// </summary>
    private static readonly FSharpFunc<FSharpList<LogDataItem>, FSharpOption<DateTimeOffset>> TimestampSelector =
      new TimestampOptionMapper(new TimestampReader());

    /// <summary>
    /// Yields the first PartSerialNumber payload of a list, or None when no item is of that case.
    /// </summary>
    private static readonly FSharpFunc<FSharpList<LogDataItem>, FSharpOption<string>> TextSelector =
      new TextOptionMapper(new TextReader());

    /// <summary>
    /// Yields the first PartArticleNumber payload exactly as stored; TrimmedTextReader passes the
    /// string through without changing it.
    /// </summary>
    private static readonly FSharpFunc<FSharpList<LogDataItem>, FSharpOption<string>> TrimmedTextSelector =
      new TrimmedTextOptionMapper(new TrimmedTextReader());

    /// <summary>
    /// Yields the value of the first FloatActual item numbered 199, truncated to int by IntReader.
    /// </summary>
    private static readonly FSharpFunc<FSharpList<LogDataItem>, FSharpOption<int>> IntSelector =
      new IntOptionMapper(new IntReader());

    /// <summary>
    /// Yields the first UInt32 payload; any other UInt32 items later in the list are ignored.
    /// </summary>
    private static readonly FSharpFunc<FSharpList<LogDataItem>, FSharpOption<uint>> UintSelector =
      new UintOptionMapper(new UintReader());

    /// <summary>
    /// Yields the first UserName payload, and a list without a UserName item gives None.
    /// </summary>
    private static readonly FSharpFunc<FSharpList<LogDataItem>, FSharpOption<string>> NullableTextSelector =
      new NullableTextOptionMapper(new NullableTextReader());

    /// <summary>
    /// Yields the first WireType payload of a list.
    /// </summary>
    private static readonly FSharpFunc<FSharpList<LogDataItem>, FSharpOption<string>> CodeTextSelector =
      new CodeTextOptionMapper(new CodeTextReader());

    /// <summary>
    /// Yields the first GasType payload of a list.
    /// </summary>
    private static readonly FSharpFunc<FSharpList<LogDataItem>, FSharpOption<string>> NameTextSelector =
      new NameTextOptionMapper(new NameTextReader());

    /// <summary>
    /// Yields the value of the first FloatActual item numbered 160, with no conversion.
    /// </summary>
    private static readonly FSharpFunc<FSharpList<LogDataItem>, FSharpOption<float>> FloatSelector =
      new FloatOptionMapper(new FloatReader());

    /// <summary>
    /// Yields the first XmlData payload of a list.
    /// </summary>
    private static readonly FSharpFunc<FSharpList<LogDataItem>, FSharpOption<string>> FlagTextSelector =
      new FlagTextOptionMapper(new FlagTextReader());

    /// <summary>
    /// Unlike the single-value selectors above, this and the next two return every match as a list,
    /// which is empty when nothing matches rather than None.
    /// </summary>
    private static readonly FSharpFunc<FSharpList<LogDataItem>, FSharpList<Tuple<int, bool>>> PairListSelector =
      new PairListOptionMapper(new PairListReader());

    /// <summary>
    /// Collects the code and flag of every Notification item, in the order they occur.
    /// </summary>
    private static readonly FSharpFunc<FSharpList<LogDataItem>, FSharpList<Tuple<int, bool>>> RangePairSelector =
      new RangePairOptionMapper(new RangePairReader());

    /// <summary>
    /// Collects the code and flag of every Warning item, in the order they occur.
    /// </summary>
    private static readonly FSharpFunc<FSharpList<LogDataItem>, FSharpList<Tuple<int, bool>>> CountPairSelector =
      new CountPairOptionMapper(new CountPairReader());

    /// <summary>
    /// This finds the value of the float actual tag with the given <paramref name = "tagNumber" />.
    /// </summary>
    /// <param name = "tagNumber">
    /// The
    /// number of the supposed tag.
    /// </param>
    /// <returns>
    /// A function that gets a list of data and the value of the requested tag - if this is not part of this list,
    /// '<c>null</c>' is passed.
    /// </returns>
    public static FSharpFunc<FSharpList<LogDataItem>, FSharpOption<float>> findFloatActualTag(uint tagNumber)
    {
      // The tag number is captured in a new chooser, so each call returns an independent function
      // bound to that one tag.
      var chooser = new FloatActualTagChooser(tagNumber);

      // Applying the returned function walks the list and stops at the first FloatActual item
      // whose number matches.
      return new FloatActualTagListFinder(chooser);
    }

    /// <summary>
    /// This finds the member containing the time.
    /// </summary>
    public static FSharpFunc<FSharpList<LogDataItem>, FSharpOption<DateTimeOffset>> findTimestamp => TimestampSelector;

    /// <summary>
    /// This finds the member containing the serial number of the current part.
    /// </summary>
    public static FSharpFunc<FSharpList<LogDataItem>, FSharpOption<string>> findPartSerialNumber => TextSelector;

    /// <summary>
    /// This finds the member containing the article number of the current part.
    /// </summary>
    public static FSharpFunc<FSharpList<LogDataItem>, FSharpOption<string>> findPartArticleNumber => TrimmedTextSelector;

    /// <summary>
    /// This finds the member containing the synergic reference of the current part.
    /// </summary>
    public static FSharpFunc<FSharpList<LogDataItem>, FSharpOption<int>> findSynergicReference => IntSelector;

    /// <summary>
    /// This finds the value of the float min/mean/max tag with the given <paramref name="tagNumber" />.
    /// </summary>
    /// <param name="tagNumber">The number of the supposed tag.</param>
    /// <returns>
    /// A function that gets a list of data and the value of the requested tag - if this is not part
    /// of this list, '<c>null</c>' is passed.
    /// </returns>
    public static FSharpFunc<FSharpList<LogDataItem>, FSharpOption<Tuple<Tag<float>, Tag<float>, Tag<float>>>> findFloatMinMeanMaxValue(uint tagNumber)
    {
      // Matching here compares the union case's first field with the tag number and does not look
      // at the Tag values inside the triple.
      var chooser = new FloatMinMeanMaxByTagChooser(tagNumber);

      // The result is the triple from the first FloatMinMeanMax item whose first field matches;
      // later items with the same number are never reached.
      return new FloatMinMeanMaxListFinder(chooser);
    }

    /// <summary>
    /// This finds the 32bit unsigned integer.
    /// </summary>
    public static FSharpFunc<FSharpList<LogDataItem>, FSharpOption<uint>> findUInt32 => UintSelector;

    /// <summary>
    /// This finds the user name.
    /// </summary>
    public static FSharpFunc<FSharpList<LogDataItem>, FSharpOption<string>> findUserName => NullableTextSelector;

    /// <summary>
    /// This finds the wire type.
    /// </summary>
    public static FSharpFunc<FSharpList<LogDataItem>, FSharpOption<string>> findWireType => CodeTextSelector;

    /// <summary>
    /// This finds the gas type.
    /// </summary>
    public static FSharpFunc<FSharpList<LogDataItem>, FSharpOption<string>> findGasType => NameTextSelector;

    /// <summary>
    /// This finds the wire diameter.
    /// </summary>
    public static FSharpFunc<FSharpList<LogDataItem>, FSharpOption<float>> findWireDiameter => FloatSelector;

    /// <summary>
    /// This finds the XML data string.
    /// </summary>
    public static FSharpFunc<FSharpList<LogDataItem>, FSharpOption<string>> findXmlItem => FlagTextSelector;

    /// <summary>
    /// This finds all errors in the given list.
    /// </summary>
    public static FSharpFunc<FSharpList<LogDataItem>, FSharpList<Tuple<int, bool>>> findErrors => PairListSelector;

    /// <summary>
    /// This finds all notifications in the given list.
    /// </summary>
    public static FSharpFunc<FSharpList<LogDataItem>, FSharpList<Tuple<int, bool>>> findNotifications => RangePairSelector;

    /// <summary>
    /// This finds all warnings in the given list.
    /// </summary>
    public static FSharpFunc<FSharpList<LogDataItem>, FSharpList<Tuple<int, bool>>> findWarnings => CountPairSelector;

    /// <summary>
    /// Per-item test used by findFloatActualTag: it returns the float value of a FloatActual item
    /// only when its tag number equals the captured one.
    /// </summary>
    [Serializable]
    internal sealed class FloatActualTagChooser : FSharpFunc<LogDataItem, FSharpOption<float>>
    {
      /// <summary>
      /// Set once in the constructor and read on every Invoke.
      /// </summary>
      private readonly uint tagNumber;

      internal FloatActualTagChooser(uint tagNumber)
      {
        this.tagNumber = tagNumber;
      }

      public override FSharpOption<float> Invoke(LogDataItem item)
      {
        // The uint is cast to int before the comparison and the cast is unchecked, so for example
        // 4294967295 becomes -1 and only matches an item numbered -1.
        if (item is LogDataItem.FloatActual floatActual && floatActual.Item.Number == (int)tagNumber)
        {
          return FSharpOption<float>.Some(floatActual.Item.Value);
        }

        // Returning null means None to ListModule.TryPick, which then moves on to the next item.
        return null;
      }
    }

    /// <summary>
    /// Turns a per-item chooser into a function over a whole list; it has the same shape as each
    /// OptionMapper class below.
    /// </summary>
    [Serializable]
    internal sealed class FloatActualTagListFinder : FSharpFunc<FSharpList<LogDataItem>, FSharpOption<float>>
    {
      private readonly FSharpFunc<LogDataItem, FSharpOption<float>> chooser;

      internal FloatActualTagListFinder(FSharpFunc<LogDataItem, FSharpOption<float>> chooser)
      {
        this.chooser = chooser;
      }

      /// <summary>
      /// TryPick calls the chooser on items from the head onward and returns the first Some; an
      /// empty list or one with no match gives None.
      /// </summary>
      public override FSharpOption<float> Invoke(FSharpList<LogDataItem> list) =>
        ListModule.TryPick(chooser, list);
    }

    /// <summary>
    /// Accepts only the Time case and returns its DateTimeOffset; every other case is skipped.
    /// </summary>
    [Serializable]
    internal sealed class TimestampReader : FSharpFunc<LogDataItem, FSharpOption<DateTimeOffset>>
    {
      public override FSharpOption<DateTimeOffset> Invoke(LogDataItem item)
      {
        if (item is LogDataItem.Time time)
        {
          return FSharpOption<DateTimeOffset>.Some(time.Item);
        }

        // Any item that is not a Time case yields None so the search continues.
        return null;
      }
    }

    /// <summary>
    /// List-level wrapper for TimestampReader; with several Time items only the earliest in list
    /// order is returned.
    /// </summary>
    [Serializable]
    internal sealed class TimestampOptionMapper : FSharpFunc<FSharpList<LogDataItem>, FSharpOption<DateTimeOffset>>
    {
      private readonly FSharpFunc<LogDataItem, FSharpOption<DateTimeOffset>> chooser;

      internal TimestampOptionMapper(FSharpFunc<LogDataItem, FSharpOption<DateTimeOffset>> chooser)
      {
        this.chooser = chooser;
      }

      public override FSharpOption<DateTimeOffset> Invoke(FSharpList<LogDataItem> list) =>
        ListModule.TryPick(chooser, list);
    }

    /// <summary>
    /// Reader for the PartSerialNumber case; its string is wrapped in Some unchanged.
    /// </summary>
    [Serializable]
    internal sealed class TextReader : FSharpFunc<LogDataItem, FSharpOption<string>>
    {
      public override FSharpOption<string> Invoke(LogDataItem item)
      {
        if (item is LogDataItem.PartSerialNumber serialNumber)
        {
          return FSharpOption<string>.Some(serialNumber.Item);
        }

        return null;
      }
    }

    [Serializable]
    internal sealed class TextOptionMapper : FSharpFunc<FSharpList<LogDataItem>, FSharpOption<string>>
    {
      private readonly FSharpFunc<LogDataItem, FSharpOption<string>> chooser;

      internal TextOptionMapper(FSharpFunc<LogDataItem, FSharpOption<string>> chooser)
      {
        this.chooser = chooser;
      }

      public override FSharpOption<string> Invoke(FSharpList<LogDataItem> list) =>
        ListModule.TryPick(chooser, list);
    }

    /// <summary>
    /// Reader for the PartArticleNumber case.
    /// </summary>
    [Serializable]
    internal sealed class TrimmedTextReader : FSharpFunc<LogDataItem, FSharpOption<string>>
    {
      /// <summary>
      /// Returns the article number string as stored, without trimming or other changes.
      /// </summary>
      public override FSharpOption<string> Invoke(LogDataItem item)
      {
        if (item is LogDataItem.PartArticleNumber articleNumber)
        {
          return FSharpOption<string>.Some(articleNumber.Item);
        }

        return null;
      }
    }

    [Serializable]
    internal sealed class TrimmedTextOptionMapper : FSharpFunc<FSharpList<LogDataItem>, FSharpOption<string>>
    {
      private readonly FSharpFunc<LogDataItem, FSharpOption<string>> chooser;

      internal TrimmedTextOptionMapper(FSharpFunc<LogDataItem, FSharpOption<string>> chooser)
      {
        this.chooser = chooser;
      }

      public override FSharpOption<string> Invoke(FSharpList<LogDataItem> list) =>
        ListModule.TryPick(chooser, list);
    }

    /// <summary>
    /// Reads the FloatActual item with the fixed tag number 199 and returns its value as an int.
    /// </summary>
    [Serializable]
    internal sealed class IntReader : FSharpFunc<LogDataItem, FSharpOption<int>>
    {
      public override FSharpOption<int> Invoke(LogDataItem item)
      {
        if (item is LogDataItem.FloatActual tag && tag.Item.Number == 199)
        {
          // The float-to-int cast truncates toward zero, so 12.9 gives 12 and -3.7 gives -3.
          return FSharpOption<int>.Some((int)tag.Item.Value);
        }

        return null;
      }
    }

    /// <summary>
    /// List-level wrapper for IntReader that returns the first tag-199 value or None.
    /// </summary>
    [Serializable]
    internal sealed class IntOptionMapper : FSharpFunc<FSharpList<LogDataItem>, FSharpOption<int>>
    {
      private readonly FSharpFunc<LogDataItem, FSharpOption<int>> chooser;

      internal IntOptionMapper(FSharpFunc<LogDataItem, FSharpOption<int>> chooser)
      {
        this.chooser = chooser;
      }

      public override FSharpOption<int> Invoke(FSharpList<LogDataItem> list) =>
        ListModule.TryPick(chooser, list);
    }

    /// <summary>
    /// Per-item test used by findFloatMinMeanMaxValue; it holds the requested tag number and
    /// matches the FloatMinMeanMax case.
    /// </summary>
    [Serializable]
    internal sealed class FloatMinMeanMaxByTagChooser : FSharpFunc<LogDataItem, FSharpOption<Tuple<Tag<float>, Tag<float>, Tag<float>>>>
    {
      private readonly uint tagNumber;

      internal FloatMinMeanMaxByTagChooser(uint tagNumber)
      {
        this.tagNumber = tagNumber;
      }

      public override FSharpOption<Tuple<Tag<float>, Tag<float>, Tag<float>>> Invoke(LogDataItem item)
      {
        // Item1 of the case holds the tag number that is compared; Item2 is the min, mean and max
        // triple that is returned.
        if (item is LogDataItem.FloatMinMeanMax minMeanMax && minMeanMax.Item1 == tagNumber)
        {
          // The whole triple is returned as one tuple, with no selection among its three Tag
          // values.
          return FSharpOption<Tuple<Tag<float>, Tag<float>, Tag<float>>>.Some(minMeanMax.Item2);
        }

        return null;
      }
    }

    /// <summary>
    /// List-level wrapper that takes the first FloatMinMeanMax item whose tag matches, or None.
    /// </summary>
    [Serializable]
    internal sealed class FloatMinMeanMaxListFinder : FSharpFunc<FSharpList<LogDataItem>, FSharpOption<Tuple<Tag<float>, Tag<float>, Tag<float>>>>
    {
      private readonly FSharpFunc<LogDataItem, FSharpOption<Tuple<Tag<float>, Tag<float>, Tag<float>>>> chooser;

      internal FloatMinMeanMaxListFinder(FSharpFunc<LogDataItem, FSharpOption<Tuple<Tag<float>, Tag<float>, Tag<float>>>> chooser)
      {
        this.chooser = chooser;
      }

      public override FSharpOption<Tuple<Tag<float>, Tag<float>, Tag<float>>> Invoke(FSharpList<LogDataItem> list) =>
        ListModule.TryPick(chooser, list);
    }

    /// <summary>
    /// Accepts the UInt32 case and returns its payload with no conversion.
    /// </summary>
    [Serializable]
    internal sealed class UintReader : FSharpFunc<LogDataItem, FSharpOption<uint>>
    {
      public override FSharpOption<uint> Invoke(LogDataItem item)
      {
        if (item is LogDataItem.UInt32 value)
        {
          return FSharpOption<uint>.Some(value.Item);
        }

        return null;
      }
    }

    [Serializable]
    internal sealed class UintOptionMapper : FSharpFunc<FSharpList<LogDataItem>, FSharpOption<uint>>
    {
      private readonly FSharpFunc<LogDataItem, FSharpOption<uint>> chooser;

      internal UintOptionMapper(FSharpFunc<LogDataItem, FSharpOption<uint>> chooser)
      {
        this.chooser = chooser;
      }

      public override FSharpOption<uint> Invoke(FSharpList<LogDataItem> list) =>
        ListModule.TryPick(chooser, list);
    }

    /// <summary>
    /// Reader for the UserName case.
    /// </summary>
    [Serializable]
    internal sealed class NullableTextReader : FSharpFunc<LogDataItem, FSharpOption<string>>
    {
      public override FSharpOption<string> Invoke(LogDataItem item)
      {
        // A UserName item whose string is null still gives Some with a null value, which differs
        // from None for a list with no UserName item.
        if (item is LogDataItem.UserName byUser)
        {
          return FSharpOption<string>.Some(byUser.Item);
        }

        return null;
      }
    }

    [Serializable]
    internal sealed class NullableTextOptionMapper : FSharpFunc<FSharpList<LogDataItem>, FSharpOption<string>>
    {
      private readonly FSharpFunc<LogDataItem, FSharpOption<string>> chooser;

      internal NullableTextOptionMapper(FSharpFunc<LogDataItem, FSharpOption<string>> chooser)
      {
        this.chooser = chooser;
      }

      public override FSharpOption<string> Invoke(FSharpList<LogDataItem> list) =>
        ListModule.TryPick(chooser, list);
    }

    /// <summary>
    /// Reader for the WireType case; its string is passed through.
    /// </summary>
    [Serializable]
    internal sealed class CodeTextReader : FSharpFunc<LogDataItem, FSharpOption<string>>
    {
      public override FSharpOption<string> Invoke(LogDataItem item)
      {
        if (item is LogDataItem.WireType wireType)
        {
          return FSharpOption<string>.Some(wireType.Item);
        }

        return null;
      }
    }

    [Serializable]
    internal sealed class CodeTextOptionMapper : FSharpFunc<FSharpList<LogDataItem>, FSharpOption<string>>
    {
      private readonly FSharpFunc<LogDataItem, FSharpOption<string>> chooser;

      internal CodeTextOptionMapper(FSharpFunc<LogDataItem, FSharpOption<string>> chooser)
      {
        this.chooser = chooser;
      }

      public override FSharpOption<string> Invoke(FSharpList<LogDataItem> list) =>
        ListModule.TryPick(chooser, list);
    }

    /// <summary>
    /// Reader for the GasType case; its string is passed through.
    /// </summary>
    [Serializable]
    internal sealed class NameTextReader : FSharpFunc<LogDataItem, FSharpOption<string>>
    {
      public override FSharpOption<string> Invoke(LogDataItem item)
      {
        if (item is LogDataItem.GasType gasType)
        {
          return FSharpOption<string>.Some(gasType.Item);
        }

        return null;
      }
    }

    [Serializable]
    internal sealed class NameTextOptionMapper : FSharpFunc<FSharpList<LogDataItem>, FSharpOption<string>>
    {
      private readonly FSharpFunc<LogDataItem, FSharpOption<string>> chooser;

      internal NameTextOptionMapper(FSharpFunc<LogDataItem, FSharpOption<string>> chooser)
      {
        this.chooser = chooser;
      }

      public override FSharpOption<string> Invoke(FSharpList<LogDataItem> list) =>
        ListModule.TryPick(chooser, list);
    }

    /// <summary>
    /// Reads the FloatActual item with the fixed tag number 160 and returns its float value
    /// unchanged.
    /// </summary>
    [Serializable]
    internal sealed class FloatReader : FSharpFunc<LogDataItem, FSharpOption<float>>
    {
      public override FSharpOption<float> Invoke(LogDataItem item)
      {
        // Only the number 160 matches; FloatActual items with any other number are skipped.
        if (item is LogDataItem.FloatActual tag && tag.Item.Number == 160)
        {
          return FSharpOption<float>.Some(tag.Item.Value);
        }

        return null;
      }
    }

    [Serializable]
    internal sealed class FloatOptionMapper : FSharpFunc<FSharpList<LogDataItem>, FSharpOption<float>>
    {
      private readonly FSharpFunc<LogDataItem, FSharpOption<float>> chooser;

      internal FloatOptionMapper(FSharpFunc<LogDataItem, FSharpOption<float>> chooser)
      {
        this.chooser = chooser;
      }

      public override FSharpOption<float> Invoke(FSharpList<LogDataItem> list) =>
        ListModule.TryPick(chooser, list);
    }

    /// <summary>
    /// Reader for the XmlData case; the XML text is returned as a plain string and is not parsed.
    /// </summary>
    [Serializable]
    internal sealed class FlagTextReader : FSharpFunc<LogDataItem, FSharpOption<string>>
    {
      public override FSharpOption<string> Invoke(LogDataItem item)
      {
        if (item is LogDataItem.XmlData xmlData)
        {
          return FSharpOption<string>.Some(xmlData.Item);
        }

        return null;
      }
    }

    [Serializable]
    internal sealed class FlagTextOptionMapper : FSharpFunc<FSharpList<LogDataItem>, FSharpOption<string>>
    {
      private readonly FSharpFunc<LogDataItem, FSharpOption<string>> chooser;

      internal FlagTextOptionMapper(FSharpFunc<LogDataItem, FSharpOption<string>> chooser)
      {
        this.chooser = chooser;
      }

      public override FSharpOption<string> Invoke(FSharpList<LogDataItem> list) =>
        ListModule.TryPick(chooser, list);
    }

    /// <summary>
    /// Per-item reader for the Error case, used with ListModule.Choose instead of TryPick.
    /// </summary>
    [Serializable]
    internal sealed class PairListReader : FSharpFunc<LogDataItem, FSharpOption<Tuple<int, bool>>>
    {
      public override FSharpOption<Tuple<int, bool>> Invoke(LogDataItem item)
      {
        if (item is LogDataItem.Error error)
        {
          // The two fields of the case are copied into a new Tuple of int and bool so the result
          // has the same shape as notifications and warnings.
          return FSharpOption<Tuple<int, bool>>.Some(Tuple.Create(error.Item1, error.Item2));
        }

        return null;
      }
    }

    /// <summary>
    /// Gathers all Error items rather than stopping at the first one.
    /// </summary>
    [Serializable]
    internal sealed class PairListOptionMapper : FSharpFunc<FSharpList<LogDataItem>, FSharpList<Tuple<int, bool>>>
    {
      private readonly FSharpFunc<LogDataItem, FSharpOption<Tuple<int, bool>>> chooser;

      internal PairListOptionMapper(FSharpFunc<LogDataItem, FSharpOption<Tuple<int, bool>>> chooser)
      {
        this.chooser = chooser;
      }

      /// <summary>
      /// Choose keeps every Some in input order and drops the nulls; a list of three items holding
      /// errors at positions one and three gives a two-element list.
      /// </summary>
      public override FSharpList<Tuple<int, bool>> Invoke(FSharpList<LogDataItem> list) =>
        ListModule.Choose(chooser, list);
    }

    /// <summary>
    /// Reader for the Notification case, returning its int and bool fields as a new tuple.
    /// </summary>
    [Serializable]
    internal sealed class RangePairReader : FSharpFunc<LogDataItem, FSharpOption<Tuple<int, bool>>>
    {
      public override FSharpOption<Tuple<int, bool>> Invoke(LogDataItem item)
      {
        if (item is LogDataItem.Notification notification)
        {
          return FSharpOption<Tuple<int, bool>>.Some(Tuple.Create(notification.Item1, notification.Item2));
        }

        return null;
      }
    }

    /// <summary>
    /// Gathers all Notification items; the result is empty when there are none.
    /// </summary>
    [Serializable]
    internal sealed class RangePairOptionMapper : FSharpFunc<FSharpList<LogDataItem>, FSharpList<Tuple<int, bool>>>
    {
      private readonly FSharpFunc<LogDataItem, FSharpOption<Tuple<int, bool>>> chooser;

      internal RangePairOptionMapper(FSharpFunc<LogDataItem, FSharpOption<Tuple<int, bool>>> chooser)
      {
        this.chooser = chooser;
      }

      public override FSharpList<Tuple<int, bool>> Invoke(FSharpList<LogDataItem> list) =>
        ListModule.Choose(chooser, list);
    }

    /// <summary>
    /// Reader for the Warning case, returning its int and bool fields as a new tuple.
    /// </summary>
    [Serializable]
    internal sealed class CountPairReader : FSharpFunc<LogDataItem, FSharpOption<Tuple<int, bool>>>
    {
      public override FSharpOption<Tuple<int, bool>> Invoke(LogDataItem item)
      {
        if (item is LogDataItem.Warning warning)
        {
          return FSharpOption<Tuple<int, bool>>.Some(Tuple.Create(warning.Item1, warning.Item2));
        }

        return null;
      }
    }

    /// <summary>
    /// Gathers all Warning items in the order they occur.
    /// </summary>
    [Serializable]
    internal sealed class CountPairOptionMapper : FSharpFunc<FSharpList<LogDataItem>, FSharpList<Tuple<int, bool>>>
    {
      private readonly FSharpFunc<LogDataItem, FSharpOption<Tuple<int, bool>>> chooser;

      internal CountPairOptionMapper(FSharpFunc<LogDataItem, FSharpOption<Tuple<int, bool>>> chooser)
      {
        this.chooser = chooser;
      }

      /// <summary>
      /// As with the other Choose-based finders, a duplicate warning appears once for each time it
      /// occurs in the input, because nothing is merged or removed.
      /// </summary>
      public override FSharpList<Tuple<int, bool>> Invoke(FSharpList<LogDataItem> list) =>
        ListModule.Choose(chooser, list);
    }
  }
}
