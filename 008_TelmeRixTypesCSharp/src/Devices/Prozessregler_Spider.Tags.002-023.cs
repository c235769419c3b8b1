/*
 * Reads and writes numbered tags on a device through the connection held by mcu, as typed get and
 * set methods. Every method takes mcu.cnn, casts it to ITelmeRixClientCommunicationCS, and
 * forwards the tag number, clientIdSource and clientIdTarget to SetClientTagTaskAsync or
 * GetClientTagTaskAsync. The asynchronous variants return the connection's Task<Result<...>>
 * without awaiting it. The blocking variants wait on that task and read Value. The methods keep no
 * state of their own and need no call order; they only read mcu, clientIdSource and clientIdTarget
 * on each call.
 */
using System;
using System.Threading;
using Microsoft.FSharp.Core;using Operators = Microsoft.FSharp.Core.Operators;
using System.Threading.Tasks;
using ZenroTra;

namespace TelmeRixTypesCSharp.Devices
{
// Prozessregler_Spider
    public partial class Prozessregler_Spider : IDisposable
{
    /// <summary>
    /// Writes any numbered value. The call blocks on .Result, so a failure surfaces wrapped in an
    /// AggregateException rather than as the original exception. The Result returned by the
    /// connection is read through Value.
    /// </summary>
    public void setTag(uint tagNumber, float value, int timeout, CancellationToken cancel)
    {
        // The connection is reached through mcu on every call, not cached. A change to mcu or its
        // cnn takes effect on the next call.
        Steuerungseinheit_MCU controlUnit = mcu;
        // The uint tag number is cast to int, so in the default unchecked context 4294967295
        // arrives as -1, and any value above 2147483647 turns negative instead of throwing.
        // Timeout and token are both wrapped in Some, so the connection receives both as set.
        _ = ((ITelmeRixClientCommunicationCS)controlUnit.cnn).SetClientTagTaskAsync((int)tagNumber, value, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).Result.Value;

    }
    
