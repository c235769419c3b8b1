/*
 * Holds the constructors of AsyncClosures' nested closure classes. Each constructor only copies
 * its arguments into same-named fields, so a closure's behaviour depends entirely on what it
 * captured. About half capture only the TelmeRixCommunication instance. The others also capture
 * the mailbox inbox, a packet, a command format, a function id, an async computation, or the
 * getables, setables and functions tables keyed by int id. Every constructor carries
 * DebuggerNonUserCode, so the debugger steps over it.
 */
using System;
using System.Diagnostics;
using System.Threading;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using ZenroTra;
using static ZenroTra.Message;

namespace CommandHandlers
{
    // Constructors of the closures whose fields stand in the other parts.
    internal static partial class AsyncClosures
    {
        internal sealed partial class PacketSendClosure
        {
            /// <summary>
            /// The packet array reference is stored, not copied, so writes to that array before the
            /// closure runs are seen when it sends.
            /// </summary>
            [DebuggerNonUserCode]
            internal PacketSendClosure(FSharpMailboxProcessor<Commands> inbox, byte[] packet, TelmeRixCommunication @this)
            {
                this.inbox = inbox;
                this.packet = packet;
                this.@this = @this;
            }
        }

        internal sealed partial class IntCommandSender
        {
            /// <summary>
            /// The printf format is stored unapplied, and the int it needs to yield the command
            /// string is supplied later.
            /// </summary>
            [DebuggerNonUserCode]
            internal IntCommandSender(PrintfFormat<FSharpFunc<int, string>, Unit, string, string> command, TelmeRixCommunication @this)
            {
                this.command = command;
                this.@this = @this;
            }
        }

        internal sealed partial class IntCommandPoster
        {
            /// <summary>
            /// Takes the same format and instance as IntCommandSender.
            /// </summary>
            [DebuggerNonUserCode]
            internal IntCommandPoster(PrintfFormat<FSharpFunc<int, string>, Unit, string, string> command, TelmeRixCommunication @this)
            {
                this.command = command;
                this.@this = @this;
            }
        }

        internal sealed partial class CommunicationLoopClosure
        {
            [DebuggerNonUserCode]
            internal CommunicationLoopClosure(TelmeRixCommunication @this, FSharpMap<int, FSharpFunc<Unit, FSharpAsync<float>>> getables, FSharpMap<int, FSharpFunc<float, FSharpAsync<Unit>>> setables, FSharpMap<int, Tuple<FSharpList<Type>, FSharpFunc<FSharpList<object>, FSharpAsync<object>>>> functions, FSharpRef<long> messageId, CancellationTokenSource receiverCts, FSharpMailboxProcessor<Commands> inbox, State state, TelmeRixCommunication this0)
            {
                this.@this = @this;
                this.getables = getables;
                this.setables = setables;
                this.functions = functions;
                // messageId is an F# reference cell, so any holder of the same cell sees each
                // update made through its Value.
                this.messageId = messageId;
                // The CancellationTokenSource reference is shared, so cancelling it through one
                // holder cancels its token for all.
                this.receiverCts = receiverCts;
                this.inbox = inbox;
                this.state = state;
                this.this0 = this0;
            }
        }

        internal sealed partial class ReceiveLoopStep
        {
            /// <summary>
            /// Captures only the instance.
            /// </summary>
            [DebuggerNonUserCode]
            internal ReceiveLoopStep(global::ZenroTra.TelmeRixCommunication @this)
            {
                this.@this = @this;
            }
        }

        internal sealed partial class HandlePacketPoster
        {
            /// <summary>
            /// Captures only the instance.
            /// </summary>
            [DebuggerNonUserCode]
            internal HandlePacketPoster(global::ZenroTra.TelmeRixCommunication @this)
            {
                this.@this = @this;
            }
        }

        internal sealed partial class ExceptionRecoveryHandler
        {
            /// <summary>
            /// Captures only the instance.
            /// </summary>
            [DebuggerNonUserCode]
            internal ExceptionRecoveryHandler(global::ZenroTra.TelmeRixCommunication @this)
            {
                this.@this = @this;
            }
        }

