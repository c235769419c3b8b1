/*
 * Wraps one remote device endpoint, addressed by a source and a target client id, and turns each
 * device operation into a call on the connection held by the MCU unit. Each method builds an F#
 * list of boxed arguments and picks a fixed function number. It forwards both ids and an optional
 * timeout and cancellation token to ClientFunctionCallTaskAsync, or to the tag get and set calls
 * for tags. Most operations come in task-returning and blocking forms, with and without a timeout,
 * and many also in an _AsText form that asks for a string instead of bytes. The class never
 * changes its own fields after construction, and the only object it shares is the MCU's
 * connection, read afresh on every call.
 */
using System;
using ZenroTra;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;

using System.Threading;
using System.Threading.Tasks;

namespace TelmeRixTypesCSharp.Devices {
/// <summary>
///Device Switches (e.g. SCRAT type) methods 
/// </summary>
  
[Serializable()]
public class Switch_SCRAT_SW :IDisposable {
  
  /// <summary>
  /// The MCU is kept rather than its connection, so every call goes through mcuUnit.cnn at call
  /// time. If cnn is replaced on the MCU, later calls use the new connection.
  /// </summary>
  internal Steuerungseinheit_MCU mcuUnit;
  /// <summary>
  /// Passed as the target argument of every remote call, right after sourceId. Nothing here
  /// validates it or compares it with sourceId.
  /// </summary>
  internal int targetId;
  /// <summary>
  /// Sent with every call as the source id. Both ids are internal, so other code in the assembly
  /// can change them, and each call reads whatever value is current.
  /// </summary>
  internal int sourceId;

  /// <summary>
  /// Stores the arguments without any checks. A null mcu is accepted here and only fails, with a
  /// NullReferenceException, on the first call that reads mcuUnit.cnn. The constructor takes the
  /// target id before the source id, while every remote call passes source before target.
  /// </summary>
  public Switch_SCRAT_SW(Steuerungseinheit_MCU mcu, int clientIdTarget, int clientIdSource)
  {
    mcuUnit = mcu;
    targetId = clientIdTarget;
    sourceId = clientIdSource;
  }
  
  /// <summary>
  /// Returns the same MCU object passed to the constructor, not a copy.
  /// </summary>
  public Steuerungseinheit_MCU mcu {
    get {
      return this.mcuUnit;
    }
  }
  
  /// <summary>
  /// Read through the MCU on each access, so it always reflects whatever connection the MCU holds
  /// at that moment.
  /// </summary>
  public ITelmeRixClientCommunicationCS connection {
    get {
      return this.mcuUnit.cnn;
    }
  }
  
  /// <summary>
  /// The ids are exposed read-only; this class has no setters for them.
  /// </summary>
  public int clientIdSource {
    get {
      return this.sourceId;
    }
  }
  
  public int clientIdTarget {
    get {
      return this.targetId;
    }
  }
  
  /// <summary>
  /// Function 14 with the byte array as its single argument. This form passes None (null) for the
  /// timeout and Some(cancel) for the token, so only the token is set from this side. The task is
  /// returned unawaited, so any exception surfaces when the caller awaits it.
  /// </summary>
  public Task<byte[]> echoAsync( byte[] echoString, CancellationToken cancel) {
      // ListModule.OfSeq builds an immutable F# list from the array in array order, and that list
      // becomes the argument list sent to the connection.
      return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(14, ListModule.OfSeq< object >(new object[] {
          echoString}), this.sourceId, this.targetId, null, FSharpOption<CancellationToken>.Some(cancel));
    }
  
  /// <summary>
  /// Blocks the calling thread until the call finishes. GetAwaiter().GetResult() rethrows the
  /// task's own exception rather than an AggregateException. Both options are None, so neither a
  /// timeout nor a token is supplied here.
  /// </summary>
  public byte[] echo( byte[] echoString) {
      return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(14, ListModule.OfSeq< object >(new object[] {
          echoString}), this.sourceId, this.targetId, null, null).GetAwaiter().GetResult();
    }
  
