/*
 * Lets C# code use F# async workflows and .NET tasks together. GatherAsync runs a list of async
 * computations one after another and collects their results in input order. MapAsync applies a
 * plain function to the result of one computation. The two AwaitTask overloads wrap a Task in an
 * async that resumes when the task completes.
 */
using System;
using System.Threading.Tasks;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace ZenroTra
{
    [AutoOpen]
    public static class Async
    {
        /// <summary>
        /// Callers pass an empty list as results, which then accumulates values newest-first. For
        /// example, with [a; b], after a results is [ra], after b it is [rb; ra], and the reversal
        /// gives [ra; rb].
        /// </summary>
        internal static FSharpAsync<FSharpList<T>> GatherAsync<T>(FSharpList<FSharpAsync<T>> computations, FSharpList<T> results)
        {
            var builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
            // Delay postpones the emptiness check and the recursion until the async is started, so
            // building the workflow does not walk the list.
            return builder.Delay(FSharpFunc<Unit, FSharpAsync<FSharpList<T>>>.FromConverter(_ =>
            {
                if (computations.IsEmpty)
                {
                    // Reversal restores input order, because each result was prepended at 24.
                    return builder.Return(ListModule.Reverse(results));
                }
                var head = computations.Head;
                var tail = computations.Tail;
                // Each step binds the head and then recurses on the tail, so the computations run
                // in sequence, not in parallel.
                var binder = FSharpFunc<T, FSharpAsync<FSharpList<T>>>.FromConverter(r => GatherAsync(tail, FSharpList<T>.Cons(r, results)));
                return builder.Bind(head, binder);
            }));
        }

        public static FSharpAsync<TOut> MapAsync<TIn, TOut>(FSharpFunc<TIn, TOut> f, FSharpAsync<TIn> computation)
        {
            var builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
            return builder.Delay(FSharpFunc<Unit, FSharpAsync<TOut>>.FromConverter(_ =>
            {
                // The function runs only after the computation yields its value, and it runs once
                // per run of the async.
                var binder = FSharpFunc<TIn, FSharpAsync<TOut>>.FromConverter(a => builder.Return(f.Invoke(a)));
                return builder.Bind(computation, binder);
            }));
        }

        public static FSharpAsync<Unit> AwaitTask(Task task)
        {
            return FSharpAsync.FromContinuations(
                FSharpFunc<Tuple<FSharpFunc<Unit, Unit>, FSharpFunc<Exception, Unit>, FSharpFunc<OperationCanceledException, Unit>>, Unit>.FromConverter(continuations =>
                {
                    var sc = continuations.Item1;
                    var ec = continuations.Item2;
                    // The continuation runs when the task finishes.
                    task.ContinueWith(t =>
                    {
                        if (t.IsFaulted)
                        {
                            var e = t.Exception;
                            // A single inner exception is unwrapped so the caller sees its
                            // original type; two or more stay wrapped in the AggregateException.
                            if (e.InnerExceptions.Count == 1)
                            {
                                ec.Invoke(e.InnerExceptions[0]);
                            }
                            else
                            {
                                ec.Invoke(e);
                            }
                        }
                        else if (t.IsCanceled)
                        {
                            // Cancellation is reported through the error continuation as a
                            // TaskCanceledException.
                            ec.Invoke(new TaskCanceledException());
                        }
                        else
                        {
                            sc.Invoke(null);
                        }
                    });
                    // null stands for the unit value that FromConverter requires as a return.
                    return null;
                }));
        }

        public static FSharpAsync<T> AwaitTask<T>(Task<T> task)
        {
            return FSharpAsync.FromContinuations(
                FSharpFunc<Tuple<FSharpFunc<T, Unit>, FSharpFunc<Exception, Unit>, FSharpFunc<OperationCanceledException, Unit>>, Unit>.FromConverter(continuations =>
                {
                    var sc = continuations.Item1;
                    var ec = continuations.Item2;
                    task.ContinueWith(t =>
                    {
                        if (t.IsFaulted)
                        {
                            var e = t.Exception;
                            if (e.InnerExceptions.Count == 1)
                            {
                                ec.Invoke(e.InnerExceptions[0]);
                            }
                            else
                            {
                                ec.Invoke(e);
                            }
                        }
                        else if (t.IsCanceled)
                        {
                            ec.Invoke(new TaskCanceledException());
                        }
                        else
                        {
                            // Reading Result does not block because the task has already completed
                            // without fault or cancellation.
                            sc.Invoke(t.Result);
                        }
                    });
                    return null;
                }));
        }
    }
}
