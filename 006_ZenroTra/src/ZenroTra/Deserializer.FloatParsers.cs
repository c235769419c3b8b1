/*
 * Parses a decimal floating-point literal from a byte buffer and position into a 32-bit float,
 * using small parser-combinator function objects from Parsing. DelayedFloatParser wires the
 * grammar: an optional '+' or '-', then a mantissa that is either digits with an optional '.'-led
 * fraction or a bare fraction, then an optional 'E' or 'e' exponent with its own optional sign and
 * digits. Each step yields a list of chars. FloatWithExponentParser joins the mantissa and
 * exponent lists, and FloatValueParser turns the joined text into a float under the invariant
 * culture. The remaining classes map parsed byte arrays and floats to object for parsers whose
 * result type is object.
 */
using System;
using System.Globalization;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using ParserState = System.Tuple<byte[], int>;
using CharList = Microsoft.FSharp.Collections.FSharpList<char>;

namespace ZenroTra
{
    public static partial class Message
    {
        public static partial class Deserializer
        {
            public static partial class InternalParsers
            {
                internal sealed partial class NumberParsers : FSharpFunc<CharList, FSharpFunc<ParserState, Parsing.ParseResult<CharList>>>
                {
                    /// <summary>
                    /// Receives the already-parsed sign chars and builds the mantissa parser for
                    /// that sign. The sign list is empty or holds one of '+' or '-'.
                    /// </summary>
                    public override FSharpFunc<ParserState, Parsing.ParseResult<CharList>> Invoke(CharList sign)
                    {
                        // First alternative: integer digits followed by an optional fraction, with
                        // the two char lists merged by AppendTupleFunction.
                        var withFraction = new MappedPairParser(new NumberPairParser(pUnsignedInt, pFractionalPartOpt), new AppendTupleFunction());
                        // The digit-led form is listed first. A mantissa such as .5 has no leading
                        // digit, so only the second entry, pFractionalPart, can accept it.
                        var alternatives = FSharpList<FSharpFunc<ParserState, Parsing.ParseResult<CharList>>>.Cons(
                            withFraction,
                            FSharpList<FSharpFunc<ParserState, Parsing.ParseResult<CharList>>>.Cons(
                                pFractionalPart,
                                FSharpList<FSharpFunc<ParserState, Parsing.ParseResult<CharList>>>.Empty));
                        // The chosen mantissa chars go to AppendPrefixParser together with the
                        // sign, so the sign ends up in the text later given to float.Parse.
                        return Parsing.parse.Bind<CharList, CharList>(new ListChoiceParser(alternatives), new AppendPrefixParser(sign));
                    }
                }

                /// <summary>
                /// Sign-then-mantissa step. It holds the four sub-parsers that DelayedFloatParser
                /// builds. When invoked with unit, it parses the optional sign first and hands the
                /// sign's chars to a new NumberParsers.
                /// </summary>
                [Serializable]
                internal sealed class SignedNumberParser : FSharpFunc<Unit, FSharpFunc<ParserState, Parsing.ParseResult<CharList>>>
                {
                    /// <summary>
                    /// Sub-parsers shared with the exponent grammar. pUnsignedInt reads a digit
                    /// run, pSignOpt yields a sign list that may be empty, pFractionalPart reads
                    /// '.' plus digits, and pFractionalPartOpt yields an empty list when no
                    /// fraction follows.
                    /// </summary>
                    public FSharpFunc<ParserState, Parsing.ParseResult<CharList>> pUnsignedInt;
                    public FSharpFunc<ParserState, Parsing.ParseResult<CharList>> pSignOpt;
                    public FSharpFunc<ParserState, Parsing.ParseResult<CharList>> pFractionalPart;
                    public FSharpFunc<ParserState, Parsing.ParseResult<CharList>> pFractionalPartOpt;

                    internal SignedNumberParser(FSharpFunc<ParserState, Parsing.ParseResult<CharList>> pUnsignedInt, FSharpFunc<ParserState, Parsing.ParseResult<CharList>> pSignOpt, FSharpFunc<ParserState, Parsing.ParseResult<CharList>> pFractionalPart, FSharpFunc<ParserState, Parsing.ParseResult<CharList>> pFractionalPartOpt)
                    {
                        this.pUnsignedInt = pUnsignedInt;
                        this.pSignOpt = pSignOpt;
                        this.pFractionalPart = pFractionalPart;
                        this.pFractionalPartOpt = pFractionalPartOpt;
                    }

