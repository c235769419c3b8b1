/*
 * Reads and writes six float tags, numbered 6019 through 6024, on a remote client. Each call is
 * forwarded to the ITelmeRixClientCommunicationCS connection held in _mcu.cnn, always with this
 * instance's _sourceClientId and _targetClientId. The Async forms return the connection's
 * Task<Result<...>> without awaiting it. The blocking forms wait on that same task, then return or
 * discard its Value. Tags 6020 to 6024 each have the same eight variants, which differ only in
 * whether a timeout and a cancellation token are passed; tag 6019 is read through a blocking
 * getter that takes a timeout. None of these accessors writes a field, so they impose no call
 * order.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Core;
using ZenroTra;

namespace TelmeRixTypesCSharp.Devices
{
    public partial class ArcView_2 : IDisposable
    {
        /// <summary>
        ///     Get the arcview2_framerateminimum. C# function.
        /// </summary>
        public float get_arcview2_framerateminimum(int timeout, CancellationToken cancel)
        {
            // The connection is read through _mcu on every call instead of being cached, so each
            // call uses whatever _mcu holds at that moment.
            var loc = _mcu;
            // The timeout and token are wrapped in FSharpOption.Some because the connection API
            // takes F# options, and here both are always supplied. GetAwaiter().GetResult() blocks
            // the calling thread until the read completes. Unlike Task.Result, it rethrows the
            // task's own exception instead of wrapping it in an AggregateException.
            var task = ((ITelmeRixClientCommunicationCS)loc.cnn).GetClientTagTaskAsync(6019, _sourceClientId, _targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            // The returned float is the Result's Value. This getter hands back only that value,
            // while the Async getters of the other tags return the whole Result for the caller to
            // inspect.
            return task.GetResult().Value;
        }

        /// <summary>
        ///     Set the arcview2_frameratelimiting. C# function.
        /// </summary>
        public Task<Result<Unit>> set_arcview2_frameratelimitingAsync(float value, CancellationToken cancel)
        {
            // Every accessor casts loc.cnn to ITelmeRixClientCommunicationCS. If cnn does not
            // implement that interface, the cast throws InvalidCastException before anything is
            // sent.
            var loc = _mcu;
            // The timeout argument is null, which is how F# represents None for an option, so no
            // timeout is passed to the connection, but cancel is still wrapped and passed. The
            // method is not async, so an exception raised while building the call, such as the
            // cast failure, is thrown directly at the call site and is not stored in the returned
            // task.
            return ((ITelmeRixClientCommunicationCS)loc.cnn).SetClientTagTaskAsync(6020, value, _sourceClientId, _targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        ///     Set the arcview2_frameratelimiting. C# function.
        /// </summary>
        public void set_arcview2_frameratelimiting(float value, CancellationToken cancel)
        {
            var loc = _mcu;
            // This sends the same request as the two-argument Async overload for tag 6020, but
            // blocks until the write finishes.
            var task = ((ITelmeRixClientCommunicationCS)loc.cnn).SetClientTagTaskAsync(6020, value, _sourceClientId, _targetClientId, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            // res is only a local that forces the Value read once the write completes. The method
            // returns nothing, so callers that need the write's Result should use
            // set_arcview2_frameratelimitingAsync instead.
            var res = task.GetResult().Value;
        }

        /// <summary>
        ///     Set the arcview2_frameratelimiting. C# function.
        /// </summary>
        public Task<Result<Unit>> set_arcview2_frameratelimitingAsync(float value, int timeout, CancellationToken cancel)
        {
            var loc = _mcu;
            // This differs from the two-argument overload only by passing Some(timeout). The
            // timeout is forwarded unchanged with no range check here, so zero or negative values
            // reach the connection as given. For example, (1.5f, 500, token) sends tag 6020 with
            // value 1.5 and Some(500).
            return ((ITelmeRixClientCommunicationCS)loc.cnn).SetClientTagTaskAsync(6020, value, _sourceClientId, _targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        ///     Set the arcview2_frameratelimiting. C# function.
        /// </summary>
        public void set_arcview2_frameratelimiting(float value, int timeout, CancellationToken cancel)
        {
            var loc = _mcu;
            // This is the blocking form of the timeout overload and can hold the caller's thread
            // for as long as the connection takes to finish or time out.
            var task = ((ITelmeRixClientCommunicationCS)loc.cnn).SetClientTagTaskAsync(6020, value, _sourceClientId, _targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            // As in the other blocking setters, the Value is read and then dropped.
            var res = task.GetResult().Value;
        }

        /// <summary>
        ///     Get the arcview2_frameratelimiting. C# function.
        /// </summary>
        public Task<Result<float>> get_arcview2_frameratelimitingAsync(CancellationToken cancel)
        {
            var loc = _mcu;
            // The read uses the same tag number, 6020, as the setters above. Changing the number
            // in one accessor without the others would send reads and writes to different tags.
            return ((ITelmeRixClientCommunicationCS)loc.cnn).GetClientTagTaskAsync(6020, _sourceClientId, _targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        ///     Get the arcview2_frameratelimiting. C# function.
        /// </summary>
        public float get_arcview2_frameratelimiting()
        {
            var loc = _mcu;
            // Both options are null here, so neither a timeout nor a cancellation token is passed.
            // The call blocks until the connection completes the task, and this overload gives the
            // caller no way to cancel the wait.
            var task = ((ITelmeRixClientCommunicationCS)loc.cnn).GetClientTagTaskAsync(6020, _sourceClientId, _targetClientId, null, null).GetAwaiter();
            // The result is unwrapped exactly as in the other blocking getters.
            return task.GetResult().Value;
        }

        /// <summary>
        ///     Get the arcview2_frameratelimiting. C# function.
        /// </summary>
        public Task<Result<float>> get_arcview2_frameratelimitingAsync(int timeout, CancellationToken cancel)
        {
            var loc = _mcu;
            // This is the non-blocking read of tag 6020 with an explicit timeout. The caller
            // receives the full Result<float> and can check it before using the value.
            return ((ITelmeRixClientCommunicationCS)loc.cnn).GetClientTagTaskAsync(6020, _sourceClientId, _targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        ///     Get the arcview2_frameratelimiting. C# function.
        /// </summary>
        public float get_arcview2_frameratelimiting(int timeout, CancellationToken cancel)
        {
            var loc = _mcu;
            // This is the blocking counterpart of the previous overload, with the same tag,
            // timeout and token.
            var task = ((ITelmeRixClientCommunicationCS)loc.cnn).GetClientTagTaskAsync(6020, _sourceClientId, _targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            return task.GetResult().Value;
        }

        /// <summary>
        ///     Set the arcview2_frameratemaximum. C# function.
        /// </summary>
        public Task<Result<Unit>> set_arcview2_frameratemaximumAsync(float value, CancellationToken cancel)
        {
            var loc = _mcu;
            // Tag 6021 repeats the tag 6020 pattern, and only the tag number differs. Every
            // accessor of this tag must keep using 6021 so that sets and gets address the same
            // tag.
            return ((ITelmeRixClientCommunicationCS)loc.cnn).SetClientTagTaskAsync(6021, value, _sourceClientId, _targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        ///     Set the arcview2_frameratemaximum. C# function.
        /// </summary>
        public void set_arcview2_frameratemaximum(float value, CancellationToken cancel)
        {
            var loc = _mcu;
            // This blocks until the write of tag 6021 completes, with no timeout passed and
            // cancellation through cancel only.
            var task = ((ITelmeRixClientCommunicationCS)loc.cnn).SetClientTagTaskAsync(6021, value, _sourceClientId, _targetClientId, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var res = task.GetResult().Value;
        }

        /// <summary>
        ///     Set the arcview2_frameratemaximum. C# function.
        /// </summary>
        public Task<Result<Unit>> set_arcview2_frameratemaximumAsync(float value, int timeout, CancellationToken cancel)
        {
            var loc = _mcu;
            // For example, (30f, 2000, token) sends tag 6021 with value 30 and Some(2000), and the
            // returned task is handed back unawaited.
            return ((ITelmeRixClientCommunicationCS)loc.cnn).SetClientTagTaskAsync(6021, value, _sourceClientId, _targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        ///     Set the arcview2_frameratemaximum. C# function.
        /// </summary>
        public void set_arcview2_frameratemaximum(float value, int timeout, CancellationToken cancel)
        {
            var loc = _mcu;
            var task = ((ITelmeRixClientCommunicationCS)loc.cnn).SetClientTagTaskAsync(6021, value, _sourceClientId, _targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            // The Value is read to finish the call and then discarded, because the method returns
            // void.
            var res = task.GetResult().Value;
        }

        /// <summary>
        ///     Get the arcview2_frameratemaximum. C# function.
        /// </summary>
        public Task<Result<float>> get_arcview2_frameratemaximumAsync(CancellationToken cancel)
        {
            var loc = _mcu;
            // The connection is asked for tag 6021 with no timeout, and the caller must await the
            // task and check its Result.
            return ((ITelmeRixClientCommunicationCS)loc.cnn).GetClientTagTaskAsync(6021, _sourceClientId, _targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        ///     Get the arcview2_frameratemaximum. C# function.
        /// </summary>
        public float get_arcview2_frameratemaximum()
        {
            var loc = _mcu;
            // With both options null, this wait has neither a timeout nor a token from this code.
            var task = ((ITelmeRixClientCommunicationCS)loc.cnn).GetClientTagTaskAsync(6021, _sourceClientId, _targetClientId, null, null).GetAwaiter();
            return task.GetResult().Value;
        }

        /// <summary>
        ///     Get the arcview2_frameratemaximum. C# function.
        /// </summary>
        public Task<Result<float>> get_arcview2_frameratemaximumAsync(int timeout, CancellationToken cancel)
        {
            var loc = _mcu;
            // This is the same as the previous Async getter plus Some(timeout), and the timeout is
            // passed through without validation.
            return ((ITelmeRixClientCommunicationCS)loc.cnn).GetClientTagTaskAsync(6021, _sourceClientId, _targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        ///     Get the arcview2_frameratemaximum. C# function.
        /// </summary>
        public float get_arcview2_frameratemaximum(int timeout, CancellationToken cancel)
        {
            var loc = _mcu;
            // This blocking read of tag 6021 honours both timeout and cancel. A cancelled or
            // faulted task throws here with its original exception.
            var task = ((ITelmeRixClientCommunicationCS)loc.cnn).GetClientTagTaskAsync(6021, _sourceClientId, _targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            return task.GetResult().Value;
        }

        /// <summary>
        ///     Set the arcview2_flashboost. C# function.
        /// </summary>
        public Task<Result<Unit>> set_arcview2_flashboostAsync(float value, CancellationToken cancel)
        {
            var loc = _mcu;
            // Tag 6022 begins here. Its float value is forwarded as given, and this code does no
            // clamping or range check.
            return ((ITelmeRixClientCommunicationCS)loc.cnn).SetClientTagTaskAsync(6022, value, _sourceClientId, _targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        ///     Set the arcview2_flashboost. C# function.
        /// </summary>
        public void set_arcview2_flashboost(float value, CancellationToken cancel)
        {
            var loc = _mcu;
            // This is the blocking set of tag 6022 without a timeout.
            var task = ((ITelmeRixClientCommunicationCS)loc.cnn).SetClientTagTaskAsync(6022, value, _sourceClientId, _targetClientId, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var res = task.GetResult().Value;
        }

        /// <summary>
        ///     Set the arcview2_flashboost. C# function.
        /// </summary>
        public Task<Result<Unit>> set_arcview2_flashboostAsync(float value, int timeout, CancellationToken cancel)
        {
            var loc = _mcu;
            // For example, (2.5f, 1000, token) sends tag 6022 with value 2.5 and Some(1000).
            return ((ITelmeRixClientCommunicationCS)loc.cnn).SetClientTagTaskAsync(6022, value, _sourceClientId, _targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        ///     Set the arcview2_flashboost. C# function.
        /// </summary>
        public void set_arcview2_flashboost(float value, int timeout, CancellationToken cancel)
        {
            var loc = _mcu;
            // This waits on the timed write of tag 6022 before returning.
            var task = ((ITelmeRixClientCommunicationCS)loc.cnn).SetClientTagTaskAsync(6022, value, _sourceClientId, _targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var res = task.GetResult().Value;
        }

        /// <summary>
        ///     Get the arcview2_flashboost. C# function.
        /// </summary>
        public Task<Result<float>> get_arcview2_flashboostAsync(CancellationToken cancel)
        {
            var loc = _mcu;
            // This is the non-blocking read of tag 6022, and the whole Result<float> goes back to
            // the caller.
            return ((ITelmeRixClientCommunicationCS)loc.cnn).GetClientTagTaskAsync(6022, _sourceClientId, _targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        ///     Get the arcview2_flashboost. C# function.
        /// </summary>
        public float get_arcview2_flashboost()
        {
            var loc = _mcu;
            // Neither a timeout nor a token is passed, so only the connection decides when this
            // wait ends.
            var task = ((ITelmeRixClientCommunicationCS)loc.cnn).GetClientTagTaskAsync(6022, _sourceClientId, _targetClientId, null, null).GetAwaiter();
            return task.GetResult().Value;
        }

        /// <summary>
        ///     Get the arcview2_flashboost. C# function.
        /// </summary>
        public Task<Result<float>> get_arcview2_flashboostAsync(int timeout, CancellationToken cancel)
        {
            var loc = _mcu;
            // This is the same read of tag 6022 with Some(timeout) added.
            return ((ITelmeRixClientCommunicationCS)loc.cnn).GetClientTagTaskAsync(6022, _sourceClientId, _targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        ///     Get the arcview2_flashboost. C# function.
        /// </summary>
        public float get_arcview2_flashboost(int timeout, CancellationToken cancel)
        {
            var loc = _mcu;
            // This blocks on the timed, cancellable read of tag 6022.
            var task = ((ITelmeRixClientCommunicationCS)loc.cnn).GetClientTagTaskAsync(6022, _sourceClientId, _targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            return task.GetResult().Value;
        }

        /// <summary>
        ///     Set the arcview2_flashcurrent. C# function.
        /// </summary>
        public Task<Result<Unit>> set_arcview2_flashcurrentAsync(float value, CancellationToken cancel)
        {
            var loc = _mcu;
            // Tag 6023 follows the same eight-variant pattern. The value goes out as a float with
            // the shared source and target client ids.
            return ((ITelmeRixClientCommunicationCS)loc.cnn).SetClientTagTaskAsync(6023, value, _sourceClientId, _targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        ///     Set the arcview2_flashcurrent. C# function.
        /// </summary>
        public void set_arcview2_flashcurrent(float value, CancellationToken cancel)
        {
            var loc = _mcu;
            // This blocks until the write of tag 6023 without a timeout completes.
            var task = ((ITelmeRixClientCommunicationCS)loc.cnn).SetClientTagTaskAsync(6023, value, _sourceClientId, _targetClientId, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var res = task.GetResult().Value;
        }

        /// <summary>
        ///     Set the arcview2_flashcurrent. C# function.
        /// </summary>
        public Task<Result<Unit>> set_arcview2_flashcurrentAsync(float value, int timeout, CancellationToken cancel)
        {
            var loc = _mcu;
            // Only the timeout distinguishes this from the two-argument Async setter of tag 6023.
            return ((ITelmeRixClientCommunicationCS)loc.cnn).SetClientTagTaskAsync(6023, value, _sourceClientId, _targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        ///     Set the arcview2_flashcurrent. C# function.
        /// </summary>
        public void set_arcview2_flashcurrent(float value, int timeout, CancellationToken cancel)
        {
            var loc = _mcu;
            // This is the blocking form of the timed write of tag 6023.
            var task = ((ITelmeRixClientCommunicationCS)loc.cnn).SetClientTagTaskAsync(6023, value, _sourceClientId, _targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            // The Value is read and then discarded, because the method returns void.
            var res = task.GetResult().Value;
        }

        /// <summary>
        ///     Get the arcview2_flashcurrent. C# function.
        /// </summary>
        public Task<Result<float>> get_arcview2_flashcurrentAsync(CancellationToken cancel)
        {
            var loc = _mcu;
            // The task is returned unawaited, so the caller chooses whether to await it and how to
            // treat its Result.
            return ((ITelmeRixClientCommunicationCS)loc.cnn).GetClientTagTaskAsync(6023, _sourceClientId, _targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        ///     Get the arcview2_flashcurrent. C# function.
        /// </summary>
        public float get_arcview2_flashcurrent()
        {
            var loc = _mcu;
            // This is the tag 6023 read with no timeout and no token passed to the connection.
            var task = ((ITelmeRixClientCommunicationCS)loc.cnn).GetClientTagTaskAsync(6023, _sourceClientId, _targetClientId, null, null).GetAwaiter();
            return task.GetResult().Value;
        }

        /// <summary>
        ///     Get the arcview2_flashcurrent. C# function.
        /// </summary>
        public Task<Result<float>> get_arcview2_flashcurrentAsync(int timeout, CancellationToken cancel)
        {
            var loc = _mcu;
            // This is the timed, cancellable non-blocking read of tag 6023.
            return ((ITelmeRixClientCommunicationCS)loc.cnn).GetClientTagTaskAsync(6023, _sourceClientId, _targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        ///     Get the arcview2_flashcurrent. C# function.
        /// </summary>
        public float get_arcview2_flashcurrent(int timeout, CancellationToken cancel)
        {
            var loc = _mcu;
            // This blocks on the timed read of tag 6023, and GetResult rethrows the task's
            // exception unwrapped.
            var task = ((ITelmeRixClientCommunicationCS)loc.cnn).GetClientTagTaskAsync(6023, _sourceClientId, _targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            return task.GetResult().Value;
        }

        /// <summary>
        ///     Set the arcview2_error. C# function.
        /// </summary>
        public Task<Result<Unit>> set_arcview2_errorAsync(float value, CancellationToken cancel)
        {
            var loc = _mcu;
            // Tag 6024 is handled like the others: it is written as a float with no timeout, so
            // this code applies no conversion or interpretation to the value.
            return ((ITelmeRixClientCommunicationCS)loc.cnn).SetClientTagTaskAsync(6024, value, _sourceClientId, _targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        ///     Set the arcview2_error. C# function.
        /// </summary>
        public void set_arcview2_error(float value, CancellationToken cancel)
        {
            var loc = _mcu;
            // This blocks until the untimed write of tag 6024 completes.
            var task = ((ITelmeRixClientCommunicationCS)loc.cnn).SetClientTagTaskAsync(6024, value, _sourceClientId, _targetClientId, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var res = task.GetResult().Value;
        }

        /// <summary>
        ///     Set the arcview2_error. C# function.
        /// </summary>
        public Task<Result<Unit>> set_arcview2_errorAsync(float value, int timeout, CancellationToken cancel)
        {
            var loc = _mcu;
            // The timeout and token are forwarded as given for tag 6024.
            return ((ITelmeRixClientCommunicationCS)loc.cnn).SetClientTagTaskAsync(6024, value, _sourceClientId, _targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        ///     Set the arcview2_error. C# function.
        /// </summary>
        public void set_arcview2_error(float value, int timeout, CancellationToken cancel)
        {
            var loc = _mcu;
            // This is the blocking timed write of tag 6024.
            var task = ((ITelmeRixClientCommunicationCS)loc.cnn).SetClientTagTaskAsync(6024, value, _sourceClientId, _targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var res = task.GetResult().Value;
        }

        /// <summary>
        ///     Get the arcview2_error. C# function.
        /// </summary>
        public Task<Result<float>> get_arcview2_errorAsync(CancellationToken cancel)
        {
            var loc = _mcu;
            // This reads tag 6024 as a float Result without blocking, and the returned value is
            // not interpreted here.
            return ((ITelmeRixClientCommunicationCS)loc.cnn).GetClientTagTaskAsync(6024, _sourceClientId, _targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        ///     Get the arcview2_error. C# function.
        /// </summary>
        public float get_arcview2_error()
        {
            var loc = _mcu;
            // This is the blocking read of tag 6024 with neither a timeout nor a token.
            var task = ((ITelmeRixClientCommunicationCS)loc.cnn).GetClientTagTaskAsync(6024, _sourceClientId, _targetClientId, null, null).GetAwaiter();
            return task.GetResult().Value;
        }

        /// <summary>
        ///     Get the arcview2_error. C# function.
        /// </summary>
        public Task<Result<float>> get_arcview2_errorAsync(int timeout, CancellationToken cancel)
        {
            var loc = _mcu;
            // This is the same as the previous Async getter but passes Some(timeout).
            return ((ITelmeRixClientCommunicationCS)loc.cnn).GetClientTagTaskAsync(6024, _sourceClientId, _targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        ///     Get the arcview2_error. C# function.
        /// </summary>
        public float get_arcview2_error(int timeout, CancellationToken cancel)
        {
            var loc = _mcu;
            // This is the blocking read of tag 6024 with both the timeout and the token supplied.
            var task = ((ITelmeRixClientCommunicationCS)loc.cnn).GetClientTagTaskAsync(6024, _sourceClientId, _targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            return task.GetResult().Value;
        }

        /// <summary>
        /// Dispose is implemented explicitly, so it is reachable only through an IDisposable
        /// reference or a using statement. The body is empty: disposing this object does not touch
        /// _mcu or close its connection here.
        /// </summary>
        void IDisposable.Dispose()
        {
        }
    }
}
