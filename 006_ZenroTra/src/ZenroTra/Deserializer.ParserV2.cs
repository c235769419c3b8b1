/*
 * Parses packets from bytes. Every parser is an FSharpFunc from a (bytes, position) tuple to a
 * ParseResult that holds either a value with the next state or a failure message. ParserV2.parse
 * runs the command-list parser from position 0 and either returns the commands or throws
 * FormatException with the failure text. InternalParsers exposes shared parser instances from
 * ParserTable and defines small combinator classes for decimal numbers, the '#'-prefixed length
 * header of binary values and the char-list pieces of the text float parser. Each class stores its
 * sub-parsers and mapper in fields, and its Invoke only combines them by mapping
 * (op_BarGreaterGreater), pairing (op_DotGreaterGreaterDot), choice or optional.
 */
using System;
using System.Linq;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using CommandHandlers;
using ParserState = System.Tuple<byte[], int>;
using CharList = Microsoft.FSharp.Collections.FSharpList<char>;
using CharListParser_ = Microsoft.FSharp.Core.FSharpFunc<System.Tuple<byte[], int>, ZenroTra.Parsing.ParseResult<Microsoft.FSharp.Collections.FSharpList<char>>>;
using CommandParser = Microsoft.FSharp.Core.FSharpFunc<System.Tuple<byte[], int>, ZenroTra.Parsing.ParseResult<ZenroTra.Message.SNCommand>>;

namespace ZenroTra
{
    public static partial class Message
    {
        public static partial class Deserializer
        {
            /// <summary>
            /// Returns the shared instance from ParserTable on each access; no new parser is built.
            /// </summary>
            public static ParserV2 parserV2 => ParserTable.MainParser;

            /// <summary>
            /// Reads a whole packet: commands one after another up to the end of the input.
            /// </summary>
            public sealed class ParserV2
            {
                public FSharpList<SNCommand> parse(byte[] data)
                {
                    // The whole array is handed to the command-list parser, starting at offset 0.
                    Parsing.ParseResult<FSharpList<SNCommand>> result = ParserTable.DelayedCommandListParser.Invoke(new ParserState(data, 0));
                    if (result is Parsing.ParseResult<FSharpList<SNCommand>>.Success success) return success.item1;
                    // A result that is not Success is read as Failure, whose item2 holds the
                    // message put into the exception.
                    throw new FormatException("Could not parse packet: " + ((Parsing.ParseResult<FSharpList<SNCommand>>.Failure)result).item2);
                }
            }

            public static partial class InternalParsers
            {
                internal static FSharpFunc<ParserState, Parsing.ParseResult<char>> semicolon => ParserTable.SemicolonParser;
                /// <summary>
                /// Unlike its neighbours this is a field: one NumberParser made at type
                /// initialisation. It has no fields, so the one instance serves every call.
                /// </summary>
                internal static readonly FSharpFunc<ParserState, Parsing.ParseResult<int>> parseNumber = new NumberParser();
                internal static FSharpFunc<ParserState, Parsing.ParseResult<float>> parseFloat => ParserTable.FloatParser;
                internal static FSharpFunc<ParserState, Parsing.ParseResult<byte[]>> parseBinary => ParserTable.BytesParser;
                internal static FSharpFunc<ParserState, Parsing.ParseResult<object>> valueParser => ParserTable.ObjectParser;
                internal static FSharpList<FSharpFunc<ParserState, Parsing.ParseResult<object>>> ValueParserList => ParserTable.ObjectParsers;

                /// <summary>
                /// combiner turns an (int, float) pair into T. The parsing itself is done by
                /// PrefixedPairParser with the given prefix, passed to Parsing.parse.Delay.
                /// </summary>
                internal static FSharpFunc<ParserState, Parsing.ParseResult<T>> parseAssignment<T>(string prefix, FSharpFunc<Tuple<int, float>, T> combiner)
                {
                    return Parsing.parse.Delay<ParserState, Parsing.ParseResult<T>>(new PrefixedPairParser<T>(prefix, combiner));
                }

