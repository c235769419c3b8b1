/*
 * Maps eight numbered device tags (176, 179, 183, 187, 188, 192, 218, 219) to named get and set
 * methods that forward to GetClientTagTaskAsync or SetClientTagTaskAsync on the MCU connection.
 * Each name comes in async and blocking forms, and some of those forms also take a timeout. Async
 * forms hand back the connection's Task<Result<...>> unchanged. Blocking forms wait on that same
 * task and unwrap Value from the Result. A timeout or cancellation argument becomes
 * FSharpOption.Some, and a missing one becomes None, so the connection gets the same six-argument
 * shape every time.
 */
using System;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using ZenroTra;
using TelmeRixTypesCSharp;

namespace TelmeRixTypesCSharp.Devices
{
public partial class Prozessregler_Spider : IDisposable
{
  /// <summary>
  /// Every accessor in this class goes through the same connection, this.mcu.cnn cast to
  /// ITelmeRixClientCommunicationCS, and passes this.clientIdSource and this.clientIdTarget unchanged. Only the leading tag
  /// number and the option arguments differ between accessors. Tag 176 is read here; no setter for
  /// 176 appears in this class, so this value is read-only from this type.
  /// </summary>
  public float get_tiggas1output()
  {
    // The unit is copied to a local before cnn is read from it; if this.mcu is null, the member
    // access on the next line throws NullReferenceException before any tag traffic happens.
    Steuerungseinheit_MCU unit = this.mcu;
    // Both options are None, so no timeout and no cancellation token reach the connection; how
    // long this call may wait is left entirely to how GetClientTagTaskAsync treats absent options.
    TaskAwaiter<Result<float>> awaiter = ((ITelmeRixClientCommunicationCS)unit.cnn).GetClientTagTaskAsync(176, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.None, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.None).GetAwaiter();
    // GetResult blocks the calling thread until the task completes and rethrows a task exception
    // directly rather than wrapped in AggregateException; the Result is not inspected before its
    // Value is returned.
    return awaiter.GetResult().Value;
  }