        internal sealed partial class TryWithReceiveAsync
        {
            /// <summary>
            /// The async computation is stored unstarted, since an F# async runs only when started,
            /// so building this closure does no receiving.
            /// </summary>
            [DebuggerNonUserCode]
            internal TryWithReceiveAsync(FSharpMailboxProcessor<Commands> inbox, TelmeRixCommunication @this, FSharpAsync<Unit> computation)
            {
                this.inbox = inbox;
                this.@this = @this;
                this.computation = computation;
            }
        }

        internal sealed partial class SendPacketAsync
        {
            /// <summary>
            /// Takes the packet and instance in the reverse order of PacketSendClosure and without
            /// the inbox, and also keeps the array reference.
            /// </summary>
            [DebuggerNonUserCode]
            internal SendPacketAsync(byte[] packet, TelmeRixCommunication @this)
            {
                this.packet = packet;
                this.@this = @this;
            }
        }

        internal sealed partial class ReceiveTryWith
        {
            /// <summary>
            /// Takes the same arguments as TryWithReceiveAsync without the inbox, and likewise
            /// stores the computation unstarted.
            /// </summary>
            [DebuggerNonUserCode]
            internal ReceiveTryWith(global::ZenroTra.TelmeRixCommunication @this, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit/*unit*/> computation)
            {
                this.@this = @this;
                this.computation = computation;
            }
        }

        internal sealed partial class ReceiveLoopWhile
        {
            /// <summary>
            /// Captures only the instance.
            /// </summary>
            [DebuggerNonUserCode]
            internal ReceiveLoopWhile(global::ZenroTra.TelmeRixCommunication @this)
            {
                this.@this = @this;
            }
        }

        internal sealed partial class ReceiveLoopAsync
        {
            /// <summary>
            /// Captures only the instance.
            /// </summary>
            [DebuggerNonUserCode]
            internal ReceiveLoopAsync(global::ZenroTra.TelmeRixCommunication @this)
            {
                this.@this = @this;
            }
        }

        internal sealed partial class ReceiveErrorHandler
        {
            /// <summary>
            /// Keeps the inbox next to the instance.
            /// </summary>
            [DebuggerNonUserCode]
            internal ReceiveErrorHandler(FSharpMailboxProcessor<Commands> inbox, TelmeRixCommunication @this)
            {
                this.inbox = inbox;
                this.@this = @this;
            }
        }

        internal sealed partial class LogStoppedReceiving
        {
            /// <summary>
            /// Captures only the instance.
            /// </summary>
            [DebuggerNonUserCode]
            internal LogStoppedReceiving(TelmeRixCommunication @this)
            {
                this.@this = @this;
            }
        }

        internal sealed partial class FunctionResultHandler
        {
            /// <summary>
            /// The function id is an int copied at construction, so each handler stays tied to the
            /// id it was built for.
            /// </summary>
            [DebuggerNonUserCode]
            internal FunctionResultHandler(TelmeRixCommunication @this, int functionId)
            {
                this.@this = @this;
                this.functionId = functionId;
            }
        }

        internal sealed partial class FunctionErrorHandler
        {
            /// <summary>
            /// Takes the same instance and function id pair as FunctionResultHandler.
            /// </summary>
            [DebuggerNonUserCode]
            internal FunctionErrorHandler(TelmeRixCommunication @this, int functionId)
            {
                this.@this = @this;
                this.functionId = functionId;
            }
        }

        internal sealed partial class FunctionCallHandler
        {
            /// <summary>
            /// The parameter list is an immutable F# list, and callFunction has the type of the
            /// second item of a functions-table entry.
            /// </summary>
            [DebuggerNonUserCode]
            internal FunctionCallHandler(TelmeRixCommunication @this, FSharpList<object> parameters, int functionId, FSharpFunc<FSharpList<object>, FSharpAsync<object>> callFunction)
            {
                this.@this = @this;
                this.parameters = parameters;
                this.functionId = functionId;
                this.callFunction = callFunction;
            }
        }

