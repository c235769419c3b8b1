/*
 * Reads and writes a set of float values on a remote client, each identified by a fixed numeric
 * tag id (283, 284 and 288 to 292), through the connection held in mcu.cnn. Each tag has a family
 * of overloads that differ in three ways: set or get, awaitable or blocking, and whether a timeout
 * is passed. Every call casts mcu.cnn to ITelmeRixClientCommunicationCS and passes the same
 * clientIdSource and clientIdTarget, so all tags share one connection and one source/target pair.
 * The optional timeout and the cancellation token are wrapped in FSharpOption values, because the
 * communication interface takes F# options rather than nullable arguments.
 */
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Core;
using ZenroTra;

namespace TelmeRixTypesCSharp.Devices
{
    public partial class Prozessregler_Spider
    {
        /// <summary>
        /// Writes value to tag 283 and hands back the pending Result&lt;Unit&gt; without waiting,
        /// so the caller must await it and inspect the Result to learn whether the write succeeded.
        /// The timeout is passed as FSharpOption&lt;int&gt;.None, so no per-call timeout is given
        /// and the communication layer decides how long to wait. The explicit interface cast throws
        /// InvalidCastException if mcu.cnn does not implement ITelmeRixClientCommunicationCS.
        /// </summary>
        public Task<Result<Unit>> set_TIG_polarityAsync(float value, CancellationToken cancel) =>
            ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(283, value, clientIdSource, clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        /// <summary>
        /// Makes the same call as the async setter, but GetAwaiter().GetResult() blocks the calling
        /// thread until the write finishes. It then reads the Result's Value and discards it
        /// through the discard assignment, so the method returns no status to the caller.
        /// </summary>
        public void set_TIG_polarity(float value, CancellationToken cancel) =>
            _ = ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(283, value, clientIdSource, clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        /// <summary>
        /// Same as the first async setter, but the timeout is forwarded as
        /// FSharpOption&lt;int&gt;.Some(timeout). For example, a timeout of 500 reaches
        /// SetClientTagTaskAsync as Some(500), while the other overload sends None.
        /// </summary>
        public Task<Result<Unit>> set_TIG_polarityAsync(float value, int timeout, CancellationToken cancel) =>
            ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(283, value, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        /// <summary>
        /// Blocking form of the timed setter. The thread waits for both the timeout and the
        /// cancellation to play out in the communication layer before it reads and discards the
        /// Result's Value.
        /// </summary>
        public void set_TIG_polarity(float value, int timeout, CancellationToken cancel) =>
            _ = ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(283, value, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        /// <summary>
        /// Requests the current value of tag 283 and returns the pending Result&lt;float&gt;
        /// unchanged, so a failed read stays visible as a Result rather than a bare float. No
        /// timeout is given here; only the token is wrapped in Some.
        /// </summary>
        public Task<Result<float>> get_TIG_polarityAsync(CancellationToken cancel) =>
            ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(283, clientIdSource, clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        /// <summary>
        /// Blocking getter with no parameters, so it passes
        /// FSharpOption&lt;CancellationToken&gt;.None as well as no timeout. A caller therefore
        /// cannot cancel this read, and it returns only the Value of the Result, not the Result
        /// itself.
        /// </summary>
        public float get_TIG_polarity() =>
            ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(283, clientIdSource, clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult().Value;
        /// <summary>
        /// Async getter that forwards both a timeout and a token. It differs from the overload
        /// above only in sending Some(timeout) instead of None.
        /// </summary>
        public Task<Result<float>> get_TIG_polarityAsync(int timeout, CancellationToken cancel) =>
            ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(283, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        /// <summary>
        /// Blocks on the timed read and unwraps Value, so the caller receives a plain float and
        /// never sees the Result wrapper.
        /// </summary>
        public float get_TIG_polarity(int timeout, CancellationToken cancel) =>
            ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(283, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;

        /// <summary>
        /// Tag 284 repeats the eight-overload pattern of tag 283: an async and a blocking setter,
        /// each with and without timeout, and the matching getters. Only the tag id passed to the
        /// communication interface differs.
        /// </summary>
        public Task<Result<Unit>> set_sense_wire_positionAsync(float value, CancellationToken cancel) =>
            ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(284, value, clientIdSource, clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        public void set_sense_wire_position(float value, CancellationToken cancel) =>
            _ = ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(284, value, clientIdSource, clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        public Task<Result<Unit>> set_sense_wire_positionAsync(float value, int timeout, CancellationToken cancel) =>
            ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(284, value, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        public void set_sense_wire_position(float value, int timeout, CancellationToken cancel) =>
            _ = ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(284, value, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        public Task<Result<float>> get_sense_wire_positionAsync(CancellationToken cancel) =>
            ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(284, clientIdSource, clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        /// <summary>
        /// Like every parameterless getter here, it sends None for both the timeout and the token,
        /// and blocks until the read completes.
        /// </summary>
        public float get_sense_wire_position() =>
            ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(284, clientIdSource, clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult().Value;
        public Task<Result<float>> get_sense_wire_positionAsync(int timeout, CancellationToken cancel) =>
            ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(284, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        public float get_sense_wire_position(int timeout, CancellationToken cancel) =>
            ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(284, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;

        /// <summary>
        /// Tag 288 is written and read as a float like the others, even though its name suggests an
        /// on/off setting. Whatever the device expects for on and off must therefore be encoded as
        /// a float value by the caller.
        /// </summary>
        public Task<Result<Unit>> set_tig_pulse_enableAsync(float value, CancellationToken cancel) =>
            ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(288, value, clientIdSource, clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        public void set_tig_pulse_enable(float value, CancellationToken cancel) =>
            _ = ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(288, value, clientIdSource, clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        public Task<Result<Unit>> set_tig_pulse_enableAsync(float value, int timeout, CancellationToken cancel) =>
            ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(288, value, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        public void set_tig_pulse_enable(float value, int timeout, CancellationToken cancel) =>
            _ = ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(288, value, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        public Task<Result<float>> get_tig_pulse_enableAsync(CancellationToken cancel) =>
            ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(288, clientIdSource, clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        /// <summary>
        /// Blocking read of tag 288 with no timeout and no token. The returned float is the raw
        /// Value of the Result, not converted to a bool.
        /// </summary>
        public float get_tig_pulse_enable() =>
            ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(288, clientIdSource, clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult().Value;
        public Task<Result<float>> get_tig_pulse_enableAsync(int timeout, CancellationToken cancel) =>
            ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(288, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        public float get_tig_pulse_enable(int timeout, CancellationToken cancel) =>
            ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(288, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;

        /// <summary>
        /// Tag 289 uses the same overload set as the other tags. Its value travels as a float, so
        /// an on/off meaning has to be expressed numerically by the caller.
        /// </summary>
        public Task<Result<Unit>> set_tig_tac_enableAsync(float value, CancellationToken cancel) =>
            ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(289, value, clientIdSource, clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        public void set_tig_tac_enable(float value, CancellationToken cancel) =>
            _ = ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(289, value, clientIdSource, clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        public Task<Result<Unit>> set_tig_tac_enableAsync(float value, int timeout, CancellationToken cancel) =>
            ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(289, value, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        public void set_tig_tac_enable(float value, int timeout, CancellationToken cancel) =>
            _ = ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(289, value, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        public Task<Result<float>> get_tig_tac_enableAsync(CancellationToken cancel) =>
            ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(289, clientIdSource, clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        /// <summary>
        /// Cannot be cancelled, because FSharpOption&lt;CancellationToken&gt;.None is passed and no
        /// token parameter exists.
        /// </summary>
        public float get_tig_tac_enable() =>
            ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(289, clientIdSource, clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult().Value;
        public Task<Result<float>> get_tig_tac_enableAsync(int timeout, CancellationToken cancel) =>
            ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(289, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        public float get_tig_tac_enable(int timeout, CancellationToken cancel) =>
            ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(289, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;

        /// <summary>
        /// Async write to tag 290 without a timeout.
        /// </summary>
        public Task<Result<Unit>> set_TIG_rPIAsync(float value, CancellationToken cancel) =>
            ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(290, value, clientIdSource, clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        public void set_TIG_rPI(float value, CancellationToken cancel) =>
            _ = ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(290, value, clientIdSource, clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        public Task<Result<Unit>> set_TIG_rPIAsync(float value, int timeout, CancellationToken cancel) =>
            ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(290, value, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        /// <summary>
        /// Worked example: set_TIG_rPI(1.5f, 500, token) calls SetClientTagTaskAsync(290, 1.5f,
        /// clientIdSource, clientIdTarget, Some(500), Some(token)). It then blocks and discards the
        /// Result's Value.
        /// </summary>
        public void set_TIG_rPI(float value, int timeout, CancellationToken cancel) =>
            _ = ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(290, value, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        public Task<Result<float>> get_TIG_rPIAsync(CancellationToken cancel) =>
            ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(290, clientIdSource, clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        /// <summary>
        /// Blocking read of tag 290 with neither timeout nor token.
        /// </summary>
        public float get_TIG_rPI() =>
            ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(290, clientIdSource, clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult().Value;
        public Task<Result<float>> get_TIG_rPIAsync(int timeout, CancellationToken cancel) =>
            ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(290, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        public float get_TIG_rPI(int timeout, CancellationToken cancel) =>
            ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(290, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;

        /// <summary>
        /// Tag 291 follows the same pattern. The float value is passed through unchanged, so any
        /// unit the device uses for it is not converted here.
        /// </summary>
        public Task<Result<Unit>> set_sc_dropout_timeAsync(float value, CancellationToken cancel) =>
            ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(291, value, clientIdSource, clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        public void set_sc_dropout_time(float value, CancellationToken cancel) =>
            _ = ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(291, value, clientIdSource, clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        public Task<Result<Unit>> set_sc_dropout_timeAsync(float value, int timeout, CancellationToken cancel) =>
            ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(291, value, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        public void set_sc_dropout_time(float value, int timeout, CancellationToken cancel) =>
            _ = ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(291, value, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        public Task<Result<float>> get_sc_dropout_timeAsync(CancellationToken cancel) =>
            ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(291, clientIdSource, clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        /// <summary>
        /// Blocking read of tag 291 that passes None for both options.
        /// </summary>
        public float get_sc_dropout_time() =>
            ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(291, clientIdSource, clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult().Value;
        public Task<Result<float>> get_sc_dropout_timeAsync(int timeout, CancellationToken cancel) =>
            ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(291, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        /// <summary>
        /// Timed blocking read of tag 291, returning the unwrapped float Value.
        /// </summary>
        public float get_sc_dropout_time(int timeout, CancellationToken cancel) =>
            ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(291, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;

        /// <summary>
        /// Async write to tag 292 with no timeout. This group offers the async and blocking
        /// setters, an async getter that takes only a token, and a parameterless blocking getter.
        /// </summary>
        public Task<Result<Unit>> set_sc_dropout_reactionAsync(float value, CancellationToken cancel) =>
            ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(292, value, clientIdSource, clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        public void set_sc_dropout_reaction(float value, CancellationToken cancel) =>
            _ = ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(292, value, clientIdSource, clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        public Task<Result<Unit>> set_sc_dropout_reactionAsync(float value, int timeout, CancellationToken cancel) =>
            ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(292, value, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        /// <summary>
        /// Blocking timed write to tag 292, reading and discarding the Result's Value once the task
        /// completes.
        /// </summary>
        public void set_sc_dropout_reaction(float value, int timeout, CancellationToken cancel) =>
            _ = ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(292, value, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        /// <summary>
        /// Async read of tag 292 that returns the Result&lt;float&gt; for the caller to inspect; no
        /// timeout is passed.
        /// </summary>
        public Task<Result<float>> get_sc_dropout_reactionAsync(CancellationToken cancel) =>
            ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(292, clientIdSource, clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        /// <summary>
        /// Blocks on the read of tag 292 with no timeout and no cancellation token, and returns the
        /// Value of the Result.
        /// </summary>
        public float get_sc_dropout_reaction() =>
            ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(292, clientIdSource, clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult().Value;
    }
}
