using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Core;
using ZenroTra;
namespace TelmeRixTypesCSharp.Devices
{
public partial class Prozessregler_Spider : IDisposable
{
    ///<summary>
    /// Prozesswert des Spinndüsenfilter PDM </summary>
    ///<param name="value">Prozesswert des Spinndüsenfilter PDM</param>
    ///<param name="cancel">A task cancellation notification token</param>
    public void set_dspC20(float value, CancellationToken cancel) {
        // This blocks the calling thread until the write completes. GetAwaiter().GetResult()
        // rethrows the task's own exception rather than wrapping it in an AggregateException. On a
        // thread with a single-threaded synchronization context, this can deadlock if the
        // connection's continuation needs that context.
        var awaiter = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).SetClientTagTaskAsync(132, value, this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
        // The result is read only so that the outcome is taken from Value. The setter returns
        // nothing, so callers see a failed write only through whatever Value does with it.
        var res = awaiter.GetResult().Value;
    }
    ///<summary>
    /// Prozesswert des Spinndüsenfilter PDM </summary>
    ///<param name="value">Prozesswert des Spinndüsenfilter PDM</param>
    ///<param name="timeout">Timeout value in milliseconds</param>
    ///<param name="cancel">A task cancellation notification token</param>
    public Task<Result<Microsoft.FSharp.Core.Unit>> set_dspC20Async(float value, int timeout, CancellationToken cancel) {
        // Tag 132 is the Spinndüsenfilter PDM value. The timeout goes in as Some(timeout) in
        // milliseconds. Passing null for the option, as in the other overloads, means F# None, so
        // the connection applies its own default.
        return ((ITelmeRixClientCommunicationCS)this.mcu.cnn).SetClientTagTaskAsync(132, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }
    ///<summary>
    /// Prozesswert des Spinndüsenfilter PDM </summary>
    ///<param name="value">Prozesswert des Spinndüsenfilter PDM</param>
    ///<param name="timeout">Timeout value in milliseconds</param>
    ///<param name="cancel">A task cancellation notification token</param>
    public void set_dspC20(float value, int timeout, CancellationToken cancel) {
        // This is the same blocking pattern as the overload without a timeout. The timeout and the
        // token both bound how long this thread waits.
        var awaiter = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).SetClientTagTaskAsync(132, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
        var res = awaiter.GetResult().Value;
    }
    ///<summary>
    /// Prozesswert des Spinndüsenfilter PDM </summary>
    ///<param name="cancel">A task cancellation notification token</param>
    public Task<Result<float>> get_dspC20Async(CancellationToken cancel) {
        // The task is handed back unawaited, so any failure shows up when the caller awaits it or
        // inspects the Result.
        return ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(132, this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
    }
    ///<summary>
    /// Prozesswert des Spinndüsenfilter PDM </summary>
    public float get_dspC20() {
        // Both options are None here. The read therefore has no caller timeout and cannot be
        // cancelled, so it waits as long as the connection lets it.
        var awaiter = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(132, this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter();
        // Only Value is returned, so the Result wrapper never reaches the caller of the blocking
        // getter.
        return awaiter.GetResult().Value;
    }
    ///<summary>
    /// Prozesswert des Spinndüsenfilter PDM </summary>
    ///<param name="timeout">Timeout value in milliseconds</param>
    ///<param name="cancel">A task cancellation notification token</param>
    public Task<Result<float>> get_dspC20Async(int timeout, CancellationToken cancel) {
        // The timeout is in milliseconds. The same tag, 132, is used by every C20 member, and they
        // must all agree.
        return ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(132, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }
    ///<summary>
    /// Prozesswert des Spinndüsenfilter PDM </summary>
    ///<param name="timeout">Timeout value in milliseconds</param>
    ///<param name="cancel">A task cancellation notification token</param>
    public float get_dspC20(int timeout, CancellationToken cancel) {
        // This is a blocking read bounded by the timeout and the token. Exceptions surface
        // unwrapped through GetResult.
        var awaiter = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(132, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
        return awaiter.GetResult().Value;
    }
    ///<summary>
    /// Prozesswert des Filterpressdruckes </summary>
    ///<param name="value">Prozesswert des Filterpressdruckes</param>
    ///<param name="cancel">A task cancellation notification token</param>
    public Task<Result<Unit>> set_dspC21Async(float value, CancellationToken cancel) {
        // Tag 133 is the Filterpressdruck value. Every C21 overload must use this same number.
        return ((ITelmeRixClientCommunicationCS)this.mcu.cnn).SetClientTagTaskAsync(133, value, this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
    }
    ///<summary>
    /// Prozesswert des Filterpressdruckes </summary>
    ///<param name="value">Prozesswert des Filterpressdruckes</param>
    ///<param name="cancel">A task cancellation notification token</param>
    public void set_dspC21(float value, CancellationToken cancel) {
        var awaiter = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).SetClientTagTaskAsync(133, value, this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
        var res = awaiter.GetResult().Value;
    }
    ///<summary>
    /// Prozesswert des Filterpressdruckes </summary>
    ///<param name="value">Prozesswert des Filterpressdruckes</param>
    ///<param name="timeout">Timeout value in milliseconds</param>
    ///<param name="cancel">A task cancellation notification token</param>
    public Task<Result<Unit>> set_dspC21Async(float value, int timeout, CancellationToken cancel) {
        return ((ITelmeRixClientCommunicationCS)this.mcu.cnn).SetClientTagTaskAsync(133, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }
    ///<summary>
    /// Prozesswert des Filterpressdruckes </summary>
    ///<param name="value">Prozesswert des Filterpressdruckes</param>
    ///<param name="timeout">Timeout value in milliseconds</param>
    ///<param name="cancel">A task cancellation notification token</param>
    public void set_dspC21(float value, int timeout, CancellationToken cancel) {
        var awaiter = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).SetClientTagTaskAsync(133, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
        var res = awaiter.GetResult().Value;
    }
    ///<summary>
    /// Prozesswert des Filterpressdruckes </summary>
    ///<param name="cancel">A task cancellation notification token</param>
    public Task<Result<float>> get_dspC21Async(CancellationToken cancel) {
        return ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(133, this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
    }
    ///<summary>
    /// Prozesswert des Filterpressdruckes </summary>
    public float get_dspC21() {
        // This read has neither a timeout nor cancellation, the same as get_dspC20().
        var awaiter = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(133, this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter();
        return awaiter.GetResult().Value;
    }
    ///<summary>
    /// Prozesswert des Filterpressdruckes </summary>
    ///<param name="timeout">Timeout value in milliseconds</param>
    ///<param name="cancel">A task cancellation notification token</param>
    public Task<Result<float>> get_dspC21Async(int timeout, CancellationToken cancel) {
        return ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(133, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }
    ///<summary>
    /// Prozesswert des Filterpressdruckes </summary>
    ///<param name="timeout">Timeout value in milliseconds</param>
    ///<param name="cancel">A task cancellation notification token</param>
    public float get_dspC21(int timeout, CancellationToken cancel) {
        var awaiter = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(133, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
        return awaiter.GetResult().Value;
    }
    ///<summary>
    /// Prozesswert des Spinndüsenfilter Volumenstrom </summary>
    ///<param name="value">Prozesswert des Spinndüsenfilter Volumenstrom</param>
    ///<param name="cancel">A task cancellation notification token</param>
    public Task<Result<Unit>> set_dspC22Async(float value, CancellationToken cancel) {
        // Tag 134 is the Spinndüsenfilter Volumenstrom value, shared by all C22 overloads.
        return ((ITelmeRixClientCommunicationCS)this.mcu.cnn).SetClientTagTaskAsync(134, value, this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
    }
    ///<summary>
    /// Prozesswert des Spinndüsenfilter Volumenstrom </summary>
    ///<param name="value">Prozesswert des Spinndüsenfilter Volumenstrom</param>
    ///<param name="cancel">A task cancellation notification token</param>
    public void set_dspC22(float value, CancellationToken cancel) {
        var awaiter = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).SetClientTagTaskAsync(134, value, this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
        var res = awaiter.GetResult().Value;
    }
    ///<summary>
    /// Prozesswert des Spinndüsenfilter Volumenstrom </summary>
    ///<param name="value">Prozesswert des Spinndüsenfilter Volumenstrom</param>
    ///<param name="timeout">Timeout value in milliseconds</param>
    ///<param name="cancel">A task cancellation notification token</param>
    public Task<Result<Unit>> set_dspC22Async(float value, int timeout, CancellationToken cancel) {
        return ((ITelmeRixClientCommunicationCS)this.mcu.cnn).SetClientTagTaskAsync(134, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }
    ///<summary>
    /// Prozesswert des Spinndüsenfilter Volumenstrom </summary>
    ///<param name="value">Prozesswert des Spinndüsenfilter Volumenstrom</param>
    ///<param name="timeout">Timeout value in milliseconds</param>
    ///<param name="cancel">A task cancellation notification token</param>
    public void set_dspC22(float value, int timeout, CancellationToken cancel) {
        var awaiter = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).SetClientTagTaskAsync(134, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
        var res = awaiter.GetResult().Value;
    }
    ///<summary>
    /// Prozesswert des Spinndüsenfilter Volumenstrom </summary>
    ///<param name="cancel">A task cancellation notification token</param>
    public Task<Result<float>> get_dspC22Async(CancellationToken cancel) {
        return ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(134, this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
    }
    ///<summary>
    /// Prozesswert des Spinndüsenfilter Volumenstrom </summary>
    public float get_dspC22() {
        // This read has no timeout and no cancellation, so the calling thread can be held until
        // the connection gives up.
        var awaiter = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(134, this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter();
        return awaiter.GetResult().Value;
    }
    ///<summary>
    /// Prozesswert des Spinndüsenfilter Volumenstrom </summary>
    ///<param name="timeout">Timeout value in milliseconds</param>
    ///<param name="cancel">A task cancellation notification token</param>
    public Task<Result<float>> get_dspC22Async(int timeout, CancellationToken cancel) {
        return ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(134, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }
    ///<summary>
    /// Prozesswert des Spinndüsenfilter Volumenstrom </summary>
    ///<param name="timeout">Timeout value in milliseconds</param>
    ///<param name="cancel">A task cancellation notification token</param>
    public float get_dspC22(int timeout, CancellationToken cancel) {
        var awaiter = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(134, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
        return awaiter.GetResult().Value;
    }
    ///<summary>
    /// Prozesswert des Absaugung 1 Volumenstrom </summary>
    ///<param name="value">Prozesswert des Absaugung 1 Volumenstrom</param>
    ///<param name="cancel">A task cancellation notification token</param>
    public Task<Result<Unit>> set_dspC23Async(float value, CancellationToken cancel) {
        // Tag 135 is Absaugung 1. Absaugung 2 is on the next tag, 136, so a swap between these two
        // would go unnoticed by type.
        return ((ITelmeRixClientCommunicationCS)this.mcu.cnn).SetClientTagTaskAsync(135, value, this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
    }
    ///<summary>
    /// Prozesswert des Absaugung 1 Volumenstrom </summary>
    ///<param name="value">Prozesswert des Absaugung 1 Volumenstrom</param>
    ///<param name="cancel">A task cancellation notification token</param>
    public void set_dspC23(float value, CancellationToken cancel) {
        var awaiter = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).SetClientTagTaskAsync(135, value, this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
        var res = awaiter.GetResult().Value;
    }
    ///<summary>
    /// Prozesswert des Absaugung 1 Volumenstrom </summary>
    ///<param name="value">Prozesswert des Absaugung 1 Volumenstrom</param>
    ///<param name="timeout">Timeout value in milliseconds</param>
    ///<param name="cancel">A task cancellation notification token</param>
    public Task<Result<Unit>> set_dspC23Async(float value, int timeout, CancellationToken cancel) {
        return ((ITelmeRixClientCommunicationCS)this.mcu.cnn).SetClientTagTaskAsync(135, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }
    ///<summary>
    /// Prozesswert des Absaugung 1 Volumenstrom </summary>
    ///<param name="value">Prozesswert des Absaugung 1 Volumenstrom</param>
    ///<param name="timeout">Timeout value in milliseconds</param>
    ///<param name="cancel">A task cancellation notification token</param>
    public void set_dspC23(float value, int timeout, CancellationToken cancel) {
        var awaiter = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).SetClientTagTaskAsync(135, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
        var res = awaiter.GetResult().Value;
    }
    ///<summary>
    /// Prozesswert des Absaugung 1 Volumenstrom </summary>
    ///<param name="cancel">A task cancellation notification token</param>
    public Task<Result<float>> get_dspC23Async(CancellationToken cancel) {
        return ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(135, this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
    }
    ///<summary>
    /// Prozesswert des Absaugung 1 Volumenstrom </summary>
    public float get_dspC23() {
        // This is a blocking read with neither timeout nor token.
        var awaiter = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(135, this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter();
        return awaiter.GetResult().Value;
    }
    ///<summary>
    /// Prozesswert des Absaugung 1 Volumenstrom </summary>
    ///<param name="timeout">Timeout value in milliseconds</param>
    ///<param name="cancel">A task cancellation notification token</param>
    public Task<Result<float>> get_dspC23Async(int timeout, CancellationToken cancel) {
        return ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(135, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }
    ///<summary>
    /// Prozesswert des Absaugung 1 Volumenstrom </summary>
    ///<param name="timeout">Timeout value in milliseconds</param>
    ///<param name="cancel">A task cancellation notification token</param>
    public float get_dspC23(int timeout, CancellationToken cancel) {
        var awaiter = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(135, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
        return awaiter.GetResult().Value;
    }
    ///<summary>
    /// Prozesswert des Absaugung 2 Volumenstrom </summary>
    ///<param name="value">Prozesswert des Absaugung 2 Volumenstrom</param>
    ///<param name="cancel">A task cancellation notification token</param>
    public Task<Result<Unit>> set_dspC24Async(float value, CancellationToken cancel) {
        // Tag 136 is Absaugung 2. Every C24 overload must use this same number.
        return ((ITelmeRixClientCommunicationCS)this.mcu.cnn).SetClientTagTaskAsync(136, value, this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
    }
    ///<summary>
    /// Prozesswert des Absaugung 2 Volumenstrom </summary>
    ///<param name="value">Prozesswert des Absaugung 2 Volumenstrom</param>
    ///<param name="cancel">A task cancellation notification token</param>
    public void set_dspC24(float value, CancellationToken cancel) {
        var awaiter = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).SetClientTagTaskAsync(136, value, this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
        var res = awaiter.GetResult().Value;
    }
    ///<summary>
    /// Prozesswert des Absaugung 2 Volumenstrom </summary>
    ///<param name="value">Prozesswert des Absaugung 2 Volumenstrom</param>
    ///<param name="timeout">Timeout value in milliseconds</param>
    ///<param name="cancel">A task cancellation notification token</param>
    public Task<Result<Unit>> set_dspC24Async(float value, int timeout, CancellationToken cancel) {
        return ((ITelmeRixClientCommunicationCS)this.mcu.cnn).SetClientTagTaskAsync(136, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }
    ///<summary>
    /// Prozesswert des Absaugung 2 Volumenstrom </summary>
    ///<param name="value">Prozesswert des Absaugung 2 Volumenstrom</param>
    ///<param name="timeout">Timeout value in milliseconds</param>
    ///<param name="cancel">A task cancellation notification token</param>
    public void set_dspC24(float value, int timeout, CancellationToken cancel) {
        var awaiter = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).SetClientTagTaskAsync(136, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
        var res = awaiter.GetResult().Value;
    }
    ///<summary>
    /// Prozesswert des Absaugung 2 Volumenstrom </summary>
    ///<param name="cancel">A task cancellation notification token</param>
    public Task<Result<float>> get_dspC24Async(CancellationToken cancel) {
        return ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(136, this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
    }
    ///<summary>
    /// Prozesswert des Absaugung 2 Volumenstrom </summary>
    public float get_dspC24() {
        // This is a blocking read with neither timeout nor token.
        var awaiter = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(136, this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter();
        return awaiter.GetResult().Value;
    }
    ///<summary>
    /// Prozesswert des Absaugung 2 Volumenstrom </summary>
    ///<param name="timeout">Timeout value in milliseconds</param>
    ///<param name="cancel">A task cancellation notification token</param>
    public Task<Result<float>> get_dspC24Async(int timeout, CancellationToken cancel) {
        return ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(136, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }
    ///<summary>
    /// Prozesswert des Absaugung 2 Volumenstrom </summary>
    ///<param name="timeout">Timeout value in milliseconds</param>
    ///<param name="cancel">A task cancellation notification token</param>
    public float get_dspC24(int timeout, CancellationToken cancel) {
        var awaiter = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(136, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
        return awaiter.GetResult().Value;
    }
    ///<summary>
    /// Prozesswert des Spülluft Volumenstrom </summary>
    ///<param name="value">Prozesswert des Spülluft Volumenstrom</param>
    ///<param name="cancel">A task cancellation notification token</param>
    public Task<Result<Unit>> set_dspC25Async(float value, CancellationToken cancel) {
        // Tag 137 is Spülluft Volumenstrom, the last of the consecutive run that starts at 132.
        return ((ITelmeRixClientCommunicationCS)this.mcu.cnn).SetClientTagTaskAsync(137, value, this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
    }
    ///<summary>
    /// Prozesswert des Spülluft Volumenstrom </summary>
    ///<param name="value">Prozesswert des Spülluft Volumenstrom</param>
    ///<param name="cancel">A task cancellation notification token</param>
    public void set_dspC25(float value, CancellationToken cancel) {
        var awaiter = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).SetClientTagTaskAsync(137, value, this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
        var res = awaiter.GetResult().Value;
    }
    ///<summary>
    /// Prozesswert des Spülluft Volumenstrom </summary>
    ///<param name="value">Prozesswert des Spülluft Volumenstrom</param>
    ///<param name="timeout">Timeout value in milliseconds</param>
    ///<param name="cancel">A task cancellation notification token</param>
    public Task<Result<Unit>> set_dspC25Async(float value, int timeout, CancellationToken cancel) {
        return ((ITelmeRixClientCommunicationCS)this.mcu.cnn).SetClientTagTaskAsync(137, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }
    ///<summary>
    /// Prozesswert des Spülluft Volumenstrom </summary>
    ///<param name="value">Prozesswert des Spülluft Volumenstrom</param>
    ///<param name="timeout">Timeout value in milliseconds</param>
    ///<param name="cancel">A task cancellation notification token</param>
    public void set_dspC25(float value, int timeout, CancellationToken cancel) {
        var awaiter = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).SetClientTagTaskAsync(137, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
        var res = awaiter.GetResult().Value;
    }
    ///<summary>
    /// Prozesswert des Spülluft Volumenstrom </summary>
    ///<param name="cancel">A task cancellation notification token</param>
    public Task<Result<float>> get_dspC25Async(CancellationToken cancel) {
        return ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(137, this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
    }
    ///<summary>
    /// Prozesswert des Spülluft Volumenstrom </summary>
    public float get_dspC25() {
        // This is a blocking read with neither timeout nor token.
        var awaiter = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(137, this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter();
        return awaiter.GetResult().Value;
    }
    ///<summary>
    /// Prozesswert des Spülluft Volumenstrom </summary>
    ///<param name="timeout">Timeout value in milliseconds</param>
    ///<param name="cancel">A task cancellation notification token</param>
    public Task<Result<float>> get_dspC25Async(int timeout, CancellationToken cancel) {
        return ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(137, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }
    ///<summary>
    /// Prozesswert des Spülluft Volumenstrom </summary>
    ///<param name="timeout">Timeout value in milliseconds</param>
    ///<param name="cancel">A task cancellation notification token</param>
    public float get_dspC25(int timeout, CancellationToken cancel) {
        var awaiter = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(137, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
        return awaiter.GetResult().Value;
    }
    ///<summary>
    /// Reinigungsleistung Wäscher </summary>
    ///<param name="value">Reinigungsleistung Wäscher</param>
    ///<param name="cancel">A task cancellation notification token</param>
    public Task<Result<Unit>> set_dspC26Async(float value, CancellationToken cancel) {
        // The Wäscher value is addressed as tag 139, not 138, so tag numbers do not follow the
        // dspC suffix one to one. Keep each suffix paired with its tag number when adding or
        // moving members.
        return ((ITelmeRixClientCommunicationCS)this.mcu.cnn).SetClientTagTaskAsync(139, value, this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
    }
    ///<summary>
    /// Reinigungsleistung Wäscher </summary>
    ///<param name="value">Reinigungsleistung Wäscher</param>
    ///<param name="cancel">A task cancellation notification token</param>
    public void set_dspC26(float value, CancellationToken cancel) {
        var awaiter = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).SetClientTagTaskAsync(139, value, this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
        var res = awaiter.GetResult().Value;
    }
    ///<summary>
    /// Reinigungsleistung Wäscher </summary>
    ///<param name="value">Reinigungsleistung Wäscher</param>
    ///<param name="timeout">Timeout value in milliseconds</param>
    ///<param name="cancel">A task cancellation notification token</param>
    public Task<Result<Unit>> set_dspC26Async(float value, int timeout, CancellationToken cancel) {
        return ((ITelmeRixClientCommunicationCS)this.mcu.cnn).SetClientTagTaskAsync(139, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }
    ///<summary>
    /// Reinigungsleistung Wäscher </summary>
    ///<param name="value">Reinigungsleistung Wäscher</param>
    ///<param name="timeout">Timeout value in milliseconds</param>
    ///<param name="cancel">A task cancellation notification token</param>
    public void set_dspC26(float value, int timeout, CancellationToken cancel) {
        var awaiter = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).SetClientTagTaskAsync(139, value, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
        var res = awaiter.GetResult().Value;
    }
    ///<summary>
    /// Reinigungsleistung Wäscher </summary>
    ///<param name="cancel">A task cancellation notification token</param>
    public Task<Result<float>> get_dspC26Async(CancellationToken cancel) {
        return ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(139, this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
    }
    ///<summary>
    /// Reinigungsleistung Wäscher </summary>
    public float get_dspC26() {
        // This read uses tag 139, like every C26 member. It has no timeout and cannot be
        // cancelled.
        var awaiter = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(139, this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter();
        return awaiter.GetResult().Value;
    }
    ///<summary>
    /// Reinigungsleistung Wäscher </summary>
    ///<param name="timeout">Timeout value in milliseconds</param>
    ///<param name="cancel">A task cancellation notification token</param>
    public Task<Result<float>> get_dspC26Async(int timeout, CancellationToken cancel) {
        return ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(139, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }
    ///<summary>
    /// Reinigungsleistung Wäscher </summary>
    ///<param name="timeout">Timeout value in milliseconds</param>
    ///<param name="cancel">A task cancellation notification token</param>
    public float get_dspC26(int timeout, CancellationToken cancel) {
        var awaiter = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(139, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
        return awaiter.GetResult().Value;
    }
}
}
