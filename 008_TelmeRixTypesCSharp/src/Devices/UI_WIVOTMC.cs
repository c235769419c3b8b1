/*
 * Exposes a fixed set of remote operations on one client reached through a control unit's
 * connection, each as an asynchronous call and a blocking wrapper around that same call. Every
 * method reads the connection from the stored control unit at call time and passes this object's
 * source and target client ids in that order. Most operations go through
 * ClientFunctionCallTaskAsync with a numeric function code and an F# list of arguments; tag reads
 * and writes use separate tag calls instead. Overloads differ only in whether a timeout and a
 * cancellation token are passed as Some or left as None, and in how the blocking forms wait.
 */
#pragma warning disable 1182
namespace TelmeRixTypesCSharp.Devices {
  using System;
  using System.Runtime.CompilerServices;
  using System.Threading;
  using System.Threading.Tasks;
  using Microsoft.FSharp.Collections;
  using Microsoft.FSharp.Core;
  using ZenroTra;
  
  /// <summary>
  /// Holds no state besides the control unit and the two client ids set in the constructor, so
  /// instances are cheap and can be created per target client; for binary serialization the control
  /// unit reference is serialized with the ids.
  /// </summary>
  [Serializable()]
  [CompilationMapping(SourceConstructFlags.ObjectType)]
  public class UI_WIVOTMC : IDisposable {
    
    /// <summary>
    /// Shared by every call: each method reads its connection through this reference, so a
    /// connection the control unit holds later is picked up without rebuilding this object.
    /// </summary>
    internal Steuerungseinheit_MCU controlUnit;
    
    /// <summary>
    /// Sent as the target id of every call, always after the source id in the argument order of the
    /// connection methods.
    /// </summary>
    internal int targetClientId;
    
    /// <summary>
    /// Sent as the source id of every call, placed before the target id.
    /// </summary>
    internal int sourceClientId;

    /// <summary>
    /// Stores the arguments without checks; a null control unit is not rejected here and only fails
    /// when a method dereferences it to reach cnn.
    /// </summary>
    public UI_WIVOTMC(Steuerungseinheit_MCU mcu, int clientIdTarget, int clientIdSource)
    {
      controlUnit = mcu;
      targetClientId = clientIdTarget;
      sourceClientId = clientIdSource;
    }
    
    /// <summary>
    /// Returns the stored control unit itself, the same object every call uses to reach its
    /// connection.
    /// </summary>
    public Steuerungseinheit_MCU mcu {
      get {
        return this.controlUnit;
      }
    }
    
    /// <summary>
    /// Reads cnn from the control unit on each access rather than caching it, so it matches the
    /// connection the methods below use at that moment.
    /// </summary>
    public ITelmeRixClientCommunicationCS connection {
      get {
        Steuerungseinheit_MCU s = this.controlUnit;
        return s.cnn;
      }
    }
    
    public int clientIdSource {
      get {
        return this.sourceClientId;
      }
    }
    
    public int clientIdTarget {
      get {
        return this.targetClientId;
      }
    }
    
    /// <summary>
    /// Sends function code 14 with a one-element argument list [echoString], no timeout (None) and
    /// the given token, leaving the choice of timing to the connection; the reply is requested as
    /// bytes.
    /// </summary>
    public Task<byte[]> echoAsync(byte[] echoString, CancellationToken cancel) {
      Steuerungseinheit_MCU s = this.controlUnit;
      return s.cnn.ClientFunctionCallTaskAsync<byte[]>((short)(14), FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, default(FSharpOption<int>), Microsoft.FSharp.Core.FSharpOption<CancellationToken>.Some(cancel));
    }
    
    /// <summary>
    /// Blocks through GetAwaiter().GetResult(), which rethrows a failed task's own exception rather
    /// than an AggregateException; no timeout and no token are passed.
    /// </summary>
    public byte[] echo(byte[] echoString) {
      TaskAwaiter<byte[]> s;
      Steuerungseinheit_MCU owner = this.controlUnit;
      s = owner.cnn.ClientFunctionCallTaskAsync<byte[]>((short)(14), FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, default(FSharpOption<int>), default(FSharpOption<CancellationToken>)).GetAwaiter();
      return s.GetResult();
    }
    