  /// <summary>
  /// The task is returned without awaiting, so the caller gets the whole Result&lt;float&gt; to
  /// inspect, rather than the bare float that the blocking overloads return.
  /// </summary>
  public Task<Result<float>> get_tiggas1outputAsync(int timeout, System.Threading.CancellationToken cancel)
  {
    Steuerungseinheit_MCU unit = this.mcu;
    // timeout goes into Some(timeout) with no range check, so zero or negative values are passed
    // through as given; cancel is also always wrapped in Some, even when the caller passes
    // CancellationToken.None.
    return ((ITelmeRixClientCommunicationCS)unit.cnn).GetClientTagTaskAsync(176, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
  }

  /// <summary>
  /// Blocking twin of the overload above: it builds the identical call and then waits and unwraps
  /// like the parameterless getter.
  /// </summary>
  public float get_tiggas1output(int timeout, System.Threading.CancellationToken cancel)
  {
    Steuerungseinheit_MCU unit = this.mcu;
    // Example: get_tiggas1output(500, token) becomes GetClientTagTaskAsync(176, clientIdSource,
    // clientIdTarget, Some(500), Some(token)) and then blocks until the float is available.
    TaskAwaiter<Result<float>> awaiter = ((ITelmeRixClientCommunicationCS)unit.cnn).GetClientTagTaskAsync(176, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
    return awaiter.GetResult().Value;
  }

  /// <summary>
  /// For tag 179, this setter has no timeout parameter, so timeout is None while cancel is Some;
  /// every setter overload without a timeout parameter in this file uses that same split.
  /// </summary>
  public Task<Result<Microsoft.FSharp.Core.Unit>> set_seam_tracking_actual_valueAsync(float value, System.Threading.CancellationToken cancel)
  {
    Steuerungseinheit_MCU unit = this.mcu;
    // value is forwarded as the float it arrived as; nothing here clamps or validates it, so NaN
    // or infinities reach the connection unchanged.
    return ((ITelmeRixClientCommunicationCS)unit.cnn).SetClientTagTaskAsync(179, value, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.None, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
  }

  /// <summary>
  /// There is no setter overload without a cancellation token, so blocking writes always carry a
  /// token even if the caller passes CancellationToken.None.
  /// </summary>
  public void set_seam_tracking_actual_value(float value, System.Threading.CancellationToken cancel)
  {
    Steuerungseinheit_MCU unit = this.mcu;
    // The arguments are the same as in the async overload above; the only difference is that this
    // method waits for the task instead of returning it.
    TaskAwaiter<Result<Microsoft.FSharp.Core.Unit>> awaiter = ((ITelmeRixClientCommunicationCS)unit.cnn).SetClientTagTaskAsync(179, value, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.None, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
    // Value is read and discarded because it only holds Unit; the setter itself returns nothing,
    // and any exception from the task surfaces from GetResult on this thread.
    _ = awaiter.GetResult().Value;
  }

  /// <summary>
  /// This is the same write as the cancel-only overload, but with Some(timeout); all four tag 179
  /// setters and all four getters below use the literal 179, so changing one literal would split
  /// them onto different tags.
  /// </summary>
  public Task<Result<Microsoft.FSharp.Core.Unit>> set_seam_tracking_actual_valueAsync(float value, int timeout, System.Threading.CancellationToken cancel)
  {
    Steuerungseinheit_MCU unit = this.mcu;
    // Example: set_seam_tracking_actual_valueAsync(2.5f, 100, token) becomes
    // SetClientTagTaskAsync(179, 2.5f, clientIdSource, clientIdTarget, Some(100), Some(token)).
    return ((ITelmeRixClientCommunicationCS)unit.cnn).SetClientTagTaskAsync(179, value, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
  }

  /// <summary>
  /// This blocking write with a timeout is the most explicit setter form, because both options
  /// reach the connection as Some.
  /// </summary>
  public void set_seam_tracking_actual_value(float value, int timeout, System.Threading.CancellationToken cancel)
  {
    Steuerungseinheit_MCU unit = this.mcu;
    // The task is waited on here rather than returned, so a caller on a thread with a
    // synchronization context is held until the write completes.
    TaskAwaiter<Result<Microsoft.FSharp.Core.Unit>> awaiter = ((ITelmeRixClientCommunicationCS)unit.cnn).SetClientTagTaskAsync(179, value, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
    _ = awaiter.GetResult().Value;
  }

  /// <summary>
  /// This async read of tag 179 takes only a cancellation token; timeout stays None, matching the
  /// cancel-only setters.
  /// </summary>
  public Task<Result<float>> get_seam_tracking_actual_valueAsync(System.Threading.CancellationToken cancel)
  {
    Steuerungseinheit_MCU unit = this.mcu;
    // The returned Result<float> is not unwrapped, so reading its Value is the caller's job in
    // async code.
    return ((ITelmeRixClientCommunicationCS)unit.cnn).GetClientTagTaskAsync(179, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.None, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
  }

  /// <summary>
  /// This blocking read takes no arguments and passes None for both options, so the caller has no
  /// token to abort it with; to bound the wait, use one of the overloads that take cancel or
  /// timeout.
  /// </summary>
  public float get_seam_tracking_actual_value()
  {
    Steuerungseinheit_MCU unit = this.mcu;
    // The call shape matches the parameterless tag 176 getter, differing only in the tag literal
    // 179.
    TaskAwaiter<Result<float>> awaiter = ((ITelmeRixClientCommunicationCS)unit.cnn).GetClientTagTaskAsync(179, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.None, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.None).GetAwaiter();
    return awaiter.GetResult().Value;
  }

  /// <summary>
  /// This async read passes both a timeout and a token as Some.
  /// </summary>
  public Task<Result<float>> get_seam_tracking_actual_valueAsync(int timeout, System.Threading.CancellationToken cancel)
  {
    Steuerungseinheit_MCU unit = this.mcu;
    return ((ITelmeRixClientCommunicationCS)unit.cnn).GetClientTagTaskAsync(179, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
  }

  /// <summary>
  /// This blocking read with a timeout waits on the same call that the async overload above
  /// returns.
  /// </summary>
  public float get_seam_tracking_actual_value(int timeout, System.Threading.CancellationToken cancel)
  {
    Steuerungseinheit_MCU unit = this.mcu;
    TaskAwaiter<Result<float>> awaiter = ((ITelmeRixClientCommunicationCS)unit.cnn).GetClientTagTaskAsync(179, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
    return awaiter.GetResult().Value;
  }

  /// <summary>
  /// Tag 183 repeats the eight-overload layout used for 179: four setters (async and blocking, each
  /// with and without a timeout), then four getters (async with a token, blocking with no
  /// arguments, and async and blocking with a timeout).
  /// </summary>
  public Task<Result<Microsoft.FSharp.Core.Unit>> set_touchsensing_signalAsync(float value, System.Threading.CancellationToken cancel)
  {
    Steuerungseinheit_MCU unit = this.mcu;
    return ((ITelmeRixClientCommunicationCS)unit.cnn).SetClientTagTaskAsync(183, value, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.None, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
  }

  /// <summary>
  /// Example: set_touchsensing_signal(1.0f, token) forwards SetClientTagTaskAsync(183, 1.0f,
  /// clientIdSource, clientIdTarget, None, Some(token)) and blocks until it finishes.
  /// </summary>
  public void set_touchsensing_signal(float value, System.Threading.CancellationToken cancel)
  {
    Steuerungseinheit_MCU unit = this.mcu;
    TaskAwaiter<Result<Microsoft.FSharp.Core.Unit>> awaiter = ((ITelmeRixClientCommunicationCS)unit.cnn).SetClientTagTaskAsync(183, value, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.None, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
    _ = awaiter.GetResult().Value;
  }

  /// <summary>
  /// The timeout value is passed through untouched; its unit and limits are set by the connection,
  /// not here.
  /// </summary>
  public Task<Result<Microsoft.FSharp.Core.Unit>> set_touchsensing_signalAsync(float value, int timeout, System.Threading.CancellationToken cancel)
  {
    Steuerungseinheit_MCU unit = this.mcu;
    return ((ITelmeRixClientCommunicationCS)unit.cnn).SetClientTagTaskAsync(183, value, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
  }

  /// <summary>
  /// This blocking write with a timeout has the same shape as the tag 179 version, differing only
  /// in the tag literal 183.
  /// </summary>
  public void set_touchsensing_signal(float value, int timeout, System.Threading.CancellationToken cancel)
  {
    Steuerungseinheit_MCU unit = this.mcu;
    // GetResult blocks until the write task ends; Value is then read only to unwrap the Result,
    // and its Unit is discarded on the next line.
    TaskAwaiter<Result<Microsoft.FSharp.Core.Unit>> awaiter = ((ITelmeRixClientCommunicationCS)unit.cnn).SetClientTagTaskAsync(183, value, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
    _ = awaiter.GetResult().Value;
  }

  /// <summary>
  /// The async read with a token has timeout None, which pairs it with the cancel-only setters for
  /// tag 183.
  /// </summary>
  public Task<Result<float>> get_touchsensing_signalAsync(System.Threading.CancellationToken cancel)
  {
    Steuerungseinheit_MCU unit = this.mcu;
    return ((ITelmeRixClientCommunicationCS)unit.cnn).GetClientTagTaskAsync(183, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.None, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
  }

  /// <summary>
  /// The blocking read with no arguments sends None for both options, just as the other
  /// parameterless getters in this file do.
  /// </summary>
  public float get_touchsensing_signal()
  {
    Steuerungseinheit_MCU unit = this.mcu;
    TaskAwaiter<Result<float>> awaiter = ((ITelmeRixClientCommunicationCS)unit.cnn).GetClientTagTaskAsync(183, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.None, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.None).GetAwaiter();
    return awaiter.GetResult().Value;
  }

  /// <summary>
  /// This async read passes Some(timeout) and Some(cancel) and returns the Result without
  /// unwrapping it.
  /// </summary>
  public Task<Result<float>> get_touchsensing_signalAsync(int timeout, System.Threading.CancellationToken cancel)
  {
    Steuerungseinheit_MCU unit = this.mcu;
    return ((ITelmeRixClientCommunicationCS)unit.cnn).GetClientTagTaskAsync(183, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
  }

  /// <summary>
  /// The blocking read with a timeout unwraps Value once GetResult returns.
  /// </summary>
  public float get_touchsensing_signal(int timeout, System.Threading.CancellationToken cancel)
  {
    Steuerungseinheit_MCU unit = this.mcu;
    TaskAwaiter<Result<float>> awaiter = ((ITelmeRixClientCommunicationCS)unit.cnn).GetClientTagTaskAsync(183, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
    return awaiter.GetResult().Value;
  }

  /// <summary>
  /// Tag 187 starts here; like every accessor in this file, it sends and returns the value as float
  /// with no conversion.
  /// </summary>
  public Task<Result<Microsoft.FSharp.Core.Unit>> set_coolertempAsync(float value, System.Threading.CancellationToken cancel)
  {
    Steuerungseinheit_MCU unit = this.mcu;
    return ((ITelmeRixClientCommunicationCS)unit.cnn).SetClientTagTaskAsync(187, value, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.None, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
  }

  /// <summary>
  /// Example: set_coolertemp(20.0f, token) forwards SetClientTagTaskAsync(187, 20.0f,
  /// clientIdSource, clientIdTarget, None, Some(token)), and get_coolertemp() forwards
  /// GetClientTagTaskAsync(187, clientIdSource, clientIdTarget, None, None).
  /// </summary>
  public void set_coolertemp(float value, System.Threading.CancellationToken cancel)
  {
    Steuerungseinheit_MCU unit = this.mcu;
    TaskAwaiter<Result<Microsoft.FSharp.Core.Unit>> awaiter = ((ITelmeRixClientCommunicationCS)unit.cnn).SetClientTagTaskAsync(187, value, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.None, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
    _ = awaiter.GetResult().Value;
  }

  /// <summary>
  /// The explicit cast to ITelmeRixClientCommunicationCS is checked at run time, so if cnn does not
  /// implement it, the call throws InvalidCastException before any tag is sent.
  /// </summary>
  public Task<Result<Microsoft.FSharp.Core.Unit>> set_coolertempAsync(float value, int timeout, System.Threading.CancellationToken cancel)
  {
    Steuerungseinheit_MCU unit = this.mcu;
    return ((ITelmeRixClientCommunicationCS)unit.cnn).SetClientTagTaskAsync(187, value, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
  }

  /// <summary>
  /// This blocking write with a timeout waits and unwraps exactly like the other synchronous
  /// setters.
  /// </summary>
  public void set_coolertemp(float value, int timeout, System.Threading.CancellationToken cancel)
  {
    Steuerungseinheit_MCU unit = this.mcu;
    TaskAwaiter<Result<Microsoft.FSharp.Core.Unit>> awaiter = ((ITelmeRixClientCommunicationCS)unit.cnn).SetClientTagTaskAsync(187, value, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
    _ = awaiter.GetResult().Value;
  }

  /// <summary>
  /// This async read of 187 passes a token but no timeout.
  /// </summary>
  public Task<Result<float>> get_coolertempAsync(System.Threading.CancellationToken cancel)
  {
    Steuerungseinheit_MCU unit = this.mcu;
    return ((ITelmeRixClientCommunicationCS)unit.cnn).GetClientTagTaskAsync(187, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.None, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
  }

  /// <summary>
  /// The parameterless blocking read passes None for both options and unwraps Value.
  /// </summary>
  public float get_coolertemp()
  {
    Steuerungseinheit_MCU unit = this.mcu;
    TaskAwaiter<Result<float>> awaiter = ((ITelmeRixClientCommunicationCS)unit.cnn).GetClientTagTaskAsync(187, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.None, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.None).GetAwaiter();
    return awaiter.GetResult().Value;
  }

  /// <summary>
  /// This async read of 187 passes Some for both timeout and token.
  /// </summary>
  public Task<Result<float>> get_coolertempAsync(int timeout, System.Threading.CancellationToken cancel)
  {
    Steuerungseinheit_MCU unit = this.mcu;
    return ((ITelmeRixClientCommunicationCS)unit.cnn).GetClientTagTaskAsync(187, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
  }

  /// <summary>
  /// The blocking read of 187 with a timeout mirrors the async overload above and then waits.
  /// </summary>
  public float get_coolertemp(int timeout, System.Threading.CancellationToken cancel)
  {
    Steuerungseinheit_MCU unit = this.mcu;
    TaskAwaiter<Result<float>> awaiter = ((ITelmeRixClientCommunicationCS)unit.cnn).GetClientTagTaskAsync(187, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
    return awaiter.GetResult().Value;
  }

  /// <summary>
  /// Tag 188 is adjacent to 187 but is a separate tag number; all eight overloads of coolerflow
  /// must keep 188 so that they address the same tag.
  /// </summary>
  public Task<Result<Microsoft.FSharp.Core.Unit>> set_coolerflowAsync(float value, System.Threading.CancellationToken cancel)
  {
    Steuerungseinheit_MCU unit = this.mcu;
    return ((ITelmeRixClientCommunicationCS)unit.cnn).SetClientTagTaskAsync(188, value, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.None, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
  }

  /// <summary>
  /// The blocking write without a timeout forwards None for timeout and Some(cancel).
  /// </summary>
  public void set_coolerflow(float value, System.Threading.CancellationToken cancel)
  {
    Steuerungseinheit_MCU unit = this.mcu;
    TaskAwaiter<Result<Microsoft.FSharp.Core.Unit>> awaiter = ((ITelmeRixClientCommunicationCS)unit.cnn).SetClientTagTaskAsync(188, value, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.None, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
    _ = awaiter.GetResult().Value;
  }

  /// <summary>
  /// The async write with a timeout returns the Unit result task for the caller to await.
  /// </summary>
  public Task<Result<Microsoft.FSharp.Core.Unit>> set_coolerflowAsync(float value, int timeout, System.Threading.CancellationToken cancel)
  {
    Steuerungseinheit_MCU unit = this.mcu;
    return ((ITelmeRixClientCommunicationCS)unit.cnn).SetClientTagTaskAsync(188, value, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
  }

  /// <summary>
  /// The blocking write with a timeout discards the Unit after unwrapping it.
  /// </summary>
  public void set_coolerflow(float value, int timeout, System.Threading.CancellationToken cancel)
  {
    Steuerungseinheit_MCU unit = this.mcu;
    TaskAwaiter<Result<Microsoft.FSharp.Core.Unit>> awaiter = ((ITelmeRixClientCommunicationCS)unit.cnn).SetClientTagTaskAsync(188, value, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
    _ = awaiter.GetResult().Value;
  }

  /// <summary>
  /// This async read of 188 passes a token only and leaves timeout as None.
  /// </summary>
  public Task<Result<float>> get_coolerflowAsync(System.Threading.CancellationToken cancel)
  {
    Steuerungseinheit_MCU unit = this.mcu;
    return ((ITelmeRixClientCommunicationCS)unit.cnn).GetClientTagTaskAsync(188, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.None, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
  }

  /// <summary>
  /// The parameterless blocking read sends None, None and waits on the calling thread.
  /// </summary>
  public float get_coolerflow()
  {
    Steuerungseinheit_MCU unit = this.mcu;
    TaskAwaiter<Result<float>> awaiter = ((ITelmeRixClientCommunicationCS)unit.cnn).GetClientTagTaskAsync(188, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.None, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.None).GetAwaiter();
    return awaiter.GetResult().Value;
  }

  /// <summary>
  /// This async read of 188 with a timeout passes both options as Some.
  /// </summary>
  public Task<Result<float>> get_coolerflowAsync(int timeout, System.Threading.CancellationToken cancel)
  {
    Steuerungseinheit_MCU unit = this.mcu;
    return ((ITelmeRixClientCommunicationCS)unit.cnn).GetClientTagTaskAsync(188, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
  }

  /// <summary>
  /// The blocking read of 188 with a timeout unwraps Value after GetResult.
  /// </summary>
  public float get_coolerflow(int timeout, System.Threading.CancellationToken cancel)
  {
    Steuerungseinheit_MCU unit = this.mcu;
    TaskAwaiter<Result<float>> awaiter = ((ITelmeRixClientCommunicationCS)unit.cnn).GetClientTagTaskAsync(188, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
    return awaiter.GetResult().Value;
  }

  /// <summary>
  /// processlimiter_active is carried as a float like every other tag here; no conversion to or
  /// from bool happens, so callers pass and receive the raw float.
  /// </summary>
  public Task<Result<Microsoft.FSharp.Core.Unit>> set_processlimiter_activeAsync(float value, System.Threading.CancellationToken cancel)
  {
    Steuerungseinheit_MCU unit = this.mcu;
    return ((ITelmeRixClientCommunicationCS)unit.cnn).SetClientTagTaskAsync(192, value, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.None, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
  }

  /// <summary>
  /// The blocking write of tag 192 without a timeout sends None for timeout and Some(cancel).
  /// </summary>
  public void set_processlimiter_active(float value, System.Threading.CancellationToken cancel)
  {
    Steuerungseinheit_MCU unit = this.mcu;
    TaskAwaiter<Result<Microsoft.FSharp.Core.Unit>> awaiter = ((ITelmeRixClientCommunicationCS)unit.cnn).SetClientTagTaskAsync(192, value, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.None, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
    _ = awaiter.GetResult().Value;
  }

  /// <summary>
  /// The async write of 192 with a timeout forwards both options as Some and returns the task
  /// unawaited.
  /// </summary>
  public Task<Result<Microsoft.FSharp.Core.Unit>> set_processlimiter_activeAsync(float value, int timeout, System.Threading.CancellationToken cancel)
  {
    Steuerungseinheit_MCU unit = this.mcu;
    return ((ITelmeRixClientCommunicationCS)unit.cnn).SetClientTagTaskAsync(192, value, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
  }

  /// <summary>
  /// This blocking write of 192 with a timeout forwards the same arguments as the async overload
  /// above and waits.
  /// </summary>
  public void set_processlimiter_active(float value, int timeout, System.Threading.CancellationToken cancel)
  {
    Steuerungseinheit_MCU unit = this.mcu;
    TaskAwaiter<Result<Microsoft.FSharp.Core.Unit>> awaiter = ((ITelmeRixClientCommunicationCS)unit.cnn).SetClientTagTaskAsync(192, value, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
    _ = awaiter.GetResult().Value;
  }

  /// <summary>
  /// This async read of 192 passes a token and no timeout.
  /// </summary>
  public Task<Result<float>> get_processlimiter_activeAsync(System.Threading.CancellationToken cancel)
  {
    Steuerungseinheit_MCU unit = this.mcu;
    return ((ITelmeRixClientCommunicationCS)unit.cnn).GetClientTagTaskAsync(192, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.None, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
  }

  /// <summary>
  /// Example: a caller wanting a bounded wait on tag 192 should use
  /// get_processlimiter_active(timeout, cancel), because this overload passes None for both
  /// options.
  /// </summary>
  public float get_processlimiter_active()
  {
    Steuerungseinheit_MCU unit = this.mcu;
    TaskAwaiter<Result<float>> awaiter = ((ITelmeRixClientCommunicationCS)unit.cnn).GetClientTagTaskAsync(192, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.None, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.None).GetAwaiter();
    return awaiter.GetResult().Value;
  }

  /// <summary>
  /// This async read of 192 passes a timeout and a token, both as Some.
  /// </summary>
  public Task<Result<float>> get_processlimiter_activeAsync(int timeout, System.Threading.CancellationToken cancel)
  {
    Steuerungseinheit_MCU unit = this.mcu;
    return ((ITelmeRixClientCommunicationCS)unit.cnn).GetClientTagTaskAsync(192, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
  }

  /// <summary>
  /// The blocking read of 192 with a timeout unwraps Value once the task completes.
  /// </summary>
  public float get_processlimiter_active(int timeout, System.Threading.CancellationToken cancel)
  {
    Steuerungseinheit_MCU unit = this.mcu;
    TaskAwaiter<Result<float>> awaiter = ((ITelmeRixClientCommunicationCS)unit.cnn).GetClientTagTaskAsync(192, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
    return awaiter.GetResult().Value;
  }

  /// <summary>
  /// The tag numbers go from 192 to 218 here; the literals are passed straight through, so the
  /// method name is the only place that ties InterfaceTest1 to tag 218.
  /// </summary>
  public Task<Result<Microsoft.FSharp.Core.Unit>> set_InterfaceTest1Async(float value, System.Threading.CancellationToken cancel)
  {
    Steuerungseinheit_MCU unit = this.mcu;
    return ((ITelmeRixClientCommunicationCS)unit.cnn).SetClientTagTaskAsync(218, value, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.None, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
  }

  /// <summary>
  /// The blocking write of tag 218 without a timeout sends None for timeout and Some(cancel).
  /// </summary>
  public void set_InterfaceTest1(float value, System.Threading.CancellationToken cancel)
  {
    Steuerungseinheit_MCU unit = this.mcu;
    TaskAwaiter<Result<Microsoft.FSharp.Core.Unit>> awaiter = ((ITelmeRixClientCommunicationCS)unit.cnn).SetClientTagTaskAsync(218, value, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.None, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
    _ = awaiter.GetResult().Value;
  }

  /// <summary>
  /// The async write of 218 with a timeout returns the task holding the Unit result.
  /// </summary>
  public Task<Result<Microsoft.FSharp.Core.Unit>> set_InterfaceTest1Async(float value, int timeout, System.Threading.CancellationToken cancel)
  {
    Steuerungseinheit_MCU unit = this.mcu;
    return ((ITelmeRixClientCommunicationCS)unit.cnn).SetClientTagTaskAsync(218, value, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
  }

  /// <summary>
  /// The blocking write of 218 with a timeout waits on the same call that the async overload
  /// builds.
  /// </summary>
  public void set_InterfaceTest1(float value, int timeout, System.Threading.CancellationToken cancel)
  {
    Steuerungseinheit_MCU unit = this.mcu;
    TaskAwaiter<Result<Microsoft.FSharp.Core.Unit>> awaiter = ((ITelmeRixClientCommunicationCS)unit.cnn).SetClientTagTaskAsync(218, value, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
    _ = awaiter.GetResult().Value;
  }

  /// <summary>
  /// This async read of 218 passes a token and leaves timeout as None.
  /// </summary>
  public Task<Result<float>> get_InterfaceTest1Async(System.Threading.CancellationToken cancel)
  {
    Steuerungseinheit_MCU unit = this.mcu;
    return ((ITelmeRixClientCommunicationCS)unit.cnn).GetClientTagTaskAsync(218, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.None, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
  }

  /// <summary>
  /// The parameterless blocking read of 218 passes None for both options.
  /// </summary>
  public float get_InterfaceTest1()
  {
    Steuerungseinheit_MCU unit = this.mcu;
    TaskAwaiter<Result<float>> awaiter = ((ITelmeRixClientCommunicationCS)unit.cnn).GetClientTagTaskAsync(218, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.None, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.None).GetAwaiter();
    return awaiter.GetResult().Value;
  }

  /// <summary>
  /// This async read of 218 passes both a timeout and a token as Some.
  /// </summary>
  public Task<Result<float>> get_InterfaceTest1Async(int timeout, System.Threading.CancellationToken cancel)
  {
    Steuerungseinheit_MCU unit = this.mcu;
    return ((ITelmeRixClientCommunicationCS)unit.cnn).GetClientTagTaskAsync(218, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
  }

  /// <summary>
  /// The blocking read of 218 with a timeout unwraps Value after waiting.
  /// </summary>
  public float get_InterfaceTest1(int timeout, System.Threading.CancellationToken cancel)
  {
    Steuerungseinheit_MCU unit = this.mcu;
    TaskAwaiter<Result<float>> awaiter = ((ITelmeRixClientCommunicationCS)unit.cnn).GetClientTagTaskAsync(218, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
    return awaiter.GetResult().Value;
  }

  /// <summary>
  /// Tag 219 has only setter overloads in this file: async and blocking forms without a timeout,
  /// and an async form with a timeout.
  /// </summary>
  public Task<Result<Microsoft.FSharp.Core.Unit>> set_InterfaceTest2Async(float value, System.Threading.CancellationToken cancel)
  {
    Steuerungseinheit_MCU unit = this.mcu;
    return ((ITelmeRixClientCommunicationCS)unit.cnn).SetClientTagTaskAsync(219, value, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.None, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
  }

  /// <summary>
  /// The blocking write of 219 sends None for timeout and Some(cancel), and discards the unwrapped
  /// Unit.
  /// </summary>
  public void set_InterfaceTest2(float value, System.Threading.CancellationToken cancel)
  {
    Steuerungseinheit_MCU unit = this.mcu;
    TaskAwaiter<Result<Microsoft.FSharp.Core.Unit>> awaiter = ((ITelmeRixClientCommunicationCS)unit.cnn).SetClientTagTaskAsync(219, value, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.None, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter();
    _ = awaiter.GetResult().Value;
  }

  /// <summary>
  /// This async write of 219 with a timeout returns the connection's task directly, so the caller
  /// owns awaiting it and inspecting its Result.
  /// </summary>
  public Task<Result<Microsoft.FSharp.Core.Unit>> set_InterfaceTest2Async(float value, int timeout, System.Threading.CancellationToken cancel)
  {
    Steuerungseinheit_MCU unit = this.mcu;
    // This final overload follows the same argument order as every other setter: tag, value,
    // this.clientIdSource, this.clientIdTarget, timeout option, then cancellation option.
    return ((ITelmeRixClientCommunicationCS)unit.cnn).SetClientTagTaskAsync(219, value, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
  }
}
}
