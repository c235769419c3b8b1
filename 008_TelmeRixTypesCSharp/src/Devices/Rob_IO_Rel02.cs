/*
 * Exposes one remote board as typed calls over a Steuerungseinheit_MCU's connection. Each member
 * reads the connection afresh and issues either a numbered function call with its arguments in an
 * F# list or a float tag read or write, using the stored client ids. Most operations come as an
 * async form with a CancellationToken, one that adds a timeout, and blocking forms that wait on
 * the same task. The extin and extout members are fixed-tag shortcuts over tags 5000 to 5015,
 * while setTag and getTag accept any tag number. Members never write the stored fields, so calls
 * need no set order.
 */
using System;
using Microsoft.FSharp.Core;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Collections;
using ZenroTra;
namespace TelmeRixTypesCSharp.Devices
{
/// <summary>
/// One instance addresses one board through the connection of its Steuerungseinheit_MCU. Every call
/// sends _clientIdSource as the source client id and _clientIdTarget as the target client id, in that order. Swapping the two
/// arguments in any call would route the request with source and target reversed.
/// </summary>
[Serializable]
public class Rob_IO_Rel02:IDisposable
{
/// <summary>
/// Every call reads the connection through mcu, so the connection is fetched again on each call
/// rather than captured once. If _mcu is null, every member except clientIdSource and clientIdTarget
/// fails before anything is sent.
/// </summary>
internal Steuerungseinheit_MCU _mcu;
/// <summary>
/// _clientIdTarget is the target id and _clientIdSource is the source id. The declaration order is the reverse of the
/// argument order used in every call below, so check the names and not the position when editing.
/// </summary>
internal int _clientIdTarget, _clientIdSource;

/// <summary>
/// No argument is checked here, so a null unit or any id value is accepted and only matters once a
/// member runs. For example, new Rob_IO_Rel02(unit, 3, 1) stores target 3 and source 1, so every
/// later call passes 1 as the source argument and 3 as the target argument.
/// </summary>
public Rob_IO_Rel02(Steuerungseinheit_MCU mcu, int clientIdTarget, int clientIdSource)
{
    _mcu = mcu;
    // The constructor takes target before source, which matches the field declaration but is the
    // opposite of the order used in the calls. Positional edits here are therefore as easy to get
    // wrong as in the calls, and only the names keep the two ids apart.
    _clientIdTarget = clientIdTarget;
    _clientIdSource = clientIdSource;
}

/// <summary>
/// Returns the field on every read instead of a value captured at construction. Code in the same
/// assembly that reassigns the internal _mcu therefore redirects every later call, including reads
/// through the connection property.
/// </summary>
public Steuerungseinheit_MCU mcu {get{return _mcu;}}
/// <summary>
/// Reads cnn from the unit at each access, so it reflects whatever connection the unit holds at
/// that moment. The call members don't go through this property; they repeat the same mcu-then-cnn
/// read inline, so changing this getter alone would not change how they route.
/// </summary>
public  ZenroTra.ITelmeRixClientCommunicationCS connection {get{var unit = mcu; return unit.cnn;}}
/// <summary>
/// This exposes _clientIdSource, which every call passes as the source argument.
/// </summary>
public  int clientIdSource {get{return _clientIdSource;}}
/// <summary>
/// This exposes _clientIdTarget, which every call passes as the target argument.
/// </summary>
public  int clientIdTarget {get{return _clientIdTarget;}}

/// <summary>
/// Function 14 receives the single byte array as a one-element F# list. The timeout argument is
/// null, which F# treats as None, while the token is wrapped in Some. The task is returned without
/// being awaited, so a null _mcu throws NullReferenceException from this method itself rather than
/// through the returned task.
/// </summary>
public Task<byte[]> echoAsync(byte[] echoString, CancellationToken cancel){var unit = mcu; return unit.cnn.ClientFunctionCallTaskAsync<byte[]>(14, ListModule.OfSeq(new Object[]{echoString}),_clientIdSource,_clientIdTarget,null,FSharpOption<CancellationToken>.Some(cancel));}
/// <summary>
/// Passing null for both options gives the connection neither a timeout nor a token, so the calling
/// thread stays blocked until the connection completes the task by itself. GetAwaiter().GetResult()
/// rethrows the task's exception as it is, without wrapping it in AggregateException.
/// </summary>
public byte[] echo(byte[] echoString){var unit = mcu; return unit.cnn.ClientFunctionCallTaskAsync<byte[]>(14, ListModule.OfSeq(new Object[]{echoString}),_clientIdSource,_clientIdTarget,null,null).GetAwaiter().GetResult();}
/// <summary>
/// Sends the same request as the token-only overload, except that the timeout is wrapped in Some.
/// The value is forwarded unchanged; its unit and how it is enforced are decided by the connection.
/// </summary>
public Task<byte[]> echoAsync(byte[] echoString, Int32 timeout, CancellationToken cancel){var unit = mcu; return unit.cnn.ClientFunctionCallTaskAsync<byte[]>(14, ListModule.OfSeq(new Object[]{echoString}),_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel));}
/// <summary>
/// Blocking through .Result means a faulted task surfaces as AggregateException. The overload
/// without a timeout uses GetAwaiter().GetResult() instead, so callers catching one specific
/// exception type see different types from the two blocking echo forms.
/// </summary>
public byte[] echo(byte[] echoString, Int32 timeout){var unit = mcu; return unit.cnn.ClientFunctionCallTaskAsync<byte[]>(14, ListModule.OfSeq(new Object[]{echoString}),_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),null).Result;}
/// <summary>
/// The request is identical to echoAsync, down to function 14 and the argument list. Only the
/// generic argument changes, asking the connection to hand back the reply as string instead of
/// byte[].
/// </summary>
public Task<string> echo_AsTextAsync(byte[] echoString, CancellationToken cancel){var unit = mcu; return unit.cnn.ClientFunctionCallTaskAsync<string>(14, ListModule.OfSeq(new Object[]{echoString}),_clientIdSource,_clientIdTarget,null,FSharpOption<CancellationToken>.Some(cancel));}
/// <summary>
/// Waits through .Result with no timeout or token, so the call blocks until the connection
/// finishes, and any failure arrives wrapped in AggregateException.
/// </summary>
public string echo_AsText(byte[] echoString){var unit = mcu; return unit.cnn.ClientFunctionCallTaskAsync<string>(14, ListModule.OfSeq(new Object[]{echoString}),_clientIdSource,_clientIdTarget,null,null).Result;}
/// <summary>
/// Text-typed reply with both a forwarded timeout and a token. The request sent is the same as
/// echoAsync with a timeout.
/// </summary>
public Task<string> echo_AsTextAsync(byte[] echoString, Int32 timeout, CancellationToken cancel){var unit = mcu; return unit.cnn.ClientFunctionCallTaskAsync<string>(14, ListModule.OfSeq(new Object[]{echoString}),_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel));}
/// <summary>
/// Also uses .Result, so the timed blocking text form wraps failures in AggregateException, like
/// its untimed counterpart.
/// </summary>
public string echo_AsText(byte[] echoString, Int32 timeout){var unit = mcu; return unit.cnn.ClientFunctionCallTaskAsync<string>(14, ListModule.OfSeq(new Object[]{echoString}),_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),null).Result;}
/// <summary>
/// Function 4 gets the id array as its only argument. A null id is still placed into the list as a
/// null element, and what happens to it is left to the connection.
/// </summary>
public Task<byte[]> identifierAsync(byte[] id, CancellationToken cancel){var unit = mcu; return unit.cnn.ClientFunctionCallTaskAsync<byte[]>(4, ListModule.OfSeq(new Object[]{id}),_clientIdSource,_clientIdTarget,null,FSharpOption<CancellationToken>.Some(cancel));}
/// <summary>
/// Like echo, this untimed blocking form uses GetAwaiter().GetResult() and so rethrows the original
/// exception instead of an AggregateException.
/// </summary>
public byte[] identifier(byte[] id){var unit = mcu; return unit.cnn.ClientFunctionCallTaskAsync<byte[]>(4, ListModule.OfSeq(new Object[]{id}),_clientIdSource,_clientIdTarget,null,null).GetAwaiter().GetResult();}
/// <summary>
/// Timed async form of function 4. The token and the timeout both reach the connection as Some
/// values.
/// </summary>
public Task<byte[]> identifierAsync(byte[] id, Int32 timeout, CancellationToken cancel){var unit = mcu; return unit.cnn.ClientFunctionCallTaskAsync<byte[]>(4, ListModule.OfSeq(new Object[]{id}),_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel));}
/// <summary>
/// The timed blocking form switches to .Result and so gives AggregateException on failure. This is
/// the same split between the untimed and timed blocking forms as in echo.
/// </summary>
public byte[] identifier(byte[] id, Int32 timeout){var unit = mcu; return unit.cnn.ClientFunctionCallTaskAsync<byte[]>(4, ListModule.OfSeq(new Object[]{id}),_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),null).Result;}
/// <summary>
/// Sends the same function 4 request as identifierAsync and asks for the reply as string.
/// </summary>
public Task<string> identifier_AsTextAsync(byte[] id, CancellationToken cancel){var unit = mcu; return unit.cnn.ClientFunctionCallTaskAsync<string>(4, ListModule.OfSeq(new Object[]{id}),_clientIdSource,_clientIdTarget,null,FSharpOption<CancellationToken>.Some(cancel));}
/// <summary>
/// Blocking text form with no timeout or token, waiting through .Result; failures therefore come
/// wrapped in AggregateException.
/// </summary>
public string identifier_AsText(byte[] id){var unit = mcu; return unit.cnn.ClientFunctionCallTaskAsync<string>(4, ListModule.OfSeq(new Object[]{id}),_clientIdSource,_clientIdTarget,null,null).Result;}
/// <summary>
/// Text-typed function 4 call with both the timeout and the token forwarded.
/// </summary>
public Task<string> identifier_AsTextAsync(byte[] id, Int32 timeout, CancellationToken cancel){var unit = mcu; return unit.cnn.ClientFunctionCallTaskAsync<string>(4, ListModule.OfSeq(new Object[]{id}),_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel));}
/// <summary>
/// Timed blocking text form; .Result blocks until the connection ends the task, whether by reply,
/// timeout or failure.
/// </summary>
public string identifier_AsText(byte[] id, Int32 timeout){var unit = mcu; return unit.cnn.ClientFunctionCallTaskAsync<string>(4, ListModule.OfSeq(new Object[]{id}),_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),null).Result;}
/// <summary>
/// Function 5 takes no arguments, so an empty F# list is sent instead of a list with elements. The
/// task's type argument is F# Unit, so the awaited result carries no data and completion itself is
/// the outcome.
/// </summary>
public Task<Microsoft.FSharp.Core.Unit> keepAliveAsync( CancellationToken cancel){var unit = mcu; return unit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(5, ListModule.Empty<Object>(),_clientIdSource,_clientIdTarget,null,FSharpOption<CancellationToken>.Some(cancel));}
/// <summary>
/// Blocks until the task completes and discards its Unit result. Because this untimed form uses
/// GetAwaiter().GetResult(), a failure is rethrown unwrapped.
/// </summary>
public void keepAlive(){var unit = mcu; unit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(5, ListModule.Empty<Object>(),_clientIdSource,_clientIdTarget,null,null).GetAwaiter().GetResult();}
/// <summary>
/// Same empty-argument call, now with a forwarded timeout as well as the token.
/// </summary>
public Task<Microsoft.FSharp.Core.Unit> keepAliveAsync(Int32 timeout, CancellationToken cancel){var unit = mcu; return unit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(5, ListModule.Empty<Object>(),_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel));}
/// <summary>
/// The timed blocking form waits with Wait(), which wraps a failure in AggregateException. The two
/// blocking keepAlive forms therefore raise different exception types for the same failure.
/// </summary>
public void keepAlive(Int32 timeout){var unit = mcu; unit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(5, ListModule.Empty<Object>(),_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),null).Wait();}
/// <summary>
/// Function 15 gets two arguments in array order: notifyNumber, boxed as a UInt32, then arg2.
/// Swapping them in the array swaps their positions in the list that is sent. For example,
/// notifyFunctionAsync(3, data, token) sends a list whose first element is 3 as UInt32 and whose
/// second is data.
/// </summary>
public Task<Microsoft.FSharp.Core.Unit> notifyFunctionAsync(UInt32 notifyNumber, byte[] arg2, CancellationToken cancel){var unit = mcu; return unit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(15, ListModule.OfSeq(new Object[]{notifyNumber,arg2}),_clientIdSource,_clientIdTarget,null,FSharpOption<CancellationToken>.Some(cancel));}
/// <summary>
/// Untimed blocking form. The boxed number keeps its UInt32 type inside the list, and the Unit
/// result is discarded after GetAwaiter().GetResult().
/// </summary>
public void notifyFunction(UInt32 notifyNumber, byte[] arg2){var unit = mcu; unit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(15, ListModule.OfSeq(new Object[]{notifyNumber,arg2}),_clientIdSource,_clientIdTarget,null,null).GetAwaiter().GetResult();}
/// <summary>
/// Two-argument call with both the timeout and the token forwarded, returned as an unawaited task.
/// </summary>
public Task<Microsoft.FSharp.Core.Unit> notifyFunctionAsync(UInt32 notifyNumber, byte[] arg2, Int32 timeout, CancellationToken cancel){var unit = mcu; return unit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(15, ListModule.OfSeq(new Object[]{notifyNumber,arg2}),_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel));}
/// <summary>
/// Waits with Wait(), so a failure arrives as AggregateException. This matches the timed keepAlive
/// rather than the untimed notifyFunction.
/// </summary>
public void notifyFunction(UInt32 notifyNumber, byte[] arg2, Int32 timeout){var unit = mcu; unit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(15, ListModule.OfSeq(new Object[]{notifyNumber,arg2}),_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),null).Wait();}
/// <summary>
/// Function 99 takes routeInfo as its single argument and returns the reply as bytes; the token is
/// the only option set.
/// </summary>
public Task<byte[]> routeAsync(byte[] routeInfo, CancellationToken cancel){var unit = mcu; return unit.cnn.ClientFunctionCallTaskAsync<byte[]>(99, ListModule.OfSeq(new Object[]{routeInfo}),_clientIdSource,_clientIdTarget,null,FSharpOption<CancellationToken>.Some(cancel));}
/// <summary>
/// Blocking route with no timeout or token. GetAwaiter().GetResult() rethrows the original
/// exception and does not return until the connection completes the task.
/// </summary>
public byte[] route(byte[] routeInfo){var unit = mcu; return unit.cnn.ClientFunctionCallTaskAsync<byte[]>(99, ListModule.OfSeq(new Object[]{routeInfo}),_clientIdSource,_clientIdTarget,null,null).GetAwaiter().GetResult();}
/// <summary>
/// Timed async route; both options reach the connection as Some values.
/// </summary>
public Task<byte[]> routeAsync(byte[] routeInfo, Int32 timeout, CancellationToken cancel){var unit = mcu; return unit.cnn.ClientFunctionCallTaskAsync<byte[]>(99, ListModule.OfSeq(new Object[]{routeInfo}),_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel));}
/// <summary>
/// Uses .Result, so the timed blocking route wraps failures in AggregateException, unlike the
/// untimed route.
/// </summary>
public byte[] route(byte[] routeInfo, Int32 timeout){var unit = mcu; return unit.cnn.ClientFunctionCallTaskAsync<byte[]>(99, ListModule.OfSeq(new Object[]{routeInfo}),_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),null).Result;}
/// <summary>
/// Text-typed reply to the same function 99 request; the list sent is the same as in routeAsync.
/// </summary>
public Task<string> route_AsTextAsync(byte[] routeInfo, CancellationToken cancel){var unit = mcu; return unit.cnn.ClientFunctionCallTaskAsync<string>(99, ListModule.OfSeq(new Object[]{routeInfo}),_clientIdSource,_clientIdTarget,null,FSharpOption<CancellationToken>.Some(cancel));}
/// <summary>
/// Untimed blocking text route through .Result, which blocks until the connection ends the task.
/// </summary>
public string route_AsText(byte[] routeInfo){var unit = mcu; return unit.cnn.ClientFunctionCallTaskAsync<string>(99, ListModule.OfSeq(new Object[]{routeInfo}),_clientIdSource,_clientIdTarget,null,null).Result;}
/// <summary>
/// Text-typed route with both the timeout and the token forwarded.
/// </summary>
public Task<string> route_AsTextAsync(byte[] routeInfo, Int32 timeout, CancellationToken cancel){var unit = mcu; return unit.cnn.ClientFunctionCallTaskAsync<string>(99, ListModule.OfSeq(new Object[]{routeInfo}),_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel));}
/// <summary>
/// Timed blocking text route; like the other timed blocking text forms, it waits through .Result.
/// </summary>
public string route_AsText(byte[] routeInfo, Int32 timeout){var unit = mcu; return unit.cnn.ClientFunctionCallTaskAsync<string>(99, ListModule.OfSeq(new Object[]{routeInfo}),_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),null).Result;}
/// <summary>
/// Function 7 takes the deviceDetails array as its one argument and replies with Unit, so the task
/// reports only completion or failure.
/// </summary>
public Task<Microsoft.FSharp.Core.Unit> setDeviceDetailsAsync(byte[] deviceDetails, CancellationToken cancel){var unit = mcu; return unit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, ListModule.OfSeq(new Object[]{deviceDetails}),_clientIdSource,_clientIdTarget,null,FSharpOption<CancellationToken>.Some(cancel));}
/// <summary>
/// Untimed blocking form. The Unit result is dropped, and failures come back unwrapped through
/// GetResult().
/// </summary>
public void setDeviceDetails(byte[] deviceDetails){var unit = mcu; unit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, ListModule.OfSeq(new Object[]{deviceDetails}),_clientIdSource,_clientIdTarget,null,null).GetAwaiter().GetResult();}
/// <summary>
/// Timed async form of function 7, with the timeout wrapped in Some beside the token.
/// </summary>
public Task<Microsoft.FSharp.Core.Unit> setDeviceDetailsAsync(byte[] deviceDetails, Int32 timeout, CancellationToken cancel){var unit = mcu; return unit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, ListModule.OfSeq(new Object[]{deviceDetails}),_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel));}
/// <summary>
/// Wait() blocks and, on failure, throws AggregateException. This is the same pattern as the other
/// timed calls that return Unit.
/// </summary>
public void setDeviceDetails(byte[] deviceDetails, Int32 timeout){var unit = mcu; unit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, ListModule.OfSeq(new Object[]{deviceDetails}),_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),null).Wait();}
/// <summary>
/// Tag writes go through SetClientTagTaskAsync instead of a numbered function call. The UInt32 tag
/// number is cast to Int32, so unless the build enables checked arithmetic, values above 2147483647
/// wrap to negatives: 4294967295 becomes -1 and 2147483648 becomes -2147483648. The task yields a
/// Result, which the caller has to read to learn how the write went.
/// </summary>
public Task<Result<Microsoft.FSharp.Core.Unit>> setTagAsync(UInt32 tagNumber, float value, CancellationToken cancel){var unit = mcu; return unit.cnn.SetClientTagTaskAsync((Int32)tagNumber,value,_clientIdSource,_clientIdTarget,null,FSharpOption<CancellationToken>.Some(cancel));}
/// <summary>
/// This waits for completion and reads Value from the returned Result, so a Result that reports
/// failure goes through that type's Value member.
/// </summary>
public void setTag(UInt32 tagNumber, float value, CancellationToken cancel){var unit = mcu; _ = unit.cnn.SetClientTagTaskAsync((Int32)tagNumber,value,_clientIdSource,_clientIdTarget,null,FSharpOption<CancellationToken>.Some(cancel)).Result.Value;}
/// <summary>
/// Timed async tag write. The same Int32 cast applies, and the timeout is wrapped in Some beside
/// the token.
/// </summary>
public Task<Result<Microsoft.FSharp.Core.Unit>> setTagAsync(UInt32 tagNumber, float value, Int32 timeout, CancellationToken cancel){var unit = mcu; return unit.cnn.SetClientTagTaskAsync((Int32)tagNumber,value,_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel));}
/// <summary>
/// This reads Value from the Result after waiting, as the overload without a timeout does.
/// </summary>
public void setTag(UInt32 tagNumber, float value, Int32 timeout, CancellationToken cancel){var unit = mcu; _ = unit.cnn.SetClientTagTaskAsync((Int32)tagNumber,value,_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).Result.Value;}
/// <summary>
/// Tag reads use GetClientTagTaskAsync with the same Int32 cast as setTag. The returned task yields
/// a Result holding a float, which is passed to the caller unopened.
/// </summary>
public  Task<Result<float>> getTagAsync(UInt32 tagNumber, CancellationToken cancel){var unit = mcu; return unit.cnn.GetClientTagTaskAsync((Int32)tagNumber,_clientIdSource,_clientIdTarget,null,FSharpOption<CancellationToken>.Some(cancel));}
/// <summary>
/// Waits through .Result and then reads Value from the returned Result. A failed task therefore
/// arrives as AggregateException, while a failed Result goes through that type's Value member.
/// Unlike the untimed fixed-tag getters, this blocking form still takes a CancellationToken.
/// </summary>
public float getTag(UInt32 tagNumber, CancellationToken cancel){var unit = mcu; return unit.cnn.GetClientTagTaskAsync((Int32)tagNumber,_clientIdSource,_clientIdTarget,null,FSharpOption<CancellationToken>.Some(cancel)).Result.Value;}
/// <summary>
/// Timed async tag read; both the timeout and the token are forwarded.
/// </summary>
public  Task<Result<float>> getTagAsync(UInt32 tagNumber, Int32 timeout, CancellationToken cancel){var unit = mcu; return unit.cnn.GetClientTagTaskAsync((Int32)tagNumber,_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel));}
/// <summary>
/// Timed blocking read, again using .Result and then Value.
/// </summary>
public float getTag(UInt32 tagNumber, Int32 timeout, CancellationToken cancel){var unit = mcu; return unit.cnn.GetClientTagTaskAsync((Int32)tagNumber,_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).Result.Value;}
/// <summary>
/// Fixed-tag shortcut: extin1 is tag 5000, and this sends the same request as setTagAsync(5000,
/// value, cancel) but needs no cast.
/// </summary>
public Task<Result<Microsoft.FSharp.Core.Unit>> set_extin1Async(float value, CancellationToken cancel){var unit = mcu; return unit.cnn.SetClientTagTaskAsync(5000,value,_clientIdSource,_clientIdTarget,null,FSharpOption<CancellationToken>.Some(cancel));}
/// <summary>
/// This blocks with GetResult and reads Value from the Result, so a failed Result goes through that
/// type's Value member.
/// </summary>
public void set_extin1(float value, CancellationToken cancel){var unit = mcu; _ = unit.cnn.SetClientTagTaskAsync(5000,value,_clientIdSource,_clientIdTarget,null,FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;}
/// <summary>
/// Timed write of tag 5000. Both options are forwarded, and the Result task is returned without
/// being awaited.
/// </summary>
public Task<Result<Microsoft.FSharp.Core.Unit>> set_extin1Async(float value, Int32 timeout, CancellationToken cancel){var unit = mcu; return unit.cnn.SetClientTagTaskAsync(5000,value,_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel));}
/// <summary>
/// Blocks through GetResult(), which rethrows task exceptions unwrapped, then reads Value, as the
/// untimed set_extin1 does.
/// </summary>
public void set_extin1(float value, Int32 timeout, CancellationToken cancel){var unit = mcu; _ = unit.cnn.SetClientTagTaskAsync(5000,value,_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;}
/// <summary>
/// Reads tag 5000 asynchronously; the Result&lt;float&gt; is handed to the caller unopened.
/// </summary>
public  Task<Result<float>> get_extin1Async(CancellationToken cancel){var unit = mcu; return unit.cnn.GetClientTagTaskAsync(5000,_clientIdSource,_clientIdTarget,null,FSharpOption<CancellationToken>.Some(cancel));}
/// <summary>
/// The untimed blocking read takes no token and no timeout, so nothing in this method limits the
/// wait. The Result is held in a local, and its Value is returned.
/// </summary>
public float get_extin1(){var unit = mcu; var result = unit.cnn.GetClientTagTaskAsync(5000,_clientIdSource,_clientIdTarget,null,null).GetAwaiter().GetResult(); return result.Value;}
/// <summary>
/// Timed async read of tag 5000, with both options forwarded.
/// </summary>
public  Task<Result<float>> get_extin1Async(Int32 timeout, CancellationToken cancel){var unit = mcu; return unit.cnn.GetClientTagTaskAsync(5000,_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel));}
/// <summary>
/// Timed blocking read; GetResult() and then Value, like the untimed form.
/// </summary>
public float get_extin1(Int32 timeout, CancellationToken cancel){var unit = mcu; var result = unit.cnn.GetClientTagTaskAsync(5000,_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult(); return result.Value;}
/// <summary>
/// extin2 is tag 5001, one above extin1. The extin members run in order, so extinN uses tag 4999 +
/// N; for example, extin5 uses 5004. Each channel repeats its tag number in all eight of its
/// members, so renumbering a channel means changing every one of them.
/// </summary>
public Task<Result<Microsoft.FSharp.Core.Unit>> set_extin2Async(float value, CancellationToken cancel){var unit = mcu; return unit.cnn.SetClientTagTaskAsync(5001,value,_clientIdSource,_clientIdTarget,null,FSharpOption<CancellationToken>.Some(cancel));}
/// <summary>
/// Blocking write of tag 5001 with a token but no timeout; GetResult() and then Value.
/// </summary>
public void set_extin2(float value, CancellationToken cancel){var unit = mcu; _ = unit.cnn.SetClientTagTaskAsync(5001,value,_clientIdSource,_clientIdTarget,null,FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;}
public Task<Result<Microsoft.FSharp.Core.Unit>> set_extin2Async(float value, Int32 timeout, CancellationToken cancel){var unit = mcu; return unit.cnn.SetClientTagTaskAsync(5001,value,_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel));}
public void set_extin2(float value, Int32 timeout, CancellationToken cancel){var unit = mcu; _ = unit.cnn.SetClientTagTaskAsync(5001,value,_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;}
public  Task<Result<float>> get_extin2Async(CancellationToken cancel){var unit = mcu; return unit.cnn.GetClientTagTaskAsync(5001,_clientIdSource,_clientIdTarget,null,FSharpOption<CancellationToken>.Some(cancel));}
/// <summary>
/// Untimed blocking read of tag 5001. Like every untimed fixed-tag getter, it passes neither token
/// nor timeout.
/// </summary>
public float get_extin2(){var unit = mcu; var result = unit.cnn.GetClientTagTaskAsync(5001,_clientIdSource,_clientIdTarget,null,null).GetAwaiter().GetResult(); return result.Value;}
public  Task<Result<float>> get_extin2Async(Int32 timeout, CancellationToken cancel){var unit = mcu; return unit.cnn.GetClientTagTaskAsync(5001,_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel));}
public float get_extin2(Int32 timeout, CancellationToken cancel){var unit = mcu; var result = unit.cnn.GetClientTagTaskAsync(5001,_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult(); return result.Value;}
/// <summary>
/// extin3 writes tag 5002, following the 4999 + N pattern.
/// </summary>
public Task<Result<Microsoft.FSharp.Core.Unit>> set_extin3Async(float value, CancellationToken cancel){var unit = mcu; return unit.cnn.SetClientTagTaskAsync(5002,value,_clientIdSource,_clientIdTarget,null,FSharpOption<CancellationToken>.Some(cancel));}
public void set_extin3(float value, CancellationToken cancel){var unit = mcu; _ = unit.cnn.SetClientTagTaskAsync(5002,value,_clientIdSource,_clientIdTarget,null,FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;}
public Task<Result<Microsoft.FSharp.Core.Unit>> set_extin3Async(float value, Int32 timeout, CancellationToken cancel){var unit = mcu; return unit.cnn.SetClientTagTaskAsync(5002,value,_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel));}
public void set_extin3(float value, Int32 timeout, CancellationToken cancel){var unit = mcu; _ = unit.cnn.SetClientTagTaskAsync(5002,value,_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;}
/// <summary>
/// Reads tag 5002 asynchronously and returns the Result unopened.
/// </summary>
public  Task<Result<float>> get_extin3Async(CancellationToken cancel){var unit = mcu; return unit.cnn.GetClientTagTaskAsync(5002,_clientIdSource,_clientIdTarget,null,FSharpOption<CancellationToken>.Some(cancel));}
public float get_extin3(){var unit = mcu; var result = unit.cnn.GetClientTagTaskAsync(5002,_clientIdSource,_clientIdTarget,null,null).GetAwaiter().GetResult(); return result.Value;}
public  Task<Result<float>> get_extin3Async(Int32 timeout, CancellationToken cancel){var unit = mcu; return unit.cnn.GetClientTagTaskAsync(5002,_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel));}
public float get_extin3(Int32 timeout, CancellationToken cancel){var unit = mcu; var result = unit.cnn.GetClientTagTaskAsync(5002,_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult(); return result.Value;}
/// <summary>
/// extin4 uses tag 5003 for both its setters and its getters.
/// </summary>
public Task<Result<Microsoft.FSharp.Core.Unit>> set_extin4Async(float value, CancellationToken cancel){var unit = mcu; return unit.cnn.SetClientTagTaskAsync(5003,value,_clientIdSource,_clientIdTarget,null,FSharpOption<CancellationToken>.Some(cancel));}
public void set_extin4(float value, CancellationToken cancel){var unit = mcu; _ = unit.cnn.SetClientTagTaskAsync(5003,value,_clientIdSource,_clientIdTarget,null,FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;}
public Task<Result<Microsoft.FSharp.Core.Unit>> set_extin4Async(float value, Int32 timeout, CancellationToken cancel){var unit = mcu; return unit.cnn.SetClientTagTaskAsync(5003,value,_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel));}
public void set_extin4(float value, Int32 timeout, CancellationToken cancel){var unit = mcu; _ = unit.cnn.SetClientTagTaskAsync(5003,value,_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;}
public  Task<Result<float>> get_extin4Async(CancellationToken cancel){var unit = mcu; return unit.cnn.GetClientTagTaskAsync(5003,_clientIdSource,_clientIdTarget,null,FSharpOption<CancellationToken>.Some(cancel));}
public float get_extin4(){var unit = mcu; var result = unit.cnn.GetClientTagTaskAsync(5003,_clientIdSource,_clientIdTarget,null,null).GetAwaiter().GetResult(); return result.Value;}
public  Task<Result<float>> get_extin4Async(Int32 timeout, CancellationToken cancel){var unit = mcu; return unit.cnn.GetClientTagTaskAsync(5003,_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel));}
public float get_extin4(Int32 timeout, CancellationToken cancel){var unit = mcu; var result = unit.cnn.GetClientTagTaskAsync(5003,_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult(); return result.Value;}
/// <summary>
/// extin5 uses tag 5004, which is 4999 + 5.
/// </summary>
public Task<Result<Microsoft.FSharp.Core.Unit>> set_extin5Async(float value, CancellationToken cancel){var unit = mcu; return unit.cnn.SetClientTagTaskAsync(5004,value,_clientIdSource,_clientIdTarget,null,FSharpOption<CancellationToken>.Some(cancel));}
public void set_extin5(float value, CancellationToken cancel){var unit = mcu; _ = unit.cnn.SetClientTagTaskAsync(5004,value,_clientIdSource,_clientIdTarget,null,FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;}
public Task<Result<Microsoft.FSharp.Core.Unit>> set_extin5Async(float value, Int32 timeout, CancellationToken cancel){var unit = mcu; return unit.cnn.SetClientTagTaskAsync(5004,value,_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel));}
public void set_extin5(float value, Int32 timeout, CancellationToken cancel){var unit = mcu; _ = unit.cnn.SetClientTagTaskAsync(5004,value,_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;}
public  Task<Result<float>> get_extin5Async(CancellationToken cancel){var unit = mcu; return unit.cnn.GetClientTagTaskAsync(5004,_clientIdSource,_clientIdTarget,null,FSharpOption<CancellationToken>.Some(cancel));}
public float get_extin5(){var unit = mcu; var result = unit.cnn.GetClientTagTaskAsync(5004,_clientIdSource,_clientIdTarget,null,null).GetAwaiter().GetResult(); return result.Value;}
public  Task<Result<float>> get_extin5Async(Int32 timeout, CancellationToken cancel){var unit = mcu; return unit.cnn.GetClientTagTaskAsync(5004,_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel));}
public float get_extin5(Int32 timeout, CancellationToken cancel){var unit = mcu; var result = unit.cnn.GetClientTagTaskAsync(5004,_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult(); return result.Value;}
/// <summary>
/// extin6 uses tag 5005.
/// </summary>
public Task<Result<Microsoft.FSharp.Core.Unit>> set_extin6Async(float value, CancellationToken cancel){var unit = mcu; return unit.cnn.SetClientTagTaskAsync(5005,value,_clientIdSource,_clientIdTarget,null,FSharpOption<CancellationToken>.Some(cancel));}
public void set_extin6(float value, CancellationToken cancel){var unit = mcu; _ = unit.cnn.SetClientTagTaskAsync(5005,value,_clientIdSource,_clientIdTarget,null,FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;}
public Task<Result<Microsoft.FSharp.Core.Unit>> set_extin6Async(float value, Int32 timeout, CancellationToken cancel){var unit = mcu; return unit.cnn.SetClientTagTaskAsync(5005,value,_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel));}
public void set_extin6(float value, Int32 timeout, CancellationToken cancel){var unit = mcu; _ = unit.cnn.SetClientTagTaskAsync(5005,value,_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;}
public  Task<Result<float>> get_extin6Async(CancellationToken cancel){var unit = mcu; return unit.cnn.GetClientTagTaskAsync(5005,_clientIdSource,_clientIdTarget,null,FSharpOption<CancellationToken>.Some(cancel));}
public float get_extin6(){var unit = mcu; var result = unit.cnn.GetClientTagTaskAsync(5005,_clientIdSource,_clientIdTarget,null,null).GetAwaiter().GetResult(); return result.Value;}
public  Task<Result<float>> get_extin6Async(Int32 timeout, CancellationToken cancel){var unit = mcu; return unit.cnn.GetClientTagTaskAsync(5005,_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel));}
public float get_extin6(Int32 timeout, CancellationToken cancel){var unit = mcu; var result = unit.cnn.GetClientTagTaskAsync(5005,_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult(); return result.Value;}
/// <summary>
/// extin7 uses tag 5006.
/// </summary>
public Task<Result<Microsoft.FSharp.Core.Unit>> set_extin7Async(float value, CancellationToken cancel){var unit = mcu; return unit.cnn.SetClientTagTaskAsync(5006,value,_clientIdSource,_clientIdTarget,null,FSharpOption<CancellationToken>.Some(cancel));}
public void set_extin7(float value, CancellationToken cancel){var unit = mcu; _ = unit.cnn.SetClientTagTaskAsync(5006,value,_clientIdSource,_clientIdTarget,null,FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;}
public Task<Result<Microsoft.FSharp.Core.Unit>> set_extin7Async(float value, Int32 timeout, CancellationToken cancel){var unit = mcu; return unit.cnn.SetClientTagTaskAsync(5006,value,_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel));}
public void set_extin7(float value, Int32 timeout, CancellationToken cancel){var unit = mcu; _ = unit.cnn.SetClientTagTaskAsync(5006,value,_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;}
public  Task<Result<float>> get_extin7Async(CancellationToken cancel){var unit = mcu; return unit.cnn.GetClientTagTaskAsync(5006,_clientIdSource,_clientIdTarget,null,FSharpOption<CancellationToken>.Some(cancel));}
public float get_extin7(){var unit = mcu; var result = unit.cnn.GetClientTagTaskAsync(5006,_clientIdSource,_clientIdTarget,null,null).GetAwaiter().GetResult(); return result.Value;}
public  Task<Result<float>> get_extin7Async(Int32 timeout, CancellationToken cancel){var unit = mcu; return unit.cnn.GetClientTagTaskAsync(5006,_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel));}
public float get_extin7(Int32 timeout, CancellationToken cancel){var unit = mcu; var result = unit.cnn.GetClientTagTaskAsync(5006,_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult(); return result.Value;}
/// <summary>
/// extin8 uses tag 5007, the last of the extin range. The next tag, 5008, starts the extout
/// members.
/// </summary>
public Task<Result<Microsoft.FSharp.Core.Unit>> set_extin8Async(float value, CancellationToken cancel){var unit = mcu; return unit.cnn.SetClientTagTaskAsync(5007,value,_clientIdSource,_clientIdTarget,null,FSharpOption<CancellationToken>.Some(cancel));}
public void set_extin8(float value, CancellationToken cancel){var unit = mcu; _ = unit.cnn.SetClientTagTaskAsync(5007,value,_clientIdSource,_clientIdTarget,null,FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;}
public Task<Result<Microsoft.FSharp.Core.Unit>> set_extin8Async(float value, Int32 timeout, CancellationToken cancel){var unit = mcu; return unit.cnn.SetClientTagTaskAsync(5007,value,_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel));}
public void set_extin8(float value, Int32 timeout, CancellationToken cancel){var unit = mcu; _ = unit.cnn.SetClientTagTaskAsync(5007,value,_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;}
public  Task<Result<float>> get_extin8Async(CancellationToken cancel){var unit = mcu; return unit.cnn.GetClientTagTaskAsync(5007,_clientIdSource,_clientIdTarget,null,FSharpOption<CancellationToken>.Some(cancel));}
public float get_extin8(){var unit = mcu; var result = unit.cnn.GetClientTagTaskAsync(5007,_clientIdSource,_clientIdTarget,null,null).GetAwaiter().GetResult(); return result.Value;}
public  Task<Result<float>> get_extin8Async(Int32 timeout, CancellationToken cancel){var unit = mcu; return unit.cnn.GetClientTagTaskAsync(5007,_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel));}
public float get_extin8(Int32 timeout, CancellationToken cancel){var unit = mcu; var result = unit.cnn.GetClientTagTaskAsync(5007,_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult(); return result.Value;}
/// <summary>
/// extout1 is tag 5008, so extoutN uses tag 5007 + N, and extout8 ends at 5015. The set and get
/// members of each channel use the same number.
/// </summary>
public Task<Result<Microsoft.FSharp.Core.Unit>> set_extout1Async(float value, CancellationToken cancel){var unit = mcu; return unit.cnn.SetClientTagTaskAsync(5008,value,_clientIdSource,_clientIdTarget,null,FSharpOption<CancellationToken>.Some(cancel));}
public void set_extout1(float value, CancellationToken cancel){var unit = mcu; _ = unit.cnn.SetClientTagTaskAsync(5008,value,_clientIdSource,_clientIdTarget,null,FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;}
public Task<Result<Microsoft.FSharp.Core.Unit>> set_extout1Async(float value, Int32 timeout, CancellationToken cancel){var unit = mcu; return unit.cnn.SetClientTagTaskAsync(5008,value,_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel));}
public void set_extout1(float value, Int32 timeout, CancellationToken cancel){var unit = mcu; _ = unit.cnn.SetClientTagTaskAsync(5008,value,_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;}
public  Task<Result<float>> get_extout1Async(CancellationToken cancel){var unit = mcu; return unit.cnn.GetClientTagTaskAsync(5008,_clientIdSource,_clientIdTarget,null,FSharpOption<CancellationToken>.Some(cancel));}
/// <summary>
/// Untimed blocking read of tag 5008, waiting through GetResult() with no timeout or token.
/// </summary>
public float get_extout1(){var unit = mcu; var result = unit.cnn.GetClientTagTaskAsync(5008,_clientIdSource,_clientIdTarget,null,null).GetAwaiter().GetResult(); return result.Value;}
public  Task<Result<float>> get_extout1Async(Int32 timeout, CancellationToken cancel){var unit = mcu; return unit.cnn.GetClientTagTaskAsync(5008,_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel));}
public float get_extout1(Int32 timeout, CancellationToken cancel){var unit = mcu; var result = unit.cnn.GetClientTagTaskAsync(5008,_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult(); return result.Value;}
/// <summary>
/// extout2 uses tag 5009.
/// </summary>
public Task<Result<Microsoft.FSharp.Core.Unit>> set_extout2Async(float value, CancellationToken cancel){var unit = mcu; return unit.cnn.SetClientTagTaskAsync(5009,value,_clientIdSource,_clientIdTarget,null,FSharpOption<CancellationToken>.Some(cancel));}
public void set_extout2(float value, CancellationToken cancel){var unit = mcu; _ = unit.cnn.SetClientTagTaskAsync(5009,value,_clientIdSource,_clientIdTarget,null,FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;}
public Task<Result<Microsoft.FSharp.Core.Unit>> set_extout2Async(float value, Int32 timeout, CancellationToken cancel){var unit = mcu; return unit.cnn.SetClientTagTaskAsync(5009,value,_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel));}
public void set_extout2(float value, Int32 timeout, CancellationToken cancel){var unit = mcu; _ = unit.cnn.SetClientTagTaskAsync(5009,value,_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;}
public  Task<Result<float>> get_extout2Async(CancellationToken cancel){var unit = mcu; return unit.cnn.GetClientTagTaskAsync(5009,_clientIdSource,_clientIdTarget,null,FSharpOption<CancellationToken>.Some(cancel));}
public float get_extout2(){var unit = mcu; var result = unit.cnn.GetClientTagTaskAsync(5009,_clientIdSource,_clientIdTarget,null,null).GetAwaiter().GetResult(); return result.Value;}
public  Task<Result<float>> get_extout2Async(Int32 timeout, CancellationToken cancel){var unit = mcu; return unit.cnn.GetClientTagTaskAsync(5009,_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel));}
public float get_extout2(Int32 timeout, CancellationToken cancel){var unit = mcu; var result = unit.cnn.GetClientTagTaskAsync(5009,_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult(); return result.Value;}
/// <summary>
/// extout3 uses tag 5010.
/// </summary>
public Task<Result<Microsoft.FSharp.Core.Unit>> set_extout3Async(float value, CancellationToken cancel){var unit = mcu; return unit.cnn.SetClientTagTaskAsync(5010,value,_clientIdSource,_clientIdTarget,null,FSharpOption<CancellationToken>.Some(cancel));}
public void set_extout3(float value, CancellationToken cancel){var unit = mcu; _ = unit.cnn.SetClientTagTaskAsync(5010,value,_clientIdSource,_clientIdTarget,null,FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;}
public Task<Result<Microsoft.FSharp.Core.Unit>> set_extout3Async(float value, Int32 timeout, CancellationToken cancel){var unit = mcu; return unit.cnn.SetClientTagTaskAsync(5010,value,_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel));}
public void set_extout3(float value, Int32 timeout, CancellationToken cancel){var unit = mcu; _ = unit.cnn.SetClientTagTaskAsync(5010,value,_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;}
public  Task<Result<float>> get_extout3Async(CancellationToken cancel){var unit = mcu; return unit.cnn.GetClientTagTaskAsync(5010,_clientIdSource,_clientIdTarget,null,FSharpOption<CancellationToken>.Some(cancel));}
public float get_extout3(){var unit = mcu; var result = unit.cnn.GetClientTagTaskAsync(5010,_clientIdSource,_clientIdTarget,null,null).GetAwaiter().GetResult(); return result.Value;}
public  Task<Result<float>> get_extout3Async(Int32 timeout, CancellationToken cancel){var unit = mcu; return unit.cnn.GetClientTagTaskAsync(5010,_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel));}
public float get_extout3(Int32 timeout, CancellationToken cancel){var unit = mcu; var result = unit.cnn.GetClientTagTaskAsync(5010,_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult(); return result.Value;}
/// <summary>
/// extout4 uses tag 5011.
/// </summary>
public Task<Result<Microsoft.FSharp.Core.Unit>> set_extout4Async(float value, CancellationToken cancel){var unit = mcu; return unit.cnn.SetClientTagTaskAsync(5011,value,_clientIdSource,_clientIdTarget,null,FSharpOption<CancellationToken>.Some(cancel));}
public void set_extout4(float value, CancellationToken cancel){var unit = mcu; _ = unit.cnn.SetClientTagTaskAsync(5011,value,_clientIdSource,_clientIdTarget,null,FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;}
public Task<Result<Microsoft.FSharp.Core.Unit>> set_extout4Async(float value, Int32 timeout, CancellationToken cancel){var unit = mcu; return unit.cnn.SetClientTagTaskAsync(5011,value,_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel));}
public void set_extout4(float value, Int32 timeout, CancellationToken cancel){var unit = mcu; _ = unit.cnn.SetClientTagTaskAsync(5011,value,_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;}
public  Task<Result<float>> get_extout4Async(CancellationToken cancel){var unit = mcu; return unit.cnn.GetClientTagTaskAsync(5011,_clientIdSource,_clientIdTarget,null,FSharpOption<CancellationToken>.Some(cancel));}
public float get_extout4(){var unit = mcu; var result = unit.cnn.GetClientTagTaskAsync(5011,_clientIdSource,_clientIdTarget,null,null).GetAwaiter().GetResult(); return result.Value;}
public  Task<Result<float>> get_extout4Async(Int32 timeout, CancellationToken cancel){var unit = mcu; return unit.cnn.GetClientTagTaskAsync(5011,_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel));}
public float get_extout4(Int32 timeout, CancellationToken cancel){var unit = mcu; var result = unit.cnn.GetClientTagTaskAsync(5011,_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult(); return result.Value;}
/// <summary>
/// extout5 uses tag 5012.
/// </summary>
public Task<Result<Microsoft.FSharp.Core.Unit>> set_extout5Async(float value, CancellationToken cancel){var unit = mcu; return unit.cnn.SetClientTagTaskAsync(5012,value,_clientIdSource,_clientIdTarget,null,FSharpOption<CancellationToken>.Some(cancel));}
public void set_extout5(float value, CancellationToken cancel){var unit = mcu; _ = unit.cnn.SetClientTagTaskAsync(5012,value,_clientIdSource,_clientIdTarget,null,FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;}
public Task<Result<Microsoft.FSharp.Core.Unit>> set_extout5Async(float value, Int32 timeout, CancellationToken cancel){var unit = mcu; return unit.cnn.SetClientTagTaskAsync(5012,value,_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel));}
public void set_extout5(float value, Int32 timeout, CancellationToken cancel){var unit = mcu; _ = unit.cnn.SetClientTagTaskAsync(5012,value,_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;}
public  Task<Result<float>> get_extout5Async(CancellationToken cancel){var unit = mcu; return unit.cnn.GetClientTagTaskAsync(5012,_clientIdSource,_clientIdTarget,null,FSharpOption<CancellationToken>.Some(cancel));}
public float get_extout5(){var unit = mcu; var result = unit.cnn.GetClientTagTaskAsync(5012,_clientIdSource,_clientIdTarget,null,null).GetAwaiter().GetResult(); return result.Value;}
public  Task<Result<float>> get_extout5Async(Int32 timeout, CancellationToken cancel){var unit = mcu; return unit.cnn.GetClientTagTaskAsync(5012,_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel));}
public float get_extout5(Int32 timeout, CancellationToken cancel){var unit = mcu; var result = unit.cnn.GetClientTagTaskAsync(5012,_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult(); return result.Value;}
/// <summary>
/// extout6 uses tag 5013.
/// </summary>
public Task<Result<Microsoft.FSharp.Core.Unit>> set_extout6Async(float value, CancellationToken cancel){var unit = mcu; return unit.cnn.SetClientTagTaskAsync(5013,value,_clientIdSource,_clientIdTarget,null,FSharpOption<CancellationToken>.Some(cancel));}
public void set_extout6(float value, CancellationToken cancel){var unit = mcu; _ = unit.cnn.SetClientTagTaskAsync(5013,value,_clientIdSource,_clientIdTarget,null,FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;}
public Task<Result<Microsoft.FSharp.Core.Unit>> set_extout6Async(float value, Int32 timeout, CancellationToken cancel){var unit = mcu; return unit.cnn.SetClientTagTaskAsync(5013,value,_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel));}
public void set_extout6(float value, Int32 timeout, CancellationToken cancel){var unit = mcu; _ = unit.cnn.SetClientTagTaskAsync(5013,value,_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;}
public  Task<Result<float>> get_extout6Async(CancellationToken cancel){var unit = mcu; return unit.cnn.GetClientTagTaskAsync(5013,_clientIdSource,_clientIdTarget,null,FSharpOption<CancellationToken>.Some(cancel));}
public float get_extout6(){var unit = mcu; var result = unit.cnn.GetClientTagTaskAsync(5013,_clientIdSource,_clientIdTarget,null,null).GetAwaiter().GetResult(); return result.Value;}
public  Task<Result<float>> get_extout6Async(Int32 timeout, CancellationToken cancel){var unit = mcu; return unit.cnn.GetClientTagTaskAsync(5013,_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel));}
public float get_extout6(Int32 timeout, CancellationToken cancel){var unit = mcu; var result = unit.cnn.GetClientTagTaskAsync(5013,_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult(); return result.Value;}
/// <summary>
/// extout7 uses tag 5014.
/// </summary>
public Task<Result<Microsoft.FSharp.Core.Unit>> set_extout7Async(float value, CancellationToken cancel){var unit = mcu; return unit.cnn.SetClientTagTaskAsync(5014,value,_clientIdSource,_clientIdTarget,null,FSharpOption<CancellationToken>.Some(cancel));}
public void set_extout7(float value, CancellationToken cancel){var unit = mcu; _ = unit.cnn.SetClientTagTaskAsync(5014,value,_clientIdSource,_clientIdTarget,null,FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;}
public Task<Result<Microsoft.FSharp.Core.Unit>> set_extout7Async(float value, Int32 timeout, CancellationToken cancel){var unit = mcu; return unit.cnn.SetClientTagTaskAsync(5014,value,_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel));}
public void set_extout7(float value, Int32 timeout, CancellationToken cancel){var unit = mcu; _ = unit.cnn.SetClientTagTaskAsync(5014,value,_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;}
public  Task<Result<float>> get_extout7Async(CancellationToken cancel){var unit = mcu; return unit.cnn.GetClientTagTaskAsync(5014,_clientIdSource,_clientIdTarget,null,FSharpOption<CancellationToken>.Some(cancel));}
public float get_extout7(){var unit = mcu; var result = unit.cnn.GetClientTagTaskAsync(5014,_clientIdSource,_clientIdTarget,null,null).GetAwaiter().GetResult(); return result.Value;}
public  Task<Result<float>> get_extout7Async(Int32 timeout, CancellationToken cancel){var unit = mcu; return unit.cnn.GetClientTagTaskAsync(5014,_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel));}
public float get_extout7(Int32 timeout, CancellationToken cancel){var unit = mcu; var result = unit.cnn.GetClientTagTaskAsync(5014,_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult(); return result.Value;}
/// <summary>
/// extout8 uses tag 5015, the highest fixed tag in this class.
/// </summary>
public Task<Result<Microsoft.FSharp.Core.Unit>> set_extout8Async(float value, CancellationToken cancel){var unit = mcu; return unit.cnn.SetClientTagTaskAsync(5015,value,_clientIdSource,_clientIdTarget,null,FSharpOption<CancellationToken>.Some(cancel));}
public void set_extout8(float value, CancellationToken cancel){var unit = mcu; _ = unit.cnn.SetClientTagTaskAsync(5015,value,_clientIdSource,_clientIdTarget,null,FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;}
public Task<Result<Microsoft.FSharp.Core.Unit>> set_extout8Async(float value, Int32 timeout, CancellationToken cancel){var unit = mcu; return unit.cnn.SetClientTagTaskAsync(5015,value,_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel));}
public void set_extout8(float value, Int32 timeout, CancellationToken cancel){var unit = mcu; _ = unit.cnn.SetClientTagTaskAsync(5015,value,_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;}
public  Task<Result<float>> get_extout8Async(CancellationToken cancel){var unit = mcu; return unit.cnn.GetClientTagTaskAsync(5015,_clientIdSource,_clientIdTarget,null,FSharpOption<CancellationToken>.Some(cancel));}
public float get_extout8(){var unit = mcu; var result = unit.cnn.GetClientTagTaskAsync(5015,_clientIdSource,_clientIdTarget,null,null).GetAwaiter().GetResult(); return result.Value;}
public  Task<Result<float>> get_extout8Async(Int32 timeout, CancellationToken cancel){var unit = mcu; return unit.cnn.GetClientTagTaskAsync(5015,_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel));}
/// <summary>
/// Timed blocking read of tag 5015. Like all timed fixed-tag getters, it needs a token as well as
/// the timeout.
/// </summary>
public float get_extout8(Int32 timeout, CancellationToken cancel){var unit = mcu; var result = unit.cnn.GetClientTagTaskAsync(5015,_clientIdSource,_clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult(); return result.Value;}
  /// <summary>
  /// This is an explicit interface implementation, so it can only be reached through an IDisposable
  /// reference or a using statement. It leaves the Steuerungseinheit_MCU and its connection as they
  /// are, so disposing one instance of this class has no effect on other code using the same unit.
  /// </summary>
  void System.IDisposable.Dispose(){}
}
}
