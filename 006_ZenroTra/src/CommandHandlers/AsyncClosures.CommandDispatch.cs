/*
 * Turns each command of a received packet into a deferred async computation that yields an
 * optional reply. BatchItemProcessor is applied once per command; it builds a CommandDispatcher
 * that carries the shared getter, setter and function maps plus the whole packet, and wraps it in
 * Delay so nothing runs until the async is started. CommandDispatcher branches on the command's
 * case: get and set requests go to their handlers, function calls are looked up by id, and any
 * other case is logged together with every command in the packet and yields None.
 * MailboxCommandDispatcher holds the state captured by a mailbox-driven dispatch closure.
 */
using System;
using System.Diagnostics;
using System.Threading;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using ZenroTra;
using static ZenroTra.Message;
using Unit = Microsoft.FSharp.Core.Unit;

namespace CommandHandlers
{
    internal static partial class AsyncClosures
    {
        [Serializable]
        internal sealed partial class CommandDispatcher : FSharpFunc<Unit, FSharpAsync<FSharpOption<SNCommand>>>
        {
            /// <summary>
            /// Maps an item id to a thunk that reads a float asynchronously; the whole map is
            /// passed, with the requested id, to GetRequestHandler.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpMap<int, FSharpFunc<Unit, FSharpAsync<float>>> getables;

            /// <summary>
            /// Maps an item id to an async float setter; the whole map is passed to
            /// SetRequestHandler along with the value and the id.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpMap<int, FSharpFunc<float, FSharpAsync<Unit>>> setables;

            /// <summary>
            /// Maps a function id to a pair of parameter types and an async function over boxed
            /// arguments; this class reads only the function part.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpMap<int, Tuple<FSharpList<Type>, FSharpFunc<FSharpList<object>, FSharpAsync<object>>>> functions;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public TelmeRixCommunication @this;

            /// <summary>
            /// The whole packet this command came from; it is read only in the fallback branch, to
            /// log every command when one cannot be handled.
            /// </summary>
            public FSharpList<SNCommand> commands;

            public SNCommand command;