                /// <summary>
                /// Each command parser here is read from ParserTable on every access, so all
                /// callers share the same instances.
                /// </summary>
                internal static CommandParser parseGetRequest => ParserTable.GetCommandParser;
                internal static CommandParser parseGetResponse => ParserTable.GetAssignmentParser;
                internal static CommandParser parseGetError => ParserTable.GetErrorAssignmentParser;
                internal static CommandParser parseSetRequest => ParserTable.SetCommandParser;
                internal static CommandParser parseSetResponse => ParserTable.SetResponseParser;
                internal static CommandParser parseSetError => ParserTable.SetErrorAssignmentParser;
                internal static CommandParser parseNotification => ParserTable.NotificationAssignmentParser;
                internal static CommandParser parseFunctionCallRequest => ParserTable.DelayedCommandParser;
                internal static CommandParser parseFunctionCallResponse => ParserTable.DelayedSequenceParser;
                internal static CommandParser parseFunctionError => ParserTable.FunctionErrorAssignmentParser;

                /// <summary>
                /// These return the same objects as some of the names above. ParseGetValue is
                /// parseGetResponse, ParseSetValue is parseGetError, ParseNotificationValue is
                /// parseSetError, ParseFunctionValue is parseNotification and
                /// ParseFunctionCallValue is parseFunctionError.
                /// </summary>
                internal static CommandParser ParseGetValue => ParserTable.GetAssignmentParser;
                internal static CommandParser ParseSetValue => ParserTable.GetErrorAssignmentParser;
                internal static CommandParser ParseNotificationValue => ParserTable.SetErrorAssignmentParser;
                internal static CommandParser ParseFunctionValue => ParserTable.NotificationAssignmentParser;
                internal static CommandParser ParseFunctionCallValue => ParserTable.FunctionErrorAssignmentParser;

                /// <summary>One or more ASCII digits read as a decimal number.</summary>
                [Serializable]
                internal sealed class NumberParser : FSharpFunc<ParserState, Parsing.ParseResult<int>>
                {
                    /// <summary>
                    /// The result of many is cast straight to Success. An empty digit list is what
                    /// becomes the failure, reported at the start position. Digits fold left to
                    /// right: for "42" the value goes 0, 4, 42, and the next state is just past the
                    /// 2. checked makes a value beyond int.MaxValue throw OverflowException instead
                    /// of wrapping.
                    /// </summary>
                    public override Parsing.ParseResult<int> Invoke(ParserState state)
                    {
                        var digits = Parsing.many(ParserTables.DigitValueParser, state.Item1, state.Item2);
                        var success = (Parsing.ParseResult<FSharpList<int>>.Success)digits;
                        if (success.item1.IsEmpty) return Parsing.ParseResult<int>.NewFailure(state, "Expected a number at " + state.Item2);
                        return Parsing.ParseResult<int>.NewSuccess(success.item1.Aggregate(0, (acc, d) => checked(acc * 10 + d)), success.item2);
                    }
                }

                // Length header of a binary value: '#', one digit n, then n digits giving the length.
                [Serializable]
                internal sealed class IntListParser : FSharpFunc<ParserState, Parsing.ParseResult<FSharpList<int>>>
                {
                    /// <summary>
                    /// The '#' is matched and dropped, and only the value of the count digit is
                    /// kept. For "#3128" the count is 3 and the result is the list [1; 2; 8], with
                    /// the state just past the 8. "#0" gives an empty list. If fewer digits follow
                    /// than the count asks for, the failure is reported at the position of the '#'.
                    /// </summary>
                    public override Parsing.ParseResult<FSharpList<int>> Invoke(ParserState state)
                    {
                        var header = Parsing.op_GreaterGreaterDot<ParserState, char, int>(Parsing.matchChar('#'), ParserTables.DigitValueParser).Invoke(state);
                        // A failed header is passed on through failWith as a failure of the list
                        // type.
                        if (!(header is Parsing.ParseResult<int>.Success count)) return Parsing.failWith<int, FSharpList<int>>(header);
                        var digits = new int[count.item1];
                        ParserState next = count.item2;
                        for (int i = 0; i < digits.Length; i++)
                        {
                            var digit = ParserTables.DigitValueParser.Invoke(next);
                            if (!(digit is Parsing.ParseResult<int>.Success d)) return Parsing.ParseResult<FSharpList<int>>.NewFailure(state, "Binary length too short at " + state.Item2);
                            digits[i] = d.item1;
                            next = d.item2;
                        }
                        return Parsing.ParseResult<FSharpList<int>>.NewSuccess(ListModule.OfArray(digits), next);
                    }
                }

