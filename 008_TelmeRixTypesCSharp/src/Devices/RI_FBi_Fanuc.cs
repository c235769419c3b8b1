/*
 * Turns functions of a remote client into typed C# calls. Each method packs its arguments into an
 * F# list and passes them to the connection of the Steuerungseinheit_MCU given to the constructor,
 * together with a fixed function number and the stored source and target ids. Most operations come
 * in eight overloads: task-returning or blocking, with or without a timeout, and with a byte[] or
 * string result. Tag reads and writes use dedicated connection calls that return a
 * ZenroTra.Result. Nothing in the class writes its fields after the constructor, so calls need no
 * particular order, and each call reads the connection again through mcu.
 */
using System;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;

namespace TelmeRixTypesCSharp.Devices {
   
   
   /// <summary>
   /// Serializable lets field-based runtime serializers include mcuInstance as well as the two ids.
   /// Serializing an instance that way therefore needs the MCU object to be serializable too.
   /// </summary>
   [Serializable()]
   [CompilationMapping(SourceConstructFlags.ObjectType)]
   public class RI_FBi_Fanuc : IDisposable { 
      /// <summary>
      /// This is the MCU whose cnn carries every request. The constructor stores it without a null
      /// check, so a null MCU fails with a NullReferenceException only when a method first reads
      /// mcu.cnn.
      /// </summary>
      internal Steuerungseinheit_MCU mcuInstance;
      /// <summary>
      /// This id is sent as the target client on every call. No range check is made here, so any
      /// int reaches the connection as given.
      /// </summary>
      internal int clientIdTargetValue;
      /// <summary>
      /// This id is sent as the source client on every call. Each connection call takes source
      /// before target.
      /// </summary>
      internal int clientIdSourceValue;

      /// <summary>
      /// The constructor takes the target id before the source id, which is the reverse of the
      /// order the connection calls use. Swapping the two int arguments at a call site compiles
      /// silently and addresses the wrong client.
      /// </summary>
      public RI_FBi_Fanuc(Steuerungseinheit_MCU mcu, int clientIdTarget, int clientIdSource)
      {
         mcuInstance = mcu;
         clientIdTargetValue = clientIdTarget;
         clientIdSourceValue = clientIdSource;
      }