        internal sealed partial class FunctionCallGuard
        {
            /// <summary>
            /// Stores the computation unstarted, and its result is an optional SNCommand.
            /// </summary>
            [DebuggerNonUserCode]
            internal FunctionCallGuard(TelmeRixCommunication @this, int functionId, FSharpAsync<FSharpOption<SNCommand>> computation)
            {
                this.@this = @this;
                this.functionId = functionId;
                this.computation = computation;
            }
        }

        internal sealed partial class CommandDispatcher
        {
            /// <summary>
            /// Captures the three tables, the instance, the commands list and one command.
            /// </summary>
            [DebuggerNonUserCode]
            internal CommandDispatcher(FSharpMap<int, FSharpFunc<Unit, FSharpAsync<float>>> getables, FSharpMap<int, FSharpFunc<float, FSharpAsync<Unit>>> setables, FSharpMap<int, Tuple<FSharpList<Type>, FSharpFunc<FSharpList<object>, FSharpAsync<object>>>> functions, TelmeRixCommunication @this, FSharpList<SNCommand> commands, SNCommand command)
            {
                this.getables = getables;
                this.setables = setables;
                this.functions = functions;
                this.@this = @this;
                this.commands = commands;
                this.command = command;
            }
        }

        internal sealed partial class ClientBatchResponseConverter
        {
            /// <summary>
            /// Captures only the instance.
            /// </summary>
            [DebuggerNonUserCode]
            internal ClientBatchResponseConverter(TelmeRixCommunication @this)
            {
                this.@this = @this;
            }
        }

        internal sealed partial class BatchResponseConverter
        {
            /// <summary>
            /// Captures only the instance.
            /// </summary>
            [DebuggerNonUserCode]
            internal BatchResponseConverter(TelmeRixCommunication @this)
            {
                this.@this = @this;
            }
        }

        internal sealed partial class BatchReceiver
        {
            /// <summary>
            /// func1 turns a list of optional SNCommands into a plain list of SNCommands.
            /// </summary>
            [DebuggerNonUserCode]
            internal BatchReceiver(TelmeRixCommunication @this, FSharpMailboxProcessor<Commands> inbox, FSharpFunc<FSharpList<FSharpOption<Message.SNCommand>>, FSharpList<Message.SNCommand>> func1)
            {
                this.@this = @this;
                this.inbox = inbox;
                this.func1 = func1;
            }
        }

        internal sealed partial class BatchItemProcessor
        {
            /// <summary>
            /// Takes the same arguments as CommandDispatcher without the single command.
            /// </summary>
            [DebuggerNonUserCode]
            internal BatchItemProcessor(FSharpMap<int, FSharpFunc<Unit, FSharpAsync<float>>> getables, FSharpMap<int, FSharpFunc<float, FSharpAsync<Unit>>> setables, FSharpMap<int, Tuple<FSharpList<Type>, FSharpFunc<FSharpList<object>, FSharpAsync<object>>>> functions, TelmeRixCommunication @this, FSharpList<SNCommand> commands)
            {
                this.getables = getables;
                this.setables = setables;
                this.functions = functions;
                this.@this = @this;
                this.commands = commands;
            }
        }

        internal sealed partial class MailboxCommandDispatcher
        {
            /// <summary>
            /// Takes the same nine arguments, in the same order, as CommunicationLoopClosure.
            /// </summary>
            [DebuggerNonUserCode]
            internal MailboxCommandDispatcher(TelmeRixCommunication @this, FSharpMap<int, FSharpFunc<Unit, FSharpAsync<float>>> getables, FSharpMap<int, FSharpFunc<float, FSharpAsync<Unit>>> setables, FSharpMap<int, Tuple<FSharpList<Type>, FSharpFunc<FSharpList<object>, FSharpAsync<object>>>> functions, FSharpRef<long> messageId, CancellationTokenSource receiverCts, FSharpMailboxProcessor<Commands> inbox, State state, TelmeRixCommunication this0)
            {
                this.@this = @this;
                this.getables = getables;
                this.setables = setables;
                this.functions = functions;
                this.messageId = messageId;
                this.receiverCts = receiverCts;
                this.inbox = inbox;
                this.state = state;
                this.this0 = this0;
            }
        }