  /// <summary>
  /// Same call as the token-only echoAsync, but with Some(timeout). The value is handed on
  /// unconverted, and its interpretation is left to the connection.
  /// </summary>
  public Task<byte[]> echoAsync( byte[] echoString, int timeout, CancellationToken cancel) {
      return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(14, ListModule.OfSeq< object >(new object[] {
          echoString}), this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }
  
  /// <summary>
  /// Unlike the token-only blocking echo, this waits through .Result. A faulted or cancelled task
  /// therefore throws an AggregateException wrapping the real error, and callers catching specific
  /// exception types must unwrap it.
  /// </summary>
  public byte[] echo( byte[] echoString,  int timeout) {
      return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(14, ListModule.OfSeq< object >(new object[] {
          echoString}), this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), null).Result;
    }
  
  /// <summary>
  /// The _AsText variants send the same function number and arguments as their byte[] twins. Only
  /// the type argument changes to string, which sets the result type the connection must produce.
  /// </summary>
  public Task<string> echo_AsTextAsync( byte[] echoString, CancellationToken cancel) {
      return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<string>(14, ListModule.OfSeq< object >(new object[] {
          echoString}), this.sourceId, this.targetId, null, FSharpOption<CancellationToken>.Some(cancel));
    }
  
  /// <summary>
  /// Blocks through .Result, so failures arrive wrapped in AggregateException. The byte[] echo
  /// without timeout uses GetAwaiter().GetResult() instead.
  /// </summary>
  public string echo_AsText( byte[] echoString) {
      return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<string>(14, ListModule.OfSeq< object >(new object[] {
          echoString}), this.sourceId, this.targetId, null, null).Result;
    }
  
  /// <summary>
  /// Both options are Some here, so the timeout and the token are each passed on.
  /// </summary>
  public Task<string> echo_AsTextAsync( byte[] echoString, int timeout, CancellationToken cancel) {
      return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<string>(14, ListModule.OfSeq< object >(new object[] {
          echoString}), this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }
  
  /// <summary>
  /// Blocking string form with a timeout. Like the other .Result waits, errors come wrapped in
  /// AggregateException.
  /// </summary>
  public string echo_AsText( byte[] echoString,  int timeout) {
      return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<string>(14, ListModule.OfSeq< object >(new object[] {
          echoString}), this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), null).Result;
    }
  
  /// <summary>
  /// Function 117 with one uint argument. The value is boxed as object in the list, so the
  /// connection receives a boxed uint, not an int.
  /// </summary>
  public Task<byte[]> getDeviceIDDataAsync( uint cfmNr, CancellationToken cancel) {
      return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(117, ListModule.OfSeq< object >(new object[] {
          cfmNr}), this.sourceId, this.targetId, null, FSharpOption<CancellationToken>.Some(cancel));
    }
  
  /// <summary>
  /// Blocks with GetAwaiter().GetResult(), so the first exception of the task is rethrown
  /// unwrapped.
  /// </summary>
  public byte[] getDeviceIDData( uint cfmNr) {
      return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(117, ListModule.OfSeq< object >(new object[] {
          cfmNr}), this.sourceId, this.targetId, null, null).GetAwaiter().GetResult();
    }
  
  /// <summary>
  /// Adds Some(timeout) to the same function 117 request.
  /// </summary>
  public Task<byte[]> getDeviceIDDataAsync( uint cfmNr, int timeout, CancellationToken cancel) {
      return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(117, ListModule.OfSeq< object >(new object[] {
          cfmNr}), this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }
  
  /// <summary>
  /// Waits through .Result, so a timeout or fault shows up as an AggregateException.
  /// </summary>
  public byte[] getDeviceIDData( uint cfmNr,  int timeout) {
      return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(117, ListModule.OfSeq< object >(new object[] {
          cfmNr}), this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), null).Result;
    }
  
