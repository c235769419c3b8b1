/*
 * Closure objects chained with Parsing.parse.Bind that turn the bytes of a text protocol into
 * SNCommand values. Each class stores what has been parsed so far in fields. When invoked with the
 * next parsed item, it returns the parser for the rest of the input, so a chain runs through a
 * prefix letter, a number, a separator, a value and ';' before Parsing.parse.Return builds the
 * command. The 'F' chain yields a function call response, and the 'G' chain yields a get request,
 * get response or get error response. DelayedCommandListFactory combines ten command parsers with
 * choice and many and then demands end of input, so the result lists every command in the buffer.
 */
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using System;
using ParserState = System.Tuple<byte[], int>;
using CommandParser = Microsoft.FSharp.Core.FSharpFunc<System.Tuple<byte[], int>, ZenroTra.Parsing.ParseResult<ZenroTra.Message.SNCommand>>;
using CommandListParser = Microsoft.FSharp.Core.FSharpFunc<System.Tuple<byte[], int>, ZenroTra.Parsing.ParseResult<Microsoft.FSharp.Collections.FSharpList<ZenroTra.Message.SNCommand>>>;

namespace ZenroTra
{
    public static partial class Message
    {
        public static partial class Deserializer
        {
            public static partial class InternalParsers
            {
                internal sealed partial class OptionDefaultValueFunc : FSharpFunc<FSharpOption<object>, object>
                {
                    /// <summary>
                    /// The stored value is the fallback used when the option holds nothing.
                    /// </summary>
                    internal OptionDefaultValueFunc(object value)
                    {
                        this.value = value;
                    }

                    /// <summary>
                    /// Returns the option's content when it holds one, otherwise the stored
                    /// fallback. With the null fallback that FunctionCallResponseStart passes, a
                    /// missing value becomes null.
                    /// </summary>
                    public override object Invoke(FSharpOption<object> option)
                    {
                        return OptionModule.DefaultValue(value, option);
                    }
                }

                /// <summary>
                /// Turns a parser that may yield no value into one that always yields an object, by
                /// running parser and passing its option through Transform.
                /// </summary>
                internal sealed class MapParserResultFunc : FSharpFunc<ParserState, Parsing.ParseResult<object>>
                {
                    public FSharpFunc<ParserState, Parsing.ParseResult<FSharpOption<object>>> parser;
                    public FSharpFunc<FSharpOption<object>, object> Transform;

                    internal MapParserResultFunc(FSharpFunc<ParserState, Parsing.ParseResult<FSharpOption<object>>> parser, FSharpFunc<FSharpOption<object>, object> transform)
                    {
                        this.parser = parser;
                        Transform = transform;
                    }

                    public override Parsing.ParseResult<object> Invoke(ParserState state)
                    {
                        // The state is passed as the third argument, so the mapped parser runs
                        // against the same bytes and position the caller reached.
                        return Parsing.op_BarGreaterGreater<ParserState, FSharpOption<object>, object>(parser, Transform, state);
                    }
                }

                /// <summary>
                /// Last step of the 'F' chain, reached after the closing ';'. It discards that char
                /// and builds FunctionCallResponse from the id and value captured in the earlier
                /// steps.
                /// </summary>
                internal sealed class FunctionCallResponseFinisher : FSharpFunc<char, CommandParser>
                {
                    public int functionId;
                    public object result;

                    internal FunctionCallResponseFinisher(int functionId, object result)
                    {
                        this.functionId = functionId;
                        this.result = result;
                    }

                    public override CommandParser Invoke(char terminator)
                    {
                        return Parsing.parse.Return(SNCommand.NewFunctionCallResponse(functionId, result));
                    }
                }

                /// <summary>
                /// Holds the function id once the value is known and requires the semicolon parser
                /// to succeed next, so 'F3=' with no ';' never yields a command.
                /// </summary>
                internal sealed class FunctionCallResponseTail : FSharpFunc<object, CommandParser>
                {
                    public int functionId;

