/*
 * Binary parser combinators over a (bytes, position) tuple. Parsers are F# functions from that
 * state to a ParseResult. They are combined either through the BinParserBuilder
 * computation-expression members or through the operators and helpers such as choice, many and
 * optional. Fixed-width readers pair a raw reader with a byte count in a FixedResultAdapter, which
 * checks the remaining length before the reader touches the array. The character and digit parsers
 * are built on ParserTables.ByteParser and other ParserTables members, so their behaviour depends
 * on those tables.
 */
using System;
using System.Collections.Generic;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using ParserState = System.Tuple<byte[], int>;

namespace ZenroTra
{
    /// <summary>
    /// Binary parser combinators. A parser takes (bytes, position) and gives a ParseResult:
    /// Success with the value and the new state, or Failure with the state and a message. Failing
    /// parsers consume nothing, so choice and optional backtrack freely.
    /// </summary>
    public static class Parsing
    {
        /// <summary>
        /// Success holds the value and the state just after it. Failure holds the state to report
        /// and a message.
        /// </summary>
        public abstract class ParseResult<T>
        {
            public static ParseResult<T> NewSuccess(T item1, ParserState item2) => new Success(item1, item2);
            public static ParseResult<T> NewFailure(ParserState item1, string item2) => new Failure(item1, item2);

            public sealed class Success : ParseResult<T>
            {
                internal readonly T item1;
                internal readonly ParserState item2;
                internal Success(T item1, ParserState item2) { this.item1 = item1; this.item2 = item2; }
                public T Item1 => item1;
                public ParserState Item2 => item2;
            }

            public sealed class Failure : ParseResult<T>
            {
                internal readonly ParserState item1;
                internal readonly string item2;
                internal Failure(ParserState item1, string item2) { this.item1 = item1; this.item2 = item2; }
                public ParserState Item1 => item1;
                public string Item2 => item2;
            }
        }

        /// <summary>
        /// Lets C# lambdas be passed where F# function values are expected.
        /// </summary>
        internal static FSharpFunc<A, B> fn<A, B>(Func<A, B> f) => FSharpFunc<A, B>.FromConverter(new Converter<A, B>(f));

        /// <summary>
        /// The argument must be a Failure, or the cast throws. The state and message are kept and
        /// only the value type changes.
        /// </summary>
        internal static ParseResult<U> failWith<T, U>(ParseResult<T> result) => ParseResult<U>.NewFailure(((ParseResult<T>.Failure)result).item1, ((ParseResult<T>.Failure)result).item2);

        public sealed class BinParserBuilder
        {
            /// <summary>
            /// Runs parser, hands its value to binder to get the next parser, and runs that on the
            /// remaining state. A failure of the first parser is passed on unchanged through
            /// failWith.
            /// </summary>
            public FSharpFunc<ParserState, ParseResult<U>> Bind<T, U>(FSharpFunc<ParserState, ParseResult<T>> parser, FSharpFunc<T, FSharpFunc<ParserState, ParseResult<U>>> binder)
            {
                return fn<ParserState, ParseResult<U>>(state =>
                {
                    ParseResult<T> result = parser.Invoke(state);
                    if (result is ParseResult<T>.Success success)
                    {
                        ParseResult<U> next = binder.Invoke(success.item1).Invoke(success.item2);
                        // A failure further on gives the whole sequence back at its start.
                        return next is ParseResult<U>.Failure failure ? ParseResult<U>.NewFailure(state, failure.item2) : next;
                    }
                    return failWith<T, U>(result);
                });
            }

            /// <summary>
            /// Succeeds with the given value and consumes nothing.
            /// </summary>
            public FSharpFunc<ParserState, ParseResult<T>> Return<T>(T value)
            {
                return fn<ParserState, ParseResult<T>>(state => ParseResult<T>.NewSuccess(value, state));
            }

            /// <summary>
            /// The factory runs on the first invocation only, and the parser it builds is cached
            /// for later runs. This lets a parser refer to itself without being built eagerly; the
            /// null argument is unit.
            /// </summary>
            public FSharpFunc<S, R> Delay<S, R>(FSharpFunc<Unit, FSharpFunc<S, R>> factory)
            {
                FSharpFunc<S, R> built = null;
                return fn<S, R>(state => (built ?? (built = factory.Invoke(null))).Invoke(state));
            }
        }

