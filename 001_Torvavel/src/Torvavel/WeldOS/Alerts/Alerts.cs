/*
 * Builds immutable lookup tables from XML error databases that are embedded as resources, keyed by
 * error id and language. Each database's text is parsed into an XmlElement and passed to
 * getErrorDbFromXml. That method picks the display with the largest maxChar and, for each Error,
 * keeps only the messages written for that display, turning each into a description, solution and
 * optional alert type. The resource class holds the text, element and map for each database as
 * static readonly fields, whose declaration order matters, plus small closure classes that wrap a
 * map for lookups. The file also defines an F# operator entry point.
 */
using FSharp.Data.Runtime;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using System;
using System.Collections.Generic;
using System.Globalization;
using XmlElement = FSharp.Data.Runtime.BaseTypes.XmlElement;

namespace Torvavel.WeldOS.Alerts {
  public static class Xml {

    /// <summary>
    /// Returns the text of the Value child of the first flag whose name attribute equals name, or
    /// None if no flag matches; any flag lacking a name attribute makes the filter throw.
    /// </summary>
    internal static FSharpOption<string> findFlag(IEnumerable<FSharp.Data.Runtime.BaseTypes.XmlElement> flags,
      string name) {
      return SeqModule.TryHead(
        SeqModule.Map<XmlElement, string>(new ValueSelector(),
          SeqModule.Filter<XmlElement>(new NameFilter(name), flags)));
    }

    /// <summary>
    /// Display widths come first because every message is filtered by the chosen display's id. The
    /// result is an F# Map, so when two messages give the same (id, language) key, the later one
    /// replaces the earlier.
    /// </summary>
    public static FSharpMap<Tuple<int, string>, ErrorDbEntry> getErrorDbFromXml(
      FSharp.Data.Runtime.BaseTypes.XmlElement errors) {
      var maxDisplayList = XmlRuntime.ConvertArray(errors, "Displays|Display",
        new Func<XmlElement, XmlElement>(new DisplaysSelector().Invoke));
      // These two checks reject a database with no Display elements before maxDisplayList[0] is
      // read.
      if (maxDisplayList == null) {
        throw new ArgumentNullException("array");
      }
      if (maxDisplayList.Length == 0) {
        throw new ArgumentException(LanguagePrimitives.ErrorStrings.InputArrayEmptyString, "array");
      }
      var maxDisplay = maxDisplayList[0];
      // maxChar is an option: a missing or non-integer attribute gives None, which F# ordering
      // puts below every Some value.
      var maxChar = TextRuntime.ConvertInteger("", XmlRuntime.TryGetAttribute(maxDisplay, "maxChar"));
      foreach (var e in maxDisplayList) {
        var eMaxChar = TextRuntime.ConvertInteger("", XmlRuntime.TryGetAttribute(e, "maxChar"));
        // The comparison is strict, so ties keep the earlier display. For maxChar values 20, 40,
        // 40 the second display wins, and a display without maxChar wins only if no display has
        // one.
        if (LanguagePrimitives.HashCompare.GenericGreaterThanIntrinsic(eMaxChar, maxChar)) {
          maxChar = eMaxChar;
          maxDisplay = e;
        }
      }
      var errorList = XmlRuntime.ConvertArray(errors, "Errors|Error",
        new Func<XmlElement, XmlElement>(new ErrorsSelector().Invoke));
      // Collect flattens the per-error sequences, so an error with no matching display adds
      // nothing to the map.
      return MapModule.OfSeq(
        SeqModule.Collect<XmlElement, IEnumerable<Tuple<Tuple<int, string>, ErrorDbEntry>>,
          Tuple<Tuple<int, string>, ErrorDbEntry>>(new ErrorMessageExpander(maxDisplay), errorList));
    }

    /// <summary>
    /// The three text properties read the raw XML strings from the resource class; its element
    /// fields read them back through these properties while they are being initialised.
    /// </summary>
    internal static string AllErrorDbXml {
      get { return Comparers.ErrorDbResources.AllErrorDbText; }
    }

    internal static string TpsiErrorDbXml {
      get { return Comparers.ErrorDbResources.TpsiErrorDbText; }
    }

    internal static string ArcSensorErrorDbXml {
      get { return Comparers.ErrorDbResources.ArcSensorErrorDbText; }
    }

    /// <summary>
    /// Parsed root elements of the three databases, which are the inputs to the three maps in the
    /// resource class.
    /// </summary>
    public static FSharp.Data.Runtime.BaseTypes.XmlElement allErrorDb {
      get { return Comparers.ErrorDbResources.AllErrorDbElement; }
    }

