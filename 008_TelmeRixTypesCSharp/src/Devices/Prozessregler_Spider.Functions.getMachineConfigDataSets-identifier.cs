/*
 * Sends requests over a connection held by the controller object in the mcu field and hands back
 * the replies. Each public method picks a fixed function number and builds an F# list of its
 * arguments, boxed as objects. It passes that list, the instance's clientIdSource and
 * clientIdTarget, an optional timeout and an optional cancellation token to
 * ClientFunctionCallTaskAsync. The generic type argument decides whether the reply comes back as
 * byte[] or as string. Per function and return type there are up to four overloads: async with a
 * token, async with a timeout and a token, and blocking forms that wait on the returned task. None
 * of the methods stores anything; each reads mcu, its cnn and the two client ids at the moment it
 * is called.
 */
using System;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
namespace TelmeRixTypesCSharp.Devices {
  public partial class Prozessregler_Spider : System.IDisposable {
    /// <summary>
    /// Sends function number 119 with a one-element argument list holding confSetNr, boxed as a
    /// uint. Both timeout and cancel are wrapped in Some, so the callee receives both values. The
    /// task is returned without being awaited, so any failure only shows up when the caller awaits
    /// it.
    /// </summary>
    public System.Threading.Tasks.Task<string> getMachineConfigDataSets_AsTextAsync(uint confSetNr, int timeout, System.Threading.CancellationToken cancel) {
      // this.mcu is read once into a local, so the cast and the call both use that single
      // reference even if the field is reassigned while the line runs.
      Steuerungseinheit_MCU s = this.mcu;
      // The cast throws InvalidCastException if cnn does not implement
      // ITelmeRixClientCommunicationCS. Every method in this class does the same cast, so they all
      // share that precondition.
      return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(119, FSharpList<object>.Cons(confSetNr, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Blocking counterpart of the async overload above, with the same function number and argument
    /// list. The token is passed as null, which is how an F# None option is represented, so no
    /// cancellation token is handed to the callee.
    /// </summary>
    public string getMachineConfigDataSets_AsText(uint confSetNr, int timeout) {
      Steuerungseinheit_MCU s = this.mcu;
      // .Result blocks the calling thread until the task finishes. A failure surfaces wrapped in
      // an AggregateException, not as the original exception type.
      return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(119, FSharpList<object>.Cons(confSetNr, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), (FSharpOption<System.Threading.CancellationToken>)null).Result;
    }
    /// <summary>
    /// Function number 35 takes two arguments. The nested Cons calls build the list in the order
    /// valNr, then arg; that order is what the callee receives, so swapping the Cons calls changes
    /// the request. The timeout is passed as null (None), so no timeout value goes with this call.
    /// </summary>
    public System.Threading.Tasks.Task<byte[]> getPowerBlockValuesAsync(uint valNr, byte[] arg, System.Threading.CancellationToken cancel) {
      Steuerungseinheit_MCU s = this.mcu;
      return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(35, FSharpList<object>.Cons(valNr, FSharpList<object>.Cons(arg, FSharpList<object>.Empty)), this.clientIdSource, this.clientIdTarget, (FSharpOption<int>)null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// GetAwaiter().GetResult() rethrows the task's original exception instead of an
    /// AggregateException. Callers of this overload therefore catch different exception types than
    /// callers of the three-argument getPowerBlockValues, which uses .Result.
    /// </summary>
    public byte[] getPowerBlockValues(uint valNr, byte[] arg) {
      Steuerungseinheit_MCU steuerungseinheit_MCU = this.mcu;
      return ((ZenroTra.ITelmeRixClientCommunicationCS)steuerungseinheit_MCU.cnn).ClientFunctionCallTaskAsync<byte[]>(35, FSharpList<object>.Cons(valNr, FSharpList<object>.Cons(arg, FSharpList<object>.Empty)), this.clientIdSource, this.clientIdTarget, (FSharpOption<int>)null, (FSharpOption<System.Threading.CancellationToken>)null).GetAwaiter().GetResult();
    }
    /// <summary>
    /// Identical to the three-parameter async overload except that the timeout is wrapped in Some
    /// and sent with the request.
    /// </summary>
    public System.Threading.Tasks.Task<byte[]> getPowerBlockValuesAsync(uint valNr, byte[] arg, int timeout, System.Threading.CancellationToken cancel) {
      Steuerungseinheit_MCU s = this.mcu;
      return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(35, FSharpList<object>.Cons(valNr, FSharpList<object>.Cons(arg, FSharpList<object>.Empty)), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Sends a timeout but no token, then blocks on .Result. Failures, including those caused by
    /// the timeout, reach the caller inside an AggregateException.
    /// </summary>
    public byte[] getPowerBlockValues(uint valNr, byte[] arg, int timeout) {
      Steuerungseinheit_MCU s = this.mcu;
      return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(35, FSharpList<object>.Cons(valNr, FSharpList<object>.Cons(arg, FSharpList<object>.Empty)), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), (FSharpOption<System.Threading.CancellationToken>)null).Result;
    }
    /// <summary>
    /// Uses the same function number 35 and the same two-element argument list as
    /// getPowerBlockValuesAsync. Only the type argument differs, so turning the reply into text is
    /// left entirely to ClientFunctionCallTaskAsync.
    /// </summary>
    public System.Threading.Tasks.Task<string> getPowerBlockValues_AsTextAsync(uint valNr, byte[] arg, System.Threading.CancellationToken cancel) {
      Steuerungseinheit_MCU s = this.mcu;
      return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(35, FSharpList<object>.Cons(valNr, FSharpList<object>.Cons(arg, FSharpList<object>.Empty)), this.clientIdSource, this.clientIdTarget, (FSharpOption<int>)null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Neither a timeout nor a token is sent, since both are null options. The thread then waits on
    /// .Result until the task completes.
    /// </summary>
    public string getPowerBlockValues_AsText(uint valNr, byte[] arg) {
      Steuerungseinheit_MCU s = this.mcu;
      return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(35, FSharpList<object>.Cons(valNr, FSharpList<object>.Cons(arg, FSharpList<object>.Empty)), this.clientIdSource, this.clientIdTarget, (FSharpOption<int>)null, (FSharpOption<System.Threading.CancellationToken>)null).Result;
    }
    /// <summary>
    /// Text-returning async form that sends both the timeout and the token, mirroring the byte[]
    /// overload with the same parameters.
    /// </summary>
    public System.Threading.Tasks.Task<string> getPowerBlockValues_AsTextAsync(uint valNr, byte[] arg, int timeout, System.Threading.CancellationToken cancel) {
      Steuerungseinheit_MCU s = this.mcu;
      return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(35, FSharpList<object>.Cons(valNr, FSharpList<object>.Cons(arg, FSharpList<object>.Empty)), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Blocking text form with a timeout. As with the other .Result callers, exceptions arrive
    /// wrapped in an AggregateException.
    /// </summary>
    public string getPowerBlockValues_AsText(uint valNr, byte[] arg, int timeout) {
      Steuerungseinheit_MCU s = this.mcu;
      return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(35, FSharpList<object>.Cons(valNr, FSharpList<object>.Cons(arg, FSharpList<object>.Empty)), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), (FSharpOption<System.Threading.CancellationToken>)null).Result;
    }
    /// <summary>
    /// Function number 16 with datacontrol as the only list element. A null datacontrol is still
    /// placed in the list as a null element, and what happens to it is up to the callee.
    /// </summary>
    public System.Threading.Tasks.Task<byte[]> getProcSysVarAsync(byte[] datacontrol, System.Threading.CancellationToken cancel) {
      Steuerungseinheit_MCU s = this.mcu;
      return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(16, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, (FSharpOption<int>)null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Uses GetAwaiter().GetResult(), like getPowerBlockValues(uint, byte[]), so the original
    /// exception is rethrown unwrapped.
    /// </summary>
    public byte[] getProcSysVar(byte[] datacontrol) {
      Steuerungseinheit_MCU steuerungseinheit_MCU = this.mcu;
      return ((ZenroTra.ITelmeRixClientCommunicationCS)steuerungseinheit_MCU.cnn).ClientFunctionCallTaskAsync<byte[]>(16, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, (FSharpOption<int>)null, (FSharpOption<System.Threading.CancellationToken>)null).GetAwaiter().GetResult();
    }
    /// <summary>
    /// Same request as getProcSysVarAsync(byte[], CancellationToken), with Some(timeout) added.
    /// </summary>
    public System.Threading.Tasks.Task<byte[]> getProcSysVarAsync(byte[] datacontrol, int timeout, System.Threading.CancellationToken cancel) {
      Steuerungseinheit_MCU s = this.mcu;
      return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(16, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Blocks through .Result with a timeout and no token.
    /// </summary>
    public byte[] getProcSysVar(byte[] datacontrol, int timeout) {
      Steuerungseinheit_MCU s = this.mcu;
      return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(16, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), (FSharpOption<System.Threading.CancellationToken>)null).Result;
    }
    /// <summary>
    /// Same function number 16 and argument list as the byte[] overload; the string type argument
    /// only changes how the reply is returned.
    /// </summary>
    public System.Threading.Tasks.Task<string> getProcSysVar_AsTextAsync(byte[] datacontrol, System.Threading.CancellationToken cancel) {
      Steuerungseinheit_MCU s = this.mcu;
      return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(16, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, (FSharpOption<int>)null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Sends no timeout and no token, and blocks until the reply arrives or the task fails.
    /// </summary>
    public string getProcSysVar_AsText(byte[] datacontrol) {
      Steuerungseinheit_MCU s = this.mcu;
      return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(16, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, (FSharpOption<int>)null, (FSharpOption<System.Threading.CancellationToken>)null).Result;
    }
    /// <summary>
    /// Async text form that passes both the timeout and the token as Some.
    /// </summary>
    public System.Threading.Tasks.Task<string> getProcSysVar_AsTextAsync(byte[] datacontrol, int timeout, System.Threading.CancellationToken cancel) {
      Steuerungseinheit_MCU s = this.mcu;
      return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(16, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Blocking text form with a timeout. Failures reach the caller wrapped in an
    /// AggregateException.
    /// </summary>
    public string getProcSysVar_AsText(byte[] datacontrol, int timeout) {
      Steuerungseinheit_MCU s = this.mcu;
      return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(16, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), (FSharpOption<System.Threading.CancellationToken>)null).Result;
    }
    /// <summary>
    /// Function number 43 is sent with FSharpList&lt;object&gt;.Empty, so the request carries no
    /// arguments. Calls differ only by the client ids, the timeout and the token.
    /// </summary>
    public System.Threading.Tasks.Task<byte[]> getRLStatusAsync(System.Threading.CancellationToken cancel) {
      Steuerungseinheit_MCU s = this.mcu;
      return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(43, FSharpList<object>.Empty, this.clientIdSource, this.clientIdTarget, (FSharpOption<int>)null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Blocking form with no timeout and no token. GetAwaiter().GetResult() rethrows the original
    /// exception rather than wrapping it.
    /// </summary>
    public byte[] getRLStatus() {
      Steuerungseinheit_MCU steuerungseinheit_MCU = this.mcu;
      return ((ZenroTra.ITelmeRixClientCommunicationCS)steuerungseinheit_MCU.cnn).ClientFunctionCallTaskAsync<byte[]>(43, FSharpList<object>.Empty, this.clientIdSource, this.clientIdTarget, (FSharpOption<int>)null, (FSharpOption<System.Threading.CancellationToken>)null).GetAwaiter().GetResult();
    }
    /// <summary>
    /// Async form with an empty argument list that sends both the timeout and the token.
    /// </summary>
    public System.Threading.Tasks.Task<byte[]> getRLStatusAsync(int timeout, System.Threading.CancellationToken cancel) {
      Steuerungseinheit_MCU s = this.mcu;
      return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(43, FSharpList<object>.Empty, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Blocks on .Result after sending only a timeout.
    /// </summary>
    public byte[] getRLStatus(int timeout) {
      Steuerungseinheit_MCU s = this.mcu;
      return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(43, FSharpList<object>.Empty, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), (FSharpOption<System.Threading.CancellationToken>)null).Result;
    }
    /// <summary>
    /// Text reply for function 43, with a token but no timeout.
    /// </summary>
    public System.Threading.Tasks.Task<string> getRLStatus_AsTextAsync(System.Threading.CancellationToken cancel) {
      Steuerungseinheit_MCU s = this.mcu;
      return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(43, FSharpList<object>.Empty, this.clientIdSource, this.clientIdTarget, (FSharpOption<int>)null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Neither a timeout nor a token is given, so this call waits on .Result for as long as the
    /// task takes to complete.
    /// </summary>
    public string getRLStatus_AsText() {
      Steuerungseinheit_MCU s = this.mcu;
      return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(43, FSharpList<object>.Empty, this.clientIdSource, this.clientIdTarget, (FSharpOption<int>)null, (FSharpOption<System.Threading.CancellationToken>)null).Result;
    }
    /// <summary>
    /// Async text form that sends both the timeout and the token.
    /// </summary>
    public System.Threading.Tasks.Task<string> getRLStatus_AsTextAsync(int timeout, System.Threading.CancellationToken cancel) {
      Steuerungseinheit_MCU s = this.mcu;
      return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(43, FSharpList<object>.Empty, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Blocking text form with a timeout; exceptions come out wrapped in an AggregateException.
    /// </summary>
    public string getRLStatus_AsText(int timeout) {
      Steuerungseinheit_MCU s = this.mcu;
      return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(43, FSharpList<object>.Empty, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), (FSharpOption<System.Threading.CancellationToken>)null).Result;
    }
    /// <summary>
    /// Function number 1109, again with an empty argument list. Only the token is sent; the timeout
    /// option is null.
    /// </summary>
    public System.Threading.Tasks.Task<byte[]> getSeamMasterConfigFileAsync(System.Threading.CancellationToken cancel) {
      Steuerungseinheit_MCU s = this.mcu;
      return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(1109, FSharpList<object>.Empty, this.clientIdSource, this.clientIdTarget, (FSharpOption<int>)null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Blocking form that unwraps exceptions via GetAwaiter().GetResult(), like the other overloads
    /// with no timeout in this file that return byte[].
    /// </summary>
    public byte[] getSeamMasterConfigFile() {
      Steuerungseinheit_MCU steuerungseinheit_MCU = this.mcu;
      return ((ZenroTra.ITelmeRixClientCommunicationCS)steuerungseinheit_MCU.cnn).ClientFunctionCallTaskAsync<byte[]>(1109, FSharpList<object>.Empty, this.clientIdSource, this.clientIdTarget, (FSharpOption<int>)null, (FSharpOption<System.Threading.CancellationToken>)null).GetAwaiter().GetResult();
    }
    /// <summary>
    /// Async form that sends both the timeout and the token for function 1109.
    /// </summary>
    public System.Threading.Tasks.Task<byte[]> getSeamMasterConfigFileAsync(int timeout, System.Threading.CancellationToken cancel) {
      Steuerungseinheit_MCU s = this.mcu;
      return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(1109, FSharpList<object>.Empty, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Sends a timeout and blocks through .Result.
    /// </summary>
    public byte[] getSeamMasterConfigFile(int timeout) {
      Steuerungseinheit_MCU s = this.mcu;
      return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(1109, FSharpList<object>.Empty, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), (FSharpOption<System.Threading.CancellationToken>)null).Result;
    }
    /// <summary>
    /// Text reply for function 1109, with a token and no timeout.
    /// </summary>
    public System.Threading.Tasks.Task<string> getSeamMasterConfigFile_AsTextAsync(System.Threading.CancellationToken cancel) {
      Steuerungseinheit_MCU s = this.mcu;
      return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(1109, FSharpList<object>.Empty, this.clientIdSource, this.clientIdTarget, (FSharpOption<int>)null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Blocking text form with neither a timeout nor a token.
    /// </summary>
    public string getSeamMasterConfigFile_AsText() {
      Steuerungseinheit_MCU s = this.mcu;
      return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(1109, FSharpList<object>.Empty, this.clientIdSource, this.clientIdTarget, (FSharpOption<int>)null, (FSharpOption<System.Threading.CancellationToken>)null).Result;
    }
    /// <summary>
    /// Async text form that sends both the timeout and the token.
    /// </summary>
    public System.Threading.Tasks.Task<string> getSeamMasterConfigFile_AsTextAsync(int timeout, System.Threading.CancellationToken cancel) {
      Steuerungseinheit_MCU s = this.mcu;
      return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(1109, FSharpList<object>.Empty, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Blocking text form with a timeout; failures arrive as an AggregateException.
    /// </summary>
    public string getSeamMasterConfigFile_AsText(int timeout) {
      Steuerungseinheit_MCU s = this.mcu;
      return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(1109, FSharpList<object>.Empty, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), (FSharpOption<System.Threading.CancellationToken>)null).Result;
    }
    /// <summary>
    /// Function number 17 with datacontrol as the single element. It has the same shape as the
    /// getProcSysVar family but a different function number, so code copied between the two
    /// families must keep the numbers apart.
    /// </summary>
    public System.Threading.Tasks.Task<byte[]> getStmProcessVarAsync(byte[] datacontrol, System.Threading.CancellationToken cancel) {
      Steuerungseinheit_MCU s = this.mcu;
      return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(17, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, (FSharpOption<int>)null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Blocking form with neither a timeout nor a token. GetAwaiter().GetResult() rethrows the
    /// original exception.
    /// </summary>
    public byte[] getStmProcessVar(byte[] datacontrol) {
      Steuerungseinheit_MCU steuerungseinheit_MCU = this.mcu;
      return ((ZenroTra.ITelmeRixClientCommunicationCS)steuerungseinheit_MCU.cnn).ClientFunctionCallTaskAsync<byte[]>(17, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, (FSharpOption<int>)null, (FSharpOption<System.Threading.CancellationToken>)null).GetAwaiter().GetResult();
    }
    /// <summary>
    /// Async form that sends both the timeout and the token for function 17.
    /// </summary>
    public System.Threading.Tasks.Task<byte[]> getStmProcessVarAsync(byte[] datacontrol, int timeout, System.Threading.CancellationToken cancel) {
      Steuerungseinheit_MCU s = this.mcu;
      return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(17, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Sends a timeout without a token and waits on .Result.
    /// </summary>
    public byte[] getStmProcessVar(byte[] datacontrol, int timeout) {
      Steuerungseinheit_MCU s = this.mcu;
      return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(17, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), (FSharpOption<System.Threading.CancellationToken>)null).Result;
    }
    /// <summary>
    /// Text reply for function 17, with a token only.
    /// </summary>
    public System.Threading.Tasks.Task<string> getStmProcessVar_AsTextAsync(byte[] datacontrol, System.Threading.CancellationToken cancel) {
      Steuerungseinheit_MCU s = this.mcu;
      return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(17, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, (FSharpOption<int>)null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Blocking text form that sends no timeout and no token.
    /// </summary>
    public string getStmProcessVar_AsText(byte[] datacontrol) {
      Steuerungseinheit_MCU s = this.mcu;
      return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(17, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, (FSharpOption<int>)null, (FSharpOption<System.Threading.CancellationToken>)null).Result;
    }
    /// <summary>
    /// Async text form that sends both the timeout and the token.
    /// </summary>
    public System.Threading.Tasks.Task<string> getStmProcessVar_AsTextAsync(byte[] datacontrol, int timeout, System.Threading.CancellationToken cancel) {
      Steuerungseinheit_MCU s = this.mcu;
      return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(17, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Blocking text form with a timeout. As with the other .Result callers, exceptions come out
    /// wrapped in an AggregateException.
    /// </summary>
    public string getStmProcessVar_AsText(byte[] datacontrol, int timeout) {
      Steuerungseinheit_MCU s = this.mcu;
      return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(17, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), (FSharpOption<System.Threading.CancellationToken>)null).Result;
    }
    /// <summary>
    /// Function number 4 with id as the only list element. This family has byte[] forms only: this
    /// async overload with a token, a blocking one without a timeout, and an async one with a
    /// timeout.
    /// </summary>
    public System.Threading.Tasks.Task<byte[]> identifierAsync(byte[] id, System.Threading.CancellationToken cancel) {
      Steuerungseinheit_MCU s = this.mcu;
      return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, (FSharpOption<int>)null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Sends neither a timeout nor a token and blocks through GetAwaiter().GetResult(), which
    /// rethrows the original exception unwrapped.
    /// </summary>
    public byte[] identifier(byte[] id) {
      Steuerungseinheit_MCU steuerungseinheit_MCU = this.mcu;
      return ((ZenroTra.ITelmeRixClientCommunicationCS)steuerungseinheit_MCU.cnn).ClientFunctionCallTaskAsync<byte[]>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, (FSharpOption<int>)null, (FSharpOption<System.Threading.CancellationToken>)null).GetAwaiter().GetResult();
    }
    /// <summary>
    /// Same request as identifierAsync(byte[], CancellationToken), with Some(timeout) added. The
    /// returned task is left for the caller to await.
    /// </summary>
    public System.Threading.Tasks.Task<byte[]> identifierAsync(byte[] id, int timeout, System.Threading.CancellationToken cancel) {
      Steuerungseinheit_MCU s = this.mcu;
      return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
  }
}