    /// <summary>
    /// Same request as the token-only overload, with the timeout wrapped as Some(timeout) so the
    /// connection receives an explicit value.
    /// </summary>
    public Task<byte[]> echoAsync(byte[] echoString, int timeout, CancellationToken cancel) {
      Steuerungseinheit_MCU s = this.controlUnit;
      return s.cnn.ClientFunctionCallTaskAsync<byte[]>((short)(14), FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<CancellationToken>.Some(cancel));
    }
    
    /// <summary>
    /// Waits through .Result, so a failure surfaces as an AggregateException wrapping the
    /// connection's exception, unlike the overload without a timeout, which rethrows it unwrapped.
    /// </summary>
    public byte[] echo(byte[] echoString, int timeout) {
      Steuerungseinheit_MCU s = this.controlUnit;
      return s.cnn.ClientFunctionCallTaskAsync<byte[]>((short)(14), FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), default(FSharpOption<CancellationToken>)).Result;
    }
    
    /// <summary>
    /// Sends the same code 14 and the same payload as echoAsync; only the type argument changes to
    /// string, so turning the reply into text is left to the connection.
    /// </summary>
    public Task<string> echo_AsTextAsync(byte[] echoString, CancellationToken cancel) {
      Steuerungseinheit_MCU s = this.controlUnit;
      return s.cnn.ClientFunctionCallTaskAsync<string>((short)(14), FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, default(FSharpOption<int>), Microsoft.FSharp.Core.FSharpOption<CancellationToken>.Some(cancel));
    }
    
    /// <summary>
    /// Blocks via .Result with neither timeout nor token, so failures arrive wrapped in an
    /// AggregateException.
    /// </summary>
    public string echo_AsText(byte[] echoString) {
      Steuerungseinheit_MCU s = this.controlUnit;
      return s.cnn.ClientFunctionCallTaskAsync<string>((short)(14), FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, default(FSharpOption<int>), default(FSharpOption<CancellationToken>)).Result;
    }
    
    /// <summary>
    /// Text reply with an explicit timeout and a cancellation token; otherwise identical to the
    /// byte form with the same parameters.
    /// </summary>
    public Task<string> echo_AsTextAsync(byte[] echoString, int timeout, CancellationToken cancel) {
      Steuerungseinheit_MCU s = this.controlUnit;
      return s.cnn.ClientFunctionCallTaskAsync<string>((short)(14), FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<CancellationToken>.Some(cancel));
    }
    
