/*
 * Async wrappers send the unit's calls through the connection's C# interface. Function calls pass
 * a function number and an F# list of arguments. Tag reads and writes pass a tag number. Each call
 * takes an optional timeout and a cancellation token, and members without a timeout parameter pass
 * None. Notification members hand back the connection's observable for one tag.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using ZenroTra;
using IntOption = Microsoft.FSharp.Core.FSharpOption<int>;
using TokenOption = Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>;

namespace TelmeRixTypesCSharp.Devices
{
    /// <summary>
    /// Async, _AsText and notify_ forms of the members the app calls, with the function and tag
    /// numbers of their sync forms.
    /// </summary>
    public partial class Steuerungseinheit_MCU
    {
        /// <summary>
        /// The property is read on each call and relies on cnn implementing
        /// ITelmeRixCommunicationCS.
        /// </summary>
        private ITelmeRixCommunicationCS Cs => cnn;

        /// <summary>
        /// The F# list keeps the arguments in call order, boxes value types, and serves as
        /// IEnumerable&lt;object&gt;. Args() gives the empty list.
        /// </summary>
        private static IEnumerable<object> Args(params object[] items) => ListModule.OfArray(items);

        /// <summary>
        /// Here the token has no default, so callers must pass one.
        /// </summary>
        public Task<byte[]> getClientPicAsync(byte[] type, byte[] pic, CancellationToken cancel) => Cs.FunctionCallTaskAsync<byte[]>(89, Args(type, pic), IntOption.None, TokenOption.Some(cancel));
        /// <summary>
        /// The default token is CancellationToken.None, which never cancels.
        /// </summary>
        public Task<byte[]> requestJobAsync(uint jobUid, int jobVersion, CancellationToken cancel = default) => Cs.FunctionCallTaskAsync<byte[]>(91, Args(jobUid, jobVersion), IntOption.None, TokenOption.Some(cancel));
        public Task<string> requestJobList_AsTextAsync(CancellationToken cancel = default) => Cs.FunctionCallTaskAsync<string>(90, Args(), IntOption.None, TokenOption.Some(cancel));
        public Task<byte[]> getMyPermissionsAsync(CancellationToken cancel = default) => Cs.FunctionCallTaskAsync<byte[]>(147, Args(), IntOption.None, TokenOption.Some(cancel));
        /// <summary>
        /// Unlike the members above, this one sends its timeout as Some.
        /// </summary>
        public Task<byte[]> getMyUserAndRoleDataAsync(int timeout, CancellationToken cancel) => Cs.FunctionCallTaskAsync<byte[]>(152, Args(), IntOption.Some(timeout), TokenOption.Some(cancel));
        public Task<int> registerObserverAsync(byte[] registerXml, int timeout, CancellationToken cancel) => Cs.FunctionCallTaskAsync<int>(138, Args(registerXml), IntOption.Some(timeout), TokenOption.Some(cancel));
        public Task<Unit> switchUiToMyprofileAsync(int timeout, CancellationToken cancel) => Cs.FunctionCallTaskAsync<Unit>(148, Args(), IntOption.Some(timeout), TokenOption.Some(cancel));
        public Task<int> logoutUiUserAsync(byte[] userId, int timeout, CancellationToken cancel) => Cs.FunctionCallTaskAsync<int>(143, Args(userId), IntOption.Some(timeout), TokenOption.Some(cancel));
        public Task<int> setArticlenumberAsync(byte[] articleNumber, int timeout, CancellationToken cancel) => Cs.FunctionCallTaskAsync<int>(114, Args(articleNumber), IntOption.Some(timeout), TokenOption.Some(cancel));
        public Task<string> articlenumber_AsTextAsync(int timeout, CancellationToken cancel) => Cs.FunctionCallTaskAsync<string>(115, Args(), IntOption.Some(timeout), TokenOption.Some(cancel));
        public Task<int> setPartnumberAsync(byte[] partNumber, int timeout, CancellationToken cancel) => Cs.FunctionCallTaskAsync<int>(112, Args(partNumber), IntOption.Some(timeout), TokenOption.Some(cancel));
        public Task<string> partnumber_AsTextAsync(int timeout, CancellationToken cancel) => Cs.FunctionCallTaskAsync<string>(113, Args(), IntOption.Some(timeout), TokenOption.Some(cancel));

        /// <summary>
        /// Failures come back as the Error case of Result, whose exception message
        /// ResultExtensions.ErrorValue reads.
        /// </summary>
        public Task<Result<float>> get_hourmetercurrentflowAsync(int timeout, CancellationToken cancel) => Cs.GetTagTaskAsync(166, IntOption.Some(timeout), TokenOption.Some(cancel));
        public Task<Result<float>> get_hourmeterpoweronAsync(int timeout, CancellationToken cancel) => Cs.GetTagTaskAsync(167, IntOption.Some(timeout), TokenOption.Some(cancel));
        public Task<Result<float>> get_shielding_gasmeterAsync(int timeout, CancellationToken cancel) => Cs.GetTagTaskAsync(377, IntOption.Some(timeout), TokenOption.Some(cancel));
        public Task<Result<float>> get_seamnumberAsync(int timeout, CancellationToken cancel) => Cs.GetTagTaskAsync(233, IntOption.Some(timeout), TokenOption.Some(cancel));
        /// <summary>
        /// This setter uses the same tag, 233, as get_seamnumberAsync and notify_seamnumber.
        /// </summary>
        public Task<Result<Unit>> set_seamnumberAsync(float control, int timeout, CancellationToken cancel) => Cs.SetTagTaskAsync(233, control, IntOption.Some(timeout), TokenOption.Some(cancel));

        /// <summary>
        /// Tag notifications: each value the unit reports for the tag.
        /// </summary>
        public IObservable<float> notify_process_active() => ((ITelmeRixNotification)cnn).GetTagNotification(190);
        /// <summary>
        /// Each call asks the connection again for the observable of the tag.
        /// </summary>
        public IObservable<float> notify_jobchangestamp() => ((ITelmeRixNotification)cnn).GetTagNotification(320);
        public IObservable<float> notify_seamnumber() => ((ITelmeRixNotification)cnn).GetTagNotification(233);
    }
}
