/*
 * Turns remote device functions into typed client calls. Every method casts op.cnn to
 * ITelmeRixClientCommunicationCS and passes ClientFunctionCallTaskAsync a fixed function number,
 * an F# list of arguments, os, oq, an optional timeout and an optional cancellation token. Each
 * function comes in four forms: asynchronous with a token, blocking, and both of those again with
 * an explicit timeout. The generic type argument sets the result type, so one function number is
 * requested as byte[] in one method and as string in its _AsText twin. Blocking forms wait on the
 * returned task on the calling thread.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using ZenroTra;

namespace TelmeRixTypesCSharp.Devices {
  public partial class RI_FB_PROi__ROBPRO : IDisposable {
    /// <summary>
    /// Calls function 28 with no arguments. The timeout is null, which is how an F# option
    /// represents None, so no timeout is supplied and only the token is wrapped in Some.
    /// </summary>
    public Task<string> getLicense_FTS_AsTextAsync(CancellationToken cancel) {
      // Reads op once into a local, so the cast and the call both use the connection from that
      // single read.
      var s = op;
      return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(28, FSharpList<object>.Empty, os, oq, null, FSharpOption<CancellationToken>.Some(cancel));
    }

    /// <summary>
    /// The blocking twin passes None for both timeout and token and then reads .Result, so a failed
    /// call surfaces wrapped in an AggregateException.
    /// </summary>
    public string getLicense_FTS_AsText() => ((ITelmeRixClientCommunicationCS)op.cnn).ClientFunctionCallTaskAsync<string>(28, FSharpList<object>.Empty, os, oq, null, null).Result;

    /// <summary>
    /// Makes the same call as the token-only overload, with Some(timeout) added so the timeout
    /// reaches the communication layer along with the token.
    /// </summary>
    public Task<string> getLicense_FTS_AsTextAsync(int timeout, CancellationToken cancel) {
      var s = op;
      return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(28, FSharpList<object>.Empty, os, oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }

    /// <summary>
    /// The cancellation option is None, so a caller using this overload has no way to cancel the
    /// call from outside; it can only wait on .Result.
    /// </summary>
    public string getLicense_FTS_AsText(int timeout) => ((ITelmeRixClientCommunicationCS)op.cnn).ClientFunctionCallTaskAsync<string>(28, FSharpList<object>.Empty, os, oq, FSharpOption<int>.Some(timeout), null).Result;

    /// <summary>
    /// Calls function 25 with no arguments and takes the result as raw bytes; the _AsText methods
    /// below request the same function number with string as the result type.
    /// </summary>
    public Task<byte[]> getLicenseAckMsg_FTSAsync(CancellationToken cancel) {
      var s = op;
      return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(25, FSharpList<object>.Empty, os, oq, null, FSharpOption<CancellationToken>.Some(cancel));
    }

    /// <summary>
    /// GetAwaiter().GetResult() rethrows the task's own exception unwrapped. The timeout overload
    /// uses .Result, so callers catch different exception types depending on the overload they
    /// choose.
    /// </summary>
    public byte[] getLicenseAckMsg_FTS() => ((ITelmeRixClientCommunicationCS)op.cnn).ClientFunctionCallTaskAsync<byte[]>(25, FSharpList<object>.Empty, os, oq, null, null).GetAwaiter().GetResult();

    public Task<byte[]> getLicenseAckMsg_FTSAsync(int timeout, CancellationToken cancel) {
      var s = op;
      return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(25, FSharpList<object>.Empty, os, oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }

    /// <summary>
    /// Uses .Result here, so failures arrive inside an AggregateException, while the overload
    /// without a timeout throws them directly.
    /// </summary>
    public byte[] getLicenseAckMsg_FTS(int timeout) => ((ITelmeRixClientCommunicationCS)op.cnn).ClientFunctionCallTaskAsync<byte[]>(25, FSharpList<object>.Empty, os, oq, FSharpOption<int>.Some(timeout), null).Result;

    /// <summary>
    /// Calls function 25 again, as getLicenseAckMsg_FTSAsync does, but with string as the generic
    /// result type, so any conversion of the reply happens inside the communication layer.
    /// </summary>
    public Task<string> getLicenseAckMsg_FTS_AsTextAsync(CancellationToken cancel) {
      var s = op;
      return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(25, FSharpList<object>.Empty, os, oq, null, FSharpOption<CancellationToken>.Some(cancel));
    }

    /// <summary>
    /// Blocks with .Result and passes None for both the timeout and the token.
    /// </summary>
    public string getLicenseAckMsg_FTS_AsText() => ((ITelmeRixClientCommunicationCS)op.cnn).ClientFunctionCallTaskAsync<string>(25, FSharpList<object>.Empty, os, oq, null, null).Result;

    public Task<string> getLicenseAckMsg_FTS_AsTextAsync(int timeout, CancellationToken cancel) {
      var s = op;
      return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(25, FSharpList<object>.Empty, os, oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }

    public string getLicenseAckMsg_FTS_AsText(int timeout) => ((ITelmeRixClientCommunicationCS)op.cnn).ClientFunctionCallTaskAsync<string>(25, FSharpList<object>.Empty, os, oq, FSharpOption<int>.Some(timeout), null).Result;

    /// <summary>
    /// Calls function 10 with no arguments and returns the reply as bytes; getServerCert_FTS_AsText
    /// asks the same function for a string.
    /// </summary>
    public Task<byte[]> getServerCert_FTSAsync(CancellationToken cancel) {
      var s = op;
      return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(10, FSharpList<object>.Empty, os, oq, null, FSharpOption<CancellationToken>.Some(cancel));
    }

    /// <summary>
    /// Blocks with GetAwaiter().GetResult(), so exceptions come through unwrapped, unlike the
    /// .Result timeout overload below.
    /// </summary>
    public byte[] getServerCert_FTS() => ((ITelmeRixClientCommunicationCS)op.cnn).ClientFunctionCallTaskAsync<byte[]>(10, FSharpList<object>.Empty, os, oq, null, null).GetAwaiter().GetResult();

    public Task<byte[]> getServerCert_FTSAsync(int timeout, CancellationToken cancel) {
      var s = op;
      return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(10, FSharpList<object>.Empty, os, oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }

    public byte[] getServerCert_FTS(int timeout) => ((ITelmeRixClientCommunicationCS)op.cnn).ClientFunctionCallTaskAsync<byte[]>(10, FSharpList<object>.Empty, os, oq, FSharpOption<int>.Some(timeout), null).Result;

    /// <summary>
    /// Calls function 10 with string as the result type, so the same remote call is read as text.
    /// </summary>
    public Task<string> getServerCert_FTS_AsTextAsync(CancellationToken cancel) {
      var s = op;
      return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(10, FSharpList<object>.Empty, os, oq, null, FSharpOption<CancellationToken>.Some(cancel));
    }

    public string getServerCert_FTS_AsText() => ((ITelmeRixClientCommunicationCS)op.cnn).ClientFunctionCallTaskAsync<string>(10, FSharpList<object>.Empty, os, oq, null, null).Result;

    public Task<string> getServerCert_FTS_AsTextAsync(int timeout, CancellationToken cancel) {
      var s = op;
      return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(10, FSharpList<object>.Empty, os, oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }

    public string getServerCert_FTS_AsText(int timeout) => ((ITelmeRixClientCommunicationCS)op.cnn).ClientFunctionCallTaskAsync<string>(10, FSharpList<object>.Empty, os, oq, FSharpOption<int>.Some(timeout), null).Result;

    /// <summary>
    /// Function 24 takes exactly one argument. Cons(licenseData, Empty) builds a one-element list,
    /// and the reply is typed as uint.
    /// </summary>
    public Task<uint> handleLicense_FTSAsync(byte[] licenseData, CancellationToken cancel) {
      var s = op;
      return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<uint>(24, FSharpList<object>.Cons(licenseData, FSharpList<object>.Empty), os, oq, null, FSharpOption<CancellationToken>.Some(cancel));
    }

    /// <summary>
    /// Blocks with GetAwaiter().GetResult() and passes no timeout and no token, so the caller waits
    /// until the task ends.
    /// </summary>
    public uint handleLicense_FTS(byte[] licenseData) => ((ITelmeRixClientCommunicationCS)op.cnn).ClientFunctionCallTaskAsync<uint>(24, FSharpList<object>.Cons(licenseData, FSharpList<object>.Empty), os, oq, null, null).GetAwaiter().GetResult();

    public Task<uint> handleLicense_FTSAsync(byte[] licenseData, int timeout, CancellationToken cancel) {
      var s = op;
      return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<uint>(24, FSharpList<object>.Cons(licenseData, FSharpList<object>.Empty), os, oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }

    /// <summary>
    /// Blocks with .Result instead, so errors from this timeout overload arrive wrapped in an
    /// AggregateException.
    /// </summary>
    public uint handleLicense_FTS(byte[] licenseData, int timeout) => ((ITelmeRixClientCommunicationCS)op.cnn).ClientFunctionCallTaskAsync<uint>(24, FSharpList<object>.Cons(licenseData, FSharpList<object>.Empty), os, oq, FSharpOption<int>.Some(timeout), null).Result;

    /// <summary>
    /// Function 4 sends id as its only argument and returns bytes; identifier_AsText sends the same
    /// one-element list and asks for a string.
    /// </summary>
    public Task<byte[]> identifierAsync(byte[] id, CancellationToken cancel) {
      var s = op;
      return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), os, oq, null, FSharpOption<CancellationToken>.Some(cancel));
    }

    /// <summary>
    /// Blocks with GetAwaiter().GetResult() and passes None for both the timeout and the
    /// cancellation option.
    /// </summary>
    public byte[] identifier(byte[] id) => ((ITelmeRixClientCommunicationCS)op.cnn).ClientFunctionCallTaskAsync<byte[]>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), os, oq, null, null).GetAwaiter().GetResult();

    public Task<byte[]> identifierAsync(byte[] id, int timeout, CancellationToken cancel) {
      var s = op;
      return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), os, oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }

    public byte[] identifier(byte[] id, int timeout) => ((ITelmeRixClientCommunicationCS)op.cnn).ClientFunctionCallTaskAsync<byte[]>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), os, oq, FSharpOption<int>.Some(timeout), null).Result;

    /// <summary>
    /// Uses the same function number and argument list as identifierAsync, with string as the
    /// generic result type.
    /// </summary>
    public Task<string> identifier_AsTextAsync(byte[] id, CancellationToken cancel) {
      var s = op;
      return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), os, oq, null, FSharpOption<CancellationToken>.Some(cancel));
    }

    public string identifier_AsText(byte[] id) => ((ITelmeRixClientCommunicationCS)op.cnn).ClientFunctionCallTaskAsync<string>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), os, oq, null, null).Result;

    public Task<string> identifier_AsTextAsync(byte[] id, int timeout, CancellationToken cancel) {
      var s = op;
      return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), os, oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }

    public string identifier_AsText(byte[] id, int timeout) => ((ITelmeRixClientCommunicationCS)op.cnn).ClientFunctionCallTaskAsync<string>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), os, oq, FSharpOption<int>.Some(timeout), null).Result;

    /// <summary>
    /// Function 102 takes no arguments. It is requested as bytes here and as a string by the
    /// imageVersion_AsText methods.
    /// </summary>
    public Task<byte[]> imageVersionAsync(CancellationToken cancel) {
      var s = op;
      return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(102, FSharpList<object>.Empty, os, oq, null, FSharpOption<CancellationToken>.Some(cancel));
    }

    /// <summary>
    /// Blocks with GetAwaiter().GetResult(), while the timeout overload below uses .Result.
    /// </summary>
    public byte[] imageVersion() => ((ITelmeRixClientCommunicationCS)op.cnn).ClientFunctionCallTaskAsync<byte[]>(102, FSharpList<object>.Empty, os, oq, null, null).GetAwaiter().GetResult();

    public Task<byte[]> imageVersionAsync(int timeout, CancellationToken cancel) {
      var s = op;
      return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(102, FSharpList<object>.Empty, os, oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }

    public byte[] imageVersion(int timeout) => ((ITelmeRixClientCommunicationCS)op.cnn).ClientFunctionCallTaskAsync<byte[]>(102, FSharpList<object>.Empty, os, oq, FSharpOption<int>.Some(timeout), null).Result;

    public Task<string> imageVersion_AsTextAsync(CancellationToken cancel) {
      var s = op;
      return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(102, FSharpList<object>.Empty, os, oq, null, FSharpOption<CancellationToken>.Some(cancel));
    }

    public string imageVersion_AsText() => ((ITelmeRixClientCommunicationCS)op.cnn).ClientFunctionCallTaskAsync<string>(102, FSharpList<object>.Empty, os, oq, null, null).Result;

    public Task<string> imageVersion_AsTextAsync(int timeout, CancellationToken cancel) {
      var s = op;
      return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(102, FSharpList<object>.Empty, os, oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }

    public string imageVersion_AsText(int timeout) => ((ITelmeRixClientCommunicationCS)op.cnn).ClientFunctionCallTaskAsync<string>(102, FSharpList<object>.Empty, os, oq, FSharpOption<int>.Some(timeout), null).Result;

    /// <summary>
    /// Function 5 has F# Unit as its result type. The task carries no value and only signals
    /// whether the call completed or failed.
    /// </summary>
    public Task<Unit> keepAliveAsync(CancellationToken cancel) {
      var s = op;
      return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<Unit>(5, FSharpList<object>.Empty, os, oq, null, FSharpOption<CancellationToken>.Some(cancel));
    }

    /// <summary>
    /// Discards the Unit through GetResult, so this void method returns once the call completes and
    /// rethrows any failure unwrapped.
    /// </summary>
    public void keepAlive() => ((ITelmeRixClientCommunicationCS)op.cnn).ClientFunctionCallTaskAsync<Unit>(5, FSharpList<object>.Empty, os, oq, null, null).GetAwaiter().GetResult();

    public Task<Unit> keepAliveAsync(int timeout, CancellationToken cancel) {
      var s = op;
      return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<Unit>(5, FSharpList<object>.Empty, os, oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }

    /// <summary>
    /// Waits with .Wait() instead of GetResult, so a failure here surfaces as an
    /// AggregateException.
    /// </summary>
    public void keepAlive(int timeout) => ((ITelmeRixClientCommunicationCS)op.cnn).ClientFunctionCallTaskAsync<Unit>(5, FSharpList<object>.Empty, os, oq, FSharpOption<int>.Some(timeout), null).Wait();

    /// <summary>
    /// Function 15 takes two arguments. Cons builds the list from its tail, so notifyNumber is the
    /// first element and arg2 the second; for example, notifyNumber 7 with a three-byte arg2 goes
    /// out as the list [7; arg2]. notifyNumber is boxed when it is placed in the object list.
    /// </summary>
    public Task<Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, CancellationToken cancel) {
      var s = op;
      return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<Unit>(15, FSharpList<object>.Cons(notifyNumber, FSharpList<object>.Cons(arg2, FSharpList<object>.Empty)), os, oq, null, FSharpOption<CancellationToken>.Some(cancel));
    }

    /// <summary>
    /// Blocks with GetAwaiter().GetResult() and passes None for both the timeout and the token, so
    /// the only result is completion or an unwrapped exception.
    /// </summary>
    public void notifyFunction(uint notifyNumber, byte[] arg2) => ((ITelmeRixClientCommunicationCS)op.cnn).ClientFunctionCallTaskAsync<Unit>(15, FSharpList<object>.Cons(notifyNumber, FSharpList<object>.Cons(arg2, FSharpList<object>.Empty)), os, oq, null, null).GetAwaiter().GetResult();

    public Task<Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, int timeout, CancellationToken cancel) {
      var s = op;
      return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<Unit>(15, FSharpList<object>.Cons(notifyNumber, FSharpList<object>.Cons(arg2, FSharpList<object>.Empty)), os, oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }

    /// <summary>
    /// Blocks with .Wait(), so unlike the overload above, failures arrive wrapped in an
    /// AggregateException.
    /// </summary>
    public void notifyFunction(uint notifyNumber, byte[] arg2, int timeout) => ((ITelmeRixClientCommunicationCS)op.cnn).ClientFunctionCallTaskAsync<Unit>(15, FSharpList<object>.Cons(notifyNumber, FSharpList<object>.Cons(arg2, FSharpList<object>.Empty)), os, oq, FSharpOption<int>.Some(timeout), null).Wait();
  }
}
