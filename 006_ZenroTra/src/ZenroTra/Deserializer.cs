/*
 * Parser-combinator closures that decode SNCommand messages and loose values from a byte buffer.
 * Every parser here is an FSharpFunc that takes a (byte[], position) tuple and returns a
 * Parsing.ParseResult, so parsers can be stored, passed to combinators and invoked uniformly.
 * Multi-step grammars are built as chains of Bind calls: each binder class receives the value
 * parsed by the previous step, keeps it and any earlier values in fields, and returns the parser
 * for the next step, with the last link building the result. Factory classes turn parsed ints or
 * (int, float) pairs into SNCommand cases, and thin delegating parsers forward to static parser
 * fields on InternalParsers.
 */
using System;
using System.Collections.Generic;
using Microsoft.FSharp.Core;

using Microsoft.FSharp.Collections;
namespace ZenroTra
{
	public static partial class Message
	{
		public static partial class Deserializer
		{
			public static partial class InternalParsers
			{
				internal sealed partial class FloatObjectParser : FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<object>>
				{
					/// <summary>
					/// Runs parseFloat and, through op_BarGreaterGreater, passes its float through
					/// Converter, so a float match comes back as a ParseResult&lt;object&gt; that
					/// can sit beside other value parsers.
					/// </summary>
					public override Parsing.ParseResult<object> Invoke(Tuple<byte[], int> state)
					{
						return Parsing.op_BarGreaterGreater(Message.Deserializer.InternalParsers.parseFloat, Converter, state);
					}
				}

				/// <summary>
				/// Parses one value of any kind by offering the position to every parser in
				/// ValueParserList through Parsing.choice. ValueParserList is read at call time, so
				/// it only has to be populated before the first Invoke.
				/// </summary>
				[Serializable]
				internal sealed class ObjectFallbackParser : FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<object>>
				{
					internal ObjectFallbackParser()
					{
					}

					public override Parsing.ParseResult<object> Invoke(Tuple<byte[], int> tupledArg)
					{
						var item = tupledArg.Item1;
						var item2 = tupledArg.Item2;
						return Parsing.choice<object>(Message.Deserializer.InternalParsers.ValueParserList, item, item2);
					}
				}

				/// <summary>
				/// Turns a prefix character into the byte to match, which is how PrefixedPairParser
				/// gets byte patterns from a char sequence.
				/// </summary>
				[Serializable]
				internal sealed class CharToByteConverter : FSharpFunc<char, byte>
				{
					internal CharToByteConverter()
					{
					}

					public override byte Invoke(char value)
					{
						return (byte) value;
					}
				}

				/// <summary>
				/// Wraps a fixed byte pattern as a parser; Parsing.matchBytes does the comparison
				/// against the buffer at the given position.
				/// </summary>
				[Serializable]
				internal sealed class ByteMatchParser : FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<byte[]>>
				{
	                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	                public byte[] bytes;

					internal ByteMatchParser(byte[] bytes)
					{
						this.bytes = bytes;
					}

					public override Parsing.ParseResult<byte[]> Invoke(Tuple<byte[], int> tupledArg)
					{
						var s = tupledArg.Item1;
						var pos = tupledArg.Item2;
						return Parsing.matchBytes(this.bytes, s, pos);
					}
				}

				/// <summary>
				/// Last link of the prefixed-pair chain: by the time it runs, the id and the float
				/// are both known, so it only builds the result.
				/// </summary>
				[Serializable]
				internal sealed class ReturnPairResult<a> : FSharpFunc<char, FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<a>>>
				{
					/// <summary>
					/// Turns the collected (id, value) pair into the caller's result type; the same
					/// combiner instance is handed down every link of the chain to reach here.
					/// </summary>
					public FSharpFunc<Tuple<int, float>, a> Combiner;

					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public int id;

					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public float value;

					internal ReturnPairResult(FSharpFunc<Tuple<int, float>, a> combiner, int id, float value)
					{
						this.Combiner = combiner;
						this.id = id;
						this.value = value;
					}

					/// <summary>
					/// The semicolon char is ignored; the parser returned by parse.Return yields
					/// Combiner applied to the captured id and value. Example: with id 12 and value
					/// 3.5f it returns Combiner((12, 3.5f)).
					/// </summary>
					public override FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<a>> Invoke(char separator)
					{
						return Parsing.parse.Return<a>(Combiner.Invoke(new Tuple<int, float>(id, value)));
					}
				}

