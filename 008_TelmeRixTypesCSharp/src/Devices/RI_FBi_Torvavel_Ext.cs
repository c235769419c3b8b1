/*
 * Exposes one remote client, reached through an MCU's connection, as a set of typed calls. Each
 * operation builds an F# argument list and forwards it, with a fixed function number plus the
 * stored source and target client ids, to ClientFunctionCallTaskAsync; tags go instead to
 * SetClientTagTaskAsync or GetClientTagTaskAsync. An operation comes in up to eight forms: async
 * or blocking, with or without a timeout, and returning bytes or text. Async forms return the
 * connection's task and always pass the token wrapped in an F# option; most blocking forms wait on
 * that task and pass null for the token, which F# reads as None. Only the MCU and the two ids are
 * kept, and the connection is looked up through the MCU on every call.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace TelmeRixTypesCSharp.Devices
{
    /// <summary>
    /// Extended class for the RI_FBi_Torvavel driver.
    /// </summary>
    [Serializable()]
    public class RI_FBi_Torvavel_Ext : IDisposable
    {
        /// <summary>
        /// Source of the connection for every call: each method dereferences _mcu.cnn at call time,
        /// so a null _mcu throws NullReferenceException on first use. Being internal and not
        /// readonly, it can be replaced by code in the same assembly, and later calls then go
        /// through the new MCU.
        /// </summary>
        internal Steuerungseinheit_MCU _mcu;
        /// <summary>
        /// Passed as the target argument of every connection call, always right after the source
        /// id.
        /// </summary>
        internal int _clientIdTarget;
        /// <summary>
        /// Passed as the source argument; the connection calls take source before target, the
        /// reverse of the constructor's parameter order.
        /// </summary>
        internal int _clientIdSource;

        /// <summary>
        /// Stores the arguments with no checks, so a null mcu is accepted here and only fails on
        /// the first call. Mind the order: new RI_FBi_Torvavel_Ext(m, 3, 1) sends every call with
        /// source 1 and target 3.
        /// </summary>
        public RI_FBi_Torvavel_Ext(Steuerungseinheit_MCU mcu, int clientIdTarget, int clientIdSource)
        {
            _mcu = mcu;
            _clientIdTarget = clientIdTarget;
            _clientIdSource = clientIdSource;
        }

        public Steuerungseinheit_MCU mcu => _mcu;

        /// <summary>
        /// Read through _mcu on each access rather than cached, so it reflects whatever cnn the MCU
        /// holds at that moment, the same one every method below uses.
        /// </summary>
        public ZenroTra.ITelmeRixClientCommunicationCS connection => _mcu.cnn;

        public int clientIdSource => _clientIdSource;

        public int clientIdTarget => _clientIdTarget;

        /// <summary>
        /// Function number 14 with a one-element argument list holding echoString. No timeout is
        /// given (null, which F# reads as None), while the token is always wrapped in Some, even
        /// when the caller passes CancellationToken.None.
        /// </summary>
        public Task<byte[]> echoAsync(byte[] echoString, CancellationToken cancel) => _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));

        /// <summary>
        /// Blocking form: waits with GetAwaiter().GetResult(), which rethrows the task's own
        /// exception rather than an AggregateException. No token is passed, so this call cannot be
        /// cancelled from the caller's side.
        /// </summary>
        public byte[] echo(byte[] echoString) => _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult();

        /// <summary>
        /// The timeout is passed as Some(timeout); its units and how zero or negative values are
        /// treated are decided by the connection, not checked here.
        /// </summary>
        public Task<byte[]> echoAsync(byte[] echoString, int timeout, CancellationToken cancel) => _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));

        /// <summary>
        /// Waits with .Result, so unlike echo(byte[]) a failed call surfaces as an
        /// AggregateException wrapping the connection's exception; callers catching a specific
        /// exception type must look at InnerException.
        /// </summary>
        public byte[] echo(byte[] echoString, int timeout) => _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;

        /// <summary>
        /// Same function number 14 and argument as echoAsync; only the requested result type
        /// changes to string, so turning the reply into text is done by the connection, not here.
        /// </summary>
        public Task<string> echo_AsTextAsync(byte[] echoString, CancellationToken cancel) => _mcu.cnn.ClientFunctionCallTaskAsync<string>(14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));

        /// <summary>
        /// Blocks with .Result, so failures arrive wrapped in AggregateException, unlike the byte[]
        /// overload without a timeout.
        /// </summary>
        public string echo_AsText(byte[] echoString) => _mcu.cnn.ClientFunctionCallTaskAsync<string>(14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, null).Result;

        public Task<string> echo_AsTextAsync(byte[] echoString, int timeout, CancellationToken cancel) => _mcu.cnn.ClientFunctionCallTaskAsync<string>(14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));

        public string echo_AsText(byte[] echoString, int timeout) => _mcu.cnn.ClientFunctionCallTaskAsync<string>(14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;

        /// <summary>
        /// Function number 105 with an empty argument list; only the ids, the optional timeout and
        /// the token travel with the call.
        /// </summary>
        public Task<byte[]> getClientActualTagListAsync(CancellationToken cancel) => _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(105, FSharpList<object>.Empty, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));

        /// <summary>
        /// Blocks with GetAwaiter().GetResult(), so exceptions propagate unwrapped; the timeout and
        /// text overloads of 105 below use .Result instead.
        /// </summary>
        public byte[] getClientActualTagList() => _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(105, FSharpList<object>.Empty, _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult();

        public Task<byte[]> getClientActualTagListAsync(int timeout, CancellationToken cancel) => _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(105, FSharpList<object>.Empty, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));

        public byte[] getClientActualTagList(int timeout) => _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(105, FSharpList<object>.Empty, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;

        public Task<string> getClientActualTagList_AsTextAsync(CancellationToken cancel) => _mcu.cnn.ClientFunctionCallTaskAsync<string>(105, FSharpList<object>.Empty, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));

        /// <summary>
        /// Same call as getClientActualTagList but asks for a string; blocks with .Result, so
        /// failures come as AggregateException.
        /// </summary>
        public string getClientActualTagList_AsText() => _mcu.cnn.ClientFunctionCallTaskAsync<string>(105, FSharpList<object>.Empty, _clientIdSource, _clientIdTarget, null, null).Result;

        public Task<string> getClientActualTagList_AsTextAsync(int timeout, CancellationToken cancel) => _mcu.cnn.ClientFunctionCallTaskAsync<string>(105, FSharpList<object>.Empty, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));

        public string getClientActualTagList_AsText(int timeout) => _mcu.cnn.ClientFunctionCallTaskAsync<string>(105, FSharpList<object>.Empty, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;

        /// <summary>
        /// Function number 92 with a two-element list built by nested Cons, so offset comes first
        /// and type second: offset 512, type 2 gives [512u; 2u]. Both are boxed as uint, so the
        /// connection receives uint values and any reordering here changes the request.
        /// </summary>
        public Task<byte[]> getDataFileAsync(uint offset, uint type, CancellationToken cancel) => _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(92, FSharpList<object>.Cons(offset, FSharpList<object>.Cons(type, FSharpList<object>.Empty)), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));

        /// <summary>
        /// Blocking with GetAwaiter().GetResult(); no timeout and no token, so it waits as long as
        /// the connection lets the task run.
        /// </summary>
        public byte[] getDataFile(uint offset, uint type) => _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(92, FSharpList<object>.Cons(offset, FSharpList<object>.Cons(type, FSharpList<object>.Empty)), _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult();

        public Task<byte[]> getDataFileAsync(uint offset, uint type, int timeout, CancellationToken cancel) => _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(92, FSharpList<object>.Cons(offset, FSharpList<object>.Cons(type, FSharpList<object>.Empty)), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));

        public byte[] getDataFile(uint offset, uint type, int timeout) => _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(92, FSharpList<object>.Cons(offset, FSharpList<object>.Cons(type, FSharpList<object>.Empty)), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;

        public Task<string> getDataFile_AsTextAsync(uint offset, uint type, CancellationToken cancel) => _mcu.cnn.ClientFunctionCallTaskAsync<string>(92, FSharpList<object>.Cons(offset, FSharpList<object>.Cons(type, FSharpList<object>.Empty)), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));

        /// <summary>
        /// Text form of function 92 with the same offset-then-type list; blocks with .Result,
        /// wrapping failures in AggregateException.
        /// </summary>
        public string getDataFile_AsText(uint offset, uint type) => _mcu.cnn.ClientFunctionCallTaskAsync<string>(92, FSharpList<object>.Cons(offset, FSharpList<object>.Cons(type, FSharpList<object>.Empty)), _clientIdSource, _clientIdTarget, null, null).Result;

        public Task<string> getDataFile_AsTextAsync(uint offset, uint type, int timeout, CancellationToken cancel) => _mcu.cnn.ClientFunctionCallTaskAsync<string>(92, FSharpList<object>.Cons(offset, FSharpList<object>.Cons(type, FSharpList<object>.Empty)), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));

        public string getDataFile_AsText(uint offset, uint type, int timeout) => _mcu.cnn.ClientFunctionCallTaskAsync<string>(92, FSharpList<object>.Cons(offset, FSharpList<object>.Cons(type, FSharpList<object>.Empty)), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;

        /// <summary>
        /// Function number 4 with id as the single argument; the byte and text forms below share
        /// this number and argument.
        /// </summary>
        public Task<byte[]> identifierAsync(byte[] id, CancellationToken cancel) => _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));

        /// <summary>
        /// Blocks with GetAwaiter().GetResult(); the timeout overload and both text overloads of
        /// this call use .Result instead.
        /// </summary>
        public byte[] identifier(byte[] id) => _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult();

        public Task<byte[]> identifierAsync(byte[] id, int timeout, CancellationToken cancel) => _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));

        public byte[] identifier(byte[] id, int timeout) => _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;

        public Task<string> identifier_AsTextAsync(byte[] id, CancellationToken cancel) => _mcu.cnn.ClientFunctionCallTaskAsync<string>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));

        public string identifier_AsText(byte[] id) => _mcu.cnn.ClientFunctionCallTaskAsync<string>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, null).Result;

        public Task<string> identifier_AsTextAsync(byte[] id, int timeout, CancellationToken cancel) => _mcu.cnn.ClientFunctionCallTaskAsync<string>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));

        public string identifier_AsText(byte[] id, int timeout) => _mcu.cnn.ClientFunctionCallTaskAsync<string>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;

        /// <summary>
        /// Function number 5 with no arguments; the Unit result carries no data, so completion of
        /// the task is the only outcome.
        /// </summary>
        public Task<Microsoft.FSharp.Core.Unit> keepAliveAsync(CancellationToken cancel) => _mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(5, FSharpList<object>.Empty, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));

        /// <summary>
        /// Discards the Unit by blocking with GetAwaiter().GetResult(), so an exception from the
        /// connection propagates unwrapped.
        /// </summary>
        public void keepAlive() => _mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(5, FSharpList<object>.Empty, _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult();

        public Task<Microsoft.FSharp.Core.Unit> keepAliveAsync(int timeout, CancellationToken cancel) => _mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(5, FSharpList<object>.Empty, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));

        /// <summary>
        /// Waits with .Wait(), which wraps failures in AggregateException, unlike keepAlive()
        /// without a timeout.
        /// </summary>
        public void keepAlive(int timeout) => _mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(5, FSharpList<object>.Empty, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null).Wait();

        /// <summary>
        /// Function number 15; notifyNumber goes first and arg2 second in the argument list. The
        /// Unit result means only completion or failure is reported back.
        /// </summary>
        public Task<Microsoft.FSharp.Core.Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, CancellationToken cancel) => _mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(15, FSharpList<object>.Cons(notifyNumber, FSharpList<object>.Cons(arg2, FSharpList<object>.Empty)), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));

        public void notifyFunction(uint notifyNumber, byte[] arg2) => _mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(15, FSharpList<object>.Cons(notifyNumber, FSharpList<object>.Cons(arg2, FSharpList<object>.Empty)), _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult();

        public Task<Microsoft.FSharp.Core.Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, int timeout, CancellationToken cancel) => _mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(15, FSharpList<object>.Cons(notifyNumber, FSharpList<object>.Cons(arg2, FSharpList<object>.Empty)), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));

        /// <summary>
        /// Blocks with .Wait(), so a failure arrives as AggregateException, while notifyFunction
        /// without a timeout rethrows it unwrapped.
        /// </summary>
        public void notifyFunction(uint notifyNumber, byte[] arg2, int timeout) => _mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(15, FSharpList<object>.Cons(notifyNumber, FSharpList<object>.Cons(arg2, FSharpList<object>.Empty)), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null).Wait();

        /// <summary>
        /// Function number 99 with routeInfo as the only argument; the byte and text forms share
        /// this number and differ only in the requested result type.
        /// </summary>
        public Task<byte[]> routeAsync(byte[] routeInfo, CancellationToken cancel) => _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));

        public byte[] route(byte[] routeInfo) => _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult();

        public Task<byte[]> routeAsync(byte[] routeInfo, int timeout, CancellationToken cancel) => _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));

        public byte[] route(byte[] routeInfo, int timeout) => _mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;

        public Task<string> route_AsTextAsync(byte[] routeInfo, CancellationToken cancel) => _mcu.cnn.ClientFunctionCallTaskAsync<string>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));

        public string route_AsText(byte[] routeInfo) => _mcu.cnn.ClientFunctionCallTaskAsync<string>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, null).Result;

        public Task<string> route_AsTextAsync(byte[] routeInfo, int timeout, CancellationToken cancel) => _mcu.cnn.ClientFunctionCallTaskAsync<string>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));

        public string route_AsText(byte[] routeInfo, int timeout) => _mcu.cnn.ClientFunctionCallTaskAsync<string>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;

        /// <summary>
        /// Function number 100 with notificationSetup as the only argument; returns Unit, so there
        /// is no reply data to read.
        /// </summary>
        public Task<Microsoft.FSharp.Core.Unit> setClientNotificationSetupAsync(byte[] notificationSetup, CancellationToken cancel) => _mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(100, FSharpList<object>.Cons(notificationSetup, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));

        public void setClientNotificationSetup(byte[] notificationSetup) => _mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(100, FSharpList<object>.Cons(notificationSetup, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult();

        public Task<Microsoft.FSharp.Core.Unit> setClientNotificationSetupAsync(byte[] notificationSetup, int timeout, CancellationToken cancel) => _mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(100, FSharpList<object>.Cons(notificationSetup, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));

        /// <summary>
        /// Blocks with .Wait(); a failure comes wrapped in AggregateException.
        /// </summary>
        public void setClientNotificationSetup(byte[] notificationSetup, int timeout) => _mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(100, FSharpList<object>.Cons(notificationSetup, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null).Wait();

        /// <summary>
        /// Function number 7 with deviceDetails as the only argument; returns Unit.
        /// </summary>
        public Task<Microsoft.FSharp.Core.Unit> setDeviceDetailsAsync(byte[] deviceDetails, CancellationToken cancel) => _mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, FSharpList<object>.Cons(deviceDetails, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));

        public void setDeviceDetails(byte[] deviceDetails) => _mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, FSharpList<object>.Cons(deviceDetails, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, null, null).GetAwaiter().GetResult();

        public Task<Microsoft.FSharp.Core.Unit> setDeviceDetailsAsync(byte[] deviceDetails, int timeout, CancellationToken cancel) => _mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, FSharpList<object>.Cons(deviceDetails, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));

        /// <summary>
        /// Blocks with .Wait(), wrapping failures in AggregateException, whereas
        /// setDeviceDetails(byte[]) rethrows them unwrapped.
        /// </summary>
        public void setDeviceDetails(byte[] deviceDetails, int timeout) => _mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, FSharpList<object>.Cons(deviceDetails, FSharpList<object>.Empty), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), null).Wait();

        /// <summary>
        /// Tags bypass the numbered function call and go through SetClientTagTaskAsync. tagNumber
        /// is cast to int, so in an unchecked context values above int.MaxValue wrap negative, e.g.
        /// 4294967295 becomes -1. The task returns the ZenroTra.Result itself, leaving its
        /// inspection to the caller.
        /// </summary>
        public Task<ZenroTra.Result<Microsoft.FSharp.Core.Unit>> setTagAsync(uint tagNumber, float value, CancellationToken cancel) => _mcu.cnn.SetClientTagTaskAsync((int)tagNumber, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));

        /// <summary>
        /// .Result waits for completion, and .Value reads the returned ZenroTra.Result. Unlike
        /// the other blocking calls, setTag and getTag require a
        /// CancellationToken.
        /// </summary>
        public void setTag(uint tagNumber, float value, CancellationToken cancel) => _ = _mcu.cnn.SetClientTagTaskAsync((int)tagNumber, value, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).Result.Value;

        /// <summary>
        /// Same as setTagAsync but passes Some(timeout) so the connection can bound the wait.
        /// </summary>
        public Task<ZenroTra.Result<Microsoft.FSharp.Core.Unit>> setTagAsync(uint tagNumber, float value, int timeout, CancellationToken cancel) => _mcu.cnn.SetClientTagTaskAsync((int)tagNumber, value, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));

        /// <summary>
        /// Blocks with .Result, so a faulted task throws AggregateException before .Value is
        /// reached; the value read is discarded.
        /// </summary>
        public void setTag(uint tagNumber, float value, int timeout, CancellationToken cancel) => _ = _mcu.cnn.SetClientTagTaskAsync((int)tagNumber, value, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).Result.Value;

        /// <summary>
        /// Reads a tag through GetClientTagTaskAsync with the same int cast of tagNumber; the float
        /// sits inside the returned ZenroTra.Result, which this form hands back unopened.
        /// </summary>
        public Task<ZenroTra.Result<float>> getTagAsync(uint tagNumber, CancellationToken cancel) => _mcu.cnn.GetClientTagTaskAsync((int)tagNumber, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));

        /// <summary>
        /// The value is taken from Result.Value of the ZenroTra.Result. .Result blocks, and a
        /// faulted task throws an AggregateException here.
        /// </summary>
        public float getTag(uint tagNumber, CancellationToken cancel) => _mcu.cnn.GetClientTagTaskAsync((int)tagNumber, _clientIdSource, _clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).Result.Value;

        /// <summary>
        /// Same as getTagAsync with Some(timeout) passed to the connection.
        /// </summary>
        public Task<ZenroTra.Result<float>> getTagAsync(uint tagNumber, int timeout, CancellationToken cancel) => _mcu.cnn.GetClientTagTaskAsync((int)tagNumber, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));

        /// <summary>
        /// Blocking with a timeout: waits with .Result and returns the float read from the Result's
        /// Value.
        /// </summary>
        public float getTag(uint tagNumber, int timeout, CancellationToken cancel) => _mcu.cnn.GetClientTagTaskAsync((int)tagNumber, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).Result.Value;

        /// <summary>
        /// Explicit implementation, so it is reachable only through an IDisposable reference such
        /// as a using statement. The body is empty: _mcu and its connection are left untouched and
        /// the instance stays usable afterwards.
        /// </summary>
        void IDisposable.Dispose()
        {
        }
    }
}
