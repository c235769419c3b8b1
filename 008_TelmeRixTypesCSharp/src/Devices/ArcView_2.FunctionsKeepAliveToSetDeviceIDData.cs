/*
 * Turns numbered remote functions of an ArcView_2 endpoint into C# methods. Each method casts
 * _mcu.cnn to ITelmeRixClientCommunicationCS and calls ClientFunctionCallTaskAsync with five
 * inputs: a fixed function number, its arguments boxed into an object array, the shared
 * _sourceClientId and _targetClientId, and an optional timeout and cancellation token. Most
 * functions come in four overloads: awaitable with a token, blocking with neither option,
 * awaitable with a timeout and a token, and blocking with a timeout. No state is kept here, and
 * every call reads the connection and both client IDs when it runs.
 */
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Core;
using TelmeRixTypesCSharp;
using ZenroTra;

namespace TelmeRixTypesCSharp.Devices
{
    // *************************** ArcView **********************************

    /// <summary>signatures for remote Functions, defined at Servers</summary>
    public partial class ArcView_2
    {
        /// <summary>
        /// Function 1401 has only this blocking overload with a timeout. Only direction goes into
        /// the argument array, while timeout fills the separate timeout slot. Wait() wraps any
        /// failure in an AggregateException.
        /// </summary>
        public void irisMove(int direction, int timeout)
        {
            ((ITelmeRixClientCommunicationCS)_mcu.cnn).ClientFunctionCallTaskAsync<Unit>(1401, new object[] { direction }, _sourceClientId, _targetClientId, FSharpOption<int>.Some(timeout), null).Wait();
        }

