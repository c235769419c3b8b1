/*
 * Builds the F# function objects behind an actor wrapper over an F# MailboxProcessor, on two
 * paths. MailboxStarter wraps the agent body, per inbox, as try-finally around try-with. A
 * TaskCompletionSource<Exception> therefore receives either the body's fault or a
 * MailboxProcessorFinishedException. PostAndReplyAsync reads the ambient cancellation token, ties
 * it to a reply TaskCompletionSource and starts the post. It then races that reply against the
 * actor's completion task and either returns the reply or rethrows the exception the actor stored.
 * The remaining classes add and remove handlers on the mailbox's Error event.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace CommandHandlers {

internal static class AsyncMailboxHelpers {

/// <summary>
/// Acts as the try-with handler for the agent body. It records the fault and returns Some of an
/// empty async, which tells TryWith the exception is handled, so the body ends normally instead of
/// rethrowing. Because TrySetResult only succeeds on a source that is not yet completed, the first
/// recorded exception is kept and later calls do nothing.
/// </summary>
internal static FSharpOption<FSharpAsync<Unit>> SetExceptionAndStop(TaskCompletionSource<Exception> tcs, Exception exn) {
    tcs.TrySetResult(exn);
    return FSharpOption<FSharpAsync<Unit>>.Some(ExtraTopLevelOperators.DefaultAsyncBuilder.Zero());
}

/// <summary>
/// Applies the user body to the inbox only when the delayed async actually runs. An exception
/// thrown while the body builds its computation therefore falls inside the surrounding try-with
/// instead of escaping from the starter.
/// </summary>
internal sealed class MailboxBody<Msg> : FSharpFunc<Unit, FSharpAsync<Unit>> {
    public FSharpFunc<FSharpMailboxProcessor<Msg>, FSharpAsync<Unit>> Body;
    public FSharpMailboxProcessor<Msg> inbox;

    internal MailboxBody(FSharpFunc<FSharpMailboxProcessor<Msg>, FSharpAsync<Unit>> body, FSharpMailboxProcessor<Msg> inbox) {
        this.Body = body;
        this.inbox = inbox;
    }

    public override FSharpAsync<Unit> Invoke(Unit unitVar) {
        return Body.Invoke(inbox);
    }
}

/// <summary>
/// Handler given to TryWith. Every exception goes to SetExceptionAndStop, which returns Some for
/// all inputs, so this layer rethrows none of them.
/// </summary>
internal sealed class FaultHandler : FSharpFunc<Exception, FSharpOption<FSharpAsync<Unit>>> {
    public TaskCompletionSource<Exception> Completion;

    internal FaultHandler(TaskCompletionSource<Exception> completion) {
        this.Completion = completion;
    }

    public override FSharpOption<FSharpAsync<Unit>> Invoke(Exception error) {
        return SetExceptionAndStop(Completion, error);
    }
}

/// <summary>
/// Primitive form of try ... with: runs the delayed body under the activation and routes its
/// exceptions to a FaultHandler that shares the same Completion.
/// </summary>
internal sealed class TryWithRunner : FSharpFunc<AsyncActivation<Unit>, AsyncReturn> {
    public TaskCompletionSource<Exception> Completion;
    public FSharpAsync<Unit> computation;

    internal TryWithRunner(TaskCompletionSource<Exception> completion, FSharpAsync<Unit> computation) {
        this.Completion = completion;
        this.computation = computation;
    }

    public override AsyncReturn Invoke(AsyncActivation<Unit> ctxt) {
        return AsyncPrimitives.TryWith<Unit>(ctxt, computation, new FaultHandler(Completion));
    }
}

/// <summary>
/// Inner protective layer: delays MailboxBody and wraps it in the try-with runner, turning a thrown
/// body into a stored exception in Completion.
/// </summary>
internal sealed class ProtectedMailboxBody<Msg> : FSharpFunc<Unit, FSharpAsync<Unit>> {
    public FSharpFunc<FSharpMailboxProcessor<Msg>, FSharpAsync<Unit>> Body;
    public TaskCompletionSource<Exception> Completion;
    public FSharpMailboxProcessor<Msg> inbox;

    internal ProtectedMailboxBody(FSharpFunc<FSharpMailboxProcessor<Msg>, FSharpAsync<Unit>> body, TaskCompletionSource<Exception> completion, FSharpMailboxProcessor<Msg> inbox) {
        this.Body = body;
        this.Completion = completion;
        this.inbox = inbox;
    }

    public override FSharpAsync<Unit> Invoke(Unit unitVar) {
        // Delay keeps evaluation of the body inside the handler's scope, so exceptions raised
        // while building the body are caught too.
        FSharpAsync<Unit> delayedBody = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Unit>(new MailboxBody<Msg>(Body, inbox));
        return AsyncPrimitives.MakeAsync<Unit>(new TryWithRunner(Completion, delayedBody));
    }
}

/// <summary>
/// Compensation of the outer try-finally; it marks the actor as finished. The inner try-with has
/// already stored any fault it caught, so this TrySetResult only takes effect after a normal return
/// or an exit that try-with did not handle. For example, a body that threw keeps its own exception,
/// not this marker.
/// </summary>
internal sealed class FinishedSignal : FSharpFunc<Unit, Unit> {
    public TaskCompletionSource<Exception> Completion;

    internal FinishedSignal(TaskCompletionSource<Exception> completion) {
        this.Completion = completion;
    }

    public override Unit Invoke(Unit unitVar) {
        Completion.TrySetResult(new ZenroTra.MailboxProcessorFinishedException());
        // F# represents unit as null, so returning null is the unit result.
        return null;
    }
}

/// <summary>
/// Primitive form of try ... finally: the compensation runs however the computation exits.
/// </summary>
internal sealed class TryFinallyRunner : FSharpFunc<AsyncActivation<Unit>, AsyncReturn> {
    public FSharpAsync<Unit> computation;
    public FSharpFunc<Unit, Unit> compensation;

    internal TryFinallyRunner(FSharpAsync<Unit> computation, FSharpFunc<Unit, Unit> compensation) {
        this.computation = computation;
        this.compensation = compensation;
    }

    public override AsyncReturn Invoke(AsyncActivation<Unit> ctxt) {
        return AsyncPrimitives.TryFinally<Unit>(ctxt, computation, compensation);
    }
}

/// <summary>
/// Outer protective layer. Execution order is the body first, then the fault handler if it threw,
/// then the finished signal in every case.
/// </summary>
internal sealed class FinallyMailboxBody<Msg> : FSharpFunc<Unit, FSharpAsync<Unit>> {
    public FSharpFunc<FSharpMailboxProcessor<Msg>, FSharpAsync<Unit>> Body;
    public TaskCompletionSource<Exception> Completion;
    public FSharpMailboxProcessor<Msg> inbox;

    internal FinallyMailboxBody(FSharpFunc<FSharpMailboxProcessor<Msg>, FSharpAsync<Unit>> body, TaskCompletionSource<Exception> completion, FSharpMailboxProcessor<Msg> inbox) {
        this.Body = body;
        this.Completion = completion;
        this.inbox = inbox;
    }

    public override FSharpAsync<Unit> Invoke(Unit unitVar) {
        FSharpAsync<Unit> protectedBody = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Unit>(new ProtectedMailboxBody<Msg>(Body, Completion, inbox));
        FSharpFunc<Unit, Unit> onFinished = new FinishedSignal(Completion);
        return AsyncPrimitives.MakeAsync<Unit>(new TryFinallyRunner(protectedBody, onFinished));
    }
}

/// <summary>
/// Has the shape of a mailbox body function, from inbox to async, and shares one Completion across
/// both protective layers. Example: if the body throws InvalidOperationException, Completion holds
/// that exception; if the body returns, Completion holds a MailboxProcessorFinishedException.
/// </summary>
internal sealed class MailboxStarter<Msg> : FSharpFunc<FSharpMailboxProcessor<Msg>, FSharpAsync<Unit>> {
    public FSharpFunc<FSharpMailboxProcessor<Msg>, FSharpAsync<Unit>> Body;
    public TaskCompletionSource<Exception> Completion;

    internal MailboxStarter(FSharpFunc<FSharpMailboxProcessor<Msg>, FSharpAsync<Unit>> body, TaskCompletionSource<Exception> completion) {
        this.Body = body;
        this.Completion = completion;
    }

    public override FSharpAsync<Unit> Invoke(FSharpMailboxProcessor<Msg> inbox) {
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Unit>(new FinallyMailboxBody<Msg>(Body, Completion, inbox));
    }
}

/// <summary>
/// Registered on the caller's cancellation token to cancel the pending reply. TrySetCanceled leaves
/// a reply that has already completed untouched.
/// </summary>
internal sealed class CancelSignal<Reply> {
    public TaskCompletionSource<Reply> resultTcs;

    public CancelSignal(TaskCompletionSource<Reply> resultTcs) {
        this.resultTcs = resultTcs;
    }

    internal void Invoke() {
        resultTcs.TrySetCanceled();
    }
}

/// <summary>
/// Success continuation of the started post; it stores the reply. All three setters use the Try
/// variants because the token callback may already have completed the same source.
/// </summary>
internal sealed class ResultSetter<Reply> : FSharpFunc<Reply, Unit> {
    public TaskCompletionSource<Reply> resultTcs;

    internal ResultSetter(TaskCompletionSource<Reply> resultTcs) {
        this.resultTcs = resultTcs;
    }

    public override Unit Invoke(Reply x) {
        resultTcs.TrySetResult(x);
        return null;
    }
}

/// <summary>
/// Exception continuation of the started post. Any failure of PostAndAsyncReply, including a
/// timeout it raises, becomes a fault of the reply task.
/// </summary>
internal sealed class ExceptionSetter<Reply> : FSharpFunc<Exception, Unit> {
    public TaskCompletionSource<Reply> resultTcs;

    internal ExceptionSetter(TaskCompletionSource<Reply> resultTcs) {
        this.resultTcs = resultTcs;
    }

    public override Unit Invoke(Exception x) {
        resultTcs.TrySetException(x);
        return null;
    }
}

/// <summary>
/// Cancel continuation: it cancels the reply task, and the specific OperationCanceledException is
/// not carried over.
/// </summary>
internal sealed class CancelledSetter<Reply> : FSharpFunc<OperationCanceledException, Unit> {
    public TaskCompletionSource<Reply> resultTcs;

    internal CancelledSetter(TaskCompletionSource<Reply> resultTcs) {
        this.resultTcs = resultTcs;
    }

    public override Unit Invoke(OperationCanceledException x) {
        resultTcs.TrySetCanceled();
        return null;
    }
}

/// <summary>
/// Completes the activation with the stored value; TaskResultReader uses it to return the reply.
/// </summary>
internal sealed class SuccessReturn<Reply> : FSharpFunc<AsyncActivation<Reply>, AsyncReturn> {
    public Reply value;

    internal SuccessReturn(Reply value) {
        this.value = value;
    }

    public override AsyncReturn Invoke(AsyncActivation<Reply> ctxt) {
        return ctxt.OnSuccess(value);
    }
}

/// <summary>
/// Runs after the reply task has been awaited. WhenAny only returns a completed task, so reading
/// Result does not block; on a faulted or cancelled task, Result throws instead of returning.
/// </summary>
internal sealed class TaskResultReader<Reply> : FSharpFunc<Unit, FSharpAsync<Reply>> {
    public TaskCompletionSource<Reply> resultTcs;

    internal TaskResultReader(TaskCompletionSource<Reply> resultTcs) {
        this.resultTcs = resultTcs;
    }

    public override FSharpAsync<Reply> Invoke(Unit unitVar) {
        Reply result = resultTcs.Task.Result;
        return AsyncPrimitives.MakeAsync<Reply>(new SuccessReturn<Reply>(result));
    }
}

/// <summary>
/// Sequences the computation and then the binder: it awaits the reply task first and reads its
/// value afterwards.
/// </summary>
internal sealed class ComputeThenBind<Reply> : FSharpFunc<AsyncActivation<Reply>, AsyncReturn> {
    public FSharpAsync<Unit> computation;
    public FSharpFunc<Unit, FSharpAsync<Reply>> binder;

    internal ComputeThenBind(FSharpAsync<Unit> computation, FSharpFunc<Unit, FSharpAsync<Reply>> binder) {
        this.computation = computation;
        this.binder = binder;
    }

    public override AsyncReturn Invoke(AsyncActivation<Reply> ctxt) {
        return AsyncPrimitives.Bind<Reply, Unit>(ctxt, computation, binder);
    }
}

/// <summary>
/// Attached to the reply task when the actor finishes first. Reading Exception marks a later fault
/// of that task as observed, so it is not reported as an unobserved task exception.
/// </summary>
internal sealed class TaskFaultObserver<Reply> {
    public TaskFaultObserver() {
    }

    internal void Invoke(Task<Reply> t) {
        AggregateException observed = ((Task)t).Exception;
    }
}

/// <summary>
/// Completes the activation with the stored value.
/// </summary>
internal sealed class ValueReturn<Reply> : FSharpFunc<AsyncActivation<Reply>, AsyncReturn> {
    public Reply value;

    internal ValueReturn(Reply value) {
        this.value = value;
    }

    public override AsyncReturn Invoke(AsyncActivation<Reply> ctxt) {
        return ctxt.OnSuccess(value);
    }
}

/// <summary>
/// Completes the activation with the stored value.
/// </summary>
internal sealed class ResultReturn<Reply> : FSharpFunc<AsyncActivation<Reply>, AsyncReturn> {
    public Reply value;

    internal ResultReturn(Reply value) {
        this.value = value;
    }

    public override AsyncReturn Invoke(AsyncActivation<Reply> ctxt) {
        return ctxt.OnSuccess(value);
    }
}

/// <summary>
/// Picks the outcome after WhenAny by comparing the winning task by reference with the two tasks
/// that were raced.
/// </summary>
internal sealed class TaskRaceContinuation<Reply, Msg> : FSharpFunc<Task, FSharpAsync<Reply>> {
    public ZenroTra.BetterActor<Msg> Actor;
    public TaskCompletionSource<Reply> resultTcs;

    internal TaskRaceContinuation(ZenroTra.BetterActor<Msg> actor, TaskCompletionSource<Reply> resultTcs) {
        this.Actor = actor;
        this.resultTcs = resultTcs;
    }

    public override FSharpAsync<Reply> Invoke(Task completedTask) {
        // The reply won: await it, then read its value through TaskResultReader.
        if ((object)completedTask == (object)resultTcs.Task) {
            FSharpAsync<Unit> awaitReply = ZenroTra.Async.AwaitTask(completedTask);
            FSharpFunc<Unit, FSharpAsync<Reply>> readResult = new TaskResultReader<Reply>(resultTcs);
            return AsyncPrimitives.MakeAsync<Reply>(new ComputeThenBind<Reply>(awaitReply, readResult));
        }
        // The actor finished first. The Result of its task is the exception it stored (a body
        // fault or the finished marker), and it is rethrown so that a request to a stopped actor
        // fails instead of waiting forever. The reply task may still complete later, so the fault
        // observer is attached before the throw.
        if ((object)completedTask == (object)Actor.tcs.Task) {
            resultTcs.Task.ContinueWith(new Action<Task<Reply>>(new TaskFaultObserver<Reply>().Invoke));
            throw Actor.tcs.Task.Result;
        }
        // WhenAny returns one of the tasks it was given, so this line is reached only if the
        // comparisons above do not match the tasks that were raced.
        throw new Exception("This should never happen. Otherwise this logic is fishy.");
    }
}

/// <summary>
/// Binds the awaited WhenAny result into TaskRaceContinuation.
/// </summary>
internal sealed class TaskBindRunner<Reply> : FSharpFunc<AsyncActivation<Reply>, AsyncReturn> {
    public FSharpAsync<Task> computation;
    public FSharpFunc<Task, FSharpAsync<Reply>> binder;

    internal TaskBindRunner(FSharpAsync<Task> computation, FSharpFunc<Task, FSharpAsync<Reply>> binder) {
        this.computation = computation;
        this.binder = binder;
    }

    public override AsyncReturn Invoke(AsyncActivation<Reply> ctxt) {
        return AsyncPrimitives.Bind<Reply, Task>(ctxt, computation, binder);
    }
}

/// <summary>
/// Body of the using block. The registration argument is the resource that Using disposes once this
/// async ends.
/// </summary>
internal sealed class PostAndReplyWaiter<Reply, Msg> : FSharpFunc<CancellationTokenRegistration, FSharpAsync<Reply>> {
    public ZenroTra.BetterActor<Msg> Actor;
    public FSharpFunc<FSharpAsyncReplyChannel<Reply>, Msg> buildMessage;
    public FSharpOption<int> timeout;
    public TaskCompletionSource<Reply> resultTcs;
    public CancellationToken cancellationToken;

    internal PostAndReplyWaiter(ZenroTra.BetterActor<Msg> actor, FSharpFunc<FSharpAsyncReplyChannel<Reply>, Msg> buildMessage, FSharpOption<int> timeout, TaskCompletionSource<Reply> resultTcs, CancellationToken cancellationToken) {
        this.Actor = actor;
        this.buildMessage = buildMessage;
        this.timeout = timeout;
        this.resultTcs = resultTcs;
        this.cancellationToken = cancellationToken;
    }

    public override FSharpAsync<Reply> Invoke(CancellationTokenRegistration registration) {
        // Starts the post as an independent computation under the caller's token and continues to
        // the race without waiting. The reply channel, a failure, a cancellation and the token
        // callback all complete the same resultTcs, and whichever comes first wins.
        FSharpAsync.StartWithContinuations<Reply>(Actor.mbox.PostAndAsyncReply<Reply>(buildMessage, timeout), new ResultSetter<Reply>(resultTcs), new ExceptionSetter<Reply>(resultTcs), new CancelledSetter<Reply>(resultTcs), FSharpOption<CancellationToken>.Some(cancellationToken));
        // Races the reply against the actor's completion. When both are already done, WhenAny
        // returns the reply task because it is listed first, so an existing reply is kept.
        FSharpAsync<Task> firstFinished = ZenroTra.Async.AwaitTask<Task>(Task.WhenAny(new Task[] { resultTcs.Task, Actor.tcs.Task }));
        FSharpFunc<Task, FSharpAsync<Reply>> continuation = new TaskRaceContinuation<Reply, Msg>(Actor, resultTcs);
        return AsyncPrimitives.MakeAsync<Reply>(new TaskBindRunner<Reply>(firstFinished, continuation));
    }
}

/// <summary>
/// Registers CancelSignal on the token and wraps the rest in Using. The registration is then
/// disposed when the reply async finishes, fails or is cancelled, after which the token can no
/// longer complete this source.
/// </summary>
internal sealed class CancellableReply<Reply, Msg> : FSharpFunc<CancellationToken, FSharpAsync<Reply>> {
    public ZenroTra.BetterActor<Msg> Actor;
    public FSharpFunc<FSharpAsyncReplyChannel<Reply>, Msg> buildMessage;
    public FSharpOption<int> timeout;
    public TaskCompletionSource<Reply> resultTcs;

    internal CancellableReply(ZenroTra.BetterActor<Msg> actor, FSharpFunc<FSharpAsyncReplyChannel<Reply>, Msg> buildMessage, FSharpOption<int> timeout, TaskCompletionSource<Reply> resultTcs) {
        this.Actor = actor;
        this.buildMessage = buildMessage;
        this.timeout = timeout;
        this.resultTcs = resultTcs;
    }

    /// <summary>
    /// Register runs CancelSignal at once if the token is already cancelled, so the reply task is
    /// cancelled before the post starts.
    /// </summary>
    public override FSharpAsync<Reply> Invoke(CancellationToken cancellationToken) {
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Using<CancellationTokenRegistration, Reply>(cancellationToken.Register(new Action(new CancelSignal<Reply>(resultTcs).Invoke)), new PostAndReplyWaiter<Reply, Msg>(Actor, buildMessage, timeout, resultTcs, cancellationToken));
    }
}

internal sealed class CancellationTokenBinder<Reply> : FSharpFunc<AsyncActivation<Reply>, AsyncReturn> {
    public FSharpAsync<CancellationToken> computation;
    public FSharpFunc<CancellationToken, FSharpAsync<Reply>> binder;

    internal CancellationTokenBinder(FSharpAsync<CancellationToken> computation, FSharpFunc<CancellationToken, FSharpAsync<Reply>> binder) {
        this.computation = computation;
        this.binder = binder;
    }

    public override AsyncReturn Invoke(AsyncActivation<Reply> ctxt) {
        return AsyncPrimitives.Bind<Reply, CancellationToken>(ctxt, computation, binder);
    }
}

/// <summary>
/// Entry point of the reply request: it reads the token of the running async, then hands it to
/// CancellableReply together with the reply source.
/// </summary>
internal sealed class PostAndReplyAsync<Reply, Msg> : FSharpFunc<Unit, FSharpAsync<Reply>> {
    public ZenroTra.BetterActor<Msg> Actor;
    public FSharpFunc<FSharpAsyncReplyChannel<Reply>, Msg> buildMessage;
    public FSharpOption<int> timeout;
    public TaskCompletionSource<Reply> resultTcs;

    internal PostAndReplyAsync(ZenroTra.BetterActor<Msg> actor, FSharpFunc<FSharpAsyncReplyChannel<Reply>, Msg> buildMessage, FSharpOption<int> timeout, TaskCompletionSource<Reply> resultTcs) {
        this.Actor = actor;
        this.buildMessage = buildMessage;
        this.timeout = timeout;
        this.resultTcs = resultTcs;
    }

    public override FSharpAsync<Reply> Invoke(Unit unitVar) {
        // FSharpAsync.CancellationToken yields the token the enclosing async was started with, not
        // a new one.
        FSharpAsync<CancellationToken> currentToken = FSharpAsync.CancellationToken;
        FSharpFunc<CancellationToken, FSharpAsync<Reply>> withToken = new CancellableReply<Reply, Msg>(Actor, buildMessage, timeout, resultTcs);
        return AsyncPrimitives.MakeAsync<Reply>(new CancellationTokenBinder<Reply>(currentToken, withToken));
    }
}

/// <summary>
/// Adds a delegate to the mailbox's Error event; this is the add half of an event subscription.
/// </summary>
internal sealed class ErrorHandlerAdder<Msg> : FSharpFunc<FSharpHandler<Exception>, Unit> {
    public FSharpMailboxProcessor<Msg> eventTarget;

    internal ErrorHandlerAdder(FSharpMailboxProcessor<Msg> eventTarget) {
        this.eventTarget = eventTarget;
    }

    public override Unit Invoke(FSharpHandler<Exception> eventDelegate) {
        eventTarget.Error += eventDelegate;
        return null;
    }
}

/// <summary>
/// Removes a delegate from the mailbox's Error event; paired with ErrorHandlerAdder.
/// </summary>
internal sealed class ErrorHandlerRemover<Msg> : FSharpFunc<FSharpHandler<Exception>, Unit> {
    public FSharpMailboxProcessor<Msg> eventTarget;

    internal ErrorHandlerRemover(FSharpMailboxProcessor<Msg> eventTarget) {
        this.eventTarget = eventTarget;
    }

    public override Unit Invoke(FSharpHandler<Exception> eventDelegate) {
        eventTarget.Error -= eventDelegate;
        return null;
    }
}

/// <summary>
/// Adapts a curried F# function (sender, then exception) to the two-argument delegate form;
/// InvokeFast applies both arguments in one call.
/// </summary>
internal sealed class ErrorDelegateBridge {
    public FSharpFunc<object, FSharpFunc<Exception, Unit>> callback;

    public ErrorDelegateBridge(FSharpFunc<object, FSharpFunc<Exception, Unit>> callback) {
        this.callback = callback;
    }

    internal void Invoke(object sender, Exception error) {
        FSharpFunc<object, Exception>.InvokeFast<Unit>(callback, sender, error);
    }
}

/// <summary>
/// Wraps the callback in an ErrorDelegateBridge and returns it as a Handler&lt;Exception&gt;, the
/// delegate type the Error event accepts.
/// </summary>
internal sealed class ErrorDelegateFactory : FSharpFunc<FSharpFunc<object, FSharpFunc<Exception, Unit>>, FSharpHandler<Exception>> {
    internal ErrorDelegateFactory() {
    }

    public override FSharpHandler<Exception> Invoke(FSharpFunc<object, FSharpFunc<Exception, Unit>> callback) {
        return new FSharpHandler<Exception>(new ErrorDelegateBridge(callback).Invoke);
    }
}

/// <summary>
/// Adds a delegate to the mailbox's Error event.
/// </summary>
internal sealed class ErrorHandlerAttacher<Msg> : FSharpFunc<FSharpHandler<Exception>, Unit> {
    public FSharpMailboxProcessor<Msg> eventTarget;

    internal ErrorHandlerAttacher(FSharpMailboxProcessor<Msg> eventTarget) {
        this.eventTarget = eventTarget;
    }

    public override Unit Invoke(FSharpHandler<Exception> eventDelegate) {
        eventTarget.Error += eventDelegate;
        return null;
    }
}

/// <summary>
/// Removes a delegate from the mailbox's Error event; paired with ErrorHandlerAttacher.
/// </summary>
internal sealed class ErrorHandlerDetacher<Msg> : FSharpFunc<FSharpHandler<Exception>, Unit> {
    public FSharpMailboxProcessor<Msg> eventTarget;

    internal ErrorHandlerDetacher(FSharpMailboxProcessor<Msg> eventTarget) {
        this.eventTarget = eventTarget;
    }

    public override Unit Invoke(FSharpHandler<Exception> eventDelegate) {
        eventTarget.Error -= eventDelegate;
        return null;
    }
}

/// <summary>
/// Calls the curried callback with sender and exception through InvokeFast.
/// </summary>
internal sealed class ErrorDelegateWrapper {
    public FSharpFunc<object, FSharpFunc<Exception, Unit>> callback;

    public ErrorDelegateWrapper(FSharpFunc<object, FSharpFunc<Exception, Unit>> callback) {
        this.callback = callback;
    }

    internal void Invoke(object sender, Exception error) {
        FSharpFunc<object, Exception>.InvokeFast<Unit>(callback, sender, error);
    }
}

/// <summary>
/// Creates a Handler&lt;Exception&gt; over an ErrorDelegateWrapper.
/// </summary>
internal sealed class ErrorDelegateBuilder : FSharpFunc<FSharpFunc<object, FSharpFunc<Exception, Unit>>, FSharpHandler<Exception>> {
    internal ErrorDelegateBuilder() {
    }

    public override FSharpHandler<Exception> Invoke(FSharpFunc<object, FSharpFunc<Exception, Unit>> callback) {
        return new FSharpHandler<Exception>(new ErrorDelegateWrapper(callback).Invoke);
    }
}

/// <summary>
/// Adds a delegate to the mailbox's Error event.
/// </summary>
internal sealed class ErrorHandlerSubscriber<Msg> : FSharpFunc<FSharpHandler<Exception>, Unit> {
    public FSharpMailboxProcessor<Msg> eventTarget;

    internal ErrorHandlerSubscriber(FSharpMailboxProcessor<Msg> eventTarget) {
        this.eventTarget = eventTarget;
    }

    public override Unit Invoke(FSharpHandler<Exception> eventDelegate) {
        eventTarget.Error += eventDelegate;
        return null;
    }
}

/// <summary>
/// Removes a delegate from the mailbox's Error event; paired with ErrorHandlerSubscriber.
/// </summary>
internal sealed class ErrorHandlerUnsubscriber<Msg> : FSharpFunc<FSharpHandler<Exception>, Unit> {
    public FSharpMailboxProcessor<Msg> eventTarget;

    internal ErrorHandlerUnsubscriber(FSharpMailboxProcessor<Msg> eventTarget) {
        this.eventTarget = eventTarget;
    }

    public override Unit Invoke(FSharpHandler<Exception> eventDelegate) {
        eventTarget.Error -= eventDelegate;
        return null;
    }
}

/// <summary>
/// Calls the curried callback with sender and exception through InvokeFast.
/// </summary>
internal sealed class ErrorDelegateAdapter {
    public FSharpFunc<object, FSharpFunc<Exception, Unit>> callback;

    public ErrorDelegateAdapter(FSharpFunc<object, FSharpFunc<Exception, Unit>> callback) {
        this.callback = callback;
    }

    internal void Invoke(object sender, Exception error) {
        FSharpFunc<object, Exception>.InvokeFast<Unit>(callback, sender, error);
    }
}

/// <summary>
/// Creates a Handler&lt;Exception&gt; over an ErrorDelegateAdapter.
/// </summary>
internal sealed class ErrorDelegateMaker : FSharpFunc<FSharpFunc<object, FSharpFunc<Exception, Unit>>, FSharpHandler<Exception>> {
    internal ErrorDelegateMaker() {
    }

    public override FSharpHandler<Exception> Invoke(FSharpFunc<object, FSharpFunc<Exception, Unit>> callback) {
        return new FSharpHandler<Exception>(new ErrorDelegateAdapter(callback).Invoke);
    }
}

}

}
