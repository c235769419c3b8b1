/*
 * Holds a set of formatting and printing functions as static F# function values, plus one mutable
 * indent counter. The static constructor builds every function once, before the class is first
 * used. Several functions are composed from an inner function that the constructor creates first
 * and passes in: an item formatter, a record describer and a single-line printer.
 */
using static Torvavel.WeldOS.Docu.PrettyPrinting;
using System;
using System.Diagnostics;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;

namespace Comparers.Docu {
  internal static class PrettyPrinter {

    /// <summary>
    /// Every field is hidden from debugger variable windows. All fields except IndentLevel are
    /// readonly and are assigned exactly once in the static constructor.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal readonly static Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Collections.FSharpList<string>, string> LineJoiner;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal readonly static string NewLine;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal readonly static Microsoft.FSharp.Core.FSharpFunc<string, string> StringIdentity;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal readonly static Microsoft.FSharp.Core.FSharpFunc<string, string> IndentFormat;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal readonly static Microsoft.FSharp.Core.FSharpFunc<Torvavel.WeldOS.Docu.Binary.LogData, string> DescribeLogData;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal readonly static Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Collections.FSharpList<Torvavel.WeldOS.Docu.Binary.LogDataItem>, string>> FormatItems;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal readonly static Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Collections.FSharpList<Tuple<Torvavel.WeldOS.Docu.Binary.Record, byte[]>>, Microsoft.FSharp.Core.Unit> PrintRecords;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal readonly static Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Collections.FSharpList<Tuple<Torvavel.WeldOS.Docu.Binary.Record, byte[]>>, Microsoft.FSharp.Collections.FSharpList<string>> RecordLines;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal readonly static Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Collections.FSharpList<string>, Microsoft.FSharp.Core.Unit> PrintLines;

    /// <summary>
    /// This is the only mutable field, and the static constructor does not set it, so it starts at
    /// the default of 0.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static int IndentLevel;

    static PrettyPrinter() {
      NewLine = System.Environment.NewLine;
      LineJoiner = new Torvavel.WeldOS.Docu.PrettyPrinting.LineJoiner();
      // Builds an F# sprintf-style function from the format "    %s", which puts four spaces in
      // front of its string argument: applied to "abc" it returns "    abc".
      IndentFormat = PrintfModule.PrintFormatToStringThen(new PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<string, string>, Microsoft.FSharp.Core.Unit, string, string>("    %s"));
      StringIdentity = new Torvavel.WeldOS.Docu.PrettyPrinting.StringIdentity();
      // The inner function must exist before its wrapper is built, because it is passed to the
      // wrapper's constructor. The same order is needed for d before RecordLines and c before
      // PrintLines.
      Microsoft.FSharp.Core.FSharpFunc<Torvavel.WeldOS.Docu.Binary.LogDataItem, FSharpList<string>> b;
      b = new LogDataItemFormatter();
      FormatItems = new TitledItemsFormatter(b);
      DescribeLogData = new LogDataDescriber();
      Microsoft.FSharp.Core.FSharpFunc<Tuple<Torvavel.WeldOS.Docu.Binary.Record, byte[]>, string> d;
      d = new RecordDescriber();
      RecordLines = new RecordListFormatter(d);
      Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.Unit> c;
      c = new LinePrinter();
      PrintLines = new LinesPrinter(c);
      PrintRecords = new RecordsPrinter();
    }
  }
}