                /// <summary>
                /// Pairs the parsed list with its length, so [1; 2; 8] becomes (3, [1; 2; 8]).
                /// </summary>
                [Serializable]
                internal sealed class CountedIntListParser : FSharpFunc<ParserState, Parsing.ParseResult<Tuple<int, FSharpList<int>>>>
                {
                    public FSharpFunc<ParserState, Parsing.ParseResult<FSharpList<int>>> parser;
                    internal CountedIntListParser(FSharpFunc<ParserState, Parsing.ParseResult<FSharpList<int>>> parser) { this.parser = parser; }
                    public override Parsing.ParseResult<Tuple<int, FSharpList<int>>> Invoke(ParserState state) =>
                        Parsing.op_BarGreaterGreater(parser, Parsing.fn<FSharpList<int>, Tuple<int, FSharpList<int>>>(l => new Tuple<int, FSharpList<int>>(l.Length, l)), state);
                }

                /// <summary>
                /// Drops the count again and gives back the plain list.
                /// </summary>
                [Serializable] internal sealed class IntListSelector : FSharpFunc<Tuple<int, FSharpList<int>>, FSharpList<int>> { public override FSharpList<int> Invoke(Tuple<int, FSharpList<int>> t) => t.Item2; }

                /// <summary>
                /// Maps the counted parser's result through Mapper; with IntListSelector it yields
                /// just the list.
                /// </summary>
                [Serializable]
                internal sealed class IntListWithCountParser : FSharpFunc<ParserState, Parsing.ParseResult<FSharpList<int>>>
                {
                    public FSharpFunc<ParserState, Parsing.ParseResult<Tuple<int, FSharpList<int>>>> parser;
                    public FSharpFunc<Tuple<int, FSharpList<int>>, FSharpList<int>> Mapper;
                    internal IntListWithCountParser(FSharpFunc<ParserState, Parsing.ParseResult<Tuple<int, FSharpList<int>>>> parser, FSharpFunc<Tuple<int, FSharpList<int>>, FSharpList<int>> mapper) { this.parser = parser; Mapper = mapper; }
                    public override Parsing.ParseResult<FSharpList<int>> Invoke(ParserState state) => Parsing.op_BarGreaterGreater(parser, Mapper, state);
                }

                /// <summary>Digits to (value, digit count).</summary>
                [Serializable] internal sealed class IntPairSelector : FSharpFunc<FSharpList<int>, Tuple<int, int>> { public override Tuple<int, int> Invoke(FSharpList<int> digits) => new Tuple<int, int>(digits.Aggregate(0, (acc, d) => checked(acc * 10 + d)), digits.Length); }

                /// <summary>
                /// Maps a digit list to a pair through Mapper. With IntPairSelector, [1; 2; 8]
                /// becomes (128, 3): the value and how many digits it had.
                /// </summary>
                [Serializable]
                internal sealed class HeaderPairParser : FSharpFunc<ParserState, Parsing.ParseResult<Tuple<int, int>>>
                {
                    public FSharpFunc<ParserState, Parsing.ParseResult<FSharpList<int>>> parser;
                    public FSharpFunc<FSharpList<int>, Tuple<int, int>> Mapper;
                    internal HeaderPairParser(FSharpFunc<ParserState, Parsing.ParseResult<FSharpList<int>>> parser, FSharpFunc<FSharpList<int>, Tuple<int, int>> mapper) { this.parser = parser; Mapper = mapper; }
                    public override Parsing.ParseResult<Tuple<int, int>> Invoke(ParserState state) => Parsing.op_BarGreaterGreater(parser, Mapper, state);
                }