        public static BinParserBuilder parse => CommandHandlers.ParserTables.Builder;

        public static FSharpFunc<ParserState, ParseResult<float>> pFloat32 => CommandHandlers.ParserTables.FloatParser;

        public static FSharpFunc<ParserState, ParseResult<char>> pChar => CommandHandlers.ParserTables.CharParser;

        /// <summary>
        /// Compares against (byte)c, which keeps only the low 8 bits of the char. On "G7;",
        /// matchChar(';') at position 2 succeeds with position 3, and at position 3 it fails
        /// because the input has ended.
        /// </summary>
        public static FSharpFunc<ParserState, ParseResult<char>> matchChar(char c)
        {
            return fn<ParserState, ParseResult<char>>(state =>
            {
                byte[] s = state.Item1;
                int pos = state.Item2;
                if (pos < s.Length && s[pos] == (byte)c) return ParseResult<char>.NewSuccess(c, new ParserState(s, pos + 1));
                return ParseResult<char>.NewFailure(state, "Expected '" + c + "' at " + pos);
            });
        }

        /// <summary>
        /// All bytes must lie within the input before any comparison is made. Every byte is then
        /// compared with no early exit. An empty pattern succeeds without moving, and on failure
        /// the position stays at pos.
        /// </summary>
        public static ParseResult<byte[]> matchBytes(byte[] bytes, byte[] s, int pos)
        {
            if (pos + bytes.Length <= s.Length)
            {
                bool equal = true;
                for (int i = 0; i < bytes.Length; i++) equal &= s[pos + i] == bytes[i];
                if (equal) return ParseResult<byte[]>.NewSuccess(bytes, new ParserState(s, pos + bytes.Length));
            }
            return ParseResult<byte[]>.NewFailure(new ParserState(s, pos), "Expected bytes at " + pos);
        }

        /// <summary>
        /// Every alternative starts from the same state, and the first success wins. The
        /// alternatives' own failure messages are dropped, and an empty list fails at once.
        /// </summary>
        public static ParseResult<T> choice<T>(FSharpList<FSharpFunc<ParserState, ParseResult<T>>> parsers, byte[] s, int pos)
        {
            var state = new ParserState(s, pos);
            foreach (var parser in parsers)
            {
                ParseResult<T> result = parser.Invoke(state);
                if (result is ParseResult<T>.Success) return result;
            }
            return ParseResult<T>.NewFailure(state, "No alternative matched at " + pos);
        }

        /// <summary>
        /// Zero or more matches; the result is a Success in every case. The loop stops at the first
        /// failure or at a success that does not advance the position, which keeps a parser that
        /// consumes nothing from looping forever. A digit parser on "123;" from 0 gives [1; 2; 3]
        /// at position 3.
        /// </summary>
        public static ParseResult<FSharpList<T>> many<T>(FSharpFunc<ParserState, ParseResult<T>> parser, byte[] s, int pos)
        {
            var values = new List<T>();
            var state = new ParserState(s, pos);
            while (parser.Invoke(state) is ParseResult<T>.Success success && success.item2.Item2 > state.Item2)
            {
                values.Add(success.item1);
                state = success.item2;
            }
            return ParseResult<FSharpList<T>>.NewSuccess(ListModule.OfSeq(values), state);
        }

        /// <summary>
        /// Returns Some with the advanced state, or None (null) at the unchanged state, so this
        /// step does not fail.
        /// </summary>
        public static ParseResult<FSharpOption<T>> optional<T>(FSharpFunc<ParserState, ParseResult<T>> parser, byte[] s, int pos)
        {
            var state = new ParserState(s, pos);
            if (parser.Invoke(state) is ParseResult<T>.Success success) return ParseResult<FSharpOption<T>>.NewSuccess(FSharpOption<T>.Some(success.item1), success.item2);
            return ParseResult<FSharpOption<T>>.NewSuccess(null, state);
        }

        /// <summary>
        /// Succeeds at or past the end of the input with a unit (null) value, and fails anywhere
        /// before that.
        /// </summary>
        public static ParseResult<Unit> EOI(byte[] s, int pos)
        {
            var state = new ParserState(s, pos);
            return pos >= s.Length ? ParseResult<Unit>.NewSuccess(null, state) : ParseResult<Unit>.NewFailure(state, "Unexpected input at " + pos);
        }

