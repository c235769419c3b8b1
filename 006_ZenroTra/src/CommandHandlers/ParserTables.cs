/*
 * Builds a fixed set of shared parser function values once, when the class is first used, and
 * exposes them as static fields. Each numeric parser wraps a function from a (byte array, int)
 * pair to a raw value in an adapter that maps the same pair to a ParseResult of that type. The
 * character parsers combine byte-level functions with byte-to-char mappings, and the digit parser
 * wraps a char-to-int function the same way. All fields are hidden from debugger variable views.
 */
namespace CommandHandlers {
    using System;
    using Microsoft.FSharp.Core;


    internal static class ParserTables {
        /// <summary>
        /// Every parser field is readonly and can be assigned only in the static constructor, so
        /// all callers share the same instance for the life of the process.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly Microsoft.FSharp.Core.FSharpFunc<System.Tuple<byte[],int>,ZenroTra.Parsing.ParseResult<byte>> ByteParser;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly Microsoft.FSharp.Core.FSharpFunc<System.Tuple<byte[],int>,ZenroTra.Parsing.ParseResult<float>> FloatParser;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly Microsoft.FSharp.Core.FSharpFunc<System.Tuple<byte[],int>,ZenroTra.Parsing.ParseResult<double>> DoubleParser;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly Microsoft.FSharp.Core.FSharpFunc<System.Tuple<byte[],int>,ZenroTra.Parsing.ParseResult<short>> Int16Parser;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly Microsoft.FSharp.Core.FSharpFunc<System.Tuple<byte[],int>,ZenroTra.Parsing.ParseResult<ushort>> UInt16Parser;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly Microsoft.FSharp.Core.FSharpFunc<System.Tuple<byte[],int>,ZenroTra.Parsing.ParseResult<int>> Int32Parser;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly Microsoft.FSharp.Core.FSharpFunc<System.Tuple<byte[],int>,ZenroTra.Parsing.ParseResult<uint>> UInt32Parser;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly Microsoft.FSharp.Core.FSharpFunc<System.Tuple<byte[],int>,ZenroTra.Parsing.ParseResult<long>> Int64Parser;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly Microsoft.FSharp.Core.FSharpFunc<System.Tuple<byte[],int>,ZenroTra.Parsing.ParseResult<ulong>> UInt64Parser;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly Microsoft.FSharp.Core.FSharpFunc<System.Tuple<byte[],int>,ZenroTra.Parsing.ParseResult<char>> CharParser;

        /// <summary>
        /// This parser has the same type as CharParser, but it is built from a byte predicate
        /// parser paired with a second byte-to-char function rather than from a single mapping.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly Microsoft.FSharp.Core.FSharpFunc<System.Tuple<byte[],int>,ZenroTra.Parsing.ParseResult<char>> PredicateCharParser;

        /// <summary>
        /// This parser reads the same (byte array, int) input as the others but yields an int; it
        /// is built from a char-to-int function.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly Microsoft.FSharp.Core.FSharpFunc<System.Tuple<byte[],int>,ZenroTra.Parsing.ParseResult<int>> DigitValueParser;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly Microsoft.FSharp.Core.FSharpFunc<char,int> CharToIntConverter;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly Microsoft.FSharp.Core.FSharpFunc<int,int> IntMapper;

        /// <summary>
        /// Holds 48, which is the character code of '0'.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly int ZeroCharCode;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly ZenroTra.Parsing.BinParserBuilder Builder;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static int StateCounter;

        /// <summary>
        /// Runs once, before the first access to any static member of this class, so no caller can
        /// see these fields unset. Each reader or function is created as a local and passed
        /// straight into its adapter, after which it is reachable only through that adapter.
        /// </summary>
        static ParserTables() {
            FSharpFunc<Tuple<byte[],int>,byte> byteReader = new ZenroTra.Parsing.ByteReader();
            ByteParser = new ZenroTra.Parsing.ByteResultAdapter(byteReader);
            FSharpFunc<Tuple<byte[],int>,float> singleReader = new ZenroTra.Parsing.SingleReader();
            FloatParser = new ZenroTra.Parsing.SingleResultAdapter(singleReader);
            FSharpFunc<Tuple<byte[],int>,double> doubleReader = new ZenroTra.Parsing.DoubleReader();
            DoubleParser = new ZenroTra.Parsing.DoubleResultAdapter(doubleReader);
            FSharpFunc<Tuple<byte[],int>,short> int16Reader = new ZenroTra.Parsing.Int16Reader();
            Int16Parser = new ZenroTra.Parsing.Int16ResultAdapter(int16Reader);
            FSharpFunc<Tuple<byte[],int>,ushort> uint16Reader = new ZenroTra.Parsing.UInt16Reader();
            UInt16Parser = new ZenroTra.Parsing.UInt16ResultAdapter(uint16Reader);
            FSharpFunc<Tuple<byte[],int>,int> int32Reader = new ZenroTra.Parsing.Int32Reader();
            Int32Parser = new ZenroTra.Parsing.Int32ResultAdapter(int32Reader);
            FSharpFunc<Tuple<byte[],int>,uint> uint32Reader = new ZenroTra.Parsing.UInt32Reader();
            UInt32Parser = new ZenroTra.Parsing.UInt32ResultAdapter(uint32Reader);
            FSharpFunc<Tuple<byte[],int>,long> int64Reader = new ZenroTra.Parsing.Int64Reader();
            Int64Parser = new ZenroTra.Parsing.Int64ResultAdapter(int64Reader);
            FSharpFunc<Tuple<byte[],int>,ulong> uint64Reader = new ZenroTra.Parsing.UInt64Reader();
            UInt64Parser = new ZenroTra.Parsing.UInt64ResultAdapter(uint64Reader);
            // This first byte-to-char mapper is used only by CharParser.
            FSharpFunc<byte,char> charMapper = new ZenroTra.Parsing.ByteToCharMapper();
            CharParser = new ZenroTra.Parsing.CharResultAdapter(charMapper);
            FSharpFunc<Tuple<byte[],int>,ZenroTra.Parsing.ParseResult<byte>> predicateParser;
            // The predicate parser stays a local: it is not published as a field and is reachable
            // only through PredicateCharParser.
            FSharpFunc<byte,bool> predicate = new ZenroTra.Parsing.BytePredicate();
            predicateParser = new ZenroTra.Parsing.BytePredicateResultAdapter(predicate);
            // Reassigning charMapper here does not change CharParser, which already holds a
            // reference to the first mapper; the new mapper is paired with the predicate parser.
            charMapper = new ZenroTra.Parsing.ByteToAsciiChar();
            PredicateCharParser = new ZenroTra.Parsing.ByteCharPairParser(predicateParser, charMapper);
            ZeroCharCode = 48;
            IntMapper = new ZenroTra.Parsing.IntOffsetFunction();
            CharToIntConverter = new ZenroTra.Parsing.CharCodeToIntFunc();
            // DigitValueParser is built on this char-to-int function, while IntMapper and
            // CharToIntConverter above are stored as standalone functions and are not fed into any
            // adapter here.
            FSharpFunc<char,int> digitFunc = new ZenroTra.Parsing.CharToDigitFunc();
            DigitValueParser = new ZenroTra.Parsing.CharDigitResultAdapter(digitFunc);
            // Builder is created last, and nothing above depends on it.
            Builder = new ZenroTra.Parsing.BinParserBuilder();
        }
    }
}