                /// <summary>
                /// Keeps the value from (value, digit count), so (128, 3) gives 128.
                /// </summary>
                [Serializable] internal sealed class HeaderLengthSelector : FSharpFunc<Tuple<int, int>, int> { public override int Invoke(Tuple<int, int> t) => t.Item1; }

                /// <summary>
                /// Maps the pair parser's result to a single int through Mapper, for example with
                /// HeaderLengthSelector.
                /// </summary>
                [Serializable]
                internal sealed class HeaderLengthMapper : FSharpFunc<ParserState, Parsing.ParseResult<int>>
                {
                    public FSharpFunc<ParserState, Parsing.ParseResult<Tuple<int, int>>> parser;
                    public FSharpFunc<Tuple<int, int>, int> Mapper;
                    internal HeaderLengthMapper(FSharpFunc<ParserState, Parsing.ParseResult<Tuple<int, int>>> parser, FSharpFunc<Tuple<int, int>, int> mapper) { this.parser = parser; Mapper = mapper; }
                    public override Parsing.ParseResult<int> Invoke(ParserState state) => Parsing.op_BarGreaterGreater(parser, Mapper, state);
                }

                /// <summary>The length header, then that many bytes.</summary>
                [Serializable]
                internal sealed class DelayedBytesParser : FSharpFunc<Unit, FSharpFunc<ParserState, Parsing.ParseResult<byte[]>>>
                {
                    /// <summary>
                    /// Builds a fresh parser on each call. The length header gives length, then
                    /// readFixed is asked for that many bytes from the current position, and the
                    /// selector copies them out with Skip and Take. For example, "#15hello" gives
                    /// count digit 1, length 5, and the five bytes of "hello".
                    /// </summary>
                    public override FSharpFunc<ParserState, Parsing.ParseResult<byte[]>> Invoke(Unit unitVar)
                    {
                        return Parsing.parse.Bind<int, byte[]>(ParserTable.HeaderLengthParser, Parsing.fn<int, FSharpFunc<ParserState, Parsing.ParseResult<byte[]>>>(length =>
                            Parsing.fn<ParserState, Parsing.ParseResult<byte[]>>(state => Parsing.readFixed(state, length, (s, pos) => s.Skip(pos).Take(length).ToArray()))));
                    }
                }

                // Pieces of the text float parser (DelayedFloatParser).
                internal sealed partial class NumberParsers
                {
                    public CharListParser_ pUnsignedInt;
                    public CharListParser_ pFractionalPart;
                    public CharListParser_ pFractionalPartOpt;

                    /// <summary>
                    /// Only stores the three char-list parsers so they can be passed around as one
                    /// object; this class never runs them.
                    /// </summary>
                    internal NumberParsers(CharListParser_ pUnsignedInt, CharListParser_ pFractionalPart, CharListParser_ pFractionalPartOpt)
                    {
                        this.pUnsignedInt = pUnsignedInt;
                        this.pFractionalPart = pFractionalPart;
                        this.pFractionalPartOpt = pFractionalPartOpt;
                    }
                }

                /// <summary>
                /// Runs first, then second from where first stopped, and pairs both char lists.
                /// </summary>
                [Serializable]
                internal sealed class NumberPairParser : FSharpFunc<ParserState, Parsing.ParseResult<Tuple<CharList, CharList>>>
                {
                    public CharListParser_ first;
                    public CharListParser_ second;
                    internal NumberPairParser(CharListParser_ first, CharListParser_ second) { this.first = first; this.second = second; }
                    public override Parsing.ParseResult<Tuple<CharList, CharList>> Invoke(ParserState state) => Parsing.op_DotGreaterGreaterDot(first, second, state);
                }

