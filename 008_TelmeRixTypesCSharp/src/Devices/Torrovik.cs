/*
 * Sends numbered remote function calls from one client id to another over the connection that an
 * MCU object holds, and reads and writes numbered float tags the same way. Each operation comes as
 * an async method that returns the connection's task and as a blocking method that waits on it,
 * each with and without a timeout. Every method forwards a function number, an F# list of
 * arguments, the source and target ids, a timeout or null and a token or null to the connection.
 * The byte and text variants of one operation share a function number and differ only in the
 * result type they request.
 */
using System;
using System.Xml.Serialization;
using System.Threading.Tasks;
using System.Threading;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using ZenroTra;
namespace TelmeRixTypesCSharp.Devices
{
  /// <summary>
  /// Holds no state beyond the MCU reference and the two client ids, all set once by the
  /// constructor, so every call on one instance goes between the same pair of ids.
  /// </summary>
  [System.Serializable()]
  public class Torrovik : System.IDisposable
  {
          /// <summary>
          /// Supplies the connection for every call; it is not checked for null, so a null MCU only
          /// fails when a method first reads connection.
          /// </summary>
          internal Steuerungseinheit_MCU _mcu;
  
          /// <summary>
          /// The receiving side of every call; it is passed after the source id in each connection
          /// call.
          /// </summary>
          internal int _clientIdTarget;
  
          /// <summary>
          /// The calling side of every call; it is passed before the target id in each connection
          /// call.
          /// </summary>
          internal int _clientIdSource;

          /// <summary>
          /// Stores the arguments without validation; any id value is accepted and only the remote
          /// side can reject it.
          /// </summary>
          public Torrovik(Steuerungseinheit_MCU mcu, int clientIdTarget, int clientIdSource)
          {
              _mcu = mcu;
              _clientIdTarget = clientIdTarget;
              _clientIdSource = clientIdSource;
          }
  
          public Steuerungseinheit_MCU mcu { get { return _mcu; } }
  
          /// <summary>
          /// Reads mcu.cnn on each access rather than caching it, so if the MCU's connection
          /// changes, the next call uses the new one.
          /// </summary>
          public ITelmeRixClientCommunicationCS connection { get { return mcu.cnn; } }
  
          public int clientIdSource { get { return _clientIdSource; } }
  
          public int clientIdTarget { get { return _clientIdTarget; } }
  
    /// <summary>
    /// Function 14 with a one-element argument list; null for the timeout passes no timeout of its
    /// own to the connection.
    /// </summary>
    public Task<byte[]> echoAsync(byte[] echoString, CancellationToken cancel) {
          return connection.ClientFunctionCallTaskAsync<byte[]>(14, ListModule.OfArray(new object[] {echoString}), clientIdSource, clientIdTarget, null, cancel);
  }
  
    public byte[] echo(byte[] echoString) {
          // GetAwaiter().GetResult() blocks the thread and rethrows the task's own exception
          // unwrapped, while the .Result used by the timeout overload wraps it in an
          // AggregateException, so callers see different exception types from the two blocking
          // echo forms.
          var x = connection.ClientFunctionCallTaskAsync<byte[]>(14, ListModule.OfArray(new object[] {echoString}), clientIdSource, clientIdTarget, null, null).GetAwaiter();
          return x.GetResult();
  }
  
    /// <summary>
    /// The same function 14 call, but the caller's timeout is passed through instead of null.
    /// </summary>
    public Task<byte[]> echoAsync(byte[] echoString, int timeout, CancellationToken cancel) {
          return connection.ClientFunctionCallTaskAsync<byte[]>(14, ListModule.OfArray(new object[] {echoString}), clientIdSource, clientIdTarget, timeout, cancel);
  }
  
    public byte[] echo(byte[] echoString, int timeout) {
          // .Result blocks, and a failed or cancelled task surfaces as an AggregateException; no
          // token is passed, so only the timeout can end a call that never answers.
          var x = connection.ClientFunctionCallTaskAsync<byte[]>(14, ListModule.OfArray(new object[] {echoString}), clientIdSource, clientIdTarget, timeout, null).Result;
          return x;
  }
  
    /// <summary>
    /// Sends the same function 14 request but asks the connection for a string result; how the
    /// reply is turned into text is left to the connection.
    /// </summary>
    public Task<string> echo_AsTextAsync(byte[] echoString, CancellationToken cancel) {
          return connection.ClientFunctionCallTaskAsync<string>(14, ListModule.OfArray(new object[] {echoString}), clientIdSource, clientIdTarget, null, cancel);
  }
  