            /// <summary>
            /// Builds and returns the async for the matching case without running it; because
            /// BatchItemProcessor wraps this closure in Delay, even the logging here happens only
            /// when the outer async starts.
            /// </summary>
            public override FSharpAsync<FSharpOption<SNCommand>> Invoke(Unit unitVar)
            {
                int item;
                FSharpFunc<SNCommand, FSharpAsync<FSharpOption<SNCommand>>> binder;
                if (command.IsGetRequest)
                {
                    item = ((SNCommand.GetRequest)command).item;
                    this.@this.logger.Debug<FSharpFunc<int, Unit>>(
                        new PrintfFormat<FSharpFunc<int, Unit>, Unit, string, Unit, int>("G%d request"), null)
                        .Invoke(item);
                    // Delay defers the read until the bind runs, and the binder maps the returned
                    // SNCommand to an optional reply, so this branch's result type matches the
                    // other branches.
                    FSharpAsync<SNCommand> value = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<SNCommand>(
                        new GetRequestHandler(getables, item));
                    binder = new WrapCommandAsync();
                    return
                        AsyncPrimitives.MakeAsync<FSharpOption<SNCommand>>(
                            new BindOptionComputation(value, binder));
                }
                if (command.IsSetRequest)
                {
                    SNCommand.SetRequest setRequest = (SNCommand.SetRequest)command;
                    float item2 = setRequest.item2;
                    // The request stores the id in item1 and the value in item2, but
                    // SetRequestHandler takes the value before the id.
                    item = setRequest.item1;
                    this.@this.logger.Debug<FSharpFunc<int, Unit>>(
                        new PrintfFormat<FSharpFunc<int, Unit>, Unit, string, Unit, int>("S%d request"), null)
                        .Invoke(item);
                    FSharpAsync<SNCommand> value2 = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<SNCommand>(
                        new SetRequestHandler(setables, item2, item));
                    binder = new WrapResponseOption();
                    return
                        AsyncPrimitives.MakeAsync<FSharpOption<SNCommand>>(
                            new BindResponseOption(value2, binder));
                }
                if (command.IsFunctionCallRequest)
                {
                    SNCommand.FunctionCallRequest functionCallRequest = (SNCommand.FunctionCallRequest)command;
                    FSharpList<object> item3 = functionCallRequest.item2;
                    item = functionCallRequest.item1;
                    FSharpOption<Tuple<FSharpList<Type>, FSharpFunc<FSharpList<object>, FSharpAsync<object>>>> fSharpOption =
                        MapModule.TryFind<int, Tuple<FSharpList<Type>, FSharpFunc<FSharpList<object>, FSharpAsync<object>>>>(
                            item, functions);
                    // From C#, an F# None option is null, so a null result means no handler is
                    // registered for this id.
                    if (fSharpOption == null)
                    {
                        this.@this.logger.Warn<FSharpFunc<int, Unit>>(
                            new PrintfFormat<FSharpFunc<int, Unit>, Unit, string, Unit, int>(
                                "Can't find a handler for function %A"), null).Invoke(item);
                        // An unknown id is still answered: an error response carrying the id and a
                        // fixed float is returned as Some, so the sender gets a reply rather than
                        // silence.
                        SNCommand obj = SNCommand.NewFunctionErrorResponse(item, 2e+30f);
                        FSharpOption<SNCommand> value3 = FSharpOption<SNCommand>.Some(obj);
                        return AsyncPrimitives.MakeAsync<FSharpOption<SNCommand>>(
                            new ReturnOptionOutcome(value3));
                    }
                    FSharpOption<Tuple<FSharpList<Type>, FSharpFunc<FSharpList<object>, FSharpAsync<object>>>>
                        fSharpOption2 = fSharpOption;
                    // Only the function is taken from the pair; the parameter type list is not
                    // consulted before the call.
                    FSharpFunc<FSharpList<object>, FSharpAsync<object>> item4 = fSharpOption2.Value.Item2;
                    FSharpAsync<FSharpOption<SNCommand>> value4 =
                        ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<FSharpOption<SNCommand>>(
                            new FunctionCallHandler(this.@this, item3, item, item4));
                    // The delayed call is not started here; FunctionCallGuard receives it together
                    // with the connection and the function id.
                    return
                        AsyncPrimitives.MakeAsync<FSharpOption<SNCommand>>(
                            new FunctionCallGuard(this.@this, item, value4));
                }
                // The count is for the whole packet, not just this command. For example, a packet
                // of three commands with one unrecognized case logs "3 messages" and then each of
                // the three with %A.
                this.@this.logger.Warn<FSharpFunc<int, Unit>>(new PrintfFormat<FSharpFunc<int, Unit>, Unit, string, Unit, int>("Could not handle packet with %d messages:"),
                    null).Invoke(commands.Length);
                global::Microsoft.FSharp.Collections.ListModule.Iterate<SNCommand>(
                    this.@this.logger.Warn<FSharpFunc<SNCommand, Unit>>(
                        new PrintfFormat<FSharpFunc<SNCommand, Unit>, Unit, string, Unit, SNCommand>("  %A"),
                        null), commands);
                // Passing null gives a completed async of None, so an unhandled command produces
                // no reply.
                return AsyncPrimitives.MakeAsync<FSharpOption<SNCommand>>(
                    new CompletedOptionAsync(null));
            }
        }

        [Serializable]
        internal sealed partial class BatchItemProcessor : FSharpFunc<SNCommand, FSharpAsync<FSharpOption<SNCommand>>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpMap<int, FSharpFunc<Unit, FSharpAsync<float>>> getables;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpMap<int, FSharpFunc<float, FSharpAsync<Unit>>> setables;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpMap<int, Tuple<FSharpList<Type>, FSharpFunc<FSharpList<object>, FSharpAsync<object>>>> functions;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public TelmeRixCommunication @this;

            public FSharpList<SNCommand> commands;

            /// <summary>
            /// Each command gets its own CommandDispatcher that shares the same maps and packet
            /// list, and Delay keeps its Invoke from running until the returned async is started.
            /// </summary>
            public override FSharpAsync<FSharpOption<SNCommand>> Invoke(SNCommand command)
            {
                return
                    ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<FSharpOption<SNCommand>>(
                        new CommandDispatcher(getables, setables, functions, @this, commands, command));
            }
        }

        [Serializable]
        internal sealed partial class MailboxCommandDispatcher : FSharpFunc<Commands, FSharpAsync<Unit>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public TelmeRixCommunication @this;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpMap<int, FSharpFunc<Unit, FSharpAsync<float>>> getables;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpMap<int, FSharpFunc<float, FSharpAsync<Unit>>> setables;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpMap<int, Tuple<FSharpList<Type>, FSharpFunc<FSharpList<object>, FSharpAsync<object>>>> functions;
            /// <summary>
            /// An F# ref cell, so every closure holding this same reference sees updates to the id.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpRef<long> messageId;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public CancellationTokenSource receiverCts;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpMailboxProcessor<Commands> inbox;
            public State state;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public TelmeRixCommunication this0;
        }
    }
}