                    internal FunctionCallResponseTail(int functionId)
                    {
                        this.functionId = functionId;
                    }

                    public override CommandParser Invoke(object result)
                    {
                        return Parsing.parse.Bind<char, SNCommand>(semicolon, new FunctionCallResponseFinisher(functionId, result));
                    }
                }

                /// <summary>
                /// Runs after '=' has matched, and ignores that char. The value part is optional:
                /// OptionalValueParser may find nothing, and OptionDefaultValueFunc(null) turns
                /// that into null, so 'F3=;' ends as FunctionCallResponse(3, null).
                /// </summary>
                internal sealed class FunctionCallResponseStart : FSharpFunc<char, CommandParser>
                {
                    public int functionId;

                    internal FunctionCallResponseStart(int functionId)
                    {
                        this.functionId = functionId;
                    }

                    public override CommandParser Invoke(char equalsSign)
                    {
                        // The option result is mapped to a plain object before binding, so
                        // FunctionCallResponseTail receives either the parsed value or null, never
                        // an option.
                        FSharpFunc<ParserState, Parsing.ParseResult<FSharpOption<object>>> optionalValue = new OptionalValueParser();
                        FSharpFunc<FSharpOption<object>, object> withDefault = new OptionDefaultValueFunc(null);
                        return Parsing.parse.Bind<object, SNCommand>(new MapParserResultFunc(optionalValue, withDefault), new FunctionCallResponseTail(functionId));
                    }
                }

                /// <summary>
                /// Receives the number read after 'F' and demands a literal '=' next. On any other
                /// byte the bind fails and the 'F' chain yields no command.
                /// </summary>
                internal sealed class AssignmentEqualsParser : FSharpFunc<int, CommandParser>
                {
                    internal AssignmentEqualsParser()
                    {
                    }

                    public override CommandParser Invoke(int functionId)
                    {
                        return Parsing.parse.Bind<char, SNCommand>(Parsing.matchChar('='), new FunctionCallResponseStart(functionId));
                    }
                }

                /// <summary>
                /// Receives the matched 'F', which it ignores, and reads the function id with
                /// parseNumber.
                /// </summary>
                internal sealed class NumberThenEqualsParser : FSharpFunc<char, CommandParser>
                {
                    internal NumberThenEqualsParser()
                    {
                    }

                    public override CommandParser Invoke(char prefix)
                    {
                        return Parsing.parse.Bind<int, SNCommand>(parseNumber, new AssignmentEqualsParser());
                    }
                }

                /// <summary>
                /// Builds the whole 'F' parser only when invoked with unit: 'F', number, '=',
                /// optional value, ';'. Each call creates a fresh chain of closure objects.
                /// </summary>
                internal sealed class DelayedSequenceFactory : FSharpFunc<Unit, CommandParser>
                {
                    internal DelayedSequenceFactory()
                    {
                    }

                    public override CommandParser Invoke(Unit unit)
                    {
                        return Parsing.parse.Bind<char, SNCommand>(Parsing.matchChar('F'), new NumberThenEqualsParser());
                    }
                }

                /// <summary>
                /// Wraps a single-char parser with Parsing.optional, so an absent char gives an
                /// option instead of a failure. Here it lets the 'E' after 'G' be left out.
                /// </summary>
                internal sealed class OptionalCharParser2 : FSharpFunc<ParserState, Parsing.ParseResult<FSharpOption<char>>>
                {
                    public FSharpFunc<ParserState, Parsing.ParseResult<char>> parser;

                    internal OptionalCharParser2(FSharpFunc<ParserState, Parsing.ParseResult<char>> parser)
                    {
                        this.parser = parser;
                    }

                    public override Parsing.ParseResult<FSharpOption<char>> Invoke(ParserState state)
                    {
                        return Parsing.optional<char>(parser, state.Item1, state.Item2);
                    }
                }