    public static FSharp.Data.Runtime.BaseTypes.XmlElement tpsiErrorDb {
      get { return Comparers.ErrorDbResources.TpsiErrorDbElement; }
    }

    public static FSharp.Data.Runtime.BaseTypes.XmlElement arcSensorErrorDb {
      get { return Comparers.ErrorDbResources.ArcSensorErrorDbElement; }
    }

    [Serializable]
    internal sealed class ValueSelector : FSharpFunc<XmlElement, string> {
      internal ValueSelector() {
      }

      /// <summary>
      /// Reads the text of the flag's Value child as a string.
      /// </summary>
      public override string Invoke(XmlElement x) {
        return TextRuntime.ConvertString(XmlRuntime.TryGetValue(XmlRuntime.GetChild(x, "Value"))).Value;
      }
    }

    [Serializable]
    internal sealed class NameFilter : FSharpFunc<XmlElement, bool> {
      /// <summary>
      /// Attribute value the filter compares against, using ordinal string equality.
      /// </summary>
      public string name;

      internal NameFilter(string name) {
        this.name = name;
      }

      public override bool Invoke(XmlElement x) {
        // The name attribute is required; GetNonOptionalValue throws when it is missing.
        var attribute = XmlRuntime.TryGetAttribute(x, "name");
        return string.Equals(
          TextRuntime.GetNonOptionalValue("Attribute name", TextRuntime.ConvertString(attribute), attribute), name);
      }
    }

    /// <summary>
    /// This and the other selectors that return their argument unchanged serve as converters for
    /// ConvertArray and ConvertOptional, so matched children come back as plain XmlElement values.
    /// </summary>
    [Serializable]
    internal sealed class DisplaysSelector {
      internal XmlElement Invoke(XmlElement t) {
        return t;
      }
    }

    [Serializable]
    internal sealed class ErrorsSelector {
      internal XmlElement Invoke(XmlElement t) {
        return t;
      }
    }

    /// <summary>
    /// Keeps the display elements whose integer id equals the id of the chosen widest display; both
    /// ids are required and must parse as integers, or GetNonOptionalValue throws.
    /// </summary>
    [Serializable]
    internal sealed class SameIdAsFilter : FSharpFunc<XmlElement, bool> {
      public XmlElement maxDisplay;

      internal SameIdAsFilter(XmlElement maxDisplay) {
        this.maxDisplay = maxDisplay;
      }

      public override bool Invoke(XmlElement e) {
        var attribute = XmlRuntime.TryGetAttribute(e, "id");
        var id = TextRuntime.GetNonOptionalValue("Attribute id", TextRuntime.ConvertInteger("", attribute), attribute);
        // The chosen display's id is parsed again on every call rather than stored once.
        attribute = XmlRuntime.TryGetAttribute(maxDisplay, "id");
        return id == TextRuntime.GetNonOptionalValue("Attribute id", TextRuntime.ConvertInteger("", attribute),
          attribute);
      }
    }

    [Serializable]
    internal sealed class DisplaySelector {
      internal XmlElement Invoke(XmlElement t) {
        return t;
      }
    }

    [Serializable]
    internal sealed class ErrorMessageSelector {
      internal XmlElement Invoke(XmlElement t) {
        return t;
      }
    }

    /// <summary>
    /// Returns the element's text. A Description element that is present but has no value throws
    /// here, while an absent one is handled by the caller.
    /// </summary>
    [Serializable]
    internal sealed class DescriptionReader {
      internal string Invoke(XmlElement t) {
        var value = XmlRuntime.TryGetValue(t);
        return TextRuntime.GetNonOptionalValue("Value", TextRuntime.ConvertString(value), value);
      }
    }

    [Serializable]
    internal sealed class SolutionReader {
      internal string Invoke(XmlElement t) {
        var value = XmlRuntime.TryGetValue(t);
        return TextRuntime.GetNonOptionalValue("Value", TextRuntime.ConvertString(value), value);
      }
    }

    [Serializable]
    internal sealed class FlagsSelector {
      internal XmlElement Invoke(XmlElement t) {
        return t;
      }
    }

    /// <summary>
    /// Turns one Errormessage into a map entry. The field x is the enclosing Error element, which
    /// supplies the id and the flags shared by every language variant.
    /// </summary>
    [Serializable]
    internal sealed class ErrorEntryMapper : FSharpFunc<XmlElement, Tuple<Tuple<int, string>, ErrorDbEntry>> {
      public XmlElement x;

      internal ErrorEntryMapper(XmlElement x) {
        this.x = x;
      }