				/// <summary>
				/// Fourth link of the prefixed-pair chain: receives the float and then demands a
				/// semicolon before the pair is finished.
				/// </summary>
				[Serializable]
				internal sealed class PairSemicolonBinder<a> : FSharpFunc<float, FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<a>>>
				{
					public FSharpFunc<Tuple<int, float>, a> Combiner;

					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public int id;

					internal PairSemicolonBinder(FSharpFunc<Tuple<int, float>, a> combiner, int id)
					{
						this.Combiner = combiner;
						this.id = id;
					}

					/// <summary>
					/// Binds InternalParsers.semicolon to a new ReturnPairResult that carries the
					/// id from earlier plus this float, so a missing terminator fails the whole
					/// pair instead of yielding a result.
					/// </summary>
					public override FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<a>> Invoke(float value)
					{
						return Parsing.parse.Bind<char, a>(Message.Deserializer.InternalParsers.semicolon, new ReturnPairResult<a>(this.Combiner, this.id, value));
					}
				}

				/// <summary>
				/// Third link: runs after the '=' has matched and moves on to reading the float.
				/// </summary>
				[Serializable]
				internal sealed class PairFloatBinder<a> : FSharpFunc<char, FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<a>>>
				{
					public FSharpFunc<Tuple<int, float>, a> Combiner;

					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public int id;

					internal PairFloatBinder(FSharpFunc<Tuple<int, float>, a> combiner, int id)
					{
						this.Combiner = combiner;
						this.id = id;
					}

					/// <summary>
					/// The '=' char itself carries no data and is dropped; only the id moves
					/// forward, into a PairSemicolonBinder that pFloat32's result is bound to.
					/// </summary>
					public override FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<a>> Invoke(char equalsSign)
					{
						return Parsing.parse.Bind<float, a>(Parsing.pFloat32, new PairSemicolonBinder<a>(this.Combiner, this.id));
					}
				}

				/// <summary>
				/// Second link: receives the number parsed after the prefix and requires an '=' to
				/// follow it.
				/// </summary>
				[Serializable]
				internal sealed class PairEqualsBinder<a> : FSharpFunc<int, FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<a>>>
				{
					public FSharpFunc<Tuple<int, float>, a> Combiner;

					internal PairEqualsBinder(FSharpFunc<Tuple<int, float>, a> combiner)
					{
						this.Combiner = combiner;
					}

					public override FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<a>> Invoke(int id)
					{
						// Binds matchChar('=') to a PairFloatBinder holding the id, so input such
						// as prefix, number, then anything but '=' fails at this step.
						return Parsing.parse.Bind<char, a>(Parsing.matchChar('='), new PairFloatBinder<a>(this.Combiner, id));
					}
				}

				/// <summary>
				/// First link after the prefix: the matched prefix bytes are discarded and the
				/// numeric id is parsed next.
				/// </summary>
				[Serializable]
				internal sealed class PrefixNumberBinder<a> : FSharpFunc<byte[], FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<a>>>
				{
					public FSharpFunc<Tuple<int, float>, a> Combiner;

					internal PrefixNumberBinder(FSharpFunc<Tuple<int, float>, a> combiner)
					{
						this.Combiner = combiner;
					}

					public override FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<a>> Invoke(byte[] prefixBytes)
					{
						// Uses InternalParsers.parseNumber for the id; its int result flows into
						// PairEqualsBinder. prefixBytes is unused because the prefix only selects
						// the message kind.
						return Parsing.parse.Bind<int, a>(Message.Deserializer.InternalParsers.parseNumber, new PairEqualsBinder<a>(this.Combiner));
					}
				}

				/// <summary>
				/// Builds the full grammar prefix, number, '=', float, ';' and hands (number,
				/// float) to the combiner. Example: for prefix "G" with parseNumber yielding 12 and
				/// pFloat32 yielding 3.5f, the chain ends with Combiner((12, 3.5f)).
				/// </summary>
				[Serializable]
				internal sealed class PrefixedPairParser<a> : FSharpFunc<Unit, FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<a>>>
				{
					/// <summary>
					/// Characters of the message prefix; each is narrowed to a byte by
					/// CharToByteConverter, so only single-byte characters match as written.
					/// </summary>
					public IEnumerable<char> prefix;
					public FSharpFunc<Tuple<int, float>, a> Combiner;

