/*
 * Holds byte parsers, each a function from a (byte array, position) state to a ParseResult
 * carrying either a value and the next state or a failure at that state. parseN is the
 * bounds-checked primitive that reads n bytes through a converter. many, exactly and sequence pack
 * the split state into a tuple and start recursive helpers with an empty accumulator. The nested
 * closure classes implement pairing two parsers, keeping one side of the pair, returning a value
 * without reading, and delaying a parser's construction until it runs.
 */
namespace Torvavel.WeldOS
{
  using System;
  using Microsoft.FSharp.Core;
  using Microsoft.FSharp.Collections;

  public static partial class Parsing
  {
    /// <summary>
    /// Reads n bytes at position with converter. Fails, without reading, when fewer than n bytes
    /// are left.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1, 2 })]
    public static Torvavel.WeldOS.Parsing.ParseResult<a> parseN<a>(int n, FSharpFunc<Tuple<byte[], int>, a> converter, byte[] data, int position)
    {
      // The state is built before the check, so a failure reports the original position.
      Tuple<byte[], int> state = new Tuple<byte[], int>(data, position);
      // With 10 bytes, position 8 and n 4, 8 + 4 = 12 > 10 fails with "Expected 4 bytes at
      // position 8". A negative position also fails.
      if (position < 0 || position + n > data.Length)
      {
        return Torvavel.WeldOS.Parsing.ParseResult<a>.NewFailure(state, PrintfModule.PrintFormatToStringThen<FSharpFunc<int, FSharpFunc<int, string>>>(new PrintfFormat<FSharpFunc<int, FSharpFunc<int, string>>, Unit, string, string, Tuple<int, int>>("Expected %d bytes at position %d")).Invoke(n).Invoke(position));
      }
      // The converter receives the start state and is not told n, so it should read at most n
      // bytes from position. The next state moves n bytes on.
      return Torvavel.WeldOS.Parsing.ParseResult<a>.NewSuccess(converter.Invoke(state), new Tuple<byte[], int>(data, position + n));
    }

    /// <summary>Applies parser as often as it succeeds; never fails.</summary>
    [CompilationArgumentCounts(new int[] { 1, 2 })]
    public static Torvavel.WeldOS.Parsing.ParseResult<FSharpList<a>> many<a>(FSharpFunc<Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<a>> parser, byte[] state_0, int state_1)
    {
      // Parsing starts with an empty accumulator at the given position.
      return ParseMany<a>(parser, FSharpList<a>.Empty, new Tuple<byte[], int>(state_0, state_1));
    }

    /// <summary>Reads exactly n items with parser; zero items succeed at once.</summary>
    [CompilationArgumentCounts(new int[] { 1, 1, 2 })]
    public static Torvavel.WeldOS.Parsing.ParseResult<FSharpList<a>> exactly<a>(int n, FSharpFunc<Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<a>> parser, byte[] state_0, int state_1)
    {
      Tuple<byte[], int> state = new Tuple<byte[], int>(state_0, state_1);
      // Zero or a negative count succeeds with an empty list and consumes nothing.
      if (n <= 0)
      {
        return Torvavel.WeldOS.Parsing.ParseResult<FSharpList<a>>.NewSuccess(FSharpList<a>.Empty, state);
      }
      return ParseExactly<a>(n, parser, state, FSharpList<a>.Empty, state, 1);
    }

    /// <summary>Runs the parsers one after the other.</summary>
    [CompilationArgumentCounts(new int[] { 1, 2 })]
    public static Torvavel.WeldOS.Parsing.ParseResult<FSharpList<b>> sequence<b>(FSharpList<FSharpFunc<Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<b>>> ps, byte[] state_0, int state_1)
    {
      // The parsers in ps run in list order, each from the state the previous one left.
      return ParseSequence<b>(ps, new Tuple<byte[], int>(state_0, state_1), FSharpList<b>.Empty);
    }

    internal sealed partial class PairParser<a, b, c>
    {
      /// <summary>
      /// Runs parserA and then parserB through the pairing operator, yielding both results as a
      /// tuple.
      /// </summary>
      public override Torvavel.WeldOS.Parsing.ParseResult<Tuple<b, c>> Invoke(a state) => Parsing.op_DotGreaterGreaterDot<a, b, c>(this.parserA, this.parserB, state);
    }

    internal sealed partial class PairParserAlt<a, b, c>
    {
      /// <summary>
      /// Has the same body as PairParser: parserA, then parserB, giving a tuple.
      /// </summary>
      public override Torvavel.WeldOS.Parsing.ParseResult<Tuple<b, c>> Invoke(a state) => Parsing.op_DotGreaterGreaterDot<a, b, c>(this.parserA, this.parserB, state);
    }

    internal sealed partial class TupleFirst<b, c>
    {
      public override b Invoke(Tuple<b, c> pair) => pair.Item1;
    }

    internal sealed partial class TupleSecond<b, c>
    {
      public override c Invoke(Tuple<b, c> pair) => pair.Item2;
    }

    internal sealed partial class MapFirstParser<a, b, c>
    {
      /// <summary>
      /// Runs the pair parser and maps its tuple through Selector to the first component's type.
      /// </summary>
      public override Torvavel.WeldOS.Parsing.ParseResult<b> Invoke(a state) => Parsing.op_BarGreaterGreater<a, Tuple<b, c>, b>(this.parser, this.Selector, state);
    }

    internal sealed partial class MapSecondParser<a, c, b>
    {
      /// <summary>
      /// Runs the pair parser and maps its tuple through Selector to the second component's type.
      /// </summary>
      public override Torvavel.WeldOS.Parsing.ParseResult<c> Invoke(a state) => Parsing.op_BarGreaterGreater<a, Tuple<b, c>, c>(this.parser, this.Selector, state);
    }

    internal sealed partial class ReturnParser<d>
    {
      /// <summary>
      /// Succeeds with the stored value and hands back the state unchanged, so no bytes are
      /// consumed.
      /// </summary>
      public override Torvavel.WeldOS.Parsing.ParseResult<d> Invoke(Tuple<byte[], int> state) => Torvavel.WeldOS.Parsing.ParseResult<d>.NewSuccess(this.Value, state);
    }

    internal sealed partial class DelayFunc<b, c>
    {
      /// <summary>
      /// Body is called with unit (null) on every Invoke, so the inner parser is built at each use
      /// rather than when the closure is created.
      /// </summary>
      public override c Invoke(b x) => this.Body.Invoke(null).Invoke(x);
    }
  }
}