                /// <summary>
                /// End of the error path of the 'G' chain: after ';' it returns GetErrorResponse
                /// with the id and the float read earlier.
                /// </summary>
                internal sealed class GetErrorResponseFinisher : FSharpFunc<char, CommandParser>
                {
                    public int id;
                    public float value;

                    internal GetErrorResponseFinisher(int id, float value)
                    {
                        this.id = id;
                        this.value = value;
                    }

                    public override CommandParser Invoke(char terminator)
                    {
                        return Parsing.parse.Return(SNCommand.NewGetErrorResponse(id, value));
                    }
                }

                /// <summary>
                /// Keeps the id once the error float is read and requires ';' before the command is
                /// built.
                /// </summary>
                internal sealed class GetErrorValueParser : FSharpFunc<float, CommandParser>
                {
                    public int id;

                    internal GetErrorValueParser(int id)
                    {
                        this.id = id;
                    }

                    public override CommandParser Invoke(float value)
                    {
                        return Parsing.parse.Bind<char, SNCommand>(semicolon, new GetErrorResponseFinisher(id, value));
                    }
                }

                /// <summary>
                /// A parser that always fails with the stored message and consumes nothing.
                /// GetterSymbolDispatcher returns it for a symbol that is neither ';' nor '='.
                /// </summary>
                internal sealed class FailureParser : CommandParser
                {
                    public string err;

                    internal FailureParser(string err)
                    {
                        this.err = err;
                    }

                    public override Parsing.ParseResult<SNCommand> Invoke(ParserState state)
                    {
                        byte[] bytes = state.Item1;
                        int position = state.Item2;
                        // The state is rebuilt with the same bytes and position, so the failure
                        // points just past the symbol that pChar already read.
                        return Parsing.ParseResult<SNCommand>.NewFailure(new ParserState(bytes, position), err);
                    }
                }

                /// <summary>
                /// Receives the float read after 'G&lt;id&gt;=' and requires ';'. The nested
                /// GetResponseTerminator then returns GetResponse(id, value).
                /// </summary>
                internal sealed class GetResponseFinisher : FSharpFunc<float, CommandParser>
                {
                    public int id;

                    internal GetResponseFinisher(int id)
                    {
                        this.id = id;
                    }

                    public override CommandParser Invoke(float value)
                    {
                        return Parsing.parse.Bind<char, SNCommand>(semicolon, new GetResponseTerminator(id, value));
                    }

                    /// <summary>
                    /// Private to GetResponseFinisher. It only discards the ';' and builds the
                    /// command from its own copies of id and value.
                    /// </summary>
                    private sealed class GetResponseTerminator : FSharpFunc<char, CommandParser>
                    {
                        private readonly int id;
                        private readonly float value;

                        internal GetResponseTerminator(int id, float value)
                        {
                            this.id = id;
                            this.value = value;
                        }

                        public override CommandParser Invoke(char terminator)
                        {
                            return Parsing.parse.Return(SNCommand.NewGetResponse(id, value));
                        }
                    }
                }

                /// <summary>
                /// Chooses the get form from the char after the id: ';' ends a request, '=' starts
                /// a response value, and anything else fails. For 'G7;' it returns GetRequest(7).
                /// For 'G7=1.5;' it reads 1.5 and ends in GetResponse(7, 1.5).
                /// </summary>
                internal sealed class GetterSymbolDispatcher : FSharpFunc<char, CommandParser>
                {
                    public int id;

                    internal GetterSymbolDispatcher(int id)
                    {
                        this.id = id;
                    }