    /// <summary>
    /// Waits through .Result, so failures arrive wrapped in an AggregateException, unlike the
    /// byte-returning echo without a timeout.
    /// </summary>
    public string echo_AsText(byte[] echoString) {
          var x = connection.ClientFunctionCallTaskAsync<string>(14, ListModule.OfArray(new object[] {echoString}), clientIdSource, clientIdTarget, null, null).Result;
          return x;
  }
  
    public Task<string> echo_AsTextAsync(byte[] echoString, int timeout, CancellationToken cancel) {
          return connection.ClientFunctionCallTaskAsync<string>(14, ListModule.OfArray(new object[] {echoString}), clientIdSource, clientIdTarget, timeout, cancel);
  }
  
    public string echo_AsText(byte[] echoString, int timeout) {
          var x = connection.ClientFunctionCallTaskAsync<string>(14, ListModule.OfArray(new object[] {echoString}), clientIdSource, clientIdTarget, timeout, null).Result;
          return x;
  }
  
    /// <summary>
    /// Function 4, one argument holding the id bytes; the reply is returned as raw bytes.
    /// </summary>
    public Task<byte[]> identifierAsync(byte[] id, CancellationToken cancel) {
          return connection.ClientFunctionCallTaskAsync<byte[]>(4, ListModule.OfArray(new object[] {id}), clientIdSource, clientIdTarget, null, cancel);
  }
  
    public byte[] identifier(byte[] id) {
          // Blocks through GetAwaiter().GetResult(), so a failure is thrown unwrapped, like the
          // plain echo.
          var x = connection.ClientFunctionCallTaskAsync<byte[]>(4, ListModule.OfArray(new object[] {id}), clientIdSource, clientIdTarget, null, null).GetAwaiter();
          return x.GetResult();
  }
  
    public Task<byte[]> identifierAsync(byte[] id, int timeout, CancellationToken cancel) {
          return connection.ClientFunctionCallTaskAsync<byte[]>(4, ListModule.OfArray(new object[] {id}), clientIdSource, clientIdTarget, timeout, cancel);
  }
  
    public byte[] identifier(byte[] id, int timeout) {
          var x = connection.ClientFunctionCallTaskAsync<byte[]>(4, ListModule.OfArray(new object[] {id}), clientIdSource, clientIdTarget, timeout, null).Result;
          return x;
  }
  
    /// <summary>
    /// The text form of function 4; it uses the same number and argument list and differs only in
    /// the requested string result type.
    /// </summary>
    public Task<string> identifier_AsTextAsync(byte[] id, CancellationToken cancel) {
          return connection.ClientFunctionCallTaskAsync<string>(4, ListModule.OfArray(new object[] {id}), clientIdSource, clientIdTarget, null, cancel);
  }
  
    public string identifier_AsText(byte[] id) {
          var x = connection.ClientFunctionCallTaskAsync<string>(4, ListModule.OfArray(new object[] {id}), clientIdSource, clientIdTarget, null, null).Result;
          return x;
  }
  
    public Task<string> identifier_AsTextAsync(byte[] id, int timeout, CancellationToken cancel) {
          return connection.ClientFunctionCallTaskAsync<string>(4, ListModule.OfArray(new object[] {id}), clientIdSource, clientIdTarget, timeout, cancel);
  }
  
    public string identifier_AsText(byte[] id, int timeout) {
          var x = connection.ClientFunctionCallTaskAsync<string>(4, ListModule.OfArray(new object[] {id}), clientIdSource, clientIdTarget, timeout, null).Result;
          return x;
  }
  
    /// <summary>
    /// Function 5 with an empty argument list; the Unit result only signals that the call finished.
    /// </summary>
    public Task<Microsoft.FSharp.Core.Unit> keepAliveAsync(CancellationToken cancel) {
          return connection.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(5, ListModule.OfArray(new object[] {}), clientIdSource, clientIdTarget, null, cancel);
  }
  
    public void keepAlive() {
          // Waiting on GetResult is what makes the call blocking; its Unit value is thrown away,
          // and the call is kept only so that a failure is rethrown here.
          var x = connection.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(5, ListModule.OfArray(new object[] {}), clientIdSource, clientIdTarget, null, null).GetAwaiter();
          x.GetResult();
          return;
  }
  
    public Task<Microsoft.FSharp.Core.Unit> keepAliveAsync(int timeout, CancellationToken cancel) {
          return connection.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(5, ListModule.OfArray(new object[] {}), clientIdSource, clientIdTarget, timeout, cancel);
  }
  