      public override Tuple<Tuple<int, string>, ErrorDbEntry> Invoke(XmlElement msg) {
        // A missing Description or Solution becomes an empty string, so entries always carry
        // non-null text.
        var descOption = XmlRuntime.ConvertOptional(msg, "Description",
          new Func<XmlElement, string>(new DescriptionReader().Invoke));
        var desc = descOption != null ? descOption.Value : "";
        var solutionOption = XmlRuntime.ConvertOptional(msg, "Solution",
          new Func<XmlElement, string>(new SolutionReader().Invoke));
        var solution = solutionOption != null ? solutionOption.Value : "";
        // The Status flag is read from the Error element, not the message, so all languages of one
        // error share one alert type.
        var status = findFlag(
          XmlRuntime.ConvertArray(x, "Flags|Flag", new Func<XmlElement, XmlElement>(new FlagsSelector().Invoke)),
          "Status");
        // Status values other than Error, Warning and Notification, or a missing Status flag, give
        // None (null in C#) rather than an exception.
        var alertType = status == null
          ? null
          : status.Value == "Error"
            ? FSharpOption<AlertType>.Some(AlertType.Error)
            : status.Value == "Warning"
              ? FSharpOption<AlertType>.Some(AlertType.Warning)
              : status.Value == "Notification"
                ? FSharpOption<AlertType>.Some(AlertType.Notification)
                : null;
        var id = XmlRuntime.TryGetAttribute(x, "id");
        // The key pairs the required integer id of the Error with the message's language
        // attribute, so one error yields one entry per language.
        return Tuple.Create(
          Tuple.Create(TextRuntime.GetNonOptionalValue("Attribute id", TextRuntime.ConvertInteger("", id), id),
            XmlRuntime.TryGetAttribute(msg, "language").Value),
          new ErrorDbEntry(desc, solution, alertType));
      }
    }

    /// <summary>
    /// Expands one Error element into its map entries for the display chosen in getErrorDbFromXml.
    /// </summary>
    [Serializable]
    internal sealed class ErrorMessageExpander
      : FSharpFunc<XmlElement, IEnumerable<Tuple<Tuple<int, string>, ErrorDbEntry>>> {
      public XmlElement maxDisplay;

      internal ErrorMessageExpander(XmlElement maxDisplay) {
        this.maxDisplay = maxDisplay;
      }

      public override IEnumerable<Tuple<Tuple<int, string>, ErrorDbEntry>> Invoke(XmlElement x) {
        // Looks among the Display children of Errormessages for the first whose id matches
        // maxDisplay; other displays' messages are ignored.
        var display = ArrayModule.TryFind<XmlElement>(new SameIdAsFilter(maxDisplay),
          XmlRuntime.ConvertArray(XmlRuntime.GetChild(x, "Errormessages"), "Display",
            new Func<XmlElement, XmlElement>(new DisplaySelector().Invoke)));
        // Errors with no message for the chosen display produce an empty sequence rather than
        // failing the whole load.
        if (display == null) {
          return SeqModule.Empty<Tuple<Tuple<int, string>, ErrorDbEntry>>();
        }
        var messages = XmlRuntime.ConvertArray(display.Value, "Errormessage",
          new Func<XmlElement, XmlElement>(new ErrorMessageSelector().Invoke));
        // Map is lazy, so each entry is built only when MapModule.OfSeq enumerates the flattened
        // sequence.
        return SeqModule.Map<XmlElement, Tuple<Tuple<int, string>, ErrorDbEntry>>(new ErrorEntryMapper(x), messages);
      }
    }
  }
}

namespace Comparers {
  /// <summary>
  /// Static readonly fields run in declaration order: text first, then the parsed elements, which
  /// read the text back through Xml's properties, then the maps built from those elements. Moving
  /// an element field above its text field would make it parse a null string.
  /// </summary>
  internal static class ErrorDbResources {
    /// <summary>
    /// DebuggerBrowsable Never hides these fields from debugger variable windows, so a debugger
    /// does not show the whole XML text.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsableAttribute(
      System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly string AllErrorDbText =
      Torvavel.WeldOS.Utils.readEmbeddedResource("Torvavel.Tpsi.Resources.errordbOfficialXML.all.xml");

