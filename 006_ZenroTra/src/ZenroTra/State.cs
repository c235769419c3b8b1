/*
 * Holds the reply channels for outstanding requests in seven immutable F# maps: value reads
 * answered with Result<float>, set operations answered with Result<Unit>, function calls answered
 * with Result<object>, and batches answered with TelmeRixReponse arrays. Reads, sets and calls
 * each have one map keyed by a string and one keyed by an (int, int, string) triple, while batches
 * are keyed only by string. Because FSharpMap is immutable, changing any table means building a
 * new State through the constructor with all seven maps. Equality compares the seven maps in
 * declaration order, and hashing is delegated to CommandHandlers.AsyncClosures.StateHash.
 */
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using System;
using System.Collections;
using System.Diagnostics;

namespace ZenroTra
{
  /// <summary>
  /// Marked serializable and as an F# record type whose representation is non-public, so the fields
  /// are only reachable inside the assembly.
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType | SourceConstructFlags.NonPublicRepresentation)]
  internal sealed class State : IEquatable<State>, IStructuralEquatable
  {
    /// <summary>
    /// String-keyed channels through which a Result&lt;float&gt; is replied to the caller that
    /// posted a read request.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpMap<string, FSharpAsyncReplyChannel<Result<float>>> StringResponseChannels;

    /// <summary>
    /// Same reply type as StringResponseChannels, but keyed by an (int, int, string) triple instead
    /// of a single string.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpMap<Tuple<int, int, string>, FSharpAsyncReplyChannel<Result<float>>> TupleResponseChannels;

    /// <summary>
    /// String-keyed channels for set requests, where the reply carries only success or failure as
    /// Result&lt;Unit&gt;.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpMap<string, FSharpAsyncReplyChannel<Result<Unit>>> StringSetResponseChannels;

    /// <summary>
    /// Triple-keyed counterpart of StringSetResponseChannels.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpMap<Tuple<int, int, string>, FSharpAsyncReplyChannel<Result<Unit>>> TupleSetResponseChannels;

    /// <summary>
    /// String-keyed channels for function calls whose reply is an untyped Result&lt;object&gt;.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpMap<string, FSharpAsyncReplyChannel<Result<object>>> StringFunctionCallChannels;

    /// <summary>
    /// Triple-keyed counterpart of StringFunctionCallChannels.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpMap<Tuple<int, int, string>, FSharpAsyncReplyChannel<Result<object>>> TupleFunctionCallChannels;

    /// <summary>
    /// String-keyed channels for batch requests, each answered with a whole array of
    /// TelmeRixReponse values; this is the only kind without a triple-keyed map.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpMap<string, FSharpAsyncReplyChannel<TelmeRixReponse[]>> BatchResponseChannels;

    /// <summary>
    /// Exposes StringResponseChannels under its record field name; index 0 fixes its position among
    /// the record's seven fields, and indices 1 to 6 follow the same order as the constructor
    /// arguments.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Field, 0)]
    internal FSharpMap<string, FSharpAsyncReplyChannel<Result<float>>> getResponseHandlers
    {
      get
      {
        return StringResponseChannels;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 1)]
    internal FSharpMap<Tuple<int, int, string>, FSharpAsyncReplyChannel<Result<float>>> getClientResponseHandlers
    {
      get
      {
        return TupleResponseChannels;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 2)]
    internal FSharpMap<string, FSharpAsyncReplyChannel<Result<Unit>>> setResponseHandlers
    {
      get
      {
        return StringSetResponseChannels;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 3)]
    internal FSharpMap<Tuple<int, int, string>, FSharpAsyncReplyChannel<Result<Unit>>> setClientResponseHandlers
    {
      get
      {
        return TupleSetResponseChannels;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 4)]
    internal FSharpMap<string, FSharpAsyncReplyChannel<Result<object>>> functionCallHandlers
    {
      get
      {
        return StringFunctionCallChannels;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 5)]
    internal FSharpMap<Tuple<int, int, string>, FSharpAsyncReplyChannel<Result<object>>> clientFunctionCallHandlers
    {
      get
      {
        return TupleFunctionCallChannels;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 6)]
    internal FSharpMap<string, FSharpAsyncReplyChannel<TelmeRixReponse[]>> batchHandlers
    {
      get
      {
        return BatchResponseChannels;
      }
    }

    /// <summary>
    /// Stores each map as given, with no null checks or copying; argument order matches the field
    /// indices 0 to 6, so callers building a modified State must pass the unchanged maps back in
    /// their original positions.
    /// </summary>
    internal State(FSharpMap<string, FSharpAsyncReplyChannel<Result<float>>> getResponseHandlers, FSharpMap<Tuple<int, int, string>, FSharpAsyncReplyChannel<Result<float>>> getClientResponseHandlers, FSharpMap<string, FSharpAsyncReplyChannel<Result<Unit>>> setResponseHandlers, FSharpMap<Tuple<int, int, string>, FSharpAsyncReplyChannel<Result<Unit>>> setClientResponseHandlers, FSharpMap<string, FSharpAsyncReplyChannel<Result<object>>> functionCallHandlers, FSharpMap<Tuple<int, int, string>, FSharpAsyncReplyChannel<Result<object>>> clientFunctionCallHandlers, FSharpMap<string, FSharpAsyncReplyChannel<TelmeRixReponse[]>> batchHandlers)
    {
      StringResponseChannels = getResponseHandlers;
      TupleResponseChannels = getClientResponseHandlers;
      StringSetResponseChannels = setResponseHandlers;
      TupleSetResponseChannels = setClientResponseHandlers;
      StringFunctionCallChannels = functionCallHandlers;
      TupleFunctionCallChannels = clientFunctionCallHandlers;
      BatchResponseChannels = batchHandlers;
    }

    /// <summary>
    /// Uses F#'s %+A structured formatter, so the text lists the record's fields and the contents
    /// of each map rather than just the type name.
    /// </summary>
    public override string ToString()
    {
      return ExtraTopLevelOperators.PrintFormatToString(
        new PrintfFormat<FSharpFunc<State, string>, Unit, string, string, State>("%+A")).Invoke(this);
    }

    /// <summary>
    /// The hash is computed entirely by StateHash with the supplied comparer, so any change to
    /// which fields count for equality must be mirrored there to keep equal states hashing alike.
    /// </summary>
    public int GetHashCode(IEqualityComparer comp)
    {
      if (this != null)
      {
        return CommandHandlers.AsyncClosures.StateHash(comp, this, null);
      }

      return 0;
    }

    /// <summary>
    /// Supplies F#'s generic equality comparer, so the parameterless hash matches the structural
    /// comparison used by the typed Equals.
    /// </summary>
    public sealed override int GetHashCode()
    {
      return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }

    /// <summary>
    /// Returns false when obj is null or not a State; otherwise compares the maps one by one with
    /// comp and stops at the first mismatch. For example, two states differing only in
    /// BatchResponseChannels pass six comparisons and fail on the seventh.
    /// </summary>
    public bool Equals(object obj, IEqualityComparer comp)
    {
      if (this != null)
      {
        State a = obj as State;
        if (a != null)
        {
          // Each nested test compares one map pair; a false result falls through to the return
          // false that follows its block.
          if (
              LanguagePrimitives.HashCompare
                .GenericEqualityWithComparerIntrinsic<FSharpMap<string, FSharpAsyncReplyChannel<Result<float>>>
                >(comp, StringResponseChannels, a.StringResponseChannels))
          {
            if (
                LanguagePrimitives.HashCompare
                  .GenericEqualityWithComparerIntrinsic<FSharpMap<Tuple<int, int, string>, FSharpAsyncReplyChannel<Result<float>>>
                  >(comp, TupleResponseChannels, a.TupleResponseChannels))
            {
              if (
                  LanguagePrimitives.HashCompare
                    .GenericEqualityWithComparerIntrinsic<FSharpMap<string, FSharpAsyncReplyChannel<Result<Unit>>>
                    >(comp, StringSetResponseChannels, a.StringSetResponseChannels))
              {
                if (
                    LanguagePrimitives.HashCompare
                      .GenericEqualityWithComparerIntrinsic<FSharpMap<Tuple<int, int, string>, FSharpAsyncReplyChannel<Result<Unit>>>
                      >(comp, TupleSetResponseChannels, a.TupleSetResponseChannels))
                {
                  if (
                      LanguagePrimitives.HashCompare
                        .GenericEqualityWithComparerIntrinsic<FSharpMap<string, FSharpAsyncReplyChannel<Result<object>>>
                        >(comp, StringFunctionCallChannels, a.StringFunctionCallChannels))
                  {
                    if (
                        LanguagePrimitives.HashCompare
                          .GenericEqualityWithComparerIntrinsic<FSharpMap<Tuple<int, int, string>, FSharpAsyncReplyChannel<Result<object>>>
                          >(comp, TupleFunctionCallChannels, a.TupleFunctionCallChannels))
                    {
                      return
                          LanguagePrimitives.HashCompare
                            .GenericEqualityWithComparerIntrinsic<FSharpMap<string, FSharpAsyncReplyChannel<TelmeRixReponse[]>>
                            >(comp, BatchResponseChannels, a.BatchResponseChannels);
                    }
                  }

                  return false;
                }

                return false;
              }

              return false;
            }

            return false;
          }

          return false;
        }

        return false;
      }

      // Reached only when this is null, giving true exactly when obj is also null.
      return !(obj != null);
    }

    /// <summary>
    /// Same seven comparisons in the same order as the comparer overload, but through F#'s
    /// equivalence-relation equality with no comparer argument.
    /// </summary>
    public bool Equals(State obj)
    {
      if (this != null)
      {
        if (obj != null)
        {
          // Map equality is structural, so two states built from separately created maps with the
          // same keys and equal channels compare equal.
          if (
              LanguagePrimitives.HashCompare
                .GenericEqualityERIntrinsic<FSharpMap<string, FSharpAsyncReplyChannel<Result<float>>>
                >(StringResponseChannels, obj.StringResponseChannels))
          {
            if (
                LanguagePrimitives.HashCompare
                  .GenericEqualityERIntrinsic<FSharpMap<Tuple<int, int, string>, FSharpAsyncReplyChannel<Result<float>>>
                  >(TupleResponseChannels, obj.TupleResponseChannels))
            {
              if (
                  LanguagePrimitives.HashCompare
                    .GenericEqualityERIntrinsic<FSharpMap<string, FSharpAsyncReplyChannel<Result<Unit>>>
                    >(StringSetResponseChannels, obj.StringSetResponseChannels))
              {
                if (
                    LanguagePrimitives.HashCompare
                      .GenericEqualityERIntrinsic<FSharpMap<Tuple<int, int, string>, FSharpAsyncReplyChannel<Result<Unit>>>
                      >(TupleSetResponseChannels, obj.TupleSetResponseChannels))
                {
                  if (
                      LanguagePrimitives.HashCompare
                        .GenericEqualityERIntrinsic<FSharpMap<string, FSharpAsyncReplyChannel<Result<object>>>
                        >(StringFunctionCallChannels, obj.StringFunctionCallChannels))
                  {
                    if (
                        LanguagePrimitives.HashCompare
                          .GenericEqualityERIntrinsic<FSharpMap<Tuple<int, int, string>, FSharpAsyncReplyChannel<Result<object>>>
                          >(TupleFunctionCallChannels, obj.TupleFunctionCallChannels))
                    {
                      return
                          LanguagePrimitives.HashCompare
                            .GenericEqualityERIntrinsic<FSharpMap<string, FSharpAsyncReplyChannel<TelmeRixReponse[]>>
                            >(BatchResponseChannels, obj.BatchResponseChannels);
                    }
                  }

                  return false;
                }

                return false;
              }

              return false;
            }

            return false;
          }

          return false;
        }

        return false;
      }

      // Reached only when this is null; true only if obj is null too.
      return !(obj != null);
    }

    /// <summary>
    /// Pattern matching rejects null and any non-State object before delegating to the typed
    /// Equals, so the result here always agrees with Equals(State).
    /// </summary>
    public sealed override bool Equals(object obj)
    {
      if (obj is State a)
      {
        return Equals(a);
      }

      return false;
    }
  }
}