					internal PrefixedPairParser(IEnumerable<char> prefix, FSharpFunc<Tuple<int, float>, a> combiner)
					{
						this.prefix = prefix;
						this.Combiner = combiner;
					}

					/// <summary>
					/// Takes unit so the parser is built only when requested; the prefix byte array
					/// is rebuilt from the char sequence on each call, so the result reflects the
					/// prefix field's contents at that moment.
					/// </summary>
					public override FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<a>> Invoke(Unit unitVar)
					{
						Parsing.BinParserBuilder parse = Parsing.parse;
						byte[] bytes = SeqModule.ToArray<byte>(SeqModule.Map<char, byte>(new CharToByteConverter(), this.prefix));
						return parse.Bind<byte[], a>(new ByteMatchParser(bytes), new PrefixNumberBinder<a>(this.Combiner));
					}
				}

				/// <summary>
				/// Maps a parsed int to a GetRequest command; used as the Mapper for an int parser.
				/// </summary>
				[Serializable]
				internal sealed class GetCommandFactory : FSharpFunc<int, Message.SNCommand>
				{
					internal GetCommandFactory()
					{
					}

					public override Message.SNCommand Invoke(int arg0)
					{
						return Message.SNCommand.NewGetRequest(arg0);
					}
				}

				/// <summary>
				/// Adapts an int parser into an SNCommand parser by applying Mapper to its result
				/// through op_BarGreaterGreater; a failure of parser is passed on by that operator
				/// rather than calling Mapper.
				/// </summary>
				[Serializable]
				internal sealed class GetCommandParserType : FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<Message.SNCommand>>
				{
					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<int>> parser;

					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public FSharpFunc<int, Message.SNCommand> Mapper;
    
					internal GetCommandParserType(FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<int>> parser, FSharpFunc<int, Message.SNCommand> mapper)
					{
						this.parser = parser;
						this.Mapper = mapper;
					}

					public override Parsing.ParseResult<Message.SNCommand> Invoke(Tuple<byte[], int> state)
					{
						// State is passed straight through, so parser starts at the same position
						// this parser was given.
						return Parsing.op_BarGreaterGreater(this.parser, this.Mapper, state);
					}
				}

				/// <summary>
				/// Combiner that turns a parsed (id, float) pair into a GetResponse command, for
				/// use at the end of a prefixed-pair chain.
				/// </summary>
				[Serializable]
				internal sealed class GetAssignmentFactory : FSharpFunc<Tuple<int, float>, Message.SNCommand>
				{
					internal GetAssignmentFactory()
					{
					}

					public override Message.SNCommand Invoke(Tuple<int, float> tupledArg)
					{
						var item = tupledArg.Item1;
						var item2 = tupledArg.Item2;
						return Message.SNCommand.NewGetResponse(item, item2);
					}
				}

				/// <summary>
				/// Forwards to the static InternalParsers.ParseGetValue. Reading the field at call
				/// time rather than capturing it lets this object be created before that field is
				/// assigned, as long as it is set before the first Invoke.
				/// </summary>
				[Serializable]
				internal sealed class EmptyCommandParserType : FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<Message.SNCommand>>
				{
					internal EmptyCommandParserType()
					{
					}

					public override Parsing.ParseResult<Message.SNCommand> Invoke(Tuple<byte[], int> tupledArg)
					{
						var item = tupledArg.Item1;
						var pos = tupledArg.Item2;
						return Message.Deserializer.InternalParsers.ParseGetValue.Invoke(new Tuple<byte[], int>(item, pos));
					}
				}

				/// <summary>
				/// Combiner that turns a parsed (id, float) pair into a GetErrorResponse command.
				/// </summary>
				[Serializable]
				internal sealed class GetErrorAssignmentFactory : FSharpFunc<Tuple<int, float>, Message.SNCommand>
				{
					internal GetErrorAssignmentFactory()
					{
					}

					public override Message.SNCommand Invoke(Tuple<int, float> tupledArg)
					{
						var item = tupledArg.Item1;
						var item2 = tupledArg.Item2;
						return Message.SNCommand.NewGetErrorResponse(item, item2);
					}
				}

				/// <summary>
				/// Forwards to the static InternalParsers.ParseSetValue at call time, with the same
				/// late-binding reason as the other forwarding parsers.
				/// </summary>
				[Serializable]
				internal sealed class GetErrorCommandFactory : FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<Message.SNCommand>>
				{
					internal GetErrorCommandFactory()
					{
					}

