/*
 * Builds the F# async workflows for a communication object's receive, send and reply paths as
 * function objects that capture the shared `TelmeRixCommunication` instance and, where needed, its
 * `Commands` mailbox. The receive loop is wrapped in a try/with and then a try/finally that logs
 * "Stopped receiving." however the loop ends. A packet is sent through the connection inside a
 * try/with whose handler turns every exception into the async returned by `HandleSendFailure`.
 * Batches of optional commands have their `None` entries dropped, are encoded and sent as one
 * packet, and get-requests become `GetResponse` commands carrying a tag id and the float read for
 * it.
 */
using System;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using ZenroTra;

namespace CommandHandlers
{
	internal static partial class AsyncClosures
	{
		internal sealed partial class ReceiveLoopAsync : FSharpFunc<Unit, FSharpAsync<Unit>>
		{
			/// <summary>
			/// Returns a fresh async on each call, with `ReceiveLoopWhile` delayed and then wrapped
			/// by `ReceiveTryWith`.
			/// </summary>
			public override FSharpAsync<Unit> Invoke(Unit unitVar)
			{
				// `Delay` keeps the loop body from being built until the async starts, so errors
				// raised while building it also reach the try/with.
				FSharpAsync<Unit> computation = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new ReceiveLoopWhile(@this));
				return AsyncPrimitives.MakeAsync<Unit>(new ReceiveTryWith(@this, computation));
			}
		}

		[global::System.Serializable]
		internal sealed partial class LogStoppedReceiving : FSharpFunc<Unit, Unit>
		{
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public TelmeRixCommunication @this;

			/// <summary>
			/// Used as the finally step of `ReceiveWithStopLogAsync`, so the debug line is written
			/// after the loop ends by success, exception or cancellation.
			/// </summary>
			public override Unit Invoke(Unit unitVar)
			{
				return @this.logger.Debug<Unit>(new PrintfFormat<Unit, Unit, string, Unit, Unit>("Stopped receiving."), null);
			}
		}

		/// <summary>
		/// Activation function for a try/finally: `computation` runs first and `compensation` runs
		/// after it whatever the outcome, and the outcome of `computation` is kept.
		/// </summary>
		[global::System.Serializable]
		internal sealed class TryFinallyAsync : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
		{
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public FSharpAsync<Unit> computation;

			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public FSharpFunc<Unit, Unit> compensation;

			[global::System.Diagnostics.DebuggerNonUserCode]
			internal TryFinallyAsync(FSharpAsync<Unit> computation, FSharpFunc<Unit, Unit> compensation)
			{
				this.computation = computation;
				this.compensation = compensation;
			}

			public override AsyncReturn Invoke(AsyncActivation<Unit> ctxt)
			{
				return AsyncPrimitives.TryFinally<Unit>(ctxt, computation, compensation);
			}
		}

		[global::System.Serializable]
		internal sealed partial class ReceiveWithStopLogAsync : FSharpFunc<Unit, FSharpAsync<Unit>>
		{
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public TelmeRixCommunication @this;

