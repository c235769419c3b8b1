/*
 * Exposes the device values with the numeric tags 417 to 432 as blocking float getters and
 * setters. Each method casts the shared cnn field to ITelmeRixCommunicationCS and asks it for a
 * read or write task for one fixed tag id. It then waits on that task before returning, so callers
 * get synchronous calls over an asynchronous channel. Optional timeout and cancellation arguments
 * travel as F# options: a null cast means None, and Some wraps the caller's value. The methods
 * keep no state of their own and depend only on whatever object cnn holds when they run.
 */
using ZenroTra;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Quotations;
using System;
using System.Threading;
using static Microsoft.FSharp.Core.CompilationRepresentationFlags;



namespace TelmeRixTypesCSharp { namespace Devices {
[global::Microsoft.FSharp.Core.CompilationMapping(SourceConstructFlags.ObjectType)]
public partial class Steuerungseinheit_MCU: IDisposable {
  /// <summary>
  /// Reads tag 417 with no timeout and no token, so both options reach the communication layer as
  /// None. The layer's own defaults then decide how long this call can block, and the caller has no
  /// way to cancel it.
  /// </summary>
  public float get_lm_upperenergylimit() {
    // The cast to the interface succeeds for any implementing object. A null cnn also passes the
    // cast but throws NullReferenceException on the call, and an object of another type throws
    // InvalidCastException at the cast.
    var dtResult = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(
      417,
      (FSharpOption<int>)null,
      (FSharpOption<CancellationToken>)null);
    // Blocks the calling thread until the read finishes. If the task ends faulted or cancelled,
    // its exception is thrown here directly rather than wrapped, and nothing below runs.
    dtResult.GetAwaiter().GetResult();
    // The task has already completed, so this second GetResult returns at once with the same
    // result. Its Value is handed back unchanged as the float reading, with no conversion or range
    // check.
    var dtValue = dtResult.GetAwaiter().GetResult().Value;
    return dtValue;
  }
  /// <summary>
  /// Same read of tag 417, but bounded. For example, get_lm_upperenergylimit(1000, token) sends
  /// Some(1000) and Some(token), so the layer sees both options as set rather than None.
  /// </summary>
  public float get_lm_upperenergylimit(int timeout, CancellationToken cancel) {
    var dtResult = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(
      417,
      FSharpOption<int>.Some(timeout),
      FSharpOption<CancellationToken>.Some(cancel));
    // The wait blocks for at most as long as the task runs. Whatever ends the task early through
    // the timeout or token surfaces as an exception from this line, not as a return value.
    dtResult.GetAwaiter().GetResult();
    var dtValue = dtResult.GetAwaiter().GetResult().Value;
    return dtValue;
  }
  /// <summary>
  /// Writes value to tag 418 without a timeout. The token is still wrapped in Some, so even
  /// CancellationToken.None arrives as a set option, unlike the parameterless getters, which send
  /// None.
  /// </summary>
  public void set_lm_useenergy(float value, CancellationToken cancel) {
    // Arguments go in the order tag id, value to write, timeout option, token option, the same
    // order every setter in this class uses.
    var dtResult = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(
      418,
      value,
      (FSharpOption<int>)null,
      FSharpOption<CancellationToken>.Some(cancel));
    // Waiting here means the setter returns only after the write task has finished. A get of the
    // same tag made afterwards therefore starts after the write completed.
    dtResult.GetAwaiter().GetResult();
    var result = dtResult.GetAwaiter().GetResult().Value;
  }
  /// <summary>
  /// Writes tag 418 with both limits given. For example, set_lm_useenergy(2.5f, 500, token) passes
  /// 418, 2.5f, Some(500) and Some(token).
  /// </summary>
  public void set_lm_useenergy(float value, int timeout, CancellationToken cancel) {
    var dtResult = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(
      418,
      value,
      FSharpOption<int>.Some(timeout),
      FSharpOption<CancellationToken>.Some(cancel));
    dtResult.GetAwaiter().GetResult();
    var result = dtResult.GetAwaiter().GetResult().Value;
  }
  /// <summary>
  /// Reads back tag 418, the id the two setters above write, so a set followed by this get
  /// round-trips one device value.
  /// </summary>
  public float get_lm_useenergy() {
    var dtResult = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(
      418,
      (FSharpOption<int>)null,
      (FSharpOption<CancellationToken>)null);
    dtResult.GetAwaiter().GetResult();
    var dtValue = dtResult.GetAwaiter().GetResult().Value;
    return dtValue;
  }
  /// <summary>
  /// Bounded, cancellable read of tag 418. If the token cancels the task, the blocking wait below
  /// throws instead of returning a reading.
  /// </summary>
  public float get_lm_useenergy(int timeout, CancellationToken cancel) {
    var dtResult = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(
      418,
      FSharpOption<int>.Some(timeout),
      FSharpOption<CancellationToken>.Some(cancel));
    dtResult.GetAwaiter().GetResult();
    var dtValue = dtResult.GetAwaiter().GetResult().Value;
    return dtValue;
  }
  /// <summary>
  /// Writes tag 419. No setter here accepts neither a timeout nor a token, so callers writing
  /// without a deadline must still supply a CancellationToken, for example CancellationToken.None.
  /// </summary>
  public void set_lm_vscv(float value, CancellationToken cancel) {
    var dtResult = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(
      419,
      value,
      (FSharpOption<int>)null,
      FSharpOption<CancellationToken>.Some(cancel));
    // The caller's thread is held for the whole write, and any exception from the task reaches the
    // caller as an ordinary synchronous exception.
    dtResult.GetAwaiter().GetResult();
    var result = dtResult.GetAwaiter().GetResult().Value;
  }
  /// <summary>
  /// Timeout overload for tag 419. The int is forwarded unchanged inside Some, so zero or negative
  /// values reach the communication layer without any check here.
  /// </summary>
  public void set_lm_vscv(float value, int timeout, CancellationToken cancel) {
    var dtResult = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(
      419,
      value,
      FSharpOption<int>.Some(timeout),
      FSharpOption<CancellationToken>.Some(cancel));
    dtResult.GetAwaiter().GetResult();
    var result = dtResult.GetAwaiter().GetResult().Value;
  }
  /// <summary>
  /// Parameterless read of tag 419. With both options None, it blocks for as long as the layer's
  /// default allows and cannot be cancelled by the caller.
  /// </summary>
  public float get_lm_vscv() {
    var dtResult = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(
      419,
      (FSharpOption<int>)null,
      (FSharpOption<CancellationToken>)null);
    dtResult.GetAwaiter().GetResult();
    // The returned float is exactly the Value of the completed result; this method adds no
    // scaling, rounding or validation.
    var dtValue = dtResult.GetAwaiter().GetResult().Value;
    return dtValue;
  }
  /// <summary>
  /// Cancellable read of tag 419. Passing default(CancellationToken) still sends Some, which
  /// behaves like a token that is never cancelled.
  /// </summary>
  public float get_lm_vscv(int timeout, CancellationToken cancel) {
    var dtResult = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(
      419,
      FSharpOption<int>.Some(timeout),
      FSharpOption<CancellationToken>.Some(cancel));
    dtResult.GetAwaiter().GetResult();
    var dtValue = dtResult.GetAwaiter().GetResult().Value;
    return dtValue;
  }
  /// <summary>
  /// Writes tag 420. The float is forwarded untouched, so NaN or infinity are handed to the device
  /// layer just like ordinary numbers.
  /// </summary>
  public void set_lm_lowervslimit(float value, CancellationToken cancel) {
    var dtResult = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(
      420,
      value,
      (FSharpOption<int>)null,
      FSharpOption<CancellationToken>.Some(cancel));
    // Any failure of the write to tag 420 surfaces here, before the method returns to its caller.
    dtResult.GetAwaiter().GetResult();
    var result = dtResult.GetAwaiter().GetResult().Value;
  }
  /// <summary>
  /// Writes tag 420 with a timeout; otherwise identical to the two-argument form above.
  /// </summary>
  public void set_lm_lowervslimit(float value, int timeout, CancellationToken cancel) {
    var dtResult = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(
      420,
      value,
      FSharpOption<int>.Some(timeout),
      FSharpOption<CancellationToken>.Some(cancel));
    dtResult.GetAwaiter().GetResult();
    var result = dtResult.GetAwaiter().GetResult().Value;
  }
  /// <summary>
  /// Reads tag 420 with both options None, relying on the communication layer's defaults.
  /// </summary>
  public float get_lm_lowervslimit() {
    var dtResult = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(
      420,
      (FSharpOption<int>)null,
      (FSharpOption<CancellationToken>)null);
    dtResult.GetAwaiter().GetResult();
    var dtValue = dtResult.GetAwaiter().GetResult().Value;
    return dtValue;
  }
  /// <summary>
  /// Reads tag 420 with a caller-supplied timeout and token, both wrapped with FSharpOption.Some as
  /// present values.
  /// </summary>
  public float get_lm_lowervslimit(int timeout, CancellationToken cancel) {
    var dtResult = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(
      420,
      FSharpOption<int>.Some(timeout),
      FSharpOption<CancellationToken>.Some(cancel));
    dtResult.GetAwaiter().GetResult();
    var dtValue = dtResult.GetAwaiter().GetResult().Value;
    return dtValue;
  }
  /// <summary>
  /// Writes tag 421, the id read by the two get_lm_uppervslimit overloads below.
  /// </summary>
  public void set_lm_uppervslimit(float value, CancellationToken cancel) {
    var dtResult = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(
      421,
      value,
      (FSharpOption<int>)null,
      FSharpOption<CancellationToken>.Some(cancel));
    dtResult.GetAwaiter().GetResult();
    var result = dtResult.GetAwaiter().GetResult().Value;
  }
  /// <summary>
  /// Timeout variant for tag 421. For example, set_lm_uppervslimit(v, 250, token) sends 421, v,
  /// Some(250) and Some(token).
  /// </summary>
  public void set_lm_uppervslimit(float value, int timeout, CancellationToken cancel) {
    var dtResult = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(
      421,
      value,
      FSharpOption<int>.Some(timeout),
      FSharpOption<CancellationToken>.Some(cancel));
    dtResult.GetAwaiter().GetResult();
    var result = dtResult.GetAwaiter().GetResult().Value;
  }
  /// <summary>
  /// Reads tag 421 with no limits; a stalled read keeps the calling thread blocked for as long as
  /// the layer's default allows.
  /// </summary>
  public float get_lm_uppervslimit() {
    var dtResult = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(
      421,
      (FSharpOption<int>)null,
      (FSharpOption<CancellationToken>)null);
    dtResult.GetAwaiter().GetResult();
    var dtValue = dtResult.GetAwaiter().GetResult().Value;
    return dtValue;
  }
  /// <summary>
  /// Bounded read of tag 421. Cancelling the token lets the caller stop waiting by making the wait
  /// throw.
  /// </summary>
  public float get_lm_uppervslimit(int timeout, CancellationToken cancel) {
    var dtResult = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(
      421,
      FSharpOption<int>.Some(timeout),
      FSharpOption<CancellationToken>.Some(cancel));
    dtResult.GetAwaiter().GetResult();
    var dtValue = dtResult.GetAwaiter().GetResult().Value;
    return dtValue;
  }
  /// <summary>
  /// Writes tag 422 with the caller's token and no timeout.
  /// </summary>
  public void set_lm_maxdurationvs(float value, CancellationToken cancel) {
    var dtResult = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(
      422,
      value,
      (FSharpOption<int>)null,
      FSharpOption<CancellationToken>.Some(cancel));
    dtResult.GetAwaiter().GetResult();
    var result = dtResult.GetAwaiter().GetResult().Value;
  }
  /// <summary>
  /// Writes tag 422 with both timeout and token given as Some.
  /// </summary>
  public void set_lm_maxdurationvs(float value, int timeout, CancellationToken cancel) {
    var dtResult = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(
      422,
      value,
      FSharpOption<int>.Some(timeout),
      FSharpOption<CancellationToken>.Some(cancel));
    dtResult.GetAwaiter().GetResult();
    var result = dtResult.GetAwaiter().GetResult().Value;
  }
  /// <summary>
  /// Reads tag 422 without timeout or token.
  /// </summary>
  public float get_lm_maxdurationvs() {
    var dtResult = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(
      422,
      (FSharpOption<int>)null,
      (FSharpOption<CancellationToken>)null);
    dtResult.GetAwaiter().GetResult();
    var dtValue = dtResult.GetAwaiter().GetResult().Value;
    return dtValue;
  }
  /// <summary>
  /// Reads tag 422 with timeout and token; the reading is the task result's Value.
  /// </summary>
  public float get_lm_maxdurationvs(int timeout, CancellationToken cancel) {
    var dtResult = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(
      422,
      FSharpOption<int>.Some(timeout),
      FSharpOption<CancellationToken>.Some(cancel));
    dtResult.GetAwaiter().GetResult();
    var dtValue = dtResult.GetAwaiter().GetResult().Value;
    return dtValue;
  }
  /// <summary>
  /// Writes tag 423. The setter is a plain device write, and nothing in this method limits which
  /// tags may be written.
  /// </summary>
  public void set_systemcpuload(float value, CancellationToken cancel) {
    var dtResult = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(
      423,
      value,
      (FSharpOption<int>)null,
      FSharpOption<CancellationToken>.Some(cancel));
    dtResult.GetAwaiter().GetResult();
    var result = dtResult.GetAwaiter().GetResult().Value;
  }
  /// <summary>
  /// Timeout overload of the tag 423 write, with the same argument order as every other setter
  /// here.
  /// </summary>
  public void set_systemcpuload(float value, int timeout, CancellationToken cancel) {
    var dtResult = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(
      423,
      value,
      FSharpOption<int>.Some(timeout),
      FSharpOption<CancellationToken>.Some(cancel));
    dtResult.GetAwaiter().GetResult();
    var result = dtResult.GetAwaiter().GetResult().Value;
  }
  /// <summary>
  /// Reads tag 423 with both options None.
  /// </summary>
  public float get_systemcpuload() {
    var dtResult = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(
      423,
      (FSharpOption<int>)null,
      (FSharpOption<CancellationToken>)null);
    dtResult.GetAwaiter().GetResult();
    var dtValue = dtResult.GetAwaiter().GetResult().Value;
    return dtValue;
  }
  /// <summary>
  /// Reads tag 423 with caller limits. For example, get_systemcpuload(100, token) sends 423,
  /// Some(100) and Some(token).
  /// </summary>
  public float get_systemcpuload(int timeout, CancellationToken cancel) {
    var dtResult = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(
      423,
      FSharpOption<int>.Some(timeout),
      FSharpOption<CancellationToken>.Some(cancel));
    dtResult.GetAwaiter().GetResult();
    var dtValue = dtResult.GetAwaiter().GetResult().Value;
    return dtValue;
  }
  /// <summary>
  /// Writes tag 424 with the token only.
  /// </summary>
  public void set_appmemload(float value, CancellationToken cancel) {
    var dtResult = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(
      424,
      value,
      (FSharpOption<int>)null,
      FSharpOption<CancellationToken>.Some(cancel));
    dtResult.GetAwaiter().GetResult();
    var result = dtResult.GetAwaiter().GetResult().Value;
  }
  /// <summary>
  /// Writes tag 424 with timeout and token.
  /// </summary>
  public void set_appmemload(float value, int timeout, CancellationToken cancel) {
    var dtResult = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(
      424,
      value,
      FSharpOption<int>.Some(timeout),
      FSharpOption<CancellationToken>.Some(cancel));
    dtResult.GetAwaiter().GetResult();
    var result = dtResult.GetAwaiter().GetResult().Value;
  }
  /// <summary>
  /// Reads tag 424 without limits.
  /// </summary>
  public float get_appmemload() {
    var dtResult = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(
      424,
      (FSharpOption<int>)null,
      (FSharpOption<CancellationToken>)null);
    dtResult.GetAwaiter().GetResult();
    var dtValue = dtResult.GetAwaiter().GetResult().Value;
    return dtValue;
  }
  /// <summary>
  /// Reads tag 424 with limits; a cancelled or faulted task throws from the wait rather than
  /// returning a value.
  /// </summary>
  public float get_appmemload(int timeout, CancellationToken cancel) {
    var dtResult = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(
      424,
      FSharpOption<int>.Some(timeout),
      FSharpOption<CancellationToken>.Some(cancel));
    dtResult.GetAwaiter().GetResult();
    var dtValue = dtResult.GetAwaiter().GetResult().Value;
    return dtValue;
  }
  /// <summary>
  /// Writes tag 425 with the token only.
  /// </summary>
  public void set_systemmemload(float value, CancellationToken cancel) {
    var dtResult = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(
      425,
      value,
      (FSharpOption<int>)null,
      FSharpOption<CancellationToken>.Some(cancel));
    dtResult.GetAwaiter().GetResult();
    var result = dtResult.GetAwaiter().GetResult().Value;
  }
  /// <summary>
  /// Writes tag 425 with timeout and token.
  /// </summary>
  public void set_systemmemload(float value, int timeout, CancellationToken cancel) {
    var dtResult = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(
      425,
      value,
      FSharpOption<int>.Some(timeout),
      FSharpOption<CancellationToken>.Some(cancel));
    dtResult.GetAwaiter().GetResult();
    var result = dtResult.GetAwaiter().GetResult().Value;
  }
  /// <summary>
  /// Reads tag 425 with both options None.
  /// </summary>
  public float get_systemmemload() {
    var dtResult = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(
      425,
      (FSharpOption<int>)null,
      (FSharpOption<CancellationToken>)null);
    dtResult.GetAwaiter().GetResult();
    var dtValue = dtResult.GetAwaiter().GetResult().Value;
    return dtValue;
  }
  /// <summary>
  /// Reads tag 425 with a timeout and token wrapped in Some.
  /// </summary>
  public float get_systemmemload(int timeout, CancellationToken cancel) {
    var dtResult = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(
      425,
      FSharpOption<int>.Some(timeout),
      FSharpOption<CancellationToken>.Some(cancel));
    dtResult.GetAwaiter().GetResult();
    var dtValue = dtResult.GetAwaiter().GetResult().Value;
    return dtValue;
  }
  /// <summary>
  /// Writes tag 426. The value is typed float like every other tag in this class, so any
  /// whole-number value is sent as a float.
  /// </summary>
  public void set_appopenfilescount(float value, CancellationToken cancel) {
    var dtResult = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(
      426,
      value,
      (FSharpOption<int>)null,
      FSharpOption<CancellationToken>.Some(cancel));
    dtResult.GetAwaiter().GetResult();
    var result = dtResult.GetAwaiter().GetResult().Value;
  }
  /// <summary>
  /// Timeout overload of the tag 426 write.
  /// </summary>
  public void set_appopenfilescount(float value, int timeout, CancellationToken cancel) {
    var dtResult = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(
      426,
      value,
      FSharpOption<int>.Some(timeout),
      FSharpOption<CancellationToken>.Some(cancel));
    dtResult.GetAwaiter().GetResult();
    var result = dtResult.GetAwaiter().GetResult().Value;
  }
  /// <summary>
  /// Reads tag 426. The result is returned as a float; converting it to an integer is left to the
  /// caller.
  /// </summary>
  public float get_appopenfilescount() {
    var dtResult = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(
      426,
      (FSharpOption<int>)null,
      (FSharpOption<CancellationToken>)null);
    dtResult.GetAwaiter().GetResult();
    var dtValue = dtResult.GetAwaiter().GetResult().Value;
    return dtValue;
  }
  /// <summary>
  /// Bounded read of tag 426.
  /// </summary>
  public float get_appopenfilescount(int timeout, CancellationToken cancel) {
    var dtResult = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(
      426,
      FSharpOption<int>.Some(timeout),
      FSharpOption<CancellationToken>.Some(cancel));
    dtResult.GetAwaiter().GetResult();
    var dtValue = dtResult.GetAwaiter().GetResult().Value;
    return dtValue;
  }
  /// <summary>
  /// Writes tag 427 with the token only, blocking until the task completes.
  /// </summary>
  public void set_errorstatus(float value, CancellationToken cancel) {
    var dtResult = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(
      427,
      value,
      (FSharpOption<int>)null,
      FSharpOption<CancellationToken>.Some(cancel));
    dtResult.GetAwaiter().GetResult();
    var result = dtResult.GetAwaiter().GetResult().Value;
  }
  /// <summary>
  /// Writes tag 427 with timeout and token.
  /// </summary>
  public void set_errorstatus(float value, int timeout, CancellationToken cancel) {
    var dtResult = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(
      427,
      value,
      FSharpOption<int>.Some(timeout),
      FSharpOption<CancellationToken>.Some(cancel));
    dtResult.GetAwaiter().GetResult();
    var result = dtResult.GetAwaiter().GetResult().Value;
  }
  /// <summary>
  /// Reads tag 427 with no timeout or token, so a caller polling it cannot interrupt a slow read.
  /// </summary>
  public float get_errorstatus() {
    var dtResult = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(
      427,
      (FSharpOption<int>)null,
      (FSharpOption<CancellationToken>)null);
    dtResult.GetAwaiter().GetResult();
    var dtValue = dtResult.GetAwaiter().GetResult().Value;
    return dtValue;
  }
  /// <summary>
  /// Reads tag 427 with a timeout and token, which suits repeated polling that must be able to
  /// stop.
  /// </summary>
  public float get_errorstatus(int timeout, CancellationToken cancel) {
    var dtResult = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(
      427,
      FSharpOption<int>.Some(timeout),
      FSharpOption<CancellationToken>.Some(cancel));
    dtResult.GetAwaiter().GetResult();
    var dtValue = dtResult.GetAwaiter().GetResult().Value;
    return dtValue;
  }
  /// <summary>
  /// Writes tag 428 with the token only.
  /// </summary>
  public void set_lm_feederforcereaction(float value, CancellationToken cancel) {
    var dtResult = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(
      428,
      value,
      (FSharpOption<int>)null,
      FSharpOption<CancellationToken>.Some(cancel));
    dtResult.GetAwaiter().GetResult();
    var result = dtResult.GetAwaiter().GetResult().Value;
  }
  /// <summary>
  /// Writes tag 428 with timeout and token.
  /// </summary>
  public void set_lm_feederforcereaction(float value, int timeout, CancellationToken cancel) {
    var dtResult = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(
      428,
      value,
      FSharpOption<int>.Some(timeout),
      FSharpOption<CancellationToken>.Some(cancel));
    dtResult.GetAwaiter().GetResult();
    var result = dtResult.GetAwaiter().GetResult().Value;
  }
  /// <summary>
  /// Reads tag 428 with both options None.
  /// </summary>
  public float get_lm_feederforcereaction() {
    var dtResult = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(
      428,
      (FSharpOption<int>)null,
      (FSharpOption<CancellationToken>)null);
    dtResult.GetAwaiter().GetResult();
    var dtValue = dtResult.GetAwaiter().GetResult().Value;
    return dtValue;
  }
  /// <summary>
  /// Reads tag 428 with caller limits.
  /// </summary>
  public float get_lm_feederforcereaction(int timeout, CancellationToken cancel) {
    var dtResult = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(
      428,
      FSharpOption<int>.Some(timeout),
      FSharpOption<CancellationToken>.Some(cancel));
    dtResult.GetAwaiter().GetResult();
    var dtValue = dtResult.GetAwaiter().GetResult().Value;
    return dtValue;
  }
  /// <summary>
  /// Writes tag 429; the numeric id and the tag number coincide here, and only the literal 429
  /// selects the device value.
  /// </summary>
  public void set_lm_upperfeederforce(float value, CancellationToken cancel) {
    var dtResult = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(
      429,
      value,
      (FSharpOption<int>)null,
      FSharpOption<CancellationToken>.Some(cancel));
    dtResult.GetAwaiter().GetResult();
    var result = dtResult.GetAwaiter().GetResult().Value;
  }
  /// <summary>
  /// Timeout overload of the tag 429 write.
  /// </summary>
  public void set_lm_upperfeederforce(float value, int timeout, CancellationToken cancel) {
    var dtResult = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(
      429,
      value,
      FSharpOption<int>.Some(timeout),
      FSharpOption<CancellationToken>.Some(cancel));
    dtResult.GetAwaiter().GetResult();
    var result = dtResult.GetAwaiter().GetResult().Value;
  }
  /// <summary>
  /// Reads tag 429 without limits.
  /// </summary>
  public float get_lm_upperfeederforce() {
    var dtResult = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(
      429,
      (FSharpOption<int>)null,
      (FSharpOption<CancellationToken>)null);
    dtResult.GetAwaiter().GetResult();
    var dtValue = dtResult.GetAwaiter().GetResult().Value;
    return dtValue;
  }
  /// <summary>
  /// Reads tag 429 with timeout and token.
  /// </summary>
  public float get_lm_upperfeederforce(int timeout, CancellationToken cancel) {
    var dtResult = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(
      429,
      FSharpOption<int>.Some(timeout),
      FSharpOption<CancellationToken>.Some(cancel));
    dtResult.GetAwaiter().GetResult();
    var dtValue = dtResult.GetAwaiter().GetResult().Value;
    return dtValue;
  }
  /// <summary>
  /// Writes tag 430 with the token only.
  /// </summary>
  public void set_lm_maxdurationfeederforce(float value, CancellationToken cancel) {
    var dtResult = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(
      430,
      value,
      (FSharpOption<int>)null,
      FSharpOption<CancellationToken>.Some(cancel));
    dtResult.GetAwaiter().GetResult();
    var result = dtResult.GetAwaiter().GetResult().Value;
  }
  /// <summary>
  /// Writes tag 430 with timeout and token.
  /// </summary>
  public void set_lm_maxdurationfeederforce(float value, int timeout, CancellationToken cancel) {
    var dtResult = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(
      430,
      value,
      FSharpOption<int>.Some(timeout),
      FSharpOption<CancellationToken>.Some(cancel));
    dtResult.GetAwaiter().GetResult();
    var result = dtResult.GetAwaiter().GetResult().Value;
  }
  /// <summary>
  /// Reads tag 430 without limits.
  /// </summary>
  public float get_lm_maxdurationfeederforce() {
    var dtResult = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(
      430,
      (FSharpOption<int>)null,
      (FSharpOption<CancellationToken>)null);
    dtResult.GetAwaiter().GetResult();
    var dtValue = dtResult.GetAwaiter().GetResult().Value;
    return dtValue;
  }
  /// <summary>
  /// Bounded read of tag 430. For example, get_lm_maxdurationfeederforce(300, token) sends 430,
  /// Some(300) and Some(token).
  /// </summary>
  public float get_lm_maxdurationfeederforce(int timeout, CancellationToken cancel) {
    var dtResult = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(
      430,
      FSharpOption<int>.Some(timeout),
      FSharpOption<CancellationToken>.Some(cancel));
    dtResult.GetAwaiter().GetResult();
    var dtValue = dtResult.GetAwaiter().GetResult().Value;
    return dtValue;
  }
  /// <summary>
  /// Writes tag 431 with the token only.
  /// </summary>
  public void set_userdb_model(float value, CancellationToken cancel) {
    var dtResult = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(
      431,
      value,
      (FSharpOption<int>)null,
      FSharpOption<CancellationToken>.Some(cancel));
    dtResult.GetAwaiter().GetResult();
    var result = dtResult.GetAwaiter().GetResult().Value;
  }
  /// <summary>
  /// Writes tag 431 with timeout and token.
  /// </summary>
  public void set_userdb_model(float value, int timeout, CancellationToken cancel) {
    var dtResult = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(
      431,
      value,
      FSharpOption<int>.Some(timeout),
      FSharpOption<CancellationToken>.Some(cancel));
    dtResult.GetAwaiter().GetResult();
    var result = dtResult.GetAwaiter().GetResult().Value;
  }
  /// <summary>
  /// Reads tag 431 with both options None.
  /// </summary>
  public float get_userdb_model() {
    var dtResult = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(
      431,
      (FSharpOption<int>)null,
      (FSharpOption<CancellationToken>)null);
    dtResult.GetAwaiter().GetResult();
    var dtValue = dtResult.GetAwaiter().GetResult().Value;
    return dtValue;
  }
  /// <summary>
  /// Reads tag 431 with caller limits.
  /// </summary>
  public float get_userdb_model(int timeout, CancellationToken cancel) {
    var dtResult = ((ITelmeRixCommunicationCS)this.cnn).GetTagTaskAsync(
      431,
      FSharpOption<int>.Some(timeout),
      FSharpOption<CancellationToken>.Some(cancel));
    dtResult.GetAwaiter().GetResult();
    var dtValue = dtResult.GetAwaiter().GetResult().Value;
    return dtValue;
  }
  /// <summary>
  /// Writes tag 432, the highest id handled in this file, with no timeout and the caller's token
  /// wrapped in Some.
  /// </summary>
  public void set_inching_length_limit(float value, CancellationToken cancel) {
    var dtResult = ((ITelmeRixCommunicationCS)this.cnn).SetTagTaskAsync(
      432,
      value,
      (FSharpOption<int>)null,
      FSharpOption<CancellationToken>.Some(cancel));
    // Blocks until the write to tag 432 completes; a faulted or cancelled task surfaces as an
    // exception to the caller.
    dtResult.GetAwaiter().GetResult();
    var result = dtResult.GetAwaiter().GetResult().Value;
  }
}
}  // namespace Devices
}  // namespace TelmeRixTypesCSharp
