/*
 * Function objects, each deriving from FSharpFunc, that wrap the work of a TelmeRixCommunication
 * instance. Several capture that instance and forward to its methods. Others build delayed asyncs
 * that call a write callback only when started, or pull the int keys out of maps in ascending
 * order. The receive path calls connection.Receive inside an endless while loop and binds each
 * received byte array to a poster that sends it to commandHandler as a HandlePacket command.
 * ReceiveTryWith guards an async with a try-with whose filter accepts every exception, and
 * MailboxLoopStarter starts the command loop with the captured handler tables, a shared message-id
 * cell, a cancellation source and a fresh, empty State.
 */
namespace CommandHandlers {
  internal static partial class AsyncClosures {
    internal sealed partial class DelayedReadClosure : global::Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<int/*int*/, global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit/*unit*/, float/*float*/>, global::Microsoft.FSharp.Core.Unit/*unit*/, global::Microsoft.FSharp.Control.FSharpAsync<float/*float*/>> { public override global::Microsoft.FSharp.Control.FSharpAsync<float/*float*/> Invoke(int id, global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit/*unit*/, float/*float*/> getter, global::Microsoft.FSharp.Core.Unit/*unit*/ unit) { return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<float/*float*/>(new AsyncClosures.DelayedAsyncClosure(getter)); } }
    [global::System.Serializable]internal sealed partial class MapConcatClosure2 : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Collections.FSharpMap<int/*int*/, global::Microsoft.FSharp.Core.FSharpFunc<float/*float*/, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit/*unit*/>>>, global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Collections.FSharpMap<int/*int*/, global::Microsoft.FSharp.Core.FSharpFunc<float/*float*/, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit/*unit*/>>>, global::Microsoft.FSharp.Collections.FSharpMap<int/*int*/, global::Microsoft.FSharp.Core.FSharpFunc<float/*float*/, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit/*unit*/>>>>> {
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]public global::ZenroTra.TelmeRixCommunication @this;
      /// <summary>
      /// Invoke takes the first map and returns mapConcat applied to it, which is itself a function
      /// still waiting for the second map, so a full call reads f.Invoke(a).Invoke(b). The map
      /// values are int-keyed setters from a float to an async unit.
      /// </summary>
      public override global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Collections.FSharpMap<int/*int*/, global::Microsoft.FSharp.Core.FSharpFunc<float/*float*/, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit/*unit*/>>>, global::Microsoft.FSharp.Collections.FSharpMap<int/*int*/, global::Microsoft.FSharp.Core.FSharpFunc<float/*float*/, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit/*unit*/>>>> Invoke(global::Microsoft.FSharp.Collections.FSharpMap<int/*int*/, global::Microsoft.FSharp.Core.FSharpFunc<float/*float*/, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit/*unit*/>>> m) { return this.@this.mapConcat<int/*int*/, global::Microsoft.FSharp.Core.FSharpFunc<float/*float*/, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit/*unit*/>>>(m); }
    }
    /// <summary>
    /// Start function for an async that finishes at once; SetValueAsyncClosure uses it to return an
    /// already completed unit result.
    /// </summary>
    [global::System.Serializable]internal sealed class UnitSuccessContinuation : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Control.AsyncActivation<global::Microsoft.FSharp.Core.Unit/*unit*/>, global::Microsoft.FSharp.Control.AsyncReturn> {
      /// <summary>
      /// Holds no state, so every new instance behaves exactly like any other.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]internal UnitSuccessContinuation() {
      }
      /// <summary>
      /// F# represents unit as null, so passing null to OnSuccess signals success with no value; no
      /// work or waiting happens before it.
      /// </summary>
      public override global::Microsoft.FSharp.Control.AsyncReturn Invoke(global::Microsoft.FSharp.Control.AsyncActivation<global::Microsoft.FSharp.Core.Unit/*unit*/> ctxt) { return ctxt.OnSuccess(null); }
    }
    /// <summary>
    /// Body of a delayed write: captures the setter and the value it must receive.
    /// </summary>
    [global::System.Serializable]internal sealed class SetValueAsyncClosure : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit/*unit*/, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit/*unit*/>> {
      /// <summary>
      /// Synchronous callback that applies the value; a failure inside it is not caught in this
      /// class.
      /// </summary>
      public global::Microsoft.FSharp.Core.FSharpFunc<float/*float*/, global::Microsoft.FSharp.Core.Unit/*unit*/> setter;
      /// <summary>
      /// Value handed to setter on each run.
      /// </summary>
      public float/*float*/ argument;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]internal SetValueAsyncClosure(global::Microsoft.FSharp.Core.FSharpFunc<float/*float*/, global::Microsoft.FSharp.Core.Unit/*unit*/> setter, float/*float*/ argument) {
        this.setter = setter;
        this.argument = argument;
      }
      /// <summary>
      /// The setter runs here, synchronously, when Invoke runs. Because SetValueAsyncFactory wraps
      /// this closure in Delay, Invoke runs only when the returned async is started, and again on
      /// each restart, so starting the same async twice calls the setter twice.
      /// </summary>
      public override global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit/*unit*/> Invoke(global::Microsoft.FSharp.Core.Unit/*unit*/ unit) { setter.Invoke(argument);
                                                                                                                                                                                                              // After the write, returns an async that completes
                                                                                                                                                                                                              // immediately with unit. An exception from setter is
                                                                                                                                                                                                              // thrown before this async is built, so it surfaces
                                                                                                                                                                                                              // as the failure of the delayed async.
                                                                                                                                                                                                              return global::Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync<global::Microsoft.FSharp.Core.Unit/*unit*/>(new AsyncClosures.UnitSuccessContinuation()); }
    }
    /// <summary>
    /// Three-argument function that turns an id, a setter and a value into an async write that has
    /// not run yet.
    /// </summary>
    [global::System.Serializable]internal sealed class SetValueAsyncFactory : global::Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<int/*int*/, global::Microsoft.FSharp.Core.FSharpFunc<float/*float*/, global::Microsoft.FSharp.Core.Unit/*unit*/>, float/*float*/, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit/*unit*/>> {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]internal SetValueAsyncFactory() {
      }
      /// <summary>
      /// The id argument is ignored; only setter and argument are captured. Example: Invoke(7, s,
      /// 2.5) returns an async, nothing happens until it is run, and then s receives 2.5 and the
      /// async completes with unit.
      /// </summary>
      public override global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit/*unit*/> Invoke(int id, global::Microsoft.FSharp.Core.FSharpFunc<float/*float*/, global::Microsoft.FSharp.Core.Unit/*unit*/> setter, float/*float*/ argument) { return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<global::Microsoft.FSharp.Core.Unit/*unit*/>(new AsyncClosures.SetValueAsyncClosure(setter, argument)); }
    }
    /// <summary>
    /// Wrapper that forwards each int to the captured inner function unchanged.
    /// </summary>
    [global::System.Serializable]internal sealed class IntAsyncForwarder : global::Microsoft.FSharp.Core.FSharpFunc<int/*int*/, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit/*unit*/>> {
      /// <summary>
      /// Target function; Invoke calls it without a null check.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]public global::Microsoft.FSharp.Core.FSharpFunc<int/*int*/, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit/*unit*/>> inner;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]internal IntAsyncForwarder(global::Microsoft.FSharp.Core.FSharpFunc<int/*int*/, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit/*unit*/>> inner) { this.inner = inner; }
      /// <summary>
      /// Returns exactly the async that inner produces, adding no delay, retry or error handling.
      /// </summary>
      public override global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit/*unit*/> Invoke(int value) { return inner.Invoke(value); }
    }
    /// <summary>
    /// Same forwarding behaviour as IntAsyncForwarder, as a separate type.
    /// </summary>
    [global::System.Serializable]internal sealed class IntAsyncRelay : global::Microsoft.FSharp.Core.FSharpFunc<int/*int*/, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit/*unit*/>> {
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]public global::Microsoft.FSharp.Core.FSharpFunc<int/*int*/, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit/*unit*/>> inner;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]internal IntAsyncRelay(global::Microsoft.FSharp.Core.FSharpFunc<int/*int*/, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit/*unit*/>> inner) { this.inner = inner; }
      /// <summary>
      /// Passes the value straight through, so any exception thrown by inner reaches the caller at
      /// call time.
      /// </summary>
      public override global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit/*unit*/> Invoke(int value) { return inner.Invoke(value); }
    }
    [global::System.Serializable]internal sealed partial class AsyncNothingClosure : global::Microsoft.FSharp.Core.FSharpFunc<int/*int*/, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit/*unit*/>> {
      /// <summary>
      /// Instance whose asyncNothing method supplies the result.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]public global::ZenroTra.TelmeRixCommunication @this;
      /// <summary>
      /// Delegates to asyncNothing with int as the type argument and passes the value on unchanged.
      /// </summary>
      public override global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit/*unit*/> Invoke(int value) { return this.@this.asyncNothing<int/*int*/>(value); }
    }
    [global::System.Serializable]internal sealed partial class AsyncNothingRelay : global::Microsoft.FSharp.Core.FSharpFunc<int/*int*/, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit/*unit*/>> {
      /// <summary>
      /// Instance that asyncNothing is called on.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]public global::ZenroTra.TelmeRixCommunication @this;
      /// <summary>
      /// Same call as AsyncNothingClosure.Invoke.
      /// </summary>
      public override global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit/*unit*/> Invoke(int value) { return this.@this.asyncNothing<int/*int*/>(value); }
    }
    /// <summary>
    /// Function from unit to unit that does nothing.
    /// </summary>
    [global::System.Serializable]internal sealed class UnitNoOp : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit/*unit*/, global::Microsoft.FSharp.Core.Unit/*unit*/> {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]internal UnitNoOp() {
      }
      /// <summary>
      /// Returning null here is returning unit.
      /// </summary>
      public override global::Microsoft.FSharp.Core.Unit/*unit*/ Invoke(global::Microsoft.FSharp.Core.Unit/*unit*/ unit) { return null; }
    }
    /// <summary>
    /// Identity function on strings.
    /// </summary>
    [global::System.Serializable]internal sealed class StringIdentity : global::Microsoft.FSharp.Core.FSharpFunc<string/*string*/, string/*string*/> {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]internal StringIdentity() {
      }
      /// <summary>
      /// Returns the same reference, so a null input gives a null output.
      /// </summary>
      public override string/*string*/ Invoke(string/*string*/ s) { return s; }
    }
    /// <summary>
    /// Identity on strings, behaving the same as StringIdentity.
    /// </summary>
    [global::System.Serializable]internal sealed class StringPassThrough : global::Microsoft.FSharp.Core.FSharpFunc<string/*string*/, string/*string*/> {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]internal StringPassThrough() {
      }
      /// <summary>
      /// No copy or trimming: the input reference is returned.
      /// </summary>
      public override string/*string*/ Invoke(string/*string*/ s) { return s; }
    }
    [global::System.Serializable]internal sealed partial class NotifierUpdatePoster : global::Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<uint/*uint32*/, byte[]/*byte[]*/, global::Microsoft.FSharp.Core.Unit/*unit*/> {
      /// <summary>
      /// Instance whose notifierCache receives the update commands.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]public global::ZenroTra.TelmeRixCommunication @this;
      /// <summary>
      /// Wraps id and value in an Update command and posts it without waiting for it to be
      /// processed. The uint id is cast to int; in an unchecked context, ids above int.MaxValue
      /// wrap to negatives (4294967295 becomes -1), so distinct ids stay distinct but may appear
      /// negative. The byte array is passed on as is.
      /// </summary>
      public override global::Microsoft.FSharp.Core.Unit/*unit*/ Invoke(uint/*uint32*/ id, byte[]/*byte[]*/ value) { this.@this.notifierCache.Post(global::ZenroTra.NotificationCache.NotificationCacheCommands<byte[]>.NewUpdate((int)id, value));
                                                                                                                                                 // Completes with unit after posting.
                                                                                                                                                 return null; }
    }
    [global::System.Serializable]internal sealed partial class RoutingInfoInverter : global::Microsoft.FSharp.Core.FSharpFunc<byte[]/*byte[]*/, byte[]/*byte[]*/> {
      /// <summary>
      /// Instance that provides invertRoutingInfo.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]public global::ZenroTra.TelmeRixCommunication @this;
      /// <summary>
      /// Passes the byte array to invertRoutingInfo with byte as the type argument and returns its
      /// result.
      /// </summary>
      public override byte[]/*byte[]*/ Invoke(byte[]/*byte[]*/ src) { return this.@this.invertRoutingInfo<byte/*byte*/>(src); }
    }
    /// <summary>
    /// Projects the int key out of an (int, obj) pair.
    /// </summary>
    [global::System.Serializable]internal sealed class TupleKeySelector : global::Microsoft.FSharp.Core.FSharpFunc<global::System.Tuple<int/*int*/, object/*obj*/>, int/*int*/> {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]internal TupleKeySelector() {
      }
      /// <summary>
      /// Item1 is the key; the obj payload is dropped.
      /// </summary>
      public override int/*int*/ Invoke(global::System.Tuple<int/*int*/, object/*obj*/> tupledArg) { return tupledArg.Item1; }
    }
    /// <summary>
    /// Applies a pair-to-key projection across a whole sequence.
    /// </summary>
    [global::System.Serializable]internal sealed class TupleKeySeqMapper : global::Microsoft.FSharp.Core.FSharpFunc<global::System.Collections.Generic.IEnumerable<global::System.Tuple<int/*int*/, object/*obj*/>>, global::System.Collections.Generic.IEnumerable<int/*int*/>> {
      /// <summary>
      /// Projection applied to each element in turn.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]public global::Microsoft.FSharp.Core.FSharpFunc<global::System.Tuple<int/*int*/, object/*obj*/>, int/*int*/> mapping;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]internal TupleKeySeqMapper(global::Microsoft.FSharp.Core.FSharpFunc<global::System.Tuple<int/*int*/, object/*obj*/>, int/*int*/> mapping) { this.mapping = mapping; }
      /// <summary>
      /// Seq.map is lazy: mapping runs only as the result is enumerated, and it runs again on each
      /// enumeration.
      /// </summary>
      public override global::System.Collections.Generic.IEnumerable<int/*int*/> Invoke(global::System.Collections.Generic.IEnumerable<global::System.Tuple<int/*int*/, object/*obj*/>> source) { return global::Microsoft.FSharp.Collections.SeqModule.Map<global::System.Tuple<int/*int*/, object/*obj*/>, int/*int*/>(mapping, source); }
    }
    /// <summary>
    /// Turns a map with int keys into the sequence of its keys.
    /// </summary>
    [global::System.Serializable]internal sealed class MapToSeqMapper : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Collections.FSharpMap<int/*int*/, object/*obj*/>, global::System.Collections.Generic.IEnumerable<int/*int*/>> {
      /// <summary>
      /// Sequence function applied to the map's key/value pairs, such as TupleKeySeqMapper.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]public global::Microsoft.FSharp.Core.FSharpFunc<global::System.Collections.Generic.IEnumerable<global::System.Tuple<int/*int*/, object/*obj*/>>, global::System.Collections.Generic.IEnumerable<int/*int*/>> mapKeys;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]internal MapToSeqMapper(global::Microsoft.FSharp.Core.FSharpFunc<global::System.Collections.Generic.IEnumerable<global::System.Tuple<int/*int*/, object/*obj*/>>, global::System.Collections.Generic.IEnumerable<int/*int*/>> mapKeys) { this.mapKeys = mapKeys; }
      /// <summary>
      /// Map.toSeq yields the pairs in ascending key order, so with the key projection a map {3
      /// -&gt; a, 1 -&gt; b} gives 1 and then 3; an empty map gives an empty sequence.
      /// </summary>
      public override global::System.Collections.Generic.IEnumerable<int/*int*/> Invoke(global::Microsoft.FSharp.Collections.FSharpMap<int/*int*/, object/*obj*/> x) { return mapKeys.Invoke(global::Microsoft.FSharp.Collections.MapModule.ToSeq<int/*int*/, object/*obj*/>(x)); }
    }
    /// <summary>
    /// Key projection that behaves the same as TupleKeySelector.
    /// </summary>
    [global::System.Serializable]internal sealed class TupleKeyProjector : global::Microsoft.FSharp.Core.FSharpFunc<global::System.Tuple<int/*int*/, object/*obj*/>, int/*int*/> {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]internal TupleKeyProjector() {
      }
      /// <summary>
      /// Keeps Item1 and drops the payload.
      /// </summary>
      public override int/*int*/ Invoke(global::System.Tuple<int/*int*/, object/*obj*/> tupledArg) { return tupledArg.Item1; }
    }
    /// <summary>
    /// Same lazy sequence mapping as TupleKeySeqMapper.
    /// </summary>
    [global::System.Serializable]internal sealed class TupleKeySeqProjector : global::Microsoft.FSharp.Core.FSharpFunc<global::System.Collections.Generic.IEnumerable<global::System.Tuple<int/*int*/, object/*obj*/>>, global::System.Collections.Generic.IEnumerable<int/*int*/>> {
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]public global::Microsoft.FSharp.Core.FSharpFunc<global::System.Tuple<int/*int*/, object/*obj*/>, int/*int*/> mapping;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]internal TupleKeySeqProjector(global::Microsoft.FSharp.Core.FSharpFunc<global::System.Tuple<int/*int*/, object/*obj*/>, int/*int*/> mapping) { this.mapping = mapping; }
      /// <summary>
      /// Evaluated lazily, once per enumeration.
      /// </summary>
      public override global::System.Collections.Generic.IEnumerable<int/*int*/> Invoke(global::System.Collections.Generic.IEnumerable<global::System.Tuple<int/*int*/, object/*obj*/>> source) { return global::Microsoft.FSharp.Collections.SeqModule.Map<global::System.Tuple<int/*int*/, object/*obj*/>, int/*int*/>(mapping, source); }
    }
    /// <summary>
    /// Same key extraction as MapToSeqMapper.
    /// </summary>
    [global::System.Serializable]internal sealed class MapToSeqProjector : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Collections.FSharpMap<int/*int*/, object/*obj*/>, global::System.Collections.Generic.IEnumerable<int/*int*/>> {
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]public global::Microsoft.FSharp.Core.FSharpFunc<global::System.Collections.Generic.IEnumerable<global::System.Tuple<int/*int*/, object/*obj*/>>, global::System.Collections.Generic.IEnumerable<int/*int*/>> mapKeys;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]internal MapToSeqProjector(global::Microsoft.FSharp.Core.FSharpFunc<global::System.Collections.Generic.IEnumerable<global::System.Tuple<int/*int*/, object/*obj*/>>, global::System.Collections.Generic.IEnumerable<int/*int*/>> mapKeys) { this.mapKeys = mapKeys; }
      /// <summary>
      /// Keys come out in ascending order because Map.toSeq walks a sorted map.
      /// </summary>
      public override global::System.Collections.Generic.IEnumerable<int/*int*/> Invoke(global::Microsoft.FSharp.Collections.FSharpMap<int/*int*/, object/*obj*/> x) { return mapKeys.Invoke(global::Microsoft.FSharp.Collections.MapModule.ToSeq<int/*int*/, object/*obj*/>(x)); }
    }
    [global::System.Serializable]internal sealed partial class MapConcatFunction : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Collections.FSharpMap<int/*int*/, object/*obj*/>, global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Collections.FSharpMap<int/*int*/, object/*obj*/>, global::Microsoft.FSharp.Collections.FSharpMap<int/*int*/, object/*obj*/>>> {
      /// <summary>
      /// Instance whose mapConcat combines the maps.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]public global::ZenroTra.TelmeRixCommunication @this;
      /// <summary>
      /// Curried like MapConcatClosure2 but for maps with obj values: Invoke(a) returns a function
      /// that takes the second map.
      /// </summary>
      public override global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Collections.FSharpMap<int/*int*/, object/*obj*/>, global::Microsoft.FSharp.Collections.FSharpMap<int/*int*/, object/*obj*/>> Invoke(global::Microsoft.FSharp.Collections.FSharpMap<int/*int*/, object/*obj*/> m) { return this.@this.mapConcat<int/*int*/, object/*obj*/>(m); }
    }
    [global::System.Serializable]internal sealed partial class MailboxLoopStarter : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Control.FSharpMailboxProcessor<global::ZenroTra.Commands>, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit/*unit*/>> {
      /// <summary>
      /// The communication instance passed first to RunCommunicationLoop.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]public global::ZenroTra.TelmeRixCommunication @this;
      /// <summary>
      /// Read handlers by int id; each takes unit and yields an async float.
      /// </summary>
      public global::Microsoft.FSharp.Collections.FSharpMap<int/*int*/, global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit/*unit*/, global::Microsoft.FSharp.Control.FSharpAsync<float/*float*/>>> getables;
      /// <summary>
      /// Write handlers by int id; each takes the float to write.
      /// </summary>
      public global::Microsoft.FSharp.Collections.FSharpMap<int/*int*/, global::Microsoft.FSharp.Core.FSharpFunc<float/*float*/, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit/*unit*/>>> setables;
      /// <summary>
      /// Callable entries by int id: a list of parameter types paired with a function from a list
      /// of objects to an async object.
      /// </summary>
      public global::Microsoft.FSharp.Collections.FSharpMap<int/*int*/, global::System.Tuple<global::Microsoft.FSharp.Collections.FSharpList<global::System.Type>, global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Collections.FSharpList<object/*obj*/>, global::Microsoft.FSharp.Control.FSharpAsync<object/*obj*/>>>> functions;
      /// <summary>
      /// Mutable reference cell. RunCommunicationLoop receives the cell itself rather than its
      /// current value, so every holder of this cell sees changes made through it.
      /// </summary>
      public global::Microsoft.FSharp.Core.FSharpRef<long/*int64*/> messageId;
      /// <summary>
      /// Cancellation source passed to the loop along with the tables.
      /// </summary>
      public global::System.Threading.CancellationTokenSource receiverCts;
      /// <summary>
      /// Called with the mailbox; runs RunCommunicationLoop with the captured tables and a new
      /// State built from seven empty maps, so each call starts with no pending entries and carries
      /// nothing over from an earlier run. The maps hold reply channels keyed by a string or by an
      /// (int, int, string) triple, for float, unit and obj results, plus one string-keyed map for
      /// arrays of responses.
      /// </summary>
      public override global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit/*unit*/> Invoke(global::Microsoft.FSharp.Control.FSharpMailboxProcessor<global::ZenroTra.Commands> inbox) { return global::CommandHandlers.AsyncClosures.RunCommunicationLoop(this.@this, getables, setables, functions, messageId, receiverCts, inbox, new global::ZenroTra.State(global::Microsoft.FSharp.Collections.MapModule.Empty<string/*string*/, global::Microsoft.FSharp.Control.FSharpAsyncReplyChannel<global::ZenroTra.Result<float/*float*/>>>(), global::Microsoft.FSharp.Collections.MapModule.Empty<global::System.Tuple<int/*int*/
    , int/*int*/, string/*string*/>, global::Microsoft.FSharp.Control.FSharpAsyncReplyChannel<global::ZenroTra.Result<float/*float*/>>>(), global::Microsoft.FSharp.Collections.MapModule.Empty<string/*string*/, global::Microsoft.FSharp.Control.FSharpAsyncReplyChannel<global::ZenroTra.Result<global::Microsoft.FSharp.Core.Unit/*unit*/>>>(), global::Microsoft.FSharp.Collections.MapModule.Empty<global::System.Tuple<int/*int*/, int/*int*/, string/*string*/>, global::Microsoft.FSharp.Control.FSharpAsyncReplyChannel<global::ZenroTra.Result<global::Microsoft.FSharp.Core.Unit/*unit*/>>>(), global::Microsoft.FSharp.Collections.MapModule.Empty<string/*string*/, global::Microsoft.FSharp.Control.FSharpAsyncReplyChannel<global::ZenroTra.Result<object/*obj*/>>>(), global::Microsoft.FSharp.Collections.MapModule.Empty<global::System.Tuple<int/*int*/, int/*int*/, string/*string*/>, global::Microsoft.FSharp.Control.FSharpAsyncReplyChannel<global::ZenroTra.Result<object/*obj*/>>>(), global::Microsoft.FSharp.Collections.MapModule.Empty<string/*string*/, global::Microsoft.FSharp.Control.FSharpAsyncReplyChannel<global::ZenroTra.TelmeRixReponse[]/* TelmeRixReponse[] */>>())); }
    }
    /// <summary>
    /// Condition for the receive while loop.
    /// </summary>
    [global::System.Serializable]internal sealed class AlwaysTrueCondition : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit/*unit*/, bool/*bool*/> {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]internal AlwaysTrueCondition() {
      }
      /// <summary>
      /// Always true, so the loop never ends on its own; it stops only through an exception or
      /// cancellation of the running async.
      /// </summary>
      public override bool/*bool*/ Invoke(global::Microsoft.FSharp.Core.Unit/*unit*/ unit) { return true; }
    }
    [global::System.Serializable]internal sealed partial class HandlePacketPoster : global::Microsoft.FSharp.Core.FSharpFunc<byte[]/*byte[]*/, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit/*unit*/>> {
      /// <summary>
      /// Instance whose commandHandler receives each packet.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]public global::ZenroTra.TelmeRixCommunication @this;
      /// <summary>
      /// Posts the received packet as a HandlePacket command and does not wait for it to be
      /// handled, so the receive loop can go straight back to receiving.
      /// </summary>
      public override global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit/*unit*/> Invoke(byte[]/*byte[]*/ packet) { this.@this.commandHandler.Post(global::ZenroTra.Commands.NewHandlePacket(packet));
                                                                                                                                     // Zero is an async that completes at once with unit.
                                                                                                                                     return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Zero(); }
    }
    /// <summary>
    /// Start function that runs one async and feeds its byte array to a binder.
    /// </summary>
    [global::System.Serializable]internal sealed class ReceiveBindContinuation : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Control.AsyncActivation<global::Microsoft.FSharp.Core.Unit/*unit*/>, global::Microsoft.FSharp.Control.AsyncReturn> {
      /// <summary>
      /// Async that produces the received bytes.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]public global::Microsoft.FSharp.Control.FSharpAsync<byte[]/*byte[]*/> computation;
      /// <summary>
      /// Continuation that receives those bytes.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]public global::Microsoft.FSharp.Core.FSharpFunc<byte[]/*byte[]*/, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit/*unit*/>> binder;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]internal ReceiveBindContinuation(global::Microsoft.FSharp.Control.FSharpAsync<byte[]/*byte[]*/> computation, global::Microsoft.FSharp.Core.FSharpFunc<byte[]/*byte[]*/, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit/*unit*/>> binder) { this.computation = computation; this.binder = binder; }
      /// <summary>
      /// Bind runs computation, then starts the binder's async with its result in the same
      /// activation; an exception from either one goes to ctxt's error path.
      /// </summary>
      public override global::Microsoft.FSharp.Control.AsyncReturn Invoke(global::Microsoft.FSharp.Control.AsyncActivation<global::Microsoft.FSharp.Core.Unit/*unit*/> ctxt) { return global::Microsoft.FSharp.Control.AsyncPrimitives.Bind<global::Microsoft.FSharp.Core.Unit/*unit*/, byte[]/*byte[]*/>(ctxt, computation, binder); }
    }
    [global::System.Serializable]internal sealed partial class ReceiveLoopStep : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit/*unit*/, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit/*unit*/>> {
      /// <summary>
      /// Instance whose connection is read.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]public global::ZenroTra.TelmeRixCommunication @this;
      /// <summary>
      /// Receive is called each time this step runs, so every loop iteration gets a fresh receive
      /// async instead of reusing one.
      /// </summary>
      public override global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit/*unit*/> Invoke(global::Microsoft.FSharp.Core.Unit/*unit*/ unit) { global::Microsoft.FSharp.Control.FSharpAsync<byte[]/*byte[]*/> receive = this.@this.connection.Receive();
                                                                                                                // Chains the receive to HandlePacketPoster: the
                                                                                                                // received bytes are posted to the command handler,
                                                                                                                // then the step ends and the loop goes around again.
                                                                                                                return global::Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync<global::Microsoft.FSharp.Core.Unit/*unit*/>(new AsyncClosures.ReceiveBindContinuation(receive, new AsyncClosures.HandlePacketPoster(this.@this))); }
    }
    [global::System.Serializable]internal sealed partial class ReceiveLoopWhile : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit/*unit*/, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit/*unit*/>> {
      /// <summary>
      /// Instance passed into each loop step.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]public global::ZenroTra.TelmeRixCommunication @this;
      /// <summary>
      /// Builds the endless loop: while true, run a delayed ReceiveLoopStep. Delay makes each
      /// iteration call Invoke anew, which calls Receive again.
      /// </summary>
      public override global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit/*unit*/> Invoke(global::Microsoft.FSharp.Core.Unit/*unit*/ unit) { return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.While(new AsyncClosures.AlwaysTrueCondition(), global::Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<global::Microsoft.FSharp.Core.Unit/*unit*/>(new AsyncClosures.ReceiveLoopStep(this.@this))); }
    }
    [global::System.Serializable]internal sealed partial class ExceptionRecoveryHandler : global::Microsoft.FSharp.Core.FSharpFunc<global::System.Exception/*System.Exception*/, global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit/*unit*/>>> {
      /// <summary>
      /// Instance passed to HandleReceiveFailure.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]public global::ZenroTra.TelmeRixCommunication @this;
      /// <summary>
      /// Returns Some for every exception, so every failure is handled by the async from
      /// HandleReceiveFailure and none is rethrown by this filter.
      /// </summary>
      public override global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit/*unit*/>> Invoke(global::System.Exception error) { return global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit/*unit*/>>.Some(global::CommandHandlers.AsyncClosures.HandleReceiveFailure(this.@this, error)); }
    }
    [global::System.Serializable]internal sealed partial class ReceiveTryWith : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Control.AsyncActivation<global::Microsoft.FSharp.Core.Unit/*unit*/>, global::Microsoft.FSharp.Control.AsyncReturn> {
      /// <summary>
      /// Instance used to build the exception handler.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]public global::ZenroTra.TelmeRixCommunication @this;
      /// <summary>
      /// Async guarded by the try-with.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]public global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit/*unit*/> computation;
      /// <summary>
      /// TryWith runs computation; if it fails, the exception goes to ExceptionRecoveryHandler and
      /// the async that handler returns continues in its place.
      /// </summary>
      public override global::Microsoft.FSharp.Control.AsyncReturn Invoke(global::Microsoft.FSharp.Control.AsyncActivation<global::Microsoft.FSharp.Core.Unit/*unit*/> ctxt) { return global::Microsoft.FSharp.Control.AsyncPrimitives.TryWith<global::Microsoft.FSharp.Core.Unit/*unit*/>(ctxt, computation
                                                                                                                       , new AsyncClosures.ExceptionRecoveryHandler(this.@this)); }
    }
    [global::System.Serializable]internal sealed partial class ReceiveLoopAsync : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit/*unit*/, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit/*unit*/>> {
      /// <summary>
      /// Communication instance captured by this closure.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]public global::ZenroTra.TelmeRixCommunication @this;
    }
  }
}
