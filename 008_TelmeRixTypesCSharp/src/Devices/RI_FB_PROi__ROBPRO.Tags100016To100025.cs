/*
 * Reads and writes a run of numbered tags through (op).cnn, one group of methods per tag, with
 * every value typed as float. Each group fixes a tag number (100016 to 100022, or 100025) and
 * hands it to GetClientTagTaskAsync or SetClientTagTaskAsync, forwarding this.os and this.oq
 * unchanged on every call. Async variants return the connection's Task<Result<...>> as is, leaving
 * the caller to look at the Result. The synchronous variants block on the same task and return or
 * read result.Value. Overloads differ only in whether a timeout and a cancellation token go in as
 * FSharpOption.Some or as null, which F# treats as None.
 */
namespace TelmeRixTypesCSharp.Devices {
    using System;
    using System.Threading;
    using Microsoft.FSharp.Core;
    using Microsoft.FSharp.Control;
    using System.Threading.Tasks;
    using ZenroTra;

    public partial class RI_FB_PROi__ROBPRO: IDisposable
    {
        /// <summary>
        /// Synchronous read of tag 100016 with an explicit timeout and token, both wrapped in
        /// FSharpOption.Some. GetAwaiter().GetResult() blocks the calling thread until the task
        /// finishes. Unlike Task.Result, it rethrows a fault's original exception instead of
        /// wrapping it in an AggregateException.
        /// </summary>
        public float get_article_number(int timeout, CancellationToken cancel)
        {
            var result = (op).cnn.GetClientTagTaskAsync(100016, this.os, this.oq, FSharpOption<int>.Some(@timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();

            // The Result is not inspected before Value is read, so what a failed read yields is
            // whatever the Result type's Value getter does.
            return result.Value;
        }

        /// <summary>
        /// Null in the timeout position is the F# None, so no timeout is supplied, while the token
        /// still goes in as Some. The task is returned without being awaited, so a fault or a
        /// failed Result reaches the caller unchanged.
        /// </summary>
        public Task<Result<Microsoft.FSharp.Core.Unit>> set_twin_hosepack_connectedAsync(float value, CancellationToken cancel)
        {
            return (op).cnn.SetClientTagTaskAsync(100017, value, this.os, this.oq, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking twin of the overload above: it makes the same call for tag 100017 with the same
        /// arguments, but waits for it before returning.
        /// </summary>
        public void set_twin_hosepack_connected(float value, CancellationToken cancel)
        {
            var result = (op).cnn.SetClientTagTaskAsync(100017, value, this.os, this.oq, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();

            // The Unit payload carries no data; the discard exists only so the Value getter runs
            // once the write has completed.
            var _ = result.Value;
        }

        /// <summary>
        /// Example: set_twin_hosepack_connectedAsync(1f, 500, token) becomes
        /// SetClientTagTaskAsync(100017, 1f, os, oq, Some(500), Some(token)). The timeout is
        /// forwarded as given with no range check here, so zero or negative values are left to the
        /// connection.
        /// </summary>
        public Task<Result<Microsoft.FSharp.Core.Unit>> set_twin_hosepack_connectedAsync(float value, int timeout, CancellationToken cancel)
        {
            return (op).cnn.SetClientTagTaskAsync(100017, value, this.os, this.oq, FSharpOption<int>.Some(@timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Combines the timed arguments of the overload above with the blocking wait and Value read
        /// of the untimed setter. The calling thread stays blocked until the task completes.
        /// </summary>
        public void set_twin_hosepack_connected(float value, int timeout, CancellationToken cancel)
        {
            var result = (op).cnn.SetClientTagTaskAsync(100017, value, this.os, this.oq, FSharpOption<int>.Some(@timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();

            var _ = result.Value;
        }

        /// <summary>
        /// Async read of tag 100017 with no timeout. The Result&lt;float&gt; is returned untouched,
        /// so the caller decides how to treat a failure.
        /// </summary>
        public Task<Result<float>> get_twin_hosepack_connectedAsync(CancellationToken cancel)
        {
            return (op).cnn.GetClientTagTaskAsync(100017, this.os, this.oq, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// The parameterless getters are the only methods here that pass null for both options.
        /// Such a read has neither a timeout nor a cancellation token, and the caller waits for as
        /// long as the connection takes.
        /// </summary>
        public float get_twin_hosepack_connected()
        {
            var result = (op).cnn.GetClientTagTaskAsync(100017, this.os, this.oq, null, null).GetAwaiter().GetResult();

            return result.Value;
        }

        /// <summary>
        /// Timed async read with both options as Some. For example, (250, token) is sent as
        /// Some(250) and Some(token) alongside tag 100017.
        /// </summary>
        public Task<Result<float>> get_twin_hosepack_connectedAsync(int timeout, CancellationToken cancel)
        {
            return (op).cnn.GetClientTagTaskAsync(100017, this.os, this.oq, FSharpOption<int>.Some(@timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking form of the timed read. Like every synchronous getter here, it returns
        /// result.Value directly, so callers get a plain float and never see the Result wrapper.
        /// </summary>
        public float get_twin_hosepack_connected(int timeout, CancellationToken cancel)
        {
            var result = (op).cnn.GetClientTagTaskAsync(100017, this.os, this.oq, FSharpOption<int>.Some(@timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();

            return result.Value;
        }

        /// <summary>
        /// Tag 100018 repeats the eight-method pattern of tag 100017 exactly, and only the number
        /// differs. Renumbering a tag means editing all eight calls in its group; otherwise reads
        /// and writes would target different tags.
        /// </summary>
        public Task<Result<Microsoft.FSharp.Core.Unit>> set_disable_s2t_parametersAsync(float value, CancellationToken cancel)
        {
            return (op).cnn.SetClientTagTaskAsync(100018, value, this.os, this.oq, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public void set_disable_s2t_parameters(float value, CancellationToken cancel)
        {
            var result = (op).cnn.SetClientTagTaskAsync(100018, value, this.os, this.oq, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();

            var _ = result.Value;
        }

        public Task<Result<Microsoft.FSharp.Core.Unit>> set_disable_s2t_parametersAsync(float value, int timeout, CancellationToken cancel)
        {
            return (op).cnn.SetClientTagTaskAsync(100018, value, this.os, this.oq, FSharpOption<int>.Some(@timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public void set_disable_s2t_parameters(float value, int timeout, CancellationToken cancel)
        {
            var result = (op).cnn.SetClientTagTaskAsync(100018, value, this.os, this.oq, FSharpOption<int>.Some(@timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();

            var _ = result.Value;
        }

        /// <summary>
        /// Async read of tag 100018. The code here never reads a value back after writing it, so
        /// any check that a write took effect is up to the caller.
        /// </summary>
        public Task<Result<float>> get_disable_s2t_parametersAsync(CancellationToken cancel)
        {
            return (op).cnn.GetClientTagTaskAsync(100018, this.os, this.oq, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// No timeout and no token here, so this call cannot be bounded or cancelled from this
        /// side.
        /// </summary>
        public float get_disable_s2t_parameters()
        {
            var result = (op).cnn.GetClientTagTaskAsync(100018, this.os, this.oq, null, null).GetAwaiter().GetResult();

            return result.Value;
        }

        public Task<Result<float>> get_disable_s2t_parametersAsync(int timeout, CancellationToken cancel)
        {
            return (op).cnn.GetClientTagTaskAsync(100018, this.os, this.oq, FSharpOption<int>.Some(@timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Example: get_disable_s2t_parameters(1000, token) blocks on GetClientTagTaskAsync(100018,
        /// os, oq, Some(1000), Some(token)) and returns the float from result.Value.
        /// </summary>
        public float get_disable_s2t_parameters(int timeout, CancellationToken cancel)
        {
            var result = (op).cnn.GetClientTagTaskAsync(100018, this.os, this.oq, FSharpOption<int>.Some(@timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();

            return result.Value;
        }

        /// <summary>
        /// Tag 100019 group, with the same overload set. Values pass through as floats with no
        /// validation or conversion here, so any allowed range is enforced, if at all, past the
        /// connection call.
        /// </summary>
        public Task<Result<Microsoft.FSharp.Core.Unit>> set_disable_gas_settingsAsync(float value, CancellationToken cancel)
        {
            return (op).cnn.SetClientTagTaskAsync(100019, value, this.os, this.oq, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public void set_disable_gas_settings(float value, CancellationToken cancel)
        {
            var result = (op).cnn.SetClientTagTaskAsync(100019, value, this.os, this.oq, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();

            var _ = result.Value;
        }

        public Task<Result<Microsoft.FSharp.Core.Unit>> set_disable_gas_settingsAsync(float value, int timeout, CancellationToken cancel)
        {
            return (op).cnn.SetClientTagTaskAsync(100019, value, this.os, this.oq, FSharpOption<int>.Some(@timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public void set_disable_gas_settings(float value, int timeout, CancellationToken cancel)
        {
            var result = (op).cnn.SetClientTagTaskAsync(100019, value, this.os, this.oq, FSharpOption<int>.Some(@timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();

            var _ = result.Value;
        }

        public Task<Result<float>> get_disable_gas_settingsAsync(CancellationToken cancel)
        {
            return (op).cnn.GetClientTagTaskAsync(100019, this.os, this.oq, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Untimed, uncancellable blocking read of tag 100019. It returns only once the
        /// connection's task has finished.
        /// </summary>
        public float get_disable_gas_settings()
        {
            var result = (op).cnn.GetClientTagTaskAsync(100019, this.os, this.oq, null, null).GetAwaiter().GetResult();

            return result.Value;
        }

        public Task<Result<float>> get_disable_gas_settingsAsync(int timeout, CancellationToken cancel)
        {
            return (op).cnn.GetClientTagTaskAsync(100019, this.os, this.oq, FSharpOption<int>.Some(@timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public float get_disable_gas_settings(int timeout, CancellationToken cancel)
        {
            var result = (op).cnn.GetClientTagTaskAsync(100019, this.os, this.oq, FSharpOption<int>.Some(@timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();

            return result.Value;
        }

        /// <summary>
        /// Tag 100020 group, in the same layout. Two untimed setters (async and blocking) come
        /// first, then two timed setters, then the getters in the same untimed-then-timed pairing.
        /// </summary>
        public Task<Result<Microsoft.FSharp.Core.Unit>> set_disable_component_settingsAsync(float value, CancellationToken cancel)
        {
            return (op).cnn.SetClientTagTaskAsync(100020, value, this.os, this.oq, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public void set_disable_component_settings(float value, CancellationToken cancel)
        {
            var result = (op).cnn.SetClientTagTaskAsync(100020, value, this.os, this.oq, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();

            var _ = result.Value;
        }

        public Task<Result<Microsoft.FSharp.Core.Unit>> set_disable_component_settingsAsync(float value, int timeout, CancellationToken cancel)
        {
            return (op).cnn.SetClientTagTaskAsync(100020, value, this.os, this.oq, FSharpOption<int>.Some(@timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public void set_disable_component_settings(float value, int timeout, CancellationToken cancel)
        {
            var result = (op).cnn.SetClientTagTaskAsync(100020, value, this.os, this.oq, FSharpOption<int>.Some(@timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();

            var _ = result.Value;
        }

        /// <summary>
        /// The untimed async getter takes a token, while its synchronous partner below takes none.
        /// A blocking untimed read therefore cannot be cancelled, but the async one can.
        /// </summary>
        public Task<Result<float>> get_disable_component_settingsAsync(CancellationToken cancel)
        {
            return (op).cnn.GetClientTagTaskAsync(100020, this.os, this.oq, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public float get_disable_component_settings()
        {
            var result = (op).cnn.GetClientTagTaskAsync(100020, this.os, this.oq, null, null).GetAwaiter().GetResult();

            return result.Value;
        }

        public Task<Result<float>> get_disable_component_settingsAsync(int timeout, CancellationToken cancel)
        {
            return (op).cnn.GetClientTagTaskAsync(100020, this.os, this.oq, FSharpOption<int>.Some(@timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public float get_disable_component_settings(int timeout, CancellationToken cancel)
        {
            var result = (op).cnn.GetClientTagTaskAsync(100020, this.os, this.oq, FSharpOption<int>.Some(@timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();

            return result.Value;
        }

        /// <summary>
        /// Tag 100021 group, identical in shape to the ones before it. Only the tag number in each
        /// call decides which value is read or written.
        /// </summary>
        public Task<Result<Microsoft.FSharp.Core.Unit>> set_disable_unit_lang_standard_settingsAsync(float value, CancellationToken cancel)
        {
            return (op).cnn.SetClientTagTaskAsync(100021, value, this.os, this.oq, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public void set_disable_unit_lang_standard_settings(float value, CancellationToken cancel)
        {
            var result = (op).cnn.SetClientTagTaskAsync(100021, value, this.os, this.oq, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();

            var _ = result.Value;
        }

        public Task<Result<Microsoft.FSharp.Core.Unit>> set_disable_unit_lang_standard_settingsAsync(float value, int timeout, CancellationToken cancel)
        {
            return (op).cnn.SetClientTagTaskAsync(100021, value, this.os, this.oq, FSharpOption<int>.Some(@timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public void set_disable_unit_lang_standard_settings(float value, int timeout, CancellationToken cancel)
        {
            // Blocking timed write of tag 100021, with the float passed straight through. If the
            // task ends cancelled or faulted, GetResult throws here before Value is reached.
            var result = (op).cnn.SetClientTagTaskAsync(100021, value, this.os, this.oq, FSharpOption<int>.Some(@timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();

            var _ = result.Value;
        }

        public Task<Result<float>> get_disable_unit_lang_standard_settingsAsync(CancellationToken cancel)
        {
            return (op).cnn.GetClientTagTaskAsync(100021, this.os, this.oq, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public float get_disable_unit_lang_standard_settings()
        {
            var result = (op).cnn.GetClientTagTaskAsync(100021, this.os, this.oq, null, null).GetAwaiter().GetResult();

            return result.Value;
        }

        public Task<Result<float>> get_disable_unit_lang_standard_settingsAsync(int timeout, CancellationToken cancel)
        {
            return (op).cnn.GetClientTagTaskAsync(100021, this.os, this.oq, FSharpOption<int>.Some(@timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public float get_disable_unit_lang_standard_settings(int timeout, CancellationToken cancel)
        {
            var result = (op).cnn.GetClientTagTaskAsync(100021, this.os, this.oq, FSharpOption<int>.Some(@timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();

            return result.Value;
        }

        /// <summary>
        /// Tag 100022 group, the last with both setters and getters. It keeps the same eight
        /// overloads and argument order.
        /// </summary>
        public Task<Result<Microsoft.FSharp.Core.Unit>> set_notification_activeAsync(float value, CancellationToken cancel)
        {
            return (op).cnn.SetClientTagTaskAsync(100022, value, this.os, this.oq, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public void set_notification_active(float value, CancellationToken cancel)
        {
            var result = (op).cnn.SetClientTagTaskAsync(100022, value, this.os, this.oq, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();

            var _ = result.Value;
        }

        public Task<Result<Microsoft.FSharp.Core.Unit>> set_notification_activeAsync(float value, int timeout, CancellationToken cancel)
        {
            return (op).cnn.SetClientTagTaskAsync(100022, value, this.os, this.oq, FSharpOption<int>.Some(@timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public void set_notification_active(float value, int timeout, CancellationToken cancel)
        {
            var result = (op).cnn.SetClientTagTaskAsync(100022, value, this.os, this.oq, FSharpOption<int>.Some(@timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();

            var _ = result.Value;
        }

        public Task<Result<float>> get_notification_activeAsync(CancellationToken cancel)
        {
            return (op).cnn.GetClientTagTaskAsync(100022, this.os, this.oq, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public float get_notification_active()
        {
            // Passes null, null like the other parameterless getters, so this read of tag 100022
            // has no timeout and cannot be cancelled.
            var result = (op).cnn.GetClientTagTaskAsync(100022, this.os, this.oq, null, null).GetAwaiter().GetResult();

            return result.Value;
        }

        public Task<Result<float>> get_notification_activeAsync(int timeout, CancellationToken cancel)
        {
            return (op).cnn.GetClientTagTaskAsync(100022, this.os, this.oq, FSharpOption<int>.Some(@timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public float get_notification_active(int timeout, CancellationToken cancel)
        {
            var result = (op).cnn.GetClientTagTaskAsync(100022, this.os, this.oq, FSharpOption<int>.Some(@timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();

            return result.Value;
        }

        /// <summary>
        /// Tag 100025 has only the four setter overloads, in the same order as the setters of the
        /// groups above.
        /// </summary>
        public Task<Result<Microsoft.FSharp.Core.Unit>> set_torvavel_data_channel_activeAsync(float value, CancellationToken cancel)
        {
            return (op).cnn.SetClientTagTaskAsync(100025, value, this.os, this.oq, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public void set_torvavel_data_channel_active(float value, CancellationToken cancel)
        {
            var result = (op).cnn.SetClientTagTaskAsync(100025, value, this.os, this.oq, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();

            var _ = result.Value;
        }

        public Task<Result<Microsoft.FSharp.Core.Unit>> set_torvavel_data_channel_activeAsync(float value, int timeout, CancellationToken cancel)
        {
            return (op).cnn.SetClientTagTaskAsync(100025, value, this.os, this.oq, FSharpOption<int>.Some(@timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public void set_torvavel_data_channel_active(float value, int timeout, CancellationToken cancel)
        {
            // Example: set_torvavel_data_channel_active(0f, 2000, token) blocks on
            // SetClientTagTaskAsync(100025, 0f, os, oq, Some(2000), Some(token)). It then reads
            // result.Value, as the other blocking setters do.
            var result = (op).cnn.SetClientTagTaskAsync(100025, value, this.os, this.oq, FSharpOption<int>.Some(@timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();

            var _ = result.Value;
        }
    }
}
