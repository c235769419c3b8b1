/*
 * Exposes device tags 6006 through 6013 of an ArcView_2 as float values that are read and written
 * over a client communication connection. Every method takes the same path: it reads _mcu, casts
 * its cnn to ZenroTra.ITelmeRixClientCommunicationCS, and calls GetClientTagTaskAsync or
 * SetClientTagTaskAsync with a fixed tag number and the class's source and target client ids. The
 * async variants return the task with its ZenroTra.Result untouched. The synchronous twins block
 * on that same call and unwrap Value. Overloads differ only in which of timeout and cancellation
 * are passed as Some and which as None.
 */
namespace TelmeRixTypesCSharp.Devices
{
    using Microsoft.FSharp.Core;
    using System;
    using System.Threading;
    using System.Threading.Tasks;


    public partial class ArcView_2 : IDisposable
    {
        /// <summary>
        /// Every accessor in this class follows one pattern: the tag number picks the signal,
        /// this._sourceClientId and this._targetClientId go through unchanged, and timeout and cancel are wrapped in
        /// FSharpOption. Tag 6006 is read only here; this class offers no setter for it.
        /// </summary>
        public Task<ZenroTra.Result<float>> get_arcview2_airgasflushingAsync(int timeout, CancellationToken cancel)
        {
            // The connection is reached through _mcu on every call rather than held in a field, so
            // whatever _mcu and its cnn are at call time is what gets used.
            Steuerungseinheit_MCU s = this._mcu;
            // The cast is checked at run time. If the object in cnn does not implement
            // ITelmeRixClientCommunicationCS, an InvalidCastException is thrown before any tag
            // request starts. A null _mcu fails even earlier, with a NullReferenceException on
            // reading cnn.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(6006, this._sourceClientId, this._targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Synchronous twin of the async getter above: it sends the same tag, ids and options, but
        /// the caller's thread waits until the task has finished.
        /// </summary>
        public float get_arcview2_airgasflushing(int timeout, CancellationToken cancel)
        {
            // GetAwaiter().GetResult() is used rather than .Result, so if the task faults, the
            // original exception surfaces instead of being wrapped in an AggregateException.
            Steuerungseinheit_MCU u = this._mcu;
            // Reading .Value assumes the Result carries a value; what it does when the Result
            // holds a failure is defined by ZenroTra.Result, not here.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)u.cnn).GetClientTagTaskAsync(6006, this._sourceClientId, this._targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Writes tag 6007 without a timeout of its own. FSharpOption&lt;int&gt;.None leaves the
        /// timeout unset for SetClientTagTaskAsync, so its handling of None governs how long the
        /// write may take. The caller's token is still passed, so the write can be cancelled.
        /// </summary>
        public Task<ZenroTra.Result<Unit>> set_arcview2_watercoolingAsync(float value, CancellationToken cancel)
        {
            Steuerungseinheit_MCU s = this._mcu;
            // The value is sent exactly as given. No range check or conversion happens here, so
            // any float, including NaN or an infinity, reaches SetClientTagTaskAsync.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync(6007, value, this._sourceClientId, this._targetClientId, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking form of the write above. It returns nothing to the caller, and the Result is
        /// consumed inside by reading its Value.
        /// </summary>
        public void set_arcview2_watercooling(float value, CancellationToken cancel)
        {
            Steuerungseinheit_MCU u = this._mcu;
            // The discard keeps the read of Value on the Result<Unit>. That way a setter handles
            // the write's Result the same way the getters handle theirs, even though the Unit
            // itself carries nothing.
            _ = ((ZenroTra.ITelmeRixClientCommunicationCS)u.cnn).SetClientTagTaskAsync(6007, value, this._sourceClientId, this._targetClientId, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Adds an explicit timeout. The int is wrapped in Some and passed unchanged. A zero or
        /// negative number is not rejected here, and its meaning is left to SetClientTagTaskAsync.
        /// </summary>
        public Task<ZenroTra.Result<Unit>> set_arcview2_watercoolingAsync(float value, int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU s = this._mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync(6007, value, this._sourceClientId, this._targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking write with both a timeout and a token. Of the four 6007 writers, this is the
        /// only one that both waits on the caller's thread and bounds the request with a timeout
        /// the caller chooses.
        /// </summary>
        public void set_arcview2_watercooling(float value, int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU u = this._mcu;
            _ = ((ZenroTra.ITelmeRixClientCommunicationCS)u.cnn).SetClientTagTaskAsync(6007, value, this._sourceClientId, this._targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Reads tag 6007 with the caller's token but no timeout. Nothing here checks whether the
        /// Result succeeded, so the caller must inspect the returned Result&lt;float&gt; itself.
        /// </summary>
        public Task<ZenroTra.Result<float>> get_arcview2_watercoolingAsync(CancellationToken cancel)
        {
            Steuerungseinheit_MCU s = this._mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(6007, this._sourceClientId, this._targetClientId, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Takes no arguments, so both options are None. The read gets no caller timeout and no
        /// cancellation token, and the calling thread waits until the task from
        /// GetClientTagTaskAsync completes under whatever rules the connection applies.
        /// </summary>
        public float get_arcview2_watercooling()
        {
            Steuerungseinheit_MCU u = this._mcu;
            // FSharpOption<CancellationToken>.None is not the same as passing
            // Some(CancellationToken.None). Here the option itself is absent, so the client
            // receives no token at all.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)u.cnn).GetClientTagTaskAsync(6007, this._sourceClientId, this._targetClientId, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// The same read as the token-only overload, but with the timeout also supplied, so the
        /// client receives both options as Some.
        /// </summary>
        public Task<ZenroTra.Result<float>> get_arcview2_watercoolingAsync(int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU s = this._mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(6007, this._sourceClientId, this._targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking read of 6007 with both limits. For example, get_arcview2_watercooling(500,
        /// token) sends tag 6007 with Some(500) and Some(token), waits for the task, and returns
        /// the float held in the completed Result.
        /// </summary>
        public float get_arcview2_watercooling(int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU u = this._mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)u.cnn).GetClientTagTaskAsync(6007, this._sourceClientId, this._targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Tag 6008 gets the same eight accessors as 6007, four writers and four readers, which
        /// differ only in the tag number. A change to the calling pattern of one tag has to be
        /// repeated for each sibling method by hand.
        /// </summary>
        public Task<ZenroTra.Result<Unit>> set_arcview2_systemreadyAsync(float value, CancellationToken cancel)
        {
            Steuerungseinheit_MCU s = this._mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync(6008, value, this._sourceClientId, this._targetClientId, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking write of 6008 without a timeout. The token is honoured, but this side sets no
        /// upper bound on how long the call may block.
        /// </summary>
        public void set_arcview2_systemready(float value, CancellationToken cancel)
        {
            Steuerungseinheit_MCU u = this._mcu;
            _ = ((ZenroTra.ITelmeRixClientCommunicationCS)u.cnn).SetClientTagTaskAsync(6008, value, this._sourceClientId, this._targetClientId, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        public Task<ZenroTra.Result<Unit>> set_arcview2_systemreadyAsync(float value, int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU s = this._mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync(6008, value, this._sourceClientId, this._targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Timeout and token are both passed as Some. This is the blocking form of the overload
        /// directly above, with identical arguments.
        /// </summary>
        public void set_arcview2_systemready(float value, int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU u = this._mcu;
            _ = ((ZenroTra.ITelmeRixClientCommunicationCS)u.cnn).SetClientTagTaskAsync(6008, value, this._sourceClientId, this._targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Async read of 6008 that passes only the caller's token. The returned task completes with
        /// the Result, and the Value inside it is never read here.
        /// </summary>
        public Task<ZenroTra.Result<float>> get_arcview2_systemreadyAsync(CancellationToken cancel)
        {
            Steuerungseinheit_MCU s = this._mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(6008, this._sourceClientId, this._targetClientId, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Like the other getters that take no arguments, this one cannot be cancelled by its
        /// caller, because it accepts no token and passes None in its place.
        /// </summary>
        public float get_arcview2_systemready()
        {
            Steuerungseinheit_MCU u = this._mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)u.cnn).GetClientTagTaskAsync(6008, this._sourceClientId, this._targetClientId, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Timed async read of 6008. The caller receives the task and can await it or combine it
        /// with other tasks without blocking a thread.
        /// </summary>
        public Task<ZenroTra.Result<float>> get_arcview2_systemreadyAsync(int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU s = this._mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(6008, this._sourceClientId, this._targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking timed read of 6008. It returns the float directly, so a caller that needs the
        /// Result itself should use the async overload instead.
        /// </summary>
        public float get_arcview2_systemready(int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU u = this._mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)u.cnn).GetClientTagTaskAsync(6008, this._sourceClientId, this._targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Tag 6009 is written and read as a float, like every other tag here. No encoding or
        /// interpretation of its values happens in this class.
        /// </summary>
        public Task<ZenroTra.Result<Unit>> set_arcview2_cameraovertemperatureAsync(float value, CancellationToken cancel)
        {
            Steuerungseinheit_MCU s = this._mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync(6009, value, this._sourceClientId, this._targetClientId, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking write of 6009 with the caller's token and no timeout option.
        /// </summary>
        public void set_arcview2_cameraovertemperature(float value, CancellationToken cancel)
        {
            Steuerungseinheit_MCU u = this._mcu;
            _ = ((ZenroTra.ITelmeRixClientCommunicationCS)u.cnn).SetClientTagTaskAsync(6009, value, this._sourceClientId, this._targetClientId, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        public Task<ZenroTra.Result<Unit>> set_arcview2_cameraovertemperatureAsync(float value, int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU s = this._mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync(6009, value, this._sourceClientId, this._targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public void set_arcview2_cameraovertemperature(float value, int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU u = this._mcu;
            _ = ((ZenroTra.ITelmeRixClientCommunicationCS)u.cnn).SetClientTagTaskAsync(6009, value, this._sourceClientId, this._targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Async read that returns the raw Result&lt;float&gt;. Unlike the blocking getters, it
        /// leaves Value unread, so a failed read can be examined without going through Value.
        /// </summary>
        public Task<ZenroTra.Result<float>> get_arcview2_cameraovertemperatureAsync(CancellationToken cancel)
        {
            Steuerungseinheit_MCU s = this._mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(6009, this._sourceClientId, this._targetClientId, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// The argument-free blocking read of 6009 sends None for both the timeout and the token.
        /// </summary>
        public float get_arcview2_cameraovertemperature()
        {
            Steuerungseinheit_MCU u = this._mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)u.cnn).GetClientTagTaskAsync(6009, this._sourceClientId, this._targetClientId, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult().Value;
        }

        public Task<ZenroTra.Result<float>> get_arcview2_cameraovertemperatureAsync(int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU s = this._mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(6009, this._sourceClientId, this._targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public float get_arcview2_cameraovertemperature(int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU u = this._mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)u.cnn).GetClientTagTaskAsync(6009, this._sourceClientId, this._targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Accessors for tag 6010. Whatever _sourceClientId and _targetClientId hold at call time
        /// addresses this request, the same way it does for every tag in this class.
        /// </summary>
        public Task<ZenroTra.Result<Unit>> set_arcview2_focusAsync(float value, CancellationToken cancel)
        {
            Steuerungseinheit_MCU s = this._mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync(6010, value, this._sourceClientId, this._targetClientId, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking write of 6010. It returns only after the task from SetClientTagTaskAsync has
        /// finished and its Value has been read.
        /// </summary>
        public void set_arcview2_focus(float value, CancellationToken cancel)
        {
            Steuerungseinheit_MCU u = this._mcu;
            _ = ((ZenroTra.ITelmeRixClientCommunicationCS)u.cnn).SetClientTagTaskAsync(6010, value, this._sourceClientId, this._targetClientId, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        public Task<ZenroTra.Result<Unit>> set_arcview2_focusAsync(float value, int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU s = this._mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync(6010, value, this._sourceClientId, this._targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public void set_arcview2_focus(float value, int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU u = this._mcu;
            _ = ((ZenroTra.ITelmeRixClientCommunicationCS)u.cnn).SetClientTagTaskAsync(6010, value, this._sourceClientId, this._targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// The token-only async read passes None for the timeout, just as the token-only writers
        /// do.
        /// </summary>
        public Task<ZenroTra.Result<float>> get_arcview2_focusAsync(CancellationToken cancel)
        {
            Steuerungseinheit_MCU s = this._mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(6010, this._sourceClientId, this._targetClientId, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking read of 6010 without options. The float returned is the Value of the completed
        /// Result.
        /// </summary>
        public float get_arcview2_focus()
        {
            Steuerungseinheit_MCU u = this._mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)u.cnn).GetClientTagTaskAsync(6010, this._sourceClientId, this._targetClientId, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult().Value;
        }

        public Task<ZenroTra.Result<float>> get_arcview2_focusAsync(int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU s = this._mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(6010, this._sourceClientId, this._targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public float get_arcview2_focus(int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU u = this._mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)u.cnn).GetClientTagTaskAsync(6010, this._sourceClientId, this._targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Tag 6011. Every setter here passes arguments to SetClientTagTaskAsync in the same order:
        /// tag, value, source id, target id, timeout option, token option.
        /// </summary>
        public Task<ZenroTra.Result<Unit>> set_arcview2_irisAsync(float value, CancellationToken cancel)
        {
            Steuerungseinheit_MCU s = this._mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync(6011, value, this._sourceClientId, this._targetClientId, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        }

        public void set_arcview2_iris(float value, CancellationToken cancel)
        {
            Steuerungseinheit_MCU u = this._mcu;
            _ = ((ZenroTra.ITelmeRixClientCommunicationCS)u.cnn).SetClientTagTaskAsync(6011, value, this._sourceClientId, this._targetClientId, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        public Task<ZenroTra.Result<Unit>> set_arcview2_irisAsync(float value, int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU s = this._mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync(6011, value, this._sourceClientId, this._targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking timed write of 6011. The calling thread is held for the whole call, including
        /// any time spent before the timeout elapses.
        /// </summary>
        public void set_arcview2_iris(float value, int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU u = this._mcu;
            _ = ((ZenroTra.ITelmeRixClientCommunicationCS)u.cnn).SetClientTagTaskAsync(6011, value, this._sourceClientId, this._targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Async read of 6011 with the caller's token and no timeout. The task is handed back as
        /// soon as GetClientTagTaskAsync returns it.
        /// </summary>
        public Task<ZenroTra.Result<float>> get_arcview2_irisAsync(CancellationToken cancel)
        {
            Steuerungseinheit_MCU s = this._mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(6011, this._sourceClientId, this._targetClientId, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Argument-free blocking read of 6011. Neither a timeout nor a token reaches the client.
        /// </summary>
        public float get_arcview2_iris()
        {
            Steuerungseinheit_MCU u = this._mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)u.cnn).GetClientTagTaskAsync(6011, this._sourceClientId, this._targetClientId, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult().Value;
        }

        public Task<ZenroTra.Result<float>> get_arcview2_irisAsync(int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU s = this._mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(6011, this._sourceClientId, this._targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public float get_arcview2_iris(int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU u = this._mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)u.cnn).GetClientTagTaskAsync(6011, this._sourceClientId, this._targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Accessors for tag 6012, again the full set of four writers and four readers, all with
        /// float values.
        /// </summary>
        public Task<ZenroTra.Result<Unit>> set_arcview2_filterAsync(float value, CancellationToken cancel)
        {
            Steuerungseinheit_MCU s = this._mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync(6012, value, this._sourceClientId, this._targetClientId, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        }

        public void set_arcview2_filter(float value, CancellationToken cancel)
        {
            Steuerungseinheit_MCU u = this._mcu;
            _ = ((ZenroTra.ITelmeRixClientCommunicationCS)u.cnn).SetClientTagTaskAsync(6012, value, this._sourceClientId, this._targetClientId, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        public Task<ZenroTra.Result<Unit>> set_arcview2_filterAsync(float value, int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU s = this._mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync(6012, value, this._sourceClientId, this._targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking timed write of 6012, built from the same call as the async overload directly
        /// above.
        /// </summary>
        public void set_arcview2_filter(float value, int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU u = this._mcu;
            _ = ((ZenroTra.ITelmeRixClientCommunicationCS)u.cnn).SetClientTagTaskAsync(6012, value, this._sourceClientId, this._targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        public Task<ZenroTra.Result<float>> get_arcview2_filterAsync(CancellationToken cancel)
        {
            Steuerungseinheit_MCU s = this._mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(6012, this._sourceClientId, this._targetClientId, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Argument-free blocking read of 6012. Both options are None, so the caller has no way to
        /// cut the wait short.
        /// </summary>
        public float get_arcview2_filter()
        {
            Steuerungseinheit_MCU u = this._mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)u.cnn).GetClientTagTaskAsync(6012, this._sourceClientId, this._targetClientId, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult().Value;
        }

        public Task<ZenroTra.Result<float>> get_arcview2_filterAsync(int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU s = this._mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(6012, this._sourceClientId, this._targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking timed read of 6012, which unwraps Value after waiting on the task.
        /// </summary>
        public float get_arcview2_filter(int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU u = this._mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)u.cnn).GetClientTagTaskAsync(6012, this._sourceClientId, this._targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Tag 6013. The accessors given for it are writers, two async and one blocking, and all of
        /// them send float values.
        /// </summary>
        public Task<ZenroTra.Result<Unit>> set_arcview2_cameralightAsync(float value, CancellationToken cancel)
        {
            Steuerungseinheit_MCU s = this._mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync(6013, value, this._sourceClientId, this._targetClientId, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking write of 6013 with the caller's token and no timeout.
        /// </summary>
        public void set_arcview2_cameralight(float value, CancellationToken cancel)
        {
            Steuerungseinheit_MCU u = this._mcu;
            _ = ((ZenroTra.ITelmeRixClientCommunicationCS)u.cnn).SetClientTagTaskAsync(6013, value, this._sourceClientId, this._targetClientId, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Timed async write of 6013. The caller gets the Result&lt;Unit&gt; task and decides
        /// whether to await it or block on it.
        /// </summary>
        public Task<ZenroTra.Result<Unit>> set_arcview2_cameralightAsync(float value, int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU s = this._mcu;
            // Timeout and token are both Some here, matching the timed writers of the other tags.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync(6013, value, this._sourceClientId, this._targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
    }
}