    public void keepAlive(int timeout) {
          // Wait() blocks like .Result and wraps any failure in an AggregateException, so this
          // overload throws a different exception type than keepAlive without a timeout.
          var x = connection.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(5, ListModule.OfArray(new object[] {}), clientIdSource, clientIdTarget, timeout, null);
          x.Wait();
          return;
  }
  
    public Task<Microsoft.FSharp.Core.Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, CancellationToken cancel) {
          // Function 15 with a two-element list in parameter order, notify number first and the
          // byte payload second; swapping them changes what the remote side receives.
          return connection.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(15, ListModule.OfArray(new object[] {notifyNumber, arg2}), clientIdSource, clientIdTarget, null, cancel);
  }
  
    public void notifyFunction(uint notifyNumber, byte[] arg2) {
          var x = connection.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(15, ListModule.OfArray(new object[] {notifyNumber, arg2}), clientIdSource, clientIdTarget, null, null).GetAwaiter();
          x.GetResult();
          return;
  }
  
    public Task<Microsoft.FSharp.Core.Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, int timeout, CancellationToken cancel) {
          return connection.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(15, ListModule.OfArray(new object[] {notifyNumber, arg2}), clientIdSource, clientIdTarget, timeout, cancel);
  }
  
    public void notifyFunction(uint notifyNumber, byte[] arg2, int timeout) {
          // Waits with Wait(), so a failure arrives as an AggregateException.
          var x = connection.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(15, ListModule.OfArray(new object[] {notifyNumber, arg2}), clientIdSource, clientIdTarget, timeout, null);
          x.Wait();
          return;
  }
  
    /// <summary>
    /// Function 99 with the route bytes as the single argument, answered with raw bytes.
    /// </summary>
    public Task<byte[]> routeAsync(byte[] routeInfo, CancellationToken cancel) {
          return connection.ClientFunctionCallTaskAsync<byte[]>(99, ListModule.OfArray(new object[] {routeInfo}), clientIdSource, clientIdTarget, null, cancel);
  }
  
    public byte[] route(byte[] routeInfo) {
          var x = connection.ClientFunctionCallTaskAsync<byte[]>(99, ListModule.OfArray(new object[] {routeInfo}), clientIdSource, clientIdTarget, null, null).GetAwaiter();
          return x.GetResult();
  }
  
    public Task<byte[]> routeAsync(byte[] routeInfo, int timeout, CancellationToken cancel) {
          return connection.ClientFunctionCallTaskAsync<byte[]>(99, ListModule.OfArray(new object[] {routeInfo}), clientIdSource, clientIdTarget, timeout, cancel);
  }
  
    public byte[] route(byte[] routeInfo, int timeout) {
          var x = connection.ClientFunctionCallTaskAsync<byte[]>(99, ListModule.OfArray(new object[] {routeInfo}), clientIdSource, clientIdTarget, timeout, null).Result;
          return x;
  }
  
    /// <summary>
    /// The text form of function 99; it uses the same request and differs only in the requested
    /// string result type.
    /// </summary>
    public Task<string> route_AsTextAsync(byte[] routeInfo, CancellationToken cancel) {
          return connection.ClientFunctionCallTaskAsync<string>(99, ListModule.OfArray(new object[] {routeInfo}), clientIdSource, clientIdTarget, null, cancel);
  }
  
    public string route_AsText(byte[] routeInfo) {
          var x = connection.ClientFunctionCallTaskAsync<string>(99, ListModule.OfArray(new object[] {routeInfo}), clientIdSource, clientIdTarget, null, null).Result;
          return x;
  }
  
    public Task<string> route_AsTextAsync(byte[] routeInfo, int timeout, CancellationToken cancel) {
          return connection.ClientFunctionCallTaskAsync<string>(99, ListModule.OfArray(new object[] {routeInfo}), clientIdSource, clientIdTarget, timeout, cancel);
  }
  
    public string route_AsText(byte[] routeInfo, int timeout) {
          var x = connection.ClientFunctionCallTaskAsync<string>(99, ListModule.OfArray(new object[] {routeInfo}), clientIdSource, clientIdTarget, timeout, null).Result;
          return x;
  }
  
    /// <summary>
    /// Function 7 with the detail bytes as the single argument; only completion is reported back.
    /// </summary>
    public Task<Microsoft.FSharp.Core.Unit> setDeviceDetailsAsync(byte[] deviceDetails, CancellationToken cancel) {
          return connection.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, ListModule.OfArray(new object[] {deviceDetails}), clientIdSource, clientIdTarget, null, cancel);
  }
  
    public void setDeviceDetails(byte[] deviceDetails) {
          var x = connection.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, ListModule.OfArray(new object[] {deviceDetails}), clientIdSource, clientIdTarget, null, null).GetAwaiter();
          x.GetResult();
          return;
  }
  
    public Task<Microsoft.FSharp.Core.Unit> setDeviceDetailsAsync(byte[] deviceDetails, int timeout, CancellationToken cancel) {
          return connection.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, ListModule.OfArray(new object[] {deviceDetails}), clientIdSource, clientIdTarget, timeout, cancel);
  }
  
    public void setDeviceDetails(byte[] deviceDetails, int timeout) {
          // Blocks with Wait(), matching the other timeout overloads that return nothing.
          var x = connection.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, ListModule.OfArray(new object[] {deviceDetails}), clientIdSource, clientIdTarget, timeout, null);
          x.Wait();
          return;
  }
  
    /// <summary>
    /// Uses the connection's tag call rather than a numbered function; the uint tag number is cast
    /// to int, which in an unchecked context wraps values above int.MaxValue, for example
    /// 4294967295 becomes -1.
    /// </summary>
    public Task<Result<Microsoft.FSharp.Core.Unit>> setTagAsync(uint tagNumber, float value, CancellationToken cancel) {
          return connection.SetClientTagTaskAsync((int)tagNumber, value, clientIdSource, clientIdTarget, null, cancel);
  }
  
    /// <summary>
    /// The blocking setTag takes a cancellation token, unlike the other blocking methods, which
    /// always pass null. .Result waits for the task to finish, and the returned Result is read
    /// through Value, so a result that holds an error is reported to the caller.
    /// </summary>
    public void setTag(uint tagNumber, float value, CancellationToken cancel) {
          var x = connection.SetClientTagTaskAsync((int)tagNumber, value, clientIdSource, clientIdTarget, null, cancel);
          _ = x.Result.Value;
          return;
  }
  
    /// <summary>
    /// Same as the first setTagAsync but with the caller's timeout; the returned Result is left for
    /// the caller to inspect.
    /// </summary>
    public Task<Result<Microsoft.FSharp.Core.Unit>> setTagAsync(uint tagNumber, float value, int timeout, CancellationToken cancel) {
          return connection.SetClientTagTaskAsync((int)tagNumber, value, clientIdSource, clientIdTarget, timeout, cancel);
  }
  
    /// <summary>
    /// Differs from the first blocking setTag only in passing the timeout; the token is passed in
    /// both.
    /// </summary>
    public void setTag(uint tagNumber, float value, int timeout, CancellationToken cancel) {
          var x = connection.SetClientTagTaskAsync((int)tagNumber, value, clientIdSource, clientIdTarget, timeout, cancel);
          _ = x.Result.Value;
          return;
  }
  
    /// <summary>
    /// Returns the Result unopened, so an error reported by the connection stays inside the Result
    /// rather than being thrown.
    /// </summary>
    public Task<Result<float>> getTagAsync(uint tagNumber, CancellationToken cancel) {
          return connection.GetClientTagTaskAsync((int)tagNumber, clientIdSource, clientIdTarget, null, cancel);
  }
  
    /// <summary>
    /// .Result waits for the task, then Value is read from the returned Result, so an error in it
    /// is reported to the caller here.
    /// </summary>
    public float getTag(uint tagNumber, CancellationToken cancel) {
          var x = connection.GetClientTagTaskAsync((int)tagNumber, clientIdSource, clientIdTarget, null, cancel).Result;
          return x.Value;
  }
  
    public Task<Result<float>> getTagAsync(uint tagNumber, int timeout, CancellationToken cancel) {
          return connection.GetClientTagTaskAsync((int)tagNumber, clientIdSource, clientIdTarget, timeout, cancel);
  }
  
    /// <summary>
    /// The timeout and the token both go to the connection; the value is read through Value as in
    /// the overload without a timeout.
    /// </summary>
    public float getTag(uint tagNumber, int timeout, CancellationToken cancel) {
          var x = connection.GetClientTagTaskAsync((int)tagNumber, clientIdSource, clientIdTarget, timeout, cancel).Result;
          return x.Value;
  }
  
    /// <summary>
    /// An explicit interface member, reachable only through an IDisposable reference or a using
    /// block; it returns at once and does not touch the MCU or its connection.
    /// </summary>
    void System.IDisposable.Dispose() {
      return;
  }
  }
}