        internal sealed partial class AsyncNothingClosure
        {
            /// <summary>
            /// Captures only the instance.
            /// </summary>
            [DebuggerNonUserCode]
            internal AsyncNothingClosure(global::ZenroTra.TelmeRixCommunication @this)
            {
                this.@this = @this;
            }
        }

        internal sealed partial class AsyncNothingRelay
        {
            /// <summary>
            /// Captures only the instance.
            /// </summary>
            [DebuggerNonUserCode]
            internal AsyncNothingRelay(global::ZenroTra.TelmeRixCommunication @this)
            {
                this.@this = @this;
            }
        }

        internal sealed partial class NotifierUpdatePoster
        {
            /// <summary>
            /// Captures only the instance.
            /// </summary>
            [DebuggerNonUserCode]
            internal NotifierUpdatePoster(global::ZenroTra.TelmeRixCommunication @this)
            {
                this.@this = @this;
            }
        }

        internal sealed partial class RoutingInfoInverter
        {
            /// <summary>
            /// Captures only the instance.
            /// </summary>
            [DebuggerNonUserCode]
            internal RoutingInfoInverter(global::ZenroTra.TelmeRixCommunication @this)
            {
                this.@this = @this;
            }
        }

        internal sealed partial class MapConcatFunction
        {
            /// <summary>
            /// Captures only the instance.
            /// </summary>
            [DebuggerNonUserCode]
            internal MapConcatFunction(global::ZenroTra.TelmeRixCommunication @this)
            {
                this.@this = @this;
            }
        }

        internal sealed partial class MailboxLoopStarter
        {
            /// <summary>
            /// Takes the first six arguments of MailboxCommandDispatcher, without the inbox, state
            /// or this0.
            /// </summary>
            [DebuggerNonUserCode]
            internal MailboxLoopStarter(global::ZenroTra.TelmeRixCommunication @this, global::Microsoft.FSharp.Collections.FSharpMap<int/*int*/, global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit/*unit*/, global::Microsoft.FSharp.Control.FSharpAsync<float/*float*/>>> getables, global::Microsoft.FSharp.Collections.FSharpMap<int/*int*/, global::Microsoft.FSharp.Core.FSharpFunc<float/*float*/, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit/*unit*/>>> setables, global::Microsoft.FSharp.Collections.FSharpMap<int/*int*/, global::System.Tuple<global::Microsoft.FSharp.Collections.FSharpList<global::System.Type>, global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Collections.FSharpList<object/*obj*/>, global::Microsoft.FSharp.Control.FSharpAsync<object/*obj*/>>>> functions, global::Microsoft.FSharp.Core.FSharpRef<long/*int64*/> messageId, global::System.Threading.CancellationTokenSource receiverCts)
            {
                this.@this = @this;
                this.getables = getables;
                this.setables = setables;
                this.functions = functions;
                this.messageId = messageId;
                this.receiverCts = receiverCts;
            }
        }

        internal sealed partial class MapConcatClosure
        {
            /// <summary>
            /// Captures only the instance.
            /// </summary>
            [DebuggerNonUserCode]
            internal MapConcatClosure(TelmeRixCommunication @this)
            {
                this.@this = @this;
            }
        }

        internal sealed partial class MapConcatClosure2
        {
            /// <summary>
            /// Captures only the instance.
            /// </summary>
            [DebuggerNonUserCode]
            internal MapConcatClosure2(global::ZenroTra.TelmeRixCommunication @this)
            {
                this.@this = @this;
            }
        }
        internal sealed partial class ReceiveWithStopLogAsync
        {
            /// <summary>
            /// Captures only the instance.
            /// </summary>
            [DebuggerNonUserCode]
            internal ReceiveWithStopLogAsync(TelmeRixCommunication @this)
            {
                this.@this = @this;
            }
        }

    }
}
