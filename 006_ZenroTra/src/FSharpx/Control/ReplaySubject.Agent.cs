/*
 * A replay subject whose work is done by a mailbox agent: operations are expressed as
 * BufferAgentMessage values, and Loop handles them one at a time, finishing each before the next
 * Receive. Loop owns a bounded queue of recent values, the list of live observers and a Normal,
 * Faulted or Finished state, all captured by its step function. A new observer is first replayed
 * the queue and is then either registered or told how the stream ended. Subscription wraps an
 * observer so that disposing it posts a Remove message instead of touching the list directly.
 */
using System;
using System.Collections.Generic;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace FSharpx.Control
{
    /// <summary>
    /// Messages of the ReplaySubject agent.
    /// </summary>
    internal abstract class BufferAgentMessage<T>
    {
        /// <summary>
        /// Each field-less case has one shared instance; Loop matches cases by type, so a
        /// separately created CompletedCase would be handled the same way as this one.
        /// </summary>
        internal static readonly BufferAgentMessage<T> Completed = new CompletedCase();
        internal static readonly BufferAgentMessage<T> Stop = new StopCase();
        internal static readonly BufferAgentMessage<T> Reset = new ResetCase();

        /// <summary>
        /// Factory methods for the cases that carry a value; each call allocates a new case object.
        /// </summary>
        internal static BufferAgentMessage<T> NewNext(T item) { return new Next(item); }
        internal static BufferAgentMessage<T> NewError(Exception item) { return new Error(item); }
        internal static BufferAgentMessage<T> NewAdd(IObserver<T> item) { return new Add(item); }
        internal static BufferAgentMessage<T> NewRemove(IObserver<T> item) { return new Remove(item); }

        internal sealed class Next : BufferAgentMessage<T> { internal readonly T item; internal Next(T item) { this.item = item; } }
        internal sealed class Error : BufferAgentMessage<T> { internal readonly Exception item; internal Error(Exception item) { this.item = item; } }
        internal sealed class Add : BufferAgentMessage<T> { internal readonly IObserver<T> item; internal Add(IObserver<T> item) { this.item = item; } }
        internal sealed class Remove : BufferAgentMessage<T> { internal readonly IObserver<T> item; internal Remove(IObserver<T> item) { this.item = item; } }
        internal sealed class CompletedCase : BufferAgentMessage<T> { }
        internal sealed class StopCase : BufferAgentMessage<T> { }
        internal sealed class ResetCase : BufferAgentMessage<T> { }
    }

    public partial class ReplaySubject<T>
    {
        /// <summary>
        /// Keeps the last bufferSize values; a new observer first receives them, then the live
        /// values, and after Error/Completed only that end.
        /// </summary>
        public ReplaySubject(int bufferSize)
        {
            // The agent is given a function that starts Loop with this bufferSize, so each subject
            // instance has its own buffer, observer list and state.
            agent = new global::ZenroTra.BetterActor<BufferAgentMessage<T>>(
                FSharpFunc<FSharpMailboxProcessor<BufferAgentMessage<T>>, FSharpAsync<Unit>>.FromConverter(inbox => Loop(inbox, bufferSize)));
        }

        /// <summary>
        /// Builds the agent's body: a While loop that receives one message and runs step on it, for
        /// as long as running stays true.
        /// </summary>
        private static FSharpAsync<Unit> Loop(FSharpMailboxProcessor<BufferAgentMessage<T>> inbox, int bufferSize)
        {
            var builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
            var buffer = new Queue<T>();
            var observers = new List<IObserver<T>>();
            BufferAgentState state = BufferAgentState.Normal;
            bool running = true;
            var step = FSharpFunc<BufferAgentMessage<T>, FSharpAsync<Unit>>.FromConverter(msg =>
            {
                switch (msg)
                {
                    // Next is acted on only while the state is Normal; after Error or Completed it
                    // matches no case and is dropped. With bufferSize 3 and values 1, 2, 3, 4, the
                    // fourth Enqueue makes Count 4, one Dequeue removes 1, and 2, 3, 4 remain;
                    // with bufferSize 0 each value is dequeued at once and nothing is replayed.
                    case BufferAgentMessage<T>.Next next when state.IsNormal:
                        buffer.Enqueue(next.item);
                        while (buffer.Count > bufferSize) buffer.Dequeue();
                        // Observers are called on a copy of the list, in the order they were
                        // added.
                        foreach (var o in observers.ToArray()) o.OnNext(next.item);
                        break;
                    // The first Error or Completed ends the stream, and later ones find the state
                    // not Normal and are ignored. Because the list is cleared, later Remove
                    // messages for these observers find nothing.
                    case BufferAgentMessage<T>.Error error when state.IsNormal:
                        state = BufferAgentState.NewFaulted(error.item);
                        foreach (var o in observers.ToArray()) o.OnError(error.item);
                        observers.Clear();
                        break;
                    case BufferAgentMessage<T>.CompletedCase _ when state.IsNormal:
                        state = BufferAgentState.Finished;
                        foreach (var o in observers.ToArray()) o.OnCompleted();
                        observers.Clear();
                        break;
                    // Add is handled in every state. Buffered values are replayed first; then a
                    // faulted or finished subject sends its end at once and keeps no reference,
                    // while a Normal one registers the observer for live values. Adding the same
                    // observer twice registers it twice, so it gets each value twice until it is
                    // removed twice, because List.Remove drops only one occurrence.
                    case BufferAgentMessage<T>.Add add:
                        foreach (var v in buffer) add.item.OnNext(v);
                        if (state is BufferAgentState.Faulted faulted) add.item.OnError(faulted.item);
                        else if (state.IsFinished) add.item.OnCompleted();
                        else observers.Add(add.item);
                        break;
                    case BufferAgentMessage<T>.Remove remove:
                        observers.Remove(remove.item);
                        break;
                    // Reset empties only the replay buffer; state and observers are unchanged, so
                    // a later observer of an ended subject gets just the end.
                    case BufferAgentMessage<T>.ResetCase _:
                        buffer.Clear();
                        break;
                    // While checks running before the next Receive, so Stop ends the loop after
                    // this message, and anything still queued is never handled.
                    case BufferAgentMessage<T>.StopCase _:
                        running = false;
                        break;
                }
                return builder.Zero();
            });
            // Delay rebuilds the Bind on each pass, so a fresh Receive is issued every iteration;
            // the null timeout is the F# None, so the receive waits without limit.
            return builder.While(FSharpFunc<Unit, bool>.FromConverter(_ => running),
                builder.Delay(FSharpFunc<Unit, FSharpAsync<Unit>>.FromConverter(_ => builder.Bind(inbox.Receive(null), step))));
        }
    }
}

namespace CommandHandlers
{
    internal static class ReplaySubjectSupport
    {
        /// <summary>
        /// The handle Subscribe returns; disposing it removes the observer.
        /// </summary>
        internal sealed class Subscription<T> : IDisposable
        {
            internal readonly FSharpx.Control.ReplaySubject<T> subject;
            internal readonly IObserver<T> observer;

            internal Subscription(FSharpx.Control.ReplaySubject<T> subject, IObserver<T> observer)
            {
                this.subject = subject;
                this.observer = observer;
            }

            /// <summary>
            /// Removal is asynchronous: values posted before the Remove are still delivered to the
            /// observer. An ObjectDisposedException from Post is swallowed, so disposing after the
            /// agent itself has been disposed does not throw.
            /// </summary>
            public void Dispose()
            {
                try
                {
                    subject.agent.Post(FSharpx.Control.BufferAgentMessage<T>.NewRemove(observer));
                }
                catch (ObjectDisposedException)
                {
                }
            }
        }
    }
}
