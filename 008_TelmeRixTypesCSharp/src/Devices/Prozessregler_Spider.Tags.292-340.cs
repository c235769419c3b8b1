using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using ZenroTra;

namespace TelmeRixTypesCSharp.Devices
{
  public partial class Prozessregler_Spider : IDisposable
  {
    /// <summary>
    /// Task-returning read of tag 292. Nothing here blocks; the Result travels back unopened, so
    /// the caller decides how to treat a failed read.
    /// </summary>
    public Task<Result<float>> get_sc_dropout_reactionAsync(int timeout, CancellationToken cancel)
    {
      // mcu is read once into a local, so cnn comes from the same instance that was current when
      // the call began.
      Steuerungseinheit_MCU s = mcu;
      // Both client ids are plain ints in the order source, then target, so swapping them would
      // still compile without complaint. Every accessor in this file passes them in the same
      // order.
      return s.cnn.GetClientTagTaskAsync(292, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Blocking counterpart of get_sc_dropout_reactionAsync(int, CancellationToken): same tag, same
    /// ids, same timeout and token, but it returns the bare float.
    /// </summary>
    public float get_sc_dropout_reaction(int timeout, CancellationToken cancel)
    {
      Steuerungseinheit_MCU x;
      x = mcu;
      ITelmeRixClientCommunicationCS i = x.cnn;
      // This must stay equal to the tag in the Task-returning overload above, or the blocking and
      // Task-returning reads would address different tags.
      int intn = 292;
      int num = clientIdSource;
      int num2 = clientIdTarget;
      FSharpOption<int> timeout2 = FSharpOption<int>.Some(timeout);
      FSharpOption<CancellationToken> cancel2 = FSharpOption<CancellationToken>.Some(cancel);
      Task<Result<float>> t = i.GetClientTagTaskAsync(intn, num, num2, timeout2, cancel2);
      TaskAwaiter<Result<float>> awaiter = t.GetAwaiter();
      // GetAwaiter().GetResult() blocks the calling thread until the read task completes. A
      // faulted task rethrows its own exception rather than wrapping it in an AggregateException.
      // Value then unwraps the Result, so whatever the Result type does for a failed read is what
      // callers of this method see.
      return awaiter.GetResult().Value;
    }
    /// <summary>
    /// Tag 323 is both written by set_twinmode and read by get_twinmode. All eight overloads must
    /// carry the same number, or a write would land on a different tag than the matching read.
    /// </summary>
    public Task<Result<Unit>> set_twinmodeAsync(float value, CancellationToken cancel)
    {
      Steuerungseinheit_MCU s = mcu;
      // A null timeout is F# None, so this overload sets no timeout of its own, while the token is
      // still passed as Some.
      return s.cnn.SetClientTagTaskAsync(323, value, clientIdSource, clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Blocks until the write task completes. Only the token is supplied; the timeout is None, as
    /// in the Task-returning overload with the same parameters.
    /// </summary>
    public void set_twinmode(float value, CancellationToken cancel)
    {
      Steuerungseinheit_MCU x;
      x = mcu;
      ITelmeRixClientCommunicationCS i = x.cnn;
      int intn = 323;
      float value2 = value;
      int num = clientIdSource;
      int num2 = clientIdTarget;
      FSharpOption<CancellationToken> cancel2 = FSharpOption<CancellationToken>.Some(cancel);
      Task<Result<Unit>> t = i.SetClientTagTaskAsync(intn, value2, num, num2, null, cancel2);
      TaskAwaiter<Result<Unit>> awaiter = t.GetAwaiter();
      // The Unit payload carries no data; reading Value is the only handling the Result gets here.
      // A failed write reaches the caller only if Value reacts to a failed Result.
      _ = awaiter.GetResult().Value;
    }
    /// <summary>
    /// Same write as above, but with both timeout and token wrapped as Some.
    /// </summary>
    public Task<Result<Unit>> set_twinmodeAsync(float value, int timeout, CancellationToken cancel)
    {
      Steuerungseinheit_MCU s = mcu;
      return s.cnn.SetClientTagTaskAsync(323, value, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Blocking form of the timed write. It behaves like set_twinmodeAsync(float, int,
    /// CancellationToken) followed by waiting on the task.
    /// </summary>
    public void set_twinmode(float value, int timeout, CancellationToken cancel)
    {
      Steuerungseinheit_MCU x;
      x = mcu;
      ITelmeRixClientCommunicationCS i = x.cnn;
      int intn = 323;
      float value2 = value;
      int num = clientIdSource;
      int num2 = clientIdTarget;
      FSharpOption<int> timeout2 = FSharpOption<int>.Some(timeout);
      FSharpOption<CancellationToken> cancel2 = FSharpOption<CancellationToken>.Some(cancel);
      Task<Result<Unit>> t = i.SetClientTagTaskAsync(intn, value2, num, num2, timeout2, cancel2);
      TaskAwaiter<Result<Unit>> awaiter = t.GetAwaiter();
      _ = awaiter.GetResult().Value;
    }
    /// <summary>
    /// Only the token is given; the timeout stays None.
    /// </summary>
    public Task<Result<float>> get_twinmodeAsync(CancellationToken cancel)
    {
      Steuerungseinheit_MCU s = mcu;
      return s.cnn.GetClientTagTaskAsync(323, clientIdSource, clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Neither timeout nor token is supplied, so this read cannot be cancelled from the calling
    /// side. It waits as long as the connection lets it.
    /// </summary>
    public float get_twinmode()
    {
      Steuerungseinheit_MCU x;
      x = mcu;
      ITelmeRixClientCommunicationCS i = x.cnn;
      int intn = 323;
      int num = clientIdSource;
      int num2 = clientIdTarget;
      // FSharpOption None is represented as null, so these two nulls hand the connection neither a
      // timeout nor a cancellation token. How long the read may then wait is up to the connection
      // alone.
      FSharpOption<int> timeout = null;
      FSharpOption<CancellationToken> cancel = null;
      Task<Result<float>> t = i.GetClientTagTaskAsync(intn, num, num2, timeout, cancel);
      TaskAwaiter<Result<float>> awaiter = t.GetAwaiter();
      return awaiter.GetResult().Value;
    }
    /// <summary>
    /// Both timeout and token are passed as Some, matching get_twinmode(int, CancellationToken).
    /// </summary>
    public Task<Result<float>> get_twinmodeAsync(int timeout, CancellationToken cancel)
    {
      Steuerungseinheit_MCU s = mcu;
      return s.cnn.GetClientTagTaskAsync(323, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }
    public float get_twinmode(int timeout, CancellationToken cancel)
    {
      Steuerungseinheit_MCU x;
      x = mcu;
      ITelmeRixClientCommunicationCS i = x.cnn;
      int intn = 323;
      int num = clientIdSource;
      int num2 = clientIdTarget;
      FSharpOption<int> timeout2 = FSharpOption<int>.Some(timeout);
      FSharpOption<CancellationToken> cancel2 = FSharpOption<CancellationToken>.Some(cancel);
      Task<Result<float>> t = i.GetClientTagTaskAsync(intn, num, num2, timeout2, cancel2);
      TaskAwaiter<Result<float>> awaiter = t.GetAwaiter();
      return awaiter.GetResult().Value;
    }
    /// <summary>
    /// Tag 335 follows the same layout as the twinmode group: writes and reads, each with and
    /// without a timeout, each both Task-returning and blocking. Keep the tag number identical
    /// across all of them.
    /// </summary>
    public Task<Result<Unit>> set_heat_control_triggerAsync(
      float value,
      CancellationToken cancel)
    {
      Steuerungseinheit_MCU s = mcu;
      return s.cnn.SetClientTagTaskAsync(335, value, clientIdSource, clientIdTarget, null,
        FSharpOption<CancellationToken>.Some(cancel));
    }
    public void set_heat_control_trigger(float value, CancellationToken cancel)
    {
      Steuerungseinheit_MCU x;
      x = mcu;
      ITelmeRixClientCommunicationCS i = x.cnn;
      // The same tag number appears in every overload of this group.
      int intn = 335;
      float value2 = value;
      int num = clientIdSource;
      int num2 = clientIdTarget;
      FSharpOption<CancellationToken> cancel2 = FSharpOption<CancellationToken>.Some(cancel);
      Task<Result<Unit>> t = i.SetClientTagTaskAsync(intn, value2, num, num2, null,
        cancel2);
      TaskAwaiter<Result<Unit>> awaiter = t.GetAwaiter();
      _ = awaiter.GetResult().Value;
    }
    public Task<Result<Unit>> set_heat_control_triggerAsync(
      float value, int timeout,
      CancellationToken cancel)
    {
      Steuerungseinheit_MCU s = mcu;
      return s.cnn.SetClientTagTaskAsync(335, value, clientIdSource, clientIdTarget,
        FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }
    public void set_heat_control_trigger(
      float value,
      int timeout,
      CancellationToken cancel)
    {
      Steuerungseinheit_MCU x;
      x = mcu;
      ITelmeRixClientCommunicationCS i = x.cnn;
      int intn = 335;
      float value2 = value;
      int num = clientIdSource;
      int num2 = clientIdTarget;
      FSharpOption<int> timeout2 = FSharpOption<int>.Some(timeout);
      FSharpOption<CancellationToken> cancel2 = FSharpOption<CancellationToken>.Some(cancel);
      Task<Result<Unit>> t = i.SetClientTagTaskAsync(intn, value2, num, num2, timeout2,
        cancel2);
      TaskAwaiter<Result<Unit>> awaiter = t.GetAwaiter();
      _ = awaiter.GetResult().Value;
    }
    public Task<Result<float>> get_heat_control_triggerAsync(CancellationToken cancel)
    {
      Steuerungseinheit_MCU s = mcu;
      return s.cnn.GetClientTagTaskAsync(335, clientIdSource, clientIdTarget, null,
        FSharpOption<CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// No timeout and no token, like get_twinmode(); the caller has no way to stop this read early.
    /// </summary>
    public float get_heat_control_trigger()
    {
      Steuerungseinheit_MCU x;
      x = mcu;
      ITelmeRixClientCommunicationCS i = x.cnn;
      int intn = 335;
      int num = clientIdSource;
      int num2 = clientIdTarget;
      FSharpOption<int> timeout = null;
      FSharpOption<CancellationToken> cancel = null;
      Task<Result<float>> t = i.GetClientTagTaskAsync(intn, num, num2, timeout, cancel);
      TaskAwaiter<Result<float>> awaiter = t.GetAwaiter();
      return awaiter.GetResult().Value;
    }
    public Task<Result<float>> get_heat_control_triggerAsync(
      int timeout,
      CancellationToken cancel)
    {
      Steuerungseinheit_MCU s = mcu;
      return s.cnn.GetClientTagTaskAsync(335, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout),
        FSharpOption<CancellationToken>.Some(cancel));
    }
    public float get_heat_control_trigger(
      int timeout,
      CancellationToken cancel)
    {
      Steuerungseinheit_MCU x;
      x = mcu;
      ITelmeRixClientCommunicationCS i = x.cnn;
      int intn = 335;
      int num = clientIdSource;
      int num2 = clientIdTarget;
      FSharpOption<int> timeout2 = FSharpOption<int>.Some(timeout);
      FSharpOption<CancellationToken> cancel2 = FSharpOption<CancellationToken>.Some(cancel);
      Task<Result<float>> t = i.GetClientTagTaskAsync(intn, num, num2, timeout2, cancel2);
      TaskAwaiter<Result<float>> awaiter = t.GetAwaiter();
      return awaiter.GetResult().Value;
    }
    /// <summary>
    /// Tag 336 is read and written as a float like every tag in this file, even though its name
    /// says counter. Not every whole number above 16,777,216 (2^24) fits a float exactly; for
    /// example, 16,777,217 is stored as 16,777,216.
    /// </summary>
    public Task<Result<Unit>> set_stop_request_counterAsync(
      float value,
      CancellationToken cancel)
    {
      Steuerungseinheit_MCU s = mcu;
      return s.cnn.SetClientTagTaskAsync(336, value, clientIdSource, clientIdTarget, null,
        FSharpOption<CancellationToken>.Some(cancel));
    }
    public void set_stop_request_counter(float value, CancellationToken cancel)
    {
      Steuerungseinheit_MCU x;
      x = mcu;
      ITelmeRixClientCommunicationCS i = x.cnn;
      int intn = 336;
      float value2 = value;
      int num = clientIdSource;
      int num2 = clientIdTarget;
      FSharpOption<CancellationToken> cancel2 = FSharpOption<CancellationToken>.Some(cancel);
      Task<Result<Unit>> t = i.SetClientTagTaskAsync(intn, value2, num, num2, null,
        cancel2);
      TaskAwaiter<Result<Unit>> awaiter = t.GetAwaiter();
      _ = awaiter.GetResult().Value;
    }
    public Task<Result<Unit>> set_stop_request_counterAsync(
      float value, int timeout,
      CancellationToken cancel)
    {
      Steuerungseinheit_MCU s = mcu;
      return s.cnn.SetClientTagTaskAsync(336, value, clientIdSource, clientIdTarget,
        FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }
    public void set_stop_request_counter(
      float value,
      int timeout,
      CancellationToken cancel)
    {
      Steuerungseinheit_MCU x;
      x = mcu;
      ITelmeRixClientCommunicationCS i = x.cnn;
      int intn = 336;
      float value2 = value;
      int num = clientIdSource;
      int num2 = clientIdTarget;
      FSharpOption<int> timeout2 = FSharpOption<int>.Some(timeout);
      FSharpOption<CancellationToken> cancel2 = FSharpOption<CancellationToken>.Some(cancel);
      Task<Result<Unit>> t = i.SetClientTagTaskAsync(intn, value2, num, num2, timeout2,
        cancel2);
      TaskAwaiter<Result<Unit>> awaiter = t.GetAwaiter();
      _ = awaiter.GetResult().Value;
    }
    public Task<Result<float>> get_stop_request_counterAsync(CancellationToken cancel)
    {
      Steuerungseinheit_MCU s = mcu;
      return s.cnn.GetClientTagTaskAsync(336, clientIdSource, clientIdTarget, null,
        FSharpOption<CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Returns the counter as a float. Callers that need an integer must convert it, with the
    /// precision limit noted at the setter.
    /// </summary>
    public float get_stop_request_counter()
    {
      Steuerungseinheit_MCU x;
      x = mcu;
      ITelmeRixClientCommunicationCS i = x.cnn;
      int intn = 336;
      int num = clientIdSource;
      int num2 = clientIdTarget;
      FSharpOption<int> timeout = null;
      FSharpOption<CancellationToken> cancel = null;
      Task<Result<float>> t = i.GetClientTagTaskAsync(intn, num, num2, timeout, cancel);
      TaskAwaiter<Result<float>> awaiter = t.GetAwaiter();
      return awaiter.GetResult().Value;
    }
    public Task<Result<float>> get_stop_request_counterAsync(
      int timeout,
      CancellationToken cancel)
    {
      Steuerungseinheit_MCU s = mcu;
      return s.cnn.GetClientTagTaskAsync(336, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout),
        FSharpOption<CancellationToken>.Some(cancel));
    }
    public float get_stop_request_counter(
      int timeout,
      CancellationToken cancel)
    {
      Steuerungseinheit_MCU x;
      x = mcu;
      ITelmeRixClientCommunicationCS i = x.cnn;
      int intn = 336;
      int num = clientIdSource;
      int num2 = clientIdTarget;
      FSharpOption<int> timeout2 = FSharpOption<int>.Some(timeout);
      FSharpOption<CancellationToken> cancel2 = FSharpOption<CancellationToken>.Some(cancel);
      Task<Result<float>> t = i.GetClientTagTaskAsync(intn, num, num2, timeout2, cancel2);
      TaskAwaiter<Result<float>> awaiter = t.GetAwaiter();
      return awaiter.GetResult().Value;
    }
    /// <summary>
    /// Tag 337 travels as a float like the other tags here, though its name reads as an on/off
    /// setting.
    /// </summary>
    public Task<Result<Unit>> set_twin_sync_activeAsync(
      float value,
      CancellationToken cancel)
    {
      Steuerungseinheit_MCU s = mcu;
      return s.cnn.SetClientTagTaskAsync(337, value, clientIdSource, clientIdTarget, null,
        FSharpOption<CancellationToken>.Some(cancel));
    }
    public void set_twin_sync_active(float value, CancellationToken cancel)
    {
      Steuerungseinheit_MCU x;
      x = mcu;
      ITelmeRixClientCommunicationCS i = x.cnn;
      int intn = 337;
      float value2 = value;
      int num = clientIdSource;
      int num2 = clientIdTarget;
      FSharpOption<CancellationToken> cancel2 = FSharpOption<CancellationToken>.Some(cancel);
      Task<Result<Unit>> t = i.SetClientTagTaskAsync(intn, value2, num, num2, null,
        cancel2);
      TaskAwaiter<Result<Unit>> awaiter = t.GetAwaiter();
      _ = awaiter.GetResult().Value;
    }
    public Task<Result<Unit>> set_twin_sync_activeAsync(
      float value, int timeout,
      CancellationToken cancel)
    {
      Steuerungseinheit_MCU s = mcu;
      return s.cnn.SetClientTagTaskAsync(337, value, clientIdSource, clientIdTarget,
        FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }
    public void set_twin_sync_active(
      float value,
      int timeout,
      CancellationToken cancel)
    {
      Steuerungseinheit_MCU x;
      x = mcu;
      ITelmeRixClientCommunicationCS i = x.cnn;
      int intn = 337;
      float value2 = value;
      int num = clientIdSource;
      int num2 = clientIdTarget;
      FSharpOption<int> timeout2 = FSharpOption<int>.Some(timeout);
      FSharpOption<CancellationToken> cancel2 = FSharpOption<CancellationToken>.Some(cancel);
      Task<Result<Unit>> t = i.SetClientTagTaskAsync(intn, value2, num, num2, timeout2,
        cancel2);
      TaskAwaiter<Result<Unit>> awaiter = t.GetAwaiter();
      _ = awaiter.GetResult().Value;
    }
    public Task<Result<float>> get_twin_sync_activeAsync(CancellationToken cancel)
    {
      Steuerungseinheit_MCU s = mcu;
      return s.cnn.GetClientTagTaskAsync(337, clientIdSource, clientIdTarget, null,
        FSharpOption<CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Read without timeout or token, so it blocks until the connection completes or fails the
    /// task.
    /// </summary>
    public float get_twin_sync_active()
    {
      Steuerungseinheit_MCU x;
      x = mcu;
      ITelmeRixClientCommunicationCS i = x.cnn;
      int intn = 337;
      int num = clientIdSource;
      int num2 = clientIdTarget;
      FSharpOption<int> timeout = null;
      FSharpOption<CancellationToken> cancel = null;
      Task<Result<float>> t = i.GetClientTagTaskAsync(intn, num, num2, timeout, cancel);
      TaskAwaiter<Result<float>> awaiter = t.GetAwaiter();
      return awaiter.GetResult().Value;
    }
    public Task<Result<float>> get_twin_sync_activeAsync(
      int timeout,
      CancellationToken cancel)
    {
      Steuerungseinheit_MCU s = mcu;
      return s.cnn.GetClientTagTaskAsync(337, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout),
        FSharpOption<CancellationToken>.Some(cancel));
    }
    public float get_twin_sync_active(
      int timeout,
      CancellationToken cancel)
    {
      Steuerungseinheit_MCU x;
      x = mcu;
      ITelmeRixClientCommunicationCS i = x.cnn;
      int intn = 337;
      int num = clientIdSource;
      int num2 = clientIdTarget;
      FSharpOption<int> timeout2 = FSharpOption<int>.Some(timeout);
      FSharpOption<CancellationToken> cancel2 = FSharpOption<CancellationToken>.Some(cancel);
      Task<Result<float>> t = i.GetClientTagTaskAsync(intn, num, num2, timeout2, cancel2);
      TaskAwaiter<Result<float>> awaiter = t.GetAwaiter();
      return awaiter.GetResult().Value;
    }
    /// <summary>
    /// Tag 338. Four write and four read overloads, all addressing this one number.
    /// </summary>
    public Task<Result<Unit>> set_pm_imaxAsync(float value, CancellationToken cancel)
    {
      Steuerungseinheit_MCU s = mcu;
      return s.cnn.SetClientTagTaskAsync(338, value, clientIdSource, clientIdTarget, null,
        FSharpOption<CancellationToken>.Some(cancel));
    }
    public void set_pm_imax(float value, CancellationToken cancel)
    {
      Steuerungseinheit_MCU x;
      x = mcu;
      ITelmeRixClientCommunicationCS i = x.cnn;
      int intn = 338;
      float value2 = value;
      int num = clientIdSource;
      int num2 = clientIdTarget;
      FSharpOption<CancellationToken> cancel2 = FSharpOption<CancellationToken>.Some(cancel);
      Task<Result<Unit>> t = i.SetClientTagTaskAsync(intn, value2, num, num2, null,
        cancel2);
      TaskAwaiter<Result<Unit>> awaiter = t.GetAwaiter();
      _ = awaiter.GetResult().Value;
    }
    public Task<Result<Unit>> set_pm_imaxAsync(float value, int timeout,
      CancellationToken cancel)
    {
      Steuerungseinheit_MCU s = mcu;
      return s.cnn.SetClientTagTaskAsync(338, value, clientIdSource, clientIdTarget,
        FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }
    public void set_pm_imax(float value, int timeout, CancellationToken cancel)
    {
      Steuerungseinheit_MCU x;
      x = mcu;
      ITelmeRixClientCommunicationCS i = x.cnn;
      int intn = 338;
      float value2 = value;
      int num = clientIdSource;
      int num2 = clientIdTarget;
      FSharpOption<int> timeout2 = FSharpOption<int>.Some(timeout);
      FSharpOption<CancellationToken> cancel2 = FSharpOption<CancellationToken>.Some(cancel);
      Task<Result<Unit>> t = i.SetClientTagTaskAsync(intn, value2, num, num2, timeout2,
        cancel2);
      TaskAwaiter<Result<Unit>> awaiter = t.GetAwaiter();
      _ = awaiter.GetResult().Value;
    }
    public Task<Result<float>> get_pm_imaxAsync(CancellationToken cancel)
    {
      Steuerungseinheit_MCU s = mcu;
      return s.cnn.GetClientTagTaskAsync(338, clientIdSource, clientIdTarget, null,
        FSharpOption<CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Parameterless read of tag 338; it passes no timeout and no token.
    /// </summary>
    public float get_pm_imax()
    {
      Steuerungseinheit_MCU x;
      x = mcu;
      ITelmeRixClientCommunicationCS i = x.cnn;
      int intn = 338;
      int num = clientIdSource;
      int num2 = clientIdTarget;
      FSharpOption<int> timeout = null;
      FSharpOption<CancellationToken> cancel = null;
      Task<Result<float>> t = i.GetClientTagTaskAsync(intn, num, num2, timeout, cancel);
      TaskAwaiter<Result<float>> awaiter = t.GetAwaiter();
      return awaiter.GetResult().Value;
    }
    public Task<Result<float>> get_pm_imaxAsync(int timeout, CancellationToken cancel)
    {
      Steuerungseinheit_MCU s = mcu;
      return s.cnn.GetClientTagTaskAsync(338, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout),
        FSharpOption<CancellationToken>.Some(cancel));
    }
    public float get_pm_imax(int timeout, CancellationToken cancel)
    {
      Steuerungseinheit_MCU x;
      x = mcu;
      ITelmeRixClientCommunicationCS i = x.cnn;
      int intn = 338;
      int num = clientIdSource;
      int num2 = clientIdTarget;
      FSharpOption<int> timeout2 = FSharpOption<int>.Some(timeout);
      FSharpOption<CancellationToken> cancel2 = FSharpOption<CancellationToken>.Some(cancel);
      Task<Result<float>> t = i.GetClientTagTaskAsync(intn, num, num2, timeout2, cancel2);
      TaskAwaiter<Result<float>> awaiter = t.GetAwaiter();
      return awaiter.GetResult().Value;
    }
    /// <summary>
    /// Tag 339, with the same overload set and the same tag-consistency rule as the groups above.
    /// </summary>
    public Task<Result<Unit>> set_pm_stickimaxAsync(
      float value,
      CancellationToken cancel)
    {
      Steuerungseinheit_MCU s = mcu;
      return s.cnn.SetClientTagTaskAsync(339, value, clientIdSource, clientIdTarget, null,
        FSharpOption<CancellationToken>.Some(cancel));
    }
    public void set_pm_stickimax(float value, CancellationToken cancel)
    {
      Steuerungseinheit_MCU x;
      x = mcu;
      ITelmeRixClientCommunicationCS i = x.cnn;
      int intn = 339;
      float value2 = value;
      int num = clientIdSource;
      int num2 = clientIdTarget;
      FSharpOption<CancellationToken> cancel2 = FSharpOption<CancellationToken>.Some(cancel);
      Task<Result<Unit>> t = i.SetClientTagTaskAsync(intn, value2, num, num2, null,
        cancel2);
      TaskAwaiter<Result<Unit>> awaiter = t.GetAwaiter();
      _ = awaiter.GetResult().Value;
    }
    public Task<Result<Unit>> set_pm_stickimaxAsync(
      float value, int timeout,
      CancellationToken cancel)
    {
      Steuerungseinheit_MCU s = mcu;
      return s.cnn.SetClientTagTaskAsync(339, value, clientIdSource, clientIdTarget,
        FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }
    public void set_pm_stickimax(
      float value,
      int timeout,
      CancellationToken cancel)
    {
      Steuerungseinheit_MCU x;
      x = mcu;
      ITelmeRixClientCommunicationCS i = x.cnn;
      int intn = 339;
      float value2 = value;
      int num = clientIdSource;
      int num2 = clientIdTarget;
      FSharpOption<int> timeout2 = FSharpOption<int>.Some(timeout);
      FSharpOption<CancellationToken> cancel2 = FSharpOption<CancellationToken>.Some(cancel);
      Task<Result<Unit>> t = i.SetClientTagTaskAsync(intn, value2, num, num2, timeout2,
        cancel2);
      TaskAwaiter<Result<Unit>> awaiter = t.GetAwaiter();
      _ = awaiter.GetResult().Value;
    }
    public Task<Result<float>> get_pm_stickimaxAsync(CancellationToken cancel)
    {
      Steuerungseinheit_MCU s = mcu;
      return s.cnn.GetClientTagTaskAsync(339, clientIdSource, clientIdTarget, null,
        FSharpOption<CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Parameterless read of tag 339; it passes no timeout and no token.
    /// </summary>
    public float get_pm_stickimax()
    {
      Steuerungseinheit_MCU x;
      x = mcu;
      ITelmeRixClientCommunicationCS i = x.cnn;
      int intn = 339;
      int num = clientIdSource;
      int num2 = clientIdTarget;
      FSharpOption<int> timeout = null;
      FSharpOption<CancellationToken> cancel = null;
      Task<Result<float>> t = i.GetClientTagTaskAsync(intn, num, num2, timeout, cancel);
      TaskAwaiter<Result<float>> awaiter = t.GetAwaiter();
      return awaiter.GetResult().Value;
    }
    public Task<Result<float>> get_pm_stickimaxAsync(
      int timeout,
      CancellationToken cancel)
    {
      Steuerungseinheit_MCU s = mcu;
      return s.cnn.GetClientTagTaskAsync(339, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout),
        FSharpOption<CancellationToken>.Some(cancel));
    }
    public float get_pm_stickimax(
      int timeout,
      CancellationToken cancel)
    {
      Steuerungseinheit_MCU x;
      x = mcu;
      ITelmeRixClientCommunicationCS i = x.cnn;
      int intn = 339;
      int num = clientIdSource;
      int num2 = clientIdTarget;
      FSharpOption<int> timeout2 = FSharpOption<int>.Some(timeout);
      FSharpOption<CancellationToken> cancel2 = FSharpOption<CancellationToken>.Some(cancel);
      Task<Result<float>> t = i.GetClientTagTaskAsync(intn, num, num2, timeout2, cancel2);
      TaskAwaiter<Result<float>> awaiter = t.GetAwaiter();
      return awaiter.GetResult().Value;
    }
    /// <summary>
    /// Tag 340 is written as a float through the same source and target ids as every other tag in
    /// this file.
    /// </summary>
    public Task<Result<Unit>> set_pushpull_systemAsync(
      float value,
      CancellationToken cancel)
    {
      Steuerungseinheit_MCU s = mcu;
      return s.cnn.SetClientTagTaskAsync(340, value, clientIdSource, clientIdTarget, null,
        FSharpOption<CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Blocks until the write of tag 340 completes. The timeout is None; the token is passed as
    /// Some.
    /// </summary>
    public void set_pushpull_system(float value, CancellationToken cancel)
    {
      Steuerungseinheit_MCU x;
      x = mcu;
      ITelmeRixClientCommunicationCS i = x.cnn;
      int intn = 340;
      float value2 = value;
      int num = clientIdSource;
      int num2 = clientIdTarget;
      FSharpOption<CancellationToken> cancel2 = FSharpOption<CancellationToken>.Some(cancel);
      Task<Result<Unit>> t = i.SetClientTagTaskAsync(intn, value2, num, num2, null,
        cancel2);
      TaskAwaiter<Result<Unit>> awaiter = t.GetAwaiter();
      _ = awaiter.GetResult().Value;
    }
    public Task<Result<Unit>> set_pushpull_systemAsync(
      float value, int timeout,
      CancellationToken cancel)
    {
      Steuerungseinheit_MCU s = mcu;
      return s.cnn.SetClientTagTaskAsync(340, value, clientIdSource, clientIdTarget,
        FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Timed blocking write of tag 340. It waits on the task and unwraps the Unit Result the same
    /// way as the other setters.
    /// </summary>
    public void set_pushpull_system(
      float value,
      int timeout,
      CancellationToken cancel)
    {
      Steuerungseinheit_MCU x;
      x = mcu;
      ITelmeRixClientCommunicationCS i = x.cnn;
      int intn = 340;
      float value2 = value;
      int num = clientIdSource;
      int num2 = clientIdTarget;
      FSharpOption<int> timeout2 = FSharpOption<int>.Some(timeout);
      FSharpOption<CancellationToken> cancel2 = FSharpOption<CancellationToken>.Some(cancel);
      Task<Result<Unit>> t = i.SetClientTagTaskAsync(intn, value2, num, num2, timeout2,
        cancel2);
      TaskAwaiter<Result<Unit>> awaiter = t.GetAwaiter();
      _ = awaiter.GetResult().Value;
    }
  }
}
