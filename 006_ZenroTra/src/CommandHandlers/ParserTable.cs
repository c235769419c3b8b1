/*
 * Builds a fixed set of SNCommand parser and serializer function objects once, in the static
 * constructor, and exposes them as static readonly fields. Each parser is an F# function from a
 * (byte array, offset) tuple to a ParseResult. Larger parsers are assembled by passing smaller
 * ones into InternalParsers constructors or into the Parsing combinators. Locals such as
 * prefixedNumber and buildCommand are reassigned between groups, so each finished parser keeps
 * whatever value it was handed when it was built.
 */
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using ZenroTra;
using System;
using InternalParsers = ZenroTra.Message.Deserializer.InternalParsers;

namespace CommandHandlers
{
    internal static class ParserTable
    {
        /// <summary>
        /// Created with no arguments, separate from the combinator chains built in the static
        /// constructor.
        /// </summary>
        internal static readonly Message.Deserializer.ParserV2 MainParser;
        /// <summary>
        /// Produced by a chain of internal parts, ending in a mapper that reduces a parsed header
        /// pair to one int.
        /// </summary>
        internal static readonly FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<int>> HeaderLengthParser;
        internal static readonly FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<byte[]>> BytesParser;
        internal static readonly FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<float>> FloatParser;
        internal static readonly FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<object>> ObjectParser;
        /// <summary>
        /// A two-element list in fixed order: the byte-based object parser first, then the
        /// float-based one.
        /// </summary>
        internal static readonly FSharpList<FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<object>>> ObjectParsers;
        internal static readonly FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<char>> SemicolonParser;
        internal static readonly FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<Message.SNCommand>> GetCommandParser;
        internal static readonly FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<Message.SNCommand>> EmptyCommandParser;
        internal static readonly FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<Message.SNCommand>> GetAssignmentParser;
        internal static readonly FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<Message.SNCommand>> GetErrorCommandParser;
        internal static readonly FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<Message.SNCommand>> GetErrorAssignmentParser;
        internal static readonly FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<Message.SNCommand>> SetCommandParser;
        internal static readonly FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<Message.SNCommand>> SetResponseParser;
        internal static readonly FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<Message.SNCommand>> SetErrorCommandParser;
        internal static readonly FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<Message.SNCommand>> SetErrorAssignmentParser;
        internal static readonly FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<Message.SNCommand>> NotificationCommandParser;
        internal static readonly FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<Message.SNCommand>> NotificationAssignmentParser;
        internal static readonly FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<Message.SNCommand>> FunctionErrorCommandParser;
        internal static readonly FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<Message.SNCommand>> FunctionErrorAssignmentParser;
        internal static readonly FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<Message.SNCommand>> DelayedCommandParser;
        internal static readonly FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<Message.SNCommand>> DelayedSequenceParser;
        internal static readonly FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<Message.SNCommand>> DelayedMessageParser;
        /// <summary>
        /// Unlike the single-command parsers above it, this one yields an F# list of SNCommand
        /// values.
        /// </summary>
        internal static readonly FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<FSharpList<Message.SNCommand>>> DelayedCommandListParser;
        /// <summary>
        /// Turns a whole command list into one byte array, whereas CommandListSerializer yields a
        /// list of byte arrays.
        /// </summary>
        internal static readonly FSharpFunc<FSharpList<Message.SNCommand>, byte[]> CommandBatchSerializer;
        internal static readonly FSharpFunc<FSharpList<Message.SNCommand>, FSharpList<byte[]>> CommandListSerializer;
        internal static int ParserCount;

