/*
 * Closure objects that turn F# constructs into plain classes: a builder that wraps a reply channel
 * into a client-get-request command, a fold that merges one map into another along with its adding
 * step, a factory for an async that finishes at once with unit, and a sprintf-style formatter.
 * Most types here subclass FSharpFunc and keep their body in Invoke, so F# library calls such as
 * Map.fold or async creation can call them like lambdas. The fold type stores its starting map and
 * folder in fields set by its constructor, and Invoke reads them on every run.
 */
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using ZenroTra;

namespace CommandHandlers
{
    internal static partial class AsyncClosures
    {
        internal sealed partial class ClientGetRequestCommand : FSharpFunc<FSharpAsyncReplyChannel<Result<float>>, Commands>
        {
            [DebuggerNonUserCode]
            internal ClientGetRequestCommand(int tagId, int srcId, int dstId)
            {
                this.tagId = tagId;
                this.srcId = srcId;
                this.dstId = dstId;

            }

            /// <summary>
            /// Given the reply channel, packs the three ids and that channel into a
            /// DoClientGetRequest command, so whoever handles the command can answer with a Result
            /// of float through the channel.
            /// </summary>
            public override Commands Invoke(FSharpAsyncReplyChannel<Result<float>> reply)
            {
                return Commands.NewDoClientGetRequest(tagId, srcId, dstId, reply);
            }
        }

        [Serializable]
        [CompilationMapping(SourceConstructFlags.Closure)]
        [SpecialName]
        [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
        internal sealed class TaskCompletionHandler
        {
            public TaskCompletionHandler()
            {
            }

            internal void Invoke(Task<Unit> completedTask)
            {
                
            }
        }

        [Serializable]
        internal sealed class MapAdder<TKey, TValue> : OptimizedClosures.FSharpFunc<FSharpMap<TKey, TValue>, TKey, TValue, FSharpMap<TKey, TValue>>
        {
            [DebuggerNonUserCode]
            internal MapAdder()
            {

            }

            /// <summary>
            /// Returns a new map with key set to value; if acc already holds key, the new value
            /// replaces the old one, and acc itself is left unchanged because F# maps are
            /// immutable.
            /// </summary>
            public override FSharpMap<TKey, TValue> Invoke(FSharpMap<TKey, TValue> acc, TKey key, TValue value)
            {
                return acc.Add(key, value);
            }
        }

        [Serializable]
        internal sealed class MapFoldFunc<TKey, TValue> : FSharpFunc<FSharpMap<TKey, TValue>, FSharpMap<TKey, TValue>>
        {
            public FSharpMap<TKey, TValue> BaseMap;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<FSharpMap<TKey, TValue>, FSharpFunc<TKey, FSharpFunc<TValue, FSharpMap<TKey, TValue>>>> folder;

            [DebuggerNonUserCode]
            internal MapFoldFunc(FSharpMap<TKey, TValue> m, FSharpFunc<FSharpMap<TKey, TValue>, FSharpFunc<TKey, FSharpFunc<TValue, FSharpMap<TKey, TValue>>>> folder)
            {
                this.BaseMap = m;
                this.folder = folder;

            }

            /// <summary>
            /// Folds every entry of table into BaseMap in key order through folder. With a MapAdder
            /// as folder, BaseMap {a:1} and table {a:2, b:3} give {a:2, b:3}, so table wins on
            /// shared keys. An empty table returns BaseMap as is.
            /// </summary>
            public override FSharpMap<TKey, TValue> Invoke(FSharpMap<TKey, TValue> table)
            {
                return MapModule.Fold<TKey, TValue, FSharpMap<TKey, TValue>>(folder, BaseMap, table);
            }
        }

        [Serializable]
        internal sealed class AsyncUnitReturn : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
        {
            [DebuggerNonUserCode]
            internal AsyncUnitReturn()
            {

            }

            public override AsyncReturn Invoke(AsyncActivation<Unit> ctxt)
            {
                // Completes the async at once with unit, which is represented by null.
                return ctxt.OnSuccess(null);
            }
        }

        [Serializable]
        internal sealed class UnitAsyncFactory : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            [DebuggerNonUserCode]
            internal UnitAsyncFactory()
            {

            }

            public override FSharpAsync<Unit> Invoke(Unit unitVar)
            {
                // Each call builds a new async that, when run, succeeds immediately with unit and
                // does no other work.
                return AsyncPrimitives.MakeAsync<Unit>(new AsyncClosures.AsyncUnitReturn());
            }
        }

        [Serializable]
        internal sealed class PrintfToStringFunc<T> : FSharpFunc<PrintfFormat<FSharpFunc<T, string>, Unit, string, string>, FSharpFunc<T, string>>
        {
            [DebuggerNonUserCode]
            internal PrintfToStringFunc()
            {

            }
        
            public override FSharpFunc<T, string> Invoke(PrintfFormat<FSharpFunc<T, string>, Unit, string, string> format)
            {
                // Turns the format into a function that takes a T and returns the formatted
                // string, as sprintf does.
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<T, string>>(format);
            }
        }
    }
}