					public override Parsing.ParseResult<Message.SNCommand> Invoke(Tuple<byte[], int> tupledArg)
					{
						var item = tupledArg.Item1;
						var pos = tupledArg.Item2;
						return Message.Deserializer.InternalParsers.ParseSetValue.Invoke(new Tuple<byte[], int>(item, pos));
					}
				}

				/// <summary>
				/// Runs parserA and then pFloat32 in sequence and, as the (int, float) result type
				/// shows, keeps both results as one pair.
				/// </summary>
				[Serializable]
				internal sealed class SetValueParser : FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<Tuple<int, float>>>
				{
	                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	                public FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<int>> parserA;
    
					internal SetValueParser(FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<int>> parserA)
					{
						this.parserA = parserA;
					}

					public override Parsing.ParseResult<Tuple<int, float>> Invoke(Tuple<byte[], int> state)
					{
						// Both steps must succeed for a pair; parserA supplies the int and
						// pFloat32 the float.
						return Parsing.op_DotGreaterGreaterDot(this.parserA, Parsing.pFloat32, state);
					}
				}

				/// <summary>
				/// Combiner that turns the (int, float) pair from SetValueParser into a SetRequest
				/// command.
				/// </summary>
				[Serializable]
				internal sealed class SetCommandBuilder : FSharpFunc<Tuple<int, float>, Message.SNCommand>
				{
					internal SetCommandBuilder()
					{
					}

					public override Message.SNCommand Invoke(Tuple<int, float> tupledArg)
					{
						return Message.SNCommand.NewSetRequest(tupledArg.Item1, tupledArg.Item2);
					}
				}

				/// <summary>
				/// Maps an (int, float) pair parser, such as SetValueParser, to an SNCommand by
				/// applying Mapper to its result.
				/// </summary>
				[Serializable]
				internal sealed class SetCommandParserType : FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<Message.SNCommand>>
				{
					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<Tuple<int, float>>> parser;
					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public FSharpFunc<Tuple<int, float>, Message.SNCommand> Mapper;
    
					internal SetCommandParserType(FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<Tuple<int, float>>> parser, FSharpFunc<Tuple<int, float>, Message.SNCommand> mapper)
					{
						this.parser = parser;
						this.Mapper = mapper;
					}

					public override Parsing.ParseResult<Message.SNCommand> Invoke(Tuple<byte[], int> state)
					{
						return Parsing.op_BarGreaterGreater(this.parser, this.Mapper, state);
					}
				}

				/// <summary>
				/// Maps a parsed int to a SetResponse command.
				/// </summary>
				[Serializable]
				internal sealed class SetResponseBuilder : FSharpFunc<int, Message.SNCommand>
				{
					internal SetResponseBuilder()
					{
					}

					public override Message.SNCommand Invoke(int arg0)
					{
						return Message.SNCommand.NewSetResponse(arg0);
					}
				}

				/// <summary>
				/// Adapts an int parser into an SNCommand parser through Mapper, in the same way as
				/// GetCommandParserType.
				/// </summary>
				[Serializable]
				internal sealed class SetResponseParserType : FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<Message.SNCommand>>
				{
					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<int>> parser;
					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public FSharpFunc<int, Message.SNCommand> Mapper;

					internal SetResponseParserType(FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<int>> parser, FSharpFunc<int, Message.SNCommand> mapper)
					{
						this.parser = parser;
						this.Mapper = mapper;
					}

					public override Parsing.ParseResult<Message.SNCommand> Invoke(Tuple<byte[], int> state)
					{
						return Parsing.op_BarGreaterGreater(this.parser, this.Mapper, state);
					}
				}

				/// <summary>
				/// Combiner that turns a parsed (id, float) pair into a SetErrorResponse command.
				/// </summary>
				[Serializable]
				internal sealed class SetErrorAssignmentFactory : FSharpFunc<Tuple<int, float>, Message.SNCommand>
				{
					internal SetErrorAssignmentFactory()
					{
					}

					public override Message.SNCommand Invoke(Tuple<int, float> tupledArg)
					{
						var item = tupledArg.Item1;
						var item2 = tupledArg.Item2;
						return Message.SNCommand.NewSetErrorResponse(item, item2);
					}
				}

				/// <summary>
				/// Forwards to the static InternalParsers.ParseNotificationValue at call time, so
				/// that field may be assigned after this object is created.
				/// </summary>
				[Serializable]
				internal sealed class SetErrorCommandFactory : FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<Message.SNCommand>>
				{
					internal SetErrorCommandFactory()
					{
					}

