/*
 * Wraps one remote client, reached through a Steuerungseinheit_MCU's connection, as a set of typed
 * C# calls. Each method reads _mcu and takes its cnn. It then passes an integer first argument, an
 * F# list of boxed arguments, clientIdSource, clientIdTarget, an optional timeout and an optional
 * cancellation token to ClientFunctionCallTaskAsync; tag calls go to SetClientTagTaskAsync or
 * GetClientTagTaskAsync instead. Each call comes in async and blocking forms, with and without a
 * timeout, and the calls returning byte[] also have _AsText forms that request a string. Blocking
 * forms differ in how faults surface: GetAwaiter().GetResult() rethrows the original exception,
 * while .Result and .Wait() wrap it in an AggregateException. The only state is the MCU and the
 * two client ids set by the constructor.
 */
using System;
using ZenroTra;
using TelmeRixTypes;
using Result = Microsoft.FSharp.Core.FSharpResult<object,System.Exception>;

namespace TelmeRixTypesCSharp
{
  namespace Devices
  {

#pragma warning disable 1591

    /// <summary>
    /// Marked serializable and, for F# reflection, as an F# object type. The class holds no
    /// connection of its own: every call goes through the cnn that the MCU holds at the moment the
    /// call is made.
    /// </summary>
    [System.Serializable]
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.ObjectType)]
    public class RI_FBi_ABB : System.IDisposable {
      /// <summary>
      /// The MCU whose cnn carries every call. It is internal, so code in this assembly can replace
      /// it. Methods read it afresh on each call, so a replacement takes effect on the next call.
      /// </summary>
      internal Steuerungseinheit_MCU _mcu;
      /// <summary>
      /// Read-only access to _mcu for callers outside the assembly.
      /// </summary>
      public Steuerungseinheit_MCU mcu => this._mcu;
      /// <summary>
      /// Evaluated on each access, so it returns whatever cnn the MCU holds at that moment. The
      /// methods below read _mcu.cnn directly and reach the same object.
      /// </summary>
      public ZenroTra.ITelmeRixClientCommunicationCS connection => mcu.cnn;
      /// <summary>
      /// Passed to each connection call as the argument after clientIdSource.
      /// </summary>
      internal int _clientIdTarget;
      /// <summary>
      /// Exposed for callers; the connection calls pass it before clientIdTarget.
      /// </summary>
      public int clientIdSource => _clientIdSource;
      /// <summary>
      /// Passed to each connection call just before clientIdTarget.
      /// </summary>
      internal int _clientIdSource;
      public int clientIdTarget => _clientIdTarget;

      /// <summary>
      /// Takes the target id before the source id, which is the reverse of the order the calls send
      /// them in. For example, new RI_FBi_ABB(m, 3, 1) sets target 3 and source 1, and each call
      /// then passes 1, then 3.
      /// </summary>
      public RI_FBi_ABB(Steuerungseinheit_MCU mcu, int clientIdTarget, int clientIdSource)
      {
        // There is no null check here: a null MCU is stored as is, and the first method call then
        // throws a NullReferenceException when it reads cnn.
        _mcu = mcu;
        _clientIdTarget = clientIdTarget;
        _clientIdSource = clientIdSource;
      }

      /// <summary>
      /// Wraps echoString as the only element of a one-item F# list and passes 14 as the first
      /// argument, the value shared by all echo forms. default(FSharpOption&lt;int&gt;) is null,
      /// which F# reads as None, so no timeout is sent and the connection's own handling applies.
      /// The token is wrapped in Some.
      /// </summary>
      public System.Threading.Tasks.Task<byte[]> echoAsync(byte[] echoString, System.Threading.CancellationToken cancel) {
        // Reads _mcu once into a local, so cnn is looked up on the MCU at the moment of the call.
        var _x = this._mcu;
        return _x.cnn.ClientFunctionCallTaskAsync <byte[]>(14, Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, default(Microsoft.FSharp.Core.FSharpOption<int>), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// Blocks the calling thread until the task ends. GetAwaiter().GetResult() rethrows the
      /// task's own exception rather than an AggregateException. No token is passed, so the wait
      /// cannot be cancelled from here.
      /// </summary>
      public byte[] echo(byte[] echoString) {
        var _x = this._mcu;
        return _x.cnn.ClientFunctionCallTaskAsync <byte[]>(14, Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, default(Microsoft.FSharp.Core.FSharpOption<int>), default(Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)).GetAwaiter().GetResult();
      }
      /// <summary>
      /// The same request as the untimed form, with the timeout wrapped in Some so the connection
      /// receives a limit. Its unit, and what happens when it runs out, are decided by the
      /// connection.
      /// </summary>
      public System.Threading.Tasks.Task<byte[]> echoAsync(byte[] echoString, int timeout, System.Threading.CancellationToken cancel) {
        var _x = this._mcu;
        return _x.cnn.ClientFunctionCallTaskAsync <byte[]>(14, Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// Waits with .Result, so a fault arrives as an AggregateException around the real exception,
      /// unlike the untimed echo, which rethrows it directly. Callers that catch a specific
      /// exception type must look at InnerException here.
      /// </summary>
      public byte[] echo(byte[] echoString, int timeout) {
        var _x = this._mcu;
        return _x.cnn.ClientFunctionCallTaskAsync <byte[]>(14, Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), default(Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)).Result;
      }
      /// <summary>
      /// Sends the same request as echoAsync; only the type argument changes to string, so
      /// converting the reply to text is left to the connection's generic call.
      /// </summary>
      public System.Threading.Tasks.Task<string> echo_AsTextAsync(byte[] echoString, System.Threading.CancellationToken cancel) {
        var _x = this._mcu;
        return _x.cnn.ClientFunctionCallTaskAsync <string>(14, Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, default(Microsoft.FSharp.Core.FSharpOption<int>), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// Untimed like echo, but it waits with .Result, so faults come wrapped in an
      /// AggregateException.
      /// </summary>
      public string echo_AsText(byte[] echoString) {
        var _x = this._mcu;
        return _x.cnn.ClientFunctionCallTaskAsync <string>(14, Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, default(Microsoft.FSharp.Core.FSharpOption<int>), default(Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)).Result;
      }
      /// <summary>
      /// Timed async text form; both Some(timeout) and Some(cancel) are sent.
      /// </summary>
      public System.Threading.Tasks.Task<string> echo_AsTextAsync(byte[] echoString, int timeout, System.Threading.CancellationToken cancel) {
        var _x = this._mcu;
        return _x.cnn.ClientFunctionCallTaskAsync <string>(14, Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// Blocks on .Result with a timeout and no token, so only the timeout, as the connection
      /// applies it, bounds the wait.
      /// </summary>
      public string echo_AsText(byte[] echoString, int timeout) {
        var _x = this._mcu;
        return _x.cnn.ClientFunctionCallTaskAsync <string>(14, Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), default(Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)).Result;
      }
      /// <summary>
      /// Sends an empty list typed as a list of byte[], so no arguments follow the first argument
      /// 105, which all forms of this call share.
      /// </summary>
      public System.Threading.Tasks.Task<byte[]> getClientActualTagListAsync(System.Threading.CancellationToken cancel) {
        var _x = this._mcu;
        return _x.cnn.ClientFunctionCallTaskAsync <byte[]>(105, Microsoft.FSharp.Collections.FSharpList<byte[]>.Empty, clientIdSource, clientIdTarget, default(Microsoft.FSharp.Core.FSharpOption<int>), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// Untimed blocking form; GetAwaiter().GetResult() rethrows the original exception unwrapped.
      /// </summary>
      public byte[] getClientActualTagList() {
        var _x = this._mcu;
        return _x.cnn.ClientFunctionCallTaskAsync <byte[]>(105, Microsoft.FSharp.Collections.FSharpList<byte[]>.Empty, clientIdSource, clientIdTarget, default(Microsoft.FSharp.Core.FSharpOption<int>), default(Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)).GetAwaiter().GetResult();
      }
      /// <summary>
      /// Differs from the untimed async form only by Some(timeout).
      /// </summary>
      public System.Threading.Tasks.Task<byte[]> getClientActualTagListAsync(int timeout, System.Threading.CancellationToken cancel) {
        var _x = this._mcu;
        return _x.cnn.ClientFunctionCallTaskAsync <byte[]>(105, Microsoft.FSharp.Collections.FSharpList<byte[]>.Empty, clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// Waits with .Result, so faults are wrapped in an AggregateException, unlike the untimed
      /// blocking form.
      /// </summary>
      public byte[] getClientActualTagList(int timeout) {
        var _x = this._mcu;
        return _x.cnn.ClientFunctionCallTaskAsync <byte[]>(105, Microsoft.FSharp.Collections.FSharpList<byte[]>.Empty, clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), default(Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)).Result;
      }
      /// <summary>
      /// Text form of the same request; only the result type argument differs.
      /// </summary>
      public System.Threading.Tasks.Task<string> getClientActualTagList_AsTextAsync(System.Threading.CancellationToken cancel) {
        var _x = this._mcu;
        return _x.cnn.ClientFunctionCallTaskAsync <string>(105, Microsoft.FSharp.Collections.FSharpList<byte[]>.Empty, clientIdSource, clientIdTarget, default(Microsoft.FSharp.Core.FSharpOption<int>), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// Blocks with .Result and passes neither a timeout nor a token, so nothing in this method
      /// bounds the wait.
      /// </summary>
      public string getClientActualTagList_AsText() {
        var _x = this._mcu;
        return _x.cnn.ClientFunctionCallTaskAsync <string>(105, Microsoft.FSharp.Collections.FSharpList<byte[]>.Empty, clientIdSource, clientIdTarget, default(Microsoft.FSharp.Core.FSharpOption<int>), default(Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)).Result;
      }
      /// <summary>
      /// Timed async text form with both the timeout and the token.
      /// </summary>
      public System.Threading.Tasks.Task<string> getClientActualTagList_AsTextAsync(int timeout, System.Threading.CancellationToken cancel) {
        var _x = this._mcu;
        return _x.cnn.ClientFunctionCallTaskAsync <string>(105, Microsoft.FSharp.Collections.FSharpList<byte[]>.Empty, clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// Timed blocking text form; waits with .Result, so faults come wrapped.
      /// </summary>
      public string getClientActualTagList_AsText(int timeout) {
        var _x = this._mcu;
        return _x.cnn.ClientFunctionCallTaskAsync <string>(105, Microsoft.FSharp.Collections.FSharpList<byte[]>.Empty, clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), default(Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)).Result;
      }
      /// <summary>
      /// Builds the two-item list [offset; type] by nesting Cons, with offset first; that is the
      /// argument order the connection receives. Both values are boxed as uint, not int. For
      /// example, getDataFileAsync(16u, 2u, token) passes 92 together with the boxed 16u and 2u.
      /// </summary>
      public System.Threading.Tasks.Task<byte[]> getDataFileAsync(uint offset, uint type, System.Threading.CancellationToken cancel) {
        var _x = this._mcu;
        return _x.cnn.ClientFunctionCallTaskAsync <byte[]>(92, Microsoft.FSharp.Collections.FSharpList<object>.Cons(offset, Microsoft.FSharp.Collections.FSharpList<object>.Cons(type, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), clientIdSource, clientIdTarget, default(Microsoft.FSharp.Core.FSharpOption<int>), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// Untimed blocking form; GetAwaiter().GetResult() lets the original exception out unwrapped.
      /// </summary>
      public byte[] getDataFile(uint offset, uint type) {
        var _x = this._mcu;
        return _x.cnn.ClientFunctionCallTaskAsync <byte[]>(92, Microsoft.FSharp.Collections.FSharpList<object>.Cons(offset, Microsoft.FSharp.Collections.FSharpList<object>.Cons(type, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), clientIdSource, clientIdTarget, default(Microsoft.FSharp.Core.FSharpOption<int>), default(Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)).GetAwaiter().GetResult();
      }
      /// <summary>
      /// Adds Some(timeout) to the same two-item list and token.
      /// </summary>
      public System.Threading.Tasks.Task<byte[]> getDataFileAsync(uint offset, uint type, int timeout, System.Threading.CancellationToken cancel) {
        var _x = this._mcu;
        return _x.cnn.ClientFunctionCallTaskAsync <byte[]>(92, Microsoft.FSharp.Collections.FSharpList<object>.Cons(offset, Microsoft.FSharp.Collections.FSharpList<object>.Cons(type, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// Blocks on .Result, so faults are wrapped in an AggregateException.
      /// </summary>
      public byte[] getDataFile(uint offset, uint type, int timeout) {
        var _x = this._mcu;
        return _x.cnn.ClientFunctionCallTaskAsync <byte[]>(92, Microsoft.FSharp.Collections.FSharpList<object>.Cons(offset, Microsoft.FSharp.Collections.FSharpList<object>.Cons(type, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), default(Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)).Result;
      }
      /// <summary>
      /// Text form: the same list and first argument 92, with string as the result type.
      /// </summary>
      public System.Threading.Tasks.Task<string> getDataFile_AsTextAsync(uint offset, uint type, System.Threading.CancellationToken cancel) {
        var _x = this._mcu;
        return _x.cnn.ClientFunctionCallTaskAsync <string>(92, Microsoft.FSharp.Collections.FSharpList<object>.Cons(offset, Microsoft.FSharp.Collections.FSharpList<object>.Cons(type, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), clientIdSource, clientIdTarget, default(Microsoft.FSharp.Core.FSharpOption<int>), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// Untimed, but it waits with .Result, so faults come wrapped, unlike getDataFile.
      /// </summary>
      public string getDataFile_AsText(uint offset, uint type) {
        var _x = this._mcu;
        return _x.cnn.ClientFunctionCallTaskAsync <string>(92, Microsoft.FSharp.Collections.FSharpList<object>.Cons(offset, Microsoft.FSharp.Collections.FSharpList<object>.Cons(type, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), clientIdSource, clientIdTarget, default(Microsoft.FSharp.Core.FSharpOption<int>), default(Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)).Result;
      }
      /// <summary>
      /// Timed async text form; offset still precedes type in the list.
      /// </summary>
      public System.Threading.Tasks.Task<string> getDataFile_AsTextAsync(uint offset, uint type, int timeout, System.Threading.CancellationToken cancel) {
        var _x = this._mcu;
        return _x.cnn.ClientFunctionCallTaskAsync <string>(92, Microsoft.FSharp.Collections.FSharpList<object>.Cons(offset, Microsoft.FSharp.Collections.FSharpList<object>.Cons(type, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// Timed blocking text form with no token; waits with .Result.
      /// </summary>
      public string getDataFile_AsText(uint offset, uint type, int timeout) {
        var _x = this._mcu;
        return _x.cnn.ClientFunctionCallTaskAsync <string>(92, Microsoft.FSharp.Collections.FSharpList<object>.Cons(offset, Microsoft.FSharp.Collections.FSharpList<object>.Cons(type, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), default(Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)).Result;
      }
      /// <summary>
      /// Wraps id as a one-item list and passes 4 as the first argument, the value shared by all
      /// identifier forms; the reply comes back as byte[].
      /// </summary>
      public System.Threading.Tasks.Task<byte[]> identifierAsync(byte[] id, System.Threading.CancellationToken cancel) {
        var _x = this._mcu;
        return _x.cnn.ClientFunctionCallTaskAsync <byte[]>(4, Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, default(Microsoft.FSharp.Core.FSharpOption<int>), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// Blocks via GetAwaiter().GetResult() with no timeout or token; faults are rethrown
      /// unwrapped.
      /// </summary>
      public byte[] identifier(byte[] id) {
        var _x = this._mcu;
        return _x.cnn.ClientFunctionCallTaskAsync <byte[]>(4, Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, default(Microsoft.FSharp.Core.FSharpOption<int>), default(Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)).GetAwaiter().GetResult();
      }
      /// <summary>
      /// The same request with Some(timeout) added.
      /// </summary>
      public System.Threading.Tasks.Task<byte[]> identifierAsync(byte[] id, int timeout, System.Threading.CancellationToken cancel) {
        var _x = this._mcu;
        return _x.cnn.ClientFunctionCallTaskAsync <byte[]>(4, Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// Blocks on .Result, so faults are wrapped in an AggregateException.
      /// </summary>
      public byte[] identifier(byte[] id, int timeout) {
        var _x = this._mcu;
        return _x.cnn.ClientFunctionCallTaskAsync <byte[]>(4, Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), default(Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)).Result;
      }
      /// <summary>
      /// Text form of the identifier request; only the result type differs.
      /// </summary>
      public System.Threading.Tasks.Task<string> identifier_AsTextAsync(byte[] id, System.Threading.CancellationToken cancel) {
        var _x = this._mcu;
        return _x.cnn.ClientFunctionCallTaskAsync <string>(4, Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, default(Microsoft.FSharp.Core.FSharpOption<int>), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// Waits with .Result even though it is untimed, so exceptions are wrapped, unlike
      /// identifier.
      /// </summary>
      public string identifier_AsText(byte[] id) {
        var _x = this._mcu;
        return _x.cnn.ClientFunctionCallTaskAsync <string>(4, Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, default(Microsoft.FSharp.Core.FSharpOption<int>), default(Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)).Result;
      }
      /// <summary>
      /// Timed async text form with both the timeout and the token.
      /// </summary>
      public System.Threading.Tasks.Task<string> identifier_AsTextAsync(byte[] id, int timeout, System.Threading.CancellationToken cancel) {
        var _x = this._mcu;
        return _x.cnn.ClientFunctionCallTaskAsync <string>(4, Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// Timed blocking text form; waits with .Result.
      /// </summary>
      public string identifier_AsText(byte[] id, int timeout) {
        var _x = this._mcu;
        return _x.cnn.ClientFunctionCallTaskAsync <string>(4, Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), default(Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)).Result;
      }
      /// <summary>
      /// Sends an empty object list with 5 as the first argument. The task's result type is F#
      /// Unit, which carries no value, so only completion or failure matters.
      /// </summary>
      public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> keepAliveAsync(System.Threading.CancellationToken cancel) {
        var _x = this._mcu;
        return _x.cnn.ClientFunctionCallTaskAsync <Microsoft.FSharp.Core.Unit>(5, Microsoft.FSharp.Collections.FSharpList<object>.Empty, clientIdSource, clientIdTarget, default(Microsoft.FSharp.Core.FSharpOption<int>), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// Discards the Unit result. GetAwaiter().GetResult() is used only to wait and to rethrow any
      /// fault unwrapped.
      /// </summary>
      public void keepAlive() {
        var _x = this._mcu;
        _x.cnn.ClientFunctionCallTaskAsync <Microsoft.FSharp.Core.Unit>(5, Microsoft.FSharp.Collections.FSharpList<object>.Empty, clientIdSource, clientIdTarget, default(Microsoft.FSharp.Core.FSharpOption<int>), default(Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)).GetAwaiter().GetResult();
      }
      /// <summary>
      /// Timed async form; the Unit result again signals only completion.
      /// </summary>
      public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> keepAliveAsync(int timeout, System.Threading.CancellationToken cancel) {
        var _x = this._mcu;
        return _x.cnn.ClientFunctionCallTaskAsync <Microsoft.FSharp.Core.Unit>(5, Microsoft.FSharp.Collections.FSharpList<object>.Empty, clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// Waits with .Wait(), which wraps a fault in an AggregateException, unlike the untimed
      /// keepAlive.
      /// </summary>
      public void keepAlive(int timeout) {
        var _x = this._mcu;
        _x.cnn.ClientFunctionCallTaskAsync <Microsoft.FSharp.Core.Unit>(5, Microsoft.FSharp.Collections.FSharpList<object>.Empty, clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), default(Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)).Wait();
      }
      /// <summary>
      /// Builds [notifyNumber; arg2] with notifyNumber first, boxed as uint, and passes 15 as the
      /// first argument, the value shared by all forms. The result is Unit.
      /// </summary>
      public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, System.Threading.CancellationToken cancel) {
        var _x = this._mcu;
        return _x.cnn.ClientFunctionCallTaskAsync <Microsoft.FSharp.Core.Unit>(15, Microsoft.FSharp.Collections.FSharpList<object>.Cons(notifyNumber, Microsoft.FSharp.Collections.FSharpList<object>.Cons(arg2, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), clientIdSource, clientIdTarget, default(Microsoft.FSharp.Core.FSharpOption<int>), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// Blocks via GetAwaiter().GetResult() with no timeout or token; faults are rethrown
      /// unwrapped.
      /// </summary>
      public void notifyFunction(uint notifyNumber, byte[] arg2) {
        var _x = this._mcu;
        _x.cnn.ClientFunctionCallTaskAsync <Microsoft.FSharp.Core.Unit>(15, Microsoft.FSharp.Collections.FSharpList<object>.Cons(notifyNumber, Microsoft.FSharp.Collections.FSharpList<object>.Cons(arg2, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), clientIdSource, clientIdTarget, default(Microsoft.FSharp.Core.FSharpOption<int>), default(Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)).GetAwaiter().GetResult();
      }
      /// <summary>
      /// The same two-item list with Some(timeout) and the token.
      /// </summary>
      public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, int timeout, System.Threading.CancellationToken cancel) {
        var _x = this._mcu;
        return _x.cnn.ClientFunctionCallTaskAsync <Microsoft.FSharp.Core.Unit>(15, Microsoft.FSharp.Collections.FSharpList<object>.Cons(notifyNumber, Microsoft.FSharp.Collections.FSharpList<object>.Cons(arg2, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// Waits with .Wait(), so faults are wrapped in an AggregateException.
      /// </summary>
      public void notifyFunction(uint notifyNumber, byte[] arg2, int timeout) {
        var _x = this._mcu;
        _x.cnn.ClientFunctionCallTaskAsync <Microsoft.FSharp.Core.Unit>(15, Microsoft.FSharp.Collections.FSharpList<object>.Cons(notifyNumber, Microsoft.FSharp.Collections.FSharpList<object>.Cons(arg2, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), default(Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)).Wait();
      }
      /// <summary>
      /// Wraps routeInfo as a one-item list and passes 99 as the first argument, the value shared
      /// by all route forms; the byte[] reply is returned as the connection yields it.
      /// </summary>
      public System.Threading.Tasks.Task<byte[]> routeAsync(byte[] routeInfo, System.Threading.CancellationToken cancel) {
        var _x = this._mcu;
        return _x.cnn.ClientFunctionCallTaskAsync <byte[]>(99, Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, default(Microsoft.FSharp.Core.FSharpOption<int>), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// Blocks via GetAwaiter().GetResult() with no timeout or token; exceptions come out
      /// unwrapped.
      /// </summary>
      public byte[] route(byte[] routeInfo) {
        var _x = this._mcu;
        return _x.cnn.ClientFunctionCallTaskAsync <byte[]>(99, Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, default(Microsoft.FSharp.Core.FSharpOption<int>), default(Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)).GetAwaiter().GetResult();
      }
      /// <summary>
      /// Timed async form with the same one-item list.
      /// </summary>
      public System.Threading.Tasks.Task<byte[]> routeAsync(byte[] routeInfo, int timeout, System.Threading.CancellationToken cancel) {
        var _x = this._mcu;
        return _x.cnn.ClientFunctionCallTaskAsync <byte[]>(99, Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// Blocks on .Result, so faults are wrapped.
      /// </summary>
      public byte[] route(byte[] routeInfo, int timeout) {
        var _x = this._mcu;
        return _x.cnn.ClientFunctionCallTaskAsync <byte[]>(99, Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), default(Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)).Result;
      }
      /// <summary>
      /// Text form of the route request; only the result type differs.
      /// </summary>
      public System.Threading.Tasks.Task<string> route_AsTextAsync(byte[] routeInfo, System.Threading.CancellationToken cancel) {
        var _x = this._mcu;
        return _x.cnn.ClientFunctionCallTaskAsync <string>(99, Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, default(Microsoft.FSharp.Core.FSharpOption<int>), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// Untimed, but it waits with .Result, so faults are wrapped, unlike route.
      /// </summary>
      public string route_AsText(byte[] routeInfo) {
        var _x = this._mcu;
        return _x.cnn.ClientFunctionCallTaskAsync <string>(99, Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, default(Microsoft.FSharp.Core.FSharpOption<int>), default(Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)).Result;
      }
      /// <summary>
      /// Timed async text form with both the timeout and the token.
      /// </summary>
      public System.Threading.Tasks.Task<string> route_AsTextAsync(byte[] routeInfo, int timeout, System.Threading.CancellationToken cancel) {
        var _x = this._mcu;
        return _x.cnn.ClientFunctionCallTaskAsync <string>(99, Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// Timed blocking text form; waits with .Result.
      /// </summary>
      public string route_AsText(byte[] routeInfo, int timeout) {
        var _x = this._mcu;
        return _x.cnn.ClientFunctionCallTaskAsync <string>(99, Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), default(Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)).Result;
      }
      /// <summary>
      /// Wraps notificationSetup as a one-item list and passes 100 as the first argument. A Unit
      /// result signals only completion.
      /// </summary>
      public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> setClientNotificationSetupAsync(byte[] notificationSetup, System.Threading.CancellationToken cancel) {
        var _x = this._mcu;
        return _x.cnn.ClientFunctionCallTaskAsync <Microsoft.FSharp.Core.Unit>(100, Microsoft.FSharp.Collections.FSharpList<object>.Cons(notificationSetup, Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, default(Microsoft.FSharp.Core.FSharpOption<int>), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// Blocks via GetAwaiter().GetResult(); faults are rethrown unwrapped.
      /// </summary>
      public void setClientNotificationSetup(byte[] notificationSetup) {
        var _x = this._mcu;
        _x.cnn.ClientFunctionCallTaskAsync <Microsoft.FSharp.Core.Unit>(100, Microsoft.FSharp.Collections.FSharpList<object>.Cons(notificationSetup, Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, default(Microsoft.FSharp.Core.FSharpOption<int>), default(Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)).GetAwaiter().GetResult();
      }
      /// <summary>
      /// Timed async form of the same request.
      /// </summary>
      public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> setClientNotificationSetupAsync(byte[] notificationSetup, int timeout, System.Threading.CancellationToken cancel) {
        var _x = this._mcu;
        return _x.cnn.ClientFunctionCallTaskAsync <Microsoft.FSharp.Core.Unit>(100, Microsoft.FSharp.Collections.FSharpList<object>.Cons(notificationSetup, Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// Waits with .Wait(), so faults are wrapped in an AggregateException.
      /// </summary>
      public void setClientNotificationSetup(byte[] notificationSetup, int timeout) {
        var _x = this._mcu;
        _x.cnn.ClientFunctionCallTaskAsync <Microsoft.FSharp.Core.Unit>(100, Microsoft.FSharp.Collections.FSharpList<object>.Cons(notificationSetup, Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), default(Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)).Wait();
      }
      /// <summary>
      /// Wraps deviceDetails as a one-item list and passes 7 as the first argument; the result is
      /// Unit.
      /// </summary>
      public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> setDeviceDetailsAsync(byte[] deviceDetails, System.Threading.CancellationToken cancel) {
        var _x = this._mcu;
        return _x.cnn.ClientFunctionCallTaskAsync <Microsoft.FSharp.Core.Unit>(7, Microsoft.FSharp.Collections.FSharpList<object>.Cons(deviceDetails, Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, default(Microsoft.FSharp.Core.FSharpOption<int>), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// Blocks via GetAwaiter().GetResult() with no timeout or token.
      /// </summary>
      public void setDeviceDetails(byte[] deviceDetails) {
        var _x = this._mcu;
        _x.cnn.ClientFunctionCallTaskAsync <Microsoft.FSharp.Core.Unit>(7, Microsoft.FSharp.Collections.FSharpList<object>.Cons(deviceDetails, Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, default(Microsoft.FSharp.Core.FSharpOption<int>), default(Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)).GetAwaiter().GetResult();
      }
      /// <summary>
      /// Timed async form of the same request.
      /// </summary>
      public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> setDeviceDetailsAsync(byte[] deviceDetails, int timeout, System.Threading.CancellationToken cancel) {
        var _x = this._mcu;
        return _x.cnn.ClientFunctionCallTaskAsync <Microsoft.FSharp.Core.Unit>(7, Microsoft.FSharp.Collections.FSharpList<object>.Cons(deviceDetails, Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// Waits with .Wait(), so faults are wrapped in an AggregateException.
      /// </summary>
      public void setDeviceDetails(byte[] deviceDetails, int timeout) {
        var _x = this._mcu;
        _x.cnn.ClientFunctionCallTaskAsync <Microsoft.FSharp.Core.Unit>(7, Microsoft.FSharp.Collections.FSharpList<object>.Cons(deviceDetails, Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), default(Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)).Wait();
      }
      /// <summary>
      /// Tags go through SetClientTagTaskAsync instead of the generic call, and the task yields a
      /// ZenroTra.Result that the caller must inspect. tagNumber is cast to int; in the default
      /// unchecked context, values above int.MaxValue wrap, so 2147483648u becomes -2147483648 and
      /// 4294967295u becomes -1.
      /// </summary>
      public System.Threading.Tasks.Task<ZenroTra.Result<Microsoft.FSharp.Core.Unit>> setTagAsync(uint tagNumber, float value, System.Threading.CancellationToken cancel) {
        var _x = this._mcu;
        return _x.cnn.SetClientTagTaskAsync((int)tagNumber, value, clientIdSource, clientIdTarget, default(Microsoft.FSharp.Core.FSharpOption<int>), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// Waits for the task with .Result, then reads .Value from the returned ZenroTra.Result, as
      /// getTag does. An exception from the task itself arrives wrapped in an AggregateException.
      /// </summary>
      public void setTag(uint tagNumber, float value, System.Threading.CancellationToken cancel) {
        var _x = this._mcu;
        // Unlike the other untimed blocking forms, this one passes the caller's token in Some, so
        // the wait can be cancelled. The discard keeps the .Value read, which is evaluated only
        // for its effect.
        _ = _x.cnn.SetClientTagTaskAsync((int)tagNumber, value, clientIdSource, clientIdTarget, default(Microsoft.FSharp.Core.FSharpOption<int>), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).Result.Value;
      }
      /// <summary>
      /// Same as setTagAsync plus Some(timeout); the int cast of tagNumber applies in the same way.
      /// </summary>
      public System.Threading.Tasks.Task<ZenroTra.Result<Microsoft.FSharp.Core.Unit>> setTagAsync(uint tagNumber, float value, int timeout, System.Threading.CancellationToken cancel) {
        var _x = this._mcu;
        return _x.cnn.SetClientTagTaskAsync((int)tagNumber, value, clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// As with the untimed setTag, the returned result is read through .Value, and exceptions come
      /// wrapped by .Result.
      /// </summary>
      public void setTag(uint tagNumber, float value, int timeout, System.Threading.CancellationToken cancel) {
        var _x = this._mcu;
        // Passes both the timeout and the token, so either can end the blocking wait, as the
        // connection applies them.
        _ = _x.cnn.SetClientTagTaskAsync((int)tagNumber, value, clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).Result.Value;
      }
      /// <summary>
      /// Reads a tag through GetClientTagTaskAsync. The float arrives inside a ZenroTra.Result, and
      /// tagNumber is cast to int, with the same wrap as in setTagAsync.
      /// </summary>
      public System.Threading.Tasks.Task<ZenroTra.Result<float>> getTagAsync(uint tagNumber, System.Threading.CancellationToken cancel) {
        var _x = this._mcu;
        return _x.cnn.GetClientTagTaskAsync((int)tagNumber, clientIdSource, clientIdTarget, default(Microsoft.FSharp.Core.FSharpOption<int>), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
      }
      /// <summary>
      /// Blocks on .Result, then reads .Value from the returned ZenroTra.Result. A faulted task
      /// throws an AggregateException; what .Value does for an unsuccessful result is defined by
      /// that type.
      /// </summary>
      public float getTag(uint tagNumber, System.Threading.CancellationToken cancel) {
        var _x = this._mcu;
        // Returns the float from .Value directly; no other check on the result is made here.
        return _x.cnn.GetClientTagTaskAsync((int)tagNumber, clientIdSource, clientIdTarget, default(Microsoft.FSharp.Core.FSharpOption<int>), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).Result.Value;
      }
      /// <summary>
      /// Timed async read, with both the timeout and the token in Some.
      /// </summary>
      public System.Threading.Tasks.Task<ZenroTra.Result<float>> getTagAsync(uint tagNumber, int timeout, System.Threading.CancellationToken cancel) {
        var _x = this._mcu;
        return _x.cnn.GetClientTagTaskAsync((int)tagNumber, clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
      }
      public float getTag(uint tagNumber, int timeout, System.Threading.CancellationToken cancel) {
        var _x = this._mcu;
        // Timed blocking read. The AggregateException wrapping and .Value handling described for
        // the untimed getTag apply here too.
        return _x.cnn.GetClientTagTaskAsync((int)tagNumber, clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).Result.Value;
      }
      /// <summary>
      /// Explicit interface implementation with an empty body. Disposing touches neither _mcu nor
      /// its connection, and the instance stays usable afterwards. It is reached only through an
      /// IDisposable reference, as in a using statement.
      /// </summary>
      void System.IDisposable.Dispose() {}
    }

#pragma warning restore 1591

  } // Devices namespace
} // TelmeRixTypesCSharp namespace