                    public override FSharpFunc<ParserState, Parsing.ParseResult<CharList>> Invoke(Unit unitVar)
                    {
                        // Bind runs pSignOpt first, and its result is the sign list that
                        // NumberParsers.Invoke receives.
                        return Parsing.parse.Bind<CharList, CharList>(pSignOpt, new NumberParsers(pUnsignedInt, pFractionalPart, pFractionalPartOpt));
                    }
                }

                /// <summary>
                /// Tries a list of single-char parsers through Parsing.choice. Here it is used for
                /// the 'E' or 'e' exponent marker.
                /// </summary>
                [Serializable]
                internal sealed class ChoiceParser : FSharpFunc<ParserState, Parsing.ParseResult<char>>
                {
                    public FSharpList<FSharpFunc<ParserState, Parsing.ParseResult<char>>> parsers;

                    internal ChoiceParser(FSharpList<FSharpFunc<ParserState, Parsing.ParseResult<char>>> parsers)
                    {
                        this.parsers = parsers;
                    }

                    public override Parsing.ParseResult<char> Invoke(ParserState tupledArg)
                    {
                        // Unpacks the state tuple into the buffer (Item1) and the integer (Item2),
                        // which Parsing.choice takes as separate arguments.
                        return Parsing.choice<char>(parsers, tupledArg.Item1, tupledArg.Item2);
                    }
                }

                /// <summary>
                /// Final step of the exponent. Once the digits are parsed, it returns marker ::
                /// sign @ digits. Example: marker 'E', sign ['-'] and digits ['4','2'] give the
                /// chars E-42.
                /// </summary>
                [Serializable]
                internal sealed class AppendCharsParser : FSharpFunc<CharList, FSharpFunc<ParserState, Parsing.ParseResult<CharList>>>
                {
                    public char exponentMarker;
                    public CharList sign;

                    internal AppendCharsParser(char exponentMarker, CharList sign)
                    {
                        this.exponentMarker = exponentMarker;
                        this.sign = sign;
                    }

                    public override FSharpFunc<ParserState, Parsing.ParseResult<CharList>> Invoke(CharList digits)
                    {
                        // The marker is consed before the sign so the exponent reads E-42 rather
                        // than -E42, the order float.Parse accepts.
                        return Parsing.parse.Return<CharList>(Operators.op_Append<char>(CharList.Cons(exponentMarker, sign), digits));
                    }
                }

                /// <summary>
                /// Exponent step after the sign. It parses the exponent digits with pUnsignedInt
                /// and binds them, with the remembered marker and sign, into AppendCharsParser.
                /// </summary>
                [Serializable]
                internal sealed class CharSequenceParser : FSharpFunc<CharList, FSharpFunc<ParserState, Parsing.ParseResult<CharList>>>
                {
                    public FSharpFunc<ParserState, Parsing.ParseResult<CharList>> pUnsignedInt;
                    public char exponentMarker;

                    internal CharSequenceParser(FSharpFunc<ParserState, Parsing.ParseResult<CharList>> pUnsignedInt, char exponentMarker)
                    {
                        this.pUnsignedInt = pUnsignedInt;
                        this.exponentMarker = exponentMarker;
                    }

                    public override FSharpFunc<ParserState, Parsing.ParseResult<CharList>> Invoke(CharList sign)
                    {
                        return Parsing.parse.Bind<CharList, CharList>(pUnsignedInt, new AppendCharsParser(exponentMarker, sign));
                    }
                }

                /// <summary>
                /// Exponent step after the marker. It parses the optional exponent sign and passes
                /// it, together with the marker, to CharSequenceParser.
                /// </summary>
                [Serializable]
                internal sealed class SignCharParser : FSharpFunc<char, FSharpFunc<ParserState, Parsing.ParseResult<CharList>>>
                {
                    public FSharpFunc<ParserState, Parsing.ParseResult<CharList>> pUnsignedInt;
                    public FSharpFunc<ParserState, Parsing.ParseResult<CharList>> pSignOpt;