					public override Parsing.ParseResult<Message.SNCommand> Invoke(Tuple<byte[], int> tupledArg)
					{
						var item = tupledArg.Item1;
						var pos = tupledArg.Item2;
						return Message.Deserializer.InternalParsers.ParseNotificationValue.Invoke(new Tuple<byte[], int>(item, pos));
					}
				}

				/// <summary>
				/// Combiner that turns a parsed (id, float) pair into a Notification command.
				/// </summary>
				[Serializable]
				internal sealed class NotificationAssignmentFactory : FSharpFunc<Tuple<int, float>, Message.SNCommand>
				{
					internal NotificationAssignmentFactory()
					{
					}

					public override Message.SNCommand Invoke(Tuple<int, float> tupledArg)
					{
						var item = tupledArg.Item1;
						var item2 = tupledArg.Item2;
						return Message.SNCommand.NewNotification(item, item2);
					}
				}

				/// <summary>
				/// Forwards to the static InternalParsers.ParseFunctionValue at call time.
				/// </summary>
				[Serializable]
				internal sealed class NotificationCommandFactory : FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<Message.SNCommand>>
				{
					internal NotificationCommandFactory()
					{
					}

					public override Parsing.ParseResult<Message.SNCommand> Invoke(Tuple<byte[], int> tupledArg)
					{
						var item = tupledArg.Item1;
						var pos = tupledArg.Item2;
						return Message.Deserializer.InternalParsers.ParseFunctionValue.Invoke(new Tuple<byte[], int>(item, pos));
					}
				}

				/// <summary>
				/// Combiner that turns a parsed (id, float) pair into a FunctionErrorResponse
				/// command.
				/// </summary>
				[Serializable]
				internal sealed class FunctionErrorAssignmentFactory : FSharpFunc<Tuple<int, float>, Message.SNCommand>
				{
					internal FunctionErrorAssignmentFactory()
					{
					}

					public override Message.SNCommand Invoke(Tuple<int, float> tupledArg)
					{
						var item = tupledArg.Item1;
						var item2 = tupledArg.Item2;
						return Message.SNCommand.NewFunctionErrorResponse(item, item2);
					}
				}

				/// <summary>
				/// Forwards to the static InternalParsers.ParseFunctionCallValue at call time.
				/// </summary>
				[Serializable]
				internal sealed class FunctionErrorCommandFactory : FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<Message.SNCommand>>
				{
					internal FunctionErrorCommandFactory()
					{
					}

					public override Parsing.ParseResult<Message.SNCommand> Invoke(Tuple<byte[], int> tupledArg)
					{
						var item = tupledArg.Item1;
						var pos = tupledArg.Item2;
						return Message.Deserializer.InternalParsers.ParseFunctionCallValue.Invoke(new Tuple<byte[], int>(item, pos));
					}
				}

				/// <summary>
				/// Applies the stored value parser repeatedly through Parsing.many and collects the
				/// results into an F# list, in the order they were parsed.
				/// </summary>
				[Serializable]
				internal sealed class ValueListParser : FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<FSharpList<object>>>
				{
					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<object>> parser;

					internal ValueListParser(FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<object>> parser)
					{
						this.parser = parser;
					}

					public override Parsing.ParseResult<FSharpList<object>> Invoke(Tuple<byte[], int> tupledArg)
					{
						var s = tupledArg.Item1;
						var pos = tupledArg.Item2;
						return Parsing.many(this.parser, s, pos);
					}
				}

				/// <summary>
				/// Final link of the function-call chain: runs after the closing semicolon and
				/// builds the request from the id and argument list kept in its fields.
				/// </summary>
				[Serializable]
				internal sealed class FunctionCallRequestBuilder : FSharpFunc<char, FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<Message.SNCommand>>>
				{
					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public int functionId;
					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public FSharpList<object> args;
    
					internal FunctionCallRequestBuilder(int functionId, FSharpList<object> args)
					{
						this.functionId = functionId;
						this.args = args;
					}

					public override FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<Message.SNCommand>> Invoke(char terminator)
					{
						// The terminator char is ignored; the result is a FunctionCallRequest with
						// the function id and the argument list exactly as parsed.
						return Parsing.parse.Return<Message.SNCommand>(Message.SNCommand.NewFunctionCallRequest(this.functionId, this.args));
					}
				}