  /// <summary>
  /// String-typed result for function 117; the arguments are identical to getDeviceIDDataAsync.
  /// </summary>
  public Task<string> getDeviceIDData_AsTextAsync( uint cfmNr, CancellationToken cancel) {
      return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<string>(117, ListModule.OfSeq< object >(new object[] {
          cfmNr}), this.sourceId, this.targetId, null, FSharpOption<CancellationToken>.Some(cancel));
    }
  
  /// <summary>
  /// Blocking string form without a timeout or token; uses .Result, so exceptions are wrapped.
  /// </summary>
  public string getDeviceIDData_AsText( uint cfmNr) {
      return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<string>(117, ListModule.OfSeq< object >(new object[] {
          cfmNr}), this.sourceId, this.targetId, null, null).Result;
    }
  
  public Task<string> getDeviceIDData_AsTextAsync( uint cfmNr, int timeout, CancellationToken cancel) {
      return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<string>(117, ListModule.OfSeq< object >(new object[] {
          cfmNr}), this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }
  
  /// <summary>
  /// The timeout is the only limit on this blocking wait, because no token is given.
  /// </summary>
  public string getDeviceIDData_AsText( uint cfmNr,  int timeout) {
      return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<string>(117, ListModule.OfSeq< object >(new object[] {
          cfmNr}), this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), null).Result;
    }
  
  /// <summary>
  /// Function 121, with the same single-uint argument shape as the function 117 calls. diagnoseType
  /// is sent as given, with no range check here.
  /// </summary>
  public Task<byte[]> getDiagnoseDataAsync( uint diagnoseType, CancellationToken cancel) {
      return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(121, ListModule.OfSeq< object >(new object[] {
          diagnoseType}), this.sourceId, this.targetId, null, FSharpOption<CancellationToken>.Some(cancel));
    }
  
  /// <summary>
  /// GetAwaiter().GetResult() unwraps the exception, unlike the timeout overload below.
  /// </summary>
  public byte[] getDiagnoseData( uint diagnoseType) {
      return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(121, ListModule.OfSeq< object >(new object[] {
          diagnoseType}), this.sourceId, this.targetId, null, null).GetAwaiter().GetResult();
    }
  
  public Task<byte[]> getDiagnoseDataAsync( uint diagnoseType, int timeout, CancellationToken cancel) {
      return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(121, ListModule.OfSeq< object >(new object[] {
          diagnoseType}), this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }
  
  /// <summary>
  /// Blocks through .Result with Some(timeout) and no token.
  /// </summary>
  public byte[] getDiagnoseData( uint diagnoseType,  int timeout) {
      return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(121, ListModule.OfSeq< object >(new object[] {
          diagnoseType}), this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), null).Result;
    }
  
  /// <summary>
  /// String-typed result for function 121; only the type argument differs from
  /// getDiagnoseDataAsync.
  /// </summary>
  public Task<string> getDiagnoseData_AsTextAsync( uint diagnoseType, CancellationToken cancel) {
      return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<string>(121, ListModule.OfSeq< object >(new object[] {
          diagnoseType}), this.sourceId, this.targetId, null, FSharpOption<CancellationToken>.Some(cancel));
    }
  
  /// <summary>
  /// Blocking string form; .Result wraps any failure in AggregateException.
  /// </summary>
  public string getDiagnoseData_AsText( uint diagnoseType) {
      return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<string>(121, ListModule.OfSeq< object >(new object[] {
          diagnoseType}), this.sourceId, this.targetId, null, null).Result;
    }
  
  public Task<string> getDiagnoseData_AsTextAsync( uint diagnoseType, int timeout, CancellationToken cancel) {
      return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<string>(121, ListModule.OfSeq< object >(new object[] {
          diagnoseType}), this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }
  
  public string getDiagnoseData_AsText( uint diagnoseType,  int timeout) {
      return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<string>(121, ListModule.OfSeq< object >(new object[] {
          diagnoseType}), this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), null).Result;
    }
  
