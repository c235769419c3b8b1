/*
 * Wraps one remote device reached through a controller's connection, and turns each of its
 * operations into a remote function call or a tag read or write. Every call method takes the
 * connection from the held controller at call time and sends a numeric function code with its
 * arguments packed into an F# list. Each call is addressed with the stored source and target ids.
 * Each function-code operation comes in four shapes: awaitable with a cancellation token, blocking
 * without one, and both again with a timeout; the tag methods take a token even when blocking. The
 * blocking shapes wait on the same task the awaitable shape returns, so each operation has one
 * call path.
 */
namespace TelmeRixTypesCSharp.Devices
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Threading.Tasks;
    using Microsoft.FSharp.Collections;
    using Microsoft.FSharp.Core;
    using ZenroTra;

    /// <summary>
    /// Holds no connection of its own: the three fields set in the constructor are its only state,
    /// and every call reaches the connection through the controller.
    /// </summary>
    [Serializable, CompilationMapping(SourceConstructFlags.ObjectType)]
    public class RC_PANEL_PRO : IDisposable
    {
        /// <summary>
        /// Its cnn property carries every call; it is never null-checked, so a null controller
        /// fails with NullReferenceException on the first remote call, not at construction.
        /// </summary>
        internal Steuerungseinheit_MCU controller;
        /// <summary>
        /// Sent as the target id of every call; only the constructor assigns it in the code here.
        /// </summary>
        internal int targetId;
        /// <summary>
        /// Sent as the source id of every call, always passed before the target id.
        /// </summary>
        internal int sourceId;

        /// <summary>
        /// Stores the arguments without validation; clientIdTarget comes second here, but sourceId
        /// is passed before targetId in every call below.
        /// </summary>
        public RC_PANEL_PRO(Steuerungseinheit_MCU mcu, int clientIdTarget, int clientIdSource)
        {
            controller = mcu;
            targetId = clientIdTarget;
            sourceId = clientIdSource;
        }

        public Steuerungseinheit_MCU mcu => 

            this.controller;

        /// <summary>
        /// Reads controller.cnn on every access rather than caching it, so it reflects the
        /// controller's current connection.
        /// </summary>
        public ITelmeRixClientCommunicationCS connection =>

            this.controller.cnn;

        public int clientIdSource =>

            this.sourceId;

        public int clientIdTarget =>

            this.targetId;

        /// <summary>
        /// Function code 0xe (14), with the bytes as the single list element; null for the timeout
        /// option is F#'s None, so only the token is supplied.
        /// </summary>
        public Task<byte[]> echoAsync(byte[] echoString, CancellationToken cancel) => 

            this.controller.cnn.ClientFunctionCallTaskAsync<byte[]>(0xe, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), this.sourceId, this.targetId, null, new FSharpOption<CancellationToken>(cancel));

        /// <summary>
        /// Blocks the calling thread; GetAwaiter().GetResult() rethrows the task's own exception
        /// instead of wrapping it in an AggregateException.
        /// </summary>
        public byte[] echo(byte[] echoString) => 

            this.controller.cnn.ClientFunctionCallTaskAsync<byte[]>(0xe, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), this.sourceId, this.targetId, null, null).GetAwaiter().GetResult();

        /// <summary>
        /// Same call as the token-only overload, with the timeout wrapped in Some; the value is
        /// passed through unchanged, so its unit and range are whatever the connection interprets.
        /// </summary>
        public Task<byte[]> echoAsync(byte[] echoString, int timeout, CancellationToken cancel) => 

            this.controller.cnn.ClientFunctionCallTaskAsync<byte[]>(0xe, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), this.sourceId, this.targetId, new FSharpOption<int>(timeout), new FSharpOption<CancellationToken>(cancel));

        /// <summary>
        /// Unlike the blocking echo without a timeout, this one waits with .Result, so a failed
        /// call surfaces as an AggregateException wrapping the original error.
        /// </summary>
        public byte[] echo(byte[] echoString, int timeout) => 

            this.controller.cnn.ClientFunctionCallTaskAsync<byte[]>(0xe, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), this.sourceId, this.targetId, new FSharpOption<int>(timeout), null).Result;

        /// <summary>
        /// Sends exactly the same function code and argument as echoAsync; only the requested
        /// result type changes to string, so turning the reply into text is left to the connection.
        /// </summary>
        public Task<string> echo_AsTextAsync(byte[] echoString, CancellationToken cancel) => 

            this.controller.cnn.ClientFunctionCallTaskAsync<string>(0xe, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), this.sourceId, this.targetId, null, new FSharpOption<CancellationToken>(cancel));

        /// <summary>
        /// Blocks with .Result, so errors arrive wrapped in AggregateException, unlike
        /// echo(byte[]).
        /// </summary>
        public string echo_AsText(byte[] echoString) => 

            this.controller.cnn.ClientFunctionCallTaskAsync<string>(0xe, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), this.sourceId, this.targetId, null, null).Result;

        public Task<string> echo_AsTextAsync(byte[] echoString, int timeout, CancellationToken cancel) => 

            this.controller.cnn.ClientFunctionCallTaskAsync<string>(0xe, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), this.sourceId, this.targetId, new FSharpOption<int>(timeout), new FSharpOption<CancellationToken>(cancel));

        public string echo_AsText(byte[] echoString, int timeout) => 

            this.controller.cnn.ClientFunctionCallTaskAsync<string>(0xe, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), this.sourceId, this.targetId, new FSharpOption<int>(timeout), null).Result;

        /// <summary>
        /// Function code 4; the identifier overloads follow the echo pattern exactly, including
        /// which blocking forms use GetResult and which use .Result.
        /// </summary>
        public Task<byte[]> identifierAsync(byte[] id, CancellationToken cancel) => 

            this.controller.cnn.ClientFunctionCallTaskAsync<byte[]>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), this.sourceId, this.targetId, null, new FSharpOption<CancellationToken>(cancel));

        public byte[] identifier(byte[] id) => 

            this.controller.cnn.ClientFunctionCallTaskAsync<byte[]>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), this.sourceId, this.targetId, null, null).GetAwaiter().GetResult();

        public Task<byte[]> identifierAsync(byte[] id, int timeout, CancellationToken cancel) => 

            this.controller.cnn.ClientFunctionCallTaskAsync<byte[]>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), this.sourceId, this.targetId, new FSharpOption<int>(timeout), new FSharpOption<CancellationToken>(cancel));

        public byte[] identifier(byte[] id, int timeout) => 

            this.controller.cnn.ClientFunctionCallTaskAsync<byte[]>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), this.sourceId, this.targetId, new FSharpOption<int>(timeout), null).Result;

        public Task<string> identifier_AsTextAsync(byte[] id, CancellationToken cancel) => 

            this.controller.cnn.ClientFunctionCallTaskAsync<string>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), this.sourceId, this.targetId, null, new FSharpOption<CancellationToken>(cancel));

        public string identifier_AsText(byte[] id) => 

            this.controller.cnn.ClientFunctionCallTaskAsync<string>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), this.sourceId, this.targetId, null, null).Result;

        public Task<string> identifier_AsTextAsync(byte[] id, int timeout, CancellationToken cancel) => 

            this.controller.cnn.ClientFunctionCallTaskAsync<string>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), this.sourceId, this.targetId, new FSharpOption<int>(timeout), new FSharpOption<CancellationToken>(cancel));

        public string identifier_AsText(byte[] id, int timeout) => 

            this.controller.cnn.ClientFunctionCallTaskAsync<string>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), this.sourceId, this.targetId, new FSharpOption<int>(timeout), null).Result;

        /// <summary>
        /// Function code 5 with an empty argument list; Unit is F#'s unit type, so the task carries
        /// no value and only signals completion or failure.
        /// </summary>
        public Task<Unit> keepAliveAsync(CancellationToken cancel) => 

            this.controller.cnn.ClientFunctionCallTaskAsync<Unit>(5, FSharpList<object>.Empty, this.sourceId, this.targetId, null, new FSharpOption<CancellationToken>(cancel));

        /// <summary>
        /// Waiting via GetResult unwraps exceptions, whereas keepAlive(int) below uses Wait(),
        /// which throws AggregateException.
        /// </summary>
        public void keepAlive()
        {
            this.controller.cnn.ClientFunctionCallTaskAsync<Unit>(5, FSharpList<object>.Empty, this.sourceId, this.targetId, null, null).GetAwaiter().GetResult();
        }

        public Task<Unit> keepAliveAsync(int timeout, CancellationToken cancel) => 

            this.controller.cnn.ClientFunctionCallTaskAsync<Unit>(5, FSharpList<object>.Empty, this.sourceId, this.targetId, new FSharpOption<int>(timeout), new FSharpOption<CancellationToken>(cancel));

        /// <summary>
        /// Wait() discards the Unit result; a fault or cancellation is thrown as
        /// AggregateException.
        /// </summary>
        public void keepAlive(int timeout)
        {
            this.controller.cnn.ClientFunctionCallTaskAsync<Unit>(5, FSharpList<object>.Empty, this.sourceId, this.targetId, new FSharpOption<int>(timeout), null).Wait();
        }

        /// <summary>
        /// Cons(notifyNumber, Cons(arg2, Empty)) builds the list [notifyNumber; arg2], so the
        /// number is sent first and the bytes second; notifyNumber is boxed as a uint, not
        /// converted.
        /// </summary>
        public Task<Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, CancellationToken cancel) => 

            this.controller.cnn.ClientFunctionCallTaskAsync<Unit>(15, FSharpList<object>.Cons(notifyNumber, FSharpList<object>.Cons(arg2, FSharpList<object>.Empty)), this.sourceId, this.targetId, null, new FSharpOption<CancellationToken>(cancel));

        public void notifyFunction(uint notifyNumber, byte[] arg2)
        {
            this.controller.cnn.ClientFunctionCallTaskAsync<Unit>(15, FSharpList<object>.Cons(notifyNumber, FSharpList<object>.Cons(arg2, FSharpList<object>.Empty)), this.sourceId, this.targetId, null, null).GetAwaiter().GetResult();
        }

        public Task<Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, int timeout, CancellationToken cancel) => 

            this.controller.cnn.ClientFunctionCallTaskAsync<Unit>(15, FSharpList<object>.Cons(notifyNumber, FSharpList<object>.Cons(arg2, FSharpList<object>.Empty)), this.sourceId, this.targetId, new FSharpOption<int>(timeout), new FSharpOption<CancellationToken>(cancel));

        /// <summary>
        /// Same two-element list as above; the timeout form blocks with Wait(), so errors come
        /// wrapped in AggregateException.
        /// </summary>
        public void notifyFunction(uint notifyNumber, byte[] arg2, int timeout)
        {
            this.controller.cnn.ClientFunctionCallTaskAsync<Unit>(15, FSharpList<object>.Cons(notifyNumber, FSharpList<object>.Cons(arg2, FSharpList<object>.Empty)), this.sourceId, this.targetId, new FSharpOption<int>(timeout), null).Wait();
        }

        /// <summary>
        /// Function code 99 with one byte-array argument; the route overloads mirror echo, and the
        /// _AsText forms ask for a string reply to the same call.
        /// </summary>
        public Task<byte[]> routeAsync(byte[] routeInfo, CancellationToken cancel) => 

            this.controller.cnn.ClientFunctionCallTaskAsync<byte[]>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), this.sourceId, this.targetId, null, new FSharpOption<CancellationToken>(cancel));

        public byte[] route(byte[] routeInfo) => 

            this.controller.cnn.ClientFunctionCallTaskAsync<byte[]>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), this.sourceId, this.targetId, null, null).GetAwaiter().GetResult();

        public Task<byte[]> routeAsync(byte[] routeInfo, int timeout, CancellationToken cancel) => 

            this.controller.cnn.ClientFunctionCallTaskAsync<byte[]>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), this.sourceId, this.targetId, new FSharpOption<int>(timeout), new FSharpOption<CancellationToken>(cancel));

        public byte[] route(byte[] routeInfo, int timeout) => 

            this.controller.cnn.ClientFunctionCallTaskAsync<byte[]>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), this.sourceId, this.targetId, new FSharpOption<int>(timeout), null).Result;

        public Task<string> route_AsTextAsync(byte[] routeInfo, CancellationToken cancel) => 

            this.controller.cnn.ClientFunctionCallTaskAsync<string>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), this.sourceId, this.targetId, null, new FSharpOption<CancellationToken>(cancel));

        public string route_AsText(byte[] routeInfo) => 

            this.controller.cnn.ClientFunctionCallTaskAsync<string>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), this.sourceId, this.targetId, null, null).Result;

        public Task<string> route_AsTextAsync(byte[] routeInfo, int timeout, CancellationToken cancel) => 

            this.controller.cnn.ClientFunctionCallTaskAsync<string>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), this.sourceId, this.targetId, new FSharpOption<int>(timeout), new FSharpOption<CancellationToken>(cancel));

        public string route_AsText(byte[] routeInfo, int timeout) => 

            this.controller.cnn.ClientFunctionCallTaskAsync<string>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), this.sourceId, this.targetId, new FSharpOption<int>(timeout), null).Result;

        /// <summary>
        /// Function code 7 with no reply value; the blocking form without a timeout unwraps
        /// exceptions, while the one with a timeout throws AggregateException.
        /// </summary>
        public Task<Unit> setDeviceDetailsAsync(byte[] deviceDetails, CancellationToken cancel) => 

            this.controller.cnn.ClientFunctionCallTaskAsync<Unit>(7, FSharpList<object>.Cons(deviceDetails, FSharpList<object>.Empty), this.sourceId, this.targetId, null, new FSharpOption<CancellationToken>(cancel));

        public void setDeviceDetails(byte[] deviceDetails)
        {
            this.controller.cnn.ClientFunctionCallTaskAsync<Unit>(7, FSharpList<object>.Cons(deviceDetails, FSharpList<object>.Empty), this.sourceId, this.targetId, null, null).GetAwaiter().GetResult();
        }

        public Task<Unit> setDeviceDetailsAsync(byte[] deviceDetails, int timeout, CancellationToken cancel) => 

            this.controller.cnn.ClientFunctionCallTaskAsync<Unit>(7, FSharpList<object>.Cons(deviceDetails, FSharpList<object>.Empty), this.sourceId, this.targetId, new FSharpOption<int>(timeout), new FSharpOption<CancellationToken>(cancel));

        public void setDeviceDetails(byte[] deviceDetails, int timeout)
        {
            this.controller.cnn.ClientFunctionCallTaskAsync<Unit>(7, FSharpList<object>.Cons(deviceDetails, FSharpList<object>.Empty), this.sourceId, this.targetId, new FSharpOption<int>(timeout), null).Wait();
        }

        /// <summary>
        /// Function code 0x68 (104), with the frame bytes as the only argument; the blocking forms
        /// return only when the task completes, so calling them in a loop sends frames one at a
        /// time.
        /// </summary>
        public Task<Unit> VNCFrameUpdateAsync(byte[] frameData, CancellationToken cancel) => 

            this.controller.cnn.ClientFunctionCallTaskAsync<Unit>(0x68, FSharpList<object>.Cons(frameData, FSharpList<object>.Empty), this.sourceId, this.targetId, null, new FSharpOption<CancellationToken>(cancel));

        public void VNCFrameUpdate(byte[] frameData)
        {
            this.controller.cnn.ClientFunctionCallTaskAsync<Unit>(0x68, FSharpList<object>.Cons(frameData, FSharpList<object>.Empty), this.sourceId, this.targetId, null, null).GetAwaiter().GetResult();
        }

        public Task<Unit> VNCFrameUpdateAsync(byte[] frameData, int timeout, CancellationToken cancel) => 

            this.controller.cnn.ClientFunctionCallTaskAsync<Unit>(0x68, FSharpList<object>.Cons(frameData, FSharpList<object>.Empty), this.sourceId, this.targetId, new FSharpOption<int>(timeout), new FSharpOption<CancellationToken>(cancel));

        public void VNCFrameUpdate(byte[] frameData, int timeout)
        {
            this.controller.cnn.ClientFunctionCallTaskAsync<Unit>(0x68, FSharpList<object>.Cons(frameData, FSharpList<object>.Empty), this.sourceId, this.targetId, new FSharpOption<int>(timeout), null).Wait();
        }

        /// <summary>
        /// Tag calls go through SetClientTagTaskAsync instead of a function code; the uint tag
        /// number is cast to int, which in an unchecked context wraps values above int.MaxValue, so
        /// 2147483648 becomes -2147483648 and 4294967295 becomes -1.
        /// </summary>
        public Task<Result<Unit>> setTagAsync(uint tagNumber, float value, CancellationToken cancel) => 

            this.controller.cnn.SetClientTagTaskAsync((int) tagNumber, value, this.sourceId, this.targetId, null, new FSharpOption<CancellationToken>(cancel));

        /// <summary>
        /// This overload blocks with Task.Result and reads the returned Result&lt;Unit&gt;'s Value,
        /// and any fault is rethrown as an AggregateException.
        /// </summary>
        public void setTag(uint tagNumber, float value, CancellationToken cancel)
        {
            // Reading .Result blocks until the set finishes; Value is then read and thrown away,
            // since the method returns nothing.
            _ = this.controller.cnn.SetClientTagTaskAsync((int) tagNumber, value, this.sourceId, this.targetId, null, new FSharpOption<CancellationToken>(cancel)).Result.Value;
        }

        /// <summary>
        /// Same tag cast as above, plus the timeout wrapped in Some; the Result&lt;Unit&gt; is
        /// returned unopened for the caller to inspect.
        /// </summary>
        public Task<Result<Unit>> setTagAsync(uint tagNumber, float value, int timeout, CancellationToken cancel) => 

            this.controller.cnn.SetClientTagTaskAsync((int) tagNumber, value, this.sourceId, this.targetId, new FSharpOption<int>(timeout), new FSharpOption<CancellationToken>(cancel));

        /// <summary>
        /// Same as the overload above, but with a timeout. The returned Result&lt;Unit&gt; is
        /// likewise read after waiting.
        /// </summary>
        public void setTag(uint tagNumber, float value, int timeout, CancellationToken cancel)
        {
            _ = this.controller.cnn.SetClientTagTaskAsync((int) tagNumber, value, this.sourceId, this.targetId, new FSharpOption<int>(timeout), new FSharpOption<CancellationToken>(cancel)).Result.Value;
        }

        /// <summary>
        /// Returns the Result&lt;float&gt; wrapper unopened, so the caller decides how to read it;
        /// the tag number is cast to int as in setTagAsync.
        /// </summary>
        public Task<Result<float>> getTagAsync(uint tagNumber, CancellationToken cancel) => 

            this.controller.cnn.GetClientTagTaskAsync((int) tagNumber, this.sourceId, this.targetId, null, new FSharpOption<CancellationToken>(cancel));

        /// <summary>
        /// Unlike the function-code blocking methods, this one still takes a token; it blocks with
        /// .Result and returns the Value of the Result&lt;float&gt;.
        /// </summary>
        public float getTag(uint tagNumber, CancellationToken cancel) => 

            this.controller.cnn.GetClientTagTaskAsync((int) tagNumber, this.sourceId, this.targetId, null, new FSharpOption<CancellationToken>(cancel)).Result.Value;

        public Task<Result<float>> getTagAsync(uint tagNumber, int timeout, CancellationToken cancel) => 

            this.controller.cnn.GetClientTagTaskAsync((int) tagNumber, this.sourceId, this.targetId, new FSharpOption<int>(timeout), new FSharpOption<CancellationToken>(cancel));

        /// <summary>
        /// Adds a timeout option to the same call; because it blocks with .Result, a faulted task
        /// throws AggregateException before Value is reached.
        /// </summary>
        public float getTag(uint tagNumber, int timeout, CancellationToken cancel) => 

            this.controller.cnn.GetClientTagTaskAsync((int) tagNumber, this.sourceId, this.targetId, new FSharpOption<int>(timeout), new FSharpOption<CancellationToken>(cancel)).Result.Value;

        /// <summary>
        /// Explicit implementation with an empty body: disposing leaves the controller and its
        /// connection untouched, and the method is reachable only through an IDisposable reference,
        /// such as a using statement.
        /// </summary>
        void IDisposable.Dispose()
        {
        }
    }
}