        /// <summary>
        /// A null FSharpOption is None, so no timeout is passed and the token is the only way this
        /// overload offers to stop waiting.
        /// </summary>
        public Task<Unit> keepAliveAsync(CancellationToken cancel)
        {
            // Function 5 takes no arguments, so an empty object array is sent. The Unit result
            // carries no value, and the task only reports completion or failure.
            return ((ITelmeRixClientCommunicationCS)_mcu.cnn).ClientFunctionCallTaskAsync<Unit>(5, new object[0], _sourceClientId, _targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// This blocks the calling thread until function 5 completes. GetAwaiter().GetResult()
        /// rethrows the failure itself rather than an AggregateException. With neither a timeout
        /// nor a token, nothing here can cut the wait short.
        /// </summary>
        public void keepAlive()
        {
            ((ITelmeRixClientCommunicationCS)_mcu.cnn).ClientFunctionCallTaskAsync<Unit>(5, new object[0], _sourceClientId, _targetClientId, null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Both options are wrapped with Some, so the call receives the timeout as well as the
        /// token.
        /// </summary>
        public Task<Unit> keepAliveAsync(int timeout, CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)_mcu.cnn).ClientFunctionCallTaskAsync<Unit>(5, new object[0], _sourceClientId, _targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// This blocks through Wait(), so a failure surfaces as an AggregateException. Callers must
        /// unwrap it to reach the inner exception, unlike with the overload that takes no timeout.
        /// </summary>
        public void keepAlive(int timeout)
        {
            ((ITelmeRixClientCommunicationCS)_mcu.cnn).ClientFunctionCallTaskAsync<Unit>(5, new object[0], _sourceClientId, _targetClientId, FSharpOption<int>.Some(timeout), null).Wait();
        }

        /// <summary>
        /// Function 15 receives notifyNumber and arg2 in that order. The array order is the order
        /// in which the remote side gets its parameters, so swapping the two elements changes the
        /// call.
        /// </summary>
        public Task<Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)_mcu.cnn).ClientFunctionCallTaskAsync<Unit>(15, new object[] { notifyNumber, arg2 }, _sourceClientId, _targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// This makes the same call as notifyFunctionAsync but without a token or timeout. It
        /// blocks and rethrows the failure unwrapped.
        /// </summary>
        public void notifyFunction(uint notifyNumber, byte[] arg2)
        {
            ((ITelmeRixClientCommunicationCS)_mcu.cnn).ClientFunctionCallTaskAsync<Unit>(15, new object[] { notifyNumber, arg2 }, _sourceClientId, _targetClientId, null, null).GetAwaiter().GetResult();
        }

        public Task<Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, int timeout, CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)_mcu.cnn).ClientFunctionCallTaskAsync<Unit>(15, new object[] { notifyNumber, arg2 }, _sourceClientId, _targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Wait() blocks and wraps failures in an AggregateException, while the overload without a
        /// timeout rethrows them directly.
        /// </summary>
        public void notifyFunction(uint notifyNumber, byte[] arg2, int timeout)
        {
            ((ITelmeRixClientCommunicationCS)_mcu.cnn).ClientFunctionCallTaskAsync<Unit>(15, new object[] { notifyNumber, arg2 }, _sourceClientId, _targetClientId, FSharpOption<int>.Some(timeout), null).Wait();
        }

        /// <summary>
        /// Function 1422 takes no arguments, so an empty array is the whole payload.
        /// </summary>
        public Task<Unit> resetCamFlashValuesAsync(CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)_mcu.cnn).ClientFunctionCallTaskAsync<Unit>(1422, new object[0], _sourceClientId, _targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public void resetCamFlashValues()
        {
            ((ITelmeRixClientCommunicationCS)_mcu.cnn).ClientFunctionCallTaskAsync<Unit>(1422, new object[0], _sourceClientId, _targetClientId, null, null).GetAwaiter().GetResult();
        }

        public Task<Unit> resetCamFlashValuesAsync(int timeout, CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)_mcu.cnn).ClientFunctionCallTaskAsync<Unit>(1422, new object[0], _sourceClientId, _targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Like the other blocking overloads with a timeout, this one uses Wait(), so errors arrive
        /// wrapped in an AggregateException.
        /// </summary>
        public void resetCamFlashValues(int timeout)
        {
            ((ITelmeRixClientCommunicationCS)_mcu.cnn).ClientFunctionCallTaskAsync<Unit>(1422, new object[0], _sourceClientId, _targetClientId, FSharpOption<int>.Some(timeout), null).Wait();
        }

        /// <summary>
        /// Function 99 takes routeInfo as its single argument, and the generic argument types the
        /// result as byte[]. route_AsText calls the same function number but asks for a string.
        /// </summary>
        public Task<byte[]> routeAsync(byte[] routeInfo, CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)_mcu.cnn).ClientFunctionCallTaskAsync<byte[]>(99, new object[] { routeInfo }, _sourceClientId, _targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public byte[] route(byte[] routeInfo)
        {
            // GetResult rethrows failures unwrapped, while the timeout overload below uses
            // .Result, which wraps them in an AggregateException. Code calling both route
            // overloads sees the two exception shapes.
            return ((ITelmeRixClientCommunicationCS)_mcu.cnn).ClientFunctionCallTaskAsync<byte[]>(99, new object[] { routeInfo }, _sourceClientId, _targetClientId, null, null).GetAwaiter().GetResult();
        }

        public Task<byte[]> routeAsync(byte[] routeInfo, int timeout, CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)_mcu.cnn).ClientFunctionCallTaskAsync<byte[]>(99, new object[] { routeInfo }, _sourceClientId, _targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public byte[] route(byte[] routeInfo, int timeout)
        {
            // .Result blocks the same way as Wait() and still returns the byte array. A failure
            // arrives as an AggregateException.
            return ((ITelmeRixClientCommunicationCS)_mcu.cnn).ClientFunctionCallTaskAsync<byte[]>(99, new object[] { routeInfo }, _sourceClientId, _targetClientId, FSharpOption<int>.Some(timeout), null).Result;
        }

        /// <summary>
        /// This uses the same function 99 and routeInfo argument as routeAsync, but the generic
        /// argument asks ClientFunctionCallTaskAsync for a string result. How the reply becomes
        /// text is decided inside that call.
        /// </summary>
        public Task<string> route_AsTextAsync(byte[] routeInfo, CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)_mcu.cnn).ClientFunctionCallTaskAsync<string>(99, new object[] { routeInfo }, _sourceClientId, _targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public string route_AsText(byte[] routeInfo)
        {
            // .Result blocks and wraps failures in an AggregateException, unlike route(byte[]),
            // which unwraps them through GetResult.
            return ((ITelmeRixClientCommunicationCS)_mcu.cnn).ClientFunctionCallTaskAsync<string>(99, new object[] { routeInfo }, _sourceClientId, _targetClientId, null, null).Result;
        }

        public Task<string> route_AsTextAsync(byte[] routeInfo, int timeout, CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)_mcu.cnn).ClientFunctionCallTaskAsync<string>(99, new object[] { routeInfo }, _sourceClientId, _targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public string route_AsText(byte[] routeInfo, int timeout)
        {
            return ((ITelmeRixClientCommunicationCS)_mcu.cnn).ClientFunctionCallTaskAsync<string>(99, new object[] { routeInfo }, _sourceClientId, _targetClientId, FSharpOption<int>.Some(timeout), null).Result;
        }

        /// <summary>
        /// signal_mask is boxed as an int and sent unchanged as the only argument of function 1406.
        /// No value is checked or masked here.
        /// </summary>
        public Task<Unit> setCameraTriggerProcessSignalAsync(int signal_mask, CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)_mcu.cnn).ClientFunctionCallTaskAsync<Unit>(1406, new object[] { signal_mask }, _sourceClientId, _targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public void setCameraTriggerProcessSignal(int signal_mask)
        {
            ((ITelmeRixClientCommunicationCS)_mcu.cnn).ClientFunctionCallTaskAsync<Unit>(1406, new object[] { signal_mask }, _sourceClientId, _targetClientId, null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// The timeout and the token both go to function 1406 as Some options.
        /// </summary>
        public Task<Unit> setCameraTriggerProcessSignalAsync(int signal_mask, int timeout, CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)_mcu.cnn).ClientFunctionCallTaskAsync<Unit>(1406, new object[] { signal_mask }, _sourceClientId, _targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public void setCameraTriggerProcessSignal(int signal_mask, int timeout)
        {
            ((ITelmeRixClientCommunicationCS)_mcu.cnn).ClientFunctionCallTaskAsync<Unit>(1406, new object[] { signal_mask }, _sourceClientId, _targetClientId, FSharpOption<int>.Some(timeout), null).Wait();
        }

        /// <summary>
        /// isExternTriggerSource is an int, not a bool, and goes unchanged as the only argument of
        /// function 1404. Any int value is forwarded, not only 0 or 1.
        /// </summary>
        public Task<Unit> setCameraTriggerSourceAsync(int isExternTriggerSource, CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)_mcu.cnn).ClientFunctionCallTaskAsync<Unit>(1404, new object[] { isExternTriggerSource }, _sourceClientId, _targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public void setCameraTriggerSource(int isExternTriggerSource)
        {
            ((ITelmeRixClientCommunicationCS)_mcu.cnn).ClientFunctionCallTaskAsync<Unit>(1404, new object[] { isExternTriggerSource }, _sourceClientId, _targetClientId, null, null).GetAwaiter().GetResult();
        }

        public Task<Unit> setCameraTriggerSourceAsync(int isExternTriggerSource, int timeout, CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)_mcu.cnn).ClientFunctionCallTaskAsync<Unit>(1404, new object[] { isExternTriggerSource }, _sourceClientId, _targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Wait() blocks and wraps errors from function 1404 in an AggregateException.
        /// </summary>
        public void setCameraTriggerSource(int isExternTriggerSource, int timeout)
        {
            ((ITelmeRixClientCommunicationCS)_mcu.cnn).ClientFunctionCallTaskAsync<Unit>(1404, new object[] { isExternTriggerSource }, _sourceClientId, _targetClientId, FSharpOption<int>.Some(timeout), null).Wait();
        }

        /// <summary>
        /// deviceDetails becomes one element of the array rather than being spread into it, so
        /// function 7 gets a single byte-array argument. A null array is forwarded as a null
        /// element.
        /// </summary>
        public Task<Unit> setDeviceDetailsAsync(byte[] deviceDetails, CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)_mcu.cnn).ClientFunctionCallTaskAsync<Unit>(7, new object[] { deviceDetails }, _sourceClientId, _targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public void setDeviceDetails(byte[] deviceDetails)
        {
            ((ITelmeRixClientCommunicationCS)_mcu.cnn).ClientFunctionCallTaskAsync<Unit>(7, new object[] { deviceDetails }, _sourceClientId, _targetClientId, null, null).GetAwaiter().GetResult();
        }

        public Task<Unit> setDeviceDetailsAsync(byte[] deviceDetails, int timeout, CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)_mcu.cnn).ClientFunctionCallTaskAsync<Unit>(7, new object[] { deviceDetails }, _sourceClientId, _targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// This is the blocking timeout overload for function 7. Failures come back wrapped by
        /// Wait().
        /// </summary>
        public void setDeviceDetails(byte[] deviceDetails, int timeout)
        {
            ((ITelmeRixClientCommunicationCS)_mcu.cnn).ClientFunctionCallTaskAsync<Unit>(7, new object[] { deviceDetails }, _sourceClientId, _targetClientId, FSharpOption<int>.Some(timeout), null).Wait();
        }

        /// <summary>
        /// Function 118 takes cfmNr first, then deviceData. cfmNr stays a uint when boxed, so the
        /// communication layer receives a UInt32 rather than an Int32.
        /// </summary>
        public Task<Unit> setDeviceIDDataAsync(uint cfmNr, byte[] deviceData, CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)_mcu.cnn).ClientFunctionCallTaskAsync<Unit>(118, new object[] { cfmNr, deviceData }, _sourceClientId, _targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public void setDeviceIDData(uint cfmNr, byte[] deviceData)
        {
            ((ITelmeRixClientCommunicationCS)_mcu.cnn).ClientFunctionCallTaskAsync<Unit>(118, new object[] { cfmNr, deviceData }, _sourceClientId, _targetClientId, null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// The awaitable overload passes both options as Some, so the timeout and the token both
        /// apply to function 118.
        /// </summary>
        public Task<Unit> setDeviceIDDataAsync(uint cfmNr, byte[] deviceData, int timeout, CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)_mcu.cnn).ClientFunctionCallTaskAsync<Unit>(118, new object[] { cfmNr, deviceData }, _sourceClientId, _targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// This blocks through Wait(), so a failure of function 118 surfaces as an
        /// AggregateException.
        /// </summary>
        public void setDeviceIDData(uint cfmNr, byte[] deviceData, int timeout)
        {
            ((ITelmeRixClientCommunicationCS)_mcu.cnn).ClientFunctionCallTaskAsync<Unit>(118, new object[] { cfmNr, deviceData }, _sourceClientId, _targetClientId, FSharpOption<int>.Some(timeout), null).Wait();
        }

        /// <summary>
        /// Function 122 takes the same cfmNr and deviceData pair as function 118, but only
        /// awaitable overloads exist for it. Callers that need to block must wait on the returned
        /// task themselves.
        /// </summary>
        public Task<Unit> setDeviceIDData_withWriteProtectionAsync(uint cfmNr, byte[] deviceData, CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)_mcu.cnn).ClientFunctionCallTaskAsync<Unit>(122, new object[] { cfmNr, deviceData }, _sourceClientId, _targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Both the timeout and the token are supplied, which makes this the only overload of
        /// function 122 that can end on a timeout.
        /// </summary>
        public Task<Unit> setDeviceIDData_withWriteProtectionAsync(uint cfmNr, byte[] deviceData, int timeout, CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)_mcu.cnn).ClientFunctionCallTaskAsync<Unit>(122, new object[] { cfmNr, deviceData }, _sourceClientId, _targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
    }
}
