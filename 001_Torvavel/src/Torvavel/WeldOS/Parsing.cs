/*
 * Builds binary parsers over a byte array and a position. Each parser is an F# function from a
 * (bytes, position) tuple to a ParseResult, which is either Success (value, state after it) or
 * Failure (state, message). Typed readers hand a fixed byte width and a BitConverter or copy
 * function to parseN. The match functions check the byte they read and build a Failure with a
 * formatted message when it is rejected. The combinators (map, pair, first-of, many, exactly,
 * optional, sequence and the Bind builder) pass each parser's returned state to the next one. The
 * static helpers at the top supply the per-field equality, ordering and hashing that ParseResult's
 * members call.
 */
#pragma warning disable 1591

namespace Torvavel.WeldOS
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Collections;
  using System.Collections.Generic;
  using System.Diagnostics;
  using Microsoft.FSharp.Core;
  using Microsoft.FSharp.Collections;

  [CompilationMapping(SourceConstructFlags.Module)]
  public static partial class Parsing
  {
    /// <summary>
    /// Orders two ParseResults whose case is already known to be the same. CompareTo compares the
    /// tags first, so casting obj to the same case as this is valid only through that path. For
    /// Success it compares the values with the F# generic comparer, then the state arrays, then the
    /// positions. For Failure it compares the state (array, then position) and only then the
    /// messages. The first nonzero step wins, so two successes with equal values at positions 3 and
    /// 5 give -1. The Unit argument is not read.
    /// </summary>
    internal static int CompareParseResults<Result>(Torvavel.WeldOS.Parsing.ParseResult<Result> @this, Torvavel.WeldOS.Parsing.ParseResult<Result> obj, Unit unitVar)
    {
      Torvavel.WeldOS.Parsing.ParseResult<Result>.Success success;
      Torvavel.WeldOS.Parsing.ParseResult<Result>.Success success2;
      int result;
      IComparer GenericComparer;
      Result item1;
      Result item2;
      Tuple<byte[], int> item;
      Tuple<byte[], int> item3;
      byte[] item4;
      int item5;
      byte[] item6;
      int item7;
      int compareTo;
      if (@this is Torvavel.WeldOS.Parsing.ParseResult<Result>.Success)
      {
        success = (Torvavel.WeldOS.Parsing.ParseResult<Result>.Success) @this;
        success2 = (Torvavel.WeldOS.Parsing.ParseResult<Result>.Success) obj;
        GenericComparer = LanguagePrimitives.GenericComparer;
        item1 = success.item1;
        item2 = success2.item1;
        // The parsed value decides the order first; the state tuple is consulted only when the
        // values tie.
        result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Result>(GenericComparer, item1, item2);
        if (result < 0)
        {
          return result;
        }
        if (result > 0)
        {
          return result;
        }
        GenericComparer = LanguagePrimitives.GenericComparer;
        item = success.item2;
        item3 = success2.item2;
        item4 = item.Item1;
        item5 = item.Item2;
        item6 = item3.Item1;
        item7 = item3.Item2;
        // The generic comparer compares the arrays by content rather than by reference. Positions
        // are then compared by hand and mapped to -1, 0 or 1.
        compareTo = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<byte[]>(GenericComparer, item4, item6);
        if (compareTo != 0)
        {
          return compareTo;
        }
        if (item5 < item7)
        {
          return -1;
        }
        return (item5 > item7) ? 1 : 0;
      }
      // A Failure is ordered by where it was reported before what it says, so only failures at an
      // equal array and position reach the message comparison.
      Torvavel.WeldOS.Parsing.ParseResult<Result>.Failure failure = (Torvavel.WeldOS.Parsing.ParseResult<Result>.Failure) @this;
      Torvavel.WeldOS.Parsing.ParseResult<Result>.Failure failure2 = (Torvavel.WeldOS.Parsing.ParseResult<Result>.Failure) obj;
      GenericComparer = LanguagePrimitives.GenericComparer;
      item = failure.item1;
      item3 = failure2.item1;
      item4 = item.Item1;
      item5 = item.Item2;
      item6 = item3.Item1;
      item7 = item3.Item2;
      compareTo = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<byte[]>(GenericComparer, item4, item6);
      if (compareTo != 0)
      {
        result = compareTo;
      }
      else if (item5 < item7)
      {
        result = -1;
      }
      else
      {
        result = (item5 > item7) ? 1 : 0;
      }
      if (result < 0)
      {
        return result;
      }
      if (result > 0)
      {
        return result;
      }
      GenericComparer = LanguagePrimitives.GenericComparer;
      // CompareOrdinal compares UTF-16 code units, so "B" (66) sorts before "a" (97). A null
      // message sorts before any non-null one, and two nulls compare equal.
      return string.CompareOrdinal(failure.item2, failure2.item2);
    }

    /// <summary>
    /// Applies the same ordering as CompareParseResults, but every generic comparison uses the
    /// caller's comparer. This is how IStructuralComparable.CompareTo passes a custom comparer down
    /// to the value and the array. The message is still compared ordinally whatever comp is, and
    /// the cases must already match, as CompareTo(object, IComparer) ensures.
    /// </summary>
    internal static int CompareParseResultsWith<Result>(IComparer comp, Torvavel.WeldOS.Parsing.ParseResult<Result> @this, Torvavel.WeldOS.Parsing.ParseResult<Result> objTemp, Unit unitVar)
    {
      Torvavel.WeldOS.Parsing.ParseResult<Result>.Success success;
      Torvavel.WeldOS.Parsing.ParseResult<Result>.Success success2;
      int result;
      Result item1;
      Result item2;
      Tuple<byte[], int> item;
      Tuple<byte[], int> item3;
      byte[] item4;
      int item5;
      byte[] item6;
      int item7;
      int compareTo;
      if (@this is Torvavel.WeldOS.Parsing.ParseResult<Result>.Success)
      {
        success = (Torvavel.WeldOS.Parsing.ParseResult<Result>.Success) @this;
        success2 = (Torvavel.WeldOS.Parsing.ParseResult<Result>.Success) objTemp;
        item1 = success.item1;
        item2 = success2.item1;
        result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Result>(comp, item1, item2);
        if (result < 0)
        {
          return result;
        }
        if (result > 0)
        {
          return result;
        }
        item = success.item2;
        item3 = success2.item2;
        item4 = item.Item1;
        item5 = item.Item2;
        item6 = item3.Item1;
        item7 = item3.Item2;
        compareTo = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<byte[]>(comp, item4, item6);
        if (compareTo != 0)
        {
          return compareTo;
        }
        if (item5 < item7)
        {
          return -1;
        }
        return (item5 > item7) ? 1 : 0;
      }
      Torvavel.WeldOS.Parsing.ParseResult<Result>.Failure failure = (Torvavel.WeldOS.Parsing.ParseResult<Result>.Failure) @this;
      Torvavel.WeldOS.Parsing.ParseResult<Result>.Failure failure2 = (Torvavel.WeldOS.Parsing.ParseResult<Result>.Failure) objTemp;
      item = failure.item1;
      item3 = failure2.item1;
      item4 = item.Item1;
      item5 = item.Item2;
      item6 = item3.Item1;
      item7 = item3.Item2;
      compareTo = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<byte[]>(comp, item4, item6);
      if (compareTo != 0)
      {
        result = compareTo;
      }
      else if (item5 < item7)
      {
        result = -1;
      }
      else
      {
        result = (item5 > item7) ? 1 : 0;
      }
      if (result < 0)
      {
        return result;
      }
      if (result > 0)
      {
        return result;
      }
      return string.CompareOrdinal(failure.item2, failure2.item2);
    }

    /// <summary>
    /// Hashes one ParseResult by folding each field into an accumulator: acc' = C + (fieldHash +
    /// (acc &lt;&lt; 6) + (acc &gt;&gt; 2)), with the fixed constant C. Success seeds acc with 0
    /// and folds the state, then the value. Failure seeds with 1 and folds the message, then the
    /// state, so the two cases start apart even when their fields hash alike. comp is used for the
    /// array and the value, so it should agree with the comparer given to Equals(object,
    /// IEqualityComparer).
    /// </summary>
    internal static int HashParseResult<Result>(IEqualityComparer comp, Torvavel.WeldOS.Parsing.ParseResult<Result> @this, Unit unitVar)
    {
      int result = 0;
      Torvavel.WeldOS.Parsing.ParseResult<Result>.Success success;
      Tuple<byte[], int> item;
      byte[] item2;
      int item3;
      int hashWithComparerIntrinsic;
      Result item4;
      if (@this is Torvavel.WeldOS.Parsing.ParseResult<Result>.Success)
      {
        success = (Torvavel.WeldOS.Parsing.ParseResult<Result>.Success) @this;
        result = 0;
        int num = -1640531527;
        item = success.item2;
        item2 = item.Item1;
        item3 = item.Item2;
        hashWithComparerIntrinsic = LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<byte[]>(comp, item2);
        // The state tuple contributes (h * 33) XOR position, where h is the array hash: (h << 5) +
        // h is h * 33, and + binds tighter than ^. With h = 2 and position 7 that is 66 ^ 7 = 69.
        // In the default unchecked context these int sums wrap on overflow instead of throwing.
        result = num + (((hashWithComparerIntrinsic << 5) + hashWithComparerIntrinsic ^ item3) + ((result << 6) + (result >> 2)));
        int num2 = -1640531527;
        item4 = success.item1;
        // The value is folded last, so its hash is mixed with the already shifted state
        // contribution.
        result = num2 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Result>(comp, item4) + ((result << 6) + (result >> 2)));
        return result;
      }
      Torvavel.WeldOS.Parsing.ParseResult<Result>.Failure failure = (Torvavel.WeldOS.Parsing.ParseResult<Result>.Failure) @this;
      result = 1;
      int num3 = -1640531527;
      string item5 = failure.item2;
      int gitHashCode;
      // A null message hashes to 0 instead of throwing, which matches string.Equals treating two
      // null messages as equal.
      if (item5 != null)
      {
        gitHashCode = item5.GetHashCode();
      }
      else
      {
        gitHashCode = 0;
      }
      result = num3 + (gitHashCode + ((result << 6) + (result >> 2)));
      int num4 = -1640531527;
      item = failure.item1;
      item2 = item.Item1;
      item3 = item.Item2;
      hashWithComparerIntrinsic = LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<byte[]>(comp, item2);
      // The state is folded after the message, using the same h * 33 XOR position mix as the
      // Success branch.
      result = num4 + (((hashWithComparerIntrinsic << 5) + hashWithComparerIntrinsic ^ item3) + ((result << 6) + (result >> 2)));
      return result;
    }

    /// <summary>
    /// Tests structural equality of two ParseResults of the same case, using comp for the value and
    /// the state array. Equals(object, IEqualityComparer) has already confirmed that the tags match
    /// before calling this. A Success needs equal values, equal arrays and equal positions. A
    /// Failure needs equal arrays, equal positions and equal messages. Each test short-circuits, so
    /// the arrays are never compared when the values already differ.
    /// </summary>
    internal static bool ParseResultsEqual<Result>(Torvavel.WeldOS.Parsing.ParseResult<Result> @this, Torvavel.WeldOS.Parsing.ParseResult<Result> that, IEqualityComparer comp, Unit unitVar)
    {
      Torvavel.WeldOS.Parsing.ParseResult<Result>.Success success;
      Torvavel.WeldOS.Parsing.ParseResult<Result>.Success success2;
      Result item;
      Result item2;
      Tuple<byte[], int> item3;
      Tuple<byte[], int> item4;
      byte[] item5;
      int item6;
      byte[] item7;
      int item8;
      if (@this is Torvavel.WeldOS.Parsing.ParseResult<Result>.Success)
      {
        success = (Torvavel.WeldOS.Parsing.ParseResult<Result>.Success) @this;
        success2 = (Torvavel.WeldOS.Parsing.ParseResult<Result>.Success) that;
        item = success.item1;
        item2 = success2.item1;
        if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Result>(comp, item, item2))
        {
          item3 = success.item2;
          item4 = success2.item2;
          item5 = item3.Item1;
          item6 = item3.Item2;
          item7 = item4.Item1;
          item8 = item4.Item2;
          if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<byte[]>(comp, item5, item7))
          {
            return item6 == item8;
          }
          return false;
        }
        return false;
      }
      Torvavel.WeldOS.Parsing.ParseResult<Result>.Failure failure = (Torvavel.WeldOS.Parsing.ParseResult<Result>.Failure) @this;
      Torvavel.WeldOS.Parsing.ParseResult<Result>.Failure failure2 = (Torvavel.WeldOS.Parsing.ParseResult<Result>.Failure) that;
      item3 = failure.item1;
      item4 = failure2.item1;
      item5 = item3.Item1;
      item6 = item3.Item2;
      item7 = item4.Item1;
      item8 = item4.Item2;
      bool flag;
      if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<byte[]>(comp, item5, item7))
      {
        flag = item6 == item8;
      }
      else
      {
        flag = false;
      }
      if (flag)
      {
        // string.Equals is ordinal and case-sensitive, and two null messages count as equal.
        return string.Equals(failure.item2, failure2.item2);
      }
      return false;
    }

    /// <summary>
    /// The map operator runs parser on state and, on success, applies f to the parsed value while
    /// keeping the state that parser returned. A failure is rebuilt as a ParseResult of the new
    /// result type with the same state and message, because ParseResult&lt;b&gt; and
    /// ParseResult&lt;c&gt; are distinct types; f is not called in that case. Example: mapping a
    /// byte parser with a function that doubles turns Success(21, s) into Success(42, s).
    /// </summary>
    [SpecialName]
    [CompilationArgumentCounts(new int[] { 1, 1, 1 })]
    public static Torvavel.WeldOS.Parsing.ParseResult<c> op_BarGreaterGreater<a, b, c>(FSharpFunc<a, Torvavel.WeldOS.Parsing.ParseResult<b>> parser, FSharpFunc<b, c> f, a state)
    {
      Torvavel.WeldOS.Parsing.ParseResult<b> parseResult = parser.Invoke(state);
      Torvavel.WeldOS.Parsing.ParseResult<b>.Failure failure;
      if (parseResult is Torvavel.WeldOS.Parsing.ParseResult<b>.Failure)
      {
        failure = (Torvavel.WeldOS.Parsing.ParseResult<b>.Failure) parseResult;
        return Torvavel.WeldOS.Parsing.ParseResult<c>.NewFailure(failure.item1, failure.item2);
      }
      Torvavel.WeldOS.Parsing.ParseResult<b>.Success success = (Torvavel.WeldOS.Parsing.ParseResult<b>.Success) parseResult;
      Tuple<byte[], int> item = success.item2;
      b item2 = success.item1;
      return Torvavel.WeldOS.Parsing.ParseResult<c>.NewSuccess(f.Invoke(item2), item);
    }

    /// <summary>
    /// Each access returns whatever Comparers.BinaryParsers.ByteParser holds. This getter and the
    /// typed getters below keep no state of their own.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Value)]
    public static FSharpFunc<Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<byte>> pByte
    {
      get
      {
        return Comparers.BinaryParsers.ByteParser;
      }
    }

    /// <summary>
    /// Builds a parser that reads exactly n bytes. NBytesReader(n) copies the bytes, and
    /// NBytesResultParser passes that reader and the width n to parseN. Each call allocates a new
    /// pair of objects, so a caller that reuses one width can keep the returned parser.
    /// </summary>
    public static FSharpFunc<Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<byte[]>> pNBytes(int n)
    {
      FSharpFunc<Tuple<byte[], int>, byte[]> converter = new Parsing.NBytesReader(n);
      return new Parsing.NBytesResultParser(n, converter);
    }

    /// <summary>
    /// Single-precision counterpart of pByte, forwarded from Comparers.BinaryParsers.SingleParser.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Value)]
    public static FSharpFunc<Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<float>> pFloat32
    {
      get
      {
        return Comparers.BinaryParsers.SingleParser;
      }
    }

    /// <summary>
    /// Double-precision counterpart, forwarded from Comparers.BinaryParsers.DoubleParser.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Value)]
    public static FSharpFunc<Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<double>> pFloat
    {
      get
      {
        return Comparers.BinaryParsers.DoubleParser;
      }
    }

    /// <summary>
    /// The integer parsers follow the same pattern: each getter only forwards to the matching
    /// member of Comparers.BinaryParsers, so changing what one of them parses means changing that
    /// member.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Value)]
    public static FSharpFunc<Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<short>> pInt16
    {
      get
      {
        return Comparers.BinaryParsers.Int16Parser;
      }
    }

    [CompilationMapping(SourceConstructFlags.Value)]
    public static FSharpFunc<Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<ushort>> pUInt16
    {
      get
      {
        return Comparers.BinaryParsers.UInt16Parser;
      }
    }

    [CompilationMapping(SourceConstructFlags.Value)]
    public static FSharpFunc<Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<int>> pInt32
    {
      get
      {
        return Comparers.BinaryParsers.Int32Parser;
      }
    }

    [CompilationMapping(SourceConstructFlags.Value)]
    public static FSharpFunc<Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<uint>> pUInt32
    {
      get
      {
        return Comparers.BinaryParsers.UInt32Parser;
      }
    }

    [CompilationMapping(SourceConstructFlags.Value)]
    public static FSharpFunc<Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<long>> pInt64
    {
      get
      {
        return Comparers.BinaryParsers.Int64Parser;
      }
    }

    [CompilationMapping(SourceConstructFlags.Value)]
    public static FSharpFunc<Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<ulong>> pUInt64
    {
      get
      {
        return Comparers.BinaryParsers.UInt64Parser;
      }
    }

    /// <summary>
    /// Succeeds only when the next bytes.Length bytes equal bytes element by element. The state
    /// arrives as two curried arguments (array, position) and is rebuilt into the tuple that the
    /// other parsers take. A Failure from the read is returned unchanged. A mismatch fails at the
    /// starting state, not after the bytes, with both arrays printed by %A. Example: expecting {1,
    /// 2} at position 0 of {1, 3, 5} reads {1, 3}, which differs, so the result is a Failure at
    /// (data, 0).
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 2 })]
    public static Torvavel.WeldOS.Parsing.ParseResult<byte[]> matchBytes(byte[] bytes, byte[] state_0, int state_1)
    {
      Tuple<byte[], int> pair = new Tuple<byte[], int>(state_0, state_1);
      Torvavel.WeldOS.Parsing.ParseResult<byte[]> parseResult = pNBytes(bytes.Length).Invoke(pair);
      Torvavel.WeldOS.Parsing.ParseResult<byte[]>.Success success;
      byte[] item;
      Tuple<byte[], int> item2;
      if (parseResult is Torvavel.WeldOS.Parsing.ParseResult<byte[]>.Success)
      {
        success = (Torvavel.WeldOS.Parsing.ParseResult<byte[]>.Success) parseResult;
        // Structural equality compares length and elements, so two distinct arrays with the same
        // contents match.
        if (LanguagePrimitives.HashCompare.GenericEqualityIntrinsic<byte[]>(bytes, success.item1))
        {
          item = success.item1;
          item2 = success.item2;
          // The success is rebuilt with the read bytes and the state after them, so the caller
          // continues past the matched run.
          return Torvavel.WeldOS.Parsing.ParseResult<byte[]>.NewSuccess(item, item2);
        }
      }
      // Reached both for a read failure and for a mismatched read; only a read failure is passed
      // on as it is.
      if (parseResult is Torvavel.WeldOS.Parsing.ParseResult<byte[]>.Failure)
      {
        return parseResult;
      }
      Torvavel.WeldOS.Parsing.ParseResult<byte[]>.Success success2 = (Torvavel.WeldOS.Parsing.ParseResult<byte[]>.Success) parseResult;
      item = success2.item1;
      Tuple<byte[], int> item3 = pair;
      // The format takes two arguments. BytesFormatterFactory curries them so that InvokeFast can
      // apply the expected bytes, then the found bytes, in a single call.
      FSharpFunc<byte[], FSharpFunc<byte[], string>> f = PrintfModule.PrintFormatToStringThen<FSharpFunc<byte[], FSharpFunc<byte[], string>>>(new PrintfFormat<FSharpFunc<byte[], FSharpFunc<byte[], string>>, Unit, string, string, Tuple<byte[], byte[]>>("Expected to match %A but found %A"));
      return Torvavel.WeldOS.Parsing.ParseResult<byte[]>.NewFailure(item3, FSharpFunc<byte[], byte[]>.InvokeFast<string>(new Parsing.BytesFormatterFactory(f), bytes, item));
    }

    /// <summary>
    /// Reads one byte with pByte and succeeds only if it equals expected, keeping the state pByte
    /// returned. On a mismatch the Failure is reported at the caller's (data, curPos), so its
    /// position points at the offending byte, and the message prints the expected and found bytes.
    /// A Failure from pByte itself is returned unchanged at the last line.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 2 })]
    public static Torvavel.WeldOS.Parsing.ParseResult<byte> matchByte(byte expected, byte[] data, int curPos)
    {
      Torvavel.WeldOS.Parsing.ParseResult<byte> parseResult = pByte.Invoke(new Tuple<byte[], int>(data, curPos));
      Torvavel.WeldOS.Parsing.ParseResult<byte>.Success success;
      byte item;
      if (parseResult is Torvavel.WeldOS.Parsing.ParseResult<byte>.Success)
      {
        success = (Torvavel.WeldOS.Parsing.ParseResult<byte>.Success) parseResult;
        if (expected == success.item1)
        {
          item = success.item1;
          Tuple<byte[], int> item2 = success.item2;
          return Torvavel.WeldOS.Parsing.ParseResult<byte>.NewSuccess(item, item2);
        }
      }
      // The matching case has already returned, so any Success that reaches this test holds a
      // wrong byte.
      if (parseResult is Torvavel.WeldOS.Parsing.ParseResult<byte>.Success)
      {
        Torvavel.WeldOS.Parsing.ParseResult<byte>.Success success2 = (Torvavel.WeldOS.Parsing.ParseResult<byte>.Success) parseResult;
        item = success2.item1;
        Tuple<byte[], int> item3 = new Tuple<byte[], int>(data, curPos);
        // Two-argument format, curried by ByteFormatterFactory so InvokeFast can supply expected
        // and found together.
        FSharpFunc<byte, FSharpFunc<byte, string>> f = PrintfModule.PrintFormatToStringThen<FSharpFunc<byte, FSharpFunc<byte, string>>>(new PrintfFormat<FSharpFunc<byte, FSharpFunc<byte, string>>, Unit, string, string, Tuple<byte, byte>>("Expected byte %A but found %A"));
        return Torvavel.WeldOS.Parsing.ParseResult<byte>.NewFailure(item3, FSharpFunc<byte, byte>.InvokeFast<string>(new Parsing.ByteFormatterFactory(f), expected, item));
      }
      return parseResult;
    }

    /// <summary>
    /// Reads one byte and succeeds when p returns true for it. When p returns false, the Failure
    /// carries the state that pByte returned along with the byte, not the caller's starting state
    /// as matchByte uses, and the message shows the rejected byte. p is called once per attempt,
    /// and only when a byte was actually read.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 2 })]
    public static Torvavel.WeldOS.Parsing.ParseResult<byte> matchPredicate(FSharpFunc<byte, bool> p, byte[] state_0, int state_1)
    {
      Tuple<byte[], int> pair = new Tuple<byte[], int>(state_0, state_1);
      Torvavel.WeldOS.Parsing.ParseResult<byte> parseResult = pByte.Invoke(pair);
      Torvavel.WeldOS.Parsing.ParseResult<byte>.Success success;
      Tuple<byte[], int> item;
      byte item2;
      if (parseResult is Torvavel.WeldOS.Parsing.ParseResult<byte>.Success)
      {
        success = (Torvavel.WeldOS.Parsing.ParseResult<byte>.Success) parseResult;
        if (p.Invoke(success.item1))
        {
          item = success.item2;
          item2 = success.item1;
          return Torvavel.WeldOS.Parsing.ParseResult<byte>.NewSuccess(item2, item);
        }
      }
      // A read failure is passed through untouched, so p is never asked about a byte that was not
      // read.
      if (parseResult is Torvavel.WeldOS.Parsing.ParseResult<byte>.Failure)
      {
        return parseResult;
      }
      Torvavel.WeldOS.Parsing.ParseResult<byte>.Success success2 = (Torvavel.WeldOS.Parsing.ParseResult<byte>.Success) parseResult;
      item = success2.item2;
      item2 = success2.item1;
      return Torvavel.WeldOS.Parsing.ParseResult<byte>.NewFailure(item, PrintfModule.PrintFormatToStringThen<FSharpFunc<byte, string>>(new PrintfFormat<FSharpFunc<byte, string>, Unit, string, string, byte>("Expected byte to match predicate but it didn't (%A)")).Invoke(item2));
    }

    /// <summary>
    /// Accepts a byte b with min &lt;= b &lt;= max, both ends inclusive. With min 10 and max 20,
    /// the bytes 10, 15 and 20 pass while 9 and 21 fail; if min &gt; max, no byte passes. As in
    /// matchPredicate, a rejected byte's Failure carries the state returned with the byte. The
    /// message lists min, max and the found byte, in that order.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 2, 2 })]
    public static Torvavel.WeldOS.Parsing.ParseResult<byte> matchRange(byte min, byte max, byte[] state_0, int state_1)
    {
      Tuple<byte[], int> pair = new Tuple<byte[], int>(state_0, state_1);
      Torvavel.WeldOS.Parsing.ParseResult<byte> parseResult = pByte.Invoke(pair);
      Torvavel.WeldOS.Parsing.ParseResult<byte>.Success success;
      byte item;
      Tuple<byte[], int> item2;
      if (parseResult is Torvavel.WeldOS.Parsing.ParseResult<byte>.Success)
      {
        success = (Torvavel.WeldOS.Parsing.ParseResult<byte>.Success) parseResult;
        item = success.item1;
        bool flag;
        // The upper bound is tested only once the lower bound holds; otherwise flag is false at
        // once.
        if (item >= min)
        {
          flag = item <= max;
        }
        else
        {
          flag = false;
        }
        if (flag)
        {
          item2 = success.item2;
          item = success.item1;
          return Torvavel.WeldOS.Parsing.ParseResult<byte>.NewSuccess(item, item2);
        }
      }
      if (parseResult is Torvavel.WeldOS.Parsing.ParseResult<byte>.Failure)
      {
        return parseResult;
      }
      Torvavel.WeldOS.Parsing.ParseResult<byte>.Success success2 = (Torvavel.WeldOS.Parsing.ParseResult<byte>.Success) parseResult;
      item2 = success2.item2;
      item = success2.item1;
      Tuple<byte[], int> item3 = item2;
      FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<byte, string>>> f = PrintfModule.PrintFormatToStringThen<FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<byte, string>>>>(new PrintfFormat<FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<byte, string>>>, Unit, string, string, Tuple<byte, byte, byte>>("Expected byte to be within [%A, %A] but was %A"));
      // ByteFormatterFactoryThree curries the three-argument format so InvokeFast can apply min,
      // max and the found byte in one call.
      return Torvavel.WeldOS.Parsing.ParseResult<byte>.NewFailure(item3, FSharpFunc<byte, byte>.InvokeFast<byte, string>(new Parsing.ByteFormatterFactoryThree(f), min, max, item));
    }

    /// <summary>
    /// Char counterpart of pByte, forwarded from Comparers.BinaryParsers.MappedCharParser.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Value)]
    public static FSharpFunc<Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<char>> pChar
    {
      get
      {
        return Comparers.BinaryParsers.MappedCharParser;
      }
    }

    /// <summary>
    /// Matches one byte equal to c and returns it as a char. The char is narrowed to a byte first,
    /// which outside a checked context keeps only the low 8 bits: 'A' (65) expects byte 65, and
    /// U+0141 (0x141) also expects 0x41. MatchByteParser does the match through matchByte.
    /// ByteCharMapParserWithSource then maps the matched byte back with a plain cast, giving a char
    /// in U+0000 to U+00FF.
    /// </summary>
    public static FSharpFunc<Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<char>> matchChar(char c)
    {
      FSharpFunc<Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<byte>> parser;
      byte expected = (byte) c;
      parser = new Parsing.MatchByteParser(expected);
      FSharpFunc<byte, char> f = new Parsing.ByteToCharCaster();
      return new Parsing.ByteCharMapParserWithSource(parser, f);
    }

    /// <summary>
    /// Forwarded from Comparers.BinaryParsers.DigitCharParser; CharValueParserWrapper below maps
    /// its char result to an int.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Value)]
    public static FSharpFunc<Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<char>> matchDigitChar
    {
      get
      {
        return Comparers.BinaryParsers.DigitCharParser;
      }
    }

    /// <summary>
    /// Int-valued digit parser, forwarded from Comparers.BinaryParsers.DigitParser.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Value)]
    public static FSharpFunc<Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<int>> matchDigit
    {
      get
      {
        return Comparers.BinaryParsers.DigitParser;
      }
    }

    /// <summary>
    /// Used by CharValueReader, which takes the absolute value of this function's result.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Value)]
    internal static FSharpFunc<char, int> CharValueFunc
    {
      get
      {
        return Comparers.BinaryParsers.CharToDigit;
      }
    }

    /// <summary>
    /// Used by CharToDigitConverter, which passes it the char's code as an int.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Value)]
    internal static FSharpFunc<int, int> IntValueFunc
    {
      get
      {
        return Comparers.BinaryParsers.DigitOffset;
      }
    }

    /// <summary>
    /// The number that DigitOffsetMapper subtracts its argument from, read on each call from
    /// Comparers.BinaryParsers.AsciiZero.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Value)]
    internal static int ValueLimit
    {
      get
      {
        return Comparers.BinaryParsers.AsciiZero;
      }
    }

    /// <summary>
    /// Tries each parser in list order against the same state and returns the first result that is
    /// not a Failure; later parsers are not run. Every attempt starts from the original state, so a
    /// parser that fails partway does not shift where the next one starts. If the list is empty or
    /// every parser fails, the result is a Failure at that state with a fixed message, and the
    /// individual failure messages are dropped. Example: with parsers for 'a' then 'b' on input
    /// starting with 'b', the first fails and the second's Success is returned.
    /// </summary>
    internal static Torvavel.WeldOS.Parsing.ParseResult<b> ChooseFirstParser<b>(Tuple<byte[], int> state, FSharpList<FSharpFunc<Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<b>>> remainingParsers)
    {
      FSharpList<FSharpFunc<Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<b>>> parser;
      FSharpList<FSharpFunc<Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<b>>> tailOrNull;
      FSharpFunc<Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<b>> parserFunc;
      Torvavel.WeldOS.Parsing.ParseResult<b> parseResult;
      while (true)
      {
        // An F# list's empty node has a null tail, so this is the empty-list test that ends the
        // search.
        if (remainingParsers.TailOrNull == null)
        {
          return Torvavel.WeldOS.Parsing.ParseResult<b>.NewFailure(state, "Expected something, but nothing found");
        }
        parser = remainingParsers;
        tailOrNull = parser.TailOrNull;
        parserFunc = parser.HeadOrDefault;
        parseResult = parserFunc.Invoke(state);
        if (!(parseResult is Torvavel.WeldOS.Parsing.ParseResult<b>.Failure))
        {
          break;
        }
        Tuple<byte[], int> item = state;
        // Only the list moves on; state keeps its starting value for the next attempt.
        remainingParsers = tailOrNull;
        state = item;
      }
      return parseResult;
    }

    /// <summary>
    /// Applies parser repeatedly, passing each success's state to the next call and consing the
    /// values onto results. It always succeeds. The first failure ends the loop and yields the
    /// reversed list with the state from before the failed attempt; zero matches give an empty list
    /// at the starting state. The loop ends only on a failure, so a parser that keeps succeeding
    /// never returns. Values already in results come out first after the reversal.
    /// </summary>
    internal static Torvavel.WeldOS.Parsing.ParseResult<FSharpList<a>> ParseMany<a>(FSharpFunc<Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<a>> parser, FSharpList<a> results, Tuple<byte[], int> s)
    {
      while (true)
      {
        Torvavel.WeldOS.Parsing.ParseResult<a> parseResult = parser.Invoke(s);
        if (parseResult is Torvavel.WeldOS.Parsing.ParseResult<a>.Failure)
        {
          // Values are consed at the front, so reversing restores input order: reading 1, 2, 3
          // builds [3; 2; 1] and returns [1; 2; 3].
          return Torvavel.WeldOS.Parsing.ParseResult<FSharpList<a>>.NewSuccess(ListModule.Reverse<a>(results), s);
        }
        Torvavel.WeldOS.Parsing.ParseResult<a>.Success success = (Torvavel.WeldOS.Parsing.ParseResult<a>.Success) parseResult;
        a item = success.item1;
        FSharpFunc<Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<a>> parserFunc = parser;
        FSharpList<a> tail = FSharpList<a>.Cons(item, results);
        s = success.item2;
        results = tail;
        parser = parserFunc;
      }
    }

    /// <summary>
    /// Runs parser repeatedly and succeeds on the success where i equals n, returning the values in
    /// input order with the state after the last one. i counts the attempt being made: with i
    /// starting at 1 and n = 3, the third success returns three values. A failure before that is
    /// reported at state, where the run began, not where the element failed, and the message gives
    /// n and i - 1. Example: with n = 3, if the second element fails then i = 2 and the message
    /// reports 1 element. i must start at or below n, or the i == n test never fires.
    /// </summary>
    internal static Torvavel.WeldOS.Parsing.ParseResult<FSharpList<a>> ParseExactly<a>(int n, FSharpFunc<Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<a>> parser, Tuple<byte[], int> state, FSharpList<a> results, Tuple<byte[], int> s, int i)
    {
      while (true)
      {
        Torvavel.WeldOS.Parsing.ParseResult<a> parseResult = parser.Invoke(s);
        Torvavel.WeldOS.Parsing.ParseResult<a>.Success success;
        a item;
        Tuple<byte[], int> item2;
        if (parseResult is Torvavel.WeldOS.Parsing.ParseResult<a>.Success)
        {
          success = (Torvavel.WeldOS.Parsing.ParseResult<a>.Success) parseResult;
          if (i == n)
          {
            item = success.item1;
            item2 = success.item2;
            // The last value is consed before reversing, so it ends up last in the returned list.
            return Torvavel.WeldOS.Parsing.ParseResult<FSharpList<a>>.NewSuccess(ListModule.Reverse<a>(FSharpList<a>.Cons(item, results)), item2);
          }
        }
        FSharpFunc<int, FSharpFunc<int, string>> f;
        if (parseResult is Torvavel.WeldOS.Parsing.ParseResult<a>.Failure)
        {
          Tuple<byte[], int> item3 = state;
          f = PrintfModule.PrintFormatToStringThen<FSharpFunc<int, FSharpFunc<int, string>>>(new PrintfFormat<FSharpFunc<int, FSharpFunc<int, string>>, Unit, string, string, Tuple<int, int>>("Expected exactly %A elements but only %A elements found"));
          // IntFormatterFactory curries the two-int format so that n and the count found (i - 1)
          // are applied together.
          return Torvavel.WeldOS.Parsing.ParseResult<FSharpList<a>>.NewFailure(item3, FSharpFunc<int, int>.InvokeFast<string>(new Parsing.IntFormatterFactory(f), n, i - 1));
        }
        Torvavel.WeldOS.Parsing.ParseResult<a>.Success success2 = (Torvavel.WeldOS.Parsing.ParseResult<a>.Success) parseResult;
        item = success2.item1;
        int num = n;
        FSharpFunc<Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<a>> currentParser = parser;
        Tuple<byte[], int> item4 = state;
        FSharpList<a> tail = FSharpList<a>.Cons(item, results);
        Tuple<byte[], int> item5 = success2.item2;
        // Only i, s and results advance; n, parser and state are reassigned to the values they
        // already hold.
        i++;
        s = item5;
        results = tail;
        state = item4;
        parser = currentParser;
        n = num;
      }
    }

    /// <summary>
    /// Never fails. A failed inner parse becomes a Success holding None at the original state, so
    /// nothing is consumed. A successful one becomes a Success holding Some value, with the state
    /// after it. The inner failure's message is discarded.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 2 })]
    public static Torvavel.WeldOS.Parsing.ParseResult<FSharpOption<a>> optional<a>(FSharpFunc<Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<a>> parser, byte[] state_0, int state_1)
    {
      Tuple<byte[], int> state = new Tuple<byte[], int>(state_0, state_1);
      Torvavel.WeldOS.Parsing.ParseResult<a> parseResult = parser.Invoke(state);
      if (parseResult is Torvavel.WeldOS.Parsing.ParseResult<a>.Failure)
      {
        // FSharpOption represents None as a null reference, which is why null is passed as the
        // value here.
        return Torvavel.WeldOS.Parsing.ParseResult<FSharpOption<a>>.NewSuccess(null, state);
      }
      Torvavel.WeldOS.Parsing.ParseResult<a>.Success success = (Torvavel.WeldOS.Parsing.ParseResult<a>.Success) parseResult;
      Tuple<byte[], int> item = success.item2;
      a item2 = success.item1;
      return Torvavel.WeldOS.Parsing.ParseResult<FSharpOption<a>>.NewSuccess(FSharpOption<a>.Some(item2), item);
    }

    /// <summary>
    /// Runs the parsers in list order, each on the state the previous one returned, and collects
    /// their values. The first failure stops the run and is reported at that parser's own failure
    /// state, with "Could not parse sequence because of: " prepended to its message; values already
    /// parsed are dropped. An empty ps succeeds at s with the reversal of results, which is an
    /// empty list when results starts empty.
    /// </summary>
    internal static Torvavel.WeldOS.Parsing.ParseResult<FSharpList<b>> ParseSequence<b>(FSharpList<FSharpFunc<Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<b>>> ps, Tuple<byte[], int> s, FSharpList<b> results)
    {
      while (true)
      {
        if (ps.TailOrNull == null)
        {
          // Values were consed in parse order, so reversing puts them in the same order as the
          // parsers in ps.
          return Torvavel.WeldOS.Parsing.ParseResult<FSharpList<b>>.NewSuccess(ListModule.Reverse<b>(results), s);
        }
        FSharpList<FSharpFunc<Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<b>>> parser = ps;
        FSharpList<FSharpFunc<Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<b>>> tailOrNull = parser.TailOrNull;
        FSharpFunc<Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<b>> parserFunc = parser.HeadOrDefault;
        Torvavel.WeldOS.Parsing.ParseResult<b> parseResult = parserFunc.Invoke(s);
        Torvavel.WeldOS.Parsing.ParseResult<b>.Failure failure;
        Tuple<byte[], int> item;
        string item2;
        if (parseResult is Torvavel.WeldOS.Parsing.ParseResult<b>.Failure)
        {
          failure = (Torvavel.WeldOS.Parsing.ParseResult<b>.Failure) parseResult;
          item = failure.item1;
          item2 = failure.item2;
          return Torvavel.WeldOS.Parsing.ParseResult<FSharpList<b>>.NewFailure(item, "Could not parse sequence because of: " + item2);
        }
        Torvavel.WeldOS.Parsing.ParseResult<b>.Success success = (Torvavel.WeldOS.Parsing.ParseResult<b>.Success) parseResult;
        b item3 = success.item1;
        FSharpList<FSharpFunc<Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<b>>> ps2 = tailOrNull;
        Tuple<byte[], int> item4 = success.item2;
        results = FSharpList<b>.Cons(item3, results);
        s = item4;
        ps = ps2;
      }
    }

    /// <summary>
    /// Runs parserA on state, then parserB on the state A returned, and pairs their values with the
    /// state B returned. A failure from either side is rebuilt with its own state and message; if A
    /// fails, B never runs. parserA is generic in its input while parserB takes the (bytes,
    /// position) tuple, so A's success state is what links the two.
    /// </summary>
    [SpecialName]
    [CompilationArgumentCounts(new int[] { 1, 1, 1 })]
    public static Torvavel.WeldOS.Parsing.ParseResult<Tuple<b, c>> op_DotGreaterGreaterDot<a, b, c>(FSharpFunc<a, Torvavel.WeldOS.Parsing.ParseResult<b>> parserA, FSharpFunc<Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<c>> parserB, a state)
    {
      Torvavel.WeldOS.Parsing.ParseResult<b> parseResult = parserA.Invoke(state);
      Torvavel.WeldOS.Parsing.ParseResult<b>.Failure failure;
      if (parseResult is Torvavel.WeldOS.Parsing.ParseResult<b>.Failure)
      {
        failure = (Torvavel.WeldOS.Parsing.ParseResult<b>.Failure) parseResult;
        return Torvavel.WeldOS.Parsing.ParseResult<Tuple<b, c>>.NewFailure(failure.item1, failure.item2);
      }
      Torvavel.WeldOS.Parsing.ParseResult<b>.Success success = (Torvavel.WeldOS.Parsing.ParseResult<b>.Success) parseResult;
      b item = success.item1;
      Tuple<byte[], int> item2 = success.item2;
      Torvavel.WeldOS.Parsing.ParseResult<c> parseResult2 = parserB.Invoke(item2);
      Torvavel.WeldOS.Parsing.ParseResult<c>.Failure failure2;
      if (parseResult2 is Torvavel.WeldOS.Parsing.ParseResult<c>.Failure)
      {
        failure2 = (Torvavel.WeldOS.Parsing.ParseResult<c>.Failure) parseResult2;
        return Torvavel.WeldOS.Parsing.ParseResult<Tuple<b, c>>.NewFailure(failure2.item1, failure2.item2);
      }
      Torvavel.WeldOS.Parsing.ParseResult<c>.Success success2 = (Torvavel.WeldOS.Parsing.ParseResult<c>.Success) parseResult2;
      return Torvavel.WeldOS.Parsing.ParseResult<Tuple<b, c>>.NewSuccess(new Tuple<b, c>(item, success2.item1), success2.item2);
    }

    /// <summary>
    /// Builder instance for computation-expression syntax over these parsers, through
    /// BinParserBuilder's Bind, Return and Delay, forwarded from
    /// Comparers.BinaryParsers.BinaryParserBuilder.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Value)]
    public static Torvavel.WeldOS.Parsing.BinParserBuilder parse
    {
      get
      {
        return Comparers.BinaryParsers.BinaryParserBuilder;
      }
    }

    /// <summary>
    /// Outcome of one parse step. Success holds the value and the state after it, and Failure holds
    /// the state where the error is reported and a message; the state is always a (byte array,
    /// position) tuple. Tag is 0 for Success and 1 for Failure, and the comparison members use it
    /// to order every Success before every Failure. Equality, hashing and ordering are structural
    /// over the fields and call the static helpers in Parsing for the per-field work.
    /// </summary>
    [Serializable]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public abstract class ParseResult<Result> : IEquatable<Torvavel.WeldOS.Parsing.ParseResult<Result>>, IStructuralEquatable, IComparable<Torvavel.WeldOS.Parsing.ParseResult<Result>>, IComparable, IStructuralComparable
    {
      /// <summary>
      /// The internal constructor keeps code outside this assembly from deriving new cases, so
      /// every instance is a Success or a Failure.
      /// </summary>
      [DebuggerNonUserCode]
      internal ParseResult()
      {
      }

      /// <summary>
      /// Case factory for Success: item1 is the parsed value and item2 the state after it.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
      public static Torvavel.WeldOS.Parsing.ParseResult<Result> NewSuccess(Result item1, Tuple<byte[], int> item2)
      {
        return new Torvavel.WeldOS.Parsing.ParseResult<Result>.Success(item1, item2);
      }

      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsSuccess
      {
        [DebuggerNonUserCode]
        get
        {
          return this is Torvavel.WeldOS.Parsing.ParseResult<Result>.Success;
        }
      }

      /// <summary>
      /// Case factory for Failure: item1 is the state the error is reported at and item2 the
      /// message.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
      public static Torvavel.WeldOS.Parsing.ParseResult<Result> NewFailure(Tuple<byte[], int> item1, string item2)
      {
        return new Torvavel.WeldOS.Parsing.ParseResult<Result>.Failure(item1, item2);
      }

      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsFailure
      {
        [DebuggerNonUserCode]
        get
        {
          return this is Torvavel.WeldOS.Parsing.ParseResult<Result>.Failure;
        }
      }

      /// <summary>
      /// Derived from the runtime type: a Failure gives 1 and anything else gives 0. The comparison
      /// and equality members compare these tags before they look at any field.
      /// </summary>
      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public int Tag
      {
        [DebuggerNonUserCode]
        get
        {
          int num;
          if (this is Torvavel.WeldOS.Parsing.ParseResult<Result>.Failure)
          {
            num = 1;
          }
          else
          {
            num = 0;
          }
          return num;
        }
      }

      /// <summary>
      /// Text shown by the debugger through the DebuggerDisplay attribute on the class, formatted
      /// with F# structured %A printing.
      /// </summary>
      [SpecialName]
      [DebuggerNonUserCode]
      internal object __DebugDisplay()
      {
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Torvavel.WeldOS.Parsing.ParseResult<Result>, string>>(new PrintfFormat<FSharpFunc<Torvavel.WeldOS.Parsing.ParseResult<Result>, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);
      }

      /// <summary>
      /// %+A prints the case name and its fields with F# structured formatting, including the
      /// state's array contents.
      /// </summary>
      public override string ToString()
      {
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Torvavel.WeldOS.Parsing.ParseResult<Result>, string>>(new PrintfFormat<FSharpFunc<Torvavel.WeldOS.Parsing.ParseResult<Result>, string>, Unit, string, string, Torvavel.WeldOS.Parsing.ParseResult<Result>>("%+A")).Invoke(this);
      }

      /// <summary>
      /// A null sorts before any ParseResult, and two nulls are equal. When the cases differ the
      /// tag difference decides, and Success (0) minus Failure (1) gives -1, so successes come
      /// first. When the cases match, CompareParseResults compares the fields.
      /// </summary>
      public int CompareTo(Torvavel.WeldOS.Parsing.ParseResult<Result> obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            int num;
            Torvavel.WeldOS.Parsing.ParseResult<Result> parseResult = this;
            int num2;
            if (parseResult is Torvavel.WeldOS.Parsing.ParseResult<Result>.Failure)
            {
              num2 = 1;
            }
            else
            {
              num2 = 0;
            }
            num = num2;
            int num3;
            Torvavel.WeldOS.Parsing.ParseResult<Result> obj2 = obj;
            int num4;
            if (obj2 is Torvavel.WeldOS.Parsing.ParseResult<Result>.Failure)
            {
              num4 = 1;
            }
            else
            {
              num4 = 0;
            }
            num3 = num4;
            if (num == num3)
            {
              return Parsing.CompareParseResults<Result>(this, obj, null);
            }
            return num - num3;
          }
          return 1;
        }
        if (obj != null)
        {
          return -1;
        }
        return 0;
      }

      /// <summary>
      /// The cast throws InvalidCastException for an object of any other type. null casts to null,
      /// and this then sorts after it with a result of 1.
      /// </summary>
      public int CompareTo(object obj)
      {
        return this.CompareTo((Torvavel.WeldOS.Parsing.ParseResult<Result>) obj);
      }

      /// <summary>
      /// Same case-then-fields order as CompareTo(ParseResult), except that the field comparison
      /// uses comp through CompareParseResultsWith.
      /// </summary>
      public int CompareTo(object obj, IComparer comp)
      {
        Torvavel.WeldOS.Parsing.ParseResult<Result> parseResult = (Torvavel.WeldOS.Parsing.ParseResult<Result>) obj;
        if (this != null)
        {
          if ((Torvavel.WeldOS.Parsing.ParseResult<Result>) obj != null)
          {
            int num;
            Torvavel.WeldOS.Parsing.ParseResult<Result> parseResult2 = this;
            int num2;
            if (parseResult2 is Torvavel.WeldOS.Parsing.ParseResult<Result>.Failure)
            {
              num2 = 1;
            }
            else
            {
              num2 = 0;
            }
            num = num2;
            int num3;
            Torvavel.WeldOS.Parsing.ParseResult<Result> obj2 = parseResult;
            int num4;
            if (obj2 is Torvavel.WeldOS.Parsing.ParseResult<Result>.Failure)
            {
              num4 = 1;
            }
            else
            {
              num4 = 0;
            }
            num3 = num4;
            if (num == num3)
            {
              return Parsing.CompareParseResultsWith<Result>(comp, this, parseResult, null);
            }
            return num - num3;
          }
          return 1;
        }
        if ((Torvavel.WeldOS.Parsing.ParseResult<Result>) obj != null)
        {
          return -1;
        }
        return 0;
      }

      /// <summary>
      /// Structural hash that uses comp for the value and the array; the message is hashed with
      /// string.GetHashCode.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp)
      {
        if (this != null)
        {
          return Parsing.HashParseResult<Result>(comp, this, null);
        }
        return 0;
      }

      /// <summary>
      /// Delegates to GetHashCode(IEqualityComparer) with F#'s generic equality comparer.
      /// </summary>
      public sealed override int GetHashCode()
      {
        return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }

      /// <summary>
      /// An obj that is not a ParseResult of this same Result type is unequal. The cases must also
      /// match before ParseResultsEqual compares the fields with comp.
      /// </summary>
      public bool Equals(object obj, IEqualityComparer comp)
      {
        if (this != null)
        {
          Torvavel.WeldOS.Parsing.ParseResult<Result> parseResult = obj as Torvavel.WeldOS.Parsing.ParseResult<Result>;
          if (parseResult != null)
          {
            int num;
            Torvavel.WeldOS.Parsing.ParseResult<Result> parseResult2 = this;
            int num2;
            if (parseResult2 is Torvavel.WeldOS.Parsing.ParseResult<Result>.Failure)
            {
              num2 = 1;
            }
            else
            {
              num2 = 0;
            }
            num = num2;
            int num3;
            Torvavel.WeldOS.Parsing.ParseResult<Result> obj2 = parseResult;
            int num4;
            if (obj2 is Torvavel.WeldOS.Parsing.ParseResult<Result>.Failure)
            {
              num4 = 1;
            }
            else
            {
              num4 = 0;
            }
            num3 = num4;
            if (num == num3)
            {
              return Parsing.ParseResultsEqual<Result>(this, parseResult, comp, null);
            }
            return false;
          }
          return false;
        }
        return !(obj != null);
      }

      /// <summary>
      /// Uses F#'s equality-relation comparison (GenericEqualityERIntrinsic), under which NaN
      /// equals NaN, so a Success holding NaN equals itself. Differing cases, or a null argument
      /// when this is not null, give false.
      /// </summary>
      public bool Equals(Torvavel.WeldOS.Parsing.ParseResult<Result> obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            int num;
            Torvavel.WeldOS.Parsing.ParseResult<Result> parseResult = this;
            int num2;
            if (parseResult is Torvavel.WeldOS.Parsing.ParseResult<Result>.Failure)
            {
              num2 = 1;
            }
            else
            {
              num2 = 0;
            }
            num = num2;
            int num3;
            Torvavel.WeldOS.Parsing.ParseResult<Result> obj2 = obj;
            int num4;
            if (obj2 is Torvavel.WeldOS.Parsing.ParseResult<Result>.Failure)
            {
              num4 = 1;
            }
            else
            {
              num4 = 0;
            }
            num3 = num4;
            if (num == num3)
            {
              Torvavel.WeldOS.Parsing.ParseResult<Result>.Success success;
              Torvavel.WeldOS.Parsing.ParseResult<Result>.Success success2;
              Result item;
              Result item2;
              if (this is Torvavel.WeldOS.Parsing.ParseResult<Result>.Success)
              {
                success = (Torvavel.WeldOS.Parsing.ParseResult<Result>.Success) this;
                success2 = (Torvavel.WeldOS.Parsing.ParseResult<Result>.Success) obj;
                item = success.item1;
                item2 = success2.item1;
                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Result>(item, item2))
                {
                  // The state tuples are compared as a whole. Tuple is structurally equatable, so
                  // the array is compared by content and the position by value.
                  return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Tuple<byte[], int>>(success.item2, success2.item2);
                }
                return false;
              }
              Torvavel.WeldOS.Parsing.ParseResult<Result>.Failure failure = (Torvavel.WeldOS.Parsing.ParseResult<Result>.Failure) this;
              Torvavel.WeldOS.Parsing.ParseResult<Result>.Failure failure2 = (Torvavel.WeldOS.Parsing.ParseResult<Result>.Failure) obj;
              if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Tuple<byte[], int>>(failure.item1, failure2.item1))
              {
                // Messages are compared only once the states are equal; string.Equals is ordinal.
                return string.Equals(failure.item2, failure2.item2);
              }
              return false;
            }
            return false;
          }
          return false;
        }
        return !(obj != null);
      }

      /// <summary>
      /// Routes through Equals(ParseResult). null, or any object that is not a ParseResult of this
      /// Result type, gives false.
      /// </summary>
      public sealed override bool Equals(object obj)
      {
        Torvavel.WeldOS.Parsing.ParseResult<Result> parseResult = obj as Torvavel.WeldOS.Parsing.ParseResult<Result>;
        if (parseResult != null)
        {
          return this.Equals(parseResult);
        }
        return false;
      }

      /// <summary>
      /// Success case. item1 is the parsed value and item2 the (bytes, position) state after it.
      /// Both fields are readonly, so a result cannot be changed once built.
      /// </summary>
      [Serializable]
      [DebuggerDisplay("{__DebugDisplay(),nq}")]
      [DebuggerTypeProxy(typeof(Torvavel.WeldOS.Parsing.ParseResult<>.SuccessDebugView))]
      [SpecialName]
      public class Success : Torvavel.WeldOS.Parsing.ParseResult<Result>
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly Result item1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly Tuple<byte[], int> item2;

        [DebuggerNonUserCode]
        internal Success(Result item1, Tuple<byte[], int> item2)
        {
          this.item1 = item1;
          this.item2 = item2;
        }

        [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
        [DebuggerNonUserCode]
        public Result Item1
        {
          [DebuggerNonUserCode]
          get
          {
            return this.item1;
          }
        }

        [CompilationMapping(SourceConstructFlags.Field, 0, 1)]
        [DebuggerNonUserCode]
        public Tuple<byte[], int> Item2
        {
          [DebuggerNonUserCode]
          get
          {
            return this.item2;
          }
        }
      }

      /// <summary>
      /// Failure case. item1 is the state the error is reported at, which varies by producer, and
      /// item2 is the message. Both fields are readonly.
      /// </summary>
      [Serializable]
      [DebuggerDisplay("{__DebugDisplay(),nq}")]
      [DebuggerTypeProxy(typeof(Torvavel.WeldOS.Parsing.ParseResult<>.FailureDebugView))]
      [SpecialName]
      public class Failure : Torvavel.WeldOS.Parsing.ParseResult<Result>
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly Tuple<byte[], int> item1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly string item2;

        [DebuggerNonUserCode]
        internal Failure(Tuple<byte[], int> item1, string item2)
        {
          this.item1 = item1;
          this.item2 = item2;
        }

        [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
        [DebuggerNonUserCode]
        public Tuple<byte[], int> Item1
        {
          [DebuggerNonUserCode]
          get
          {
            return this.item1;
          }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1, 1)]
        [DebuggerNonUserCode]
        public string Item2
        {
          [DebuggerNonUserCode]
          get
          {
            return this.item2;
          }
        }
      }

      /// <summary>
      /// Debugger proxy that shows a Success's Item1 and Item2 in place of its hidden fields.
      /// </summary>
      [SpecialName]
      internal class SuccessDebugView
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal Torvavel.WeldOS.Parsing.ParseResult<Result>.Success _obj;

        [DebuggerNonUserCode]
        public SuccessDebugView(Torvavel.WeldOS.Parsing.ParseResult<Result>.Success obj)
        {
          this._obj = obj;
        }

        [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
        [DebuggerNonUserCode]
        public Result Item1
        {
          [DebuggerNonUserCode]
          get
          {
            return this._obj.item1;
          }
        }

        [CompilationMapping(SourceConstructFlags.Field, 0, 1)]
        [DebuggerNonUserCode]
        public Tuple<byte[], int> Item2
        {
          [DebuggerNonUserCode]
          get
          {
            return this._obj.item2;
          }
        }
      }

      /// <summary>
      /// Debugger proxy that shows a Failure's state and message in place of its hidden fields.
      /// </summary>
      [SpecialName]
      internal class FailureDebugView
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal Torvavel.WeldOS.Parsing.ParseResult<Result>.Failure _obj;

        [DebuggerNonUserCode]
        public FailureDebugView(Torvavel.WeldOS.Parsing.ParseResult<Result>.Failure obj)
        {
          this._obj = obj;
        }

        [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
        [DebuggerNonUserCode]
        public Tuple<byte[], int> Item1
        {
          [DebuggerNonUserCode]
          get
          {
            return this._obj.item1;
          }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1, 1)]
        [DebuggerNonUserCode]
        public string Item2
        {
          [DebuggerNonUserCode]
          get
          {
            return this._obj.item2;
          }
        }
      }
    }

    /// <summary>
    /// Returns the byte at the position. An index outside the array throws IndexOutOfRangeException
    /// instead of producing a Failure.
    /// </summary>
    [Serializable]
    internal sealed class ByteReader : FSharpFunc<Tuple<byte[], int>, byte>
    {
      [DebuggerNonUserCode]
      internal ByteReader()
      {
      }

      public override byte Invoke(Tuple<byte[], int> tupledArg)
      {
        return tupledArg.Item1[tupledArg.Item2];
      }
    }

    /// <summary>
    /// Turns a raw byte reader into a parser by handing it to parseN with a width of 1, along with
    /// the array and position split out of the state tuple.
    /// </summary>
    [Serializable]
    internal sealed class ByteReaderWrapper : FSharpFunc<Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<byte>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<Tuple<byte[], int>, byte> converter;

      [DebuggerNonUserCode]
      internal ByteReaderWrapper(FSharpFunc<Tuple<byte[], int>, byte> converter)
      {
        this.converter = converter;
      }

      public override Torvavel.WeldOS.Parsing.ParseResult<byte> Invoke(Tuple<byte[], int> tupledArg)
      {
        byte[] data = tupledArg.Item1;
        int position = tupledArg.Item2;
        return Parsing.parseN<byte>(1, this.converter, data, position);
      }
    }

    /// <summary>
    /// Copies ByteCount bytes, starting at the position, into a new array. The length works out to
    /// ((position + n - 1) - position + 1) = n and is clamped at 0, so a zero or negative count
    /// returns an empty array. Example: position 4 and ByteCount 3 copy data[4], data[5] and
    /// data[6]. Reading past the end of data throws IndexOutOfRangeException.
    /// </summary>
    [Serializable]
    internal sealed class NBytesReader : FSharpFunc<Tuple<byte[], int>, byte[]>
    {
      public int ByteCount;

      [DebuggerNonUserCode]
      internal NBytesReader(int n)
      {
        this.ByteCount = n;
      }

      public override byte[] Invoke(Tuple<byte[], int> tupledArg)
      {
        byte[] data = tupledArg.Item1;
        int position = tupledArg.Item2;
        int remainingLength = position + this.ByteCount - 1;
        int length = data.Length;
        int num = remainingLength - position + 1;
        int arrayLength;
        if (num < 0)
        {
          arrayLength = 0;
        }
        else
        {
          arrayLength = num;
        }
        int count = arrayLength;
        byte[] dst = new byte[count];
        int num2;
        int item = 0;
        num2 = count - 1;
        // The do-while runs only when count is at least 1, and it stops after index count - 1.
        if (num2 >= item)
        {
          do
          {
            dst[item] = data[position + item];
            item++;
          }
          while (item != num2 + 1);
        }
        return dst;
      }
    }

    /// <summary>
    /// Parser form of NBytesReader: passes ByteCount and the copying converter to parseN. pNBytes
    /// builds both from the same n, so the width given to parseN and the number of bytes copied
    /// agree.
    /// </summary>
    [Serializable]
    internal sealed class NBytesResultParser : FSharpFunc<Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<byte[]>>
    {
      public int ByteCount;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<Tuple<byte[], int>, byte[]> converter;

      [DebuggerNonUserCode]
      internal NBytesResultParser(int n, FSharpFunc<Tuple<byte[], int>, byte[]> converter)
      {
        this.ByteCount = n;
        this.converter = converter;
      }

      public override Torvavel.WeldOS.Parsing.ParseResult<byte[]> Invoke(Tuple<byte[], int> tupledArg)
      {
        byte[] data = tupledArg.Item1;
        int position = tupledArg.Item2;
        return Parsing.parseN<byte[]>(this.ByteCount, this.converter, data, position);
      }
    }

    /// <summary>
    /// BitConverter.ToSingle reads 4 bytes at the position in the machine's byte order (see
    /// BitConverter.IsLittleEndian), and it throws when fewer than 4 bytes remain.
    /// </summary>
    [Serializable]
    internal sealed class SingleReader : FSharpFunc<Tuple<byte[], int>, float>
    {
      [DebuggerNonUserCode]
      internal SingleReader()
      {
      }

      public override float Invoke(Tuple<byte[], int> tupledArg)
      {
        return BitConverter.ToSingle(tupledArg.Item1, tupledArg.Item2);
      }
    }

    /// <summary>
    /// 4 is the width passed to parseN for a float, the same number of bytes that
    /// BitConverter.ToSingle consumes.
    /// </summary>
    [Serializable]
    internal sealed class SingleReaderWrapper : FSharpFunc<Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<float>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<Tuple<byte[], int>, float> converter;

      [DebuggerNonUserCode]
      internal SingleReaderWrapper(FSharpFunc<Tuple<byte[], int>, float> converter)
      {
        this.converter = converter;
      }

      public override Torvavel.WeldOS.Parsing.ParseResult<float> Invoke(Tuple<byte[], int> tupledArg)
      {
        byte[] data = tupledArg.Item1;
        int position = tupledArg.Item2;
        return Parsing.parseN<float>(4, this.converter, data, position);
      }
    }

    [Serializable]
    internal sealed class DoubleReader : FSharpFunc<Tuple<byte[], int>, double>
    {
      [DebuggerNonUserCode]
      internal DoubleReader()
      {
      }

      public override double Invoke(Tuple<byte[], int> tupledArg)
      {
        return BitConverter.ToDouble(tupledArg.Item1, tupledArg.Item2);
      }
    }

    [Serializable]
    internal sealed class DoubleReaderWrapper : FSharpFunc<Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<double>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<Tuple<byte[], int>, double> converter;

      [DebuggerNonUserCode]
      internal DoubleReaderWrapper(FSharpFunc<Tuple<byte[], int>, double> converter)
      {
        this.converter = converter;
      }

      public override Torvavel.WeldOS.Parsing.ParseResult<double> Invoke(Tuple<byte[], int> tupledArg)
      {
        byte[] data = tupledArg.Item1;
        int position = tupledArg.Item2;
        return Parsing.parseN<double>(8, this.converter, data, position);
      }
    }

    /// <summary>
    /// Reads a 2-byte signed integer with BitConverter in the machine's byte order.
    /// </summary>
    [Serializable]
    internal sealed class Int16Reader : FSharpFunc<Tuple<byte[], int>, short>
    {
      [DebuggerNonUserCode]
      internal Int16Reader()
      {
      }

      public override short Invoke(Tuple<byte[], int> tupledArg)
      {
        return BitConverter.ToInt16(tupledArg.Item1, tupledArg.Item2);
      }
    }

    /// <summary>
    /// Width 2 matches the bytes that BitConverter.ToInt16 consumes.
    /// </summary>
    [Serializable]
    internal sealed class Int16ReaderWrapper : FSharpFunc<Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<short>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<Tuple<byte[], int>, short> converter;

      [DebuggerNonUserCode]
      internal Int16ReaderWrapper(FSharpFunc<Tuple<byte[], int>, short> converter)
      {
        this.converter = converter;
      }

      public override Torvavel.WeldOS.Parsing.ParseResult<short> Invoke(Tuple<byte[], int> tupledArg)
      {
        byte[] data = tupledArg.Item1;
        int position = tupledArg.Item2;
        return Parsing.parseN<short>(2, this.converter, data, position);
      }
    }

    /// <summary>
    /// Reads a 2-byte unsigned integer with BitConverter in the machine's byte order.
    /// </summary>
    [Serializable]
    internal sealed class UInt16Reader : FSharpFunc<Tuple<byte[], int>, ushort>
    {
      [DebuggerNonUserCode]
      internal UInt16Reader()
      {
      }

      public override ushort Invoke(Tuple<byte[], int> tupledArg)
      {
        return BitConverter.ToUInt16(tupledArg.Item1, tupledArg.Item2);
      }
    }

    /// <summary>
    /// Width 2 matches the bytes that BitConverter.ToUInt16 consumes.
    /// </summary>
    [Serializable]
    internal sealed class UInt16ReaderWrapper : FSharpFunc<Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<ushort>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<Tuple<byte[], int>, ushort> converter;

      [DebuggerNonUserCode]
      internal UInt16ReaderWrapper(FSharpFunc<Tuple<byte[], int>, ushort> converter)
      {
        this.converter = converter;
      }

      public override Torvavel.WeldOS.Parsing.ParseResult<ushort> Invoke(Tuple<byte[], int> tupledArg)
      {
        byte[] data = tupledArg.Item1;
        int position = tupledArg.Item2;
        return Parsing.parseN<ushort>(2, this.converter, data, position);
      }
    }

    /// <summary>
    /// Reads a 4-byte signed integer with BitConverter in the machine's byte order.
    /// </summary>
    [Serializable]
    internal sealed class Int32Reader : FSharpFunc<Tuple<byte[], int>, int>
    {
      [DebuggerNonUserCode]
      internal Int32Reader()
      {
      }

      public override int Invoke(Tuple<byte[], int> tupledArg)
      {
        return BitConverter.ToInt32(tupledArg.Item1, tupledArg.Item2);
      }
    }

    /// <summary>
    /// Width 4 matches the bytes that BitConverter.ToInt32 consumes.
    /// </summary>
    [Serializable]
    internal sealed class Int32ReaderWrapper : FSharpFunc<Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<int>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<Tuple<byte[], int>, int> converter;

      [DebuggerNonUserCode]
      internal Int32ReaderWrapper(FSharpFunc<Tuple<byte[], int>, int> converter)
      {
        this.converter = converter;
      }

      public override Torvavel.WeldOS.Parsing.ParseResult<int> Invoke(Tuple<byte[], int> tupledArg)
      {
        byte[] data = tupledArg.Item1;
        int position = tupledArg.Item2;
        return Parsing.parseN<int>(4, this.converter, data, position);
      }
    }

    /// <summary>
    /// Reads a 4-byte unsigned integer with BitConverter in the machine's byte order.
    /// </summary>
    [Serializable]
    internal sealed class UInt32Reader : FSharpFunc<Tuple<byte[], int>, uint>
    {
      [DebuggerNonUserCode]
      internal UInt32Reader()
      {
      }

      public override uint Invoke(Tuple<byte[], int> tupledArg)
      {
        return BitConverter.ToUInt32(tupledArg.Item1, tupledArg.Item2);
      }
    }

    /// <summary>
    /// Width 4 matches the bytes that BitConverter.ToUInt32 consumes.
    /// </summary>
    [Serializable]
    internal sealed class UInt32ReaderWrapper : FSharpFunc<Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<uint>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<Tuple<byte[], int>, uint> converter;

      [DebuggerNonUserCode]
      internal UInt32ReaderWrapper(FSharpFunc<Tuple<byte[], int>, uint> converter)
      {
        this.converter = converter;
      }

      public override Torvavel.WeldOS.Parsing.ParseResult<uint> Invoke(Tuple<byte[], int> tupledArg)
      {
        byte[] data = tupledArg.Item1;
        int position = tupledArg.Item2;
        return Parsing.parseN<uint>(4, this.converter, data, position);
      }
    }

    /// <summary>
    /// Reads an 8-byte signed integer with BitConverter in the machine's byte order.
    /// </summary>
    [Serializable]
    internal sealed class Int64Reader : FSharpFunc<Tuple<byte[], int>, long>
    {
      [DebuggerNonUserCode]
      internal Int64Reader()
      {
      }

      public override long Invoke(Tuple<byte[], int> tupledArg)
      {
        return BitConverter.ToInt64(tupledArg.Item1, tupledArg.Item2);
      }
    }

    /// <summary>
    /// Width 8 matches the bytes that BitConverter.ToInt64 consumes.
    /// </summary>
    [Serializable]
    internal sealed class Int64ReaderWrapper : FSharpFunc<Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<long>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<Tuple<byte[], int>, long> converter;

      [DebuggerNonUserCode]
      internal Int64ReaderWrapper(FSharpFunc<Tuple<byte[], int>, long> converter)
      {
        this.converter = converter;
      }

      public override Torvavel.WeldOS.Parsing.ParseResult<long> Invoke(Tuple<byte[], int> tupledArg)
      {
        byte[] data = tupledArg.Item1;
        int position = tupledArg.Item2;
        return Parsing.parseN<long>(8, this.converter, data, position);
      }
    }

    /// <summary>
    /// Reads an 8-byte unsigned integer with BitConverter in the machine's byte order.
    /// </summary>
    [Serializable]
    internal sealed class UInt64Reader : FSharpFunc<Tuple<byte[], int>, ulong>
    {
      [DebuggerNonUserCode]
      internal UInt64Reader()
      {
      }

      public override ulong Invoke(Tuple<byte[], int> tupledArg)
      {
        return BitConverter.ToUInt64(tupledArg.Item1, tupledArg.Item2);
      }
    }

    /// <summary>
    /// Width 8 matches the bytes that BitConverter.ToUInt64 consumes.
    /// </summary>
    [Serializable]
    internal sealed class UInt64ReaderWrapper : FSharpFunc<Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<ulong>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<Tuple<byte[], int>, ulong> converter;

      [DebuggerNonUserCode]
      internal UInt64ReaderWrapper(FSharpFunc<Tuple<byte[], int>, ulong> converter)
      {
        this.converter = converter;
      }

      public override Torvavel.WeldOS.Parsing.ParseResult<ulong> Invoke(Tuple<byte[], int> tupledArg)
      {
        byte[] data = tupledArg.Item1;
        int position = tupledArg.Item2;
        return Parsing.parseN<ulong>(8, this.converter, data, position);
      }
    }

    [Serializable]
    internal sealed class BytesFormatter : FSharpFunc<byte[], string>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<byte[], string> Formatter;

      [DebuggerNonUserCode]
      internal BytesFormatter(FSharpFunc<byte[], string> formatter)
      {
        this.Formatter = formatter;
      }

      public override string Invoke(byte[] value)
      {
        return this.Formatter.Invoke(value);
      }
    }

    [Serializable]
    internal sealed class BytesFormatterFactory : FSharpFunc<byte[], FSharpFunc<byte[], string>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<byte[], FSharpFunc<byte[], string>> Formatter;

      [DebuggerNonUserCode]
      internal BytesFormatterFactory(FSharpFunc<byte[], FSharpFunc<byte[], string>> formatter)
      {
        this.Formatter = formatter;
      }

      public override FSharpFunc<byte[], string> Invoke(byte[] value)
      {
        FSharpFunc<byte[], string> formatter = this.Formatter.Invoke(value);
        return new Parsing.BytesFormatter(formatter);
      }
    }

    /// <summary>
    /// Second stage of the byte formatter used by matchByte: takes the found byte and returns the
    /// finished message.
    /// </summary>
    [Serializable]
    internal sealed class ByteFormatter : FSharpFunc<byte, string>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<byte, string> Formatter;

      [DebuggerNonUserCode]
      internal ByteFormatter(FSharpFunc<byte, string> formatter)
      {
        this.Formatter = formatter;
      }

      public override string Invoke(byte value)
      {
        return this.Formatter.Invoke(value);
      }
    }

    /// <summary>
    /// First stage for matchByte's message: applying it to the expected byte yields a
    /// ByteFormatter.
    /// </summary>
    [Serializable]
    internal sealed class ByteFormatterFactory : FSharpFunc<byte, FSharpFunc<byte, string>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<byte, FSharpFunc<byte, string>> Formatter;

      [DebuggerNonUserCode]
      internal ByteFormatterFactory(FSharpFunc<byte, FSharpFunc<byte, string>> formatter)
      {
        this.Formatter = formatter;
      }

      public override FSharpFunc<byte, string> Invoke(byte value)
      {
        FSharpFunc<byte, string> formatter = this.Formatter.Invoke(value);
        return new Parsing.ByteFormatter(formatter);
      }
    }

    [Serializable]
    internal sealed class ByteFormatterResult : FSharpFunc<byte, string>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<byte, string> Formatter;

      [DebuggerNonUserCode]
      internal ByteFormatterResult(FSharpFunc<byte, string> formatter)
      {
        this.Formatter = formatter;
      }

      public override string Invoke(byte value)
      {
        return this.Formatter.Invoke(value);
      }
    }

    [Serializable]
    internal sealed class ByteFormatterFactoryAlt : FSharpFunc<byte, FSharpFunc<byte, string>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<byte, FSharpFunc<byte, string>> Formatter;

      [DebuggerNonUserCode]
      internal ByteFormatterFactoryAlt(FSharpFunc<byte, FSharpFunc<byte, string>> formatter)
      {
        this.Formatter = formatter;
      }

      public override FSharpFunc<byte, string> Invoke(byte value)
      {
        FSharpFunc<byte, string> formatter = this.Formatter.Invoke(value);
        return new Parsing.ByteFormatterResult(formatter);
      }
    }

    /// <summary>
    /// Curried three-byte formatter for matchRange: min gives a ByteFormatterFactoryAlt, max gives
    /// a ByteFormatterResult, and the found byte gives the string.
    /// </summary>
    [Serializable]
    internal sealed class ByteFormatterFactoryThree : FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<byte, string>>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<byte, string>>> Formatter;

      [DebuggerNonUserCode]
      internal ByteFormatterFactoryThree(FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<byte, string>>> formatter)
      {
        this.Formatter = formatter;
      }

      public override FSharpFunc<byte, FSharpFunc<byte, string>> Invoke(byte value)
      {
        FSharpFunc<byte, FSharpFunc<byte, string>> formatter = this.Formatter.Invoke(value);
        return new Parsing.ByteFormatterFactoryAlt(formatter);
      }
    }

    /// <summary>
    /// The cast widens bytes 0 to 255 one to one onto U+0000 to U+00FF, so 0x41 becomes 'A'.
    /// </summary>
    [Serializable]
    internal sealed class ByteToCharMapper : FSharpFunc<byte, char>
    {
      [DebuggerNonUserCode]
      internal ByteToCharMapper()
      {
      }

      public override char Invoke(byte value)
      {
        return (char) value;
      }
    }

    /// <summary>
    /// pByte followed by a map through Mapper; a Failure from pByte passes through with its state
    /// and message.
    /// </summary>
    [Serializable]
    internal sealed class CharMapperWrapper : FSharpFunc<Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<char>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<byte, char> Mapper;

      [DebuggerNonUserCode]
      internal CharMapperWrapper(FSharpFunc<byte, char> f)
      {
        this.Mapper = f;
      }

      public override Torvavel.WeldOS.Parsing.ParseResult<char> Invoke(Tuple<byte[], int> state)
      {
        return Parsing.op_BarGreaterGreater<Tuple<byte[], int>, byte, char>(Parsing.pByte, this.Mapper, state);
      }
    }

    /// <summary>
    /// Holds the expected byte for matchChar and splits the state tuple into the separate arguments
    /// that matchByte takes.
    /// </summary>
    [Serializable]
    internal sealed class MatchByteParser : FSharpFunc<Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<byte>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public byte expected;

      [DebuggerNonUserCode]
      internal MatchByteParser(byte expected)
      {
        this.expected = expected;
      }

      public override Torvavel.WeldOS.Parsing.ParseResult<byte> Invoke(Tuple<byte[], int> tupledArg)
      {
        byte[] data = tupledArg.Item1;
        int position = tupledArg.Item2;
        return Parsing.matchByte(this.expected, data, position);
      }
    }

    /// <summary>
    /// Same byte-to-char widening as ByteToCharMapper; matchChar uses it to turn the matched byte
    /// back into a char.
    /// </summary>
    [Serializable]
    internal sealed class ByteToCharCaster : FSharpFunc<byte, char>
    {
      [DebuggerNonUserCode]
      internal ByteToCharCaster()
      {
      }

      public override char Invoke(byte value)
      {
        return (char) value;
      }
    }

    /// <summary>
    /// Maps any byte parser's result to a char through Mapper, using the map operator. matchChar
    /// builds it from MatchByteParser and ByteToCharCaster.
    /// </summary>
    [Serializable]
    internal sealed class ByteCharMapParserWithSource : FSharpFunc<Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<char>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<byte>> parser;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<byte, char> Mapper;

      [DebuggerNonUserCode]
      internal ByteCharMapParserWithSource(FSharpFunc<Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<byte>> parser, FSharpFunc<byte, char> f)
      {
        this.parser = parser;
        this.Mapper = f;
      }

      public override Torvavel.WeldOS.Parsing.ParseResult<char> Invoke(Tuple<byte[], int> state)
      {
        return Parsing.op_BarGreaterGreater<Tuple<byte[], int>, byte, char>(this.parser, this.Mapper, state);
      }
    }

    /// <summary>
    /// Predicate that reads the byte as a char in U+0000 to U+00FF and tests char.IsDigit on it.
    /// </summary>
    [Serializable]
    internal sealed class ByteMatcher : FSharpFunc<byte, bool>
    {
      [DebuggerNonUserCode]
      internal ByteMatcher()
      {
      }

      public override bool Invoke(byte x)
      {
        return char.IsDigit((char) x);
      }
    }

    /// <summary>
    /// Parser form of matchPredicate: holds the predicate and splits the state tuple into
    /// matchPredicate's arguments.
    /// </summary>
    [Serializable]
    internal sealed class SatisfyParser : FSharpFunc<Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<byte>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<byte, bool> Predicate;

      [DebuggerNonUserCode]
      internal SatisfyParser(FSharpFunc<byte, bool> p)
      {
        this.Predicate = p;
      }

      public override Torvavel.WeldOS.Parsing.ParseResult<byte> Invoke(Tuple<byte[], int> tupledArg)
      {
        byte[] data = tupledArg.Item1;
        int position = tupledArg.Item2;
        return Parsing.matchPredicate(this.Predicate, data, position);
      }
    }

    /// <summary>
    /// Another byte-to-char cast with the same one-to-one mapping onto U+0000 to U+00FF.
    /// </summary>
    [Serializable]
    internal sealed class ByteToCharConverter : FSharpFunc<byte, char>
    {
      [DebuggerNonUserCode]
      internal ByteToCharConverter()
      {
      }

      public override char Invoke(byte value)
      {
        return (char) value;
      }
    }

    /// <summary>
    /// Same shape as ByteCharMapParserWithSource: runs the captured byte parser and maps a success
    /// through Mapper.
    /// </summary>
    [Serializable]
    internal sealed class CharFromByteParser : FSharpFunc<Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<char>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<byte>> parser;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<byte, char> Mapper;

      [DebuggerNonUserCode]
      internal CharFromByteParser(FSharpFunc<Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<byte>> parser, FSharpFunc<byte, char> f)
      {
        this.parser = parser;
        this.Mapper = f;
      }

      public override Torvavel.WeldOS.Parsing.ParseResult<char> Invoke(Tuple<byte[], int> state)
      {
        return Parsing.op_BarGreaterGreater<Tuple<byte[], int>, byte, char>(this.parser, this.Mapper, state);
      }
    }

    /// <summary>
    /// Returns ValueLimit - y, reading ValueLimit on each call. Example: y = ValueLimit + 7 gives
    /// -7.
    /// </summary>
    [Serializable]
    internal sealed class DigitOffsetMapper : FSharpFunc<int, int>
    {
      [DebuggerNonUserCode]
      internal DigitOffsetMapper()
      {
      }

      public override int Invoke(int y)
      {
        return Parsing.ValueLimit - y;
      }
    }

    /// <summary>
    /// Passes the char's UTF-16 code, as an int, to IntValueFunc.
    /// </summary>
    [Serializable]
    internal sealed class CharToDigitConverter : FSharpFunc<char, int>
    {
      [DebuggerNonUserCode]
      internal CharToDigitConverter()
      {
      }

      public override int Invoke(char x)
      {
        return Parsing.IntValueFunc.Invoke((int) x);
      }
    }

    /// <summary>
    /// Takes the absolute value of CharValueFunc's result, so an offset of -7 becomes 7. Math.Abs
    /// throws OverflowException if CharValueFunc returns int.MinValue.
    /// </summary>
    [Serializable]
    internal sealed class CharValueReader : FSharpFunc<char, int>
    {
      [DebuggerNonUserCode]
      internal CharValueReader()
      {
      }

      public override int Invoke(char x)
      {
        return Math.Abs(Parsing.CharValueFunc.Invoke(x));
      }
    }

    /// <summary>
    /// Runs matchDigitChar and maps its char through Mapper to an int. A Failure from
    /// matchDigitChar passes through unchanged.
    /// </summary>
    [Serializable]
    internal sealed class CharValueParserWrapper : FSharpFunc<Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<int>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<char, int> Mapper;

      [DebuggerNonUserCode]
      internal CharValueParserWrapper(FSharpFunc<char, int> f)
      {
        this.Mapper = f;
      }

      public override Torvavel.WeldOS.Parsing.ParseResult<int> Invoke(Tuple<byte[], int> state)
      {
        return Parsing.op_BarGreaterGreater<Tuple<byte[], int>, char, int>(Parsing.matchDigitChar, this.Mapper, state);
      }
    }

    [Serializable]
    internal sealed class IntFormatter : FSharpFunc<int, string>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<int, string> Formatter;

      [DebuggerNonUserCode]
      internal IntFormatter(FSharpFunc<int, string> formatter)
      {
        this.Formatter = formatter;
      }

      public override string Invoke(int value)
      {
        return this.Formatter.Invoke(value);
      }
    }

    [Serializable]
    internal sealed class IntFormatterFactory : FSharpFunc<int, FSharpFunc<int, string>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<int, FSharpFunc<int, string>> Formatter;

      [DebuggerNonUserCode]
      internal IntFormatterFactory(FSharpFunc<int, FSharpFunc<int, string>> formatter)
      {
        this.Formatter = formatter;
      }

      public override FSharpFunc<int, string> Invoke(int value)
      {
        FSharpFunc<int, string> formatter = this.Formatter.Invoke(value);
        return new Parsing.IntFormatter(formatter);
      }
    }

    [Serializable]
    internal sealed partial class PairParser<a, b, c> : FSharpFunc<a, Torvavel.WeldOS.Parsing.ParseResult<Tuple<b, c>>>
    {
      /// <summary>
      /// Captured parsers with the same signatures as op_DotGreaterGreaterDot's arguments: parserA
      /// takes the generic input, and parserB takes a (bytes, position) state.
      /// </summary>
      public FSharpFunc<a, Torvavel.WeldOS.Parsing.ParseResult<b>> parserA;
      public FSharpFunc<Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<c>> parserB;

      [DebuggerNonUserCode]
      internal PairParser(FSharpFunc<a, Torvavel.WeldOS.Parsing.ParseResult<b>> parserA, FSharpFunc<Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<c>> parserB)
      {
        this.parserA = parserA;
        this.parserB = parserB;
      }
    }

    [Serializable]
    internal sealed partial class TupleFirst<b, c> : FSharpFunc<Tuple<b, c>, b>
    {
      [DebuggerNonUserCode]
      internal TupleFirst()
      {
      }
    }

    [Serializable]
    internal sealed partial class MapFirstParser<a, b, c> : FSharpFunc<a, Torvavel.WeldOS.Parsing.ParseResult<b>>
    {
      /// <summary>
      /// The parser that yields a pair, and the Selector that maps that pair to its first
      /// component's type b.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<a, Torvavel.WeldOS.Parsing.ParseResult<Tuple<b, c>>> parser;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<Tuple<b, c>, b> Selector;

      [DebuggerNonUserCode]
      internal MapFirstParser(FSharpFunc<a, Torvavel.WeldOS.Parsing.ParseResult<Tuple<b, c>>> parser, FSharpFunc<Tuple<b, c>, b> f)
      {
        this.parser = parser;
        this.Selector = f;
      }
    }

    [Serializable]
    internal sealed partial class PairParserAlt<a, b, c> : FSharpFunc<a, Torvavel.WeldOS.Parsing.ParseResult<Tuple<b, c>>>
    {
      public FSharpFunc<a, Torvavel.WeldOS.Parsing.ParseResult<b>> parserA;
      public FSharpFunc<Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<c>> parserB;

      [DebuggerNonUserCode]
      internal PairParserAlt(FSharpFunc<a, Torvavel.WeldOS.Parsing.ParseResult<b>> parserA, FSharpFunc<Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<c>> parserB)
      {
        this.parserA = parserA;
        this.parserB = parserB;
      }
    }

    [Serializable]
    internal sealed partial class TupleSecond<b, c> : FSharpFunc<Tuple<b, c>, c>
    {
      [DebuggerNonUserCode]
      internal TupleSecond()
      {
      }
    }

    [Serializable]
    internal sealed partial class MapSecondParser<a, c, b> : FSharpFunc<a, Torvavel.WeldOS.Parsing.ParseResult<c>>
    {
      /// <summary>
      /// The parser that yields a pair, and the Selector that maps that pair to its second
      /// component's type c.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<a, Torvavel.WeldOS.Parsing.ParseResult<Tuple<b, c>>> parser;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<Tuple<b, c>, c> Selector;

      [DebuggerNonUserCode]
      internal MapSecondParser(FSharpFunc<a, Torvavel.WeldOS.Parsing.ParseResult<Tuple<b, c>>> parser, FSharpFunc<Tuple<b, c>, c> f)
      {
        this.parser = parser;
        this.Selector = f;
      }
    }

    /// <summary>
    /// Backs the parse builder. Bind, Return and Delay only allocate function objects, and no
    /// parsing runs until the resulting parser is invoked with a state.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.ObjectType)]
    public class BinParserBuilder
    {
      /// <summary>
      /// Chains parser with rest into a BindParser; nothing is read when Bind is called.
      /// </summary>
      public FSharpFunc<Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<b>> Bind<a, b>(FSharpFunc<Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<a>> parser, FSharpFunc<a, FSharpFunc<Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<b>>> rest)
      {
        return new Parsing.BindParser<b, a>(parser, rest);
      }

      /// <summary>
      /// Wraps x in a ReturnParser that holds it as Value.
      /// </summary>
      public FSharpFunc<Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<d>> Return<d>(d x)
      {
        return new Parsing.ReturnParser<d>(x);
      }

      /// <summary>
      /// Wraps f in a DelayFunc that keeps f as Body instead of calling it here.
      /// </summary>
      public FSharpFunc<b, c> Delay<b, c>(FSharpFunc<Unit, FSharpFunc<b, c>> f)
      {
        return new Parsing.DelayFunc<b, c>(f);
      }
    }

    [Serializable]
    internal sealed class BindParser<b, a> : FSharpFunc<Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<b>>
    {
      /// <summary>
      /// parser runs first; rest maps its value to the parser that continues from the state it
      /// returned.
      /// </summary>
      public FSharpFunc<Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<a>> parser;
      public FSharpFunc<a, FSharpFunc<Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<b>>> rest;

      [DebuggerNonUserCode]
      internal BindParser(FSharpFunc<Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<a>> parser, FSharpFunc<a, FSharpFunc<Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<b>>> rest)
      {
        this.parser = parser;
        this.rest = rest;
      }

      /// <summary>
      /// On failure the result is rebuilt as ParseResult&lt;b&gt; with the same state and message,
      /// and rest is not called. On success rest receives the value, and the parser it returns runs
      /// on the state after the first parse. This lets a later step depend on an earlier value, for
      /// example reading a count with pByte and then calling pNBytes with that count.
      /// </summary>
      public override Torvavel.WeldOS.Parsing.ParseResult<b> Invoke(Tuple<byte[], int> state)
      {
        Torvavel.WeldOS.Parsing.ParseResult<a> parseResult = this.parser.Invoke(state);
        Torvavel.WeldOS.Parsing.ParseResult<a>.Failure failure;
        if (parseResult is Torvavel.WeldOS.Parsing.ParseResult<a>.Failure)
        {
          failure = (Torvavel.WeldOS.Parsing.ParseResult<a>.Failure) parseResult;
          return Torvavel.WeldOS.Parsing.ParseResult<b>.NewFailure(failure.item1, failure.item2);
        }
        Torvavel.WeldOS.Parsing.ParseResult<a>.Success success = (Torvavel.WeldOS.Parsing.ParseResult<a>.Success) parseResult;
        a item = success.item1;
        Tuple<byte[], int> stateTemp = success.item2;
        return this.rest.Invoke(item).Invoke(stateTemp);
      }
    }

    [Serializable]
    internal sealed partial class ReturnParser<d> : FSharpFunc<Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<d>>
    {
      /// <summary>
      /// The value stored when Return builds this parser.
      /// </summary>
      public d Value;

      [DebuggerNonUserCode]
      internal ReturnParser(d x)
      {
        this.Value = x;
      }
    }

    [Serializable]
    internal sealed partial class DelayFunc<b, c> : FSharpFunc<b, c>
    {
      /// <summary>
      /// The unit-taking function that Delay stored; the constructor keeps it and does not call it.
      /// </summary>
      public FSharpFunc<Unit, FSharpFunc<b, c>> Body;

      [DebuggerNonUserCode]
      internal DelayFunc(FSharpFunc<Unit, FSharpFunc<b, c>> f)
      {
        this.Body = f;
      }
    }
  }
}