        /// <summary>
        /// Runs once, before the class is first used, and assigns every readonly field; reused
        /// locals make the order of the steps significant.
        /// </summary>
        static ParserTable()
        {
            MainParser = new Message.Deserializer.ParserV2();

            // The header-length chain is built inside out: intList is wrapped into a parser
            // yielding a (count, list) tuple, selectIntList projects that tuple back to the list,
            // and the two are combined into intListWithCount.
            FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<FSharpList<int>>> intList = new InternalParsers.IntListParser();
            FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<Tuple<int, FSharpList<int>>>> countedIntList = new InternalParsers.CountedIntListParser(intList);
            FSharpFunc<Tuple<int, FSharpList<int>>, FSharpList<int>> selectIntList = new InternalParsers.IntListSelector();
            FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<FSharpList<int>>> intListWithCount = new InternalParsers.IntListWithCountParser(countedIntList, selectIntList);
            // selectPair reduces the int list to a two-int tuple, and headerPair composes it with
            // intListWithCount so a header parses directly to that pair.
            FSharpFunc<FSharpList<int>, Tuple<int, int>> selectPair = new InternalParsers.IntPairSelector();
            FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<Tuple<int, int>>> headerPair = new InternalParsers.HeaderPairParser(intListWithCount, selectPair);
            FSharpFunc<Tuple<int, int>, int> selectLength = new InternalParsers.HeaderLengthSelector();
            // The final stage projects the pair to a single int through selectLength; the
            // intermediate parts stay local and are reachable only through this field.
            HeaderLengthParser = new InternalParsers.HeaderLengthMapper(headerPair, selectLength);

            // BytesParser and FloatParser are made by passing factory objects to the parse
            // builder's Delay rather than by constructing the parsers directly.
            BytesParser = Parsing.parse.Delay<Tuple<byte[], int>, Parsing.ParseResult<byte[]>>(new InternalParsers.DelayedBytesParser());
            FloatParser = Parsing.parse.Delay<Tuple<byte[], int>, Parsing.ParseResult<float>>(new InternalParsers.DelayedFloatParser());

            // The converters lift a parsed byte array or float to object, so both parsers share
            // the ParseResult<object> type needed to sit in one list.
            FSharpFunc<byte[], object> bytesToObject = new InternalParsers.BytesToObjectConverter();
            FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<object>> objectFromBytes = new InternalParsers.ObjectFromBytesParser(bytesToObject);
            FSharpFunc<float, object> floatToObject = new InternalParsers.FloatToObjectConverter();
            // Two Cons calls onto Empty give the list the order objectFromBytes, then the
            // float-based parser.
            ObjectParsers = FSharpList<FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<object>>>.Cons(
                objectFromBytes,
                FSharpList<FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<object>>>.Cons(
                    new InternalParsers.FloatObjectParser(floatToObject),
                    FSharpList<FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<object>>>.Empty));
            // Takes no arguments and is not handed ObjectParsers.
            ObjectParser = new InternalParsers.ObjectFallbackParser();

            // Exposed on its own; the command parsers below use InternalParsers.semicolon instead
            // of this field.
            SemicolonParser = Parsing.matchChar(';');

            // Reads 'G', a number, then ';'. As the type arguments show, the >>. step keeps the
            // int and drops the 'G' char, and the .>> step keeps the int and drops the terminator.
            FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<int>> prefixedNumber =
                Parsing.op_DotGreaterGreater<Tuple<byte[], int>, int, char>(
                    Parsing.op_GreaterGreaterDot<Tuple<byte[], int>, char, int>(Parsing.matchChar('G'), InternalParsers.parseNumber),
                    InternalParsers.semicolon);
            // GetCommandParserType receives the number parser together with this int-to-SNCommand
            // factory.
            FSharpFunc<int, Message.SNCommand> buildCommand = new InternalParsers.GetCommandFactory();
            GetCommandParser = new InternalParsers.GetCommandParserType(prefixedNumber, buildCommand);
            // Assignment parsers come from parseAssignment given a prefix string and a factory;
            // the prefixes used here are G, GE, SE, N and FE.
            GetAssignmentParser = InternalParsers.parseAssignment<Message.SNCommand>("G", new InternalParsers.GetAssignmentFactory());
            EmptyCommandParser = new InternalParsers.EmptyCommandParserType();
            GetErrorAssignmentParser = InternalParsers.parseAssignment<Message.SNCommand>("GE", new InternalParsers.GetErrorAssignmentFactory());
            // Assigned a factory object directly, with no sub-parser passed in; the SetError,
            // Notification and FunctionError command parsers follow the same pattern.
            GetErrorCommandParser = new InternalParsers.GetErrorCommandFactory();

            // prefixedNumber is reused for the set group. This form ends in ',' instead of ';'
            // because a float value follows the number.
            prefixedNumber =
                Parsing.op_DotGreaterGreater<Tuple<byte[], int>, int, char>(
                    Parsing.op_GreaterGreaterDot<Tuple<byte[], int>, char, int>(Parsing.matchChar('S'), InternalParsers.parseNumber),
                    Parsing.matchChar(','));
            // The trailing ';' is matched after the value, so a complete set command reads as
            // 'S', a number, ',', a value, then ';'.
            FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<Tuple<int, float>>> setValue =
                Parsing.op_DotGreaterGreater<Tuple<byte[], int>, Tuple<int, float>, char>(
                    new InternalParsers.SetValueParser(prefixedNumber),
                    InternalParsers.semicolon);
            // Maps the (number, float) tuple produced by setValue to an SNCommand.
            FSharpFunc<Tuple<int, float>, Message.SNCommand> buildSetCommand = new InternalParsers.SetCommandBuilder();
            SetCommandParser = new InternalParsers.SetCommandParserType(setValue, buildSetCommand);

            // prefixedNumber is rebuilt with ';' as the terminator for the set response,
            // which carries a number only. The comma form above has already been captured by
            // SetValueParser, so replacing the local does not change it.
            prefixedNumber =
                Parsing.op_DotGreaterGreater<Tuple<byte[], int>, int, char>(
                    Parsing.op_GreaterGreaterDot<Tuple<byte[], int>, char, int>(Parsing.matchChar('S'), InternalParsers.parseNumber),
                    InternalParsers.semicolon);
            // buildCommand is reassigned to the set-response builder; GetCommandParser already
            // captured the earlier Get factory, so it is unaffected.
            buildCommand = new InternalParsers.SetResponseBuilder();
            // Built from the ';'-terminated prefix and the set-response builder, so it reads 'S',
            // a number, then ';' with no value.
            SetResponseParser = new InternalParsers.SetResponseParserType(prefixedNumber, buildCommand);
            SetErrorAssignmentParser = InternalParsers.parseAssignment<Message.SNCommand>("SE", new InternalParsers.SetErrorAssignmentFactory());
            SetErrorCommandParser = new InternalParsers.SetErrorCommandFactory();

            // The notification and function-error groups each pair a parseAssignment parser with a
            // command parser assigned a factory object directly.
            NotificationAssignmentParser = InternalParsers.parseAssignment<Message.SNCommand>("N", new InternalParsers.NotificationAssignmentFactory());
            NotificationCommandParser = new InternalParsers.NotificationCommandFactory();

            FunctionErrorAssignmentParser = InternalParsers.parseAssignment<Message.SNCommand>("FE", new InternalParsers.FunctionErrorAssignmentFactory());
            FunctionErrorCommandParser = new InternalParsers.FunctionErrorCommandFactory();

            // Each of the four delayed parsers is made by handing a factory to parse.Delay; the
            // last one yields a list of commands rather than a single command.
            DelayedCommandParser = Parsing.parse.Delay<Tuple<byte[], int>, Parsing.ParseResult<Message.SNCommand>>(new InternalParsers.DelayedCommandFactory());
            DelayedSequenceParser = Parsing.parse.Delay<Tuple<byte[], int>, Parsing.ParseResult<Message.SNCommand>>(new InternalParsers.DelayedSequenceFactory());
            DelayedMessageParser = Parsing.parse.Delay<Tuple<byte[], int>, Parsing.ParseResult<Message.SNCommand>>(new InternalParsers.DelayedMessageFactory());
            DelayedCommandListParser = Parsing.parse.Delay<Tuple<byte[], int>, Parsing.ParseResult<FSharpList<Message.SNCommand>>>(new InternalParsers.DelayedCommandListFactory());

            // serializeCommand turns one SNCommand into bytes and is passed into
            // CommandListSerializerType; CommandBatchSerializerType is built with no arguments.
            FSharpFunc<Message.SNCommand, byte[]> serializeCommand = new Message.Serializer.CommandSerializer();
            CommandListSerializer = new Message.Serializer.CommandListSerializerType(serializeCommand);
            CommandBatchSerializer = new Message.Serializer.CommandBatchSerializerType();
        }
    }
}