  /// <summary>
  /// Function 1501 takes no arguments, so an empty F# list is sent. The source and target ids still
  /// address the request.
  /// </summary>
  public Task<byte[]> getPortLinkStatusAsync( CancellationToken cancel) {
      return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(1501, ListModule.Empty< object >(), this.sourceId, this.targetId, null, FSharpOption<CancellationToken>.Some(cancel));
    }
  
  /// <summary>
  /// Blocks with GetAwaiter().GetResult() and sends no timeout or token.
  /// </summary>
  public byte[] getPortLinkStatus() {
      return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(1501, ListModule.Empty< object >(), this.sourceId, this.targetId, null, null).GetAwaiter().GetResult();
    }
  
  public Task<byte[]> getPortLinkStatusAsync( int timeout, CancellationToken cancel) {
      return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(1501, ListModule.Empty< object >(), this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }
  
  /// <summary>
  /// Timeout-only blocking form; it waits through .Result, so errors are wrapped.
  /// </summary>
  public byte[] getPortLinkStatus( int timeout) {
      return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(1501, ListModule.Empty< object >(), this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), null).Result;
    }
  
  /// <summary>
  /// Same empty argument list as the byte[] form; the result type is string.
  /// </summary>
  public Task<string> getPortLinkStatus_AsTextAsync( CancellationToken cancel) {
      return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<string>(1501, ListModule.Empty< object >(), this.sourceId, this.targetId, null, FSharpOption<CancellationToken>.Some(cancel));
    }
  
  /// <summary>
  /// Waits through .Result with no timeout or token, so only the connection can end the wait.
  /// </summary>
  public string getPortLinkStatus_AsText() {
      return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<string>(1501, ListModule.Empty< object >(), this.sourceId, this.targetId, null, null).Result;
    }
  
  public Task<string> getPortLinkStatus_AsTextAsync( int timeout, CancellationToken cancel) {
      return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<string>(1501, ListModule.Empty< object >(), this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }
  
  public string getPortLinkStatus_AsText( int timeout) {
      return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<string>(1501, ListModule.Empty< object >(), this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), null).Result;
    }
  
  /// <summary>
  /// Function 4, with the id array as the sole argument. A null id is put into the list as a null
  /// element; nothing here rejects it.
  /// </summary>
  public Task<byte[]> identifierAsync( byte[] id, CancellationToken cancel) {
      return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(4, ListModule.OfSeq< object >(new object[] {
          id}), this.sourceId, this.targetId, null, FSharpOption<CancellationToken>.Some(cancel));
    }
  
  /// <summary>
  /// Blocks with GetAwaiter().GetResult(), which rethrows the original exception.
  /// </summary>
  public byte[] identifier( byte[] id) {
      return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(4, ListModule.OfSeq< object >(new object[] {
          id}), this.sourceId, this.targetId, null, null).GetAwaiter().GetResult();
    }
  
  public Task<byte[]> identifierAsync( byte[] id, int timeout, CancellationToken cancel) {
      return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(4, ListModule.OfSeq< object >(new object[] {
          id}), this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }
  
  /// <summary>
  /// Blocks through .Result with only a timeout; failures are wrapped in AggregateException.
  /// </summary>
  public byte[] identifier( byte[] id,  int timeout) {
      return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(4, ListModule.OfSeq< object >(new object[] {
          id}), this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), null).Result;
    }
  
  public Task<string> identifier_AsTextAsync( byte[] id, CancellationToken cancel) {
      return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<string>(4, ListModule.OfSeq< object >(new object[] {
          id}), this.sourceId, this.targetId, null, FSharpOption<CancellationToken>.Some(cancel));
    }
  
  /// <summary>
  /// String result for function 4; waits through .Result without a timeout or token.
  /// </summary>
  public string identifier_AsText( byte[] id) {
      return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<string>(4, ListModule.OfSeq< object >(new object[] {
          id}), this.sourceId, this.targetId, null, null).Result;
    }
  
