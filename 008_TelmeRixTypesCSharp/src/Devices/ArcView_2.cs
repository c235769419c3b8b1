/*
 * Wraps numbered function calls on a client communication channel as typed device methods. Every
 * method reads the _mcu field, casts its cnn member to ITelmeRixClientCommunicationCS and calls
 * ClientFunctionCallTaskAsync with a fixed function code, an F# list of arguments, the
 * _sourceClientId and _targetClientId fields, and an optional timeout and cancellation token. Each
 * operation has up to four overloads: async with a token, blocking, async with timeout and token,
 * and blocking with timeout. Async overloads hand back the channel's task unawaited. Blocking
 * overloads wait on that task on the calling thread until it completes or faults.
 */
namespace TelmeRixTypesCSharp.Devices {
  public partial class ArcView_2 : System.IDisposable {
    /// <summary>
    /// Blocking call of function 117 with neither timeout nor token. Both FSharpOption arguments
    /// are passed as null, which is how F# represents None, so the channel gets no limit and no
    /// cancellation from this overload. For cfmNr 5 the argument list is the single boxed element
    /// [5u].
    /// </summary>
    public string getDeviceIDData_AsText(uint cfmNr) {
      // The field is read once into a local, so the cast and the call below use the same object.
      // If _mcu or its cnn is null, the method call throws NullReferenceException before any
      // request is made. If cnn does not implement the interface, the cast throws
      // InvalidCastException.
      var s = this._mcu;
      // .Result blocks until the task ends and wraps any failure in AggregateException. Several
      // other blocking overloads use GetAwaiter().GetResult() instead, which rethrows the original
      // exception. Callers catching specific exception types must therefore know which overload
      // they called.
      return (((global::ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(117, (global::System.Collections.Generic.IEnumerable<dynamic>) (global::Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)(cfmNr), global::Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this._sourceClientId, this._targetClientId, (Microsoft.FSharp.Core.FSharpOption<int>) null, (Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>) null)).Result;
    }
    /// <summary>
    /// Returns the channel's task without awaiting it, so failures reach the caller only when the
    /// task is awaited or inspected. Timeout and token are both wrapped with Some. The token is
    /// wrapped even when it is CancellationToken.None, so the channel always receives a present
    /// option from this overload.
    /// </summary>
    public global::System.Threading.Tasks.Task<string> getDeviceIDData_AsTextAsync(uint cfmNr, int timeout, global::System.Threading.CancellationToken cancel) {
      var s = this._mcu;
      // FSharpList<object> implements IEnumerable<object>, and dynamic is object at run time. The
      // cast to IEnumerable<dynamic> is therefore a plain reference conversion and cannot fail.
      // Cons with Empty as the tail builds a one-element list holding the boxed uint.
      return (((global::ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(117, (global::System.Collections.Generic.IEnumerable<dynamic>) (global::Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)(cfmNr), global::Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this._sourceClientId, this._targetClientId, (Microsoft.FSharp.Core.FSharpOption<int>)global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>)global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)));
    }
    /// <summary>
    /// Blocking variant of function 117 that supplies only a timeout. Cancellation stays None, so
    /// the wait can end only through the channel finishing or applying the timeout. Its units and
    /// handling are decided by the channel.
    /// </summary>
    public string getDeviceIDData_AsText(uint cfmNr, int timeout) {
      var s = this._mcu;
      // .Result is used here, so a timeout or remote failure arrives wrapped in
      // AggregateException.
      return (((global::ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(117, (global::System.Collections.Generic.IEnumerable<dynamic>) (global::Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)(cfmNr), global::Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this._sourceClientId, this._targetClientId, (Microsoft.FSharp.Core.FSharpOption<int>)global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>) null)).Result;
    }
    /// <summary>
    /// Function 121 with a token but no timeout. This shape passes None for the timeout and Some
    /// for the token, the mirror image of the blocking timeout overloads.
    /// </summary>
    public global::System.Threading.Tasks.Task<byte[]> getDiagnoseDataAsync(uint diagnoseType, global::System.Threading.CancellationToken cancel) {
      var s = this._mcu;
      // diagnoseType is boxed as a uint. A value of 2 becomes the list [2u], not an int, so the
      // element keeps the unsigned type it had at the call site.
      return (((global::ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(121, (global::System.Collections.Generic.IEnumerable<dynamic>) (global::Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)(diagnoseType), global::Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this._sourceClientId, this._targetClientId, (Microsoft.FSharp.Core.FSharpOption<int>) null, (Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>)global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)));
    }
    /// <summary>
    /// Blocking call of function 121 with no options. GetAwaiter().GetResult() rethrows the task's
    /// first exception directly rather than as an AggregateException. The timeout overload of the
    /// same operation uses .Result, so one operation's failures can reach callers in two shapes.
    /// </summary>
    public byte[] getDiagnoseData(uint diagnoseType) {
      var s = this._mcu;
      return (((global::ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(121, (global::System.Collections.Generic.IEnumerable<dynamic>) (global::Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)(diagnoseType), global::Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this._sourceClientId, this._targetClientId, (Microsoft.FSharp.Core.FSharpOption<int>) null, (Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>) null)).GetAwaiter().GetResult();
    }
    /// <summary>
    /// Async function 121 with both a timeout and a token, each wrapped in Some.
    /// </summary>
    public global::System.Threading.Tasks.Task<byte[]> getDiagnoseDataAsync(uint diagnoseType, int timeout, global::System.Threading.CancellationToken cancel) {
      var s = this._mcu;
      return (((global::ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(121, (global::System.Collections.Generic.IEnumerable<dynamic>) (global::Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)(diagnoseType), global::Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this._sourceClientId, this._targetClientId, (Microsoft.FSharp.Core.FSharpOption<int>)global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>)global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)));
    }
    /// <summary>
    /// Blocking function 121 with a timeout only. Unlike the option-free getDiagnoseData, it waits
    /// with .Result, so exceptions come wrapped.
    /// </summary>
    public byte[] getDiagnoseData(uint diagnoseType, int timeout) {
      var s = this._mcu;
      // The byte[] type argument is the only thing separating this call from
      // getDiagnoseData_AsText(uint, int). Code, argument list, ids and options are identical.
      return (((global::ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(121, (global::System.Collections.Generic.IEnumerable<dynamic>) (global::Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)(diagnoseType), global::Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this._sourceClientId, this._targetClientId, (Microsoft.FSharp.Core.FSharpOption<int>)global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>) null)).Result;
    }
    /// <summary>
    /// Sends the same function code 121 with the same argument list as getDiagnoseDataAsync. Only
    /// the type argument string instead of byte[] differs, so the request is identical and the
    /// caller chooses the result form.
    /// </summary>
    public global::System.Threading.Tasks.Task<string> getDiagnoseData_AsTextAsync(uint diagnoseType, global::System.Threading.CancellationToken cancel) {
      var s = this._mcu;
      return (((global::ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(121, (global::System.Collections.Generic.IEnumerable<dynamic>) (global::Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)(diagnoseType), global::Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this._sourceClientId, this._targetClientId, (Microsoft.FSharp.Core.FSharpOption<int>) null, (Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>)global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)));
    }
    /// <summary>
    /// Blocking text form of function 121 with no options. It waits with .Result, whereas the
    /// byte[] twin getDiagnoseData uses GetAwaiter().GetResult(), so their failures surface
    /// differently.
    /// </summary>
    public string getDiagnoseData_AsText(uint diagnoseType) {
      var s = this._mcu;
      return (((global::ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(121, (global::System.Collections.Generic.IEnumerable<dynamic>) (global::Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)(diagnoseType), global::Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this._sourceClientId, this._targetClientId, (Microsoft.FSharp.Core.FSharpOption<int>) null, (Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>) null)).Result;
    }
    /// <summary>
    /// Async text form of function 121 with timeout and token both present.
    /// </summary>
    public global::System.Threading.Tasks.Task<string> getDiagnoseData_AsTextAsync(uint diagnoseType, int timeout, global::System.Threading.CancellationToken cancel) {
      var s = this._mcu;
      return (((global::ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(121, (global::System.Collections.Generic.IEnumerable<dynamic>) (global::Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)(diagnoseType), global::Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this._sourceClientId, this._targetClientId, (Microsoft.FSharp.Core.FSharpOption<int>)global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>)global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)));
    }
    /// <summary>
    /// Blocking text form of function 121 with a timeout and no token. Failures are wrapped in
    /// AggregateException by .Result.
    /// </summary>
    public string getDiagnoseData_AsText(uint diagnoseType, int timeout) {
      var s = this._mcu;
      return (((global::ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(121, (global::System.Collections.Generic.IEnumerable<dynamic>) (global::Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)(diagnoseType), global::Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this._sourceClientId, this._targetClientId, (Microsoft.FSharp.Core.FSharpOption<int>)global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>) null)).Result;
    }
    /// <summary>
    /// Function 1412 takes an int selector and returns an int. For input 3 the argument list is
    /// [3], sent with no timeout and the caller's token.
    /// </summary>
    public global::System.Threading.Tasks.Task<int> getDigitalInputAsync(int input, global::System.Threading.CancellationToken cancel) {
      var s = this._mcu;
      return (((global::ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<int>(1412, (global::System.Collections.Generic.IEnumerable<dynamic>) (global::Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)(input), global::Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this._sourceClientId, this._targetClientId, (Microsoft.FSharp.Core.FSharpOption<int>) null, (Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>)global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)));
    }
    /// <summary>
    /// Blocking, option-free call of 1412. GetAwaiter().GetResult() unwraps exceptions, and the int
    /// result is returned as produced by the task.
    /// </summary>
    public int getDigitalInput(int input) {
      var s = this._mcu;
      return (((global::ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<int>(1412, (global::System.Collections.Generic.IEnumerable<dynamic>) (global::Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)(input), global::Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this._sourceClientId, this._targetClientId, (Microsoft.FSharp.Core.FSharpOption<int>) null, (Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>) null)).GetAwaiter().GetResult();
    }
    /// <summary>
    /// Async function 1412 with timeout and token. The selector is boxed as int, not uint as in the
    /// 117 and 121 families.
    /// </summary>
    public global::System.Threading.Tasks.Task<int> getDigitalInputAsync(int input, int timeout, global::System.Threading.CancellationToken cancel) {
      var s = this._mcu;
      return (((global::ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<int>(1412, (global::System.Collections.Generic.IEnumerable<dynamic>) (global::Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)(input), global::Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this._sourceClientId, this._targetClientId, (Microsoft.FSharp.Core.FSharpOption<int>)global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>)global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)));
    }
    /// <summary>
    /// Blocking 1412 with a timeout. It waits with .Result, unlike the option-free overload above.
    /// </summary>
    public int getDigitalInput(int input, int timeout) {
      var s = this._mcu;
      return (((global::ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<int>(1412, (global::System.Collections.Generic.IEnumerable<dynamic>) (global::Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)(input), global::Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this._sourceClientId, this._targetClientId, (Microsoft.FSharp.Core.FSharpOption<int>)global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>) null)).Result;
    }
    /// <summary>
    /// Function 1420 has the same shape as 1412: one int argument, an int result, and no timeout in
    /// this overload.
    /// </summary>
    public global::System.Threading.Tasks.Task<int> getDigitalOutputAsync(int output, global::System.Threading.CancellationToken cancel) {
      var s = this._mcu;
      return (((global::ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<int>(1420, (global::System.Collections.Generic.IEnumerable<dynamic>) (global::Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)(output), global::Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this._sourceClientId, this._targetClientId, (Microsoft.FSharp.Core.FSharpOption<int>) null, (Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>)global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)));
    }
    /// <summary>
    /// Blocking, option-free 1420, unwrapped through GetAwaiter().GetResult().
    /// </summary>
    public int getDigitalOutput(int output) {
      var s = this._mcu;
      return (((global::ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<int>(1420, (global::System.Collections.Generic.IEnumerable<dynamic>) (global::Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)(output), global::Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this._sourceClientId, this._targetClientId, (Microsoft.FSharp.Core.FSharpOption<int>) null, (Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>) null)).GetAwaiter().GetResult();
    }
    /// <summary>
    /// Async 1420 with both options present. For output 0 the list is [0], a one-element list
    /// rather than an empty one.
    /// </summary>
    public global::System.Threading.Tasks.Task<int> getDigitalOutputAsync(int output, int timeout, global::System.Threading.CancellationToken cancel) {
      var s = this._mcu;
      return (((global::ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<int>(1420, (global::System.Collections.Generic.IEnumerable<dynamic>) (global::Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)(output), global::Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this._sourceClientId, this._targetClientId, (Microsoft.FSharp.Core.FSharpOption<int>)global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>)global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)));
    }
    /// <summary>
    /// Blocking 1420 with a timeout. Failures come wrapped in AggregateException via .Result.
    /// </summary>
    public int getDigitalOutput(int output, int timeout) {
      var s = this._mcu;
      return (((global::ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<int>(1420, (global::System.Collections.Generic.IEnumerable<dynamic>) (global::Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)(output), global::Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this._sourceClientId, this._targetClientId, (Microsoft.FSharp.Core.FSharpOption<int>)global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>) null)).Result;
    }
    /// <summary>
    /// Function 1415 takes no device argument, so FSharpList&lt;object&gt;.Empty is passed. That is
    /// a list with zero items, not null, so the channel always gets an enumerable.
    /// </summary>
    public global::System.Threading.Tasks.Task<byte[]> getErrorStringAsync(global::System.Threading.CancellationToken cancel) {
      var s = this._mcu;
      return (((global::ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(1415, (global::System.Collections.Generic.IEnumerable<dynamic>) (global::Microsoft.FSharp.Collections.FSharpList<object>.Empty), this._sourceClientId, this._targetClientId, (Microsoft.FSharp.Core.FSharpOption<int>) null, (Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>)global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)));
    }
    /// <summary>
    /// Blocking, option-free 1415 returning raw bytes. It unwraps exceptions through
    /// GetAwaiter().GetResult().
    /// </summary>
    public byte[] getErrorString() {
      var s = this._mcu;
      return (((global::ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(1415, (global::System.Collections.Generic.IEnumerable<dynamic>) (global::Microsoft.FSharp.Collections.FSharpList<object>.Empty), this._sourceClientId, this._targetClientId, (Microsoft.FSharp.Core.FSharpOption<int>) null, (Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>) null)).GetAwaiter().GetResult();
    }
    /// <summary>
    /// Async 1415 with timeout and token, still with the empty argument list.
    /// </summary>
    public global::System.Threading.Tasks.Task<byte[]> getErrorStringAsync(int timeout, global::System.Threading.CancellationToken cancel) {
      var s = this._mcu;
      return (((global::ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(1415, (global::System.Collections.Generic.IEnumerable<dynamic>) (global::Microsoft.FSharp.Collections.FSharpList<object>.Empty), this._sourceClientId, this._targetClientId, (Microsoft.FSharp.Core.FSharpOption<int>)global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>)global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)));
    }
    /// <summary>
    /// Blocking 1415 with a timeout. It waits with .Result, so the exception shape differs from
    /// getErrorString().
    /// </summary>
    public byte[] getErrorString(int timeout) {
      var s = this._mcu;
      return (((global::ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(1415, (global::System.Collections.Generic.IEnumerable<dynamic>) (global::Microsoft.FSharp.Collections.FSharpList<object>.Empty), this._sourceClientId, this._targetClientId, (Microsoft.FSharp.Core.FSharpOption<int>)global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>) null)).Result;
    }
    /// <summary>
    /// Same request as getErrorStringAsync, code 1415 with no arguments. Only the type argument
    /// string replaces byte[].
    /// </summary>
    public global::System.Threading.Tasks.Task<string> getErrorString_AsTextAsync(global::System.Threading.CancellationToken cancel) {
      var s = this._mcu;
      return (((global::ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(1415, (global::System.Collections.Generic.IEnumerable<dynamic>) (global::Microsoft.FSharp.Collections.FSharpList<object>.Empty), this._sourceClientId, this._targetClientId, (Microsoft.FSharp.Core.FSharpOption<int>) null, (Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>)global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)));
    }
    /// <summary>
    /// Option-free blocking text form of 1415. It uses .Result, while its byte[] twin
    /// getErrorString() uses GetAwaiter().GetResult().
    /// </summary>
    public string getErrorString_AsText() {
      var s = this._mcu;
      return (((global::ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(1415, (global::System.Collections.Generic.IEnumerable<dynamic>) (global::Microsoft.FSharp.Collections.FSharpList<object>.Empty), this._sourceClientId, this._targetClientId, (Microsoft.FSharp.Core.FSharpOption<int>) null, (Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>) null)).Result;
    }
    /// <summary>
    /// Async text form of 1415 with both options.
    /// </summary>
    public global::System.Threading.Tasks.Task<string> getErrorString_AsTextAsync(int timeout, global::System.Threading.CancellationToken cancel) {
      var s = this._mcu;
      return (((global::ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(1415, (global::System.Collections.Generic.IEnumerable<dynamic>) (global::Microsoft.FSharp.Collections.FSharpList<object>.Empty), this._sourceClientId, this._targetClientId, (Microsoft.FSharp.Core.FSharpOption<int>)global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>)global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)));
    }
    /// <summary>
    /// Blocking text form of 1415 with a timeout only.
    /// </summary>
    public string getErrorString_AsText(int timeout) {
      var s = this._mcu;
      return (((global::ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(1415, (global::System.Collections.Generic.IEnumerable<dynamic>) (global::Microsoft.FSharp.Collections.FSharpList<object>.Empty), this._sourceClientId, this._targetClientId, (Microsoft.FSharp.Core.FSharpOption<int>)global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>) null)).Result;
    }
    /// <summary>
    /// Function 1414 has no arguments and an int result. The empty list and a token are passed,
    /// with no timeout.
    /// </summary>
    public global::System.Threading.Tasks.Task<int> getStatusAsync(global::System.Threading.CancellationToken cancel) {
      var s = this._mcu;
      return (((global::ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<int>(1414, (global::System.Collections.Generic.IEnumerable<dynamic>) (global::Microsoft.FSharp.Collections.FSharpList<object>.Empty), this._sourceClientId, this._targetClientId, (Microsoft.FSharp.Core.FSharpOption<int>) null, (Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>)global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)));
    }
    /// <summary>
    /// Blocking, option-free 1414. GetAwaiter().GetResult() gives the caller the original exception
    /// on failure.
    /// </summary>
    public int getStatus() {
      var s = this._mcu;
      return (((global::ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<int>(1414, (global::System.Collections.Generic.IEnumerable<dynamic>) (global::Microsoft.FSharp.Collections.FSharpList<object>.Empty), this._sourceClientId, this._targetClientId, (Microsoft.FSharp.Core.FSharpOption<int>) null, (Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>) null)).GetAwaiter().GetResult();
    }
    /// <summary>
    /// Async 1414 with both timeout and token wrapped in Some.
    /// </summary>
    public global::System.Threading.Tasks.Task<int> getStatusAsync(int timeout, global::System.Threading.CancellationToken cancel) {
      var s = this._mcu;
      return (((global::ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<int>(1414, (global::System.Collections.Generic.IEnumerable<dynamic>) (global::Microsoft.FSharp.Collections.FSharpList<object>.Empty), this._sourceClientId, this._targetClientId, (Microsoft.FSharp.Core.FSharpOption<int>)global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>)global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)));
    }
    /// <summary>
    /// Blocking 1414 with a timeout, waited with .Result.
    /// </summary>
    public int getStatus(int timeout) {
      var s = this._mcu;
      return (((global::ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<int>(1414, (global::System.Collections.Generic.IEnumerable<dynamic>) (global::Microsoft.FSharp.Collections.FSharpList<object>.Empty), this._sourceClientId, this._targetClientId, (Microsoft.FSharp.Core.FSharpOption<int>)global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>) null)).Result;
    }
    /// <summary>
    /// Function 1413 takes an int input and returns a float. For input 1 the list is [1], sent with
    /// the caller's token and no timeout.
    /// </summary>
    public global::System.Threading.Tasks.Task<float> getTemperatureAsync(int input, global::System.Threading.CancellationToken cancel) {
      var s = this._mcu;
      return (((global::ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<float>(1413, (global::System.Collections.Generic.IEnumerable<dynamic>) (global::Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)(input), global::Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this._sourceClientId, this._targetClientId, (Microsoft.FSharp.Core.FSharpOption<int>) null, (Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>)global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)));
    }
    /// <summary>
    /// Blocking, option-free 1413, unwrapped through GetAwaiter().GetResult().
    /// </summary>
    public float getTemperature(int input) {
      var s = this._mcu;
      return (((global::ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<float>(1413, (global::System.Collections.Generic.IEnumerable<dynamic>) (global::Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)(input), global::Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this._sourceClientId, this._targetClientId, (Microsoft.FSharp.Core.FSharpOption<int>) null, (Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>) null)).GetAwaiter().GetResult();
    }
    /// <summary>
    /// Async 1413 with timeout and token.
    /// </summary>
    public global::System.Threading.Tasks.Task<float> getTemperatureAsync(int input, int timeout, global::System.Threading.CancellationToken cancel) {
      var s = this._mcu;
      return (((global::ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<float>(1413, (global::System.Collections.Generic.IEnumerable<dynamic>) (global::Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)(input), global::Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this._sourceClientId, this._targetClientId, (Microsoft.FSharp.Core.FSharpOption<int>)global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>)global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)));
    }
    /// <summary>
    /// Blocking 1413 with a timeout. It waits with .Result, so exceptions come wrapped.
    /// </summary>
    public float getTemperature(int input, int timeout) {
      var s = this._mcu;
      return (((global::ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<float>(1413, (global::System.Collections.Generic.IEnumerable<dynamic>) (global::Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)(input), global::Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this._sourceClientId, this._targetClientId, (Microsoft.FSharp.Core.FSharpOption<int>)global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>) null)).Result;
    }
    /// <summary>
    /// Function 4 sends a byte array as its only argument. The array reference is boxed as one list
    /// element, so the list has exactly one item whatever the array length. A null id still yields
    /// a one-element list holding null. No copy of the array is made here.
    /// </summary>
    public global::System.Threading.Tasks.Task<byte[]> identifierAsync(byte[] id, global::System.Threading.CancellationToken cancel) {
      var s = this._mcu;
      return (((global::ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(4, (global::System.Collections.Generic.IEnumerable<dynamic>) (global::Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)(id), global::Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this._sourceClientId, this._targetClientId, (Microsoft.FSharp.Core.FSharpOption<int>) null, (Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>)global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)));
    }
    /// <summary>
    /// Blocking, option-free function 4 returning bytes, unwrapped through
    /// GetAwaiter().GetResult().
    /// </summary>
    public byte[] identifier(byte[] id) {
      var s = this._mcu;
      return (((global::ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(4, (global::System.Collections.Generic.IEnumerable<dynamic>) (global::Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)(id), global::Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this._sourceClientId, this._targetClientId, (Microsoft.FSharp.Core.FSharpOption<int>) null, (Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>) null)).GetAwaiter().GetResult();
    }
    /// <summary>
    /// Async function 4 with timeout and token.
    /// </summary>
    public global::System.Threading.Tasks.Task<byte[]> identifierAsync(byte[] id, int timeout, global::System.Threading.CancellationToken cancel) {
      var s = this._mcu;
      return (((global::ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(4, (global::System.Collections.Generic.IEnumerable<dynamic>) (global::Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)(id), global::Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this._sourceClientId, this._targetClientId, (Microsoft.FSharp.Core.FSharpOption<int>)global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>)global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)));
    }
    /// <summary>
    /// Blocking function 4 with a timeout. It waits with .Result, unlike identifier(byte[]).
    /// </summary>
    public byte[] identifier(byte[] id, int timeout) {
      var s = this._mcu;
      return (((global::ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(4, (global::System.Collections.Generic.IEnumerable<dynamic>) (global::Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)(id), global::Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this._sourceClientId, this._targetClientId, (Microsoft.FSharp.Core.FSharpOption<int>)global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>) null)).Result;
    }
    /// <summary>
    /// Same request as identifierAsync, code 4 with the id array. Only the type argument string
    /// differs.
    /// </summary>
    public global::System.Threading.Tasks.Task<string> identifier_AsTextAsync(byte[] id, global::System.Threading.CancellationToken cancel) {
      var s = this._mcu;
      return (((global::ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(4, (global::System.Collections.Generic.IEnumerable<dynamic>) (global::Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)(id), global::Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this._sourceClientId, this._targetClientId, (Microsoft.FSharp.Core.FSharpOption<int>) null, (Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>)global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)));
    }
    /// <summary>
    /// Option-free blocking text form of function 4. It uses .Result, while identifier(byte[]) uses
    /// GetAwaiter().GetResult().
    /// </summary>
    public string identifier_AsText(byte[] id) {
      var s = this._mcu;
      return (((global::ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(4, (global::System.Collections.Generic.IEnumerable<dynamic>) (global::Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)(id), global::Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this._sourceClientId, this._targetClientId, (Microsoft.FSharp.Core.FSharpOption<int>) null, (Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>) null)).Result;
    }
    /// <summary>
    /// Async text form of function 4 with both options present.
    /// </summary>
    public global::System.Threading.Tasks.Task<string> identifier_AsTextAsync(byte[] id, int timeout, global::System.Threading.CancellationToken cancel) {
      var s = this._mcu;
      return (((global::ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(4, (global::System.Collections.Generic.IEnumerable<dynamic>) (global::Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)(id), global::Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this._sourceClientId, this._targetClientId, (Microsoft.FSharp.Core.FSharpOption<int>)global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>)global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)));
    }
    /// <summary>
    /// Blocking text form of function 4 with a timeout and no token.
    /// </summary>
    public string identifier_AsText(byte[] id, int timeout) {
      var s = this._mcu;
      return (((global::ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(4, (global::System.Collections.Generic.IEnumerable<dynamic>) (global::Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)(id), global::Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this._sourceClientId, this._targetClientId, (Microsoft.FSharp.Core.FSharpOption<int>)global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>) null)).Result;
    }
    /// <summary>
    /// Function 1401 returns the F# Unit type, so the task carries no useful value. Awaiting it
    /// only tells the caller that the call finished or failed. direction is boxed as an int in a
    /// one-element list.
    /// </summary>
    public global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.Unit> irisMoveAsync(int direction, global::System.Threading.CancellationToken cancel) {
      var s = this._mcu;
      return (((global::ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<global::Microsoft.FSharp.Core.Unit>(1401, (global::System.Collections.Generic.IEnumerable<dynamic>) (global::Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)(direction), global::Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this._sourceClientId, this._targetClientId, (Microsoft.FSharp.Core.FSharpOption<int>) null, (Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>)global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)));
    }
    /// <summary>
    /// Blocking form of 1401 that returns void. It waits on the task and discards the Unit result.
    /// GetAwaiter().GetResult() lets a failure escape as the original exception.
    /// </summary>
    public void irisMove(int direction) {
      // The local s is the same single read of _mcu used by every other method.
      var s = this._mcu;
      ((global::ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<global::Microsoft.FSharp.Core.Unit>(1401, (global::System.Collections.Generic.IEnumerable<dynamic>) (global::Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)(direction), global::Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this._sourceClientId, this._targetClientId, (Microsoft.FSharp.Core.FSharpOption<int>) null, (Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>) null).GetAwaiter().GetResult();
    }
    /// <summary>
    /// Async 1401 with timeout and token. Like irisMoveAsync(int, CancellationToken), it returns
    /// the channel's task directly without awaiting it.
    /// </summary>
    public global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.Unit> irisMoveAsync(int direction, int timeout, global::System.Threading.CancellationToken cancel) {
      var s = this._mcu;
      return (((global::ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<global::Microsoft.FSharp.Core.Unit>(1401, (global::System.Collections.Generic.IEnumerable<dynamic>) (global::Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)(direction), global::Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this._sourceClientId, this._targetClientId, (Microsoft.FSharp.Core.FSharpOption<int>)global::Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>)global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)));
    }
  }
}
