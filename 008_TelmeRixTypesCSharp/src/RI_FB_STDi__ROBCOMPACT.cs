/*
 * Exposes a device's remote operations as typed .NET methods that forward every call over the
 * connection held by a Steuerungseinheit_MCU. Each method reads the MCU's cnn at call time and
 * passes it a function number, an F# list of boxed arguments, the source and target client ids
 * stored at construction, an optional timeout and an optional cancellation token. Numbered
 * operations that return data have eight overloads (async or blocking, with or without timeout,
 * bytes or text), and those returning nothing have four. Tag reads and writes use dedicated tag
 * calls instead of numbered function calls. The class holds only the three constructor values and
 * takes no lock, so concurrent use rests on the connection.
 */
using System;
using ZenroTra;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using System.Threading;
using System.Threading.Tasks;

namespace TelmeRixTypesCSharp
{
namespace Devices 
{

/// <summary>
/// CompilationMapping with ObjectType marks the class the way F# marks its own class types, so F#
/// callers see an ordinary object type; Serializable covers the three fields, so serializing an
/// instance also needs the referenced Steuerungseinheit_MCU to be serializable.
/// </summary>
[Serializable()]
[CompilationMapping(SourceConstructFlags.ObjectType)]
public class RI_FB_STDi__ROBCOMPACT : System.IDisposable
{
  /// <summary>
  /// The only route to the connection; the field is set once, but its cnn is read anew on every
  /// call, so a connection replaced on the MCU is used by the next call without rebuilding this
  /// object.
  /// </summary>
  internal Steuerungseinheit_MCU _mcu1;
  /// <summary>
  /// Passed as the target id on every call, after the source id.
  /// </summary>
  internal int _clientTargetId;
  /// <summary>
  /// Passed as the source id on every call, ahead of the target id.
  /// </summary>
  internal int _clientSourceId;

  /// <summary>
  /// The constructor takes the target id before the source id, while every call passes source then
  /// target, so swapped arguments here address the wrong client without any error; none of the
  /// three values is checked.
  /// </summary>
  public RI_FB_STDi__ROBCOMPACT(Steuerungseinheit_MCU mcu, int clientIdTarget, int clientIdSource)
  {
    _mcu1 = mcu;
    _clientTargetId = clientIdTarget;
    _clientSourceId = clientIdSource;
  }