                    public override CommandParser Invoke(char symbol)
                    {
                        if (symbol == ';')
                        {
                            return Parsing.parse.Return(SNCommand.NewGetRequest(id));
                        }
                        if (symbol == '=')
                        {
                            // The float after '=' is handed on with the id; the ';' check happens
                            // in GetResponseFinisher.
                            return Parsing.parse.Bind<float, SNCommand>(Parsing.pFloat32, new GetResponseFinisher(id));
                        }
                        // The %A format prints the char in F# form, so a stray '#' gives the
                        // message "Unexpected symbol in getter: '#'".
                        string err = PrintfModule.PrintFormatToStringThen<FSharpFunc<char, string>>(new PrintfFormat<FSharpFunc<char, string>, Unit, string, string, char>("Unexpected symbol in getter: %A")).Invoke(symbol);
                        return new FailureParser(err);
                    }
                }

                /// <summary>
                /// Decides after the id whether the 'E' marker was seen. An F# None option is null
                /// at runtime, so a non-null errorMarker means 'E' matched.
                /// </summary>
                internal sealed class SetValueDispatcher : FSharpFunc<int, CommandParser>
                {
                    public FSharpOption<char> errorMarker;

                    internal SetValueDispatcher(FSharpOption<char> errorMarker)
                    {
                        this.errorMarker = errorMarker;
                    }

                    public override CommandParser Invoke(int id)
                    {
                        // With 'E', a float is read right after the id with nothing in between,
                        // then ';'. Without it, one more char is read and handed to
                        // GetterSymbolDispatcher.
                        if (errorMarker != null)
                        {
                            return Parsing.parse.Bind<float, SNCommand>(Parsing.pFloat32, new GetErrorValueParser(id));
                        }
                        return Parsing.parse.Bind<char, SNCommand>(Parsing.pChar, new GetterSymbolDispatcher(id));
                    }
                }

                /// <summary>
                /// Carries the optional 'E' result forward while parseNumber reads the id, so
                /// SetValueDispatcher sees both.
                /// </summary>
                internal sealed class SetOptionalFlagParser : FSharpFunc<FSharpOption<char>, CommandParser>
                {
                    internal SetOptionalFlagParser()
                    {
                    }

                    public override CommandParser Invoke(FSharpOption<char> errorMarker)
                    {
                        return Parsing.parse.Bind<int, SNCommand>(parseNumber, new SetValueDispatcher(errorMarker));
                    }
                }

                /// <summary>
                /// Runs after 'G', ignoring that char, and tries 'E' as an optional char. This lets
                /// both 'G5;' and 'GE5' followed by a float enter the same chain.
                /// </summary>
                internal sealed class GetErrorPrefixParser : FSharpFunc<char, CommandParser>
                {
                    internal GetErrorPrefixParser()
                    {
                    }

                    public override CommandParser Invoke(char prefix)
                    {
                        FSharpFunc<ParserState, Parsing.ParseResult<char>> errorMarker = Parsing.matchChar('E');
                        return Parsing.parse.Bind<FSharpOption<char>, SNCommand>(new OptionalCharParser2(errorMarker), new SetOptionalFlagParser());
                    }
                }

                /// <summary>
                /// Builds, when invoked with unit, the whole 'G' parser that covers GetRequest,
                /// GetResponse and GetErrorResponse.
                /// </summary>
                internal sealed class DelayedMessageFactory : FSharpFunc<Unit, CommandParser>
                {
                    internal DelayedMessageFactory()
                    {
                    }

                    public override CommandParser Invoke(Unit unit)
                    {
                        return Parsing.parse.Bind<char, SNCommand>(Parsing.matchChar('G'), new GetErrorPrefixParser());
                    }
                }

                /// <summary>
                /// Hands its list of command parsers to Parsing.choice along with the unpacked
                /// buffer and position. The list comes from DelayedCommandListFactory in a fixed
                /// order.
                /// </summary>
                internal sealed class ChoiceOfCommandsParser : CommandParser
                {
                    public FSharpList<CommandParser> parsers;

                    internal ChoiceOfCommandsParser(FSharpList<CommandParser> parsers)
                    {
                        this.parsers = parsers;
                    }