    /// <summary>
    /// Hands back the connection's task unawaited, so any failure shows up only when the caller
    /// awaits it or inspects the Result. Passing null for the timeout is the F# representation of
    /// None, so no timeout is sent. Only the token is supplied.
    /// </summary>
    public Task<Result<float>> getTagAsync(uint tagNumber, CancellationToken cancel)
    {
        // The field is read once into a local, so the cast and the call below use the same control
        // unit even if mcu is reassigned while this runs.
        Steuerungseinheit_MCU controlUnit = mcu;
        return ((ITelmeRixClientCommunicationCS)controlUnit.cnn).GetClientTagTaskAsync((int)tagNumber, clientIdSource, clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Waits with .Result, like setTag and unlike the named getters below, which use
    /// GetAwaiter().GetResult(). A faulted task therefore throws AggregateException with the cause
    /// in InnerException, so a catch for a specific exception type will not match here.
    /// </summary>
    public float getTag(uint tagNumber, CancellationToken cancel)
    {
        Steuerungseinheit_MCU controlUnit = mcu;
        // getTag(7, cancel) reads the same tag as get_gas1outputAsync(cancel), but it blocks the
        // calling thread until the task completes and returns Value directly.
        return ((ITelmeRixClientCommunicationCS)controlUnit.cnn).GetClientTagTaskAsync((int)tagNumber, clientIdSource, clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
    }
    /// <summary>
    /// Identical to the overload above except that the timeout goes through as Some(timeout), so
    /// the caller's limit reaches the connection. The task is still returned unawaited.
    /// </summary>
    public Task<Result<float>> getTagAsync(uint tagNumber, int timeout, CancellationToken cancel)
    {
        Steuerungseinheit_MCU controlUnit = mcu;
        return ((ITelmeRixClientCommunicationCS)controlUnit.cnn).GetClientTagTaskAsync((int)tagNumber, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Blocks like the untimed getTag and uses the same .Result wait, so exceptions arrive wrapped
    /// in AggregateException. The timeout and the token are both forwarded as Some.
    /// </summary>
    public float getTag(uint tagNumber, int timeout, CancellationToken cancel)
    {
        Steuerungseinheit_MCU controlUnit = mcu;
        return ((ITelmeRixClientCommunicationCS)controlUnit.cnn).GetClientTagTaskAsync((int)tagNumber, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
    }
    /// <summary>
    /// Tag 2 is written as a literal in all eight cooler filter time methods below. Renumbering
    /// this tag means changing every one of them, and the generic getTag and setTag with 2 must
    /// still reach the same tag.
    /// </summary>
    public Task<Result<Unit>> set_cooler_filtertimeAsync(float value, CancellationToken cancel)
    {
        Steuerungseinheit_MCU controlUnit = mcu;
        return ((ITelmeRixClientCommunicationCS)controlUnit.cnn).SetClientTagTaskAsync(2, value, clientIdSource, clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// GetAwaiter().GetResult() rethrows the task's own exception rather than an
    /// AggregateException, unlike setTag. The Result&lt;Unit&gt; is then read through Value, so the
    /// call returns only once the write task has completed.
    /// </summary>
    public void set_cooler_filtertime(float value, CancellationToken cancel)
    {
        Steuerungseinheit_MCU controlUnit = mcu;
        var x = ((ITelmeRixClientCommunicationCS)controlUnit.cnn).SetClientTagTaskAsync(2, value, clientIdSource, clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }
    /// <summary>
    /// Returns the write task unawaited. The timeout travels as Some(timeout), and the token is
    /// forwarded as well.
    /// </summary>
    public Task<Result<Unit>> set_cooler_filtertimeAsync(float value, int timeout, CancellationToken cancel)
    {
        Steuerungseinheit_MCU controlUnit = mcu;
        return ((ITelmeRixClientCommunicationCS)controlUnit.cnn).SetClientTagTaskAsync(2, value, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// The blocking twin of the overload above, with the same GetAwaiter().GetResult() unwrapping
    /// and the same Value read after the write completes.
    /// </summary>
    public void set_cooler_filtertime(float value, int timeout, CancellationToken cancel)
    {
        Steuerungseinheit_MCU controlUnit = mcu;
        var x = ((ITelmeRixClientCommunicationCS)controlUnit.cnn).SetClientTagTaskAsync(2, value, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }
    /// <summary>
    /// The read counterpart of the tag 2 setters. It returns Task&lt;Result&lt;float&gt;&gt; from
    /// the connection unchanged and sends no timeout.
    /// </summary>
    public Task<Result<float>> get_cooler_filtertimeAsync(CancellationToken cancel)
    {
        Steuerungseinheit_MCU controlUnit = mcu;
        return ((ITelmeRixClientCommunicationCS)controlUnit.cnn).GetClientTagTaskAsync(2, clientIdSource, clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// This overload takes no token. Both options are passed as null (None), so nothing here can
    /// cancel the read or limit its duration, and the calling thread waits for however long the
    /// connection takes.
    /// </summary>
    public float get_cooler_filtertime()
    {
        Steuerungseinheit_MCU controlUnit = mcu;
        return ((ITelmeRixClientCommunicationCS)controlUnit.cnn).GetClientTagTaskAsync(2, clientIdSource, clientIdTarget, null, null).GetAwaiter().GetResult().Value;
    }
    public Task<Result<float>> get_cooler_filtertimeAsync(int timeout, CancellationToken cancel)
    {
        Steuerungseinheit_MCU controlUnit = mcu;
        return ((ITelmeRixClientCommunicationCS)controlUnit.cnn).GetClientTagTaskAsync(2, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// With a timeout and a token, this is the bounded blocking read for tag 2. A fault is rethrown
    /// unwrapped, as in the other GetAwaiter-based methods.
    /// </summary>
    public float get_cooler_filtertime(int timeout, CancellationToken cancel)
    {
        Steuerungseinheit_MCU controlUnit = mcu;
        return ((ITelmeRixClientCommunicationCS)controlUnit.cnn).GetClientTagTaskAsync(2, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }
    /// <summary>
    /// Tag 5 begins here and follows the same eight-method pattern as tag 2. Only the literal
    /// number differs, so every method in this group must stay on 5.
    /// </summary>
    public Task<Result<Unit>> set_TorchSwitchAsync(float value, CancellationToken cancel)
    {
        Steuerungseinheit_MCU controlUnit = mcu;
        return ((ITelmeRixClientCommunicationCS)controlUnit.cnn).SetClientTagTaskAsync(5, value, clientIdSource, clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Blocks until the write of tag 5 finishes and reads Value of the Result&lt;Unit&gt;. The
    /// token is forwarded, and no timeout is sent.
    /// </summary>
    public void set_TorchSwitch(float value, CancellationToken cancel)
    {
        Steuerungseinheit_MCU controlUnit = mcu;
        var x = ((ITelmeRixClientCommunicationCS)controlUnit.cnn).SetClientTagTaskAsync(5, value, clientIdSource, clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }
    public Task<Result<Unit>> set_TorchSwitchAsync(float value, int timeout, CancellationToken cancel)
    {
        Steuerungseinheit_MCU controlUnit = mcu;
        return ((ITelmeRixClientCommunicationCS)controlUnit.cnn).SetClientTagTaskAsync(5, value, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }
    public void set_TorchSwitch(float value, int timeout, CancellationToken cancel)
    {
        Steuerungseinheit_MCU controlUnit = mcu;
        var x = ((ITelmeRixClientCommunicationCS)controlUnit.cnn).SetClientTagTaskAsync(5, value, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }
    /// <summary>
    /// Returns the read task for tag 5 unawaited. Calling getTagAsync(5, cancel) produces the same
    /// request.
    /// </summary>
    public Task<Result<float>> get_TorchSwitchAsync(CancellationToken cancel)
    {
        Steuerungseinheit_MCU controlUnit = mcu;
        return ((ITelmeRixClientCommunicationCS)controlUnit.cnn).GetClientTagTaskAsync(5, clientIdSource, clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Like get_cooler_filtertime(), this passes null for both the timeout and the token. The read
    /// therefore cannot be cancelled or time-limited from this side, and the caller blocks until
    /// the connection finishes.
    /// </summary>
    public float get_TorchSwitch()
    {
        Steuerungseinheit_MCU controlUnit = mcu;
        return ((ITelmeRixClientCommunicationCS)controlUnit.cnn).GetClientTagTaskAsync(5, clientIdSource, clientIdTarget, null, null).GetAwaiter().GetResult().Value;
    }
    public Task<Result<float>> get_TorchSwitchAsync(int timeout, CancellationToken cancel)
    {
        Steuerungseinheit_MCU controlUnit = mcu;
        return ((ITelmeRixClientCommunicationCS)controlUnit.cnn).GetClientTagTaskAsync(5, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// The bounded blocking read for tag 5. Both the timeout and the token are wrapped in Some
    /// before being forwarded.
    /// </summary>
    public float get_TorchSwitch(int timeout, CancellationToken cancel)
    {
        Steuerungseinheit_MCU controlUnit = mcu;
        return ((ITelmeRixClientCommunicationCS)controlUnit.cnn).GetClientTagTaskAsync(5, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }
    /// <summary>
    /// Tag 7 starts the next group. Every method in it passes 7 to the connection, and they differ
    /// only in direction, blocking and whether a timeout is sent.
    /// </summary>
    public Task<Result<Unit>> set_gas1outputAsync(float value, CancellationToken cancel)
    {
        Steuerungseinheit_MCU controlUnit = mcu;
        return ((ITelmeRixClientCommunicationCS)controlUnit.cnn).SetClientTagTaskAsync(7, value, clientIdSource, clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Waits for the write of tag 7 with GetAwaiter().GetResult(), so a fault surfaces as the
    /// original exception, and then reads Value.
    /// </summary>
    public void set_gas1output(float value, CancellationToken cancel)
    {
        Steuerungseinheit_MCU controlUnit = mcu;
        var x = ((ITelmeRixClientCommunicationCS)controlUnit.cnn).SetClientTagTaskAsync(7, value, clientIdSource, clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }
    public Task<Result<Unit>> set_gas1outputAsync(float value, int timeout, CancellationToken cancel)
    {
        Steuerungseinheit_MCU controlUnit = mcu;
        return ((ITelmeRixClientCommunicationCS)controlUnit.cnn).SetClientTagTaskAsync(7, value, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }
    public void set_gas1output(float value, int timeout, CancellationToken cancel)
    {
        Steuerungseinheit_MCU controlUnit = mcu;
        var x = ((ITelmeRixClientCommunicationCS)controlUnit.cnn).SetClientTagTaskAsync(7, value, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }
    public Task<Result<float>> get_gas1outputAsync(CancellationToken cancel)
    {
        Steuerungseinheit_MCU controlUnit = mcu;
        return ((ITelmeRixClientCommunicationCS)controlUnit.cnn).GetClientTagTaskAsync(7, clientIdSource, clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Passes null for both options, as the other parameterless getters do, so this read of tag 7
    /// runs with no timeout and no cancellation from here.
    /// </summary>
    public float get_gas1output()
    {
        Steuerungseinheit_MCU controlUnit = mcu;
        return ((ITelmeRixClientCommunicationCS)controlUnit.cnn).GetClientTagTaskAsync(7, clientIdSource, clientIdTarget, null, null).GetAwaiter().GetResult().Value;
    }
    public Task<Result<float>> get_gas1outputAsync(int timeout, CancellationToken cancel)
    {
        Steuerungseinheit_MCU controlUnit = mcu;
        return ((ITelmeRixClientCommunicationCS)controlUnit.cnn).GetClientTagTaskAsync(7, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }
    public float get_gas1output(int timeout, CancellationToken cancel)
    {
        Steuerungseinheit_MCU controlUnit = mcu;
        return ((ITelmeRixClientCommunicationCS)controlUnit.cnn).GetClientTagTaskAsync(7, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }
    /// <summary>
    /// Tag 20 uses the same eight-method layout. The literal 20 appears in each method, so a change
    /// to the tag number must be made in all of them.
    /// </summary>
    public Task<Result<Unit>> set_dsp_rv_currentAsync(float value, CancellationToken cancel)
    {
        Steuerungseinheit_MCU controlUnit = mcu;
        return ((ITelmeRixClientCommunicationCS)controlUnit.cnn).SetClientTagTaskAsync(20, value, clientIdSource, clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Blocks until the write of tag 20 completes, forwarding the token but no timeout, and then
    /// reads Value of the Result&lt;Unit&gt;.
    /// </summary>
    public void set_dsp_rv_current(float value, CancellationToken cancel)
    {
        Steuerungseinheit_MCU controlUnit = mcu;
        var x = ((ITelmeRixClientCommunicationCS)controlUnit.cnn).SetClientTagTaskAsync(20, value, clientIdSource, clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }
    public Task<Result<Unit>> set_dsp_rv_currentAsync(float value, int timeout, CancellationToken cancel)
    {
        Steuerungseinheit_MCU controlUnit = mcu;
        return ((ITelmeRixClientCommunicationCS)controlUnit.cnn).SetClientTagTaskAsync(20, value, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }
    public void set_dsp_rv_current(float value, int timeout, CancellationToken cancel)
    {
        Steuerungseinheit_MCU controlUnit = mcu;
        var x = ((ITelmeRixClientCommunicationCS)controlUnit.cnn).SetClientTagTaskAsync(20, value, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }
    public Task<Result<float>> get_dsp_rv_currentAsync(CancellationToken cancel)
    {
        Steuerungseinheit_MCU controlUnit = mcu;
        return ((ITelmeRixClientCommunicationCS)controlUnit.cnn).GetClientTagTaskAsync(20, clientIdSource, clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// The unbounded blocking read of tag 20. With null for both the timeout and the token, the
    /// caller has no way to stop waiting.
    /// </summary>
    public float get_dsp_rv_current()
    {
        Steuerungseinheit_MCU controlUnit = mcu;
        return ((ITelmeRixClientCommunicationCS)controlUnit.cnn).GetClientTagTaskAsync(20, clientIdSource, clientIdTarget, null, null).GetAwaiter().GetResult().Value;
    }
    public Task<Result<float>> get_dsp_rv_currentAsync(int timeout, CancellationToken cancel)
    {
        Steuerungseinheit_MCU controlUnit = mcu;
        return ((ITelmeRixClientCommunicationCS)controlUnit.cnn).GetClientTagTaskAsync(20, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// The bounded blocking read of tag 20. The caller's timeout and token are forwarded as Some.
    /// </summary>
    public float get_dsp_rv_current(int timeout, CancellationToken cancel)
    {
        Steuerungseinheit_MCU controlUnit = mcu;
        return ((ITelmeRixClientCommunicationCS)controlUnit.cnn).GetClientTagTaskAsync(20, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }
    /// <summary>
    /// Tag 21 repeats the pattern. Note that the numbers here are consecutive, 20, 21, 22 and 23,
    /// but each is a literal, so nothing derives one from another.
    /// </summary>
    public Task<Result<Unit>> set_dsp_rv_voltageAsync(float value, CancellationToken cancel)
    {
        Steuerungseinheit_MCU controlUnit = mcu;
        return ((ITelmeRixClientCommunicationCS)controlUnit.cnn).SetClientTagTaskAsync(21, value, clientIdSource, clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Forwards the float unchanged as the value of tag 21 and waits for the write to finish before
    /// reading Value.
    /// </summary>
    public void set_dsp_rv_voltage(float value, CancellationToken cancel)
    {
        Steuerungseinheit_MCU controlUnit = mcu;
        var x = ((ITelmeRixClientCommunicationCS)controlUnit.cnn).SetClientTagTaskAsync(21, value, clientIdSource, clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }
    public Task<Result<Unit>> set_dsp_rv_voltageAsync(float value, int timeout, CancellationToken cancel)
    {
        Steuerungseinheit_MCU controlUnit = mcu;
        return ((ITelmeRixClientCommunicationCS)controlUnit.cnn).SetClientTagTaskAsync(21, value, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }
    public void set_dsp_rv_voltage(float value, int timeout, CancellationToken cancel)
    {
        Steuerungseinheit_MCU controlUnit = mcu;
        var x = ((ITelmeRixClientCommunicationCS)controlUnit.cnn).SetClientTagTaskAsync(21, value, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }
    public Task<Result<float>> get_dsp_rv_voltageAsync(CancellationToken cancel)
    {
        Steuerungseinheit_MCU controlUnit = mcu;
        return ((ITelmeRixClientCommunicationCS)controlUnit.cnn).GetClientTagTaskAsync(21, clientIdSource, clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Passes null for both the timeout and the token, so this read of tag 21 can block the calling
    /// thread indefinitely if the connection never completes it.
    /// </summary>
    public float get_dsp_rv_voltage()
    {
        Steuerungseinheit_MCU controlUnit = mcu;
        return ((ITelmeRixClientCommunicationCS)controlUnit.cnn).GetClientTagTaskAsync(21, clientIdSource, clientIdTarget, null, null).GetAwaiter().GetResult().Value;
    }
    public Task<Result<float>> get_dsp_rv_voltageAsync(int timeout, CancellationToken cancel)
    {
        Steuerungseinheit_MCU controlUnit = mcu;
        return ((ITelmeRixClientCommunicationCS)controlUnit.cnn).GetClientTagTaskAsync(21, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }
    public float get_dsp_rv_voltage(int timeout, CancellationToken cancel)
    {
        Steuerungseinheit_MCU controlUnit = mcu;
        return ((ITelmeRixClientCommunicationCS)controlUnit.cnn).GetClientTagTaskAsync(21, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }
    /// <summary>
    /// Tag 22 group, with the same literal-per-method layout. Calling setTag(22, ...) writes the
    /// same tag but blocks through .Result instead.
    /// </summary>
    public Task<Result<Unit>> set_CurrentflowAsync(float value, CancellationToken cancel)
    {
        Steuerungseinheit_MCU controlUnit = mcu;
        return ((ITelmeRixClientCommunicationCS)controlUnit.cnn).SetClientTagTaskAsync(22, value, clientIdSource, clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// Blocking write of tag 22. GetAwaiter().GetResult() rethrows the original exception, and the
    /// Value read happens only after the task completes.
    /// </summary>
    public void set_Currentflow(float value, CancellationToken cancel)
    {
        Steuerungseinheit_MCU controlUnit = mcu;
        var x = ((ITelmeRixClientCommunicationCS)controlUnit.cnn).SetClientTagTaskAsync(22, value, clientIdSource, clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }
    public Task<Result<Unit>> set_CurrentflowAsync(float value, int timeout, CancellationToken cancel)
    {
        Steuerungseinheit_MCU controlUnit = mcu;
        return ((ITelmeRixClientCommunicationCS)controlUnit.cnn).SetClientTagTaskAsync(22, value, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }
    public void set_Currentflow(float value, int timeout, CancellationToken cancel)
    {
        Steuerungseinheit_MCU controlUnit = mcu;
        var x = ((ITelmeRixClientCommunicationCS)controlUnit.cnn).SetClientTagTaskAsync(22, value, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }
    public Task<Result<float>> get_CurrentflowAsync(CancellationToken cancel)
    {
        Steuerungseinheit_MCU controlUnit = mcu;
        return ((ITelmeRixClientCommunicationCS)controlUnit.cnn).GetClientTagTaskAsync(22, clientIdSource, clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// The parameterless read of tag 22. Both options are null, so it waits without a limit and
    /// without a cancellation path.
    /// </summary>
    public float get_Currentflow()
    {
        Steuerungseinheit_MCU controlUnit = mcu;
        return ((ITelmeRixClientCommunicationCS)controlUnit.cnn).GetClientTagTaskAsync(22, clientIdSource, clientIdTarget, null, null).GetAwaiter().GetResult().Value;
    }
    public Task<Result<float>> get_CurrentflowAsync(int timeout, CancellationToken cancel)
    {
        Steuerungseinheit_MCU controlUnit = mcu;
        return ((ITelmeRixClientCommunicationCS)controlUnit.cnn).GetClientTagTaskAsync(22, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// The bounded blocking read of tag 22. A faulted task rethrows its own exception, not an
    /// AggregateException.
    /// </summary>
    public float get_Currentflow(int timeout, CancellationToken cancel)
    {
        Steuerungseinheit_MCU controlUnit = mcu;
        return ((ITelmeRixClientCommunicationCS)controlUnit.cnn).GetClientTagTaskAsync(22, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }
    /// <summary>
    /// Tag 23 is reached here through the same SetClientTagTaskAsync call, with the token forwarded
    /// and no timeout. The task is returned to the caller unawaited.
    /// </summary>
    public Task<Result<Unit>> set_MainSwitchAsync(float value, CancellationToken cancel)
    {
        Steuerungseinheit_MCU controlUnit = mcu;
        return ((ITelmeRixClientCommunicationCS)controlUnit.cnn).SetClientTagTaskAsync(23, value, clientIdSource, clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
    }  
}
}