                /// <summary>
                /// Joins the pair into one list: (['1'; '2'], ['.'; '5']) gives the chars of
                /// "12.5".
                /// </summary>
                [Serializable] internal sealed class AppendTupleFunction : FSharpFunc<Tuple<CharList, CharList>, CharList> { public override CharList Invoke(Tuple<CharList, CharList> t) => ListModule.Append(t.Item1, t.Item2); }

                /// <summary>
                /// Maps a pair parser's result to one char list through Mapper, such as
                /// AppendTupleFunction to join the two parts.
                /// </summary>
                [Serializable]
                internal sealed class MappedPairParser : FSharpFunc<ParserState, Parsing.ParseResult<CharList>>
                {
                    public FSharpFunc<ParserState, Parsing.ParseResult<Tuple<CharList, CharList>>> parser;
                    public FSharpFunc<Tuple<CharList, CharList>, CharList> Mapper;
                    internal MappedPairParser(FSharpFunc<ParserState, Parsing.ParseResult<Tuple<CharList, CharList>>> parser, FSharpFunc<Tuple<CharList, CharList>, CharList> mapper) { this.parser = parser; Mapper = mapper; }
                    public override Parsing.ParseResult<CharList> Invoke(ParserState state) => Parsing.op_BarGreaterGreater(parser, Mapper, state);
                }

                /// <summary>
                /// Hands the alternatives to Parsing.choice with the current bytes and position.
                /// </summary>
                [Serializable]
                internal sealed class ListChoiceParser : FSharpFunc<ParserState, Parsing.ParseResult<CharList>>
                {
                    public FSharpList<CharListParser_> parsers;
                    internal ListChoiceParser(FSharpList<CharListParser_> parsers) { this.parsers = parsers; }
                    public override Parsing.ParseResult<CharList> Invoke(ParserState state) => Parsing.choice(parsers, state.Item1, state.Item2);
                }

                /// <summary>
                /// Given an already parsed body, returns a parser that succeeds with sign in front
                /// of it: sign ['-'] and body ['3'] give ['-'; '3']. Being a function from a value
                /// to a parser, it has the shape of a Bind continuation.
                /// </summary>
                [Serializable]
                internal sealed class AppendPrefixParser : FSharpFunc<CharList, CharListParser_>
                {
                    public CharList sign;
                    internal AppendPrefixParser(CharList sign) { this.sign = sign; }
                    public override CharListParser_ Invoke(CharList body) => Parsing.parse.Return(ListModule.Append(sign, body));
                }

                /// <summary>Many digit characters (possibly none).</summary>
                [Serializable]
                internal sealed class CharListParser : CharListParser_
                {
                    public override Parsing.ParseResult<CharList> Invoke(ParserState state) => Parsing.many(ParserTables.PredicateCharParser, state.Item1, state.Item2);
                }

                /// <summary>One digit character, then the rest.</summary>
                [Serializable]
                internal sealed class DigitThenParser : FSharpFunc<ParserState, Parsing.ParseResult<Tuple<char, CharList>>>
                {
                    /// <summary>
                    /// rest runs only after one character from PredicateCharParser, so at least one
                    /// such character must be present.
                    /// </summary>
                    public CharListParser_ rest;
                    internal DigitThenParser(CharListParser_ rest) { this.rest = rest; }
                    /// <summary>
                    /// For "123" the result is ('1', ['2'; '3']).
                    /// </summary>
                    public override Parsing.ParseResult<Tuple<char, CharList>> Invoke(ParserState state) => Parsing.op_DotGreaterGreaterDot(ParserTables.PredicateCharParser, rest, state);
                }

                /// <summary>
                /// Puts the first char back on the front, so ('1', ['2'; '3']) gives ['1'; '2';
                /// '3'].
                /// </summary>
                [Serializable] internal sealed class PrependCharFunction : FSharpFunc<Tuple<char, CharList>, CharList> { public override CharList Invoke(Tuple<char, CharList> t) => CharList.Cons(t.Item1, t.Item2); }

