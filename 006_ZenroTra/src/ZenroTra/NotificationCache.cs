/*
 * Keeps the newest value for each notification id behind an F# mailbox actor. createCache builds a
 * BetterActor whose loop owns the subject dictionary and a running flag. Only that loop touches
 * them, so messages are applied one at a time in arrival order. Update and GetObservable both
 * create an id's subject on first sight. A subscriber that asks before any value arrives still
 * receives the values sent later.
 */
using System;
using System.Collections.Generic;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using FSharpx.Control;

namespace ZenroTra
{
    /// <summary>
    /// One ReplaySubject per notification id, created on first use. Updates go to the id's
    /// subject, GetObservable hands it out, Complete ends all subjects, Stop ends the actor.
    /// </summary>
    public static class NotificationCache
    {
        public abstract class NotificationCacheCommands<T>
        {
            /// <summary>
            /// Stop carries no data, so one shared instance serves every sender.
            /// </summary>
            public static readonly NotificationCacheCommands<T> Stop = new _Stop();

            public static NotificationCacheCommands<T> NewUpdate(int tagId, T value) { return new Update(tagId, value); }
            public static NotificationCacheCommands<T> NewComplete(FSharpOption<Exception> error) { return new Complete(error); }
            public static NotificationCacheCommands<T> NewGetObservable(int tagId, FSharpAsyncReplyChannel<IObservable<T>> reply) { return new GetObservable(tagId, reply); }

            public sealed class Update : NotificationCacheCommands<T> { internal readonly int item1; internal readonly T item2; internal Update(int item1, T item2) { this.item1 = item1; this.item2 = item2; } }
            public sealed class Complete : NotificationCacheCommands<T> { internal readonly FSharpOption<Exception> item; internal Complete(FSharpOption<Exception> item) { this.item = item; } }
            public sealed class GetObservable : NotificationCacheCommands<T> { internal readonly int item1; internal readonly FSharpAsyncReplyChannel<IObservable<T>> item2; internal GetObservable(int item1, FSharpAsyncReplyChannel<IObservable<T>> item2) { this.item1 = item1; this.item2 = item2; } }
            public sealed class _Stop : NotificationCacheCommands<T> { }
        }

        internal static BetterActor<NotificationCacheCommands<T>> createCache<T>()
        {
            return new BetterActor<NotificationCacheCommands<T>>(FSharpFunc<FSharpMailboxProcessor<NotificationCacheCommands<T>>, FSharpAsync<Unit>>.FromConverter(inbox =>
            {
                var builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
                var subjects = new Dictionary<int, ReplaySubject<T>>();
                bool running = true;
                // Buffer size 1 keeps only the newest value, which a new subscriber receives
                // first.
                Func<int, ReplaySubject<T>> subject = id =>
                {
                    if (!subjects.TryGetValue(id, out var s))
                    {
                        s = new ReplaySubject<T>(1);
                        subjects[id] = s;
                    }
                    return s;
                };
                var step = FSharpFunc<NotificationCacheCommands<T>, FSharpAsync<Unit>>.FromConverter(msg =>
                {
                    switch (msg)
                    {
                        case NotificationCacheCommands<T>.Update update:
                            subject(update.item1).OnNext(update.item2);
                            break;
                        case NotificationCacheCommands<T>.GetObservable get:
                            get.item2.Reply(subject(get.item1));
                            break;
                        case NotificationCacheCommands<T>.Complete complete:
                            // Only the subjects that exist now are ended; an id first seen after
                            // this gets a fresh subject. Some error goes to OnError, and None
                            // (null) goes to OnCompleted.
                            foreach (var s in subjects.Values)
                            {
                                if (complete.item != null) s.OnError(complete.item.Value); else s.OnCompleted();
                            }
                            break;
                        default:
                            // Ends every subject and clears running. The While guard then stops
                            // after this message, and no later message is read.
                            foreach (var s in subjects.Values) s.Stop();
                            running = false;
                            break;
                    }
                    return builder.Zero();
                });
                // While checks running before each receive, and Delay rebuilds the receive on
                // every pass. A null timeout is None, which leaves the mailbox's default timeout
                // in force.
                return builder.While(FSharpFunc<Unit, bool>.FromConverter(_ => running),
                    builder.Delay(FSharpFunc<Unit, FSharpAsync<Unit>>.FromConverter(_ => builder.Bind(inbox.Receive(null), step))));
            }));
        }
    }
}