  /// <summary>
  /// Returns the same MCU instance given to the constructor.
  /// </summary>
  public Steuerungseinheit_MCU mcu {get { return this._mcu1; }}
  /// <summary>
  /// Reads cnn at the moment of the call rather than a copy captured at construction.
  /// </summary>
  public ZenroTra.ITelmeRixClientCommunicationCS connection {get { var o1 = this._mcu1; return o1.cnn; }}
  public int clientIdSource {get { return this._clientSourceId; }}
  public int clientIdTarget {get { return this._clientTargetId; }}
  /// <summary>
  /// Echo sends function number 14 with one byte-array argument; this form has no timeout of its
  /// own but can be cancelled through the token.
  /// </summary>
  public Task<byte[]> echoAsync(byte[] echoString,CancellationToken cancel)
  { var o1 = this._mcu1;
// Singleton builds a one-element F# list, so the device receives exactly one argument; a null
// array still becomes that one element. A null FSharpOption is F#'s None, so no timeout is given,
// while the token is wrapped in Some.
return ((ZenroTra.ITelmeRixClientCommunicationCS)(o1.cnn)).ClientFunctionCallTaskAsync<byte[]>(14, ListModule.Singleton<object>(echoString), this._clientSourceId, this._clientTargetId, (FSharpOption<int>) null, FSharpOption<CancellationToken>.Some(cancel));
}
  /// <summary>
  /// Blocking echo with neither timeout nor token, so nothing on this side can cancel the wait.
  /// </summary>
  public byte[] echo(byte[] echoString)
  { var o1 = this._mcu1;
// The task is started and its awaiter taken in one step; the thread then blocks in GetResult
// below.
var at1 = ((ZenroTra.ITelmeRixClientCommunicationCS)(o1.cnn)).ClientFunctionCallTaskAsync<byte[]>(14, ListModule.Singleton<object>(echoString), this._clientSourceId, this._clientTargetId, (FSharpOption<int>) null, (FSharpOption<CancellationToken>) null).GetAwaiter();
return at1.GetResult();
}
  /// <summary>
  /// Same request as the two-argument async echo, plus a per-call timeout.
  /// </summary>
  public Task<byte[]> echoAsync(byte[] echoString,int timeout,CancellationToken cancel)
  { var o1 = this._mcu1;
// The int timeout is passed unchanged inside Some; its unit and how zero or negative values are
// treated are decided by the connection.
return ((ZenroTra.ITelmeRixClientCommunicationCS)(o1.cnn)).ClientFunctionCallTaskAsync<byte[]>(14, ListModule.Singleton<object>(echoString), this._clientSourceId, this._clientTargetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
}
  /// <summary>
  /// Blocking echo with a timeout but no token.
  /// </summary>
  public byte[] echo(byte[] echoString,int timeout)
  { var o1 = this._mcu1;
// .Result blocks and wraps any failure in AggregateException, so a caller catching specific
// exceptions must unwrap InnerException here but not in echo(byte[]).
return (((ZenroTra.ITelmeRixClientCommunicationCS)(o1.cnn)).ClientFunctionCallTaskAsync<byte[]>(14, ListModule.Singleton<object>(echoString), this._clientSourceId, this._clientTargetId, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>) null)).Result;
}
  /// <summary>
  /// Sends the same function number 14 as echoAsync; only the requested result type differs.
  /// </summary>
  public Task<string> echo_AsTextAsync(byte[] echoString,CancellationToken cancel)
  { var o1 = this._mcu1;
// Turning the reply into a string is left to ClientFunctionCallTaskAsync<string>; no conversion
// happens in this class.
return ((ZenroTra.ITelmeRixClientCommunicationCS)(o1.cnn)).ClientFunctionCallTaskAsync<string>(14, ListModule.Singleton<object>(echoString), this._clientSourceId, this._clientTargetId, (FSharpOption<int>) null, FSharpOption<CancellationToken>.Some(cancel));
}
  /// <summary>
  /// Blocking text echo without timeout or token.
  /// </summary>
  public string echo_AsText(byte[] echoString)
  { var o1 = this._mcu1;
// Failures arrive wrapped in AggregateException because of .Result.
return (((ZenroTra.ITelmeRixClientCommunicationCS)(o1.cnn)).ClientFunctionCallTaskAsync<string>(14, ListModule.Singleton<object>(echoString), this._clientSourceId, this._clientTargetId, (FSharpOption<int>) null, (FSharpOption<CancellationToken>) null)).Result;
}
  /// <summary>
  /// Text echo with both a timeout and a token.
  /// </summary>
  public Task<string> echo_AsTextAsync(byte[] echoString,int timeout,CancellationToken cancel)
  { var o1 = this._mcu1;
return ((ZenroTra.ITelmeRixClientCommunicationCS)(o1.cnn)).ClientFunctionCallTaskAsync<string>(14, ListModule.Singleton<object>(echoString), this._clientSourceId, this._clientTargetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
}
  /// <summary>
  /// Blocking text echo with a timeout; the cancellation option is None.
  /// </summary>
  public string echo_AsText(byte[] echoString,int timeout)
  { var o1 = this._mcu1;
// The thread blocks until the connection completes or fails the task.
return (((ZenroTra.ITelmeRixClientCommunicationCS)(o1.cnn)).ClientFunctionCallTaskAsync<string>(14, ListModule.Singleton<object>(echoString), this._clientSourceId, this._clientTargetId, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>) null)).Result;
}
  /// <summary>
  /// Function number 105 takes no arguments.
  /// </summary>
  public Task<byte[]> getClientActualTagListAsync(CancellationToken cancel)
  { var o1 = this._mcu1;
// An empty F# list is sent rather than null, so the connection sees a call with zero arguments.
return ((ZenroTra.ITelmeRixClientCommunicationCS)(o1.cnn)).ClientFunctionCallTaskAsync<byte[]>(105, FSharpList<object>.Empty, this._clientSourceId, this._clientTargetId, (FSharpOption<int>) null, FSharpOption<CancellationToken>.Some(cancel));
}
  /// <summary>
  /// Blocking form with no timeout or token.
  /// </summary>
  public byte[] getClientActualTagList()
  { var o1 = this._mcu1;
var at1 = ((ZenroTra.ITelmeRixClientCommunicationCS)(o1.cnn)).ClientFunctionCallTaskAsync<byte[]>(105, FSharpList<object>.Empty, this._clientSourceId, this._clientTargetId, (FSharpOption<int>) null, (FSharpOption<CancellationToken>) null).GetAwaiter();
// Exceptions come out unwrapped, as in echo(byte[]).
return at1.GetResult();
}
  /// <summary>
  /// Adds a per-call timeout to the token-only form.
  /// </summary>
  public Task<byte[]> getClientActualTagListAsync(int timeout,CancellationToken cancel)
  { var o1 = this._mcu1;
return ((ZenroTra.ITelmeRixClientCommunicationCS)(o1.cnn)).ClientFunctionCallTaskAsync<byte[]>(105, FSharpList<object>.Empty, this._clientSourceId, this._clientTargetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
}
  /// <summary>
  /// Blocking with a timeout; failures surface as AggregateException from .Result.
  /// </summary>
  public byte[] getClientActualTagList(int timeout)
  { var o1 = this._mcu1;
return (((ZenroTra.ITelmeRixClientCommunicationCS)(o1.cnn)).ClientFunctionCallTaskAsync<byte[]>(105, FSharpList<object>.Empty, this._clientSourceId, this._clientTargetId, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>) null)).Result;
}
  /// <summary>
  /// Same function number 105, with the reply requested as a string.
  /// </summary>
  public Task<string> getClientActualTagList_AsTextAsync(CancellationToken cancel)
  { var o1 = this._mcu1;
return ((ZenroTra.ITelmeRixClientCommunicationCS)(o1.cnn)).ClientFunctionCallTaskAsync<string>(105, FSharpList<object>.Empty, this._clientSourceId, this._clientTargetId, (FSharpOption<int>) null, FSharpOption<CancellationToken>.Some(cancel));
}
  /// <summary>
  /// Blocking text form without timeout or token; .Result wraps failures.
  /// </summary>
  public string getClientActualTagList_AsText()
  { var o1 = this._mcu1;
return (((ZenroTra.ITelmeRixClientCommunicationCS)(o1.cnn)).ClientFunctionCallTaskAsync<string>(105, FSharpList<object>.Empty, this._clientSourceId, this._clientTargetId, (FSharpOption<int>) null, (FSharpOption<CancellationToken>) null)).Result;
}
  /// <summary>
  /// Text form with both timeout and token.
  /// </summary>
  public Task<string> getClientActualTagList_AsTextAsync(int timeout,CancellationToken cancel)
  { var o1 = this._mcu1;
return ((ZenroTra.ITelmeRixClientCommunicationCS)(o1.cnn)).ClientFunctionCallTaskAsync<string>(105, FSharpList<object>.Empty, this._clientSourceId, this._clientTargetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
}
  /// <summary>
  /// Blocking text form with a timeout only.
  /// </summary>
  public string getClientActualTagList_AsText(int timeout)
  { var o1 = this._mcu1;
return (((ZenroTra.ITelmeRixClientCommunicationCS)(o1.cnn)).ClientFunctionCallTaskAsync<string>(105, FSharpList<object>.Empty, this._clientSourceId, this._clientTargetId, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>) null)).Result;
}
  /// <summary>
  /// Function number 92 takes two unsigned arguments, offset then type.
  /// </summary>
  public Task<byte[]> getDataFileAsync(uint offset,uint type,CancellationToken cancel)
  { var o1 = this._mcu1;
// The array order fixes the argument order: offset 512 and type 3 become the list [512u; 3u].
// Boxing keeps both as uint, so the connection receives unsigned values rather than ints.
return ((ZenroTra.ITelmeRixClientCommunicationCS)(o1.cnn)).ClientFunctionCallTaskAsync<byte[]>(92, ListModule.OfArray(new object[]{offset,type}), this._clientSourceId, this._clientTargetId, (FSharpOption<int>) null, FSharpOption<CancellationToken>.Some(cancel));
}
  /// <summary>
  /// Blocking form; no timeout and no token.
  /// </summary>
  public byte[] getDataFile(uint offset,uint type)
  { var o1 = this._mcu1;
var at1 = ((ZenroTra.ITelmeRixClientCommunicationCS)(o1.cnn)).ClientFunctionCallTaskAsync<byte[]>(92, ListModule.OfArray(new object[]{offset,type}), this._clientSourceId, this._clientTargetId, (FSharpOption<int>) null, (FSharpOption<CancellationToken>) null).GetAwaiter();
// GetResult rethrows the original exception rather than an AggregateException.
return at1.GetResult();
}
  /// <summary>
  /// Adds a per-call timeout to the token form.
  /// </summary>
  public Task<byte[]> getDataFileAsync(uint offset,uint type,int timeout,CancellationToken cancel)
  { var o1 = this._mcu1;
return ((ZenroTra.ITelmeRixClientCommunicationCS)(o1.cnn)).ClientFunctionCallTaskAsync<byte[]>(92, ListModule.OfArray(new object[]{offset,type}), this._clientSourceId, this._clientTargetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
}
  /// <summary>
  /// Blocking with a timeout; .Result wraps failures in AggregateException.
  /// </summary>
  public byte[] getDataFile(uint offset,uint type,int timeout)
  { var o1 = this._mcu1;
return (((ZenroTra.ITelmeRixClientCommunicationCS)(o1.cnn)).ClientFunctionCallTaskAsync<byte[]>(92, ListModule.OfArray(new object[]{offset,type}), this._clientSourceId, this._clientTargetId, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>) null)).Result;
}
  /// <summary>
  /// Same function number 92 and argument order, with the reply requested as a string.
  /// </summary>
  public Task<string> getDataFile_AsTextAsync(uint offset,uint type,CancellationToken cancel)
  { var o1 = this._mcu1;
return ((ZenroTra.ITelmeRixClientCommunicationCS)(o1.cnn)).ClientFunctionCallTaskAsync<string>(92, ListModule.OfArray(new object[]{offset,type}), this._clientSourceId, this._clientTargetId, (FSharpOption<int>) null, FSharpOption<CancellationToken>.Some(cancel));
}
  /// <summary>
  /// Blocking text form without timeout or token.
  /// </summary>
  public string getDataFile_AsText(uint offset,uint type)
  { var o1 = this._mcu1;
return (((ZenroTra.ITelmeRixClientCommunicationCS)(o1.cnn)).ClientFunctionCallTaskAsync<string>(92, ListModule.OfArray(new object[]{offset,type}), this._clientSourceId, this._clientTargetId, (FSharpOption<int>) null, (FSharpOption<CancellationToken>) null)).Result;
}
  /// <summary>
  /// Text form with both timeout and token.
  /// </summary>
  public Task<string> getDataFile_AsTextAsync(uint offset,uint type,int timeout,CancellationToken cancel)
  { var o1 = this._mcu1;
return ((ZenroTra.ITelmeRixClientCommunicationCS)(o1.cnn)).ClientFunctionCallTaskAsync<string>(92, ListModule.OfArray(new object[]{offset,type}), this._clientSourceId, this._clientTargetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
}
  /// <summary>
  /// Blocking text form with a timeout only.
  /// </summary>
  public string getDataFile_AsText(uint offset,uint type,int timeout)
  { var o1 = this._mcu1;
return (((ZenroTra.ITelmeRixClientCommunicationCS)(o1.cnn)).ClientFunctionCallTaskAsync<string>(92, ListModule.OfArray(new object[]{offset,type}), this._clientSourceId, this._clientTargetId, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>) null)).Result;
}
  /// <summary>
  /// Function number 4 takes one byte-array argument, id.
  /// </summary>
  public Task<byte[]> identifierAsync(byte[] id,CancellationToken cancel)
  { var o1 = this._mcu1;
// id is wrapped in a one-element list, null included, exactly as echo does.
return ((ZenroTra.ITelmeRixClientCommunicationCS)(o1.cnn)).ClientFunctionCallTaskAsync<byte[]>(4, ListModule.Singleton<object>(id), this._clientSourceId, this._clientTargetId, (FSharpOption<int>) null, FSharpOption<CancellationToken>.Some(cancel));
}
  /// <summary>
  /// Blocking form; exceptions surface unwrapped through GetResult.
  /// </summary>
  public byte[] identifier(byte[] id)
  { var o1 = this._mcu1;
var at1 = ((ZenroTra.ITelmeRixClientCommunicationCS)(o1.cnn)).ClientFunctionCallTaskAsync<byte[]>(4, ListModule.Singleton<object>(id), this._clientSourceId, this._clientTargetId, (FSharpOption<int>) null, (FSharpOption<CancellationToken>) null).GetAwaiter();
return at1.GetResult();
}
  /// <summary>
  /// Adds a per-call timeout to the token form.
  /// </summary>
  public Task<byte[]> identifierAsync(byte[] id,int timeout,CancellationToken cancel)
  { var o1 = this._mcu1;
return ((ZenroTra.ITelmeRixClientCommunicationCS)(o1.cnn)).ClientFunctionCallTaskAsync<byte[]>(4, ListModule.Singleton<object>(id), this._clientSourceId, this._clientTargetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
}
  /// <summary>
  /// Blocking with a timeout; .Result wraps failures in AggregateException.
  /// </summary>
  public byte[] identifier(byte[] id,int timeout)
  { var o1 = this._mcu1;
return (((ZenroTra.ITelmeRixClientCommunicationCS)(o1.cnn)).ClientFunctionCallTaskAsync<byte[]>(4, ListModule.Singleton<object>(id), this._clientSourceId, this._clientTargetId, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>) null)).Result;
}
  /// <summary>
  /// Same function number 4, with the reply requested as a string.
  /// </summary>
  public Task<string> identifier_AsTextAsync(byte[] id,CancellationToken cancel)
  { var o1 = this._mcu1;
return ((ZenroTra.ITelmeRixClientCommunicationCS)(o1.cnn)).ClientFunctionCallTaskAsync<string>(4, ListModule.Singleton<object>(id), this._clientSourceId, this._clientTargetId, (FSharpOption<int>) null, FSharpOption<CancellationToken>.Some(cancel));
}
  /// <summary>
  /// Blocking text form without timeout or token.
  /// </summary>
  public string identifier_AsText(byte[] id)
  { var o1 = this._mcu1;
return (((ZenroTra.ITelmeRixClientCommunicationCS)(o1.cnn)).ClientFunctionCallTaskAsync<string>(4, ListModule.Singleton<object>(id), this._clientSourceId, this._clientTargetId, (FSharpOption<int>) null, (FSharpOption<CancellationToken>) null)).Result;
}
  /// <summary>
  /// Text form with both timeout and token.
  /// </summary>
  public Task<string> identifier_AsTextAsync(byte[] id,int timeout,CancellationToken cancel)
  { var o1 = this._mcu1;
return ((ZenroTra.ITelmeRixClientCommunicationCS)(o1.cnn)).ClientFunctionCallTaskAsync<string>(4, ListModule.Singleton<object>(id), this._clientSourceId, this._clientTargetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
}
  /// <summary>
  /// Blocking text form with a timeout only.
  /// </summary>
  public string identifier_AsText(byte[] id,int timeout)
  { var o1 = this._mcu1;
return (((ZenroTra.ITelmeRixClientCommunicationCS)(o1.cnn)).ClientFunctionCallTaskAsync<string>(4, ListModule.Singleton<object>(id), this._clientSourceId, this._clientTargetId, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>) null)).Result;
}
  /// <summary>
  /// Function number 5 takes no arguments and yields F# Unit, which carries no value; awaiting the
  /// task only shows that the call completed or failed.
  /// </summary>
  public Task<Microsoft.FSharp.Core.Unit> keepAliveAsync(CancellationToken cancel)
  { var o1 = this._mcu1;
// An empty list is sent, as with the tag-list call.
return ((ZenroTra.ITelmeRixClientCommunicationCS)(o1.cnn)).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(5, FSharpList<object>.Empty, this._clientSourceId, this._clientTargetId, (FSharpOption<int>) null, FSharpOption<CancellationToken>.Some(cancel));
}
  /// <summary>
  /// The Unit result is dropped; GetAwaiter().GetResult() only blocks and rethrows the task's
  /// exception unwrapped.
  /// </summary>
  public void keepAlive()
  { var o1 = this._mcu1;
((ZenroTra.ITelmeRixClientCommunicationCS)(o1.cnn)).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(5, FSharpList<object>.Empty, this._clientSourceId, this._clientTargetId, (FSharpOption<int>) null, (FSharpOption<CancellationToken>) null).GetAwaiter().GetResult();
}
  /// <summary>
  /// Adds a per-call timeout to the token form.
  /// </summary>
  public Task<Microsoft.FSharp.Core.Unit> keepAliveAsync(int timeout,CancellationToken cancel)
  { var o1 = this._mcu1;
return ((ZenroTra.ITelmeRixClientCommunicationCS)(o1.cnn)).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(5, FSharpList<object>.Empty, this._clientSourceId, this._clientTargetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
}
  /// <summary>
  /// .Wait() blocks like the other blocking form but reports failure as AggregateException.
  /// </summary>
  public void keepAlive(int timeout)
  { var o1 = this._mcu1;
((ZenroTra.ITelmeRixClientCommunicationCS)(o1.cnn)).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(5, FSharpList<object>.Empty, this._clientSourceId, this._clientTargetId, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>) null).Wait();
}
  /// <summary>
  /// Function number 15 takes two arguments, notifyNumber first and arg2 second, and returns
  /// nothing.
  /// </summary>
  public Task<Microsoft.FSharp.Core.Unit> notifyFunctionAsync(uint notifyNumber,byte[] arg2,CancellationToken cancel)
  { var o1 = this._mcu1;
// notifyNumber is boxed as uint, and a null arg2 still occupies the second list slot.
return ((ZenroTra.ITelmeRixClientCommunicationCS)(o1.cnn)).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(15, ListModule.OfArray(new object[]{notifyNumber,arg2}), this._clientSourceId, this._clientTargetId, (FSharpOption<int>) null, FSharpOption<CancellationToken>.Some(cancel));
}
  /// <summary>
  /// Blocking form; the Unit result is discarded after GetResult.
  /// </summary>
  public void notifyFunction(uint notifyNumber,byte[] arg2)
  { var o1 = this._mcu1;
var at1 = ((ZenroTra.ITelmeRixClientCommunicationCS)(o1.cnn)).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(15, ListModule.OfArray(new object[]{notifyNumber,arg2}), this._clientSourceId, this._clientTargetId, (FSharpOption<int>) null, (FSharpOption<CancellationToken>) null).GetAwaiter();
// Called only to wait and to rethrow any failure unwrapped.
at1.GetResult();
}
  /// <summary>
  /// Adds a per-call timeout to the token form.
  /// </summary>
  public Task<Microsoft.FSharp.Core.Unit> notifyFunctionAsync(uint notifyNumber,byte[] arg2,int timeout,CancellationToken cancel)
  { var o1 = this._mcu1;
return ((ZenroTra.ITelmeRixClientCommunicationCS)(o1.cnn)).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(15, ListModule.OfArray(new object[]{notifyNumber,arg2}), this._clientSourceId, this._clientTargetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
}
  /// <summary>
  /// Blocking with a timeout; .Wait() reports failures as AggregateException.
  /// </summary>
  public void notifyFunction(uint notifyNumber,byte[] arg2,int timeout)
  { var o1 = this._mcu1;
((ZenroTra.ITelmeRixClientCommunicationCS)(o1.cnn)).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(15, ListModule.OfArray(new object[]{notifyNumber,arg2}), this._clientSourceId, this._clientTargetId, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>) null).Wait();
}
  /// <summary>
  /// Function number 99 takes one byte-array argument, routeInfo, and returns bytes.
  /// </summary>
  public Task<byte[]> routeAsync(byte[] routeInfo,CancellationToken cancel)
  { var o1 = this._mcu1;
return ((ZenroTra.ITelmeRixClientCommunicationCS)(o1.cnn)).ClientFunctionCallTaskAsync<byte[]>(99, ListModule.Singleton<object>(routeInfo), this._clientSourceId, this._clientTargetId, (FSharpOption<int>) null, FSharpOption<CancellationToken>.Some(cancel));
}
  /// <summary>
  /// Blocking form without timeout or token; exceptions arrive unwrapped.
  /// </summary>
  public byte[] route(byte[] routeInfo)
  { var o1 = this._mcu1;
var at1 = ((ZenroTra.ITelmeRixClientCommunicationCS)(o1.cnn)).ClientFunctionCallTaskAsync<byte[]>(99, ListModule.Singleton<object>(routeInfo), this._clientSourceId, this._clientTargetId, (FSharpOption<int>) null, (FSharpOption<CancellationToken>) null).GetAwaiter();
return at1.GetResult();
}
  /// <summary>
  /// Adds a per-call timeout to the token form.
  /// </summary>
  public Task<byte[]> routeAsync(byte[] routeInfo,int timeout,CancellationToken cancel)
  { var o1 = this._mcu1;
return ((ZenroTra.ITelmeRixClientCommunicationCS)(o1.cnn)).ClientFunctionCallTaskAsync<byte[]>(99, ListModule.Singleton<object>(routeInfo), this._clientSourceId, this._clientTargetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
}
  /// <summary>
  /// Blocking with a timeout; .Result wraps failures.
  /// </summary>
  public byte[] route(byte[] routeInfo,int timeout)
  { var o1 = this._mcu1;
return (((ZenroTra.ITelmeRixClientCommunicationCS)(o1.cnn)).ClientFunctionCallTaskAsync<byte[]>(99, ListModule.Singleton<object>(routeInfo), this._clientSourceId, this._clientTargetId, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>) null)).Result;
}
  /// <summary>
  /// Same function number 99, with the reply requested as a string.
  /// </summary>
  public Task<string> route_AsTextAsync(byte[] routeInfo,CancellationToken cancel)
  { var o1 = this._mcu1;
return ((ZenroTra.ITelmeRixClientCommunicationCS)(o1.cnn)).ClientFunctionCallTaskAsync<string>(99, ListModule.Singleton<object>(routeInfo), this._clientSourceId, this._clientTargetId, (FSharpOption<int>) null, FSharpOption<CancellationToken>.Some(cancel));
}
  /// <summary>
  /// Blocking text form without timeout or token.
  /// </summary>
  public string route_AsText(byte[] routeInfo)
  { var o1 = this._mcu1;
return (((ZenroTra.ITelmeRixClientCommunicationCS)(o1.cnn)).ClientFunctionCallTaskAsync<string>(99, ListModule.Singleton<object>(routeInfo), this._clientSourceId, this._clientTargetId, (FSharpOption<int>) null, (FSharpOption<CancellationToken>) null)).Result;
}
  /// <summary>
  /// Text form with both timeout and token.
  /// </summary>
  public Task<string> route_AsTextAsync(byte[] routeInfo,int timeout,CancellationToken cancel)
  { var o1 = this._mcu1;
return ((ZenroTra.ITelmeRixClientCommunicationCS)(o1.cnn)).ClientFunctionCallTaskAsync<string>(99, ListModule.Singleton<object>(routeInfo), this._clientSourceId, this._clientTargetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
}
  /// <summary>
  /// Blocking text form with a timeout only.
  /// </summary>
  public string route_AsText(byte[] routeInfo,int timeout)
  { var o1 = this._mcu1;
return (((ZenroTra.ITelmeRixClientCommunicationCS)(o1.cnn)).ClientFunctionCallTaskAsync<string>(99, ListModule.Singleton<object>(routeInfo), this._clientSourceId, this._clientTargetId, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>) null)).Result;
}
  /// <summary>
  /// Function number 100 takes one byte-array argument and returns nothing.
  /// </summary>
  public Task<Microsoft.FSharp.Core.Unit> setClientNotificationSetupAsync(byte[] notificationSetup,CancellationToken cancel)
  { var o1 = this._mcu1;
return ((ZenroTra.ITelmeRixClientCommunicationCS)(o1.cnn)).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(100, ListModule.Singleton<object>(notificationSetup), this._clientSourceId, this._clientTargetId, (FSharpOption<int>) null, FSharpOption<CancellationToken>.Some(cancel));
}
  /// <summary>
  /// Blocking form; the Unit result is discarded after GetResult.
  /// </summary>
  public void setClientNotificationSetup(byte[] notificationSetup)
  { var o1 = this._mcu1;
var at1 = ((ZenroTra.ITelmeRixClientCommunicationCS)(o1.cnn)).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(100, ListModule.Singleton<object>(notificationSetup), this._clientSourceId, this._clientTargetId, (FSharpOption<int>) null, (FSharpOption<CancellationToken>) null).GetAwaiter();
at1.GetResult();
}
  /// <summary>
  /// Adds a per-call timeout to the token form.
  /// </summary>
  public Task<Microsoft.FSharp.Core.Unit> setClientNotificationSetupAsync(byte[] notificationSetup,int timeout,CancellationToken cancel)
  { var o1 = this._mcu1;
return ((ZenroTra.ITelmeRixClientCommunicationCS)(o1.cnn)).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(100, ListModule.Singleton<object>(notificationSetup), this._clientSourceId, this._clientTargetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
}
  /// <summary>
  /// Blocking with a timeout; .Wait() reports failures as AggregateException.
  /// </summary>
  public void setClientNotificationSetup(byte[] notificationSetup,int timeout)
  { var o1 = this._mcu1;
((ZenroTra.ITelmeRixClientCommunicationCS)(o1.cnn)).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(100, ListModule.Singleton<object>(notificationSetup), this._clientSourceId, this._clientTargetId, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>) null).Wait();
}
  /// <summary>
  /// Function number 7 takes one byte-array argument and returns nothing.
  /// </summary>
  public Task<Microsoft.FSharp.Core.Unit> setDeviceDetailsAsync(byte[] deviceDetails,CancellationToken cancel)
  { var o1 = this._mcu1;
return ((ZenroTra.ITelmeRixClientCommunicationCS)(o1.cnn)).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, ListModule.Singleton<object>(deviceDetails), this._clientSourceId, this._clientTargetId, (FSharpOption<int>) null, FSharpOption<CancellationToken>.Some(cancel));
}
  /// <summary>
  /// Blocking form; exceptions arrive unwrapped through GetResult.
  /// </summary>
  public void setDeviceDetails(byte[] deviceDetails)
  { var o1 = this._mcu1;
var at1 = ((ZenroTra.ITelmeRixClientCommunicationCS)(o1.cnn)).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, ListModule.Singleton<object>(deviceDetails), this._clientSourceId, this._clientTargetId, (FSharpOption<int>) null, (FSharpOption<CancellationToken>) null).GetAwaiter();
at1.GetResult();
}
  /// <summary>
  /// Adds a per-call timeout to the token form.
  /// </summary>
  public Task<Microsoft.FSharp.Core.Unit> setDeviceDetailsAsync(byte[] deviceDetails,int timeout,CancellationToken cancel)
  { var o1 = this._mcu1;
return ((ZenroTra.ITelmeRixClientCommunicationCS)(o1.cnn)).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, ListModule.Singleton<object>(deviceDetails), this._clientSourceId, this._clientTargetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
}
  /// <summary>
  /// Blocking with a timeout; .Wait() wraps failures in AggregateException.
  /// </summary>
  public void setDeviceDetails(byte[] deviceDetails,int timeout)
  { var o1 = this._mcu1;
((ZenroTra.ITelmeRixClientCommunicationCS)(o1.cnn)).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, ListModule.Singleton<object>(deviceDetails), this._clientSourceId, this._clientTargetId, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>) null).Wait();
}
  /// <summary>
  /// Tag writes use the connection's dedicated SetClientTagTaskAsync rather than the generic
  /// function call with a number, and they return a ZenroTra.Result that the async caller must
  /// inspect itself.
  /// </summary>
  public Task<ZenroTra.Result<Microsoft.FSharp.Core.Unit>> setTagAsync(uint tagNumber,float value,CancellationToken cancel)
  { var o1 = this._mcu1;
// tagNumber is converted unchecked, so values above int.MaxValue wrap instead of throwing:
// 2147483648 becomes -2147483648 and 4294967295 becomes -1, and the connection receives those
// negative numbers. The float value is passed as given, with no timeout option.
return ((ZenroTra.ITelmeRixClientCommunicationCS)(o1.cnn)).SetClientTagTaskAsync(unchecked((int)(tagNumber)), value, this._clientSourceId, this._clientTargetId, (FSharpOption<int>) null, FSharpOption<CancellationToken>.Some(cancel));
}
  /// <summary>
  /// This blocks until the write completes and reads Value from the returned ZenroTra.Result.
  /// .Result reports task failures and cancellation as an
  /// AggregateException.
  /// </summary>
  public void setTag(uint tagNumber,float value,CancellationToken cancel)
  { var o1 = this._mcu1;
// Unlike the blocking numbered calls, this overload requires a token, so a caller with nothing to
// cancel passes CancellationToken.None; the discard exists only to force the Value read.
_ = ((ZenroTra.ITelmeRixClientCommunicationCS)(o1.cnn)).SetClientTagTaskAsync(unchecked((int)(tagNumber)), value, this._clientSourceId, this._clientTargetId, (FSharpOption<int>) null, FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
}
  /// <summary>
  /// Same tag write with a per-call timeout added.
  /// </summary>
  public Task<ZenroTra.Result<Microsoft.FSharp.Core.Unit>> setTagAsync(uint tagNumber,float value,int timeout,CancellationToken cancel)
  { var o1 = this._mcu1;
// Same unchecked tag-number wrap as the token-only form.
return ((ZenroTra.ITelmeRixClientCommunicationCS)(o1.cnn)).SetClientTagTaskAsync(unchecked((int)(tagNumber)), value, this._clientSourceId, this._clientTargetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
}
  /// <summary>
  /// Blocking write with both timeout and token, unwrapped through .Result.Value like the overload
  /// above.
  /// </summary>
  public void setTag(uint tagNumber,float value,int timeout,CancellationToken cancel)
  { var o1 = this._mcu1;
_ = ((ZenroTra.ITelmeRixClientCommunicationCS)(o1.cnn)).SetClientTagTaskAsync(unchecked((int)(tagNumber)), value, this._clientSourceId, this._clientTargetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
}
  /// <summary>
  /// Tag reads return a ZenroTra.Result&lt;float&gt;; unlike getTag, this async form leaves
  /// unwrapping that result to the caller.
  /// </summary>
  public Task<ZenroTra.Result<float>> getTagAsync(uint tagNumber,CancellationToken cancel)
  { var o1 = this._mcu1;
// The same unchecked cast applies, so reading tag 3000000000 asks the connection for tag
// -1294967296.
return ((ZenroTra.ITelmeRixClientCommunicationCS)(o1.cnn)).GetClientTagTaskAsync(unchecked((int)(tagNumber)), this._clientSourceId, this._clientTargetId, (FSharpOption<int>) null, FSharpOption<CancellationToken>.Some(cancel));
}
  /// <summary>
  /// Requires a token like setTag and passes no timeout.
  /// </summary>
  public float getTag(uint tagNumber,CancellationToken cancel)
  { var o1 = this._mcu1;
// The tag is read to completion on the calling thread and only the Value of the returned
// ZenroTra.Result is handed back. The Result wrapper itself never reaches the caller, so what
// happens on a failed read depends on how that type exposes Value. A failure of the task surfaces
// from .Result as an AggregateException.
return (((ZenroTra.ITelmeRixClientCommunicationCS)(o1.cnn)).GetClientTagTaskAsync(unchecked((int)(tagNumber)), this._clientSourceId, this._clientTargetId, (FSharpOption<int>) null, FSharpOption<CancellationToken>.Some(cancel))).Result.Value;
}
  /// <summary>
  /// Tag read with both timeout and token; the ZenroTra.Result is returned still wrapped.
  /// </summary>
  public Task<ZenroTra.Result<float>> getTagAsync(uint tagNumber,int timeout,CancellationToken cancel)
  { var o1 = this._mcu1;
return ((ZenroTra.ITelmeRixClientCommunicationCS)(o1.cnn)).GetClientTagTaskAsync(unchecked((int)(tagNumber)), this._clientSourceId, this._clientTargetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
}
  /// <summary>
  /// Blocking read with timeout and token, returning only the unwrapped float.
  /// </summary>
  public float getTag(uint tagNumber,int timeout,CancellationToken cancel)
  { var o1 = this._mcu1;
// The timeout is passed to the connection as given.
return (((ZenroTra.ITelmeRixClientCommunicationCS)(o1.cnn)).GetClientTagTaskAsync(unchecked((int)(tagNumber)), this._clientSourceId, this._clientTargetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel))).Result.Value;
}
  /// <summary>
  /// Implemented explicitly, so Dispose is reachable only through IDisposable, as in a using block;
  /// the empty body leaves the MCU and its connection untouched.
  /// </summary>
  void System.IDisposable.Dispose()
  {
}
}

}

}
