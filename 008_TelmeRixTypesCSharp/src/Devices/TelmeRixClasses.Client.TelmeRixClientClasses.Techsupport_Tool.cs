/*
 * Forwards remote function calls, and tag reads and writes, from one client id to another over the
 * connection held by a Steuerungseinheit_MCU. Every call reads mcuUnit.cnn afresh and casts it to
 * ITelmeRixClientCommunicationCS. It then passes a numeric function number, an F# list of
 * arguments, sourceClientId, targetClientId, and optional timeout and cancellation values. Most
 * operations come in four shapes: async with a token, blocking, and both again with a timeout, and
 * _AsText forms repeat the same function number with a string result type. The three values set by
 * the constructor are the only state, no call has to come before another, and Dispose releases
 * nothing.
 */
using System;
using ZenroTra;
using Microsoft.FSharp.Core;
using Ops = Microsoft.FSharp.Core.Operators;
using vc = System.Collections;
using sd = System.Collections.Generic;


namespace TelmeRixTypesCSharp.Devices
{
/// <summary>
/// Serializable covers the fields, so serializing an instance also serializes the
/// Steuerungseinheit_MCU that mcuUnit points to. The CompilationMapping attribute marks the class
/// as an F# object type for tools that read that metadata.
/// </summary>
[Serializable]
  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.ObjectType)]
  public class Techsupport_Tool : object, global::System.IDisposable
  {
    /// <summary>
    /// Only the constructor assigns this within the class. Its cnn member is read on every call and
    /// never cached, so if cnn on the shared MCU object is replaced, the next call uses the new
    /// connection.
    /// </summary>
    internal Steuerungseinheit_MCU mcuUnit;

    /// <summary>
    /// Sent as the destination id on every call, always in the slot right after sourceClientId.
    /// </summary>
    internal int targetClientId;
    public Steuerungseinheit_MCU mcu
    {
      get
      {
        return this.mcuUnit;
      }
    }

    /// <summary>
    /// The methods below repeat this cast inline instead of using this property, so each of them
    /// fails the same way when cnn has the wrong type.
    /// </summary>
    public ITelmeRixClientCommunicationCS connection
    {
      get
      {
        // The cast runs on every access. If cnn does not implement ITelmeRixClientCommunicationCS,
        // it throws InvalidCastException here, not at construction.
        return ((ITelmeRixClientCommunicationCS)this.mcuUnit.cnn);
      }
    }

    /// <summary>
    /// Sent in the slot before targetClientId on every call. Swapping the two fields would reverse
    /// the direction of each request.
    /// </summary>
    internal int sourceClientId;

    /// <summary>
    /// Stores the values without checks. A null mcu is accepted and only fails, with
    /// NullReferenceException, when a method first reads cnn. The parameter order is target then
    /// source, the reverse of the order the ids are passed on each call, so call sites must name or
    /// order them with care.
    /// </summary>
    public Techsupport_Tool(Steuerungseinheit_MCU mcu, int clientIdTarget, int clientIdSource)
    {
      mcuUnit = mcu;
      targetClientId = clientIdTarget;
      sourceClientId = clientIdSource;
    }

    public int clientIdSource
    {
      get
      {
        return this.sourceClientId;
      }
    }

    public int clientIdTarget
    {
      get
      {
        return this.targetClientId;
      }
    }
    
    /// <summary>
    /// Function number 12 with an empty argument list. The timeout slot is null, which F# reads as
    /// None, and the token is wrapped in Some so the caller can cancel the pending request.
    /// </summary>
    public System.Threading.Tasks.Task<byte[]> dateAsync(global::System.Threading.CancellationToken cancel)
    {
      return ((ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<byte[]>(12, Microsoft.FSharp.Collections.FSharpList<object>.Empty, this.sourceClientId, this.targetClientId, null, Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Blocks the calling thread until the reply arrives or the call fails. Both option slots are
    /// null, so neither a timeout nor a token is passed and the wait has no bound set here.
    /// </summary>
    public byte[] date()
    {
      global::System.Runtime.CompilerServices.TaskAwaiter<byte[]> awaiter;
      awaiter = ((ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<byte[]>(12, Microsoft.FSharp.Collections.FSharpList<object>.Empty, this.sourceClientId, this.targetClientId, null, null).GetAwaiter();
      // GetAwaiter().GetResult() rethrows the task's own exception rather than wrapping it in
      // AggregateException. This differs from the .Result used by date(int) and date_AsText.
      return awaiter.GetResult();
    }
    /// <summary>
    /// Identical to dateAsync(cancel) except that the timeout is passed as Some(timeout). What unit
    /// the number is in and what happens when it runs out are decided by
    /// ClientFunctionCallTaskAsync.
    /// </summary>
    public System.Threading.Tasks.Task<byte[]> dateAsync(int timeout, global::System.Threading.CancellationToken cancel)
    {
      return ((ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<byte[]>(12, Microsoft.FSharp.Collections.FSharpList<object>.Empty, this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Blocks on .Result, so a faulted call arrives as AggregateException with the real error
    /// inside. A caller that catches specific exception types must handle both shapes across the
    /// date overloads.
    /// </summary>
    public byte[] date(int timeout)
    {
      return ((ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<byte[]>(12, Microsoft.FSharp.Collections.FSharpList<object>.Empty, this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), null).Result;
    }
    /// <summary>
    /// Differs from dateAsync only in the type argument string. The same function number 12 goes
    /// out, and how the reply becomes text is left to ClientFunctionCallTaskAsync.
    /// </summary>
    public System.Threading.Tasks.Task<string> date_AsTextAsync(global::System.Threading.CancellationToken cancel)
    {
      return ((ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<string>(12, Microsoft.FSharp.Collections.FSharpList<object>.Empty, this.sourceClientId, this.targetClientId, null, Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Uses .Result, not GetAwaiter, so faults come wrapped in AggregateException even though
    /// date() without a timeout unwraps them.
    /// </summary>
    public string date_AsText()
    {
      return ((ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<string>(12, Microsoft.FSharp.Collections.FSharpList<object>.Empty, this.sourceClientId, this.targetClientId, null, null).Result;
    }
    public System.Threading.Tasks.Task<string> date_AsTextAsync(int timeout, global::System.Threading.CancellationToken cancel)
    {
      return ((ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<string>(12, Microsoft.FSharp.Collections.FSharpList<object>.Empty, this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel));
    }
    public string date_AsText(int timeout)
    {
      return ((ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<string>(12, Microsoft.FSharp.Collections.FSharpList<object>.Empty, this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), null).Result;
    }
    /// <summary>
    /// Function number 14 with a one-element list holding echoString as object. A null array is
    /// still consed in, so the list has one null element, not zero, and the request still carries
    /// one argument.
    /// </summary>
    public System.Threading.Tasks.Task<byte[]> echoAsync(byte[] echoString, global::System.Threading.CancellationToken cancel)
    {
      return ((ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<byte[]>(14, Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, null, Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Same unwrapped-exception blocking pattern as date(): no timeout, no token, and GetResult
    /// rethrows the original fault.
    /// </summary>
    public byte[] echo(byte[] echoString)
    {
      global::System.Runtime.CompilerServices.TaskAwaiter<byte[]> awaiter;
      awaiter = ((ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<byte[]>(14, Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, null, null).GetAwaiter();
      return awaiter.GetResult();
    }
    /// <summary>
    /// Adds Some(timeout) to the echoAsync call; the argument list and ids are the same.
    /// </summary>
    public System.Threading.Tasks.Task<byte[]> echoAsync(byte[] echoString, int timeout, global::System.Threading.CancellationToken cancel)
    {
      return ((ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<byte[]>(14, Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Blocks on .Result with a timeout and no token, so the only way out of the wait is the reply,
    /// the timeout or a fault wrapped in AggregateException.
    /// </summary>
    public byte[] echo(byte[] echoString, int timeout)
    {
      return ((ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<byte[]>(14, Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), null).Result;
    }
    /// <summary>
    /// String-typed counterpart of echoAsync: the same bytes go out under function 14, and only the
    /// requested result type changes.
    /// </summary>
    public System.Threading.Tasks.Task<string> echo_AsTextAsync(byte[] echoString, global::System.Threading.CancellationToken cancel)
    {
      return ((ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<string>(14, Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, null, Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Blocking text form with neither timeout nor token; faults come as AggregateException.
    /// </summary>
    public string echo_AsText(byte[] echoString)
    {
      return ((ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<string>(14, Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, null, null).Result;
    }
    public System.Threading.Tasks.Task<string> echo_AsTextAsync(byte[] echoString, int timeout, global::System.Threading.CancellationToken cancel)
    {
      return ((ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<string>(14, Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel));
    }
    public string echo_AsText(byte[] echoString, int timeout)
    {
      return ((ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<string>(14, Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), null).Result;
    }
    /// <summary>
    /// Function number 4 with the single argument id, sent the same way as echo. The blocking
    /// byte[] form without a timeout uses GetAwaiter, and the other blocking forms use .Result.
    /// </summary>
    public System.Threading.Tasks.Task<byte[]> identifierAsync(byte[] id, global::System.Threading.CancellationToken cancel)
    {
      return ((ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<byte[]>(4, Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, null, Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Passes null for both options and unwraps faults through GetResult, like date() and
    /// echo(byte[]).
    /// </summary>
    public byte[] identifier(byte[] id)
    {
      global::System.Runtime.CompilerServices.TaskAwaiter<byte[]> awaiter;
      awaiter = ((ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<byte[]>(4, Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, null, null).GetAwaiter();
      return awaiter.GetResult();
    }
    public System.Threading.Tasks.Task<byte[]> identifierAsync(byte[] id, int timeout, global::System.Threading.CancellationToken cancel)
    {
      return ((ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<byte[]>(4, Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel));
    }
    public byte[] identifier(byte[] id, int timeout)
    {
      return ((ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<byte[]>(4, Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), null).Result;
    }
    /// <summary>
    /// Same function 4 request as identifierAsync, asking for a string result instead of bytes.
    /// </summary>
    public System.Threading.Tasks.Task<string> identifier_AsTextAsync(byte[] id, global::System.Threading.CancellationToken cancel)
    {
      return ((ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<string>(4, Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, null, Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel));
    }
    public string identifier_AsText(byte[] id)
    {
      return ((ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<string>(4, Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, null, null).Result;
    }
    public System.Threading.Tasks.Task<string> identifier_AsTextAsync(byte[] id, int timeout, global::System.Threading.CancellationToken cancel)
    {
      return ((ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<string>(4, Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel));
    }
    public string identifier_AsText(byte[] id, int timeout)
    {
      return ((ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<string>(4, Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), null).Result;
    }
    /// <summary>
    /// Function number 5 with no arguments. The result type is F# Unit, so the task carries no
    /// data, and only whether it completes, faults or is cancelled matters.
    /// </summary>
    public System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.Unit> keepAliveAsync(global::System.Threading.CancellationToken cancel)
    {
      return ((ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<global::Microsoft.FSharp.Core.Unit>(5, Microsoft.FSharp.Collections.FSharpList<object>.Empty, this.sourceClientId, this.targetClientId, null, Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Blocks with no timeout and no token until function 5 completes.
    /// </summary>
    public void keepAlive()
    {
      global::System.Runtime.CompilerServices.TaskAwaiter<global::Microsoft.FSharp.Core.Unit> awaiter;
      awaiter = ((ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<global::Microsoft.FSharp.Core.Unit>(5, Microsoft.FSharp.Collections.FSharpList<object>.Empty, this.sourceClientId, this.targetClientId, null, null).GetAwaiter();
      // GetResult is called only to wait and to rethrow any fault unwrapped; the Unit value is
      // dropped.
      awaiter.GetResult();
    }
    public System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.Unit> keepAliveAsync(int timeout, global::System.Threading.CancellationToken cancel)
    {
      return ((ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<global::Microsoft.FSharp.Core.Unit>(5, Microsoft.FSharp.Collections.FSharpList<object>.Empty, this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Casting to the non-generic Task and calling Wait discards the Unit result. A fault surfaces
    /// as AggregateException here, unlike keepAlive() without a timeout.
    /// </summary>
    public void keepAlive(int timeout)
    {
      ((System.Threading.Tasks.Task)((ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<global::Microsoft.FSharp.Core.Unit>(5, Microsoft.FSharp.Collections.FSharpList<object>.Empty, this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), null)).Wait();
    }
    /// <summary>
    /// Function number 15 with a two-element list in fixed order, notifyNumber first and then arg2.
    /// notifyNumber is boxed as uint and not converted, unlike tagNumber in the tag methods.
    /// </summary>
    public System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, global::System.Threading.CancellationToken cancel)
    {
      return ((ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<global::Microsoft.FSharp.Core.Unit>(15, Microsoft.FSharp.Collections.FSharpList<object>.Cons(notifyNumber, Microsoft.FSharp.Collections.FSharpList<object>.Cons(arg2, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this.sourceClientId, this.targetClientId, null, Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Blocking form with no timeout or token. GetResult rethrows faults unwrapped, and the Unit
    /// result is ignored.
    /// </summary>
    public void notifyFunction(uint notifyNumber, byte[] arg2)
    {
      global::System.Runtime.CompilerServices.TaskAwaiter<global::Microsoft.FSharp.Core.Unit> awaiter;
      awaiter = ((ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<global::Microsoft.FSharp.Core.Unit>(15, Microsoft.FSharp.Collections.FSharpList<object>.Cons(notifyNumber, Microsoft.FSharp.Collections.FSharpList<object>.Cons(arg2, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this.sourceClientId, this.targetClientId, null, null).GetAwaiter();
      awaiter.GetResult();
    }
    public System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, int timeout, global::System.Threading.CancellationToken cancel)
    {
      return ((ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<global::Microsoft.FSharp.Core.Unit>(15, Microsoft.FSharp.Collections.FSharpList<object>.Cons(notifyNumber, Microsoft.FSharp.Collections.FSharpList<object>.Cons(arg2, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Waits through Task.Wait, so faults come as AggregateException, and the two-element list is
    /// built in the same order as in notifyFunctionAsync.
    /// </summary>
    public void notifyFunction(uint notifyNumber, byte[] arg2, int timeout)
    {
      ((System.Threading.Tasks.Task)((ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<global::Microsoft.FSharp.Core.Unit>(15, Microsoft.FSharp.Collections.FSharpList<object>.Cons(notifyNumber, Microsoft.FSharp.Collections.FSharpList<object>.Cons(arg2, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), null)).Wait();
    }
    /// <summary>
    /// Function number 99 with routeInfo as the only argument; the reply is requested as bytes.
    /// </summary>
    public System.Threading.Tasks.Task<byte[]> routeAsync(byte[] routeInfo, global::System.Threading.CancellationToken cancel)
    {
      return ((ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<byte[]>(99, Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, null, Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Blocking form with no timeout or token; faults are unwrapped by GetResult.
    /// </summary>
    public byte[] route(byte[] routeInfo)
    {
      global::System.Runtime.CompilerServices.TaskAwaiter<byte[]> awaiter;
      awaiter = ((ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<byte[]>(99, Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, null, null).GetAwaiter();
      return awaiter.GetResult();
    }
    public System.Threading.Tasks.Task<byte[]> routeAsync(byte[] routeInfo, int timeout, global::System.Threading.CancellationToken cancel)
    {
      return ((ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<byte[]>(99, Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel));
    }
    public byte[] route(byte[] routeInfo, int timeout)
    {
      return ((ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<byte[]>(99, Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), null).Result;
    }
    /// <summary>
    /// Same function 99 request with a string result type.
    /// </summary>
    public System.Threading.Tasks.Task<string> route_AsTextAsync(byte[] routeInfo, global::System.Threading.CancellationToken cancel)
    {
      return ((ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<string>(99, Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, null, Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel));
    }
    public string route_AsText(byte[] routeInfo)
    {
      return ((ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<string>(99, Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, null, null).Result;
    }
    public System.Threading.Tasks.Task<string> route_AsTextAsync(byte[] routeInfo, int timeout, global::System.Threading.CancellationToken cancel)
    {
      return ((ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<string>(99, Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel));
    }
    public string route_AsText(byte[] routeInfo, int timeout)
    {
      return ((ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<string>(99, Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), null).Result;
    }
    /// <summary>
    /// Function number 7 with deviceDetails as the only argument. The result is Unit, so the task
    /// only reports completion, fault or cancellation.
    /// </summary>
    public System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.Unit> setDeviceDetailsAsync(byte[] deviceDetails, global::System.Threading.CancellationToken cancel)
    {
      return ((ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<global::Microsoft.FSharp.Core.Unit>(7, Microsoft.FSharp.Collections.FSharpList<object>.Cons(deviceDetails, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, null, Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Blocks until function 7 completes, with faults rethrown unwrapped and the Unit result
    /// discarded.
    /// </summary>
    public void setDeviceDetails(byte[] deviceDetails)
    {
      global::System.Runtime.CompilerServices.TaskAwaiter<global::Microsoft.FSharp.Core.Unit> awaiter;
      awaiter = ((ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<global::Microsoft.FSharp.Core.Unit>(7, Microsoft.FSharp.Collections.FSharpList<object>.Cons(deviceDetails, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, null, null).GetAwaiter();
      awaiter.GetResult();
    }
    public System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.Unit> setDeviceDetailsAsync(byte[] deviceDetails, int timeout, global::System.Threading.CancellationToken cancel)
    {
      return ((ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<global::Microsoft.FSharp.Core.Unit>(7, Microsoft.FSharp.Collections.FSharpList<object>.Cons(deviceDetails, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// The cast to Task and Wait drop the result; faults arrive wrapped in AggregateException.
    /// </summary>
    public void setDeviceDetails(byte[] deviceDetails, int timeout)
    {
      ((System.Threading.Tasks.Task)((ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<global::Microsoft.FSharp.Core.Unit>(7, Microsoft.FSharp.Collections.FSharpList<object>.Cons(deviceDetails, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), null)).Wait();
    }
    /// <summary>
    /// Uses SetClientTagTaskAsync instead of ClientFunctionCallTaskAsync, so no function number or
    /// argument list is built. The task's Result is returned without being unwrapped, and the
    /// caller must inspect it. The (int) cast of tagNumber is unchecked in C#'s default context:
    /// 3000000000 becomes -1294967296, and 4294967295 becomes -1.
    /// </summary>
    public System.Threading.Tasks.Task<global::ZenroTra.Result<global::Microsoft.FSharp.Core.Unit>> setTagAsync(uint tagNumber, float value, global::System.Threading.CancellationToken cancel)
    {
      // Values up to 2147483647 keep their number through the cast; larger ones wrap to negative
      // as shown above.
      return ((ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).SetClientTagTaskAsync((int)tagNumber, value, this.sourceClientId, this.targetClientId, null, Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Task faults surface here as AggregateException. The Result produced by the write is read
    /// through Value, so an outcome reported inside Result is seen by the caller. Even this
    /// blocking form accepts a cancellation token.
    /// </summary>
    public void setTag(uint tagNumber, float value, global::System.Threading.CancellationToken cancel)
    {
      // .Result blocks first, then Value is read on the finished Result. The discard is there
      // because a bare property read is not a valid C# statement.
      _ = ((ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).SetClientTagTaskAsync((int)tagNumber, value, this.sourceClientId, this.targetClientId, null, Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).Result.Value;
    }
    /// <summary>
    /// Same write as setTagAsync(tagNumber, value, cancel) with the timeout passed as
    /// Some(timeout).
    /// </summary>
    public System.Threading.Tasks.Task<global::ZenroTra.Result<global::Microsoft.FSharp.Core.Unit>> setTagAsync(uint tagNumber, float value, int timeout, global::System.Threading.CancellationToken cancel)
    {
      return ((ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).SetClientTagTaskAsync((int)tagNumber, value, this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Blocks with both timeout and cancellation. The Result of the write is read through Value,
    /// as in setTag without a timeout.
    /// </summary>
    public void setTag(uint tagNumber, float value, int timeout, global::System.Threading.CancellationToken cancel)
    {
      _ = ((ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).SetClientTagTaskAsync((int)tagNumber, value, this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).Result.Value;
    }
    /// <summary>
    /// Returns Result&lt;float&gt; as produced by GetClientTagTaskAsync, without reading Value. The
    /// tag number goes through the same unchecked uint to int cast as in setTag.
    /// </summary>
    public System.Threading.Tasks.Task<global::ZenroTra.Result<float>> getTagAsync(uint tagNumber, global::System.Threading.CancellationToken cancel)
    {
      return ((ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).GetClientTagTaskAsync((int)tagNumber, this.sourceClientId, this.targetClientId, null, Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Unlike the other blocking methods, this one takes a token. It blocks on .Result, so a task
    /// fault arrives as AggregateException, and then Value yields the float read from the tag.
    /// </summary>
    public float getTag(uint tagNumber, global::System.Threading.CancellationToken cancel)
    {
      return ((ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).GetClientTagTaskAsync((int)tagNumber, this.sourceClientId, this.targetClientId, null, Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).Result.Value;
    }
    /// <summary>
    /// Adds Some(timeout) to the getTagAsync request; the ids and tag number are passed as in the
    /// form without a timeout.
    /// </summary>
    public System.Threading.Tasks.Task<global::ZenroTra.Result<float>> getTagAsync(uint tagNumber, int timeout, global::System.Threading.CancellationToken cancel)
    {
      return ((ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).GetClientTagTaskAsync((int)tagNumber, this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Blocks with both timeout and token, then unwraps through Value as getTag(tagNumber, cancel)
    /// does.
    /// </summary>
    public float getTag(uint tagNumber, int timeout, global::System.Threading.CancellationToken cancel)
    {
      return ((ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).GetClientTagTaskAsync((int)tagNumber, this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).Result.Value;
    }
    /// <summary>
    /// Explicit implementation, reachable only through IDisposable, for example from a using
    /// statement. It does nothing, so neither the MCU nor its connection is released, and the
    /// instance still works afterwards.
    /// </summary>
    void global::System.IDisposable.Dispose()
    {
    }
  }
}
