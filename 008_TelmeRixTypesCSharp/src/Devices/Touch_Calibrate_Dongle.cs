/*
 * Exposes a fixed set of remote functions as typed C# methods, all sent to one target client over
 * the connection held by an MCU object. Every method reads mcuUnit.cnn and forwards the call
 * there, together with a function number or tag number, any arguments packed into an F# list, the
 * stored source and target client ids, and optional timeout and cancellation values. Each function
 * comes in four overloads: awaitable or blocking, each with or without a timeout, and some also
 * have a variant that asks for the reply as a string. Tag reads and writes use the connection's
 * separate tag calls instead of the numbered function call. The only state is the three fields set
 * in the constructor, and this class does not require calls in any order.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using ZenroTra;

namespace TelmeRixTypesCSharp.Devices
{
  /// <summary>
  /// Serializable marks the type's fields for runtime serialization, and the CompilationMapping
  /// attribute tags the class as an F# object type, so F# reflection treats it as an ordinary
  /// class.
  /// </summary>
  [System.Serializable]
  [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.ObjectType)]
  public class Touch_Calibrate_Dongle : System.IDisposable
  {
    /// <summary>
    /// Every call reaches the connection through this field's cnn member, which is read again on
    /// each call and never cached here. A null MCU is not rejected by the constructor and fails
    /// only when the first call dereferences it.
    /// </summary>
    internal TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcuUnit;
    /// <summary>
    /// Sent as the target client id on every call, always placed after the source id in the
    /// argument list.
    /// </summary>
    internal int targetClientId;
    /// <summary>
    /// Sent as the source client id on every call. The constructor takes the target id before the
    /// source id, but every call sends source before target, so keep that order when adding
    /// methods.
    /// </summary>
    internal int sourceClientId;

    /// <summary>
    /// Stores the three values without checking them. If the two client ids are given in swapped
    /// order, nothing here notices, and every later call is addressed from and to the wrong
    /// clients.
    /// </summary>
    public Touch_Calibrate_Dongle(TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu, int clientIdTarget, int clientIdSource)
    {
      mcuUnit = mcu;
      targetClientId = clientIdTarget;
      sourceClientId = clientIdSource;
    }

    public TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu { get { return this.mcuUnit; } }
    /// <summary>
    /// Reads mcuUnit.cnn on every access rather than keeping a copy, so it always reflects the
    /// connection the MCU holds at that moment. The methods below use this same member.
    /// </summary>
    public ZenroTra.ITelmeRixClientCommunicationCS connection { get { return this.mcuUnit.cnn; } }
    public int clientIdSource { get { return this.sourceClientId; } }
    public int clientIdTarget { get { return this.targetClientId; } }
    /// <summary>
    /// Sends function 14 with echoString as its only argument and asks for a byte[] reply. A null
    /// FSharpOption&lt;int&gt; is how F# represents None, so no timeout is passed, while the token
    /// is wrapped in Some.
    /// </summary>
    public System.Threading.Tasks.Task<byte[]> echoAsync(byte[] echoString, System.Threading.CancellationToken cancel)
    {

      // Cons(echoString, Empty) builds the one-element list [echoString]. The cast to
      // IEnumerable<object> is valid because FSharpList implements it, and the cast matches the
      // call's parameter type.
      return ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<byte[]>(14, (System.Collections.Generic.IEnumerable<object>)Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, (Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Blocks the calling thread until the reply arrives. Both options are None here.
    /// GetAwaiter().GetResult() rethrows the task's own exception unwrapped.
    /// </summary>
    public byte[] echo(byte[] echoString)
    {

      return ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<byte[]>(14, (System.Collections.Generic.IEnumerable<object>)Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, (Microsoft.FSharp.Core.FSharpOption<int>)null, (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null).GetAwaiter().GetResult();
    }
    /// <summary>
    /// Same call with the timeout wrapped in Some. The unit of the timeout and how zero or negative
    /// values are treated are decided by ClientFunctionCallTaskAsync, not here.
    /// </summary>
    public System.Threading.Tasks.Task<byte[]> echoAsync(byte[] echoString, int timeout, System.Threading.CancellationToken cancel)
    {

      return ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<byte[]>(14, (System.Collections.Generic.IEnumerable<object>)Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Waits with .Result, so a failed call surfaces as an AggregateException that wraps the
    /// original error. echo(byte[]) rethrows the original error instead, so callers catching
    /// specific exception types must handle the two overloads differently.
    /// </summary>
    public byte[] echo(byte[] echoString, int timeout)
    {

      return ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<byte[]>(14, (System.Collections.Generic.IEnumerable<object>)Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null).Result;
    }
    /// <summary>
    /// Sends the same function 14 with the same argument but asks
    /// ClientFunctionCallTaskAsync&lt;string&gt; for the reply typed as string. How the reply
    /// becomes text is left to that call.
    /// </summary>
    public System.Threading.Tasks.Task<string> echo_AsTextAsync(byte[] echoString, System.Threading.CancellationToken cancel)
    {

      return ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<string>(14, (System.Collections.Generic.IEnumerable<object>)Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, (Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Blocking text variant with no timeout. It uses .Result, so errors arrive wrapped in an
    /// AggregateException, unlike the byte[] echo without a timeout.
    /// </summary>
    public string echo_AsText(byte[] echoString)
    {

      return ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<string>(14, (System.Collections.Generic.IEnumerable<object>)Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, (Microsoft.FSharp.Core.FSharpOption<int>)null, (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null).Result;
    }
    /// <summary>
    /// Text variant that passes both Some(timeout) and Some(cancel) to the connection.
    /// </summary>
    public System.Threading.Tasks.Task<string> echo_AsTextAsync(byte[] echoString, int timeout, System.Threading.CancellationToken cancel)
    {

      return ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<string>(14, (System.Collections.Generic.IEnumerable<object>)Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Blocking text variant with a timeout and no cancellation. Like the other .Result waits, it
    /// wraps failures in an AggregateException.
    /// </summary>
    public string echo_AsText(byte[] echoString, int timeout)
    {

      return ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<string>(14, (System.Collections.Generic.IEnumerable<object>)Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null).Result;
    }
    /// <summary>
    /// Function 4 with id as its single argument, returning the raw byte[] reply. It follows the
    /// same four-overload pattern as echo.
    /// </summary>
    public System.Threading.Tasks.Task<byte[]> identifierAsync(byte[] id, System.Threading.CancellationToken cancel)
    {

      return ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<byte[]>(4, (System.Collections.Generic.IEnumerable<object>)Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, (Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// The blocking form without a timeout uses GetAwaiter().GetResult() and rethrows unwrapped
    /// errors. The timeout overload below uses .Result instead.
    /// </summary>
    public byte[] identifier(byte[] id)
    {

      return ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<byte[]>(4, (System.Collections.Generic.IEnumerable<object>)Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, (Microsoft.FSharp.Core.FSharpOption<int>)null, (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null).GetAwaiter().GetResult();
    }
    public System.Threading.Tasks.Task<byte[]> identifierAsync(byte[] id, int timeout, System.Threading.CancellationToken cancel)
    {

      return ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<byte[]>(4, (System.Collections.Generic.IEnumerable<object>)Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Blocking with Some(timeout) and no token. Errors come wrapped in an AggregateException.
    /// </summary>
    public byte[] identifier(byte[] id, int timeout)
    {

      return ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<byte[]>(4, (System.Collections.Generic.IEnumerable<object>)Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null).Result;
    }
    /// <summary>
    /// Same function 4 and argument, but the reply is requested as string.
    /// </summary>
    public System.Threading.Tasks.Task<string> identifier_AsTextAsync(byte[] id, System.Threading.CancellationToken cancel)
    {

      return ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<string>(4, (System.Collections.Generic.IEnumerable<object>)Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, (Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Blocks on .Result with neither timeout nor cancellation, so the thread waits for as long as
    /// the connection takes to complete the task.
    /// </summary>
    public string identifier_AsText(byte[] id)
    {

      return ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<string>(4, (System.Collections.Generic.IEnumerable<object>)Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, (Microsoft.FSharp.Core.FSharpOption<int>)null, (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null).Result;
    }
    /// <summary>
    /// Text variant that passes both Some(timeout) and Some(cancel).
    /// </summary>
    public System.Threading.Tasks.Task<string> identifier_AsTextAsync(byte[] id, int timeout, System.Threading.CancellationToken cancel)
    {

      return ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<string>(4, (System.Collections.Generic.IEnumerable<object>)Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Blocking text variant with a timeout. Failures are wrapped in an AggregateException.
    /// </summary>
    public string identifier_AsText(byte[] id, int timeout)
    {

      return ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<string>(4, (System.Collections.Generic.IEnumerable<object>)Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null).Result;
    }
    /// <summary>
    /// Function 5 takes no arguments, so the empty F# list is sent. The reply type is F# Unit, so
    /// only completion or failure carries information.
    /// </summary>
    public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> keepAliveAsync(System.Threading.CancellationToken cancel)
    {

      return ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(5, (System.Collections.Generic.IEnumerable<object>)Microsoft.FSharp.Collections.FSharpList<object>.Empty, this.sourceClientId, this.targetClientId, (Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Discards the Unit value. GetAwaiter().GetResult() serves only to wait and to rethrow any
    /// error unwrapped.
    /// </summary>
    public void keepAlive()
    {

      ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(5, (System.Collections.Generic.IEnumerable<object>)Microsoft.FSharp.Collections.FSharpList<object>.Empty, this.sourceClientId, this.targetClientId, (Microsoft.FSharp.Core.FSharpOption<int>)null, (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null).GetAwaiter().GetResult();
    }
    /// <summary>
    /// Keep-alive call that passes both a timeout and a token, each wrapped in Some.
    /// </summary>
    public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> keepAliveAsync(int timeout, System.Threading.CancellationToken cancel)
    {

      return ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(5, (System.Collections.Generic.IEnumerable<object>)Microsoft.FSharp.Collections.FSharpList<object>.Empty, this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Casts to the non-generic Task so Wait() can be called. Wait() blocks and wraps any failure
    /// in an AggregateException, unlike keepAlive(), which has no timeout and rethrows unwrapped.
    /// </summary>
    public void keepAlive(int timeout)
    {

      ((Task)((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(5, (System.Collections.Generic.IEnumerable<object>)Microsoft.FSharp.Collections.FSharpList<object>.Empty, this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null)).Wait();
    }
    /// <summary>
    /// Function 15 takes two arguments in a fixed order: the nested Cons calls build [notifyNumber;
    /// arg2], so swapping them would swap what the receiver sees. notifyNumber is boxed as uint,
    /// not converted to int as the tag methods do.
    /// </summary>
    public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, System.Threading.CancellationToken cancel)
    {

      return ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(15, (System.Collections.Generic.IEnumerable<object>)Microsoft.FSharp.Collections.FSharpList<object>.Cons(notifyNumber, Microsoft.FSharp.Collections.FSharpList<object>.Cons(arg2, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this.sourceClientId, this.targetClientId, (Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Blocking form with no timeout or token. It waits through GetAwaiter().GetResult(), so errors
    /// propagate unwrapped.
    /// </summary>
    public void notifyFunction(uint notifyNumber, byte[] arg2)
    {

      ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(15, (System.Collections.Generic.IEnumerable<object>)Microsoft.FSharp.Collections.FSharpList<object>.Cons(notifyNumber, Microsoft.FSharp.Collections.FSharpList<object>.Cons(arg2, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this.sourceClientId, this.targetClientId, (Microsoft.FSharp.Core.FSharpOption<int>)null, (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null).GetAwaiter().GetResult();
    }
    /// <summary>
    /// Same two-element argument list, with Some(timeout) and Some(cancel) added.
    /// </summary>
    public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, int timeout, System.Threading.CancellationToken cancel)
    {

      return ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(15, (System.Collections.Generic.IEnumerable<object>)Microsoft.FSharp.Collections.FSharpList<object>.Cons(notifyNumber, Microsoft.FSharp.Collections.FSharpList<object>.Cons(arg2, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Blocks through the non-generic Task.Wait(). Errors are wrapped in an AggregateException
    /// here, unlike in notifyFunction without a timeout.
    /// </summary>
    public void notifyFunction(uint notifyNumber, byte[] arg2, int timeout)
    {

      ((Task)((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(15, (System.Collections.Generic.IEnumerable<object>)Microsoft.FSharp.Collections.FSharpList<object>.Cons(notifyNumber, Microsoft.FSharp.Collections.FSharpList<object>.Cons(arg2, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null)).Wait();
    }
    /// <summary>
    /// Function 99 with routeInfo as its only argument. The byte[] and string variants below differ
    /// only in the reply type they request.
    /// </summary>
    public System.Threading.Tasks.Task<byte[]> routeAsync(byte[] routeInfo, System.Threading.CancellationToken cancel)
    {

      return ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<byte[]>(99, (System.Collections.Generic.IEnumerable<object>)Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, (Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Blocking route call with no timeout, unwrapping errors via GetAwaiter().GetResult().
    /// </summary>
    public byte[] route(byte[] routeInfo)
    {

      return ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<byte[]>(99, (System.Collections.Generic.IEnumerable<object>)Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, (Microsoft.FSharp.Core.FSharpOption<int>)null, (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null).GetAwaiter().GetResult();
    }
    /// <summary>
    /// Passes Some(timeout) and Some(cancel) with the same single-element argument list.
    /// </summary>
    public System.Threading.Tasks.Task<byte[]> routeAsync(byte[] routeInfo, int timeout, System.Threading.CancellationToken cancel)
    {

      return ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<byte[]>(99, (System.Collections.Generic.IEnumerable<object>)Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Waits with .Result, so errors are wrapped in an AggregateException.
    /// </summary>
    public byte[] route(byte[] routeInfo, int timeout)
    {

      return ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<byte[]>(99, (System.Collections.Generic.IEnumerable<object>)Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null).Result;
    }
    /// <summary>
    /// Function 99 again, with the reply requested as string instead of byte[].
    /// </summary>
    public System.Threading.Tasks.Task<string> route_AsTextAsync(byte[] routeInfo, System.Threading.CancellationToken cancel)
    {

      return ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<string>(99, (System.Collections.Generic.IEnumerable<object>)Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, (Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Blocking text route call with no timeout or cancellation. It uses .Result.
    /// </summary>
    public string route_AsText(byte[] routeInfo)
    {

      return ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<string>(99, (System.Collections.Generic.IEnumerable<object>)Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, (Microsoft.FSharp.Core.FSharpOption<int>)null, (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null).Result;
    }
    /// <summary>
    /// Text route call with both options wrapped in Some.
    /// </summary>
    public System.Threading.Tasks.Task<string> route_AsTextAsync(byte[] routeInfo, int timeout, System.Threading.CancellationToken cancel)
    {

      return ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<string>(99, (System.Collections.Generic.IEnumerable<object>)Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Blocking text route call with a timeout. Failures arrive as an AggregateException.
    /// </summary>
    public string route_AsText(byte[] routeInfo, int timeout)
    {

      return ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<string>(99, (System.Collections.Generic.IEnumerable<object>)Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null).Result;
    }
    /// <summary>
    /// Function 7 with deviceDetails as its single argument. The Unit reply only tells the caller
    /// whether the call completed.
    /// </summary>
    public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> setDeviceDetailsAsync(byte[] deviceDetails, System.Threading.CancellationToken cancel)
    {

      return ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, (System.Collections.Generic.IEnumerable<object>)Microsoft.FSharp.Collections.FSharpList<object>.Cons(deviceDetails, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, (Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Blocking form with no timeout. Errors are rethrown unwrapped by GetAwaiter().GetResult().
    /// </summary>
    public void setDeviceDetails(byte[] deviceDetails)
    {

      ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, (System.Collections.Generic.IEnumerable<object>)Microsoft.FSharp.Collections.FSharpList<object>.Cons(deviceDetails, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, (Microsoft.FSharp.Core.FSharpOption<int>)null, (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null).GetAwaiter().GetResult();
    }
    /// <summary>
    /// Adds Some(timeout) and Some(cancel) to the same function 7 call.
    /// </summary>
    public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> setDeviceDetailsAsync(byte[] deviceDetails, int timeout, System.Threading.CancellationToken cancel)
    {

      return ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, (System.Collections.Generic.IEnumerable<object>)Microsoft.FSharp.Collections.FSharpList<object>.Cons(deviceDetails, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Waits via the non-generic Task.Wait(), so failures come wrapped in an AggregateException.
    /// </summary>
    public void setDeviceDetails(byte[] deviceDetails, int timeout)
    {

      ((Task)((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, (System.Collections.Generic.IEnumerable<object>)Microsoft.FSharp.Collections.FSharpList<object>.Cons(deviceDetails, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null)).Wait();
    }
    /// <summary>
    /// Uses SetClientTagTaskAsync rather than a function number. tagNumber is cast from uint to
    /// int, which wraps in the default unchecked context: for example, 2147483648 becomes
    /// -2147483648 and 4294967295 becomes -1. The returned Result&lt;Unit&gt; is handed back
    /// without being looked at.
    /// </summary>
    public System.Threading.Tasks.Task<ZenroTra.Result<Microsoft.FSharp.Core.Unit>> setTagAsync(uint tagNumber, float value, System.Threading.CancellationToken cancel)
    {

      return ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).SetClientTagTaskAsync((int)tagNumber, value, this.sourceClientId, this.targetClientId, (Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Blocks on .Result until the task completes, then reads Value from the Result&lt;Unit&gt; it
    /// carries, which is not returned to the caller. Cancelling the token while waiting surfaces as an
    /// AggregateException.
    /// </summary>
    public void setTag(uint tagNumber, float value, System.Threading.CancellationToken cancel)
    {

      // Unlike the blocking function-call methods, this one still takes a cancellation token. It
      // reaches the connection through mcuUnit.cnn without the this prefix, which names the same
      // field.
      _ = ((ZenroTra.ITelmeRixClientCommunicationCS)mcuUnit.cnn).SetClientTagTaskAsync((int)tagNumber, value, this.sourceClientId, this.targetClientId, (Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).Result.Value;
    }
    /// <summary>
    /// Tag write with both Some(timeout) and Some(cancel). It applies the same uint-to-int tag cast
    /// and returns the Result unopened.
    /// </summary>
    public System.Threading.Tasks.Task<ZenroTra.Result<Microsoft.FSharp.Core.Unit>> setTagAsync(uint tagNumber, float value, int timeout, System.Threading.CancellationToken cancel)
    {

      return ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).SetClientTagTaskAsync((int)tagNumber, value, this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Blocking tag write with a timeout. It still needs a token and reads Value, as the overload
    /// above does.
    /// </summary>
    public void setTag(uint tagNumber, float value, int timeout, System.Threading.CancellationToken cancel)
    {

      _ = ((ZenroTra.ITelmeRixClientCommunicationCS)mcuUnit.cnn).SetClientTagTaskAsync((int)tagNumber, value, this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).Result.Value;
    }
    /// <summary>
    /// Tag read through GetClientTagTaskAsync. It returns the task of Result&lt;float&gt; without
    /// opening it, so the caller chooses how to treat an unsuccessful Result. The tag number is
    /// cast from uint to int in the same way as in setTagAsync.
    /// </summary>
    public System.Threading.Tasks.Task<ZenroTra.Result<float>> getTagAsync(uint tagNumber, System.Threading.CancellationToken cancel)
    {

      return ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).GetClientTagTaskAsync((int)tagNumber, this.sourceClientId, this.targetClientId, (Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Blocks on .Result and then reads Value from the returned Result&lt;float&gt;. The outcome
    /// for an unsuccessful Result depends on how ZenroTra.Result implements Value. Task failures
    /// arrive wrapped in an AggregateException.
    /// </summary>
    public float getTag(uint tagNumber, System.Threading.CancellationToken cancel)
    {

      // Chains .Result on the task and .Value on the Result in one expression, so the intermediate
      // Result is never available to inspect.
      return ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).GetClientTagTaskAsync((int)tagNumber, this.sourceClientId, this.targetClientId, (Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).Result.Value;
    }
    /// <summary>
    /// Tag read that passes both Some(timeout) and Some(cancel).
    /// </summary>
    public System.Threading.Tasks.Task<ZenroTra.Result<float>> getTagAsync(uint tagNumber, int timeout, System.Threading.CancellationToken cancel)
    {

      return ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).GetClientTagTaskAsync((int)tagNumber, this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Blocking tag read with a timeout and a token. It unwraps the task and the Result as the
    /// overload above does.
    /// </summary>
    public float getTag(uint tagNumber, int timeout, System.Threading.CancellationToken cancel)
    {

      return ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).GetClientTagTaskAsync((int)tagNumber, this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).Result.Value;
    }
    /// <summary>
    /// Explicit interface implementation with an empty body. It is reachable only through an
    /// IDisposable reference or a using block, and disposing this wrapper neither closes nor
    /// releases mcuUnit or its connection.
    /// </summary>
    void System.IDisposable.Dispose() { }
  }
}