                    internal SignCharParser(FSharpFunc<ParserState, Parsing.ParseResult<CharList>> pUnsignedInt, FSharpFunc<ParserState, Parsing.ParseResult<CharList>> pSignOpt)
                    {
                        this.pUnsignedInt = pUnsignedInt;
                        this.pSignOpt = pSignOpt;
                    }

                    public override FSharpFunc<ParserState, Parsing.ParseResult<CharList>> Invoke(char exponentMarker)
                    {
                        return Parsing.parse.Bind<CharList, CharList>(pSignOpt, new CharSequenceParser(pUnsignedInt, exponentMarker));
                    }
                }

                /// <summary>
                /// Builds the whole exponent parser: 'E' or 'e', then an optional sign, then
                /// digits. The steps are chained through SignCharParser, CharSequenceParser and
                /// AppendCharsParser.
                /// </summary>
                [Serializable]
                internal sealed class ExponentMarkerParser : FSharpFunc<Unit, FSharpFunc<ParserState, Parsing.ParseResult<CharList>>>
                {
                    public FSharpFunc<ParserState, Parsing.ParseResult<CharList>> pUnsignedInt;
                    public FSharpFunc<ParserState, Parsing.ParseResult<CharList>> pSignOpt;

                    internal ExponentMarkerParser(FSharpFunc<ParserState, Parsing.ParseResult<CharList>> pUnsignedInt, FSharpFunc<ParserState, Parsing.ParseResult<CharList>> pSignOpt)
                    {
                        this.pUnsignedInt = pUnsignedInt;
                        this.pSignOpt = pSignOpt;
                    }

                    public override FSharpFunc<ParserState, Parsing.ParseResult<CharList>> Invoke(Unit unitVar)
                    {
                        // Both letter cases are listed because each marker is matched as an exact
                        // char. Any other char makes this parser fail, so the optional exponent
                        // yields none.
                        var markers = FSharpList<FSharpFunc<ParserState, Parsing.ParseResult<char>>>.Cons(
                            Parsing.matchChar('E'),
                            FSharpList<FSharpFunc<ParserState, Parsing.ParseResult<char>>>.Cons(
                                Parsing.matchChar('e'),
                                FSharpList<FSharpFunc<ParserState, Parsing.ParseResult<char>>>.Empty));
                        return Parsing.parse.Bind<char, CharList>(new ChoiceParser(markers), new SignCharParser(pUnsignedInt, pSignOpt));
                    }
                }

                /// <summary>
                /// Wraps the exponent parser in Parsing.optional so that a number without an
                /// exponent still parses. The result is an option over the exponent chars.
                /// </summary>
                [Serializable]
                internal sealed class OptionalExponentParser : FSharpFunc<ParserState, Parsing.ParseResult<FSharpOption<CharList>>>
                {
                    public FSharpFunc<ParserState, Parsing.ParseResult<CharList>> pExponent;

                    internal OptionalExponentParser(FSharpFunc<ParserState, Parsing.ParseResult<CharList>> pExponent)
                    {
                        this.pExponent = pExponent;
                    }

                    public override Parsing.ParseResult<FSharpOption<CharList>> Invoke(ParserState tupledArg)
                    {
                        return Parsing.optional<CharList>(pExponent, tupledArg.Item1, tupledArg.Item2);
                    }
                }

                /// <summary>
                /// Maps a missing exponent to an empty list, so the mantissa reaches float.Parse
                /// unchanged. For example, 3.25 with no exponent stays 3.25.
                /// </summary>
                [Serializable]
                internal sealed class DefaultEmptyListSelector : FSharpFunc<FSharpOption<CharList>, CharList>
                {
                    internal DefaultEmptyListSelector()
                    {
                    }

                    public override CharList Invoke(FSharpOption<CharList> exponent)
                    {
                        return Operators.DefaultArg<CharList>(exponent, CharList.Empty);
                    }
                }