                /// <summary>
                /// Maps a (char, rest) result through Mapper. With DigitThenParser and
                /// PrependCharFunction this yields one or more characters as a single list.
                /// </summary>
                [Serializable]
                internal sealed class MappedParser : CharListParser_
                {
                    public FSharpFunc<ParserState, Parsing.ParseResult<Tuple<char, CharList>>> parser;
                    public FSharpFunc<Tuple<char, CharList>, CharList> Mapper;
                    internal MappedParser(FSharpFunc<ParserState, Parsing.ParseResult<Tuple<char, CharList>>> parser, FSharpFunc<Tuple<char, CharList>, CharList> mapper) { this.parser = parser; Mapper = mapper; }
                    public override Parsing.ParseResult<CharList> Invoke(ParserState state) => Parsing.op_BarGreaterGreater(parser, Mapper, state);
                }

                /// <summary>
                /// Tries single-character alternatives through Parsing.choice.
                /// </summary>
                [Serializable]
                internal sealed class CharChoice : FSharpFunc<ParserState, Parsing.ParseResult<char>>
                {
                    public FSharpList<FSharpFunc<ParserState, Parsing.ParseResult<char>>> parsers;
                    internal CharChoice(FSharpList<FSharpFunc<ParserState, Parsing.ParseResult<char>>> parsers) { this.parsers = parsers; }
                    public override Parsing.ParseResult<char> Invoke(ParserState state) => Parsing.choice(parsers, state.Item1, state.Item2);
                }

                /// <summary>
                /// Wraps a char parser with Parsing.optional, so the result is a char option rather
                /// than a plain char.
                /// </summary>
                [Serializable]
                internal sealed class OptionalCharParser : FSharpFunc<ParserState, Parsing.ParseResult<FSharpOption<char>>>
                {
                    public FSharpFunc<ParserState, Parsing.ParseResult<char>> parser;
                    internal OptionalCharParser(FSharpFunc<ParserState, Parsing.ParseResult<char>> parser) { this.parser = parser; }
                    public override Parsing.ParseResult<FSharpOption<char>> Invoke(ParserState state) => Parsing.optional(parser, state.Item1, state.Item2);
                }

                /// <summary>
                /// Turns one char into a one-element list so it can be appended like any other char
                /// list.
                /// </summary>
                [Serializable] internal sealed class SingletonCharFunction : FSharpFunc<char, CharList> { public override CharList Invoke(char c) => CharList.Cons(c, CharList.Empty); }

                /// <summary>
                /// Lifts the char mapping into the option. With SingletonCharFunction, Some '-'
                /// becomes Some ['-'] and None stays None.
                /// </summary>
                [Serializable]
                internal sealed class OptionCharMapper : FSharpFunc<FSharpOption<char>, FSharpOption<CharList>>
                {
                    public FSharpFunc<char, CharList> mapping;
                    internal OptionCharMapper(FSharpFunc<char, CharList> mapping) { this.mapping = mapping; }
                    public override FSharpOption<CharList> Invoke(FSharpOption<char> option) => OptionModule.Map(mapping, option);
                }

                /// <summary>
                /// Maps an optional char result through Mapper, giving an optional char list.
                /// </summary>
                [Serializable]
                internal sealed class OptionalCharMappedParser : FSharpFunc<ParserState, Parsing.ParseResult<FSharpOption<CharList>>>
                {
                    public FSharpFunc<ParserState, Parsing.ParseResult<FSharpOption<char>>> parser;
                    public FSharpFunc<FSharpOption<char>, FSharpOption<CharList>> Mapper;
                    internal OptionalCharMappedParser(FSharpFunc<ParserState, Parsing.ParseResult<FSharpOption<char>>> parser, FSharpFunc<FSharpOption<char>, FSharpOption<CharList>> mapper) { this.parser = parser; Mapper = mapper; }
                    public override Parsing.ParseResult<FSharpOption<CharList>> Invoke(ParserState state) => Parsing.op_BarGreaterGreater(parser, Mapper, state);
                }

