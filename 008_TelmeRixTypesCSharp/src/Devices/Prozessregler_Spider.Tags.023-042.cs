/*
 * Exposes seven device tags (23, 24, 25, 36, 38, 41 and 42) as float get/set methods that forward
 * to the ITelmeRixClientCommunicationCS interface, obtained by casting this.mcu.cnn. Every call
 * passes its tag number together with this.clientIdSource and this.clientIdTarget, so those two
 * fields decide which device on the connection is addressed. The async variants return the
 * connection's Task<Result<...>> unchanged, and the caller awaits it and inspects the Result. The
 * sync variants block on the same task and read Result.Value. Overloads differ only in whether a
 * timeout and a cancellation token are forwarded as FSharpOption Some or None.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using ZenroTra;

namespace TelmeRixTypesCSharp.Devices
{
  public partial class Prozessregler_Spider : IDisposable
  {
    #region MainSwitch
    /// <summary>
    /// Every MainSwitch overload addresses tag 23 together with this.clientIdSource and this.clientIdTarget, so a change to
    /// the tag number must be made in all eight methods of the region at once.
    /// </summary>
    public void set_MainSwitch(float value,CancellationToken cancel)
    {
      // The explicit cast throws InvalidCastException if this.mcu.cnn does not implement
      // ITelmeRixClientCommunicationCS. The timeout is passed as FSharpOption<int>.None, so this
      // overload sets no timeout of its own. GetAwaiter().GetResult() blocks the calling thread
      // until the task finishes and rethrows a task exception directly, not wrapped in an
      // AggregateException.
      var task = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).SetClientTagTaskAsync(23, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
      var result = task.GetResult();
      // The Unit payload is discarded. Reading Value is the only place the Result is inspected,
      // and the method returns nothing for the caller to check.
      _ = result.Value;
    }

    /// <summary>
    /// Returns the connection's task without awaiting it, so awaiting and checking the Result is up
    /// to the caller. The timeout is wrapped in FSharpOption.Some and forwarded as given, with no
    /// range check here.
    /// </summary>
    public Task<Result<Unit>> set_MainSwitchAsync(float value,  int timeout, CancellationToken cancel)
    {
      var task = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).SetClientTagTaskAsync(23, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
      return task;
    }
    public void set_MainSwitch(float value, int timeout, CancellationToken cancel)
    {
      // Same blocking pattern as the overload above, but the caller's timeout is forwarded as
      // Some(timeout) in place of None.
      var task = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).SetClientTagTaskAsync(23, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
      var result = task.GetResult();
      _ = result.Value;
    }


    /// <summary>
    /// Forwards the token but FSharpOption&lt;int&gt;.None for the timeout, so only cancellation
    /// bounds the wait from the caller's side.
    /// </summary>
    public Task<Result<float>> get_MainSwitchAsync(CancellationToken cancel)
    {
      var task = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(23, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
      return task;
    }

    public float get_MainSwitch()
    {
      // The parameterless getter passes None for both the timeout and the token. The caller
      // therefore cannot cancel it, and the blocking wait lasts as long as GetClientTagTaskAsync
      // takes.
      var task = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(23, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter();
      var result = task.GetResult();
      // Returns Result.Value as a float with no fallback value, so whatever Value yields for an
      // unsuccessful Result reaches the caller unchanged.
      return result.Value;
    }

    public Task<Result<float>> get_MainSwitchAsync( int timeout, CancellationToken cancel)
    {
      // Returns the task without awaiting it, and with Some(timeout) and Some(cancel) both set.
      var task = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(23, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
      return task;
    }
    public float get_MainSwitch(int timeout, CancellationToken cancel)
    {
      // The blocking counterpart of get_MainSwitchAsync(timeout, cancel). It reads the same tag
      // with the same options but hands back the bare float.
      var task = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(23, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
      var result = task.GetResult();
      return result.Value;
    }
    #endregion

    #region WeldProcessRun
    /// <summary>
    /// Tag 24 is written as a literal in every WeldProcessRun method, so a change to the tag must
    /// be made in each of them.
    /// </summary>
    public Task<Result<Unit>> set_WeldProcessRunAsync(float value, CancellationToken cancel)
    {
      var task = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).SetClientTagTaskAsync(24, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
      return task;
    }

    public void set_WeldProcessRun(float value, CancellationToken cancel)
    {
      // Blocks on the tag 24 write with no timeout set and then reads the Unit Value. The result
      // is discarded, as in the other sync setters.
      var task = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).SetClientTagTaskAsync(24, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
      var result = task.GetResult();
      _ = result.Value;
    }

    public Task<Result<Unit>> set_WeldProcessRunAsync(float value,  int timeout, CancellationToken cancel)
    {
      // Both the timeout and the token are forwarded. The returned task still has to be awaited
      // for the write outcome to be known.
      var task = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).SetClientTagTaskAsync(24, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
      return task;
    }
    public void set_WeldProcessRun(float value, int timeout, CancellationToken cancel)
    {
      // Blocks until the tag 24 write with Some(timeout) completes. Exceptions from the task
      // surface here directly through GetResult.
      var task = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).SetClientTagTaskAsync(24, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
      var result = task.GetResult();
      _ = result.Value;
    }


    public Task<Result<float>> get_WeldProcessRunAsync(CancellationToken cancel)
    {
      // Reads tag 24 without a timeout, so only the token bounds the wait from the caller's side.
      var task = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(24, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
      return task;
    }

    public float get_WeldProcessRun()
    {
      // Passes None for both the timeout and the token, so this read cannot be cancelled by the
      // caller and blocks until the task ends.
      var task = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(24, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter();
      var result = task.GetResult();
      return result.Value;
    }

    public Task<Result<float>> get_WeldProcessRunAsync( int timeout, CancellationToken cancel)
    {
      // Returns the tag 24 read task, which carries a Result<float>, without awaiting it.
      var task = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(24, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
      return task;
    }
    public float get_WeldProcessRun(int timeout, CancellationToken cancel)
    {
      // Blocking tag 24 read with Some(timeout) and Some(cancel). Its float comes straight from
      // Result.Value.
      var task = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(24, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
      var result = task.GetResult();
      return result.Value;
    }
    #endregion

    #region StatemachineActive
    /// <summary>
    /// The StatemachineActive region uses tag 25 for every read and write, with the same clientIdSource/clientIdTarget
    /// addressing as the other regions.
    /// </summary>
    public Task<Result<Unit>> set_StatemachineActiveAsync(float value, CancellationToken cancel)
    {
      var task = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).SetClientTagTaskAsync(25, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
      return task;
    }

    public void set_StatemachineActive(float value, CancellationToken cancel)
    {
      // Blocking tag 25 write with no timeout. Only the caller's token is forwarded.
      var task = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).SetClientTagTaskAsync(25, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
      var result = task.GetResult();
      _ = result.Value;
    }

    public Task<Result<Unit>> set_StatemachineActiveAsync(float value,  int timeout, CancellationToken cancel)
    {
      // Tag 25 write with both the timeout and the token forwarded. The caller gets the raw
      // Task<Result<Unit>>.
      var task = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).SetClientTagTaskAsync(25, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
      return task;
    }
    public void set_StatemachineActive(float value, int timeout, CancellationToken cancel)
    {
      // Blocks the calling thread on the tag 25 write, then reads and drops the Unit Value.
      var task = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).SetClientTagTaskAsync(25, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
      var result = task.GetResult();
      _ = result.Value;
    }


    public Task<Result<float>> get_StatemachineActiveAsync(CancellationToken cancel)
    {
      // Tag 25 read that forwards the token and sets no timeout.
      var task = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(25, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
      return task;
    }

    public float get_StatemachineActive()
    {
      // Passes None for both options, so neither a timeout nor a token from this method limits the
      // blocking tag 25 read.
      var task = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(25, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter();
      var result = task.GetResult();
      return result.Value;
    }

    public Task<Result<float>> get_StatemachineActiveAsync( int timeout, CancellationToken cancel)
    {
      // Returns the tag 25 read task with Some(timeout) and Some(cancel), without awaiting it.
      var task = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(25, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
      return task;
    }
    public float get_StatemachineActive(int timeout, CancellationToken cancel)
    {
      // Blocking tag 25 read with a timeout and a token. The float comes from Result.Value.
      var task = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(25, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
      var result = task.GetResult();
      return result.Value;
    }
    #endregion

    #region vDMaxProcessline
    /// <summary>
    /// Tag numbers are not contiguous: after 25 the regions use 36, 38, 41 and 42, so a region's
    /// tag cannot be derived from its position in this file. Tag 36 appears literally in each
    /// vDMaxProcessline method.
    /// </summary>
    public Task<Result<Unit>> set_vDMaxProcesslineAsync(float value, CancellationToken cancel)
    {
      var task = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).SetClientTagTaskAsync(36, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
      return task;
    }

    public void set_vDMaxProcessline(float value, CancellationToken cancel)
    {
      // Blocking tag 36 write with no timeout. GetResult rethrows any task exception unwrapped.
      var task = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).SetClientTagTaskAsync(36, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
      var result = task.GetResult();
      _ = result.Value;
    }

    public Task<Result<Unit>> set_vDMaxProcesslineAsync(float value,  int timeout, CancellationToken cancel)
    {
      // Tag 36 write that forwards both the timeout and the token, returned without awaiting.
      var task = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).SetClientTagTaskAsync(36, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
      return task;
    }
    public void set_vDMaxProcessline(float value, int timeout, CancellationToken cancel)
    {
      // Blocks on the tag 36 write with Some(timeout), then reads and discards the Unit Value.
      var task = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).SetClientTagTaskAsync(36, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
      var result = task.GetResult();
      _ = result.Value;
    }


    public Task<Result<float>> get_vDMaxProcesslineAsync(CancellationToken cancel)
    {
      // Tag 36 read that forwards the token only. The timeout stays None.
      var task = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(36, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
      return task;
    }

    public float get_vDMaxProcessline()
    {
      // Passes None for both the timeout and the token, so the caller cannot bound this blocking
      // tag 36 read.
      var task = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(36, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter();
      var result = task.GetResult();
      return result.Value;
    }

    public Task<Result<float>> get_vDMaxProcesslineAsync( int timeout, CancellationToken cancel)
    {
      // Returns the tag 36 read task, with both options set, without awaiting it.
      var task = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(36, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
      return task;
    }
    public float get_vDMaxProcessline(int timeout, CancellationToken cancel)
    {
      // Blocking tag 36 read with a timeout and a token. Returns Result.Value.
      var task = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(36, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
      var result = task.GetResult();
      return result.Value;
    }
    #endregion

    #region torchcollision
    public Task<Result<Unit>> set_torchcollisionAsync(float value, CancellationToken cancel)
    {
      // Tag 38 backs every torchcollision method. This overload forwards the token and passes None
      // for the timeout.
      var task = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).SetClientTagTaskAsync(38, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
      return task;
    }

    public void set_torchcollision(float value, CancellationToken cancel)
    {
      // Blocking tag 38 write with no timeout. The Unit payload is read and dropped.
      var task = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).SetClientTagTaskAsync(38, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
      var result = task.GetResult();
      _ = result.Value;
    }

    public Task<Result<Unit>> set_torchcollisionAsync(float value,  int timeout, CancellationToken cancel)
    {
      // Tag 38 write with Some(timeout) and Some(cancel). The caller awaits the returned task and
      // checks its Result.
      var task = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).SetClientTagTaskAsync(38, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
      return task;
    }
    public void set_torchcollision(float value, int timeout, CancellationToken cancel)
    {
      // Blocks the calling thread until the tag 38 write with a timeout finishes.
      var task = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).SetClientTagTaskAsync(38, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
      var result = task.GetResult();
      _ = result.Value;
    }


    public Task<Result<float>> get_torchcollisionAsync(CancellationToken cancel)
    {
      // Tag 38 read that forwards only the token.
      var task = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(38, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
      return task;
    }

    public float get_torchcollision()
    {
      // The None/None options leave this blocking tag 38 read without a caller-side timeout or
      // cancellation.
      var task = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(38, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter();
      var result = task.GetResult();
      return result.Value;
    }

    public Task<Result<float>> get_torchcollisionAsync( int timeout, CancellationToken cancel)
    {
      // Returns the tag 38 read task with the timeout and the token, without awaiting it.
      var task = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(38, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
      return task;
    }
    public float get_torchcollision(int timeout, CancellationToken cancel)
    {
      // Blocking tag 38 read with Some(timeout) and Some(cancel). The float is Result.Value.
      var task = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(38, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
      var result = task.GetResult();
      return result.Value;
    }
    #endregion

    #region dsp_rv_wire
    public Task<Result<Unit>> set_dsp_rv_wireAsync(float value, CancellationToken cancel)
    {
      // Tag 41 backs every dsp_rv_wire method. This async write sets no timeout and forwards the
      // token.
      var task = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).SetClientTagTaskAsync(41, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
      return task;
    }

    public void set_dsp_rv_wire(float value, CancellationToken cancel)
    {
      // Blocking tag 41 write with a None timeout. The Unit Value is read and discarded.
      var task = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).SetClientTagTaskAsync(41, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
      var result = task.GetResult();
      _ = result.Value;
    }

    public Task<Result<Unit>> set_dsp_rv_wireAsync(float value,  int timeout, CancellationToken cancel)
    {
      // Tag 41 write with both the timeout and the token, returned without awaiting.
      var task = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).SetClientTagTaskAsync(41, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
      return task;
    }
    public void set_dsp_rv_wire(float value, int timeout, CancellationToken cancel)
    {
      // Blocks on the tag 41 write with Some(timeout). Exceptions from the task are rethrown
      // directly.
      var task = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).SetClientTagTaskAsync(41, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
      var result = task.GetResult();
      _ = result.Value;
    }


    public Task<Result<float>> get_dsp_rv_wireAsync(CancellationToken cancel)
    {
      // Tag 41 read that forwards the token and passes None for the timeout.
      var task = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(41, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
      return task;
    }

    public float get_dsp_rv_wire()
    {
      // Passes None for both options, so this blocking tag 41 read can be neither timed out nor
      // cancelled through this method.
      var task = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(41, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter();
      var result = task.GetResult();
      return result.Value;
    }

    public Task<Result<float>> get_dsp_rv_wireAsync( int timeout, CancellationToken cancel)
    {
      // Returns the tag 41 read task with both options set, without awaiting it.
      var task = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(41, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
      return task;
    }
    public float get_dsp_rv_wire(int timeout, CancellationToken cancel)
    {
      // Blocking tag 41 read with a timeout and a token. Returns Result.Value.
      var task = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(41, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
      var result = task.GetResult();
      return result.Value;
    }
    #endregion

    #region dsp_rv_power
    /// <summary>
    /// The dsp_rv_power region uses tag 42 with the same clientIdSource/clientIdTarget addressing.
    /// </summary>
    public Task<Result<Unit>> set_dsp_rv_powerAsync(float value, CancellationToken cancel)
    {
      var task = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).SetClientTagTaskAsync(42, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
      return task;
    }

    public void set_dsp_rv_power(float value, CancellationToken cancel)
    {
      // Blocking tag 42 write with no timeout. The Unit payload is read and thrown away.
      var task = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).SetClientTagTaskAsync(42, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
      var result = task.GetResult();
      _ = result.Value;
    }

    public Task<Result<Unit>> set_dsp_rv_powerAsync(float value,  int timeout, CancellationToken cancel)
    {
      // Tag 42 write with Some(timeout) and Some(cancel), returned as the raw task.
      var task = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).SetClientTagTaskAsync(42, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
      return task;
    }
    public void set_dsp_rv_power(float value, int timeout, CancellationToken cancel)
    {
      // Blocks the calling thread on the tag 42 write with a timeout, then reads the Unit Value.
      var task = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).SetClientTagTaskAsync(42, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
      var result = task.GetResult();
      _ = result.Value;
    }


    public Task<Result<float>> get_dsp_rv_powerAsync(CancellationToken cancel)
    {
      // Tag 42 read that forwards the token only.
      var task = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(42, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
      return task;
    }

    public float get_dsp_rv_power()
    {
      // None for both the timeout and the token, so this blocking tag 42 read runs until
      // GetClientTagTaskAsync completes.
      var task = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(42, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter();
      var result = task.GetResult();
      return result.Value;
    }

    public Task<Result<float>> get_dsp_rv_powerAsync( int timeout, CancellationToken cancel)
    {
      // Returns the tag 42 read task with both the timeout and the token set. The caller awaits it
      // and reads the float from the Result.
      var task = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(42, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
      return task;
    }
    #endregion

  }
}
