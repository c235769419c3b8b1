/*
 * Exposes one device's remote functions and tags as typed methods, each a thin wrapper that hands
 * a function or tag number, its arguments and the instance's os and oq values to the
 * ITelmeRixClientCommunicationCS object at op.cnn. Functions 99, 100, 7 and 37 go through
 * ClientFunctionCallTaskAsync with an F# list of arguments, while tag reads and writes go through
 * GetClientTagTaskAsync and SetClientTagTaskAsync. Most operations come as an Async method that
 * returns the pending task and a blocking method that waits for it, each with and without a
 * timeout. No method here writes a field, so calls need no particular order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using ZenroTra;
namespace TelmeRixTypesCSharp.Devices
{
    public partial class RI_FB_PROi__ROBPRO : IDisposable
    {
        /// <summary>
        /// Starts function 99 with routeInfo as its only argument and returns the task without
        /// waiting, so any failure surfaces when the caller awaits it; the timeout option is passed
        /// as null, which is F# None, leaving the timeout choice to the callee.
        /// </summary>
        public Task<byte[]> routeAsync(byte[] routeInfo, CancellationToken cancel)
        {
            var _this = this.op;
            // The explicit cast is checked at call time: if the object in op.cnn does not
            // implement ITelmeRixClientCommunicationCS this throws InvalidCastException before any
            // call is made.
            return ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<byte[]>((int)99, (IEnumerable<object>)ListModule.OfArray(new object[]{
            routeInfo}), this.os, this.oq, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocks on function 99 through GetAwaiter().GetResult(), which rethrows the task's own
        /// exception instead of wrapping it in an AggregateException; the cancellation option is
        /// None, so this call cannot be cancelled from here.
        /// </summary>
        public byte[] route(byte[] routeInfo)
        {
            // ListModule.OfArray turns the one-element object array into an F# list, the argument
            // shape ClientFunctionCallTaskAsync takes.
            return (((ITelmeRixClientCommunicationCS)this.op.cnn).ClientFunctionCallTaskAsync<byte[]>((int)99, (IEnumerable<object>)ListModule.OfArray(new object[]{
            routeInfo}), this.os, this.oq, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter().GetResult());
        }
        /// <summary>
        /// Same call as the two-argument routeAsync except that the timeout is wrapped with
        /// FSharpOption.Some, so the callee sees an explicit value instead of None.
        /// </summary>
        public Task<byte[]> routeAsync(byte[] routeInfo, int timeout, CancellationToken cancel)
        {
            var _this = this.op;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<byte[]>((int)99, (IEnumerable<object>)ListModule.OfArray(new object[]{
            routeInfo}), this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Unlike route(byte[]), this waits through Task.Result, so a failed or cancelled call
        /// throws an AggregateException wrapping the original error; callers catching a specific
        /// exception type must unwrap InnerException.
        /// </summary>
        public byte[] route(byte[] routeInfo, int timeout)
        {
            var _this = this.op;
            return (((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<byte[]>((int)99, (IEnumerable<object>)ListModule.OfArray(new object[]{
            routeInfo}), this.os, this.oq, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)null).Result);
        }
        /// <summary>
        /// Sends the same function 99 request as routeAsync; the only difference is the type
        /// argument string instead of byte[], so turning the reply into text is left entirely to
        /// ClientFunctionCallTaskAsync.
        /// </summary>
        public Task<string> route_AsTextAsync(byte[] routeInfo, CancellationToken cancel)
        {
            var _this = this.op;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<string>((int)99, (IEnumerable<object>)ListModule.OfArray(new object[]{
            routeInfo}), this.os, this.oq, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Waits through Result, so errors arrive wrapped in AggregateException, unlike
        /// route(byte[]), which rethrows them unwrapped.
        /// </summary>
        public string route_AsText(byte[] routeInfo)
        {
            return (((ITelmeRixClientCommunicationCS)this.op.cnn).ClientFunctionCallTaskAsync<string>((int)99, (IEnumerable<object>)ListModule.OfArray(new object[]{
            routeInfo}), this.os, this.oq, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).Result);
        }
        public Task<string> route_AsTextAsync(byte[] routeInfo, int timeout, CancellationToken cancel)
        {
            var _this = this.op;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<string>((int)99, (IEnumerable<object>)ListModule.OfArray(new object[]{
            routeInfo}), this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        public string route_AsText(byte[] routeInfo, int timeout)
        {
            var _this = this.op;
            return (((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<string>((int)99, (IEnumerable<object>)ListModule.OfArray(new object[]{
            routeInfo}), this.os, this.oq, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)null).Result);
        }
        /// <summary>
        /// Calls function 100 with notificationSetup as its single argument; the reply type is F#
        /// Unit, so the finished task carries no data and only signals success or failure.
        /// </summary>
        public Task<Unit> setClientNotificationSetupAsync(byte[] notificationSetup, CancellationToken cancel)
        {
            var _this = this.op;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<Unit>((int)100, (IEnumerable<object>)ListModule.OfArray(new object[]{
            notificationSetup}), this.os, this.oq, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocks with GetAwaiter().GetResult() and discards the Unit value, so the method returns
        /// only after function 100 completes and rethrows its error unwrapped.
        /// </summary>
        public void setClientNotificationSetup(byte[] notificationSetup)
        {
            (((ITelmeRixClientCommunicationCS)this.op.cnn).ClientFunctionCallTaskAsync<Unit>((int)100, (IEnumerable<object>)ListModule.OfArray(new object[]{
            notificationSetup}), this.os, this.oq, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter()).GetResult();
        }
        /// <summary>
        /// Same as the cancellable setClientNotificationSetupAsync but with the timeout passed as
        /// Some(timeout).
        /// </summary>
        public Task<Unit> setClientNotificationSetupAsync(byte[] notificationSetup, int timeout, CancellationToken cancel)
        {
            var _this = this.op;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<Unit>((int)100, (IEnumerable<object>)ListModule.OfArray(new object[]{
            notificationSetup}), this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        public void setClientNotificationSetup(byte[] notificationSetup, int timeout)
        {
            // Task<Unit> is already a Task, so the cast only selects Task.Wait; Wait wraps
            // failures in AggregateException, unlike the overload without a timeout.
            var _this = this.op;
            ((Task)((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<Unit>((int)100, (IEnumerable<object>)ListModule.OfArray(new object[]{
            notificationSetup}), this.os, this.oq, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)null)).Wait();
        }
        /// <summary>
        /// Calls function 7 with deviceDetails as the one argument and hands back the Unit task for
        /// the caller to await.
        /// </summary>
        public Task<Unit> setDeviceDetailsAsync(byte[] deviceDetails, CancellationToken cancel)
        {
            var _this = this.op;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<Unit>((int)7, (IEnumerable<object>)ListModule.OfArray(new object[]{
            deviceDetails}), this.os, this.oq, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocks until function 7 finishes; GetAwaiter().GetResult() lets its original exception
        /// propagate unwrapped.
        /// </summary>
        public void setDeviceDetails(byte[] deviceDetails)
        {
            (((ITelmeRixClientCommunicationCS)this.op.cnn).ClientFunctionCallTaskAsync<Unit>((int)7, (IEnumerable<object>)ListModule.OfArray(new object[]{
            deviceDetails}), this.os, this.oq, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter()).GetResult();
        }
        public Task<Unit> setDeviceDetailsAsync(byte[] deviceDetails, int timeout, CancellationToken cancel)
        {
            var _this = this.op;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<Unit>((int)7, (IEnumerable<object>)ListModule.OfArray(new object[]{
            deviceDetails}), this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Waits through Task.Wait, so a failure of function 7 with a timeout arrives as an
        /// AggregateException, while the overload without a timeout throws it directly.
        /// </summary>
        public void setDeviceDetails(byte[] deviceDetails, int timeout)
        {
            var _this = this.op;
            ((Task)((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<Unit>((int)7, (IEnumerable<object>)ListModule.OfArray(new object[]{
            deviceDetails}), this.os, this.oq, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)null)).Wait();
        }
        /// <summary>
        /// Function 37 takes no arguments, so an empty F# list is passed instead of a one-element
        /// one.
        /// </summary>
        public Task<byte[]> usbDeviceListXMLAsync(CancellationToken cancel)
        {
            var _this = this.op;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<byte[]>((int)37, (IEnumerable<object>)ListModule.Empty<object>(), this.os, this.oq, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocks on function 37 with neither timeout nor cancellation, and rethrows any error
        /// unwrapped via GetAwaiter().GetResult().
        /// </summary>
        public byte[] usbDeviceListXML()
        {
            return (((ITelmeRixClientCommunicationCS)this.op.cnn).ClientFunctionCallTaskAsync<byte[]>((int)37, (IEnumerable<object>)ListModule.Empty<object>(), this.os, this.oq, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter().GetResult());
        }
        public Task<byte[]> usbDeviceListXMLAsync(int timeout, CancellationToken cancel)
        {
            var _this = this.op;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<byte[]>((int)37, (IEnumerable<object>)ListModule.Empty<object>(), this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Waits through Result, so errors from function 37 come wrapped in AggregateException here
        /// but unwrapped in usbDeviceListXML().
        /// </summary>
        public byte[] usbDeviceListXML(int timeout)
        {
            var _this = this.op;
            return (((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<byte[]>((int)37, (IEnumerable<object>)ListModule.Empty<object>(), this.os, this.oq, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)null).Result);
        }
        /// <summary>
        /// Same request as usbDeviceListXMLAsync; asking for string instead of byte[] is the only
        /// difference, and the conversion happens inside ClientFunctionCallTaskAsync.
        /// </summary>
        public Task<string> usbDeviceListXML_AsTextAsync(CancellationToken cancel)
        {
            var _this = this.op;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<string>((int)37, (IEnumerable<object>)ListModule.Empty<object>(), this.os, this.oq, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Unlike usbDeviceListXML(), this waits with Result, so failures surface as
        /// AggregateException.
        /// </summary>
        public string usbDeviceListXML_AsText()
        {
            return (((ITelmeRixClientCommunicationCS)this.op.cnn).ClientFunctionCallTaskAsync<string>((int)37, (IEnumerable<object>)ListModule.Empty<object>(), this.os, this.oq, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).Result);
        }
        public Task<string> usbDeviceListXML_AsTextAsync(int timeout, CancellationToken cancel)
        {
            var _this = this.op;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<string>((int)37, (IEnumerable<object>)ListModule.Empty<object>(), this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        public string usbDeviceListXML_AsText(int timeout)
        {
            var _this = this.op;
            return (((ITelmeRixClientCommunicationCS)_this.cnn).ClientFunctionCallTaskAsync<string>((int)37, (IEnumerable<object>)ListModule.Empty<object>(), this.os, this.oq, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)null).Result);
        }
        /// <summary>
        /// Writes value to an arbitrary tag and returns the Result&lt;Unit&gt; task unread, so the
        /// caller decides how to inspect the write's outcome.
        /// </summary>
        public Task<Result<Unit>> setTagAsync(uint tagNumber, float value, CancellationToken cancel)
        {
            var _this = this.op;
            // The uint to int cast wraps in an unchecked context: for example 4294967295 becomes
            // -1 and 2147483648 becomes int.MinValue, so tag numbers above int.MaxValue reach
            // SetClientTagTaskAsync as negative numbers.
            return ((ITelmeRixClientCommunicationCS)_this.cnn).SetClientTagTaskAsync((int)tagNumber, value, this.os, this.oq, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Like set_Currentflow, this reads the Result after waiting, so a write the device
        /// rejects throws here. Transport failures or cancellation surface wrapped in an
        /// AggregateException by Result.
        /// </summary>
        public void setTag(uint tagNumber, float value, CancellationToken cancel)
        {
            var _this = this.op;
            _ = ((ITelmeRixClientCommunicationCS)_this.cnn).SetClientTagTaskAsync((int)tagNumber, value, this.os, this.oq, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
        }
        /// <summary>
        /// Timeout variant of setTagAsync; both the timeout and the token are wrapped in Some.
        /// </summary>
        public Task<Result<Unit>> setTagAsync(uint tagNumber, float value, int timeout, CancellationToken cancel)
        {
            var _this = this.op;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).SetClientTagTaskAsync((int)tagNumber, value, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Discarding Value still reads it, so whatever reading Value does for an unsuccessful
        /// write happens inside this method.
        /// </summary>
        public void setTag(uint tagNumber, float value, int timeout, CancellationToken cancel)
        {
            var _this = this.op;
            _ = ((ITelmeRixClientCommunicationCS)_this.cnn).SetClientTagTaskAsync((int)tagNumber, value, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
        }
        /// <summary>
        /// Reads an arbitrary tag and returns the Result&lt;float&gt; task for the caller to
        /// inspect.
        /// </summary>
        public Task<Result<float>> getTagAsync(uint tagNumber, CancellationToken cancel)
        {
            var _this = this.op;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).GetClientTagTaskAsync((int)tagNumber, this.os, this.oq, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Returns the float taken from Value after blocking through Result, so transport errors
        /// arrive as AggregateException while Value's own behaviour on a failed read reaches the
        /// caller directly.
        /// </summary>
        public float getTag(uint tagNumber, CancellationToken cancel)
        {
            var _this = this.op;
            // Same uint to int cast as in setTag, so for example tag 4294967295 is requested as
            // -1.
            return (((ITelmeRixClientCommunicationCS)_this.cnn).GetClientTagTaskAsync((int)tagNumber, this.os, this.oq, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel)).Result.Value);
        }
        public Task<Result<float>> getTagAsync(uint tagNumber, int timeout, CancellationToken cancel)
        {
            var _this = this.op;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).GetClientTagTaskAsync((int)tagNumber, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        public float getTag(uint tagNumber, int timeout, CancellationToken cancel)
        {
            var _this = this.op;
            return (((ITelmeRixClientCommunicationCS)_this.cnn).GetClientTagTaskAsync((int)tagNumber, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).Result.Value);
        }
        /// <summary>
        /// Equivalent to setTagAsync(22, value, cancel): the tag number 22 is fixed, so callers
        /// pass only the value.
        /// </summary>
        public Task<Result<Unit>> set_CurrentflowAsync(float value, CancellationToken cancel)
        {
            var _this = this.op;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).SetClientTagTaskAsync((int)22, value, this.os, this.oq, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Splitting the chain into task, awaiter and result keeps the steps visible: the call
        /// starts the write, GetResult blocks and rethrows errors unwrapped, and reading Value
        /// applies the Result check.
        /// </summary>
        public void set_Currentflow(float value, CancellationToken cancel)
        {
            // Same request setTag(22, value, cancel) sends; the two differ only in how waiting
            // errors surface, since setTag uses Result and this method uses
            // GetAwaiter().GetResult().
            var task =
                ((ITelmeRixClientCommunicationCS)this.op.cnn).SetClientTagTaskAsync((int)22, value, this.os, this.oq, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
            var awaiter =
                task.GetAwaiter();
            var result =
                awaiter.GetResult();
            // The discard is there only to read Value; dropping this line would make a write the
            // device reports as unsuccessful pass silently.
            _ =
                result.Value;
        }
        public Task<Result<Unit>> set_CurrentflowAsync(float value, int timeout, CancellationToken cancel)
        {
            var _this = this.op;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).SetClientTagTaskAsync((int)22, value, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Timeout form of set_Currentflow, with the same three-step wait and Value check as the
        /// overload without a timeout.
        /// </summary>
        public void set_Currentflow(float value, int timeout, CancellationToken cancel)
        {
            var task =
                ((ITelmeRixClientCommunicationCS)this.op.cnn).SetClientTagTaskAsync((int)22, value, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
            var awaiter =
                task.GetAwaiter();
            var result =
                awaiter.GetResult();
            _ =
                result.Value;
        }
        /// <summary>
        /// Reads tag 22 and returns the Result&lt;float&gt; task without checking it.
        /// </summary>
        public Task<Result<float>> get_CurrentflowAsync(CancellationToken cancel)
        {
            var _this = this.op;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).GetClientTagTaskAsync((int)22, this.os, this.oq, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Unlike getTag, this overload takes no token, so the wait on tag 22 cannot be cancelled;
        /// errors are rethrown unwrapped.
        /// </summary>
        public float get_Currentflow()
        {
            return (((ITelmeRixClientCommunicationCS)this.op.cnn).GetClientTagTaskAsync((int)22, this.os, this.oq, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter().GetResult().Value);
        }
        public Task<Result<float>> get_CurrentflowAsync(int timeout, CancellationToken cancel)
        {
            var _this = this.op;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).GetClientTagTaskAsync((int)22, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Reads tag 22 with both a timeout and a token, blocking via GetAwaiter().GetResult() and
        /// then reading Value.
        /// </summary>
        public float get_Currentflow(int timeout, CancellationToken cancel)
        {
            var _this = this.op;
            return (((ITelmeRixClientCommunicationCS)_this.cnn).GetClientTagTaskAsync((int)22, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value);
        }
        /// <summary>
        /// Writes tag 23 and returns the Result&lt;Unit&gt; task unread; same as setTagAsync(23,
        /// value, cancel).
        /// </summary>
        public Task<Result<Unit>> set_MainSwitchAsync(float value, CancellationToken cancel)
        {
            var _this = this.op;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).SetClientTagTaskAsync((int)23, value, this.os, this.oq, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking write of tag 23 using the same task, awaiter, result and Value sequence as
        /// set_Currentflow.
        /// </summary>
        public void set_MainSwitch(float value, CancellationToken cancel)
        {
            var task =
                ((ITelmeRixClientCommunicationCS)this.op.cnn).SetClientTagTaskAsync((int)23, value, this.os, this.oq, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
            var awaiter =
                task.GetAwaiter();
            var result =
                awaiter.GetResult();
            _ =
                result.Value;
        }
        public Task<Result<Unit>> set_MainSwitchAsync(float value, int timeout, CancellationToken cancel)
        {
            var _this = this.op;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).SetClientTagTaskAsync((int)23, value, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Timeout form of set_MainSwitch; the Value read at the end applies the Result check after
        /// the wait.
        /// </summary>
        public void set_MainSwitch(float value, int timeout, CancellationToken cancel)
        {
            var task =
                ((ITelmeRixClientCommunicationCS)this.op.cnn).SetClientTagTaskAsync((int)23, value, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
            var awaiter =
                task.GetAwaiter();
            var result =
                awaiter.GetResult();
            _ =
                result.Value;
        }
        /// <summary>
        /// Reads tag 23 and leaves the Result&lt;float&gt; for the caller to examine.
        /// </summary>
        public Task<Result<float>> get_MainSwitchAsync(CancellationToken cancel)
        {
            var _this = this.op;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).GetClientTagTaskAsync((int)23, this.os, this.oq, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocks on tag 23 with no timeout and no token and returns Value, so the call waits as
        /// long as the callee lets it.
        /// </summary>
        public float get_MainSwitch()
        {
            return (((ITelmeRixClientCommunicationCS)this.op.cnn).GetClientTagTaskAsync((int)23, this.os, this.oq, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter().GetResult().Value);
        }
        public Task<Result<float>> get_MainSwitchAsync(int timeout, CancellationToken cancel)
        {
            var _this = this.op;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).GetClientTagTaskAsync((int)23, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        public float get_MainSwitch(int timeout, CancellationToken cancel)
        {
            var _this = this.op;
            return (((ITelmeRixClientCommunicationCS)_this.cnn).GetClientTagTaskAsync((int)23, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value);
        }
        /// <summary>
        /// Writes tag 24 and returns the Result&lt;Unit&gt; task; no timeout overload of this write
        /// appears in this file.
        /// </summary>
        public Task<Result<Unit>> set_WeldProcessRunAsync(float value, CancellationToken cancel)
        {
            var _this = this.op;
            return ((ITelmeRixClientCommunicationCS)_this.cnn).SetClientTagTaskAsync((int)24, value, this.os, this.oq, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking write of tag 24, which returns only after the wait completes and Value has been
        /// read.
        /// </summary>
        public void set_WeldProcessRun(float value, CancellationToken cancel)
        {
            var task =
                ((ITelmeRixClientCommunicationCS)this.op.cnn).SetClientTagTaskAsync((int)24, value, this.os, this.oq, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
            var awaiter =
                task.GetAwaiter();
            var result =
                awaiter.GetResult();
            // Reading Value here is what makes an unsuccessful write of tag 24 reach the caller,
            // as in the other blocking tag writes.
            _ =
                result.Value;
        }
    }
}
