/*
 * Runs a mailbox loop that keeps at most one smart card in its state and lends it to one requester
 * at a time. The mailbox body starts in the card-less state (ServeWithoutCard), where
 * CommandDispatcher handles each received command. There, a GetSmartCard request runs the card
 * factory in CreateCardAttempt, replies with the card or the exception, and moves to the
 * card-holding state (ServeWithCard), which carries the card and the UTC time it was created. In
 * that state CommandHandler refuses further requests with SmartCardAlreadyInUse until a matching
 * ReleaseSmartCard arrives or a request finds the card older than maxUsageTime, which replaces it.
 * On the caller side ReplyRequestStep posts a GetSmartCard and turns an error reply back into a
 * thrown exception.
 */
using System;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace CommandHandlers
{
    internal static partial class CoordinatorWorkflow
    {
        /// <summary>
        /// Builds the step that tries to create a card for a waiting requester. The new card and
        /// its creation time become the next state if creation succeeds; otherwise the loop returns
        /// to the card-less state.
        /// </summary>
        internal static FSharpAsync<Unit> HandleGetSmartCard(FSharpFunc<Unit, SecuritySmartCard.ISecuritySmartCard> createSecuritySmartCard, ZenroTra.Authenticated.SingletonSmartCardCoordinator @this, TimeSpan maxUsageTime, FSharpMailboxProcessor<ZenroTra.Authenticated.SingletonScCmds> inbox, FSharpAsyncReplyChannel<FSharpChoice<SecuritySmartCard.ISecuritySmartCard, Exception>> reply)
        {
            // The coordinator is passed twice, filling both @this and this0 of the step; this0 is
            // the field used for logging and for tryDispose.
            var attempt = new CreateCardAttempt(createSecuritySmartCard, @this, maxUsageTime, inbox, reply, @this);
            FSharpAsyncBuilder builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
            // Delay postpones CreateCardAttempt.Invoke until the async runs, so the factory is
            // called inside the loop when the message is handled, not when this value is built.
            return builder.Delay<Unit>(attempt);
        }
        /// <summary>
        /// Card-holding state: tupledArg0 is the lent card and tupledArg1 the UTC time it was
        /// created, which CommandHandler compares with maxUsageTime. Each call waits for exactly
        /// one more command and returns the async for whatever state follows.
        /// </summary>
        internal static FSharpAsync<Unit> ServeWithCard(FSharpFunc<Unit, SecuritySmartCard.ISecuritySmartCard> createSecuritySmartCard, ZenroTra.Authenticated.SingletonSmartCardCoordinator @this, TimeSpan maxUsageTime, FSharpMailboxProcessor<ZenroTra.Authenticated.SingletonScCmds> inbox, SecuritySmartCard.ISecuritySmartCard tupledArg0, DateTime tupledArg1)
        {
            var step = new ReceiveCardStep(createSecuritySmartCard, @this, maxUsageTime, inbox, tupledArg0, tupledArg1, @this);
            FSharpAsyncBuilder builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
            return builder.Delay<Unit>(step);
        }
        /// <summary>
        /// Card-less state, and also the state the loop starts in; unitVar0 carries no data, and
        /// every caller here passes null.
        /// </summary>
        internal static FSharpAsync<Unit> ServeWithoutCard(FSharpFunc<Unit, SecuritySmartCard.ISecuritySmartCard> createSecuritySmartCard, ZenroTra.Authenticated.SingletonSmartCardCoordinator @this, TimeSpan maxUsageTime, FSharpMailboxProcessor<ZenroTra.Authenticated.SingletonScCmds> inbox, Unit unitVar0)
        {
            var step = new ReceiveStep(createSecuritySmartCard, @this, maxUsageTime, inbox, @this);
            FSharpAsyncBuilder builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
            return builder.Delay<Unit>(step);
        }
        /// <summary>
        /// Async body that completes at once with a fixed card, so an already built card can be
        /// returned where an async is expected.
        /// </summary>
        [Serializable]
        internal sealed class CardValueContinuation : FSharpFunc<AsyncActivation<SecuritySmartCard.ISecuritySmartCard>, AsyncReturn>
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public SecuritySmartCard.ISecuritySmartCard value;
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CardValueContinuation(SecuritySmartCard.ISecuritySmartCard value)
            {
                this.value = value;
            }
            public override AsyncReturn Invoke(AsyncActivation<SecuritySmartCard.ISecuritySmartCard> ctxt)
            {
                return ctxt.OnSuccess(this.value);
            }
        }
        /// <summary>
        /// Card factory for the software variant: each invocation builds a new
        /// SoftwareSecuritySmartCard from the coordinator's certificate, with null as the second
        /// argument, and returns it as an already completed async.
        /// </summary>
        [Serializable]
        internal sealed class SoftwareCardFactory : FSharpFunc<Unit, FSharpAsync<SecuritySmartCard.ISecuritySmartCard>>
        {
            public ZenroTra.Authenticated.SoftwareSmartCardCoordinator Coordinator;
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SoftwareCardFactory(ZenroTra.Authenticated.SoftwareSmartCardCoordinator coordinator)
            {
                this.Coordinator = coordinator;
            }
            public override FSharpAsync<SecuritySmartCard.ISecuritySmartCard> Invoke(Unit unitVar)
            {
                // Each call makes a separate card object; nothing here reuses an earlier one or
                // passes it to tryDispose.
                SecuritySmartCard.ISecuritySmartCard card = new ZenroTra.SoftwareSmartCard.SoftwareSecuritySmartCard(this.Coordinator.certificate, null);
                return AsyncPrimitives.MakeAsync(new CardValueContinuation(card));
            }
        }
        [Serializable]
        internal sealed partial class CoordinatorMailboxHandler : FSharpFunc<FSharpMailboxProcessor<ZenroTra.Authenticated.SingletonScCmds>, FSharpAsync<Unit>>
        {
            /// <summary>
            /// Mailbox body: Invoke always starts the loop for the processor in the card-less
            /// state, using the coordinator, factory and time limit held in these fields.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public ZenroTra.Authenticated.SingletonSmartCardCoordinator @this;
            public FSharpFunc<Unit, SecuritySmartCard.ISecuritySmartCard> createSecuritySmartCard;
            /// <summary>
            /// Longest time a lent card may stay out before a new request replaces it. The
            /// comparison is strictly greater-than, so a card of exactly this age is not yet
            /// replaced.
            /// </summary>
            public TimeSpan maxUsageTime;
            public override FSharpAsync<Unit> Invoke(FSharpMailboxProcessor<ZenroTra.Authenticated.SingletonScCmds> inbox)
            {
                return CoordinatorWorkflow.ServeWithoutCard(this.createSecuritySmartCard, this.@this, this.maxUsageTime, inbox, null);
            }
        }
        /// <summary>
        /// Completes the loop with unit and issues no further Receive, so returning it ends the
        /// mailbox body.
        /// </summary>
        [Serializable]
        internal sealed class UnitSuccessContinuation : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UnitSuccessContinuation()
            {
            }
            public override AsyncReturn Invoke(AsyncActivation<Unit> ctxt)
            {
                return ctxt.OnSuccess(null);
            }
        }
        [Serializable]
        internal sealed partial class CommandDispatcher : FSharpFunc<ZenroTra.Authenticated.SingletonScCmds, FSharpAsync<Unit>>
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpFunc<Unit, SecuritySmartCard.ISecuritySmartCard> createSecuritySmartCard;
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public ZenroTra.Authenticated.SingletonSmartCardCoordinator @this;
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public TimeSpan maxUsageTime;
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpMailboxProcessor<ZenroTra.Authenticated.SingletonScCmds> inbox;
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public ZenroTra.Authenticated.SingletonSmartCardCoordinator this0;
            /// <summary>
            /// Handles one command in the card-less state and returns the async for the next state.
            /// </summary>
            public override FSharpAsync<Unit> Invoke(ZenroTra.Authenticated.SingletonScCmds command)
            {
                ZenroTra.Authenticated.SingletonScCmds current = command;
                // With no card held, a release passes whichever card the message carries to
                // tryDispose and stays card-less.
                if (current is ZenroTra.Authenticated.SingletonScCmds.ReleaseSmartCard)
                {
                    var release = ((ZenroTra.Authenticated.SingletonScCmds.ReleaseSmartCard)command);
                    var sc = release.item;
                    this.this0.tryDispose(sc);
                    return CoordinatorWorkflow.ServeWithoutCard(this.createSecuritySmartCard, this.@this, this.maxUsageTime, this.inbox, null);
                }
                // Stop ends the loop. No card is held in this state, so nothing is passed to
                // tryDispose.
                if (current is ZenroTra.Authenticated.SingletonScCmds._Stop)
                {
                    return AsyncPrimitives.MakeAsync(new UnitSuccessContinuation());
                }
                // Any command that is neither release nor stop is cast to GetSmartCard. This
                // relies on those three being the only command cases, because any other case would
                // make the cast throw.
                var getSmartCard = ((ZenroTra.Authenticated.SingletonScCmds.GetSmartCard)command);
                var replyChannel = getSmartCard.item;
                return CoordinatorWorkflow.HandleGetSmartCard(this.createSecuritySmartCard, this.@this, this.maxUsageTime, this.inbox, replyChannel);
            }
        }
        [Serializable]
        internal sealed class ReceiveBindContinuation : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<ZenroTra.Authenticated.SingletonScCmds> computation;
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpFunc<ZenroTra.Authenticated.SingletonScCmds, FSharpAsync<Unit>> binder;
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ReceiveBindContinuation(FSharpAsync<ZenroTra.Authenticated.SingletonScCmds> computation, FSharpFunc<ZenroTra.Authenticated.SingletonScCmds, FSharpAsync<Unit>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }
            public override AsyncReturn Invoke(AsyncActivation<Unit> ctxt)
            {
                return AsyncPrimitives.Bind(ctxt, this.computation, this.binder);
            }
        }
        [Serializable]
        internal sealed partial class ReceiveStep : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpFunc<Unit, SecuritySmartCard.ISecuritySmartCard> createSecuritySmartCard;
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public ZenroTra.Authenticated.SingletonSmartCardCoordinator @this;
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public TimeSpan maxUsageTime;
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpMailboxProcessor<ZenroTra.Authenticated.SingletonScCmds> inbox;
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public ZenroTra.Authenticated.SingletonSmartCardCoordinator this0;
            /// <summary>
            /// One card-less iteration: wait for a command, then let CommandDispatcher choose the
            /// next state.
            /// </summary>
            public override FSharpAsync<Unit> Invoke(Unit unitVar)
            {
                // Receive with None waits with no timeout, so the loop stays suspended here until
                // a command arrives; nothing wakes it to expire a card.
                FSharpAsync<ZenroTra.Authenticated.SingletonScCmds> receive = this.inbox.Receive(FSharpOption<int>.None);
                FSharpFunc<ZenroTra.Authenticated.SingletonScCmds, FSharpAsync<Unit>> dispatch = new CommandDispatcher(this.createSecuritySmartCard, this.@this, this.maxUsageTime, this.inbox, this.this0);
                // Binds the receive to the dispatcher, so the async the dispatcher returns becomes
                // the rest of the loop and the next state is chosen only from that return value.
                return AsyncPrimitives.MakeAsync(new ReceiveBindContinuation(receive, dispatch));
            }
        }
        /// <summary>
        /// Completes with unit like UnitSuccessContinuation; the card-holding state returns it when
        /// the loop stops.
        /// </summary>
        [Serializable]
        internal sealed class CompletedUnitContinuation : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CompletedUnitContinuation()
            {
            }
            public override AsyncReturn Invoke(AsyncActivation<Unit> ctxt)
            {
                return ctxt.OnSuccess(null);
            }
        }
        [Serializable]
        internal sealed partial class CommandHandler : FSharpFunc<ZenroTra.Authenticated.SingletonScCmds, FSharpAsync<Unit>>
        {
            /// <summary>
            /// tupledArg0 and tupledArg1 are the held card and its UTC creation time, fixed for the
            /// life of this state. A fresh CommandHandler is built for each received command.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpFunc<Unit, SecuritySmartCard.ISecuritySmartCard> createSecuritySmartCard;
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public ZenroTra.Authenticated.SingletonSmartCardCoordinator @this;
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public TimeSpan maxUsageTime;
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpMailboxProcessor<ZenroTra.Authenticated.SingletonScCmds> inbox;
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public SecuritySmartCard.ISecuritySmartCard tupledArg0;
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public DateTime tupledArg1;
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public ZenroTra.Authenticated.SingletonSmartCardCoordinator this0;
            /// <summary>
            /// The order of checks matters: the expiry test runs first, so a late request gets a
            /// new card instead of SmartCardAlreadyInUse; only then come the in-use refusal,
            /// release and stop cases.
            /// </summary>
            public override FSharpAsync<Unit> Invoke(ZenroTra.Authenticated.SingletonScCmds command)
            {
                var isGetSmartCard = command is ZenroTra.Authenticated.SingletonScCmds.GetSmartCard;
                if (isGetSmartCard)
                {
                    var getSmartCard = ((ZenroTra.Authenticated.SingletonScCmds.GetSmartCard)command);
                    // Example: with a card created at 10:00:00 UTC and maxUsageTime of 5 minutes,
                    // a request at 10:06:00 has 6 minutes elapsed, which is greater than 5, so the
                    // card is replaced. A request at exactly 10:05:00 is not greater and is
                    // refused. Expiry is checked only when a request arrives.
                    if (LanguagePrimitives.HashCompare.GenericGreaterThanIntrinsic<TimeSpan>(DateTime.UtcNow.Subtract(this.tupledArg1), this.maxUsageTime))
                    {
                        var replyChannel = getSmartCard.item;
                        this.this0.logger.Warn<Unit>(new PrintfFormat<Unit, Unit, string, Unit, Unit>("Max smart card usage time exeeded."), null);
                        // The old card goes to tryDispose before a new one is made, even though
                        // its holder has not released it. A later release of that old card will
                        // not match the new card.
                        this.this0.tryDispose(this.tupledArg0);
                        // Reuses the card-less creation path, so if creation fails the requester
                        // gets the exception and the loop becomes card-less.
                        return CoordinatorWorkflow.HandleGetSmartCard(this.createSecuritySmartCard, this.@this, this.maxUsageTime, this.inbox, replyChannel);
                    }
                }
                ZenroTra.Authenticated.SingletonScCmds current = command;
                // Reached only for requests made within the time limit.
                if (current is ZenroTra.Authenticated.SingletonScCmds.GetSmartCard)
                {
                    var replyChannel = ((ZenroTra.Authenticated.SingletonScCmds.GetSmartCard)command).item;
                    this.this0.logger.Info<Unit>(new PrintfFormat<Unit, Unit, string, Unit, Unit>("Requested smartcard, but still in use."), null);
                    // The requester gets an error reply at once instead of waiting, and the held
                    // card and its start time stay unchanged.
                    replyChannel.Reply(FSharpChoice<SecuritySmartCard.ISecuritySmartCard, Exception>.NewChoice2Of2(new ZenroTra.SmartCardAlreadyInUse()));
                    return CoordinatorWorkflow.ServeWithCard(this.createSecuritySmartCard, this.@this, this.maxUsageTime, this.inbox, this.tupledArg0, this.tupledArg1);
                }
                if (current is ZenroTra.Authenticated.SingletonScCmds.ReleaseSmartCard)
                {
                    var release = ((ZenroTra.Authenticated.SingletonScCmds.ReleaseSmartCard)command);
                    // Only a release of the held card, compared with F# generic equality, frees
                    // it. A release of any other card falls through and, since it is not stop,
                    // leaves the state as it is without passing that card to tryDispose.
                    if (LanguagePrimitives.HashCompare.GenericEqualityIntrinsic<SecuritySmartCard.ISecuritySmartCard>(this.tupledArg0, release.item))
                    {
                        this.this0.tryDispose(this.tupledArg0);
                        return CoordinatorWorkflow.ServeWithoutCard(this.createSecuritySmartCard, this.@this, this.maxUsageTime, this.inbox, null);
                    }
                }
                if (command is ZenroTra.Authenticated.SingletonScCmds._Stop)
                {
                    // Stop passes the held card to tryDispose before the loop ends, so the card is
                    // not left held when the loop finishes.
                    this.this0.tryDispose(this.tupledArg0);
                    return AsyncPrimitives.MakeAsync(new CompletedUnitContinuation());
                }
                // Fallthrough for a release of a different card: the loop continues in the same
                // card-holding state.
                return CoordinatorWorkflow.ServeWithCard(this.createSecuritySmartCard, this.@this, this.maxUsageTime, this.inbox, this.tupledArg0, this.tupledArg1);
            }
        }
        [Serializable]
        internal sealed class ReceiveBindStep : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<ZenroTra.Authenticated.SingletonScCmds> computation;
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpFunc<ZenroTra.Authenticated.SingletonScCmds, FSharpAsync<Unit>> binder;
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ReceiveBindStep(FSharpAsync<ZenroTra.Authenticated.SingletonScCmds> computation, FSharpFunc<ZenroTra.Authenticated.SingletonScCmds, FSharpAsync<Unit>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }
            public override AsyncReturn Invoke(AsyncActivation<Unit> ctxt)
            {
                return AsyncPrimitives.Bind(ctxt, this.computation, this.binder);
            }
        }
        [Serializable]
        internal sealed partial class ReceiveCardStep : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpFunc<Unit, SecuritySmartCard.ISecuritySmartCard> createSecuritySmartCard;
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public ZenroTra.Authenticated.SingletonSmartCardCoordinator @this;
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public TimeSpan maxUsageTime;
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpMailboxProcessor<ZenroTra.Authenticated.SingletonScCmds> inbox;
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public SecuritySmartCard.ISecuritySmartCard tupledArg0;
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public DateTime tupledArg1;
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public ZenroTra.Authenticated.SingletonSmartCardCoordinator this0;
            public override FSharpAsync<Unit> Invoke(Unit unitVar)
            {
                // Same unbounded receive as in the card-less state.
                FSharpAsync<ZenroTra.Authenticated.SingletonScCmds> receive = this.inbox.Receive(FSharpOption<int>.None);
                FSharpFunc<ZenroTra.Authenticated.SingletonScCmds, FSharpAsync<Unit>> handler = new CommandHandler(this.createSecuritySmartCard, this.@this, this.maxUsageTime, this.inbox, this.tupledArg0, this.tupledArg1, this.this0);
                // Each card-holding iteration binds one receive to a new CommandHandler that
                // carries the same card and time.
                return AsyncPrimitives.MakeAsync(new ReceiveBindStep(receive, handler));
            }
        }
        [Serializable]
        internal sealed partial class CreateCardAttempt : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpFunc<Unit, SecuritySmartCard.ISecuritySmartCard> createSecuritySmartCard;
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public ZenroTra.Authenticated.SingletonSmartCardCoordinator @this;
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public TimeSpan maxUsageTime;
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpMailboxProcessor<ZenroTra.Authenticated.SingletonScCmds> inbox;
            /// <summary>
            /// Reply channel of the GetSmartCard request being served. Invoke answers it once, with
            /// either the card or the exception.
            /// </summary>
            public FSharpAsyncReplyChannel<FSharpChoice<SecuritySmartCard.ISecuritySmartCard, Exception>> reply;
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public ZenroTra.Authenticated.SingletonSmartCardCoordinator this0;
            /// <summary>
            /// Runs when the delayed async starts: creates a card, answers the requester, then
            /// continues the loop in the state that matches the outcome.
            /// </summary>
            public override FSharpAsync<Unit> Invoke(Unit unitVar)
            {
                FSharpChoice<SecuritySmartCard.ISecuritySmartCard, Exception> result;
                try
                {
                    // The factory runs on the mailbox loop itself, so no other command is handled
                    // until it returns or throws.
                    var connection = this.createSecuritySmartCard.Invoke(null);
                    result = FSharpChoice<SecuritySmartCard.ISecuritySmartCard, Exception>.NewChoice1Of2(connection);
                }
                catch (Exception ex)
                {
                    // If the factory threw a RuntimeWrappedException, the wrapped object is used
                    // as the error, so the requester and the log see the thrown object itself.
                    Exception e = ex is System.Runtime.CompilerServices.RuntimeWrappedException ? (Exception)((System.Runtime.CompilerServices.RuntimeWrappedException)ex).WrappedException : ex;
                    // Warn with a %A format returns a function that takes the exception; invoking
                    // it writes the log entry.
                    this.this0.logger.Warn<FSharpFunc<Exception, Unit>>(new PrintfFormat<FSharpFunc<Exception, Unit>, Unit, string, Unit, Exception>("Could not create smart card: %A"), null).Invoke(e);
                    result = FSharpChoice<SecuritySmartCard.ISecuritySmartCard, Exception>.NewChoice2Of2(e);
                }

                // The reply goes out before the next state is entered. Because the mailbox handles
                // one message at a time, no other request is seen before the state changes.
                this.reply.Reply(result);
                // A failure is not retried here; the loop goes back to card-less, and the next
                // GetSmartCard calls the factory again.
                if (result is FSharpChoice<SecuritySmartCard.ISecuritySmartCard, Exception>.Choice2Of2)
                    return CoordinatorWorkflow.ServeWithoutCard(this.createSecuritySmartCard, this.@this, this.maxUsageTime, this.inbox, null);
                var sc = ((FSharpChoice<SecuritySmartCard.ISecuritySmartCard, Exception>.Choice1Of2)result).Item;
                // The lending time is taken after the reply is sent, so the usage limit is
                // measured from this point.
                return CoordinatorWorkflow.ServeWithCard(this.createSecuritySmartCard, this.@this, this.maxUsageTime, this.inbox, sc, DateTime.UtcNow);
            }
        }
        /// <summary>
        /// Adapts a .NET Func into the F# function type that serves as the card factory. Each
        /// Invoke calls the Func once and passes back whatever it returns or throws.
        /// </summary>
        [Serializable]
        internal sealed class ConnectionFactory : FSharpFunc<Unit, SecuritySmartCard.ISecuritySmartCard>
        {
            public Func<SecuritySmartCard.ISecuritySmartCard> createConnection;
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ConnectionFactory(Func<SecuritySmartCard.ISecuritySmartCard> createConnection)
            {
                this.createConnection = createConnection;
            }
            public override SecuritySmartCard.ISecuritySmartCard Invoke(Unit unitVar0)
            {
                return this.createConnection.Invoke();
            }
        }
        /// <summary>
        /// Builds a GetSmartCard command around the reply channel that PostAndAsyncReply creates,
        /// so the worker can answer the waiting caller.
        /// </summary>
        [Serializable]
        internal sealed class GetCardCommandFactory : FSharpFunc<FSharpAsyncReplyChannel<FSharpChoice<SecuritySmartCard.ISecuritySmartCard, Exception>>, ZenroTra.Authenticated.SingletonScCmds>
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GetCardCommandFactory()
            {
            }
            public override ZenroTra.Authenticated.SingletonScCmds Invoke(FSharpAsyncReplyChannel<FSharpChoice<SecuritySmartCard.ISecuritySmartCard, Exception>> arg0)
            {
                return ZenroTra.Authenticated.SingletonScCmds.NewGetSmartCard(arg0);
            }
        }
        /// <summary>
        /// Async body that completes immediately with the card it holds.
        /// </summary>
        [Serializable]
        internal sealed class CardReturnContinuation : FSharpFunc<AsyncActivation<SecuritySmartCard.ISecuritySmartCard>, AsyncReturn>
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public SecuritySmartCard.ISecuritySmartCard value;
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CardReturnContinuation(SecuritySmartCard.ISecuritySmartCard value)
            {
                this.value = value;
            }
            public override AsyncReturn Invoke(AsyncActivation<SecuritySmartCard.ISecuritySmartCard> ctxt)
            {
                return ctxt.OnSuccess(this.value);
            }
        }
        /// <summary>
        /// Async body for a successful reply: completes with the card taken from Choice1Of2.
        /// </summary>
        [Serializable]
        internal sealed class CardResultContinuation : FSharpFunc<AsyncActivation<SecuritySmartCard.ISecuritySmartCard>, AsyncReturn>
        {
            public SecuritySmartCard.ISecuritySmartCard Card;
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CardResultContinuation(SecuritySmartCard.ISecuritySmartCard card)
            {
                this.Card = card;
            }
            public override AsyncReturn Invoke(AsyncActivation<SecuritySmartCard.ISecuritySmartCard> ctxt)
            {
                return ctxt.OnSuccess(this.Card);
            }
        }
        /// <summary>
        /// Turns the worker's reply back into normal async flow: a Choice2Of2 error is thrown, so
        /// the caller's async fails with it, and a Choice1Of2 card becomes the result.
        /// </summary>
        [Serializable]
        internal sealed class ChoiceUnwrapper : FSharpFunc<FSharpChoice<SecuritySmartCard.ISecuritySmartCard, Exception>, FSharpAsync<SecuritySmartCard.ISecuritySmartCard>>
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ChoiceUnwrapper()
            {
            }
            public override FSharpAsync<SecuritySmartCard.ISecuritySmartCard> Invoke(FSharpChoice<SecuritySmartCard.ISecuritySmartCard, Exception> choice)
            {
                if (choice is FSharpChoice<SecuritySmartCard.ISecuritySmartCard, Exception>.Choice2Of2)
                {
                    var e = ((FSharpChoice<SecuritySmartCard.ISecuritySmartCard, Exception>.Choice2Of2)choice).Item;
                    // Throwing inside the binder makes the bound async fail with this exception,
                    // which then reaches whoever awaits ReplyRequestStep's async.
                    throw e;
                }
                else
                {
                    var sc = ((FSharpChoice<SecuritySmartCard.ISecuritySmartCard, Exception>.Choice1Of2)choice).Item;
                    return AsyncPrimitives.MakeAsync(new CardResultContinuation(sc));
                }
            }
        }
        /// <summary>
        /// Binds the worker's reply to ChoiceUnwrapper, so the caller's async resolves only after
        /// the worker answers.
        /// </summary>
        [Serializable]
        internal sealed class ChoiceBindContinuation : FSharpFunc<AsyncActivation<SecuritySmartCard.ISecuritySmartCard>, AsyncReturn>
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpChoice<SecuritySmartCard.ISecuritySmartCard, Exception>> computation;
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpFunc<FSharpChoice<SecuritySmartCard.ISecuritySmartCard, Exception>, FSharpAsync<SecuritySmartCard.ISecuritySmartCard>> binder;
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ChoiceBindContinuation(FSharpAsync<FSharpChoice<SecuritySmartCard.ISecuritySmartCard, Exception>> computation, FSharpFunc<FSharpChoice<SecuritySmartCard.ISecuritySmartCard, Exception>, FSharpAsync<SecuritySmartCard.ISecuritySmartCard>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }
            public override AsyncReturn Invoke(AsyncActivation<SecuritySmartCard.ISecuritySmartCard> ctxt)
            {
                return AsyncPrimitives.Bind(ctxt, this.computation, this.binder);
            }
        }
        /// <summary>
        /// Caller side of a card request: posts GetSmartCard to the coordinator's worker and waits
        /// for the answer.
        /// </summary>
        [Serializable]
        internal sealed class ReplyRequestStep : FSharpFunc<Unit, FSharpAsync<SecuritySmartCard.ISecuritySmartCard>>
        {
            public ZenroTra.Authenticated.SingletonSmartCardCoordinator Coordinator;
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ReplyRequestStep(ZenroTra.Authenticated.SingletonSmartCardCoordinator coordinator)
            {
                this.Coordinator = coordinator;
            }
            public override FSharpAsync<SecuritySmartCard.ISecuritySmartCard> Invoke(Unit unitVar)
            {
                // The null timeout is F#'s None, so the caller waits for the reply with no limit.
                // If the worker is busy creating a card for another request, this request waits
                // its turn in the mailbox.
                return AsyncPrimitives.MakeAsync(new ChoiceBindContinuation(this.Coordinator.worker.PostAndAsyncReply<FSharpChoice<SecuritySmartCard.ISecuritySmartCard, Exception>>(new GetCardCommandFactory(), null), new ChoiceUnwrapper()));
            }
        }
    }
}