                /// <summary>
                /// F# represents None as null, hence the null test. None becomes the empty list,
                /// and Some l gives l.
                /// </summary>
                [Serializable] internal sealed class OptionListOrEmpty : FSharpFunc<FSharpOption<CharList>, CharList> { public override CharList Invoke(FSharpOption<CharList> option) => option == null ? CharList.Empty : option.Value; }
                /// <summary>
                /// Same body as OptionListOrEmpty: an absent part becomes an empty list.
                /// </summary>
                [Serializable] internal sealed class FractionOrEmptyFunction : FSharpFunc<FSharpOption<CharList>, CharList> { public override CharList Invoke(FSharpOption<CharList> option) => option == null ? CharList.Empty : option.Value; }

                /// <summary>
                /// Maps an optional char-list result through Mapper to a plain char list.
                /// </summary>
                [Serializable]
                internal sealed class MappedOptionalListParser : CharListParser_
                {
                    public FSharpFunc<ParserState, Parsing.ParseResult<FSharpOption<CharList>>> parser;
                    public FSharpFunc<FSharpOption<CharList>, CharList> Mapper;
                    internal MappedOptionalListParser(FSharpFunc<ParserState, Parsing.ParseResult<FSharpOption<CharList>>> parser, FSharpFunc<FSharpOption<CharList>, CharList> mapper) { this.parser = parser; Mapper = mapper; }
                    public override Parsing.ParseResult<CharList> Invoke(ParserState state) => Parsing.op_BarGreaterGreater(parser, Mapper, state);
                }

                /// <summary>
                /// Puts the decimal point in front of the fraction digits, so ['5'] gives ['.';
                /// '5'].
                /// </summary>
                [Serializable] internal sealed class PrependDotFunction : FSharpFunc<CharList, CharList> { public override CharList Invoke(CharList digits) => CharList.Cons('.', digits); }

                /// <summary>
                /// Maps a char-list result through Mapper, such as PrependDotFunction on fraction
                /// digits.
                /// </summary>
                [Serializable]
                internal sealed class MappedListParser : CharListParser_
                {
                    public CharListParser_ parser;
                    public FSharpFunc<CharList, CharList> Mapper;
                    internal MappedListParser(CharListParser_ parser, FSharpFunc<CharList, CharList> mapper) { this.parser = parser; Mapper = mapper; }
                    public override Parsing.ParseResult<CharList> Invoke(ParserState state) => Parsing.op_BarGreaterGreater(parser, Mapper, state);
                }

                /// <summary>
                /// Makes a char-list parser optional through Parsing.optional, yielding an optional
                /// char list.
                /// </summary>
                [Serializable]
                internal sealed class OptionalFractionParser : FSharpFunc<ParserState, Parsing.ParseResult<FSharpOption<CharList>>>
                {
                    public CharListParser_ parser;
                    internal OptionalFractionParser(CharListParser_ parser) { this.parser = parser; }
                    public override Parsing.ParseResult<FSharpOption<CharList>> Invoke(ParserState state) => Parsing.optional(parser, state.Item1, state.Item2);
                }

                /// <summary>
                /// Has the same shape as MappedOptionalListParser. With FractionOrEmptyFunction as
                /// Mapper, a missing part reads as an empty list instead of a failure.
                /// </summary>
                [Serializable]
                internal sealed class OptionalListDefaultParser : CharListParser_
                {
                    public FSharpFunc<ParserState, Parsing.ParseResult<FSharpOption<CharList>>> parser;
                    public FSharpFunc<FSharpOption<CharList>, CharList> Mapper;
                    internal OptionalListDefaultParser(FSharpFunc<ParserState, Parsing.ParseResult<FSharpOption<CharList>>> parser, FSharpFunc<FSharpOption<CharList>, CharList> mapper) { this.parser = parser; Mapper = mapper; }
                    public override Parsing.ParseResult<CharList> Invoke(ParserState state) => Parsing.op_BarGreaterGreater(parser, Mapper, state);
                }
            }
        }
    }
}