                /// <summary>
                /// Applies Mapper to the result of an option-returning parser through Parsing's
                /// |&gt;&gt; operator. This turns the optional exponent into a plain char list for
                /// FloatValueParser.
                /// </summary>
                [Serializable]
                internal sealed class MappedParser2 : FSharpFunc<ParserState, Parsing.ParseResult<CharList>>
                {
                    public FSharpFunc<ParserState, Parsing.ParseResult<FSharpOption<CharList>>> parser;
                    public FSharpFunc<FSharpOption<CharList>, CharList> Mapper;

                    internal MappedParser2(FSharpFunc<ParserState, Parsing.ParseResult<FSharpOption<CharList>>> parser, FSharpFunc<FSharpOption<CharList>, CharList> mapper)
                    {
                        this.parser = parser;
                        this.Mapper = mapper;
                    }

                    public override Parsing.ParseResult<CharList> Invoke(ParserState state)
                    {
                        return Parsing.op_BarGreaterGreater<ParserState, FSharpOption<CharList>, CharList>(parser, Mapper, state);
                    }
                }

                /// <summary>
                /// Last step of the float grammar. It joins the mantissa and exponent chars into a
                /// string and parses it with float.Parse under the invariant culture, where '.' is
                /// the decimal separator whatever the machine culture.
                /// </summary>
                [Serializable]
                internal sealed class FloatValueParser : FSharpFunc<CharList, FSharpFunc<ParserState, Parsing.ParseResult<float>>>
                {
                    public CharList mantissa;

                    internal FloatValueParser(CharList mantissa)
                    {
                        this.mantissa = mantissa;
                    }

                    public override FSharpFunc<ParserState, Parsing.ParseResult<float>> Invoke(CharList exponent)
                    {
                        // Example: mantissa -12.5 and exponent e3 join to the text -12.5e3, which
                        // parses to -12500.
                        string text = new string(ListModule.ToArray<char>(Operators.op_Append<char>(mantissa, exponent)));
                        // The target is a 32-bit float, so long digit strings are rounded to
                        // single precision. Return wraps the value as a successful result.
                        return Parsing.parse.Return<float>(float.Parse(text, CultureInfo.InvariantCulture));
                    }
                }

                /// <summary>
                /// Runs after the mantissa is parsed. It reads the optional exponent, which is an
                /// empty list when absent, and binds it with the mantissa into FloatValueParser.
                /// </summary>
                [Serializable]
                internal sealed class FloatWithExponentParser : FSharpFunc<CharList, FSharpFunc<ParserState, Parsing.ParseResult<float>>>
                {
                    public FSharpFunc<ParserState, Parsing.ParseResult<CharList>> pExponent;

                    internal FloatWithExponentParser(FSharpFunc<ParserState, Parsing.ParseResult<CharList>> pExponent)
                    {
                        this.pExponent = pExponent;
                    }

                    public override FSharpFunc<ParserState, Parsing.ParseResult<float>> Invoke(CharList mantissa)
                    {
                        var exponentOrEmpty = new MappedParser2(new OptionalExponentParser(pExponent), new DefaultEmptyListSelector());
                        return Parsing.parse.Bind<CharList, float>(exponentOrEmpty, new FloatValueParser(mantissa));
                    }
                }

                /// <summary>
                /// Builds the complete float grammar when invoked with unit and returns it. Each
                /// piece is built once per invocation and shared between the number and exponent
                /// parsers.
                /// </summary>
                [Serializable]
                internal sealed class DelayedFloatParser : FSharpFunc<Unit, FSharpFunc<ParserState, Parsing.ParseResult<float>>>
                {
                    internal DelayedFloatParser()
                    {
                    }