  public Task<string> identifier_AsTextAsync( byte[] id, int timeout, CancellationToken cancel) {
      return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<string>(4, ListModule.OfSeq< object >(new object[] {
          id}), this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }
  
  public string identifier_AsText( byte[] id,  int timeout) {
      return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<string>(4, ListModule.OfSeq< object >(new object[] {
          id}), this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), null).Result;
    }
  
  /// <summary>
  /// Function 5 with no arguments. The result type is F# Unit, so the task carries no data and only
  /// reports completion, fault or cancellation.
  /// </summary>
  public Task<Microsoft.FSharp.Core.Unit> keepAliveAsync( CancellationToken cancel) {
      return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(5, ListModule.Empty< object >(), this.sourceId, this.targetId, null, FSharpOption<CancellationToken>.Some(cancel));
    }
  
  /// <summary>
  /// Blocks until the call completes and discards the Unit. GetAwaiter().GetResult() rethrows the
  /// original exception.
  /// </summary>
  public void keepAlive() {
      this.mcuUnit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(5, ListModule.Empty< object >(), this.sourceId, this.targetId, null, null).GetAwaiter().GetResult();
    }
  
  public Task<Microsoft.FSharp.Core.Unit> keepAliveAsync( int timeout, CancellationToken cancel) {
      return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(5, ListModule.Empty< object >(), this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }
  
  /// <summary>
  /// Uses .Wait(), which throws AggregateException on fault or cancellation and returns nothing.
  /// </summary>
  public void keepAlive( int timeout) {
      this.mcuUnit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(5, ListModule.Empty< object >(), this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), null).Wait();
    }
  
  /// <summary>
  /// Function 15 takes two arguments in this order: the uint notifyNumber first, then arg2.
  /// Swapping the array entries would change the argument list that is sent.
  /// </summary>
  public Task<Microsoft.FSharp.Core.Unit> notifyFunctionAsync( uint notifyNumber,  byte[] arg2, CancellationToken cancel) {
      return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(15, ListModule.OfSeq< object >(new object[] {
          notifyNumber,
          arg2}), this.sourceId, this.targetId, null, FSharpOption<CancellationToken>.Some(cancel));
    }
  
  /// <summary>
  /// Blocks with GetAwaiter().GetResult() and no timeout or token; the Unit result is dropped.
  /// </summary>
  public void notifyFunction( uint notifyNumber,  byte[] arg2) {
      this.mcuUnit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(15, ListModule.OfSeq< object >(new object[] {
          notifyNumber,
          arg2}), this.sourceId, this.targetId, null, null).GetAwaiter().GetResult();
    }
  
  public Task<Microsoft.FSharp.Core.Unit> notifyFunctionAsync( uint notifyNumber,  byte[] arg2, int timeout, CancellationToken cancel) {
      return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(15, ListModule.OfSeq< object >(new object[] {
          notifyNumber,
          arg2}), this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }
  
  /// <summary>
  /// Waits with .Wait() and a timeout, so errors arrive inside an AggregateException.
  /// </summary>
  public void notifyFunction( uint notifyNumber,  byte[] arg2,  int timeout) {
      this.mcuUnit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(15, ListModule.OfSeq< object >(new object[] {
          notifyNumber,
          arg2}), this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), null).Wait();
    }
  
  /// <summary>
  /// Function 1500 sends portNum as a boxed int, followed by portCtrl. The other numbered arguments
  /// in this class are uint, so the boxed type differs here.
  /// </summary>
  public Task<Microsoft.FSharp.Core.Unit> portEnableAsync( int portNum,  byte[] portCtrl, CancellationToken cancel) {
      return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(1500, ListModule.OfSeq< object >(new object[] {
          portNum,
          portCtrl}), this.sourceId, this.targetId, null, FSharpOption<CancellationToken>.Some(cancel));
    }
  
  /// <summary>
  /// Blocks with GetAwaiter().GetResult(); neither a timeout nor a token is supplied.
  /// </summary>
  public void portEnable( int portNum,  byte[] portCtrl) {
      this.mcuUnit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(1500, ListModule.OfSeq< object >(new object[] {
          portNum,
          portCtrl}), this.sourceId, this.targetId, null, null).GetAwaiter().GetResult();
    }
  