			/// <summary>
			/// The loop is delayed inside the try/finally, so even a failure while starting the
			/// receive loop still logs that receiving stopped.
			/// </summary>
			public override FSharpAsync<Unit> Invoke(Unit unitVar)
			{
				FSharpAsync<Unit> computation = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new ReceiveLoopAsync(@this));
				FSharpFunc<Unit, Unit> compensation = new LogStoppedReceiving(@this);
				return AsyncPrimitives.MakeAsync<Unit>(new TryFinallyAsync(computation, compensation));
			}
		}

		[global::System.Serializable]
		internal sealed partial class IntCommandPoster : FSharpFunc<int, FSharpAsync<Unit>>
		{
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public PrintfFormat<FSharpFunc<int, string>, Unit, string, string> command;

			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public TelmeRixCommunication @this;

			/// <summary>
			/// Fills the captured one-integer format with `notifierId` and returns the async from
			/// `notificationCommand` without further steps.
			/// </summary>
			public override FSharpAsync<Unit> Invoke(int notifierId)
			{
				return @this.notificationCommand<int>(command, notifierId);
			}
		}

		[global::System.Serializable]
		internal sealed partial class IntCommandSender : FSharpFunc<int, FSharpAsync<Unit>>
		{
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public PrintfFormat<FSharpFunc<int, string>, Unit, string, string> command;

			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public TelmeRixCommunication @this;

			/// <summary>
			/// Same body as `IntCommandPoster.Invoke`: the integer goes straight into
			/// `notificationCommand` with the captured format.
			/// </summary>
			public override FSharpAsync<Unit> Invoke(int notifierId)
			{
				return @this.notificationCommand<int>(command, notifierId);
			}
		}

		/// <summary>
		/// Activation function that succeeds at once; it never throws and never waits.
		/// </summary>
		[global::System.Serializable]
		internal sealed class CompletedUnitAsync : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
		{
			[global::System.Diagnostics.DebuggerNonUserCode]
			internal CompletedUnitAsync()
			{
			}

			public override AsyncReturn Invoke(AsyncActivation<Unit> ctxt)
			{
				// `null` is how F# `unit` is represented at run time, so this is `return ()`.
				return ctxt.OnSuccess(null);
			}
		}

		/// <summary>
		/// Binder that ignores its unit input and yields an async finishing at once with unit.
		/// </summary>
		[global::System.Serializable]
		internal sealed class ReturnUnitAsync : FSharpFunc<Unit, FSharpAsync<Unit>>
		{
			[global::System.Diagnostics.DebuggerNonUserCode]
			internal ReturnUnitAsync()
			{
			}

			public override FSharpAsync<Unit> Invoke(Unit unitVar)
			{
				return AsyncPrimitives.MakeAsync<Unit>(new CompletedUnitAsync());
			}
		}

		/// <summary>
		/// Activation function for a bind: runs `computation`, then passes its unit result to
		/// `binder` and continues with the async the binder returns.
		/// </summary>
		[global::System.Serializable]
		internal sealed class BindUnitAsync : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
		{
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public FSharpAsync<Unit> computation;

			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public FSharpFunc<Unit, FSharpAsync<Unit>> binder;

			[global::System.Diagnostics.DebuggerNonUserCode]
			internal BindUnitAsync(FSharpAsync<Unit> computation, FSharpFunc<Unit, FSharpAsync<Unit>> binder)
			{
				this.computation = computation;
				this.binder = binder;
			}

			public override AsyncReturn Invoke(AsyncActivation<Unit> ctxt)
			{
				return AsyncPrimitives.Bind<Unit, Unit>(ctxt, computation, binder);
			}
		}

		[global::System.Serializable]
		internal sealed partial class SendPacketAsync : FSharpFunc<Unit, FSharpAsync<Unit>>
		{
			/// <summary>
			/// Bytes handed unchanged to `connection.Send`.
			/// </summary>
			public byte[] packet;

			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public TelmeRixCommunication @this;

			/// <summary>
			/// Gives `Send` followed by `return ()`, so the result completes only after the send's
			/// async completes.
			/// </summary>
			public override FSharpAsync<Unit> Invoke(Unit unitVar)
			{
				// `Send` is called here when the delayed body runs, which in `PacketSendClosure`
				// is inside the try/with, so an exception thrown by `Send` itself is also caught.
				FSharpAsync<Unit> computation = @this.connection.Send(packet);
				FSharpFunc<Unit, FSharpAsync<Unit>> binder = new ReturnUnitAsync();
				return AsyncPrimitives.MakeAsync<Unit>(new BindUnitAsync(computation, binder));
			}
		}

		[global::System.Serializable]
		internal sealed partial class ReceiveErrorHandler : FSharpFunc<Exception, FSharpOption<FSharpAsync<Unit>>>
		{
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public FSharpMailboxProcessor<Commands> inbox;

			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public TelmeRixCommunication @this;

			/// <summary>
			/// Returns `Some` for every exception type, so the try/with never rethrows; the
			/// recovery async from `HandleSendFailure` replaces the failed send.
			/// </summary>
			public override FSharpOption<FSharpAsync<Unit>> Invoke(Exception edi)
			{
				return FSharpOption<FSharpAsync<Unit>>.Some(HandleSendFailure(@this, inbox, edi));
			}
		}

		[global::System.Serializable]
		internal sealed partial class TryWithReceiveAsync : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
		{
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public FSharpMailboxProcessor<Commands> inbox;

			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public TelmeRixCommunication @this;

			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public FSharpAsync<Unit> computation;

			/// <summary>
			/// A new handler is built on each run, capturing this object's mailbox and
			/// communication instance.
			/// </summary>
			public override AsyncReturn Invoke(AsyncActivation<Unit> ctxt)
			{
				return AsyncPrimitives.TryWith<Unit>(ctxt, computation, new ReceiveErrorHandler(inbox, @this));
			}
		}

		[global::System.Serializable]
		internal sealed partial class PacketSendClosure : FSharpFunc<Unit, FSharpAsync<Unit>>
		{
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public FSharpMailboxProcessor<Commands> inbox;

			/// <summary>
			/// Passed on to `SendPacketAsync` each time the workflow runs.
			/// </summary>
			public byte[] packet;

			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public TelmeRixCommunication @this;

			/// <summary>
			/// Each call builds a new try/with around a delayed send.
			/// </summary>
			public override FSharpAsync<Unit> Invoke(Unit unitVar)
			{
				FSharpAsync<Unit> computation = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new SendPacketAsync(packet, @this));
				return AsyncPrimitives.MakeAsync<Unit>(new TryWithReceiveAsync(inbox, @this, computation));
			}
		}

		/// <summary>
		/// Answers a pending request with an error; applied to a (string, reply channel) pair,
		/// whose string is not read.
		/// </summary>
		[global::System.Serializable]
		internal sealed class ReplyErrorHandler : FSharpFunc<Tuple<string, FSharpAsyncReplyChannel<Result<object>>>, Unit>
		{
			public Exception ex;

			[global::System.Diagnostics.DebuggerNonUserCode]
			internal ReplyErrorHandler(Exception ex)
			{
				this.ex = ex;
			}

			public override Unit Invoke(Tuple<string, FSharpAsyncReplyChannel<Result<object>>> tupledArg)
			{
				FSharpAsyncReplyChannel<Result<object>> item2 = tupledArg.Item2;
				// The caller waiting on this channel receives `Error ex` instead of a value.
				item2.Reply(Result<object>.NewError(ex));
				return null;
			}
		}

		[global::System.Serializable]
		internal sealed partial class BatchResponseConverter : FSharpFunc<Message.SNCommand, FSharpOption<TelmeRixReponse>>
		{
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public TelmeRixCommunication @this;

			/// <summary>
			/// Returns exactly what `responseCommandsToResult` gives for the command, `None`
			/// included.
			/// </summary>
			public override FSharpOption<TelmeRixReponse> Invoke(Message.SNCommand command)
			{
				return @this.responseCommandsToResult(command);
			}
		}

		[global::System.Serializable]
		internal sealed partial class ClientBatchResponseConverter : FSharpFunc<Message.SNCommand, FSharpOption<TelmeRixReponse>>
		{
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public TelmeRixCommunication @this;

			/// <summary>
			/// Same body as `BatchResponseConverter.Invoke`.
			/// </summary>
			public override FSharpOption<TelmeRixReponse> Invoke(Message.SNCommand command)
			{
				return @this.responseCommandsToResult(command);
			}
		}

		/// <summary>
		/// Identity function on options; used as a chooser it keeps the contents of each `Some` and
		/// drops each `None`.
		/// </summary>
		[global::System.Serializable]
		internal sealed class IdentityCommandOption : FSharpFunc<FSharpOption<Message.SNCommand>, FSharpOption<Message.SNCommand>>
		{
			[global::System.Diagnostics.DebuggerNonUserCode]
			internal IdentityCommandOption()
			{
			}

			public override FSharpOption<Message.SNCommand> Invoke(FSharpOption<Message.SNCommand> x)
			{
				return x;
			}
		}

		/// <summary>
		/// Turns a list of optional commands into the commands alone with `List.choose`, keeping
		/// their order.
		/// </summary>
		[global::System.Serializable]
		internal sealed class ChooseCommandsFunction : FSharpFunc<FSharpList<FSharpOption<Message.SNCommand>>, FSharpList<Message.SNCommand>>
		{
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public FSharpFunc<FSharpOption<Message.SNCommand>, FSharpOption<Message.SNCommand>> chooser;

			[global::System.Diagnostics.DebuggerNonUserCode]
			internal ChooseCommandsFunction(FSharpFunc<FSharpOption<Message.SNCommand>, FSharpOption<Message.SNCommand>> chooser)
			{
				this.chooser = chooser;
			}

			public override FSharpList<Message.SNCommand> Invoke(FSharpList<FSharpOption<Message.SNCommand>> list)
			{
				// Example: `[Some a; None; Some b]` gives `[a; b]`, and a list of only `None`
				// gives an empty list.
				return ListModule.Choose<FSharpOption<Message.SNCommand>, Message.SNCommand>(chooser, list);
			}
		}

		[global::System.Serializable]
		internal sealed partial class BatchReceiver : FSharpFunc<FSharpList<FSharpOption<Message.SNCommand>>, Unit>
		{
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public TelmeRixCommunication @this;

			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public FSharpMailboxProcessor<Commands> inbox;

			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public FSharpFunc<FSharpList<FSharpOption<Message.SNCommand>>, FSharpList<Message.SNCommand>> func1;

			/// <summary>
			/// Filters the batch with `func1`, encodes the remaining commands as one payload and
			/// sends it through `SendPacket` with this mailbox.
			/// </summary>
			public override Unit Invoke(FSharpList<FSharpOption<Message.SNCommand>> x)
			{
				FSharpList<Message.SNCommand> value = func1.Invoke(x);
				// There is no emptiness check, so a batch whose entries are all `None` is still
				// encoded from an empty list and sent.
				SendPacket(@this, inbox, Message.Serializer.encodeCommands.Invoke(value));
				return null;
			}
		}

		/// <summary>
		/// Activation function that succeeds at once with the stored optional command.
		/// </summary>
		[global::System.Serializable]
		internal sealed class CompletedOptionAsync : FSharpFunc<AsyncActivation<FSharpOption<Message.SNCommand>>, AsyncReturn>
		{
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public FSharpOption<Message.SNCommand> value;

			[global::System.Diagnostics.DebuggerNonUserCode]
			internal CompletedOptionAsync(FSharpOption<Message.SNCommand> value)
			{
				this.value = value;
			}

			public override AsyncReturn Invoke(AsyncActivation<FSharpOption<Message.SNCommand>> ctxt)
			{
				return ctxt.OnSuccess(value);
			}
		}

		/// <summary>
		/// Activation function that succeeds at once with the stored command.
		/// </summary>
		[global::System.Serializable]
		internal sealed class CompletedCommandAsync : FSharpFunc<AsyncActivation<Message.SNCommand>, AsyncReturn>
		{
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public Message.SNCommand value;

			[global::System.Diagnostics.DebuggerNonUserCode]
			internal CompletedCommandAsync(Message.SNCommand value)
			{
				this.value = value;
			}

			public override AsyncReturn Invoke(AsyncActivation<Message.SNCommand> ctxt)
			{
				return ctxt.OnSuccess(value);
			}
		}

		/// <summary>
		/// Same body as `CompletedCommandAsync`; this one is created by
		/// `GetResponseCommandFunction` for each value.
		/// </summary>
		[global::System.Serializable]
		internal sealed class ReturnCommandAsync : FSharpFunc<AsyncActivation<Message.SNCommand>, AsyncReturn>
		{
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public Message.SNCommand value;

			[global::System.Diagnostics.DebuggerNonUserCode]
			internal ReturnCommandAsync(Message.SNCommand value)
			{
				this.value = value;
			}

			public override AsyncReturn Invoke(AsyncActivation<Message.SNCommand> ctxt)
			{
				return ctxt.OnSuccess(value);
			}
		}

		/// <summary>
		/// Binder that pairs the captured tag id with the float read for it.
		/// </summary>
		[global::System.Serializable]
		internal sealed class GetResponseCommandFunction : FSharpFunc<float, FSharpAsync<Message.SNCommand>>
		{
			public int tagId;

			[global::System.Diagnostics.DebuggerNonUserCode]
			internal GetResponseCommandFunction(int tagId)
			{
				this.tagId = tagId;
			}

			/// <summary>
			/// Example: with `tagId` 7 and `tagValue` 21.5, the async returns `GetResponse(7,
			/// 21.5)` at once.
			/// </summary>
			public override FSharpAsync<Message.SNCommand> Invoke(float tagValue)
			{
				Message.SNCommand value = Message.SNCommand.NewGetResponse(tagId, tagValue);
				return AsyncPrimitives.MakeAsync<Message.SNCommand>(new ReturnCommandAsync(value));
			}
		}

		/// <summary>
		/// Activation function that runs the float `computation` and hands its value to `binder` to
		/// get the response command.
		/// </summary>
		[global::System.Serializable]
		internal sealed class BindGetResponseAsync : FSharpFunc<AsyncActivation<Message.SNCommand>, AsyncReturn>
		{
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public FSharpAsync<float> computation;

			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public FSharpFunc<float, FSharpAsync<Message.SNCommand>> binder;

			[global::System.Diagnostics.DebuggerNonUserCode]
			internal BindGetResponseAsync(FSharpAsync<float> computation, FSharpFunc<float, FSharpAsync<Message.SNCommand>> binder)
			{
				this.computation = computation;
				this.binder = binder;
			}

			public override AsyncReturn Invoke(AsyncActivation<Message.SNCommand> ctxt)
			{
				return AsyncPrimitives.Bind<Message.SNCommand, float>(ctxt, computation, binder);
			}
		}

		[global::System.Serializable]
		internal sealed partial class GetRequestHandler : FSharpFunc<Unit, FSharpAsync<Message.SNCommand>>
		{
			/// <summary>
			/// Map from tag id to the function whose async gives that tag's current float value.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public FSharpMap<int, FSharpFunc<Unit, FSharpAsync<float>>> getables;

			public int tagId;

			/// <summary>
			/// Only stores the map and the requested tag id.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode]
			internal GetRequestHandler(FSharpMap<int, FSharpFunc<Unit, FSharpAsync<float>>> getables, int tagId)
			{
				this.getables = getables;
				this.tagId = tagId;
			}
		}
	}
}