                    public override FSharpFunc<ParserState, Parsing.ParseResult<float>> Invoke(Unit unitVar)
                    {
                        // Digit-run parser reused for the integer part, the fraction digits and
                        // the exponent digits.
                        var unsignedInt = new MappedParser(new DigitThenParser(new CharListParser()), new PrependCharFunction());

                        // Only '+' and '-' are accepted as sign chars, and each sign is used both
                        // before the mantissa and after the exponent marker.
                        var signChars = FSharpList<FSharpFunc<ParserState, Parsing.ParseResult<char>>>.Cons(
                            Parsing.matchChar('+'),
                            FSharpList<FSharpFunc<ParserState, Parsing.ParseResult<char>>>.Cons(
                                Parsing.matchChar('-'),
                                FSharpList<FSharpFunc<ParserState, Parsing.ParseResult<char>>>.Empty));
                        // The sign is optional. It is then mapped from an optional char to a list,
                        // with absence giving an empty list, so later steps can append it
                        // uniformly.
                        var optionalSign = new OptionalCharParser(new CharChoice(signChars));
                        var signAsList = new OptionalCharMappedParser(optionalSign, new OptionCharMapper(new SingletonCharFunction()));
                        var signOpt = new MappedOptionalListParser(signAsList, new OptionListOrEmpty());

                        // Matches '.' and then the digits, keeping the digits. PrependDotFunction
                        // puts the dot back so the text keeps its decimal point for float.Parse.
                        var dotThenDigits = Parsing.op_GreaterGreaterDot<ParserState, char, CharList>(Parsing.matchChar('.'), unsignedInt);
                        var fractionalPart = new MappedListParser(dotThenDigits, new PrependDotFunction());
                        // Optional fraction whose absence becomes an empty list, so an integer
                        // mantissa such as 42 is still accepted.
                        var fractionalPartOpt = new OptionalListDefaultParser(new OptionalFractionParser(fractionalPart), new FractionOrEmptyFunction());

                        // Both builders receive the same unsignedInt and signOpt. Delay takes the
                        // unit-taking builders and produces the char-list parsers.
                        var number = Parsing.parse.Delay<ParserState, Parsing.ParseResult<CharList>>(new SignedNumberParser(unsignedInt, signOpt, fractionalPart, fractionalPartOpt));
                        var exponent = Parsing.parse.Delay<ParserState, Parsing.ParseResult<CharList>>(new ExponentMarkerParser(unsignedInt, signOpt));
                        // The mantissa is parsed first and the optional exponent after it, so an
                        // exponent alone, such as e5, is not a number.
                        return Parsing.parse.Bind<CharList, float>(number, new FloatWithExponentParser(exponent));
                    }
                }

                /// <summary>
                /// Returns the byte array itself typed as object. No copy is made, so the result
                /// shares the array that parseBinary produced.
                /// </summary>
                [Serializable]
                internal sealed class BytesToObjectConverter : FSharpFunc<byte[], object>
                {
                    internal BytesToObjectConverter()
                    {
                    }

                    public override object Invoke(byte[] value)
                    {
                        return value;
                    }
                }

                /// <summary>
                /// Runs InternalParsers.parseBinary on the state and maps its bytes through
                /// Converter, giving a parser with an object result.
                /// </summary>
                [Serializable]
                internal sealed class ObjectFromBytesParser : FSharpFunc<ParserState, Parsing.ParseResult<object>>
                {
                    public FSharpFunc<byte[], object> Converter;

                    internal ObjectFromBytesParser(FSharpFunc<byte[], object> converter)
                    {
                        this.Converter = converter;
                    }

                    public override Parsing.ParseResult<object> Invoke(ParserState state)
                    {
                        return Parsing.op_BarGreaterGreater<ParserState, byte[], object>(InternalParsers.parseBinary, Converter, state);
                    }
                }

                /// <summary>
                /// Boxes a parsed float as object so it fits parsers whose result type is object.
                /// </summary>
                [Serializable]
                internal sealed class FloatToObjectConverter : FSharpFunc<float, object>
                {
                    internal FloatToObjectConverter()
                    {
                    }

                    public override object Invoke(float value)
                    {
                        return value;
                    }
                }

                [Serializable]
                internal sealed partial class FloatObjectParser : FSharpFunc<ParserState, Parsing.ParseResult<object>>
                {
                    /// <summary>
                    /// Mapping applied to a parsed float to produce the object result, for example
                    /// a FloatToObjectConverter.
                    /// </summary>
                    public FSharpFunc<float, object> Converter;

                    internal FloatObjectParser(FSharpFunc<float, object> converter)
                    {
                        this.Converter = converter;
                    }
                }
            }
        }
    }
}
