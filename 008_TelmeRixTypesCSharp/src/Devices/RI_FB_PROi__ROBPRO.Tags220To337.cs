#pragma warning disable

namespace TelmeRixTypesCSharp.Devices {
  using Microsoft.FSharp.Core;
  using ZenroTra;
  using TelmeRixTypesCSharp;
  using System;
  using System.Threading;
  using System.Threading.Tasks;
  
  
  public partial class RI_FB_PROi__ROBPRO : System.IDisposable {
    
    /// <summary>
    /// CheckBox - Robot is allowed to move 
    /// </summary>
    /// <result>Type: float</result>
    public float get_RobotMotionRelease() {
      // Blocks the calling thread until the read completes. There is no timeout and no
      // cancellation, so this call waits for as long as the connection takes to answer.
      return ((ITelmeRixClientCommunicationCS)(this.op.cnn)).GetClientTagTaskAsync(220, this.os, this.oq, null, FSharpOption<System.Threading.CancellationToken>.None).GetAwaiter().GetResult().Value;
    }
    
    /// <summary>
    /// CheckBox - Robot is allowed to move 
    /// </summary>
    /// <result>Type: float</result>
    public Task<Result<float>> get_RobotMotionReleaseAsync(System.Int32 timeout, System.Threading.CancellationToken cancel) {
      // The connection owner is read once into a local, so the cast and the call below use the
      // same instance even if the field is reassigned meanwhile.
      Steuerungseinheit_MCU port = this.op;
      // Tag 220 identifies this value on the connection and must match every other
      // RobotMotionRelease accessor. The returned Result is left to the caller to inspect, so this
      // overload does not take its Value.
      return ((ITelmeRixClientCommunicationCS)(port.cnn)).GetClientTagTaskAsync(220, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    
    /// <summary>
    /// CheckBox - Robot is allowed to move 
    /// </summary>
    /// <result>Type: float</result>
    public float get_RobotMotionRelease(System.Int32 timeout, System.Threading.CancellationToken cancel) {
      // This overload blocks like the parameterless getter, but it passes the caller's timeout and
      // token.
      Steuerungseinheit_MCU port = this.op;
      // Timeout and token are wrapped in Some so the connection applies them. Taking .Value hands
      // the caller the bare float instead of the Result.
      return ((ITelmeRixClientCommunicationCS)(port.cnn)).GetClientTagTaskAsync(220, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }
    
    /// <summary>
    /// Checkback - SystemControl Timeout 
    /// </summary>
    /// <param name="value">Type: float</param>
    /// <returns>Type: Microsoft.FSharp.Core.Unit</returns>
    public Task<Result<Unit>> set_SC_timeoutAsync(float value, System.Threading.CancellationToken cancel) {
      // This overload passes no timeout, only the caller's token.
      Steuerungseinheit_MCU port = this.op;
      // Tag 243 is shared by all SC_timeout getters and setters, so a change here must be made in
      // every overload. The timeout is passed as null, which is how F# represents None for an
      // option, so no timeout is applied.
      return ((ITelmeRixClientCommunicationCS)(port.cnn)).SetClientTagTaskAsync(243, value, this.os, this.oq, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    
    /// <summary>
    /// Checkback - SystemControl Timeout 
    /// </summary>
    /// <param name="value">Type: float</param>
    public void set_SC_timeout(float value, System.Threading.CancellationToken cancel) {
      // Blocking variant of the setter above, with the same tag, no timeout and the caller's
      // token.
      Steuerungseinheit_MCU port = this.op;
      // The Unit is discarded. Reading .Value only makes the call wait for the write and take its
      // result before returning.
      Unit unitVar2 = ((ITelmeRixClientCommunicationCS)(port.cnn)).SetClientTagTaskAsync(243, value, this.os, this.oq, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }
    
    /// <summary>
    /// Checkback - SystemControl Timeout 
    /// </summary>
    /// <param name="value">Type: float</param>
    /// <returns>Type: Microsoft.FSharp.Core.Unit</returns>
    public Task<Result<Unit>> set_SC_timeoutAsync(float value, System.Int32 timeout, System.Threading.CancellationToken cancel) {
      // Same write as the token-only overload, but with the caller's timeout wrapped in Some.
      Steuerungseinheit_MCU port = this.op;
      return ((ITelmeRixClientCommunicationCS)(port.cnn)).SetClientTagTaskAsync(243, value, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    
    /// <summary>
    /// Checkback - SystemControl Timeout 
    /// </summary>
    /// <param name="value">Type: float</param>
    public void set_SC_timeout(float value, System.Int32 timeout, System.Threading.CancellationToken cancel) {
      Steuerungseinheit_MCU port = this.op;
      // Blocks until the write with timeout and token finishes. The returned Unit is not used.
      Unit unitVar3 = ((ITelmeRixClientCommunicationCS)(port.cnn)).SetClientTagTaskAsync(243, value, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }
    
    /// <summary>
    /// Checkback - SystemControl Timeout 
    /// </summary>
    /// <result>Type: float</result>
    public Task<Result<float>> get_SC_timeoutAsync(System.Threading.CancellationToken cancel) {
      // This read carries the caller's token but no timeout.
      Steuerungseinheit_MCU port = this.op;
      // Tag 243 is the same one the SC_timeout setters write, so this read returns what those
      // setters store.
      return ((ITelmeRixClientCommunicationCS)(port.cnn)).GetClientTagTaskAsync(243, this.os, this.oq, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    
    /// <summary>
    /// Checkback - SystemControl Timeout 
    /// </summary>
    /// <result>Type: float</result>
    public float get_SC_timeout() {
      // Like the other parameterless getters, this call cannot be cancelled and has no timeout.
      return ((ITelmeRixClientCommunicationCS)(this.op.cnn)).GetClientTagTaskAsync(243, this.os, this.oq, null, FSharpOption<System.Threading.CancellationToken>.None).GetAwaiter().GetResult().Value;
    }
    
    /// <summary>
    /// Checkback - SystemControl Timeout 
    /// </summary>
    /// <result>Type: float</result>
    public Task<Result<float>> get_SC_timeoutAsync(System.Int32 timeout, System.Threading.CancellationToken cancel) {
      // Asynchronous read of tag 243 that honours both the caller's timeout and token.
      Steuerungseinheit_MCU port = this.op;
      return ((ITelmeRixClientCommunicationCS)(port.cnn)).GetClientTagTaskAsync(243, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    
    /// <summary>
    /// Checkback - SystemControl Timeout 
    /// </summary>
    /// <result>Type: float</result>
    public float get_SC_timeout(System.Int32 timeout, System.Threading.CancellationToken cancel) {
      // This overload blocks and honours both the timeout and the token.
      Steuerungseinheit_MCU port = this.op;
      return ((ITelmeRixClientCommunicationCS)(port.cnn)).GetClientTagTaskAsync(243, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }
    
    /// <summary>
    /// S7 symbol: lm_limitexceeded
    /// </summary>
    /// <param name="value">Type: float</param>
    public Task<Result<Unit>> set_lm_limitexceededAsync(float value, System.Threading.CancellationToken cancel) {
      // Tag 309 is shared by every lm_limitexceeded accessor. The timeout is passed as null,
      // meaning None.
      Steuerungseinheit_MCU port = this.op;
      return ((ITelmeRixClientCommunicationCS)(port.cnn)).SetClientTagTaskAsync(309, value, this.os, this.oq, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    
    /// <summary>
    /// S7 symbol: lm_limitexceeded
    /// </summary>
    /// <param name="value">Type: float</param>
    public void set_lm_limitexceeded(float value, System.Threading.CancellationToken cancel) {
      // Blocks until the write of tag 309 finishes. The Unit value is discarded.
      Steuerungseinheit_MCU port = this.op;
      Unit unitVar4 = ((ITelmeRixClientCommunicationCS)(port.cnn)).SetClientTagTaskAsync(309, value, this.os, this.oq, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }
    
    /// <summary>
    /// S7 symbol: lm_limitexceeded
    /// </summary>
    /// <param name="value">Type: float</param>
    public Task<Result<Unit>> set_lm_limitexceededAsync(float value, System.Int32 timeout, System.Threading.CancellationToken cancel) {
      // Asynchronous write of tag 309 with the caller's timeout and token.
      Steuerungseinheit_MCU port = this.op;
      return ((ITelmeRixClientCommunicationCS)(port.cnn)).SetClientTagTaskAsync(309, value, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    
    /// <summary>
    /// S7 symbol: lm_limitexceeded
    /// </summary>
    /// <param name="value">Type: float</param>
    public void set_lm_limitexceeded(float value, System.Int32 timeout, System.Threading.CancellationToken cancel) {
      // Blocking write of tag 309 with timeout and token.
      Steuerungseinheit_MCU port = this.op;
      Unit unitVar5 = ((ITelmeRixClientCommunicationCS)(port.cnn)).SetClientTagTaskAsync(309, value, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }
    
    /// <summary>
    /// S7 symbol: lm_limitexceeded
    /// </summary>
    /// <result>Type: float</result>
    public Task<Result<float>> get_lm_limitexceededAsync(System.Threading.CancellationToken cancel) {
      // Asynchronous read of tag 309 with the token only.
      Steuerungseinheit_MCU port = this.op;
      return ((ITelmeRixClientCommunicationCS)(port.cnn)).GetClientTagTaskAsync(309, this.os, this.oq, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    
    /// <summary>
    /// S7 symbol: lm_limitexceeded
    /// </summary>
    /// <result>Type: float</result>
    public float get_lm_limitexceeded() {
      // Blocking read of tag 309 with no timeout and no way to cancel.
      return ((ITelmeRixClientCommunicationCS)(this.op.cnn)).GetClientTagTaskAsync(309, this.os, this.oq, null, FSharpOption<System.Threading.CancellationToken>.None).GetAwaiter().GetResult().Value;
    }
    
    /// <summary>
    /// S7 symbol: lm_limitexceeded
    /// </summary>
    /// <result>Type: float</result>
    public Task<Result<float>> get_lm_limitexceededAsync(System.Int32 timeout, System.Threading.CancellationToken cancel) {
      // Asynchronous read of tag 309 with timeout and token.
      Steuerungseinheit_MCU port = this.op;
      return ((ITelmeRixClientCommunicationCS)(port.cnn)).GetClientTagTaskAsync(309, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    
    /// <summary>
    /// S7 symbol: lm_limitexceeded
    /// </summary>
    /// <result>Type: float</result>
    public float get_lm_limitexceeded(System.Int32 timeout, System.Threading.CancellationToken cancel) {
      // Blocking read of tag 309 with timeout and token. The Result is unwrapped to a float.
      Steuerungseinheit_MCU port = this.op;
      return ((ITelmeRixClientCommunicationCS)(port.cnn)).GetClientTagTaskAsync(309, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }
    
    /// <summary>
    /// Welding wire stickout 
    /// </summary>
    /// <param name="value">Type: float</param>
    public Task<Result<Unit>> set_wireend_valueAsync(float value, System.Threading.CancellationToken cancel) {
      // Tag 316 is used by every wireend_value accessor and is distinct from the drum (317) and
      // ring sensor (318) variants. Keep those numbers apart when editing.
      Steuerungseinheit_MCU port = this.op;
      return ((ITelmeRixClientCommunicationCS)(port.cnn)).SetClientTagTaskAsync(316, value, this.os, this.oq, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    
    /// <summary>
    /// Welding wire stickout 
    /// </summary>
    /// <param name="value">Type: float</param>
    public void set_wireend_value(float value, System.Threading.CancellationToken cancel) {
      // Blocking write of tag 316 with the token only. The Unit is discarded.
      Steuerungseinheit_MCU port = this.op;
      Unit unitVar6 = ((ITelmeRixClientCommunicationCS)(port.cnn)).SetClientTagTaskAsync(316, value, this.os, this.oq, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }
    
    /// <summary>
    /// Welding wire stickout 
    /// </summary>
    /// <param name="value">Type: float</param>
    public Task<Result<Unit>> set_wireend_valueAsync(float value, System.Int32 timeout, System.Threading.CancellationToken cancel) {
      // Asynchronous write of tag 316 with timeout and token.
      Steuerungseinheit_MCU port = this.op;
      return ((ITelmeRixClientCommunicationCS)(port.cnn)).SetClientTagTaskAsync(316, value, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    
    /// <summary>
    /// Welding wire stickout 
    /// </summary>
    /// <param name="value">Type: float</param>
    public void set_wireend_value(float value, System.Int32 timeout, System.Threading.CancellationToken cancel) {
      // Blocking write of tag 316 with timeout and token.
      Steuerungseinheit_MCU port = this.op;
      Unit unitVar7 = ((ITelmeRixClientCommunicationCS)(port.cnn)).SetClientTagTaskAsync(316, value, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }
    
    /// <summary>
    /// Welding wire stickout 
    /// </summary>
    /// <result>Type: float</result>
    public Task<Result<float>> get_wireend_valueAsync(System.Threading.CancellationToken cancel) {
      // Asynchronous read of tag 316 with the token only.
      Steuerungseinheit_MCU port = this.op;
      return ((ITelmeRixClientCommunicationCS)(port.cnn)).GetClientTagTaskAsync(316, this.os, this.oq, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    
    /// <summary>
    /// Welding wire stickout 
    /// </summary>
    /// <result>Type: float</result>
    public float get_wireend_value() {
      // Blocking read of tag 316 that cannot be cancelled and has no timeout.
      return ((ITelmeRixClientCommunicationCS)(this.op.cnn)).GetClientTagTaskAsync(316, this.os, this.oq, null, FSharpOption<System.Threading.CancellationToken>.None).GetAwaiter().GetResult().Value;
    }
    
    /// <summary>
    /// Welding wire stickout 
    /// </summary>
    /// <result>Type: float</result>
    public Task<Result<float>> get_wireend_valueAsync(System.Int32 timeout, System.Threading.CancellationToken cancel) {
      // Asynchronous read of tag 316 with timeout and token.
      Steuerungseinheit_MCU port = this.op;
      return ((ITelmeRixClientCommunicationCS)(port.cnn)).GetClientTagTaskAsync(316, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    
    /// <summary>
    /// Welding wire stickout 
    /// </summary>
    /// <result>Type: float</result>
    public float get_wireend_value(System.Int32 timeout, System.Threading.CancellationToken cancel) {
      // Blocking read of tag 316 with timeout and token.
      Steuerungseinheit_MCU port = this.op;
      return ((ITelmeRixClientCommunicationCS)(port.cnn)).GetClientTagTaskAsync(316, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }
    
    /// <summary>
    /// Welding wire stickout Drum 
    /// </summary>
    /// <param name="value">Type: float</param>
    public Task<Result<Unit>> set_wireend_value_drumAsync(float value, System.Threading.CancellationToken cancel) {
      // Tag 317 belongs only to the wireend_value_drum accessors.
      Steuerungseinheit_MCU port = this.op;
      return ((ITelmeRixClientCommunicationCS)(port.cnn)).SetClientTagTaskAsync(317, value, this.os, this.oq, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    
    /// <summary>
    /// Welding wire stickout Drum 
    /// </summary>
    /// <param name="value">Type: float</param>
    public void set_wireend_value_drum(float value, System.Threading.CancellationToken cancel) {
      // Blocking write of tag 317 with the token only.
      Steuerungseinheit_MCU port = this.op;
      Unit unitVar8 = ((ITelmeRixClientCommunicationCS)(port.cnn)).SetClientTagTaskAsync(317, value, this.os, this.oq, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }
    
    /// <summary>
    /// Welding wire stickout Drum 
    /// </summary>
    /// <param name="value">Type: float</param>
    public Task<Result<Unit>> set_wireend_value_drumAsync(float value, System.Int32 timeout, System.Threading.CancellationToken cancel) {
      // Asynchronous write of tag 317 with timeout and token.
      Steuerungseinheit_MCU port = this.op;
      return ((ITelmeRixClientCommunicationCS)(port.cnn)).SetClientTagTaskAsync(317, value, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    
    /// <summary>
    /// Welding wire stickout Drum 
    /// </summary>
    /// <param name="value">Type: float</param>
    public void set_wireend_value_drum(float value, System.Int32 timeout, System.Threading.CancellationToken cancel) {
      // Blocking write of tag 317 with timeout and token.
      Steuerungseinheit_MCU port = this.op;
      Unit unitVar9 = ((ITelmeRixClientCommunicationCS)(port.cnn)).SetClientTagTaskAsync(317, value, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }
    
    /// <summary>
    /// Welding wire stickout Drum 
    /// </summary>
    /// <result>Type: float</result>
    public Task<Result<float>> get_wireend_value_drumAsync(System.Threading.CancellationToken cancel) {
      // Asynchronous read of tag 317 with the token only.
      Steuerungseinheit_MCU port = this.op;
      return ((ITelmeRixClientCommunicationCS)(port.cnn)).GetClientTagTaskAsync(317, this.os, this.oq, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    
    /// <summary>
    /// Welding wire stickout Drum 
    /// </summary>
    /// <result>Type: float</result>
    public float get_wireend_value_drum() {
      // Blocking read of tag 317 with no timeout and no cancellation.
      return ((ITelmeRixClientCommunicationCS)(this.op.cnn)).GetClientTagTaskAsync(317, this.os, this.oq, null, FSharpOption<System.Threading.CancellationToken>.None).GetAwaiter().GetResult().Value;
    }
    
    /// <summary>
    /// Welding wire stickout Drum 
    /// </summary>
    /// <result>Type: float</result>
    public Task<Result<float>> get_wireend_value_drumAsync(System.Int32 timeout, System.Threading.CancellationToken cancel) {
      // Asynchronous read of tag 317 with timeout and token.
      Steuerungseinheit_MCU port = this.op;
      return ((ITelmeRixClientCommunicationCS)(port.cnn)).GetClientTagTaskAsync(317, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    
    /// <summary>
    /// Welding wire stickout Drum 
    /// </summary>
    /// <result>Type: float</result>
    public float get_wireend_value_drum(System.Int32 timeout, System.Threading.CancellationToken cancel) {
      // Blocking read of tag 317 with timeout and token.
      Steuerungseinheit_MCU port = this.op;
      return ((ITelmeRixClientCommunicationCS)(port.cnn)).GetClientTagTaskAsync(317, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }
    
    /// <summary>
    /// Welding wire stickout Ring sensor 
    /// </summary>
    /// <param name="value">Type: float</param>
    public Task<Result<Unit>> set_wireend_value_ringsensorAsync(float value, System.Threading.CancellationToken cancel) {
      // Tag 318 belongs only to the wireend_value_ringsensor accessors.
      Steuerungseinheit_MCU port = this.op;
      return ((ITelmeRixClientCommunicationCS)(port.cnn)).SetClientTagTaskAsync(318, value, this.os, this.oq, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    
    /// <summary>
    /// Welding wire stickout Ring sensor 
    /// </summary>
    /// <param name="value">Type: float</param>
    public void set_wireend_value_ringsensor(float value, System.Threading.CancellationToken cancel) {
      // Blocking write of tag 318 with the token only.
      Steuerungseinheit_MCU port = this.op;
      Unit unitVar10 = ((ITelmeRixClientCommunicationCS)(port.cnn)).SetClientTagTaskAsync(318, value, this.os, this.oq, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }
    
    /// <summary>
    /// Welding wire stickout Ring sensor 
    /// </summary>
    /// <param name="value">Type: float</param>
    public Task<Result<Unit>> set_wireend_value_ringsensorAsync(float value, System.Int32 timeout, System.Threading.CancellationToken cancel) {
      // Asynchronous write of tag 318 with timeout and token.
      Steuerungseinheit_MCU port = this.op;
      return ((ITelmeRixClientCommunicationCS)(port.cnn)).SetClientTagTaskAsync(318, value, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    
    /// <summary>
    /// Welding wire stickout Ring sensor 
    /// </summary>
    /// <param name="value">Type: float</param>
    public void set_wireend_value_ringsensor(float value, System.Int32 timeout, System.Threading.CancellationToken cancel) {
      // Blocking write of tag 318 with timeout and token.
      Steuerungseinheit_MCU port = this.op;
      Unit unitVar11 = ((ITelmeRixClientCommunicationCS)(port.cnn)).SetClientTagTaskAsync(318, value, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }
    
    /// <summary>
    /// Welding wire stickout Ring sensor 
    /// </summary>
    /// <result>Type: float</result>
    public Task<Result<float>> get_wireend_value_ringsensorAsync(System.Threading.CancellationToken cancel) {
      // Asynchronous read of tag 318 with the token only.
      Steuerungseinheit_MCU port = this.op;
      return ((ITelmeRixClientCommunicationCS)(port.cnn)).GetClientTagTaskAsync(318, this.os, this.oq, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    
    /// <summary>
    /// Welding wire stickout Ring sensor 
    /// </summary>
    /// <result>Type: float</result>
    public float get_wireend_value_ringsensor() {
      // Blocking read of tag 318 with no timeout and no cancellation.
      return ((ITelmeRixClientCommunicationCS)(this.op.cnn)).GetClientTagTaskAsync(318, this.os, this.oq, null, FSharpOption<System.Threading.CancellationToken>.None).GetAwaiter().GetResult().Value;
    }
    
    /// <summary>
    /// Welding wire stickout Ring sensor 
    /// </summary>
    /// <result>Type: float</result>
    public Task<Result<float>> get_wireend_value_ringsensorAsync(System.Int32 timeout, System.Threading.CancellationToken cancel) {
      // Asynchronous read of tag 318 with timeout and token.
      Steuerungseinheit_MCU port = this.op;
      return ((ITelmeRixClientCommunicationCS)(port.cnn)).GetClientTagTaskAsync(318, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    
    /// <summary>
    /// Welding wire stickout Ring sensor 
    /// </summary>
    /// <result>Type: float</result>
    public float get_wireend_value_ringsensor(System.Int32 timeout, System.Threading.CancellationToken cancel) {
      // Blocking read of tag 318 with timeout and token.
      Steuerungseinheit_MCU port = this.op;
      return ((ITelmeRixClientCommunicationCS)(port.cnn)).GetClientTagTaskAsync(318, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }
    
    /// <summary>
    /// Use Welding wire stickout reference 
    /// </summary>
    /// <param name="value">Type: float</param>
    public Task<Result<Unit>> set_welding_parameter_interfaceAsync(float value, System.Threading.CancellationToken cancel) {
      // Tag 326 is shared by every welding_parameter_interface accessor. The value is sent as a
      // float, like all the values in this class.
      Steuerungseinheit_MCU port = this.op;
      return ((ITelmeRixClientCommunicationCS)(port.cnn)).SetClientTagTaskAsync(326, value, this.os, this.oq, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    
    /// <summary>
    /// Use Welding wire stickout reference 
    /// </summary>
    /// <param name="value">Type: float</param>
    public void set_welding_parameter_interface(float value, System.Threading.CancellationToken cancel) {
      // Blocking write of tag 326 with the token only.
      Steuerungseinheit_MCU port = this.op;
      Unit unitVar12 = ((ITelmeRixClientCommunicationCS)(port.cnn)).SetClientTagTaskAsync(326, value, this.os, this.oq, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }
    
    /// <summary>
    /// Use Welding wire stickout reference 
    /// </summary>
    /// <param name="value">Type: float</param>
    public Task<Result<Unit>> set_welding_parameter_interfaceAsync(float value, System.Int32 timeout, System.Threading.CancellationToken cancel) {
      // Asynchronous write of tag 326 with timeout and token.
      Steuerungseinheit_MCU port = this.op;
      return ((ITelmeRixClientCommunicationCS)(port.cnn)).SetClientTagTaskAsync(326, value, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    
    /// <summary>
    /// Use Welding wire stickout reference 
    /// </summary>
    /// <param name="value">Type: float</param>
    public void set_welding_parameter_interface(float value, System.Int32 timeout, System.Threading.CancellationToken cancel) {
      // Blocking write of tag 326 with timeout and token.
      Steuerungseinheit_MCU port = this.op;
      Unit unitVar13 = ((ITelmeRixClientCommunicationCS)(port.cnn)).SetClientTagTaskAsync(326, value, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }
    
    /// <summary>
    /// Use Welding wire stickout reference 
    /// </summary>
    /// <result>Type: float</result>
    public Task<Result<float>> get_welding_parameter_interfaceAsync(System.Threading.CancellationToken cancel) {
      // Asynchronous read of tag 326 with the token only.
      Steuerungseinheit_MCU port = this.op;
      return ((ITelmeRixClientCommunicationCS)(port.cnn)).GetClientTagTaskAsync(326, this.os, this.oq, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    
    /// <summary>
    /// Use Welding wire stickout reference 
    /// </summary>
    /// <result>Type: float</result>
    public float get_welding_parameter_interface() {
      // Blocking read of tag 326 with no timeout and no cancellation.
      return ((ITelmeRixClientCommunicationCS)(this.op.cnn)).GetClientTagTaskAsync(326, this.os, this.oq, null, FSharpOption<System.Threading.CancellationToken>.None).GetAwaiter().GetResult().Value;
    }
    
    /// <summary>
    /// Use Welding wire stickout reference 
    /// </summary>
    /// <result>Type: float</result>
    public Task<Result<float>> get_welding_parameter_interfaceAsync(System.Int32 timeout, System.Threading.CancellationToken cancel) {
      // Asynchronous read of tag 326 with timeout and token.
      Steuerungseinheit_MCU port = this.op;
      return ((ITelmeRixClientCommunicationCS)(port.cnn)).GetClientTagTaskAsync(326, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    
    /// <summary>
    /// Use Welding wire stickout reference 
    /// </summary>
    /// <result>Type: float</result>
    public float get_welding_parameter_interface(System.Int32 timeout, System.Threading.CancellationToken cancel) {
      // Blocking read of tag 326 with timeout and token.
      Steuerungseinheit_MCU port = this.op;
      return ((ITelmeRixClientCommunicationCS)(port.cnn)).GetClientTagTaskAsync(326, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }
    
    /// <summary>
    /// Save actual motor speed encoder values from main to twin twin drive 
    /// </summary>
    /// <param name="value">Type: float</param>
    public Task<Result<Unit>> set_twin_sync_activeAsync(float value, System.Threading.CancellationToken cancel) {
      // Tag 337 is shared by the twin_sync_active setters in this class.
      Steuerungseinheit_MCU port = this.op;
      return ((ITelmeRixClientCommunicationCS)(port.cnn)).SetClientTagTaskAsync(337, value, this.os, this.oq, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    
    /// <summary>
    /// Save actual motor speed encoder values from main to twin twin drive 
    /// </summary>
    /// <param name="value">Type: float</param>
    public void set_twin_sync_active(float value, System.Threading.CancellationToken cancel) {
      // Blocking write of tag 337 with the token only. The Unit is discarded.
      Steuerungseinheit_MCU port = this.op;
      Unit unitVar14 = ((ITelmeRixClientCommunicationCS)(port.cnn)).SetClientTagTaskAsync(337, value, this.os, this.oq, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }
    
    /// <summary>
    /// Save actual motor speed encoder values from main to twin twin drive 
    /// </summary>
    /// <param name="value">Type: float</param>
    public Task<Result<Unit>> set_twin_sync_activeAsync(float value, System.Int32 timeout, System.Threading.CancellationToken cancel) {
      // Asynchronous write of tag 337 with timeout and token.
      Steuerungseinheit_MCU port = this.op;
      return ((ITelmeRixClientCommunicationCS)(port.cnn)).SetClientTagTaskAsync(337, value, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
  }
}
