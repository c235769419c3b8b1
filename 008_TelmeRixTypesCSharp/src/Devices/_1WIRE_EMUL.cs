/*
 * Wraps one remote client, reached through the connection of a Steuerungseinheit_MCU, in a set of
 * typed calls. Every method forwards to _mcu.cnn. Most methods go to ClientFunctionCallTaskAsync
 * with a fixed call number, an F# list of boxed arguments, the source and target client ids, an
 * optional timeout and an optional cancellation token. The tag methods go to SetClientTagTaskAsync
 * and GetClientTagTaskAsync. Each operation has an asynchronous form that returns the task and a
 * blocking form that waits on it, both with and without a timeout; the byte-array calls also have
 * _AsText forms that ask for a string. The object keeps no state beyond the three constructor
 * values, so every call reads _mcu.cnn afresh.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using ZenroTra;

namespace TelmeRixTypesCSharp.Devices
{
    [Serializable]
    public class _1WIRE_EMUL : IDisposable
    {
        /// <summary>
        /// Held by reference and read on every call. The connection used is whatever _mcu.cnn holds
        /// at call time, not a connection captured when this object was built.
        /// </summary>
        internal Steuerungseinheit_MCU _mcu;
        /// <summary>
        /// Both ids are passed to every call in the order source, then target. That is the reverse
        /// of the constructor's parameter order, so anyone changing the constructor or the calls
        /// must keep the two orders matched or the ids land in the wrong slots.
        /// </summary>
        internal int _clientIdTarget;
        internal int _clientIdSource;

        /// <summary>
        /// No argument is checked. A null mcu is stored as is and only fails, with a
        /// NullReferenceException, on the first use of connection or of any call, since each one
        /// dereferences _mcu.cnn.
        /// </summary>
        public _1WIRE_EMUL(Steuerungseinheit_MCU mcu, int clientIdTarget, int clientIdSource)
        {
            _mcu = mcu;
            _clientIdTarget = clientIdTarget;
            _clientIdSource = clientIdSource;
        }

        /// <summary>
        /// Returns the stored reference itself, so callers share the same MCU object this wrapper
        /// uses.
        /// </summary>
        public Steuerungseinheit_MCU mcu
        {
            get { return _mcu; }
        }

        /// <summary>
        /// Reads _mcu.cnn on each access instead of caching it, so it reflects any later change to
        /// the MCU's connection.
        /// </summary>
        public ITelmeRixClientCommunicationCS connection
        {
            get { return _mcu.cnn; }
        }

        public int clientIdSource
        {
            get { return _clientIdSource; }
        }

        public int clientIdTarget
        {
            get { return _clientIdTarget; }
        }

        /// <summary>
        /// In the token-only forms the timeout slot is null, which F# treats as None for an
        /// FSharpOption, so no timeout value is forwarded, while the token is wrapped in Some. Call
        /// number 1108 takes no arguments, hence the empty list.
        /// </summary>
        public Task<Unit> clearEEPROMAsync(CancellationToken cancel)
        {
            return _mcu.cnn.ClientFunctionCallTaskAsync<Unit>(1108, FSharpList<object>.Empty, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocks the calling thread until the task ends. GetAwaiter().GetResult() rethrows the
        /// task's own exception rather than an AggregateException. With null for both timeout and
        /// token, this form offers the caller no way to cancel.
        /// </summary>
        public void clearEEPROM()
        {
            _mcu.cnn.ClientFunctionCallTaskAsync<Unit>(1108, FSharpList<object>.Empty, _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Same call number and empty argument list as the token-only form. Only the timeout slot
        /// differs, set to Some(timeout). The value is forwarded without any range check, so zero
        /// or negative values reach the connection as given.
        /// </summary>
        public Task<Unit> clearEEPROMAsync(int timeout, CancellationToken cancel)
        {
            return _mcu.cnn.ClientFunctionCallTaskAsync<Unit>(1108, FSharpList<object>.Empty, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Waits with Wait() rather than GetAwaiter().GetResult(), so a failure arrives wrapped in
        /// an AggregateException, unlike the untimed clearEEPROM. The Unit result is discarded.
        /// </summary>
        public void clearEEPROM(int timeout)
        {
            _mcu.cnn.ClientFunctionCallTaskAsync<Unit>(1108, FSharpList<object>.Empty, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null).Wait();
        }

        /// <summary>
        /// Builds a one-element F# list holding the byte array boxed as object. A null array is
        /// placed in the list with no check here.
        /// </summary>
        public Task<byte[]> echoAsync(byte[] echoString, CancellationToken cancel)
        {
            return _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Untimed blocking echo: same call as echoAsync without a token. GetAwaiter().GetResult()
        /// surfaces the task's own exception type.
        /// </summary>
        public byte[] echo(byte[] echoString)
        {
            return _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        public Task<byte[]> echoAsync(byte[] echoString, int timeout, CancellationToken cancel)
        {
            return _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public byte[] echo(byte[] echoString, int timeout)
        {
            // Blocks with .Result, so errors arrive as an AggregateException, unlike echo(byte[])
            // above, which unwraps them through GetAwaiter().GetResult().
            return _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }

        /// <summary>
        /// Sends the same call number 14 and the same single argument as echoAsync but asks
        /// ClientFunctionCallTaskAsync for a string result. Turning the reply into text is left to
        /// that method.
        /// </summary>
        public Task<string> echo_AsTextAsync(byte[] echoString, CancellationToken cancel)
        {
            return _mcu.cnn.ClientFunctionCallTaskAsync<string>(14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public string echo_AsText(byte[] echoString)
        {
            // Uses .Result even in this untimed text form, so text variants wrap failures in
            // AggregateException where the byte-array untimed form does not.
            return _mcu.cnn.ClientFunctionCallTaskAsync<string>(14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, null).Result;
        }

        public Task<string> echo_AsTextAsync(byte[] echoString, int timeout, CancellationToken cancel)
        {
            return _mcu.cnn.ClientFunctionCallTaskAsync<string>(14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public string echo_AsText(byte[] echoString, int timeout)
        {
            return _mcu.cnn.ClientFunctionCallTaskAsync<string>(14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }

        /// <summary>
        /// cfmNr is boxed into the list as a uint, not converted to int, so the connection receives
        /// the unsigned value unchanged, for example 3000000000 stays 3000000000.
        /// </summary>
        public Task<byte[]> getDeviceIDDataAsync(uint cfmNr, CancellationToken cancel)
        {
            return _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(117, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public byte[] getDeviceIDData(uint cfmNr)
        {
            // Untimed blocking form; the only difference from the async form is the missing token
            // and the wait through GetAwaiter().GetResult().
            return _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(117, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        public Task<byte[]> getDeviceIDDataAsync(uint cfmNr, int timeout, CancellationToken cancel)
        {
            return _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(117, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public byte[] getDeviceIDData(uint cfmNr, int timeout)
        {
            // Timed blocking form waits with .Result, so a timeout or other failure reported by
            // the task arrives as an AggregateException.
            return _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(117, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }

        /// <summary>
        /// Same call number 117 and same argument as getDeviceIDDataAsync, with string requested as
        /// the result type instead of byte[].
        /// </summary>
        public Task<string> getDeviceIDData_AsTextAsync(uint cfmNr, CancellationToken cancel)
        {
            return _mcu.cnn.ClientFunctionCallTaskAsync<string>(117, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public string getDeviceIDData_AsText(uint cfmNr)
        {
            return _mcu.cnn.ClientFunctionCallTaskAsync<string>(117, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, null).Result;
        }

        public Task<string> getDeviceIDData_AsTextAsync(uint cfmNr, int timeout, CancellationToken cancel)
        {
            return _mcu.cnn.ClientFunctionCallTaskAsync<string>(117, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public string getDeviceIDData_AsText(uint cfmNr, int timeout)
        {
            return _mcu.cnn.ClientFunctionCallTaskAsync<string>(117, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }

        /// <summary>
        /// Call number 1120 takes no arguments, so FSharpList&lt;object&gt;.Empty is passed as the
        /// whole argument list.
        /// </summary>
        public Task<byte[]> getSensorListAsync(CancellationToken cancel)
        {
            return _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(1120, FSharpList<object>.Empty, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public byte[] getSensorList()
        {
            // Blocking without timeout or token; waits as long as the task stays pending.
            return _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(1120, FSharpList<object>.Empty, _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        public Task<byte[]> getSensorListAsync(int timeout, CancellationToken cancel)
        {
            return _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(1120, FSharpList<object>.Empty, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public byte[] getSensorList(int timeout)
        {
            return _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(1120, FSharpList<object>.Empty, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }

        /// <summary>
        /// String-typed counterpart of getSensorListAsync; the call itself is the same.
        /// </summary>
        public Task<string> getSensorList_AsTextAsync(CancellationToken cancel)
        {
            return _mcu.cnn.ClientFunctionCallTaskAsync<string>(1120, FSharpList<object>.Empty, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public string getSensorList_AsText()
        {
            return _mcu.cnn.ClientFunctionCallTaskAsync<string>(1120, FSharpList<object>.Empty, _clientIdSource, _clientIdTarget, null, null).Result;
        }

        public Task<string> getSensorList_AsTextAsync(int timeout, CancellationToken cancel)
        {
            return _mcu.cnn.ClientFunctionCallTaskAsync<string>(1120, FSharpList<object>.Empty, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public string getSensorList_AsText(int timeout)
        {
            return _mcu.cnn.ClientFunctionCallTaskAsync<string>(1120, FSharpList<object>.Empty, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }

        /// <summary>
        /// The id array is the sole argument of call number 4. The reply comes back as bytes here
        /// and as a string in the identifier_AsText forms.
        /// </summary>
        public Task<byte[]> identifierAsync(byte[] id, CancellationToken cancel)
        {
            return _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public byte[] identifier(byte[] id)
        {
            return _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        public Task<byte[]> identifierAsync(byte[] id, int timeout, CancellationToken cancel)
        {
            return _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Timed blocking form with .Result, so failures are wrapped in AggregateException.
        /// </summary>
        public byte[] identifier(byte[] id, int timeout)
        {
            return _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }

        public Task<string> identifier_AsTextAsync(byte[] id, CancellationToken cancel)
        {
            return _mcu.cnn.ClientFunctionCallTaskAsync<string>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public string identifier_AsText(byte[] id)
        {
            return _mcu.cnn.ClientFunctionCallTaskAsync<string>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, null).Result;
        }

        public Task<string> identifier_AsTextAsync(byte[] id, int timeout, CancellationToken cancel)
        {
            return _mcu.cnn.ClientFunctionCallTaskAsync<string>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public string identifier_AsText(byte[] id, int timeout)
        {
            return _mcu.cnn.ClientFunctionCallTaskAsync<string>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }

        /// <summary>
        /// Call number 5 with no arguments and a Unit result, so the task completes with no value
        /// and only its success or failure tells the caller anything.
        /// </summary>
        public Task<Unit> keepAliveAsync(CancellationToken cancel)
        {
            return _mcu.cnn.ClientFunctionCallTaskAsync<Unit>(5, FSharpList<object>.Empty, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public void keepAlive()
        {
            // GetAwaiter().GetResult() here rethrows the original exception; the timed keepAlive
            // below uses Wait() and wraps it.
            _mcu.cnn.ClientFunctionCallTaskAsync<Unit>(5, FSharpList<object>.Empty, _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        public Task<Unit> keepAliveAsync(int timeout, CancellationToken cancel)
        {
            return _mcu.cnn.ClientFunctionCallTaskAsync<Unit>(5, FSharpList<object>.Empty, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public void keepAlive(int timeout)
        {
            _mcu.cnn.ClientFunctionCallTaskAsync<Unit>(5, FSharpList<object>.Empty, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null).Wait();
        }

        /// <summary>
        /// Cons(notifyNumber, Cons(arg2, Empty)) builds the list [notifyNumber; arg2], so
        /// notifyNumber is the first argument and arg2 the second. Nesting the Cons calls the other
        /// way round would swap their positions.
        /// </summary>
        public Task<Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, CancellationToken cancel)
        {
            return _mcu.cnn.ClientFunctionCallTaskAsync<Unit>(15, FSharpList<object>.Cons(notifyNumber, FSharpList<object>.Cons(arg2, FSharpList<object>.Empty)), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public void notifyFunction(uint notifyNumber, byte[] arg2)
        {
            _mcu.cnn.ClientFunctionCallTaskAsync<Unit>(15, FSharpList<object>.Cons(notifyNumber, FSharpList<object>.Cons(arg2, FSharpList<object>.Empty)), _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        public Task<Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, int timeout, CancellationToken cancel)
        {
            return _mcu.cnn.ClientFunctionCallTaskAsync<Unit>(15, FSharpList<object>.Cons(notifyNumber, FSharpList<object>.Cons(arg2, FSharpList<object>.Empty)), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public void notifyFunction(uint notifyNumber, byte[] arg2, int timeout)
        {
            // Wait() discards the Unit result and reports failures as an AggregateException.
            _mcu.cnn.ClientFunctionCallTaskAsync<Unit>(15, FSharpList<object>.Cons(notifyNumber, FSharpList<object>.Cons(arg2, FSharpList<object>.Empty)), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null).Wait();
        }

        /// <summary>
        /// The route info array is the one argument of call number 99; the result is returned as
        /// raw bytes.
        /// </summary>
        public Task<byte[]> routeAsync(byte[] routeInfo, CancellationToken cancel)
        {
            return _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public byte[] route(byte[] routeInfo)
        {
            return _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        public Task<byte[]> routeAsync(byte[] routeInfo, int timeout, CancellationToken cancel)
        {
            return _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public byte[] route(byte[] routeInfo, int timeout)
        {
            return _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }

        /// <summary>
        /// Same call as routeAsync, with a string result requested instead of byte[].
        /// </summary>
        public Task<string> route_AsTextAsync(byte[] routeInfo, CancellationToken cancel)
        {
            return _mcu.cnn.ClientFunctionCallTaskAsync<string>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public string route_AsText(byte[] routeInfo)
        {
            return _mcu.cnn.ClientFunctionCallTaskAsync<string>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, null).Result;
        }

        public Task<string> route_AsTextAsync(byte[] routeInfo, int timeout, CancellationToken cancel)
        {
            return _mcu.cnn.ClientFunctionCallTaskAsync<string>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public string route_AsText(byte[] routeInfo, int timeout)
        {
            return _mcu.cnn.ClientFunctionCallTaskAsync<string>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }

        /// <summary>
        /// Builds [sensorIFselect; index], both boxed as uint. The order of the two nested Cons
        /// calls fixes which value the connection sees first.
        /// </summary>
        public Task<Unit> sensorSelectAsync(uint sensorIFselect, uint index, CancellationToken cancel)
        {
            return _mcu.cnn.ClientFunctionCallTaskAsync<Unit>(1121, FSharpList<object>.Cons(sensorIFselect, FSharpList<object>.Cons(index, FSharpList<object>.Empty)), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public void sensorSelect(uint sensorIFselect, uint index)
        {
            // Untimed blocking select; GetAwaiter().GetResult() leaves the exception unwrapped.
            _mcu.cnn.ClientFunctionCallTaskAsync<Unit>(1121, FSharpList<object>.Cons(sensorIFselect, FSharpList<object>.Cons(index, FSharpList<object>.Empty)), _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        public Task<Unit> sensorSelectAsync(uint sensorIFselect, uint index, int timeout, CancellationToken cancel)
        {
            return _mcu.cnn.ClientFunctionCallTaskAsync<Unit>(1121, FSharpList<object>.Cons(sensorIFselect, FSharpList<object>.Cons(index, FSharpList<object>.Empty)), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public void sensorSelect(uint sensorIFselect, uint index, int timeout)
        {
            _mcu.cnn.ClientFunctionCallTaskAsync<Unit>(1121, FSharpList<object>.Cons(sensorIFselect, FSharpList<object>.Cons(index, FSharpList<object>.Empty)), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null).Wait();
        }

        /// <summary>
        /// Call number 7 with the details array as its single argument and no value returned.
        /// </summary>
        public Task<Unit> setDeviceDetailsAsync(byte[] deviceDetails, CancellationToken cancel)
        {
            return _mcu.cnn.ClientFunctionCallTaskAsync<Unit>(7, FSharpList<object>.Cons(deviceDetails, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        public void setDeviceDetails(byte[] deviceDetails)
        {
            _mcu.cnn.ClientFunctionCallTaskAsync<Unit>(7, FSharpList<object>.Cons(deviceDetails, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        public Task<Unit> setDeviceDetailsAsync(byte[] deviceDetails, int timeout, CancellationToken cancel)
        {
            return _mcu.cnn.ClientFunctionCallTaskAsync<Unit>(7, FSharpList<object>.Cons(deviceDetails, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        public void setDeviceDetails(byte[] deviceDetails, int timeout)
        {
            // Timed blocking form using Wait(), so failures come wrapped in AggregateException.
            _mcu.cnn.ClientFunctionCallTaskAsync<Unit>(7, FSharpList<object>.Cons(deviceDetails, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null).Wait();
        }

        /// <summary>
        /// Tag writes go to SetClientTagTaskAsync instead of ClientFunctionCallTaskAsync. The task
        /// carries a Result&lt;Unit&gt; that the async caller must inspect itself. The value is
        /// forwarded as a float.
        /// </summary>
        public Task<Result<Unit>> setTagAsync(uint tagNumber, float value, CancellationToken cancel)
        {
            return _mcu.cnn.SetClientTagTaskAsync((int)tagNumber, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Unlike the other blocking forms, this one takes a token. It also reads Value from the
        /// returned Result, so a result that reports failure without faulting the task surfaces.
        /// </summary>
        public void setTag(uint tagNumber, float value, CancellationToken cancel)
        {
            // The uint tag number is cast to int. In the default unchecked context 4294967295
            // becomes -1, and any value above 2147483647 turns negative before it reaches the
            // connection.
            _ = _mcu.cnn.SetClientTagTaskAsync((int)tagNumber, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
        }

        public Task<Result<Unit>> setTagAsync(uint tagNumber, float value, int timeout, CancellationToken cancel)
        {
            // Same cast of tagNumber as the other tag methods; only the timeout slot is added.
            return _mcu.cnn.SetClientTagTaskAsync((int)tagNumber, value, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// This blocks with .Result, so a faulted task surfaces as an AggregateException. The Result
        /// of the call is read through Value, not returned.
        /// </summary>
        public void setTag(uint tagNumber, float value, int timeout, CancellationToken cancel)
        {
            _ = _mcu.cnn.SetClientTagTaskAsync((int)tagNumber, value, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
        }

        /// <summary>
        /// Returns the task of Result&lt;float&gt; unchanged, so the caller decides how to handle a
        /// failed result.
        /// </summary>
        public Task<Result<float>> getTagAsync(uint tagNumber, CancellationToken cancel)
        {
            return _mcu.cnn.GetClientTagTaskAsync((int)tagNumber, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocks through .Result and then reads Value of the returned Result&lt;float&gt;, so a
        /// faulted task surfaces as an AggregateException. Unlike the function-call methods, both
        /// blocking tag reads require a token.
        /// </summary>
        public float getTag(uint tagNumber, CancellationToken cancel)
        {
            return _mcu.cnn.GetClientTagTaskAsync((int)tagNumber, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
        }

        public Task<Result<float>> getTagAsync(uint tagNumber, int timeout, CancellationToken cancel)
        {
            return _mcu.cnn.GetClientTagTaskAsync((int)tagNumber, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Timed blocking read: the timeout goes in as Some(timeout) next to the token, and the
        /// float comes from Value of the Result.
        /// </summary>
        public float getTag(uint tagNumber, int timeout, CancellationToken cancel)
        {
            return _mcu.cnn.GetClientTagTaskAsync((int)tagNumber, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
        }

        void IDisposable.Dispose()
        {
        }
    }
}
