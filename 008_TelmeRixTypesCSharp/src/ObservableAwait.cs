using System;
using System.Linq;
using System.Reflection;
using FSharpx.Control;
using Microsoft.FSharp.Control;

namespace TelmeRixTypesCSharp
{
    /// <summary>
    /// FSharpx.Async's "await the first value" (its F# extension Async.AwaitObservable, whose
    /// compiled name C# cannot call) under the name the device-list helpers call it by.
    /// </summary>
    internal static class ObservableAwait
    {
        private static readonly MethodInfo awaitObservable = typeof(Observable).GetMethods()
            .Single(m => m.Name == "Async.AwaitObservable.Static" && m.GetGenericArguments().Length == 1);

        extension(Observable)
        {
            /// <summary>
            /// Completes with the first value the source emits after the workflow starts.
            /// </summary>
            public static FSharpAsync<T> AwaitObservable<T>(IObservable<T> source)
            {
                return (FSharpAsync<T>)awaitObservable.MakeGenericMethod(typeof(T)).Invoke(null, new object[] { source });
            }
        }
    }
}