				/// <summary>
				/// Receives the parsed argument list and requires a semicolon after it, so the list
				/// is only accepted when the message is terminated.
				/// </summary>
				[Serializable]
				internal sealed class FunctionArgsBinder : FSharpFunc<FSharpList<object>, FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<Message.SNCommand>>>
				{
	                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	                public int functionId;

					internal FunctionArgsBinder(int functionId)
					{
						this.functionId = functionId;
					}

					public override FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<Message.SNCommand>> Invoke(FSharpList<object> args)
					{
						// Uses InternalParsers.semicolon as the terminator and carries both
						// functionId and args forward into FunctionCallRequestBuilder.
						return Parsing.parse.Bind<char, Message.SNCommand>(Message.Deserializer.InternalParsers.semicolon, new FunctionCallRequestBuilder(this.functionId, args));
					}
				}

				/// <summary>
				/// Receives the function id and parses the arguments that follow it.
				/// </summary>
				[Serializable]
				internal sealed class FunctionArgsParser : FSharpFunc<int, FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<Message.SNCommand>>>
				{
					internal FunctionArgsParser()
					{
					}

					public override FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<Message.SNCommand>> Invoke(int functionId)
					{
						Parsing.BinParserBuilder parse = Parsing.parse;
						// Each argument must be preceded by a ','; op_GreaterGreaterDot runs the
						// comma match first and, as its object result type shows, keeps only the
						// value from valueParser.
						FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<object>> parser = Parsing.op_GreaterGreaterDot<Tuple<byte[], int>, char, object>(Parsing.matchChar(','), Message.Deserializer.InternalParsers.valueParser);
						// The comma-prefixed parser is repeated by ValueListParser. Example: if
						// two ",value" groups follow the id, args is a two-element list and the
						// next byte must be the semicolon.
						return parse.Bind<FSharpList<object>, Message.SNCommand>(new Message.Deserializer.InternalParsers.ValueListParser(parser), new Message.Deserializer.InternalParsers.FunctionArgsBinder(functionId));
					}
				}

				/// <summary>
				/// Runs after the 'F' marker has matched; the marker is discarded and the function
				/// id is parsed next.
				/// </summary>
				[Serializable]
				internal sealed class FunctionIdBinder : FSharpFunc<char, FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<Message.SNCommand>>>
				{
					internal FunctionIdBinder()
					{
					}

					public override FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<Message.SNCommand>> Invoke(char marker)
					{
						// parseNumber's int becomes the functionId handed to a fresh
						// FunctionArgsParser.
						return Parsing.parse.Bind<int, Message.SNCommand>(Message.Deserializer.InternalParsers.parseNumber, new Message.Deserializer.InternalParsers.FunctionArgsParser());
					}
				}

				/// <summary>
				/// Entry point of the function-call grammar: 'F', a number, zero or more
				/// comma-prefixed values, then ';'. It takes unit so the chain is built only when
				/// requested.
				/// </summary>
				[Serializable]
				internal sealed class DelayedCommandFactory : FSharpFunc<Unit, FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<Message.SNCommand>>>
				{
					internal DelayedCommandFactory()
					{
					}

					public override FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<Message.SNCommand>> Invoke(Unit unitVar)
					{
						// The chain starts with matchChar('F'); any other first byte fails before
						// a number is read.
						return Parsing.parse.Bind<char, Message.SNCommand>(Parsing.matchChar('F'), new Message.Deserializer.InternalParsers.FunctionIdBinder());
					}
				}

				/// <summary>
				/// Wraps valueParser with Parsing.optional, so a value may or may not be present at
				/// the position and the outcome is reported as an FSharpOption&lt;object&gt;.
				/// </summary>
				[Serializable]
				internal sealed class OptionalValueParser : FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<FSharpOption<object>>>
				{
					internal OptionalValueParser()
					{
					}

					public override Parsing.ParseResult<FSharpOption<object>> Invoke(Tuple<byte[], int> tupledArg)
					{
						var s = tupledArg.Item1;
						var pos = tupledArg.Item2;
						return Parsing.optional<object>(Message.Deserializer.InternalParsers.valueParser, s, pos);
					}
				}

				[Serializable]
				internal sealed partial class OptionDefaultValueFunc : FSharpFunc<FSharpOption<object>, object>
				{
	                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	                public object value;
				}
			}
		}
	}
}