    [System.Diagnostics.DebuggerBrowsableAttribute(
      System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly string TpsiErrorDbText =
      Torvavel.WeldOS.Utils.readEmbeddedResource("Torvavel.Tpsi.Resources.errordbOfficialXML.tpsi.xml");

    [System.Diagnostics.DebuggerBrowsableAttribute(
      System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly string ArcSensorErrorDbText =
      Torvavel.WeldOS.Utils.readEmbeddedResource("Torvavel.Tpsi.Resources.errordbOfficialXML.arcsensor.xml");

    /// <summary>
    /// Each element wraps the matching text in a StringReader and parses it once, during type
    /// initialisation.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsableAttribute(
      System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly FSharp.Data.Runtime.BaseTypes.XmlElement AllErrorDbElement =
      FSharp.Data.Runtime.BaseTypes.XmlElement.Create(
        new System.IO.StringReader(Torvavel.WeldOS.Alerts.Xml.AllErrorDbXml));

    [System.Diagnostics.DebuggerBrowsableAttribute(
      System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly FSharp.Data.Runtime.BaseTypes.XmlElement TpsiErrorDbElement =
      FSharp.Data.Runtime.BaseTypes.XmlElement.Create(
        new System.IO.StringReader(Torvavel.WeldOS.Alerts.Xml.TpsiErrorDbXml));

    [System.Diagnostics.DebuggerBrowsableAttribute(
      System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly FSharp.Data.Runtime.BaseTypes.XmlElement ArcSensorErrorDbElement =
      FSharp.Data.Runtime.BaseTypes.XmlElement.Create(
        new System.IO.StringReader(Torvavel.WeldOS.Alerts.Xml.ArcSensorErrorDbXml));

    /// <summary>
    /// Each map is built once from its parsed element. A database with no Display elements throws
    /// here, during type initialisation.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsableAttribute(
      System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly FSharpMap<Tuple<int, string>, Torvavel.WeldOS.Alerts.ErrorDbEntry> AllErrorDbMap =
      Torvavel.WeldOS.Alerts.Xml.getErrorDbFromXml(Torvavel.WeldOS.Alerts.Xml.allErrorDb);

    [System.Diagnostics.DebuggerBrowsableAttribute(
      System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly FSharpMap<Tuple<int, string>, Torvavel.WeldOS.Alerts.ErrorDbEntry> TpsiErrorDbMap =
      Torvavel.WeldOS.Alerts.Xml.getErrorDbFromXml(Torvavel.WeldOS.Alerts.Xml.tpsiErrorDb);

    [System.Diagnostics.DebuggerBrowsableAttribute(
      System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly FSharpMap<Tuple<int, string>, Torvavel.WeldOS.Alerts.ErrorDbEntry> ArcSensorErrorDbMap =
      Torvavel.WeldOS.Alerts.Xml.getErrorDbFromXml(Torvavel.WeldOS.Alerts.Xml.arcSensorErrorDb);

    /// <summary>
    /// Integer counter that starts at zero and is not changed anywhere in this file.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsableAttribute(
      System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static int LoadCounter = 0;

    /// <summary>
    /// F# closure over one error map. Given an alert type and an optional culture, it returns the
    /// set of integer codes that AlertHelperModule.getListOfCodesByAlertType finds in that map.
    /// </summary>
    [Serializable]
    internal sealed class CodeSetByAlertType
      : Microsoft.FSharp.Core.FSharpFunc<
        Tuple<Torvavel.WeldOS.Alerts.AlertType, Microsoft.FSharp.Core.FSharpOption<CultureInfo>>,
        FSharpSet<int>> {
      [System.Diagnostics.DebuggerBrowsableAttribute(
        System.Diagnostics.DebuggerBrowsableState.Never)]
      public FSharpMap<Tuple<int, string>, Torvavel.WeldOS.Alerts.ErrorDbEntry> errorDb;

      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal CodeSetByAlertType(FSharpMap<Tuple<int, string>, Torvavel.WeldOS.Alerts.ErrorDbEntry> errorDb) {
        this.errorDb = errorDb;
      }

      public override FSharpSet<int> Invoke(
        Tuple<Torvavel.WeldOS.Alerts.AlertType, Microsoft.FSharp.Core.FSharpOption<CultureInfo>> tupledArg) {
        Torvavel.WeldOS.Alerts.AlertType item = tupledArg.Item1;
        Microsoft.FSharp.Core.FSharpOption<CultureInfo> item2 = tupledArg.Item2;
        // The tuple argument is split into its two items and passed, along with the captured map,
        // to the helper.
        return Torvavel.WeldOS.Alerts.AlertHelperModule.getListOfCodesByAlertType<int>(
          this.errorDb, item, item2);
      }
    }

    /// <summary>
    /// Closure that looks up one entry by its (id, language) key in the captured map.
    /// </summary>
    [Serializable]
    internal sealed class ErrorDbLookup
      : Microsoft.FSharp.Core.FSharpFunc<Tuple<int, string>,
        Microsoft.FSharp.Core.FSharpOption<Torvavel.WeldOS.Alerts.ErrorDbEntry>> {
      [System.Diagnostics.DebuggerBrowsableAttribute(
        System.Diagnostics.DebuggerBrowsableState.Never)]
      public FSharpMap<Tuple<int, string>, Torvavel.WeldOS.Alerts.ErrorDbEntry> errorDb;

      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal ErrorDbLookup(FSharpMap<Tuple<int, string>, Torvavel.WeldOS.Alerts.ErrorDbEntry> errorDb) {
        this.errorDb = errorDb;
      }

      public override FSharpOption<Torvavel.WeldOS.Alerts.ErrorDbEntry> Invoke(Tuple<int, string> tupledArg) {
        int key = tupledArg.Item1;
        string path = tupledArg.Item2;
        // A new key tuple is built from the two items, and TryFind returns None (null) when the
        // map has no such key.
        return MapModule.TryFind<Tuple<int, string>, Torvavel.WeldOS.Alerts.ErrorDbEntry>(
          new Tuple<int, string>(key, path), this.errorDb);
      }
    }

    /// <summary>
    /// Closure that passes the captured map and an integer id to
    /// AlertHelperModule.getAlertTypeForId and returns its optional alert type.
    /// </summary>
    [Serializable]
    internal sealed class AlertTypeLookup
      : Microsoft.FSharp.Core.FSharpFunc<int,
        Microsoft.FSharp.Core.FSharpOption<Torvavel.WeldOS.Alerts.AlertType>> {
      [System.Diagnostics.DebuggerBrowsableAttribute(
        System.Diagnostics.DebuggerBrowsableState.Never)]
      public FSharpMap<Tuple<int, string>, Torvavel.WeldOS.Alerts.ErrorDbEntry> errorDb;

      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal AlertTypeLookup(FSharpMap<Tuple<int, string>, Torvavel.WeldOS.Alerts.ErrorDbEntry> errorDb) {
        this.errorDb = errorDb;
      }

      public override FSharpOption<Torvavel.WeldOS.Alerts.AlertType> Invoke(int id) {
        return Torvavel.WeldOS.Alerts.AlertHelperModule.getAlertTypeForId<int, string>(this.errorDb, id);
      }
    }

    /// <summary>
    /// Same body as CodeSetByAlertType: it wraps its own captured map and calls the same helper
    /// with the same arguments.
    /// </summary>
    [Serializable]
    internal sealed class CodeSetByAlertTypeAlt
      : Microsoft.FSharp.Core.FSharpFunc<
        Tuple<Torvavel.WeldOS.Alerts.AlertType, Microsoft.FSharp.Core.FSharpOption<CultureInfo>>, FSharpSet<int>> {
      [System.Diagnostics.DebuggerBrowsableAttribute(
        System.Diagnostics.DebuggerBrowsableState.Never)]
      public FSharpMap<Tuple<int, string>, Torvavel.WeldOS.Alerts.ErrorDbEntry> errorDb;

      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal CodeSetByAlertTypeAlt(FSharpMap<Tuple<int, string>, Torvavel.WeldOS.Alerts.ErrorDbEntry> errorDb) {
        this.errorDb = errorDb;
      }

      public override FSharpSet<int> Invoke(
        Tuple<Torvavel.WeldOS.Alerts.AlertType, Microsoft.FSharp.Core.FSharpOption<CultureInfo>> tupledArg) {
        Torvavel.WeldOS.Alerts.AlertType item = tupledArg.Item1;
        Microsoft.FSharp.Core.FSharpOption<CultureInfo> item2 = tupledArg.Item2;
        return Torvavel.WeldOS.Alerts.AlertHelperModule.getListOfCodesByAlertType<int>(
          this.errorDb, item, item2);
      }
    }
  }
}

namespace Torvavel.WeldOS {
  [AutoOpen]
  public static partial class Functions {

    /// <summary>
    /// Compiled form of an F# operator; each call returns a new two-argument closure taking an
    /// option and a value of the same type.
    /// </summary>
    public static FSharpFunc<FSharpOption<a>, FSharpFunc<a, a>> op_BarQmark<a>() {
      return new OptionValueOperator<a>();
    }

    [Serializable]
    internal sealed partial class OptionValueOperator<a> : OptimizedClosures.FSharpFunc<FSharpOption<a>, a, a> {
      /// <summary>
      /// Parameterless constructor; the closure captures no state.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal OptionValueOperator() {
      }
    }
  }
}
