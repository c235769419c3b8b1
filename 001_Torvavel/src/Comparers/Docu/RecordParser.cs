/*
 * Exposes one shared F# parser function for each Docu binary record shape. Each takes a byte array
 * paired with an int and returns a ParseResult of the decoded value. Every field is built from a
 * reader type nested in the library's RecordParser and created once when the class initializes, so
 * all callers reuse the same instances.
 */
using System;
using Torvavel.WeldOS.Docu.Binary;
using static Torvavel.WeldOS.Parsing;
using FS = Microsoft.FSharp.Core;
using FSC = Microsoft.FSharp.Collections;
using DocuRecordParser = Torvavel.WeldOS.Docu.Binary.RecordParser;

namespace Comparers.Docu {
    /// <summary>
    /// The library class is reached through the DocuRecordParser alias because, inside this class,
    /// the bare name RecordParser resolves to this class itself.
    /// </summary>
    static class RecordParser {
        internal static readonly FS.FSharpFunc<Tuple<byte[], int>, ParseResult<byte[]>> BytesParser = parse.Delay<Tuple<byte[], int>, ParseResult<byte[]>>(new DocuRecordParser.BytesReader());
        /// <summary>
        /// Unlike the other parsers, this reader is assigned directly instead of being wrapped in
        /// parse.Delay.
        /// </summary>
        internal static readonly FS.FSharpFunc<Tuple<byte[], int>, ParseResult<FSC.FSharpList<byte[]>>> ByteBlocksParser = new DocuRecordParser.ByteBlocksReader();
        internal static readonly FS.FSharpFunc<Tuple<byte[], int>, ParseResult<VersionRecord>> VersionParser = parse.Delay<Tuple<byte[], int>, ParseResult<VersionRecord>>(new DocuRecordParser.VersionRecordReader());
        internal static readonly FS.FSharpFunc<Tuple<byte[], int>, ParseResult<ConfigEntry>> ConfigEntryParser = parse.Delay<Tuple<byte[], int>, ParseResult<ConfigEntry>>(new DocuRecordParser.ConfigEntryReader());
        internal static readonly FS.FSharpFunc<Tuple<byte[], int>, ParseResult<ConfigRecord>> ConfigRecordParser = parse.Delay<Tuple<byte[], int>, ParseResult<ConfigRecord>>(new DocuRecordParser.ConfigRecordReader());
        internal static readonly FS.FSharpFunc<Tuple<byte[], int>, ParseResult<FS.Unit>> UnitParser = parse.Delay<Tuple<byte[], int>, ParseResult<FS.Unit>>(new DocuRecordParser.UnitReader());
        internal static readonly FS.FSharpFunc<Tuple<byte[], int>, ParseResult<FSC.FSharpList<ConfigRecord>>> ConfigRecordsParser = parse.Delay<Tuple<byte[], int>, ParseResult<FSC.FSharpList<ConfigRecord>>>(new DocuRecordParser.ConfigRecordsReader());
        internal static readonly FS.FSharpFunc<Tuple<byte[], int>, ParseResult<string>> StringParser = parse.Delay<Tuple<byte[], int>, ParseResult<string>>(new DocuRecordParser.StringReader());
        /// <summary>
        /// A plain mutable static, so its value is shared by every caller in the process.
        /// </summary>
        internal static int SequenceNumber;
    }
}