                    public override Parsing.ParseResult<SNCommand> Invoke(ParserState state)
                    {
                        return Parsing.choice<SNCommand>(parsers, state.Item1, state.Item2);
                    }
                }

                /// <summary>
                /// Runs one command parser repeatedly through Parsing.many and collects the
                /// resulting commands into an F# list.
                /// </summary>
                internal sealed class ManyCommandsParser : CommandListParser
                {
                    public CommandParser parser;

                    internal ManyCommandsParser(CommandParser parser)
                    {
                        this.parser = parser;
                    }

                    public override Parsing.ParseResult<FSharpList<SNCommand>> Invoke(ParserState state)
                    {
                        return Parsing.many<SNCommand>(parser, state.Item1, state.Item2);
                    }
                }

                /// <summary>
                /// Yields unit through Parsing.EOI at the current position. CommandsToEndParser
                /// uses it to require that nothing is left after the commands.
                /// </summary>
                internal sealed class EndOfInputParser : FSharpFunc<ParserState, Parsing.ParseResult<Unit>>
                {
                    internal EndOfInputParser()
                    {
                    }

                    public override Parsing.ParseResult<Unit> Invoke(ParserState state)
                    {
                        return Parsing.EOI(state.Item1, state.Item2);
                    }
                }

                /// <summary>
                /// Holds the parsed command list until end of input is confirmed, then returns it
                /// unchanged.
                /// </summary>
                internal sealed class ReturnCommandsParser : FSharpFunc<Unit, CommandListParser>
                {
                    public FSharpList<SNCommand> commands;

                    internal ReturnCommandsParser(FSharpList<SNCommand> commands)
                    {
                        this.commands = commands;
                    }

                    public override CommandListParser Invoke(Unit endOfInput)
                    {
                        return Parsing.parse.Return(commands);
                    }
                }

                /// <summary>
                /// Turns a list of commands into a parser that succeeds with that list only if EOI
                /// follows. Trailing bytes that no command parser accepts therefore make the whole
                /// parse fail instead of being dropped.
                /// </summary>
                internal sealed class CommandsToEndParser : FSharpFunc<FSharpList<SNCommand>, CommandListParser>
                {
                    internal CommandsToEndParser()
                    {
                    }

                    public override CommandListParser Invoke(FSharpList<SNCommand> commands)
                    {
                        return Parsing.parse.Bind<Unit, FSharpList<SNCommand>>(new EndOfInputParser(), new ReturnCommandsParser(commands));
                    }
                }

                /// <summary>
                /// Top-level parser for a buffer: a run of commands, each matched by one of the ten
                /// command parsers, followed by end of input.
                /// </summary>
                internal sealed class DelayedCommandListFactory : FSharpFunc<Unit, CommandListParser>
                {
                    internal DelayedCommandListFactory()
                    {
                    }

                    public override CommandListParser Invoke(Unit unit)
                    {
                        // The array order is the order in which the alternatives are given to
                        // Parsing.choice. parseGetResponse comes before parseGetRequest, and the
                        // set forms come before the function call forms.
                        FSharpList<CommandParser> parsers = ListModule.OfArray(new CommandParser[]
                        {
                            parseGetResponse,
                            parseGetRequest,
                            parseGetError,
                            parseSetRequest,
                            parseSetResponse,
                            parseSetError,
                            parseFunctionCallRequest,
                            parseFunctionCallResponse,
                            parseFunctionError,
                            parseNotification
                        });
                        CommandParser anyCommand = new ChoiceOfCommandsParser(parsers);
                        // The command list is returned only through CommandsToEndParser, so it is
                        // the result only once the whole buffer has been consumed.
                        return Parsing.parse.Bind<FSharpList<SNCommand>, FSharpList<SNCommand>>(new ManyCommandsParser(anyCommand), new CommandsToEndParser());
                    }
                }
            }
        }
    }
}
