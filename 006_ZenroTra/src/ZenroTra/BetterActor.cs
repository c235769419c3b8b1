using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace ZenroTra
{
    /// <summary>
    /// A disposable whose Dispose the F# side calls through IDisposable.
    /// </summary>
    public interface IMyDisposable : IDisposable
    {
    }

    /// <summary>
    /// Raised to waiting callers when an actor's body has ended.
    /// </summary>
    public class MailboxProcessorFinishedException : Exception
    {
        public MailboxProcessorFinishedException() : base("The mailbox processor has finished.")
        {
        }
    }

    /// <summary>
    /// A MailboxProcessor whose PostAndAsyncReply fails as soon as the body has ended or thrown,
    /// instead of waiting for a reply that never comes. tcs receives the body's exception (or a
    /// MailboxProcessorFinishedException when it returns).
    /// </summary>
    public class BetterActor<Msg> : IDisposable
    {
        internal FSharpMailboxProcessor<Msg> mbox;
        internal TaskCompletionSource<Exception> tcs;

        public BetterActor(FSharpFunc<FSharpMailboxProcessor<Msg>, FSharpAsync<Unit>> body, FSharpOption<CancellationToken> cancellationToken = null)
        {
            tcs = new TaskCompletionSource<Exception>();
            mbox = FSharpMailboxProcessor<Msg>.Start(new CommandHandlers.AsyncMailboxHelpers.MailboxStarter<Msg>(body, tcs), cancellationToken);
        }

        public void Post(Msg message)
        {
            mbox.Post(message);
        }

        public FSharpAsync<Reply> PostAndAsyncReply<Reply>(FSharpFunc<FSharpAsyncReplyChannel<Reply>, Msg> buildMessage, FSharpOption<int> timeout = null)
        {
            return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new CommandHandlers.AsyncMailboxHelpers.PostAndReplyAsync<Reply, Msg>(this, buildMessage, timeout, new TaskCompletionSource<Reply>()));
        }

        public event FSharpHandler<Exception> Error
        {
            add { mbox.Error += value; }
            remove { mbox.Error -= value; }
        }

        void IDisposable.Dispose()
        {
            ((IDisposable)mbox).Dispose();
        }
    }
}