  public Task<Microsoft.FSharp.Core.Unit> portEnableAsync( int portNum,  byte[] portCtrl, int timeout, CancellationToken cancel) {
      return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(1500, ListModule.OfSeq< object >(new object[] {
          portNum,
          portCtrl}), this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }
  
  /// <summary>
  /// .Wait() with Some(timeout); failures are wrapped in AggregateException.
  /// </summary>
  public void portEnable( int portNum,  byte[] portCtrl,  int timeout) {
      this.mcuUnit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(1500, ListModule.OfSeq< object >(new object[] {
          portNum,
          portCtrl}), this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), null).Wait();
    }
  
  /// <summary>
  /// Function 99 with routeInfo as its only argument. It returns bytes here, or a string in the
  /// _AsText forms.
  /// </summary>
  public Task<byte[]> routeAsync( byte[] routeInfo, CancellationToken cancel) {
      return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(99, ListModule.OfSeq< object >(new object[] {
          routeInfo}), this.sourceId, this.targetId, null, FSharpOption<CancellationToken>.Some(cancel));
    }
  
  /// <summary>
  /// Blocks with GetAwaiter().GetResult(), so the exception surfaces unwrapped.
  /// </summary>
  public byte[] route( byte[] routeInfo) {
      return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(99, ListModule.OfSeq< object >(new object[] {
          routeInfo}), this.sourceId, this.targetId, null, null).GetAwaiter().GetResult();
    }
  
  public Task<byte[]> routeAsync( byte[] routeInfo, int timeout, CancellationToken cancel) {
      return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(99, ListModule.OfSeq< object >(new object[] {
          routeInfo}), this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }
  
  /// <summary>
  /// Blocks through .Result, so a timeout or fault surfaces as an AggregateException.
  /// </summary>
  public byte[] route( byte[] routeInfo,  int timeout) {
      return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(99, ListModule.OfSeq< object >(new object[] {
          routeInfo}), this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), null).Result;
    }
  
  public Task<string> route_AsTextAsync( byte[] routeInfo, CancellationToken cancel) {
      return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<string>(99, ListModule.OfSeq< object >(new object[] {
          routeInfo}), this.sourceId, this.targetId, null, FSharpOption<CancellationToken>.Some(cancel));
    }
  
  /// <summary>
  /// String result for function 99; blocks through .Result without a timeout or token.
  /// </summary>
  public string route_AsText( byte[] routeInfo) {
      return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<string>(99, ListModule.OfSeq< object >(new object[] {
          routeInfo}), this.sourceId, this.targetId, null, null).Result;
    }
  
  public Task<string> route_AsTextAsync( byte[] routeInfo, int timeout, CancellationToken cancel) {
      return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<string>(99, ListModule.OfSeq< object >(new object[] {
          routeInfo}), this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }
  
  public string route_AsText( byte[] routeInfo,  int timeout) {
      return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<string>(99, ListModule.OfSeq< object >(new object[] {
          routeInfo}), this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), null).Result;
    }
  
  /// <summary>
  /// Function 7 with one byte array argument and a Unit result, so only success or failure comes
  /// back.
  /// </summary>
  public Task<Microsoft.FSharp.Core.Unit> setDeviceDetailsAsync( byte[] deviceDetails, CancellationToken cancel) {
      return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, ListModule.OfSeq< object >(new object[] {
          deviceDetails}), this.sourceId, this.targetId, null, FSharpOption<CancellationToken>.Some(cancel));
    }
  