    public string echo_AsText(byte[] echoString, int timeout) {
      Steuerungseinheit_MCU s = this.controlUnit;
      return s.cnn.ClientFunctionCallTaskAsync<string>((short)(14), FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), default(FSharpOption<CancellationToken>)).Result;
    }
    
    /// <summary>
    /// Sends function code 4 with the single argument [id] and returns the reply as bytes; no
    /// timeout is passed, only the token.
    /// </summary>
    public Task<byte[]> identifierAsync(byte[] id, CancellationToken cancel) {
      Steuerungseinheit_MCU s = this.controlUnit;
      return s.cnn.ClientFunctionCallTaskAsync<byte[]>((short)(4), FSharpList<object>.Cons(id, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, default(FSharpOption<int>), Microsoft.FSharp.Core.FSharpOption<CancellationToken>.Some(cancel));
    }
    
    /// <summary>
    /// Unwraps failures through GetResult like echo(byte[]), so callers catch the connection's own
    /// exception type here.
    /// </summary>
    public byte[] identifier(byte[] id) {
      TaskAwaiter<byte[]> s;
      Steuerungseinheit_MCU owner = this.controlUnit;
      s = owner.cnn.ClientFunctionCallTaskAsync<byte[]>((short)(4), FSharpList<object>.Cons(id, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, default(FSharpOption<int>), default(FSharpOption<CancellationToken>)).GetAwaiter();
      return s.GetResult();
    }
    
    public Task<byte[]> identifierAsync(byte[] id, int timeout, CancellationToken cancel) {
      Steuerungseinheit_MCU s = this.controlUnit;
      return s.cnn.ClientFunctionCallTaskAsync<byte[]>((short)(4), FSharpList<object>.Cons(id, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<CancellationToken>.Some(cancel));
    }
    
    /// <summary>
    /// Uses .Result, so unlike identifier(byte[]) a failure reaches the caller wrapped in an
    /// AggregateException.
    /// </summary>
    public byte[] identifier(byte[] id, int timeout) {
      Steuerungseinheit_MCU s = this.controlUnit;
      return s.cnn.ClientFunctionCallTaskAsync<byte[]>((short)(4), FSharpList<object>.Cons(id, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), default(FSharpOption<CancellationToken>)).Result;
    }
    
    /// <summary>
    /// Same code 4 request as identifierAsync, asking the connection for a string instead of a byte
    /// array.
    /// </summary>
    public Task<string> identifier_AsTextAsync(byte[] id, CancellationToken cancel) {
      Steuerungseinheit_MCU s = this.controlUnit;
      return s.cnn.ClientFunctionCallTaskAsync<string>((short)(4), FSharpList<object>.Cons(id, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, default(FSharpOption<int>), Microsoft.FSharp.Core.FSharpOption<CancellationToken>.Some(cancel));
    }
    
    /// <summary>
    /// Blocks via .Result without a timeout or token; failures arrive as an AggregateException.
    /// </summary>
    public string identifier_AsText(byte[] id) {
      Steuerungseinheit_MCU s = this.controlUnit;
      return s.cnn.ClientFunctionCallTaskAsync<string>((short)(4), FSharpList<object>.Cons(id, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, default(FSharpOption<int>), default(FSharpOption<CancellationToken>)).Result;
    }
    
    public Task<string> identifier_AsTextAsync(byte[] id, int timeout, CancellationToken cancel) {
      Steuerungseinheit_MCU s = this.controlUnit;
      return s.cnn.ClientFunctionCallTaskAsync<string>((short)(4), FSharpList<object>.Cons(id, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<CancellationToken>.Some(cancel));
    }
    
    public string identifier_AsText(byte[] id, int timeout) {
      Steuerungseinheit_MCU s = this.controlUnit;
      return s.cnn.ClientFunctionCallTaskAsync<string>((short)(4), FSharpList<object>.Cons(id, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), default(FSharpOption<CancellationToken>)).Result;
    }
    
    /// <summary>
    /// Sends function code 5 with an empty argument list; the Unit result carries no data, so
    /// completion of the task is the only signal.
    /// </summary>
    public Task<Unit> keepAliveAsync(CancellationToken cancel) {
      Steuerungseinheit_MCU s = this.controlUnit;
      return s.cnn.ClientFunctionCallTaskAsync<Unit>((short)(5), FSharpList<object>.Empty, this.sourceClientId, this.targetClientId, default(FSharpOption<int>), Microsoft.FSharp.Core.FSharpOption<CancellationToken>.Some(cancel));
    }
    
    /// <summary>
    /// GetResult discards the Unit value and serves only to wait and to rethrow a failure
    /// unwrapped.
    /// </summary>
    public void keepAlive() {
      TaskAwaiter<Unit> s;
      Steuerungseinheit_MCU owner = this.controlUnit;
      s = owner.cnn.ClientFunctionCallTaskAsync<Unit>((short)(5), FSharpList<object>.Empty, this.sourceClientId, this.targetClientId, default(FSharpOption<int>), default(FSharpOption<CancellationToken>)).GetAwaiter();
      s.GetResult();
    }
    
    public Task<Unit> keepAliveAsync(int timeout, CancellationToken cancel) {
      Steuerungseinheit_MCU s = this.controlUnit;
      return s.cnn.ClientFunctionCallTaskAsync<Unit>((short)(5), FSharpList<object>.Empty, this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<CancellationToken>.Some(cancel));
    }
    
    /// <summary>
    /// Wait() blocks until completion with the given timeout passed to the connection; failures
    /// surface as an AggregateException.
    /// </summary>
    public void keepAlive(int timeout) {
      Steuerungseinheit_MCU s = this.controlUnit;
      s.cnn.ClientFunctionCallTaskAsync<Unit>((short)(5), FSharpList<object>.Empty, this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), default(FSharpOption<CancellationToken>)).Wait();
    }
    
    /// <summary>
    /// Builds the two-element list [notifyNumber; arg2] in that order, with notifyNumber boxed as a
    /// uint, and sends it under function code 15.
    /// </summary>
    public Task<Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, CancellationToken cancel) {
      Steuerungseinheit_MCU s = this.controlUnit;
      return s.cnn.ClientFunctionCallTaskAsync<Unit>((short)(15), FSharpList<object>.Cons(notifyNumber, FSharpList<object>.Cons(arg2, FSharpList<object>.Empty)), this.sourceClientId, this.targetClientId, default(FSharpOption<int>), Microsoft.FSharp.Core.FSharpOption<CancellationToken>.Some(cancel));
    }
    
    /// <summary>
    /// Blocks via GetResult with neither timeout nor token, rethrowing a failure as its original
    /// exception.
    /// </summary>
    public void notifyFunction(uint notifyNumber, byte[] arg2) {
      TaskAwaiter<Unit> s;
      Steuerungseinheit_MCU owner = this.controlUnit;
      s = owner.cnn.ClientFunctionCallTaskAsync<Unit>((short)(15), FSharpList<object>.Cons(notifyNumber, FSharpList<object>.Cons(arg2, FSharpList<object>.Empty)), this.sourceClientId, this.targetClientId, default(FSharpOption<int>), default(FSharpOption<CancellationToken>)).GetAwaiter();
      s.GetResult();
    }
    
    public Task<Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, int timeout, CancellationToken cancel) {
      Steuerungseinheit_MCU s = this.controlUnit;
      return s.cnn.ClientFunctionCallTaskAsync<Unit>((short)(15), FSharpList<object>.Cons(notifyNumber, FSharpList<object>.Cons(arg2, FSharpList<object>.Empty)), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<CancellationToken>.Some(cancel));
    }
    
    /// <summary>
    /// Same two-argument payload as the async form, with the timeout as Some and no token; Wait()
    /// wraps any failure in an AggregateException.
    /// </summary>
    public void notifyFunction(uint notifyNumber, byte[] arg2, int timeout) {
      Steuerungseinheit_MCU s = this.controlUnit;
      s.cnn.ClientFunctionCallTaskAsync<Unit>((short)(15), FSharpList<object>.Cons(notifyNumber, FSharpList<object>.Cons(arg2, FSharpList<object>.Empty)), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), default(FSharpOption<CancellationToken>)).Wait();
    }
    
    /// <summary>
    /// Sends function code 99 with the single argument [routeInfo] and expects a byte-array reply.
    /// </summary>
    public Task<byte[]> routeAsync(byte[] routeInfo, CancellationToken cancel) {
      Steuerungseinheit_MCU s = this.controlUnit;
      return s.cnn.ClientFunctionCallTaskAsync<byte[]>((short)(99), FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, default(FSharpOption<int>), Microsoft.FSharp.Core.FSharpOption<CancellationToken>.Some(cancel));
    }
    
    /// <summary>
    /// Blocks through GetResult, so a failure is rethrown unwrapped, while the timeout overload
    /// below wraps it.
    /// </summary>
    public byte[] route(byte[] routeInfo) {
      TaskAwaiter<byte[]> s;
      Steuerungseinheit_MCU owner = this.controlUnit;
      s = owner.cnn.ClientFunctionCallTaskAsync<byte[]>((short)(99), FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, default(FSharpOption<int>), default(FSharpOption<CancellationToken>)).GetAwaiter();
      return s.GetResult();
    }
    
    public Task<byte[]> routeAsync(byte[] routeInfo, int timeout, CancellationToken cancel) {
      Steuerungseinheit_MCU s = this.controlUnit;
      return s.cnn.ClientFunctionCallTaskAsync<byte[]>((short)(99), FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<CancellationToken>.Some(cancel));
    }
    
    /// <summary>
    /// Uses .Result, so a failure reaches the caller as an AggregateException.
    /// </summary>
    public byte[] route(byte[] routeInfo, int timeout) {
      Steuerungseinheit_MCU s = this.controlUnit;
      return s.cnn.ClientFunctionCallTaskAsync<byte[]>((short)(99), FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), default(FSharpOption<CancellationToken>)).Result;
    }
    
    /// <summary>
    /// Same code 99 request as routeAsync with the reply requested as a string.
    /// </summary>
    public Task<string> route_AsTextAsync(byte[] routeInfo, CancellationToken cancel) {
      Steuerungseinheit_MCU s = this.controlUnit;
      return s.cnn.ClientFunctionCallTaskAsync<string>((short)(99), FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, default(FSharpOption<int>), Microsoft.FSharp.Core.FSharpOption<CancellationToken>.Some(cancel));
    }
    
    /// <summary>
    /// Blocks through .Result with neither timeout nor token, wrapping failures in an
    /// AggregateException.
    /// </summary>
    public string route_AsText(byte[] routeInfo) {
      Steuerungseinheit_MCU s = this.controlUnit;
      return s.cnn.ClientFunctionCallTaskAsync<string>((short)(99), FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, default(FSharpOption<int>), default(FSharpOption<CancellationToken>)).Result;
    }
    
    public Task<string> route_AsTextAsync(byte[] routeInfo, int timeout, CancellationToken cancel) {
      Steuerungseinheit_MCU s = this.controlUnit;
      return s.cnn.ClientFunctionCallTaskAsync<string>((short)(99), FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<CancellationToken>.Some(cancel));
    }
    
    public string route_AsText(byte[] routeInfo, int timeout) {
      Steuerungseinheit_MCU s = this.controlUnit;
      return s.cnn.ClientFunctionCallTaskAsync<string>((short)(99), FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), default(FSharpOption<CancellationToken>)).Result;
    }
    
    /// <summary>
    /// Sends function code 7 with the single argument [deviceDetails]; the Unit result means only
    /// completion or failure comes back.
    /// </summary>
    public Task<Unit> setDeviceDetailsAsync(byte[] deviceDetails, CancellationToken cancel) {
      Steuerungseinheit_MCU s = this.controlUnit;
      return s.cnn.ClientFunctionCallTaskAsync<Unit>((short)(7), FSharpList<object>.Cons(deviceDetails, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, default(FSharpOption<int>), Microsoft.FSharp.Core.FSharpOption<CancellationToken>.Some(cancel));
    }
    
    /// <summary>
    /// Waits through GetResult, discarding the Unit value and rethrowing a failure unwrapped.
    /// </summary>
    public void setDeviceDetails(byte[] deviceDetails) {
      TaskAwaiter<Unit> s;
      Steuerungseinheit_MCU owner = this.controlUnit;
      s = owner.cnn.ClientFunctionCallTaskAsync<Unit>((short)(7), FSharpList<object>.Cons(deviceDetails, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, default(FSharpOption<int>), default(FSharpOption<CancellationToken>)).GetAwaiter();
      s.GetResult();
    }
    
    public Task<Unit> setDeviceDetailsAsync(byte[] deviceDetails, int timeout, CancellationToken cancel) {
      Steuerungseinheit_MCU s = this.controlUnit;
      return s.cnn.ClientFunctionCallTaskAsync<Unit>((short)(7), FSharpList<object>.Cons(deviceDetails, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<CancellationToken>.Some(cancel));
    }
    
    /// <summary>
    /// Wait() blocks with the given timeout passed to the connection; failures come wrapped in an
    /// AggregateException.
    /// </summary>
    public void setDeviceDetails(byte[] deviceDetails, int timeout) {
      Steuerungseinheit_MCU s = this.controlUnit;
      s.cnn.ClientFunctionCallTaskAsync<Unit>((short)(7), FSharpList<object>.Cons(deviceDetails, FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), default(FSharpOption<CancellationToken>)).Wait();
    }
    
    /// <summary>
    /// Uses the connection's tag call rather than a function code, casting tagNumber from uint to
    /// int; unchecked, 3000000000 becomes -1294967296. The Result&lt;Unit&gt; is returned as is for
    /// the caller to inspect.
    /// </summary>
    public Task<Result<Unit>> setTagAsync(uint tagNumber, float value, CancellationToken cancel) {
      Steuerungseinheit_MCU s = this.controlUnit;
      return s.cnn.SetClientTagTaskAsync(((int)(tagNumber)), value, this.sourceClientId, this.targetClientId, default(FSharpOption<int>), Microsoft.FSharp.Core.FSharpOption<CancellationToken>.Some(cancel));
    }
    
    /// <summary>
    /// Unlike the other blocking methods without a timeout, this one takes a cancellation token and
    /// passes it as Some, while the timeout stays None.
    /// </summary>
    public void setTag(uint tagNumber, float value, CancellationToken cancel) {
      Steuerungseinheit_MCU s = this.controlUnit;
      // .Value reads the Result<Unit> once .Result has blocked, so the outcome it carries
      // reaches the caller, as do exceptions from the task.
      _ = s.cnn.SetClientTagTaskAsync(((int)(tagNumber)), value, this.sourceClientId, this.targetClientId, default(FSharpOption<int>), Microsoft.FSharp.Core.FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
    }
    
    /// <summary>
    /// Passes both the timeout and the token as Some, and returns the Result&lt;Unit&gt; without
    /// unwrapping it.
    /// </summary>
    public Task<Result<Unit>> setTagAsync(uint tagNumber, float value, int timeout, CancellationToken cancel) {
      Steuerungseinheit_MCU s = this.controlUnit;
      return s.cnn.SetClientTagTaskAsync(((int)(tagNumber)), value, this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<CancellationToken>.Some(cancel));
    }
    
    /// <summary>
    /// Blocks via .Result, so task failures arrive as an AggregateException before .Value is read.
    /// </summary>
    public void setTag(uint tagNumber, float value, int timeout, CancellationToken cancel) {
      Steuerungseinheit_MCU s = this.controlUnit;
      _ = s.cnn.SetClientTagTaskAsync(((int)(tagNumber)), value, this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
    }
    
    /// <summary>
    /// Reads a tag through the connection's tag read call, with the same uint-to-int cast as
    /// setTagAsync; the Result&lt;float&gt; is returned unwrapped.
    /// </summary>
    public Task<Result<float>> getTagAsync(uint tagNumber, CancellationToken cancel) {
      Steuerungseinheit_MCU s = this.controlUnit;
      return s.cnn.GetClientTagTaskAsync(((int)(tagNumber)), this.sourceClientId, this.targetClientId, default(FSharpOption<int>), Microsoft.FSharp.Core.FSharpOption<CancellationToken>.Some(cancel));
    }
    
    /// <summary>
    /// Blocks on the task through .Result, then reads .Value from the Result&lt;float&gt; to hand
    /// back a plain float.
    /// </summary>
    public float getTag(uint tagNumber, CancellationToken cancel) {
      Steuerungseinheit_MCU s = this.controlUnit;
      return s.cnn.GetClientTagTaskAsync(((int)(tagNumber)), this.sourceClientId, this.targetClientId, default(FSharpOption<int>), Microsoft.FSharp.Core.FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
    }
    
    /// <summary>
    /// Adds an explicit timeout as Some(timeout) to the same tag read.
    /// </summary>
    public Task<Result<float>> getTagAsync(uint tagNumber, int timeout, CancellationToken cancel) {
      Steuerungseinheit_MCU s = this.controlUnit;
      return s.cnn.GetClientTagTaskAsync(((int)(tagNumber)), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<CancellationToken>.Some(cancel));
    }
    
    /// <summary>
    /// Same unwrapping as the overload without a timeout: .Result blocks and wraps task failures,
    /// then .Value yields the float.
    /// </summary>
    public float getTag(uint tagNumber, int timeout, CancellationToken cancel) {
      Steuerungseinheit_MCU s = this.controlUnit;
      return s.cnn.GetClientTagTaskAsync(((int)(tagNumber)), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
    }
    
    /// <summary>
    /// Implemented explicitly, so it is reachable only through IDisposable, as in a using block; it
    /// releases nothing and leaves the control unit and its connection untouched, so they stay
    /// usable by other wrappers.
    /// </summary>
    void System.IDisposable.Dispose() {
    }
  }
}
