/*
 * Exposes eight float tags of a connection, numbered 118 through 125, as getter and setter methods
 * on a partial device class, so callers never handle the tag numbers. Every method forwards to
 * SetClientTagTaskAsync or GetClientTagTaskAsync on this.mcu.cnn, passing the tag number first and
 * then the same clientIdSource and clientIdTarget fields. Async forms return the Result task as it
 * is, while blocking forms wait with GetAwaiter().GetResult() and then read Value. Timeout and
 * cancellation travel as FSharpOption values, where a null argument is F#'s None.
 */
namespace TelmeRixTypesCSharp.Devices
{
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using Microsoft.FSharp;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Reflection;

public partial class Prozessregler_Spider : IDisposable
{
    /// <summary>
    /// Blocks until the write of tag 118 finishes; both timeout and token are wrapped in Some, so
    /// the connection receives each as a present option.
    /// </summary>
    public void set_dspC6(float value, int timeout, CancellationToken cancel)
    {
        // GetAwaiter().GetResult() rethrows a faulted task's own exception instead of wrapping it
        // in an AggregateException, so callers can catch the connection's exception type directly.
        var res = this.mcu.cnn.SetClientTagTaskAsync(118, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
        // Value is read only for its effect on the Result. The Unit it yields is discarded, so
        // this setter returns nothing even when the write succeeds.
        var _ = res.Value;
    }

    /// <summary>
    /// Only the token is wrapped; the timeout goes as null (None), so no timeout value is supplied.
    /// The Result is handed back unopened, so the caller must inspect it, because nothing here
    /// reads Value.
    /// </summary>
    public Task<ZenroTra.Result<float>> get_dspC6Async(CancellationToken cancel)
    {              return this.mcu.cnn.GetClientTagTaskAsync(118, this.clientIdSource, this.clientIdTarget,null, FSharpOption<CancellationToken>.Some(cancel)); 
    }

    /// <summary>
    /// Both options are null, so neither a timeout nor a cancellation token reaches the read. The
    /// calling thread waits for however long the connection's task takes.
    /// </summary>
    public float get_dspC6()
    {              var res = this.mcu.cnn.GetClientTagTaskAsync(118, this.clientIdSource, this.clientIdTarget,null,null).GetAwaiter().GetResult();
              // Unwraps the float, so whatever Value does for an unsuccessful read happens inside
              // this getter rather than in caller code holding a Result.
              return res.Value; 
    }

    /// <summary>
    /// Reads the same tag 118 as the token-only overload, but passes the timeout as Some(timeout)
    /// as well.
    /// </summary>
    public Task<ZenroTra.Result<float>> get_dspC6Async(int timeout, CancellationToken cancel)
    {              return this.mcu.cnn.GetClientTagTaskAsync(118, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)); 
    }

