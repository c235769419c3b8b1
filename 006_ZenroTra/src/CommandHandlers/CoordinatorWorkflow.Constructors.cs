/*
 * Constructors for the function objects of the smart-card coordinator's mailbox workflow. Each one
 * only copies its arguments into fields, so that every later step reaches the same coordinator,
 * card factory and maximum usage time. The steps differ only in the extra context they carry: the
 * inbox once commands are being read, a card with a DateTime once a card is held, or a reply
 * channel when a card is being created for a caller. The fields are filled by position, so a new
 * captured value has to be added to the matching constructor and to its callers in the same order.
 */
using System;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace CommandHandlers
{
    internal static partial class CoordinatorWorkflow
    {
        internal sealed partial class CoordinatorMailboxHandler
        {
            /// <summary>
            /// Takes the coordinator before the card factory, which is the reverse of every other
            /// constructor in this file, so arguments must not be passed in the order the sibling
            /// steps use.
            /// </summary>
            internal CoordinatorMailboxHandler(ZenroTra.Authenticated.SingletonSmartCardCoordinator @this, FSharpFunc<Unit, SecuritySmartCard.ISecuritySmartCard> createSecuritySmartCard, TimeSpan maxUsageTime)
            {
                this.@this = @this;
                this.createSecuritySmartCard = createSecuritySmartCard;
                this.maxUsageTime = maxUsageTime;
            }
        }

        internal sealed partial class CommandDispatcher
        {
            internal CommandDispatcher(FSharpFunc<Unit, SecuritySmartCard.ISecuritySmartCard> createSecuritySmartCard, ZenroTra.Authenticated.SingletonSmartCardCoordinator @this, TimeSpan maxUsageTime, FSharpMailboxProcessor<ZenroTra.Authenticated.SingletonScCmds> inbox, ZenroTra.Authenticated.SingletonSmartCardCoordinator this0)
            {
                this.createSecuritySmartCard = createSecuritySmartCard;
                this.@this = @this;
                this.maxUsageTime = maxUsageTime;
                this.inbox = inbox;
                this.this0 = this0;
            }
        }

        internal sealed partial class ReceiveStep
        {
            /// <summary>
            /// Has the same captured set as CommandDispatcher, in the same order, so either can be
            /// built from the other's fields one to one.
            /// </summary>
            internal ReceiveStep(FSharpFunc<Unit, SecuritySmartCard.ISecuritySmartCard> createSecuritySmartCard, ZenroTra.Authenticated.SingletonSmartCardCoordinator @this, TimeSpan maxUsageTime, FSharpMailboxProcessor<ZenroTra.Authenticated.SingletonScCmds> inbox, ZenroTra.Authenticated.SingletonSmartCardCoordinator this0)
            {
                this.createSecuritySmartCard = createSecuritySmartCard;
                this.@this = @this;
                this.maxUsageTime = maxUsageTime;
                this.inbox = inbox;
                this.this0 = this0;
            }
        }

        internal sealed partial class CommandHandler
        {
            /// <summary>
            /// tupledArg0 and tupledArg1 are the card and DateTime of a pair, stored as two fields;
            /// they sit between inbox and this0 in the argument list.
            /// </summary>
            internal CommandHandler(FSharpFunc<Unit, SecuritySmartCard.ISecuritySmartCard> createSecuritySmartCard, ZenroTra.Authenticated.SingletonSmartCardCoordinator @this, TimeSpan maxUsageTime, FSharpMailboxProcessor<ZenroTra.Authenticated.SingletonScCmds> inbox, SecuritySmartCard.ISecuritySmartCard tupledArg0, DateTime tupledArg1, ZenroTra.Authenticated.SingletonSmartCardCoordinator this0)
            {
                this.createSecuritySmartCard = createSecuritySmartCard;
                this.@this = @this;
                this.maxUsageTime = maxUsageTime;
                this.inbox = inbox;
                this.tupledArg0 = tupledArg0;
                this.tupledArg1 = tupledArg1;
                this.this0 = this0;
            }
        }

        internal sealed partial class ReceiveCardStep
        {
            /// <summary>
            /// Has the same parameter list as CommandHandler; passing a handler's fields to this
            /// constructor in order hands the held card and its DateTime on unchanged.
            /// </summary>
            internal ReceiveCardStep(FSharpFunc<Unit, SecuritySmartCard.ISecuritySmartCard> createSecuritySmartCard, ZenroTra.Authenticated.SingletonSmartCardCoordinator @this, TimeSpan maxUsageTime, FSharpMailboxProcessor<ZenroTra.Authenticated.SingletonScCmds> inbox, SecuritySmartCard.ISecuritySmartCard tupledArg0, DateTime tupledArg1, ZenroTra.Authenticated.SingletonSmartCardCoordinator this0)
            {
                this.createSecuritySmartCard = createSecuritySmartCard;
                this.@this = @this;
                this.maxUsageTime = maxUsageTime;
                this.inbox = inbox;
                this.tupledArg0 = tupledArg0;
                this.tupledArg1 = tupledArg1;
                this.this0 = this0;
            }
        }

        internal sealed partial class CreateCardAttempt
        {
            /// <summary>
            /// reply answers a caller with either a card (Choice1Of2) or an Exception (Choice2Of2);
            /// it takes the place of the card and DateTime that the other late steps carry.
            /// </summary>
            internal CreateCardAttempt(FSharpFunc<Unit, SecuritySmartCard.ISecuritySmartCard> createSecuritySmartCard, ZenroTra.Authenticated.SingletonSmartCardCoordinator @this, TimeSpan maxUsageTime, FSharpMailboxProcessor<ZenroTra.Authenticated.SingletonScCmds> inbox, FSharpAsyncReplyChannel<FSharpChoice<SecuritySmartCard.ISecuritySmartCard, Exception>> reply, ZenroTra.Authenticated.SingletonSmartCardCoordinator this0)
            {
                this.createSecuritySmartCard = createSecuritySmartCard;
                this.@this = @this;
                this.maxUsageTime = maxUsageTime;
                this.inbox = inbox;
                this.reply = reply;
                this.this0 = this0;
            }
        }
    }
}