        /// <summary>p |>> f: maps the value of p.</summary>
        public static ParseResult<U> op_BarGreaterGreater<S, T, U>(FSharpFunc<S, ParseResult<T>> parser, FSharpFunc<T, U> mapping, S state)
        {
            // mapping runs only on success, and the state after p is kept.
            ParseResult<T> result = parser.Invoke(state);
            if (result is ParseResult<T>.Success success) return ParseResult<U>.NewSuccess(mapping.Invoke(success.item1), success.item2);
            return failWith<T, U>(result);
        }

        /// <summary>p1 .>>. p2: both values as a pair.</summary>
        public static ParseResult<Tuple<T, U>> op_DotGreaterGreaterDot<S, T, U>(FSharpFunc<S, ParseResult<T>> first, FSharpFunc<S, ParseResult<U>> second, S state)
        {
            // Runs the second parser from the state the first one left. S is used as ParserState
            // through casts, so any other S throws at run time.
            ParseResult<T> a = first.Invoke(state);
            if (!(a is ParseResult<T>.Success sa)) return failWith<T, Tuple<T, U>>(a);
            ParseResult<U> b = second.Invoke((S)(object)sa.item2);
            // If the second parser fails, the failure is reported at the starting state with the
            // second parser's message.
            if (!(b is ParseResult<U>.Success sb)) return ParseResult<Tuple<T, U>>.NewFailure((ParserState)(object)state, ((ParseResult<U>.Failure)b).item2);
            return ParseResult<Tuple<T, U>>.NewSuccess(new Tuple<T, U>(sa.item1, sb.item1), sb.item2);
        }

        /// <summary>p1 >>. p2: keeps the value of p2.</summary>
        public static FSharpFunc<S, ParseResult<U>> op_GreaterGreaterDot<S, T, U>(FSharpFunc<S, ParseResult<T>> first, FSharpFunc<S, ParseResult<U>> second)
        {
            // Built as .>>. followed by taking the second item of the pair.
            return fn<S, ParseResult<U>>(state => op_BarGreaterGreater(fn<S, ParseResult<Tuple<T, U>>>(st => op_DotGreaterGreaterDot(first, second, st)), fn<Tuple<T, U>, U>(p => p.Item2), state));
        }

        /// <summary>p1 .>> p2: keeps the value of p1.</summary>
        public static FSharpFunc<S, ParseResult<T>> op_DotGreaterGreater<S, T, U>(FSharpFunc<S, ParseResult<T>> first, FSharpFunc<S, ParseResult<U>> second)
        {
            // Built as .>>. followed by taking the first item of the pair.
            return fn<S, ParseResult<T>>(state => op_BarGreaterGreater(fn<S, ParseResult<Tuple<T, U>>>(st => op_DotGreaterGreaterDot(first, second, st)), fn<Tuple<T, U>, T>(p => p.Item1), state));
        }

        internal static ParseResult<T> readFixed<T>(ParserState state, int size, Func<byte[], int, T> read)
        {
            byte[] s = state.Item1;
            int pos = state.Item2;
            // Fails when fewer than size bytes remain: size 4 at position 6 of an 8-byte input
            // needs 10 > 8.
            if (pos + size > s.Length) return ParseResult<T>.NewFailure(state, "Unexpected end of input at " + pos);
            return ParseResult<T>.NewSuccess(read(s, pos), new ParserState(s, pos + size));
        }

        /// <summary>Little-endian read of size bytes at the position.</summary>
        internal static byte[] littleEndian(ParserState state, int size)
        {
            byte[] bytes = new byte[size];
            Array.Copy(state.Item1, state.Item2, bytes, 0, size);
            if (!BitConverter.IsLittleEndian) Array.Reverse(bytes);
            return bytes;
        }