    /// <summary>
    /// The blocking counterpart of the timeout overload above; it waits on the same task and then
    /// returns its Value.
    /// </summary>
    public float get_dspC6(int timeout, CancellationToken cancel)
    {              var res = this.mcu.cnn.GetClientTagTaskAsync(118, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
              return res.Value; 
    }

    /// <summary>
    /// Tag numbers follow the name's suffix plus 112: dspC7 gives 7 + 112 = 119, and the same
    /// offset holds from dspC6 at 118 to dspC13 at 125. Any method added to this run must keep that
    /// pairing, or a name will address another tag's value.
    /// </summary>
    public Task<ZenroTra.Result<Unit>> set_dspC7Async(float value, CancellationToken cancel)
    {              return this.mcu.cnn.SetClientTagTaskAsync(119, value, this.clientIdSource, this.clientIdTarget,null, FSharpOption<CancellationToken>.Some(cancel)); 
    }

    /// <summary>
    /// Blocking write of tag 119 with no timeout option. Only the token, or the task finishing,
    /// ends the wait.
    /// </summary>
    public void set_dspC7(float value, CancellationToken cancel)
    {
        var res = this.mcu.cnn.SetClientTagTaskAsync(119, value, this.clientIdSource, this.clientIdTarget,null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
        // The Unit from Value is thrown away; the read is kept so that the result of the write is
        // observed before the method returns.
        var _ = res.Value;
    }

    /// <summary>
    /// Both options are present here. The Result&lt;Unit&gt; carries no data on success, so a
    /// caller learns whether the write failed only by examining the returned Result.
    /// </summary>
    public Task<ZenroTra.Result<Unit>> set_dspC7Async(float value, int timeout, CancellationToken cancel)
    {              return this.mcu.cnn.SetClientTagTaskAsync(119, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)); 
    }

    /// <summary>
    /// Waits synchronously on the same call as set_dspC7Async(value, timeout, cancel), so the same
    /// timeout and token apply to the blocking wait.
    /// </summary>
    public void set_dspC7(float value, int timeout, CancellationToken cancel)
    {
        var res = this.mcu.cnn.SetClientTagTaskAsync(119, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
        var _ = res.Value;
    }

    /// <summary>
    /// Asynchronous read of tag 119 with a token but no timeout; the caller receives
    /// Result&lt;float&gt; and decides how to handle failure.
    /// </summary>
    public Task<ZenroTra.Result<float>> get_dspC7Async(CancellationToken cancel)
    {              return this.mcu.cnn.GetClientTagTaskAsync(119, this.clientIdSource, this.clientIdTarget,null, FSharpOption<CancellationToken>.Some(cancel)); 
    }

    /// <summary>
    /// The parameterless getter supplies neither option, so it cannot be cancelled from the calling
    /// side.
    /// </summary>
    public float get_dspC7()
    {              var res = this.mcu.cnn.GetClientTagTaskAsync(119, this.clientIdSource, this.clientIdTarget,null,null).GetAwaiter().GetResult();
              return res.Value; 
    }

    /// <summary>
    /// Passes the timeout and the token together and leaves the Result for the caller.
    /// </summary>
    public Task<ZenroTra.Result<float>> get_dspC7Async(int timeout, CancellationToken cancel)
    {              return this.mcu.cnn.GetClientTagTaskAsync(119, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)); 
    }

    /// <summary>
    /// Blocks on the timed read of tag 119 and returns the float taken from Value.
    /// </summary>
    public float get_dspC7(int timeout, CancellationToken cancel)
    {              var res = this.mcu.cnn.GetClientTagTaskAsync(119, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
              return res.Value; 
    }

    /// <summary>
    /// dspC8 maps to tag 120 (8 + 112). Its eight methods repeat dspC7's pattern of async and
    /// blocking, with and without timeout.
    /// </summary>
    public Task<ZenroTra.Result<Unit>> set_dspC8Async(float value, CancellationToken cancel)
    {              return this.mcu.cnn.SetClientTagTaskAsync(120, value, this.clientIdSource, this.clientIdTarget,null, FSharpOption<CancellationToken>.Some(cancel)); 
    }

    /// <summary>
    /// Blocking write of tag 120. The token is the only option passed, and the timeout argument
    /// stays null.
    /// </summary>
    public void set_dspC8(float value, CancellationToken cancel)
    {
        var res = this.mcu.cnn.SetClientTagTaskAsync(120, value, this.clientIdSource, this.clientIdTarget,null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
        var _ = res.Value;
    }

    /// <summary>
    /// Returns the write task for tag 120 with the timeout and token both set in Some.
    /// </summary>
    public Task<ZenroTra.Result<Unit>> set_dspC8Async(float value, int timeout, CancellationToken cancel)
    {              return this.mcu.cnn.SetClientTagTaskAsync(120, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)); 
    }

    /// <summary>
    /// Synchronous form of the timed write; reading Value afterwards makes the Result's outcome
    /// take effect before control returns.
    /// </summary>
    public void set_dspC8(float value, int timeout, CancellationToken cancel)
    {
        var res = this.mcu.cnn.SetClientTagTaskAsync(120, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
        var _ = res.Value;
    }

    /// <summary>
    /// Reads tag 120 asynchronously with cancellation but no timeout.
    /// </summary>
    public Task<ZenroTra.Result<float>> get_dspC8Async(CancellationToken cancel)
    {              return this.mcu.cnn.GetClientTagTaskAsync(120, this.clientIdSource, this.clientIdTarget,null, FSharpOption<CancellationToken>.Some(cancel)); 
    }

    /// <summary>
    /// Passing null for both options means the read of tag 120 runs with no caller-supplied limit
    /// of either kind.
    /// </summary>
    public float get_dspC8()
    {              var res = this.mcu.cnn.GetClientTagTaskAsync(120, this.clientIdSource, this.clientIdTarget,null,null).GetAwaiter().GetResult();
              return res.Value; 
    }

    /// <summary>
    /// Timed and cancellable read of tag 120, returned as an unopened Result&lt;float&gt;.
    /// </summary>
    public Task<ZenroTra.Result<float>> get_dspC8Async(int timeout, CancellationToken cancel)
    {              return this.mcu.cnn.GetClientTagTaskAsync(120, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)); 
    }

    /// <summary>
    /// Blocks on the timed read and unwraps Value, so the float comes back only through that
    /// property.
    /// </summary>
    public float get_dspC8(int timeout, CancellationToken cancel)
    {              var res = this.mcu.cnn.GetClientTagTaskAsync(120, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
              return res.Value; 
    }

    /// <summary>
    /// dspC9 addresses tag 121 (9 + 112); value is sent as a float with no timeout option.
    /// </summary>
    public Task<ZenroTra.Result<Unit>> set_dspC9Async(float value, CancellationToken cancel)
    {              return this.mcu.cnn.SetClientTagTaskAsync(121, value, this.clientIdSource, this.clientIdTarget,null, FSharpOption<CancellationToken>.Some(cancel)); 
    }

    /// <summary>
    /// Blocking write of tag 121 with a token only; the Unit from Value is discarded afterwards.
    /// </summary>
    public void set_dspC9(float value, CancellationToken cancel)
    {
        var res = this.mcu.cnn.SetClientTagTaskAsync(121, value, this.clientIdSource, this.clientIdTarget,null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
        var _ = res.Value;
    }

    /// <summary>
    /// Timed asynchronous write of tag 121; the task resolves to Result&lt;Unit&gt;.
    /// </summary>
    public Task<ZenroTra.Result<Unit>> set_dspC9Async(float value, int timeout, CancellationToken cancel)
    {              return this.mcu.cnn.SetClientTagTaskAsync(121, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)); 
    }

    /// <summary>
    /// Waits for the timed write of tag 121, then reads Value.
    /// </summary>
    public void set_dspC9(float value, int timeout, CancellationToken cancel)
    {
        var res = this.mcu.cnn.SetClientTagTaskAsync(121, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
        var _ = res.Value;
    }

    /// <summary>
    /// Asynchronous read of tag 121 with no timeout.
    /// </summary>
    public Task<ZenroTra.Result<float>> get_dspC9Async(CancellationToken cancel)
    {              return this.mcu.cnn.GetClientTagTaskAsync(121, this.clientIdSource, this.clientIdTarget,null, FSharpOption<CancellationToken>.Some(cancel)); 
    }

    /// <summary>
    /// Untimed, uncancellable read of tag 121 that blocks the caller.
    /// </summary>
    public float get_dspC9()
    {              var res = this.mcu.cnn.GetClientTagTaskAsync(121, this.clientIdSource, this.clientIdTarget,null,null).GetAwaiter().GetResult();
              return res.Value; 
    }

    /// <summary>
    /// Timed asynchronous read of tag 121; the caller checks the Result.
    /// </summary>
    public Task<ZenroTra.Result<float>> get_dspC9Async(int timeout, CancellationToken cancel)
    {              return this.mcu.cnn.GetClientTagTaskAsync(121, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)); 
    }

    /// <summary>
    /// Blocking timed read of tag 121 returning the unwrapped float.
    /// </summary>
    public float get_dspC9(int timeout, CancellationToken cancel)
    {              var res = this.mcu.cnn.GetClientTagTaskAsync(121, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
              return res.Value; 
    }

    /// <summary>
    /// Worked example of the offset: dspC10 gives 10 + 112 = 122, which is the tag number used by
    /// all eight dspC10 methods.
    /// </summary>
    public Task<ZenroTra.Result<Unit>> set_dspC10Async(float value, CancellationToken cancel)
    {              return this.mcu.cnn.SetClientTagTaskAsync(122, value, this.clientIdSource, this.clientIdTarget,null, FSharpOption<CancellationToken>.Some(cancel)); 
    }

    /// <summary>
    /// Blocking write of tag 122; only cancellation is supplied.
    /// </summary>
    public void set_dspC10(float value, CancellationToken cancel)
    {
        var res = this.mcu.cnn.SetClientTagTaskAsync(122, value, this.clientIdSource, this.clientIdTarget,null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
        var _ = res.Value;
    }

    /// <summary>
    /// Timed asynchronous write of tag 122.
    /// </summary>
    public Task<ZenroTra.Result<Unit>> set_dspC10Async(float value, int timeout, CancellationToken cancel)
    {              return this.mcu.cnn.SetClientTagTaskAsync(122, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)); 
    }

    /// <summary>
    /// Blocking timed write of tag 122; Value is read and discarded.
    /// </summary>
    public void set_dspC10(float value, int timeout, CancellationToken cancel)
    {
        var res = this.mcu.cnn.SetClientTagTaskAsync(122, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
        var _ = res.Value;
    }

    /// <summary>
    /// Asynchronous untimed read of tag 122.
    /// </summary>
    public Task<ZenroTra.Result<float>> get_dspC10Async(CancellationToken cancel)
    {              return this.mcu.cnn.GetClientTagTaskAsync(122, this.clientIdSource, this.clientIdTarget,null, FSharpOption<CancellationToken>.Some(cancel)); 
    }

    /// <summary>
    /// Blocking read of tag 122 with both options null.
    /// </summary>
    public float get_dspC10()
    {              var res = this.mcu.cnn.GetClientTagTaskAsync(122, this.clientIdSource, this.clientIdTarget,null,null).GetAwaiter().GetResult();
              return res.Value; 
    }

    /// <summary>
    /// Timed asynchronous read of tag 122.
    /// </summary>
    public Task<ZenroTra.Result<float>> get_dspC10Async(int timeout, CancellationToken cancel)
    {              return this.mcu.cnn.GetClientTagTaskAsync(122, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)); 
    }

    /// <summary>
    /// Blocking timed read of tag 122, unwrapped through Value.
    /// </summary>
    public float get_dspC10(int timeout, CancellationToken cancel)
    {              var res = this.mcu.cnn.GetClientTagTaskAsync(122, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
              return res.Value; 
    }

    /// <summary>
    /// dspC11 maps to tag 123 (11 + 112); same argument order: tag, value, clientIdSource,
    /// clientIdTarget, timeout, token.
    /// </summary>
    public Task<ZenroTra.Result<Unit>> set_dspC11Async(float value, CancellationToken cancel)
    {              return this.mcu.cnn.SetClientTagTaskAsync(123, value, this.clientIdSource, this.clientIdTarget,null, FSharpOption<CancellationToken>.Some(cancel)); 
    }

    public void set_dspC11(float value, CancellationToken cancel)
    {
        // The blocking wait makes the write of tag 123 finish before the method returns.
        var res = this.mcu.cnn.SetClientTagTaskAsync(123, value, this.clientIdSource, this.clientIdTarget,null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
        var _ = res.Value;
    }

    /// <summary>
    /// Timed asynchronous write of tag 123.
    /// </summary>
    public Task<ZenroTra.Result<Unit>> set_dspC11Async(float value, int timeout, CancellationToken cancel)
    {              return this.mcu.cnn.SetClientTagTaskAsync(123, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)); 
    }

    public void set_dspC11(float value, int timeout, CancellationToken cancel)
    {
        var res = this.mcu.cnn.SetClientTagTaskAsync(123, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
        var _ = res.Value;
    }

    /// <summary>
    /// Asynchronous read of tag 123 with no timeout.
    /// </summary>
    public Task<ZenroTra.Result<float>> get_dspC11Async(CancellationToken cancel)
    {              return this.mcu.cnn.GetClientTagTaskAsync(123, this.clientIdSource, this.clientIdTarget,null, FSharpOption<CancellationToken>.Some(cancel)); 
    }

    /// <summary>
    /// Blocking read of tag 123 without timeout or token.
    /// </summary>
    public float get_dspC11()
    {              var res = this.mcu.cnn.GetClientTagTaskAsync(123, this.clientIdSource, this.clientIdTarget,null,null).GetAwaiter().GetResult();
              return res.Value; 
    }

    /// <summary>
    /// Timed asynchronous read of tag 123.
    /// </summary>
    public Task<ZenroTra.Result<float>> get_dspC11Async(int timeout, CancellationToken cancel)
    {              return this.mcu.cnn.GetClientTagTaskAsync(123, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)); 
    }

    /// <summary>
    /// Blocking timed read of tag 123, returning Value.
    /// </summary>
    public float get_dspC11(int timeout, CancellationToken cancel)
    {              var res = this.mcu.cnn.GetClientTagTaskAsync(123, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
              return res.Value; 
    }

    /// <summary>
    /// dspC12 maps to tag 124 (12 + 112).
    /// </summary>
    public Task<ZenroTra.Result<Unit>> set_dspC12Async(float value, CancellationToken cancel)
    {              return this.mcu.cnn.SetClientTagTaskAsync(124, value, this.clientIdSource, this.clientIdTarget,null, FSharpOption<CancellationToken>.Some(cancel)); 
    }

    public void set_dspC12(float value, CancellationToken cancel)
    {
        // Blocking write of tag 124 with a token only; the Unit is discarded.
        var res = this.mcu.cnn.SetClientTagTaskAsync(124, value, this.clientIdSource, this.clientIdTarget,null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
        var _ = res.Value;
    }

    /// <summary>
    /// Timed asynchronous write of tag 124.
    /// </summary>
    public Task<ZenroTra.Result<Unit>> set_dspC12Async(float value, int timeout, CancellationToken cancel)
    {              return this.mcu.cnn.SetClientTagTaskAsync(124, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)); 
    }

    /// <summary>
    /// Blocking timed write of tag 124.
    /// </summary>
    public void set_dspC12(float value, int timeout, CancellationToken cancel)
    {
        var res = this.mcu.cnn.SetClientTagTaskAsync(124, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
        var _ = res.Value;
    }

    /// <summary>
    /// Asynchronous untimed read of tag 124.
    /// </summary>
    public Task<ZenroTra.Result<float>> get_dspC12Async(CancellationToken cancel)
    {              return this.mcu.cnn.GetClientTagTaskAsync(124, this.clientIdSource, this.clientIdTarget,null, FSharpOption<CancellationToken>.Some(cancel)); 
    }

    /// <summary>
    /// Blocking read of tag 124 with both options null.
    /// </summary>
    public float get_dspC12()
    {              var res = this.mcu.cnn.GetClientTagTaskAsync(124, this.clientIdSource, this.clientIdTarget,null,null).GetAwaiter().GetResult();
              return res.Value; 
    }

    /// <summary>
    /// Timed asynchronous read of tag 124.
    /// </summary>
    public Task<ZenroTra.Result<float>> get_dspC12Async(int timeout, CancellationToken cancel)
    {              return this.mcu.cnn.GetClientTagTaskAsync(124, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)); 
    }

    /// <summary>
    /// Blocking timed read of tag 124, unwrapped through Value.
    /// </summary>
    public float get_dspC12(int timeout, CancellationToken cancel)
    {              var res = this.mcu.cnn.GetClientTagTaskAsync(124, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
              return res.Value; 
    }

    /// <summary>
    /// dspC13 maps to tag 125 (13 + 112), the highest tag number in this run; the write goes
    /// without a timeout option.
    /// </summary>
    public Task<ZenroTra.Result<Unit>> set_dspC13Async(float value, CancellationToken cancel)
    {              return this.mcu.cnn.SetClientTagTaskAsync(125, value, this.clientIdSource, this.clientIdTarget,null, FSharpOption<CancellationToken>.Some(cancel)); 
    }

    /// <summary>
    /// Blocking write of tag 125 with only the token. It waits on the same call that
    /// set_dspC13Async returns, then reads Value and discards the Unit.
    /// </summary>
    public void set_dspC13(float value, CancellationToken cancel)
    {
        var res = this.mcu.cnn.SetClientTagTaskAsync(125, value, this.clientIdSource, this.clientIdTarget,null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
        var _ = res.Value;
    }
}

}