  /// <summary>
  /// Blocking form without a timeout; GetAwaiter().GetResult() rethrows the original exception.
  /// </summary>
  public void setDeviceDetails( byte[] deviceDetails) {
      this.mcuUnit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, ListModule.OfSeq< object >(new object[] {
          deviceDetails}), this.sourceId, this.targetId, null, null).GetAwaiter().GetResult();
    }
  
  public Task<Microsoft.FSharp.Core.Unit> setDeviceDetailsAsync( byte[] deviceDetails, int timeout, CancellationToken cancel) {
      return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, ListModule.OfSeq< object >(new object[] {
          deviceDetails}), this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }
  
  /// <summary>
  /// Waits with .Wait() and a timeout, so exceptions are wrapped.
  /// </summary>
  public void setDeviceDetails( byte[] deviceDetails,  int timeout) {
      this.mcuUnit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, ListModule.OfSeq< object >(new object[] {
          deviceDetails}), this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), null).Wait();
    }
  
  /// <summary>
  /// Function 118 sends cfmNr first, then deviceData. cfmNr is boxed as uint, the same type used
  /// for the function 117 calls.
  /// </summary>
  public Task<Microsoft.FSharp.Core.Unit> setDeviceIDDataAsync( uint cfmNr,  byte[] deviceData, CancellationToken cancel) {
      return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(118, ListModule.OfSeq< object >(new object[] {
          cfmNr,
          deviceData}), this.sourceId, this.targetId, null, FSharpOption<CancellationToken>.Some(cancel));
    }
  
  /// <summary>
  /// Blocks with GetAwaiter().GetResult() and no timeout or token.
  /// </summary>
  public void setDeviceIDData( uint cfmNr,  byte[] deviceData) {
      this.mcuUnit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(118, ListModule.OfSeq< object >(new object[] {
          cfmNr,
          deviceData}), this.sourceId, this.targetId, null, null).GetAwaiter().GetResult();
    }
  
  public Task<Microsoft.FSharp.Core.Unit> setDeviceIDDataAsync( uint cfmNr,  byte[] deviceData, int timeout, CancellationToken cancel) {
      return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(118, ListModule.OfSeq< object >(new object[] {
          cfmNr,
          deviceData}), this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }
  
  /// <summary>
  /// .Wait() with Some(timeout); errors arrive as AggregateException.
  /// </summary>
  public void setDeviceIDData( uint cfmNr,  byte[] deviceData,  int timeout) {
      this.mcuUnit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(118, ListModule.OfSeq< object >(new object[] {
          cfmNr,
          deviceData}), this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), null).Wait();
    }
  
  /// <summary>
  /// Function 122 takes the same two arguments, in the same order, as setDeviceIDData; only the
  /// function number differs.
  /// </summary>
  public Task<Microsoft.FSharp.Core.Unit> setDeviceIDData_withWriteProtectionAsync( uint cfmNr,  byte[] deviceData, CancellationToken cancel) {
      return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(122, ListModule.OfSeq< object >(new object[] {
          cfmNr,
          deviceData}), this.sourceId, this.targetId, null, FSharpOption<CancellationToken>.Some(cancel));
    }
  
  /// <summary>
  /// Blocks with GetAwaiter().GetResult(); neither a timeout nor a token is passed.
  /// </summary>
  public void setDeviceIDData_withWriteProtection( uint cfmNr,  byte[] deviceData) {
      this.mcuUnit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(122, ListModule.OfSeq< object >(new object[] {
          cfmNr,
          deviceData}), this.sourceId, this.targetId, null, null).GetAwaiter().GetResult();
    }
  
  public Task<Microsoft.FSharp.Core.Unit> setDeviceIDData_withWriteProtectionAsync( uint cfmNr,  byte[] deviceData, int timeout, CancellationToken cancel) {
      return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(122, ListModule.OfSeq< object >(new object[] {
          cfmNr,
          deviceData}), this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }
  
  /// <summary>
  /// Waits via .Wait() with a timeout only, so failures are wrapped.
  /// </summary>
  public void setDeviceIDData_withWriteProtection( uint cfmNr,  byte[] deviceData,  int timeout) {
      this.mcuUnit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(122, ListModule.OfSeq< object >(new object[] {
          cfmNr,
          deviceData}), this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), null).Wait();
    }
  
  /// <summary>
  /// Tags go through SetClientTagTaskAsync instead of a numbered function call. tagNumber is cast
  /// from uint to int; in the default unchecked context, values above int.MaxValue wrap, for
  /// example 2147483648 becomes -2147483648 and 4294967295 becomes -1.
  /// </summary>
  public Task<ZenroTra.Result<Microsoft.FSharp.Core.Unit>> setTagAsync( uint tagNumber,  float value, CancellationToken cancel) {
      // The task yields the ZenroTra.Result unread. Unlike the blocking setTag, nothing here reads
      // Value on it, so inspecting the result is left to the caller.
      return this.mcuUnit.cnn.SetClientTagTaskAsync((int) tagNumber, value, this.sourceId, this.targetId, null, FSharpOption<CancellationToken>.Some(cancel));
    }
  
  /// <summary>
  /// This blocking form still takes a cancellation token, and there is no token-free overload. The
  /// returned ZenroTra.Result is read through Value; .Result throws when the task itself faults or
  /// is cancelled.
  /// </summary>
  public void setTag( uint tagNumber,  float value, CancellationToken cancel) {
      _ = this.mcuUnit.cnn.SetClientTagTaskAsync((int) tagNumber, value, this.sourceId, this.targetId, null, FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
    }
  
  /// <summary>
  /// Same uint-to-int cast of tagNumber as above, now with Some(timeout) as well as the token.
  /// </summary>
  public Task<ZenroTra.Result<Microsoft.FSharp.Core.Unit>> setTagAsync( uint tagNumber,  float value, int timeout, CancellationToken cancel) {
      return this.mcuUnit.cnn.SetClientTagTaskAsync((int) tagNumber, value, this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }
  
  /// <summary>
  /// The timeout and cancellation token can both end the wait. Either way it surfaces as an
  /// exception from .Result wrapped in an AggregateException.
  /// </summary>
  public void setTag( uint tagNumber,  float value,  int timeout, CancellationToken cancel) {
      _ = this.mcuUnit.cnn.SetClientTagTaskAsync((int) tagNumber, value, this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
    }
  
  /// <summary>
  /// The result wraps the float in ZenroTra.Result, so callers must check it before reading the
  /// value.
  /// </summary>
  public Task<ZenroTra.Result<float>> getTagAsync( uint tagNumber, CancellationToken cancel) {
      return this.mcuUnit.cnn.GetClientTagTaskAsync((int) tagNumber, this.sourceId, this.targetId, null, FSharpOption<CancellationToken>.Some(cancel));
    }
  
  /// <summary>
  /// Blocks through .Result, then returns the Value property of the ZenroTra result, so any error
  /// carried in that result is handled by its Value accessor and not here.
  /// </summary>
  public float getTag( uint tagNumber, CancellationToken cancel) {
      return this.mcuUnit.cnn.GetClientTagTaskAsync((int) tagNumber, this.sourceId, this.targetId, null, FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
    }
  
  /// <summary>
  /// Timeout form of getTagAsync, with the same int cast of tagNumber and the result handed back
  /// unread.
  /// </summary>
  public Task<ZenroTra.Result<float>> getTagAsync( uint tagNumber, int timeout, CancellationToken cancel) {
      return this.mcuUnit.cnn.GetClientTagTaskAsync((int) tagNumber, this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }
  
  /// <summary>
  /// Blocks through .Result, which wraps task failures in AggregateException, then reads Value
  /// exactly as getTag does.
  /// </summary>
  public float getTag( uint tagNumber,  int timeout, CancellationToken cancel) {
      return this.mcuUnit.cnn.GetClientTagTaskAsync((int) tagNumber, this.sourceId, this.targetId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
    }
  
  /// <summary>
  /// Explicit interface implementation, so it can only be called through an IDisposable reference
  /// or a using block. It does nothing, and the shared MCU and its connection are left untouched.
  /// </summary>
  void IDisposable.Dispose() {
      
  }
}
}