        /// <summary>
        /// These readers do no bounds checks; the matching ResultAdapter supplies the check and the
        /// width.
        /// </summary>
        [Serializable] internal sealed class ByteReader : FSharpFunc<ParserState, byte> { public override byte Invoke(ParserState s) => s.Item1[s.Item2]; }
        [Serializable] internal sealed class SingleReader : FSharpFunc<ParserState, float> { public override float Invoke(ParserState s) => BitConverter.ToSingle(littleEndian(s, 4), 0); }
        [Serializable] internal sealed class DoubleReader : FSharpFunc<ParserState, double> { public override double Invoke(ParserState s) => BitConverter.ToDouble(littleEndian(s, 8), 0); }
        [Serializable] internal sealed class Int16Reader : FSharpFunc<ParserState, short> { public override short Invoke(ParserState s) => BitConverter.ToInt16(littleEndian(s, 2), 0); }
        [Serializable] internal sealed class UInt16Reader : FSharpFunc<ParserState, ushort> { public override ushort Invoke(ParserState s) => BitConverter.ToUInt16(littleEndian(s, 2), 0); }
        [Serializable] internal sealed class Int32Reader : FSharpFunc<ParserState, int> { public override int Invoke(ParserState s) => BitConverter.ToInt32(littleEndian(s, 4), 0); }
        [Serializable] internal sealed class UInt32Reader : FSharpFunc<ParserState, uint> { public override uint Invoke(ParserState s) => BitConverter.ToUInt32(littleEndian(s, 4), 0); }
        [Serializable] internal sealed class Int64Reader : FSharpFunc<ParserState, long> { public override long Invoke(ParserState s) => BitConverter.ToInt64(littleEndian(s, 8), 0); }
        [Serializable] internal sealed class UInt64Reader : FSharpFunc<ParserState, ulong> { public override ulong Invoke(ParserState s) => BitConverter.ToUInt64(littleEndian(s, 8), 0); }

        /// <summary>Runs a fixed-width reader when enough bytes are left.</summary>
        [Serializable]
        internal class FixedResultAdapter<T> : FSharpFunc<ParserState, ParseResult<T>>
        {
            /// <summary>
            /// reader decodes the value at a position, and size is the byte count that readFixed
            /// checks and then skips.
            /// </summary>
            public FSharpFunc<ParserState, T> reader;
            public int size;

            internal FixedResultAdapter(FSharpFunc<ParserState, T> reader, int size)
            {
                this.reader = reader;
                this.size = size;
            }

            /// <summary>
            /// readFixed hands back the array and position, and the adapter rebuilds the state
            /// tuple the reader expects.
            /// </summary>
            public override ParseResult<T> Invoke(ParserState state) => readFixed(state, size, (s, pos) => reader.Invoke(new ParserState(s, pos)));
        }

        [Serializable] internal sealed class ByteResultAdapter : FixedResultAdapter<byte> { internal ByteResultAdapter(FSharpFunc<ParserState, byte> reader) : base(reader, 1) { } }
        [Serializable] internal sealed class SingleResultAdapter : FixedResultAdapter<float> { internal SingleResultAdapter(FSharpFunc<ParserState, float> reader) : base(reader, 4) { } }
        [Serializable] internal sealed class DoubleResultAdapter : FixedResultAdapter<double> { internal DoubleResultAdapter(FSharpFunc<ParserState, double> reader) : base(reader, 8) { } }
        [Serializable] internal sealed class Int16ResultAdapter : FixedResultAdapter<short> { internal Int16ResultAdapter(FSharpFunc<ParserState, short> reader) : base(reader, 2) { } }
        [Serializable] internal sealed class UInt16ResultAdapter : FixedResultAdapter<ushort> { internal UInt16ResultAdapter(FSharpFunc<ParserState, ushort> reader) : base(reader, 2) { } }
        [Serializable] internal sealed class Int32ResultAdapter : FixedResultAdapter<int> { internal Int32ResultAdapter(FSharpFunc<ParserState, int> reader) : base(reader, 4) { } }
        [Serializable] internal sealed class UInt32ResultAdapter : FixedResultAdapter<uint> { internal UInt32ResultAdapter(FSharpFunc<ParserState, uint> reader) : base(reader, 4) { } }
        [Serializable] internal sealed class Int64ResultAdapter : FixedResultAdapter<long> { internal Int64ResultAdapter(FSharpFunc<ParserState, long> reader) : base(reader, 8) { } }
        [Serializable] internal sealed class UInt64ResultAdapter : FixedResultAdapter<ulong> { internal UInt64ResultAdapter(FSharpFunc<ParserState, ulong> reader) : base(reader, 8) { } }