      /// <summary>
      /// The expression body reads mcu.cnn on every access rather than caching it, so the next call
      /// sees a connection the MCU has swapped in. The methods below take the same path through mcu
      /// themselves and do not use this property.
      /// </summary>
      public ZenroTra.ITelmeRixClientCommunicationCS connection => this.mcu.cnn;
      public Steuerungseinheit_MCU mcu => this.mcuInstance;
      public int clientIdSource => this.clientIdSourceValue;
      public int clientIdTarget => this.clientIdTargetValue;
      /// <summary>
      /// echo sends function 14 with echoString as the only element of the argument list. The token
      /// is wrapped in Some, so even CancellationToken.None is passed as a present option. The
      /// timeout is None, so this class supplies no timeout.
      /// </summary>
      public System.Threading.Tasks.Task<byte[]> echoAsync(byte[] echoString, System.Threading.CancellationToken cancel) {
         return this.mcu.cnn.ClientFunctionCallTaskAsync<byte[]>((int) 14, (System.Collections.Generic.IEnumerable<object>) FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.None, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// The null last argument is the runtime form of an F# None, so no cancellation token is
      /// passed. GetAwaiter().GetResult() blocks the calling thread and rethrows a failure as its
      /// own exception, not wrapped in an AggregateException.
      /// </summary>
      public byte[] echo(byte[] echoString) {
         return this.mcu.cnn.ClientFunctionCallTaskAsync<byte[]>((int) 14, (System.Collections.Generic.IEnumerable<object>) FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.None, null).GetAwaiter().GetResult();
      }
      /// <summary>
      /// This is the same request as the first echoAsync, with Some(timeout) added. The value is
      /// passed unchecked, so zero or negative numbers go to the connection as they are.
      /// </summary>
      public System.Threading.Tasks.Task<byte[]> echoAsync(byte[] echoString, Int32 timeout, System.Threading.CancellationToken cancel) {
         return this.mcu.cnn.ClientFunctionCallTaskAsync<byte[]>((int) 14, (System.Collections.Generic.IEnumerable<object>) FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// Unlike echo(byte[]), this overload waits through .Result. A failure therefore arrives
      /// wrapped in an AggregateException, and a catch for a specific exception type has to look at
      /// InnerException.
      /// </summary>
      public byte[] echo(byte[] echoString, Int32 timeout) {
         return this.mcu.cnn.ClientFunctionCallTaskAsync<byte[]>((int) 14, (System.Collections.Generic.IEnumerable<object>) FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
      }
      /// <summary>
      /// The arguments are identical to echoAsync. Only the type argument changes to string, so
      /// turning the reply into text is left to the connection's generic call.
      /// </summary>
      public System.Threading.Tasks.Task<string> echo_AsTextAsync(byte[] echoString, System.Threading.CancellationToken cancel) {
         return this.mcu.cnn.ClientFunctionCallTaskAsync<string>((int) 14, (System.Collections.Generic.IEnumerable<object>) FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.None, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// This blocking text form waits through .Result even without a timeout. Every blocking text
      /// overload in this class does the same, so their failures always arrive wrapped.
      /// </summary>
      public string echo_AsText(byte[] echoString) {
         return this.mcu.cnn.ClientFunctionCallTaskAsync<string>((int) 14, (System.Collections.Generic.IEnumerable<object>) FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.None, null).Result;
      }
      /// <summary>
      /// The text reply is requested with Some(timeout) and the caller's token. The argument list
      /// is the same one-element list as in every echo overload.
      /// </summary>
      public System.Threading.Tasks.Task<string> echo_AsTextAsync(byte[] echoString, Int32 timeout, System.Threading.CancellationToken cancel) {
         return this.mcu.cnn.ClientFunctionCallTaskAsync<string>((int) 14, (System.Collections.Generic.IEnumerable<object>) FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// This waits through .Result with no token, so the only limit on the wait is whatever the
      /// connection does with the timeout.
      /// </summary>
      public string echo_AsText(byte[] echoString, Int32 timeout) {
         return this.mcu.cnn.ClientFunctionCallTaskAsync<string>((int) 14, (System.Collections.Generic.IEnumerable<object>) FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
      }
      /// <summary>
      /// getClientActualTagList sends function 105 with no arguments. It passes
      /// FSharpList&lt;object&gt;.Empty, which is an empty sequence and not null, so the connection
      /// still gets something it can enumerate.
      /// </summary>
      public System.Threading.Tasks.Task<byte[]> getClientActualTagListAsync(System.Threading.CancellationToken cancel) {
         return this.mcu.cnn.ClientFunctionCallTaskAsync<byte[]>((int) 105, (System.Collections.Generic.IEnumerable<object>) FSharpList<object>.Empty, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.None, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// GetAwaiter().GetResult() rethrows the original exception. This matches the other byte[]
      /// blocking overloads that take no timeout.
      /// </summary>
      public byte[] getClientActualTagList() {
         return this.mcu.cnn.ClientFunctionCallTaskAsync<byte[]>((int) 105, (System.Collections.Generic.IEnumerable<object>) FSharpList<object>.Empty, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.None, null).GetAwaiter().GetResult();
      }
      /// <summary>
      /// Same empty argument list as above, with the caller's timeout and token both supplied as
      /// Some.
      /// </summary>
      public System.Threading.Tasks.Task<byte[]> getClientActualTagListAsync(Int32 timeout, System.Threading.CancellationToken cancel) {
         return this.mcu.cnn.ClientFunctionCallTaskAsync<byte[]>((int) 105, (System.Collections.Generic.IEnumerable<object>) FSharpList<object>.Empty, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// This waits through .Result, so, like each byte[] overload with a timeout, a failure comes
      /// back inside an AggregateException.
      /// </summary>
      public byte[] getClientActualTagList(Int32 timeout) {
         return this.mcu.cnn.ClientFunctionCallTaskAsync<byte[]>((int) 105, (System.Collections.Generic.IEnumerable<object>) FSharpList<object>.Empty, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
      }
      /// <summary>
      /// Same request as getClientActualTagListAsync. The string type argument asks the
      /// connection's generic call for a text result.
      /// </summary>
      public System.Threading.Tasks.Task<string> getClientActualTagList_AsTextAsync(System.Threading.CancellationToken cancel) {
         return this.mcu.cnn.ClientFunctionCallTaskAsync<string>((int) 105, (System.Collections.Generic.IEnumerable<object>) FSharpList<object>.Empty, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.None, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// This blocks through .Result with no timeout and no token, so it waits as long as the
      /// connection's call does.
      /// </summary>
      public string getClientActualTagList_AsText() {
         return this.mcu.cnn.ClientFunctionCallTaskAsync<string>((int) 105, (System.Collections.Generic.IEnumerable<object>) FSharpList<object>.Empty, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.None, null).Result;
      }
      /// <summary>
      /// This is the text request with both Some(timeout) and Some(cancel). Either can end the
      /// task, depending on how the connection handles them.
      /// </summary>
      public System.Threading.Tasks.Task<string> getClientActualTagList_AsTextAsync(Int32 timeout, System.Threading.CancellationToken cancel) {
         return this.mcu.cnn.ClientFunctionCallTaskAsync<string>((int) 105, (System.Collections.Generic.IEnumerable<object>) FSharpList<object>.Empty, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// This blocks through .Result with a timeout and no token. Failures arrive wrapped.
      /// </summary>
      public string getClientActualTagList_AsText(Int32 timeout) {
         return this.mcu.cnn.ClientFunctionCallTaskAsync<string>((int) 105, (System.Collections.Generic.IEnumerable<object>) FSharpList<object>.Empty, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
      }
      /// <summary>
      /// getDataFile sends function 92 with two arguments. Cons(offset, Cons(type, Empty)) builds
      /// the list [offset; type], so offset is enumerated first. Both are boxed as UInt32 and keep
      /// their unsigned type, whereas the tag methods below cast their number to int.
      /// </summary>
      public System.Threading.Tasks.Task<byte[]> getDataFileAsync(UInt32 offset, UInt32 type, System.Threading.CancellationToken cancel) {
         return this.mcu.cnn.ClientFunctionCallTaskAsync<byte[]>((int) 92, (System.Collections.Generic.IEnumerable<object>) FSharpList<object>.Cons(offset, FSharpList<object>.Cons(type, FSharpList<object>.Empty)), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.None, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// This is the blocking byte form without a timeout. It uses GetAwaiter().GetResult(), so
      /// exceptions keep their own type.
      /// </summary>
      public byte[] getDataFile(UInt32 offset, UInt32 type) {
         return this.mcu.cnn.ClientFunctionCallTaskAsync<byte[]>((int) 92, (System.Collections.Generic.IEnumerable<object>) FSharpList<object>.Cons(offset, FSharpList<object>.Cons(type, FSharpList<object>.Empty)), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.None, null).GetAwaiter().GetResult();
      }
      /// <summary>
      /// Same two-element list in the same order, plus the timeout and token as options.
      /// </summary>
      public System.Threading.Tasks.Task<byte[]> getDataFileAsync(UInt32 offset, UInt32 type, Int32 timeout, System.Threading.CancellationToken cancel) {
         return this.mcu.cnn.ClientFunctionCallTaskAsync<byte[]>((int) 92, (System.Collections.Generic.IEnumerable<object>) FSharpList<object>.Cons(offset, FSharpList<object>.Cons(type, FSharpList<object>.Empty)), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// Blocks through .Result. Callers catching failures of this overload see an
      /// AggregateException.
      /// </summary>
      public byte[] getDataFile(UInt32 offset, UInt32 type, Int32 timeout) {
         return this.mcu.cnn.ClientFunctionCallTaskAsync<byte[]>((int) 92, (System.Collections.Generic.IEnumerable<object>) FSharpList<object>.Cons(offset, FSharpList<object>.Cons(type, FSharpList<object>.Empty)), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
      }
      /// <summary>
      /// Same function 92 request, with string as the requested result type.
      /// </summary>
      public System.Threading.Tasks.Task<string> getDataFile_AsTextAsync(UInt32 offset, UInt32 type, System.Threading.CancellationToken cancel) {
         return this.mcu.cnn.ClientFunctionCallTaskAsync<string>((int) 92, (System.Collections.Generic.IEnumerable<object>) FSharpList<object>.Cons(offset, FSharpList<object>.Cons(type, FSharpList<object>.Empty)), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.None, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// This blocking text form has no timeout and uses .Result. Reordering offset and type in any
      /// overload changes what the remote side receives, because the list is positional.
      /// </summary>
      public string getDataFile_AsText(UInt32 offset, UInt32 type) {
         return this.mcu.cnn.ClientFunctionCallTaskAsync<string>((int) 92, (System.Collections.Generic.IEnumerable<object>) FSharpList<object>.Cons(offset, FSharpList<object>.Cons(type, FSharpList<object>.Empty)), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.None, null).Result;
      }
      /// <summary>
      /// The text form with timeout and token has the argument order unchanged: offset, then type.
      /// </summary>
      public System.Threading.Tasks.Task<string> getDataFile_AsTextAsync(UInt32 offset, UInt32 type, Int32 timeout, System.Threading.CancellationToken cancel) {
         return this.mcu.cnn.ClientFunctionCallTaskAsync<string>((int) 92, (System.Collections.Generic.IEnumerable<object>) FSharpList<object>.Cons(offset, FSharpList<object>.Cons(type, FSharpList<object>.Empty)), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// This blocks through .Result with a timeout and passes null as the runtime None for the
      /// token.
      /// </summary>
      public string getDataFile_AsText(UInt32 offset, UInt32 type, Int32 timeout) {
         return this.mcu.cnn.ClientFunctionCallTaskAsync<string>((int) 92, (System.Collections.Generic.IEnumerable<object>) FSharpList<object>.Cons(offset, FSharpList<object>.Cons(type, FSharpList<object>.Empty)), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
      }
      /// <summary>
      /// identifier sends function 4 with the id array as its single argument. A null id is not
      /// rejected here; it simply becomes a null element of the list.
      /// </summary>
      public System.Threading.Tasks.Task<byte[]> identifierAsync(byte[] id, System.Threading.CancellationToken cancel) {
         return this.mcu.cnn.ClientFunctionCallTaskAsync<byte[]>((int) 4, (System.Collections.Generic.IEnumerable<object>) FSharpList<object>.Cons(id, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.None, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// This is the blocking byte form without a timeout. GetAwaiter().GetResult() gives unwrapped
      /// exceptions.
      /// </summary>
      public byte[] identifier(byte[] id) {
         return this.mcu.cnn.ClientFunctionCallTaskAsync<byte[]>((int) 4, (System.Collections.Generic.IEnumerable<object>) FSharpList<object>.Cons(id, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.None, null).GetAwaiter().GetResult();
      }
      /// <summary>
      /// Same one-element list as identifierAsync, with Some(timeout) and Some(cancel).
      /// </summary>
      public System.Threading.Tasks.Task<byte[]> identifierAsync(byte[] id, Int32 timeout, System.Threading.CancellationToken cancel) {
         return this.mcu.cnn.ClientFunctionCallTaskAsync<byte[]>((int) 4, (System.Collections.Generic.IEnumerable<object>) FSharpList<object>.Cons(id, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// This waits through .Result, so failures are wrapped in AggregateException.
      /// </summary>
      public byte[] identifier(byte[] id, Int32 timeout) {
         return this.mcu.cnn.ClientFunctionCallTaskAsync<byte[]>((int) 4, (System.Collections.Generic.IEnumerable<object>) FSharpList<object>.Cons(id, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
      }
      /// <summary>
      /// Same function 4 request, with string as the requested result type.
      /// </summary>
      public System.Threading.Tasks.Task<string> identifier_AsTextAsync(byte[] id, System.Threading.CancellationToken cancel) {
         return this.mcu.cnn.ClientFunctionCallTaskAsync<string>((int) 4, (System.Collections.Generic.IEnumerable<object>) FSharpList<object>.Cons(id, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.None, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// This blocking text form uses .Result with neither timeout nor token.
      /// </summary>
      public string identifier_AsText(byte[] id) {
         return this.mcu.cnn.ClientFunctionCallTaskAsync<string>((int) 4, (System.Collections.Generic.IEnumerable<object>) FSharpList<object>.Cons(id, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.None, null).Result;
      }
      /// <summary>
      /// This is the text request with a timeout and the caller's token.
      /// </summary>
      public System.Threading.Tasks.Task<string> identifier_AsTextAsync(byte[] id, Int32 timeout, System.Threading.CancellationToken cancel) {
         return this.mcu.cnn.ClientFunctionCallTaskAsync<string>((int) 4, (System.Collections.Generic.IEnumerable<object>) FSharpList<object>.Cons(id, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// This blocks through .Result with a timeout. The reply type is string.
      /// </summary>
      public string identifier_AsText(byte[] id, Int32 timeout) {
         return this.mcu.cnn.ClientFunctionCallTaskAsync<string>((int) 4, (System.Collections.Generic.IEnumerable<object>) FSharpList<object>.Cons(id, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
      }
      /// <summary>
      /// keepAlive sends function 5 with an empty argument list. The result type is Unit because no
      /// value comes back, so the task only reports completion or failure.
      /// </summary>
      public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> keepAliveAsync(System.Threading.CancellationToken cancel) {
         return this.mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>((int) 5, (System.Collections.Generic.IEnumerable<object>) FSharpList<object>.Empty, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.None, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// The Unit value is stored and discarded. The call is here only to block until the request
      /// finishes and to rethrow a failure unwrapped.
      /// </summary>
      public void keepAlive() {
         Microsoft.FSharp.Core.Unit unit = this.mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>((int) 5, (System.Collections.Generic.IEnumerable<object>) FSharpList<object>.Empty, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.None, null).GetAwaiter().GetResult();
      }
      /// <summary>
      /// Same empty request, with Some(timeout) and Some(cancel).
      /// </summary>
      public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> keepAliveAsync(Int32 timeout, System.Threading.CancellationToken cancel) {
         return this.mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>((int) 5, (System.Collections.Generic.IEnumerable<object>) FSharpList<object>.Empty, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// This overload keeps the task as a non-generic Task and calls Wait() on it. A failure
      /// therefore arrives as an AggregateException, unlike keepAlive() without a timeout.
      /// </summary>
      public void keepAlive(Int32 timeout) {
         System.Threading.Tasks.Task task = this.mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>((int) 5, (System.Collections.Generic.IEnumerable<object>) FSharpList<object>.Empty, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), null);
         task.Wait();
      }
      /// <summary>
      /// notifyFunction sends function 15 with the list [notifyNumber; arg2]. The UInt32 comes
      /// first and the byte array second, and the result is Unit.
      /// </summary>
      public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> notifyFunctionAsync(UInt32 notifyNumber, byte[] arg2, System.Threading.CancellationToken cancel) {
         return this.mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>((int) 15, (System.Collections.Generic.IEnumerable<object>) FSharpList<object>.Cons(notifyNumber, FSharpList<object>.Cons(arg2, FSharpList<object>.Empty)), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.None, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// This blocks with GetAwaiter().GetResult() and drops the Unit value, so only completion or
      /// an unwrapped exception matters.
      /// </summary>
      public void notifyFunction(UInt32 notifyNumber, byte[] arg2) {
         Microsoft.FSharp.Core.Unit unit = this.mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>((int) 15, (System.Collections.Generic.IEnumerable<object>) FSharpList<object>.Cons(notifyNumber, FSharpList<object>.Cons(arg2, FSharpList<object>.Empty)), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.None, null).GetAwaiter().GetResult();
      }
      /// <summary>
      /// Same two-element list, with the timeout and token both supplied.
      /// </summary>
      public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> notifyFunctionAsync(UInt32 notifyNumber, byte[] arg2, Int32 timeout, System.Threading.CancellationToken cancel) {
         return this.mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>((int) 15, (System.Collections.Generic.IEnumerable<object>) FSharpList<object>.Cons(notifyNumber, FSharpList<object>.Cons(arg2, FSharpList<object>.Empty)), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// This waits with Task.Wait(), so failures come wrapped, as in each blocking Unit overload
      /// that takes a timeout.
      /// </summary>
      public void notifyFunction(UInt32 notifyNumber, byte[] arg2, Int32 timeout) {
         System.Threading.Tasks.Task task = this.mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>((int) 15, (System.Collections.Generic.IEnumerable<object>) FSharpList<object>.Cons(notifyNumber, FSharpList<object>.Cons(arg2, FSharpList<object>.Empty)), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), null);
         task.Wait();
      }
      /// <summary>
      /// route sends function 99 with routeInfo as its one argument and returns the reply as bytes,
      /// or as a string in the _AsText overloads.
      /// </summary>
      public System.Threading.Tasks.Task<byte[]> routeAsync(byte[] routeInfo, System.Threading.CancellationToken cancel) {
         return this.mcu.cnn.ClientFunctionCallTaskAsync<byte[]>((int) 99, (System.Collections.Generic.IEnumerable<object>) FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.None, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// This is the blocking byte form without a timeout. Exceptions are rethrown unwrapped.
      /// </summary>
      public byte[] route(byte[] routeInfo) {
         return this.mcu.cnn.ClientFunctionCallTaskAsync<byte[]>((int) 99, (System.Collections.Generic.IEnumerable<object>) FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.None, null).GetAwaiter().GetResult();
      }
      /// <summary>
      /// Same request as routeAsync, with Some(timeout) and Some(cancel).
      /// </summary>
      public System.Threading.Tasks.Task<byte[]> routeAsync(byte[] routeInfo, Int32 timeout, System.Threading.CancellationToken cancel) {
         return this.mcu.cnn.ClientFunctionCallTaskAsync<byte[]>((int) 99, (System.Collections.Generic.IEnumerable<object>) FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// This blocks through .Result with a timeout, so failures are wrapped.
      /// </summary>
      public byte[] route(byte[] routeInfo, Int32 timeout) {
         return this.mcu.cnn.ClientFunctionCallTaskAsync<byte[]>((int) 99, (System.Collections.Generic.IEnumerable<object>) FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
      }
      /// <summary>
      /// Same function 99 request, with string as the result type.
      /// </summary>
      public System.Threading.Tasks.Task<string> route_AsTextAsync(byte[] routeInfo, System.Threading.CancellationToken cancel) {
         return this.mcu.cnn.ClientFunctionCallTaskAsync<string>((int) 99, (System.Collections.Generic.IEnumerable<object>) FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.None, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// This blocking text form uses .Result with no timeout or token.
      /// </summary>
      public string route_AsText(byte[] routeInfo) {
         return this.mcu.cnn.ClientFunctionCallTaskAsync<string>((int) 99, (System.Collections.Generic.IEnumerable<object>) FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.None, null).Result;
      }
      /// <summary>
      /// This is the text request with both timeout and token passed on.
      /// </summary>
      public System.Threading.Tasks.Task<string> route_AsTextAsync(byte[] routeInfo, Int32 timeout, System.Threading.CancellationToken cancel) {
         return this.mcu.cnn.ClientFunctionCallTaskAsync<string>((int) 99, (System.Collections.Generic.IEnumerable<object>) FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// This blocks through .Result with a timeout. It is the last of the eight route overloads.
      /// </summary>
      public string route_AsText(byte[] routeInfo, Int32 timeout) {
         return this.mcu.cnn.ClientFunctionCallTaskAsync<string>((int) 99, (System.Collections.Generic.IEnumerable<object>) FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
      }
      /// <summary>
      /// setClientNotificationSetup sends function 100 with the notificationSetup bytes as its one
      /// argument. The result is Unit, so the task signals only completion.
      /// </summary>
      public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> setClientNotificationSetupAsync(byte[] notificationSetup, System.Threading.CancellationToken cancel) {
         return this.mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>((int) 100, (System.Collections.Generic.IEnumerable<object>) FSharpList<object>.Cons(notificationSetup, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.None, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// This blocks with GetAwaiter().GetResult() and discards the Unit value.
      /// </summary>
      public void setClientNotificationSetup(byte[] notificationSetup) {
         Microsoft.FSharp.Core.Unit unit = this.mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>((int) 100, (System.Collections.Generic.IEnumerable<object>) FSharpList<object>.Cons(notificationSetup, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.None, null).GetAwaiter().GetResult();
      }
      /// <summary>
      /// Same request, with Some(timeout) and Some(cancel).
      /// </summary>
      public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> setClientNotificationSetupAsync(byte[] notificationSetup, Int32 timeout, System.Threading.CancellationToken cancel) {
         return this.mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>((int) 100, (System.Collections.Generic.IEnumerable<object>) FSharpList<object>.Cons(notificationSetup, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// This waits with Task.Wait(), so a failure arrives as an AggregateException.
      /// </summary>
      public void setClientNotificationSetup(byte[] notificationSetup, Int32 timeout) {
         System.Threading.Tasks.Task task = this.mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>((int) 100, (System.Collections.Generic.IEnumerable<object>) FSharpList<object>.Cons(notificationSetup, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), null);
         task.Wait();
      }
      /// <summary>
      /// setDeviceDetails sends function 7 with deviceDetails as its one argument. It returns Unit
      /// like the other write-style calls.
      /// </summary>
      public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> setDeviceDetailsAsync(byte[] deviceDetails, System.Threading.CancellationToken cancel) {
         return this.mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>((int) 7, (System.Collections.Generic.IEnumerable<object>) FSharpList<object>.Cons(deviceDetails, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.None, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// This blocks with GetAwaiter().GetResult(), so exceptions are unwrapped.
      /// </summary>
      public void setDeviceDetails(byte[] deviceDetails) {
         Microsoft.FSharp.Core.Unit unit = this.mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>((int) 7, (System.Collections.Generic.IEnumerable<object>) FSharpList<object>.Cons(deviceDetails, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.None, null).GetAwaiter().GetResult();
      }
      /// <summary>
      /// Same request, with timeout and token.
      /// </summary>
      public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> setDeviceDetailsAsync(byte[] deviceDetails, Int32 timeout, System.Threading.CancellationToken cancel) {
         return this.mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>((int) 7, (System.Collections.Generic.IEnumerable<object>) FSharpList<object>.Cons(deviceDetails, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// This waits with Task.Wait(), so failures come wrapped.
      /// </summary>
      public void setDeviceDetails(byte[] deviceDetails, Int32 timeout) {
         System.Threading.Tasks.Task task = this.mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>((int) 7, (System.Collections.Generic.IEnumerable<object>) FSharpList<object>.Cons(deviceDetails, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), null);
         task.Wait();
      }
      /// <summary>
      /// setTag writes through SetClientTagTaskAsync instead of a numbered function call. tagNumber
      /// is cast to int, which is unchecked by default, so 4294967295 becomes -1 and any value
      /// above 2147483647 arrives negative. The task hands back the ZenroTra.Result for the caller
      /// to inspect.
      /// </summary>
      public System.Threading.Tasks.Task<ZenroTra.Result<Microsoft.FSharp.Core.Unit>> setTagAsync(UInt32 tagNumber, Single value, System.Threading.CancellationToken cancel) {
         return this.mcu.cnn.SetClientTagTaskAsync((int) tagNumber, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.None, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// This blocking write waits for the task and then reads Value from its Result, so an
      /// outcome reported inside a completed Result surfaces too. Callers who need the Result
      /// itself should use setTagAsync.
      /// </summary>
      public void setTag(UInt32 tagNumber, Single value, System.Threading.CancellationToken cancel) {
         // Unlike the other blocking methods, this one takes and forwards a token, but it passes
         // no timeout. .Result wraps a failed task's exception in AggregateException.
         _ = this.mcu.cnn.SetClientTagTaskAsync((int) tagNumber, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.None, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).Result.Value;
      }
      /// <summary>
      /// Same write with Some(timeout). The tag number goes through the same unchecked cast.
      /// </summary>
      public System.Threading.Tasks.Task<ZenroTra.Result<Microsoft.FSharp.Core.Unit>> setTagAsync(UInt32 tagNumber, Single value, Int32 timeout, System.Threading.CancellationToken cancel) {
         return this.mcu.cnn.SetClientTagTaskAsync((int) tagNumber, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
      }
      public void setTag(UInt32 tagNumber, Single value, Int32 timeout, System.Threading.CancellationToken cancel) {
         // The timeout and the token are both passed on here. The wait still goes through Result, so
         // errors arrive wrapped.
         _ = this.mcu.cnn.SetClientTagTaskAsync((int) tagNumber, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).Result.Value;
      }
      /// <summary>
      /// getTag reads through GetClientTagTaskAsync with the same unchecked int cast of tagNumber.
      /// The task yields a ZenroTra.Result&lt;Single&gt;, not the bare value.
      /// </summary>
      public System.Threading.Tasks.Task<ZenroTra.Result<Single>> getTagAsync(UInt32 tagNumber, System.Threading.CancellationToken cancel) {
         return this.mcu.cnn.GetClientTagTaskAsync((int) tagNumber, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.None, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// This blocks through .Result and then returns the Value member of that Result as the float.
      /// Any handling of an unsuccessful outcome is therefore left to Value.
      /// </summary>
      public Single getTag(UInt32 tagNumber, System.Threading.CancellationToken cancel) {
         return this.mcu.cnn.GetClientTagTaskAsync((int) tagNumber, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.None, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).Result.Value;
      }
      /// <summary>
      /// Same read with Some(timeout) and the caller's token.
      /// </summary>
      public System.Threading.Tasks.Task<ZenroTra.Result<Single>> getTagAsync(UInt32 tagNumber, Int32 timeout, System.Threading.CancellationToken cancel) {
         return this.mcu.cnn.GetClientTagTaskAsync((int) tagNumber, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// This blocks through .Result with both timeout and token passed on, then returns Value.
      /// </summary>
      public Single getTag(UInt32 tagNumber, Int32 timeout, System.Threading.CancellationToken cancel) {
         return this.mcu.cnn.GetClientTagTaskAsync((int) tagNumber, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).Result.Value;
      }
      /// <summary>
      /// This is an explicit implementation with an empty body, so it can only be reached through
      /// an IDisposable reference, as in a using statement. Disposing does not touch the MCU or its
      /// connection, and the instance stays callable afterwards.
      /// </summary>
      void IDisposable.Dispose() { }
   }
}
