using System;
using System.Threading.Tasks;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace FSharpx.Control
{
    /// <summary>
    /// Awaiting observables from F# async workflows (the device-list helpers of the control unit).
    /// </summary>
    internal static class Observable
    {
        /// <summary>
        /// Completes with the first value the source emits after the workflow starts; each start
        /// subscribes afresh and the subscription ends with that value. An error or a completion
        /// without value fails the workflow.
        /// </summary>
        public static FSharpAsync<T> AwaitObservable<T>(IObservable<T> source)
        {
            return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(FuncConvert.FromFunc<Unit, FSharpAsync<T>>(_ =>
            {
                var first = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
                IDisposable subscription = source.Subscribe(new FirstValue<T>(first));
                first.Task.ContinueWith(t => subscription.Dispose());
                return FSharpAsync.AwaitTask(first.Task);
            }));
        }

        private sealed class FirstValue<T> : IObserver<T>
        {
            private readonly TaskCompletionSource<T> first;

            public FirstValue(TaskCompletionSource<T> first)
            {
                this.first = first;
            }

            public void OnNext(T value) => first.TrySetResult(value);

            public void OnError(Exception error) => first.TrySetException(error);

            public void OnCompleted() => first.TrySetException(new InvalidOperationException("The observable completed without a value."));
        }
    }
}