        /// <summary>
        /// Casting a byte to char gives the code point of the same number, 0 to 255.
        /// </summary>
        [Serializable] internal sealed class ByteToCharMapper : FSharpFunc<byte, char> { public override char Invoke(byte b) => (char)b; }
        [Serializable] internal sealed class ByteToAsciiChar : FSharpFunc<byte, char> { public override char Invoke(byte b) => (char)b; }
        /// <summary>Accepts the ASCII digits '0'..'9'.</summary>
        [Serializable] internal sealed class BytePredicate : FSharpFunc<byte, bool> { public override bool Invoke(byte b) => b >= (byte)'0' && b <= (byte)'9'; }
        /// <summary>
        /// Subtracts ParserTables.ZeroCharCode from the character code.
        /// </summary>
        [Serializable] internal sealed class IntOffsetFunction : FSharpFunc<int, int> { public override int Invoke(int code) => code - CommandHandlers.ParserTables.ZeroCharCode; }
        [Serializable] internal sealed class CharCodeToIntFunc : FSharpFunc<char, int> { public override int Invoke(char c) => c; }
        [Serializable]
        internal sealed class CharToDigitFunc : FSharpFunc<char, int>
        {
            /// <summary>
            /// Applies ParserTables.CharToIntConverter to the char, then ParserTables.IntMapper to
            /// the result.
            /// </summary>
            public override int Invoke(char c) => CommandHandlers.ParserTables.IntMapper.Invoke(CommandHandlers.ParserTables.CharToIntConverter.Invoke(c));
        }

        /// <summary>pByte |>> mapper.</summary>
        [Serializable]
        internal sealed class CharResultAdapter : FSharpFunc<ParserState, ParseResult<char>>
        {
            public FSharpFunc<byte, char> mapper;
            internal CharResultAdapter(FSharpFunc<byte, char> mapper) { this.mapper = mapper; }
            /// <summary>
            /// Reads one byte with ParserTables.ByteParser and maps it through mapper. A failure
            /// passes through unchanged.
            /// </summary>
            public override ParseResult<char> Invoke(ParserState state) => op_BarGreaterGreater(CommandHandlers.ParserTables.ByteParser, mapper, state);
        }

        /// <summary>One byte that satisfies the predicate.</summary>
        [Serializable]
        internal sealed class BytePredicateResultAdapter : FSharpFunc<ParserState, ParseResult<byte>>
        {
            public FSharpFunc<byte, bool> predicate;
            internal BytePredicateResultAdapter(FSharpFunc<byte, bool> predicate) { this.predicate = predicate; }
            public override ParseResult<byte> Invoke(ParserState state)
            {
                // A failure of ByteParser is returned unchanged. A byte rejected by the predicate
                // fails at the original state, so nothing is consumed.
                ParseResult<byte> result = CommandHandlers.ParserTables.ByteParser.Invoke(state);
                if (result is ParseResult<byte>.Success success && !predicate.Invoke(success.item1))
                    return ParseResult<byte>.NewFailure(state, "Unexpected byte at " + state.Item2);
                return result;
            }
        }

        [Serializable]
        internal sealed class ByteCharPairParser : FSharpFunc<ParserState, ParseResult<char>>
        {
            public FSharpFunc<ParserState, ParseResult<byte>> parser;
            public FSharpFunc<byte, char> mapper;
            internal ByteCharPairParser(FSharpFunc<ParserState, ParseResult<byte>> parser, FSharpFunc<byte, char> mapper) { this.parser = parser; this.mapper = mapper; }
            /// <summary>
            /// Like CharResultAdapter, but the byte parser is supplied by the caller instead of
            /// taken from ParserTables.
            /// </summary>
            public override ParseResult<char> Invoke(ParserState state) => op_BarGreaterGreater(parser, mapper, state);
        }

        /// <summary>A digit character and its value.</summary>
        [Serializable]
        internal sealed class CharDigitResultAdapter : FSharpFunc<ParserState, ParseResult<int>>
        {
            public FSharpFunc<char, int> digit;
            internal CharDigitResultAdapter(FSharpFunc<char, int> digit) { this.digit = digit; }
            /// <summary>
            /// Applies digit to the char read by ParserTables.PredicateCharParser; if that parser
            /// fails, its failure is passed on.
            /// </summary>
            public override ParseResult<int> Invoke(ParserState state) => op_BarGreaterGreater(CommandHandlers.ParserTables.PredicateCharParser, digit, state);
        }
    }
}
