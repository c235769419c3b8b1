/*
 * Exposes a remote client's functions and tags as C# methods, each forwarding one request to the
 * connection held by the control unit with a fixed function number, the stored source and target
 * client ids, and optional timeout and cancellation options. Every operation has an async form
 * that returns the connection's task and blocking forms that wait on that same task, with and
 * without a timeout. The _AsText variants send the same function number and arguments but request
 * a string result instead of bytes. Tag access goes through separate get and set calls that yield
 * a Result, which the blocking tag methods unwrap via .Value.
 */
using Microsoft.FSharp.Core;
using ZenroTra;
using System;
using System.Threading.Tasks;

namespace TelmeRixTypesCSharp.Devices
{
    /// <summary>
    /// Every call goes through mcuUnit.cnn with the stored sourceId and targetId. The ids start at 0,
    /// and nothing in this class changes them, so internal code must set them before any call is
    /// routed to the intended client.
    /// </summary>
    [Serializable]
    public class FTS_Dongle : IDisposable
    {
        /// <summary>
        /// This field must be assigned before any member is used. Every method and the connection
        /// property dereference mcuUnit.
        /// </summary>
        internal Steuerungseinheit_MCU mcuUnit;
        /// <summary>
        /// Read through clientIdTarget and passed after the source id in every connection call; the
        /// constructor overwrites the 0 initializer with its clientIdTarget argument.
        /// </summary>
        internal int targetId = 0;
        /// <summary>
        /// Read through clientIdSource and passed before the target id in every connection call;
        /// the constructor overwrites the 0 initializer with its clientIdSource argument.
        /// </summary>
        internal int sourceId = 0;

        /// <summary>
        /// Stores the control unit and both ids without validation, so a null mcu is accepted here
        /// and only fails with a NullReferenceException when a call first dereferences mcuUnit.cnn.
        /// The parameters take the target before the source, the reverse of the order in which the
        /// ids are sent.
        /// </summary>
        public FTS_Dongle(Steuerungseinheit_MCU mcu, int clientIdTarget, int clientIdSource)
        {
            mcuUnit = mcu;
            targetId = clientIdTarget;
            sourceId = clientIdSource;
        }

        public Steuerungseinheit_MCU mcu { get { return mcuUnit; } }
        /// <summary>
        /// The connection is read from the control unit on each access, not cached. A replaced cnn
        /// on mcuUnit is picked up on the next call.
        /// </summary>
        public ITelmeRixClientCommunicationCS connection { get { return mcuUnit.cnn; } }
        /// <summary>
        /// Calls pass the ids through these properties rather than the fields, so any internal
        /// reassignment of sourceId or targetId takes effect on the next call.
        /// </summary>
        public int clientIdSource {get {return sourceId;}}
        public int clientIdTarget {get {return targetId;}}

        /// <summary>
        /// Function number 14 with a single argument, the byte array itself. The null timeout is F#
        /// None, so no timeout is passed, while the token is wrapped in Some and handed to the
        /// connection. The task is returned as is, without awaiting.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> echoAsync(byte[] echoString, System.Threading.CancellationToken cancel)
        {
            return (mcuUnit.cnn).ClientFunctionCallTaskAsync<byte[]>(14, new []{echoString}, clientIdSource, clientIdTarget, null, new FSharpOption<System.Threading.CancellationToken>(cancel));
        }
        /// <summary>
        /// Blocks the calling thread until the call completes; GetAwaiter().GetResult() rethrows
        /// the task's original exception instead of an AggregateException. This overload supplies
        /// neither timeout nor token, so the caller has no way to cancel the wait.
        /// </summary>
        public byte[] echo(byte[] echoString)
        {
            return (mcuUnit.cnn).ClientFunctionCallTaskAsync<byte[]>(14, new []{echoString}, clientIdSource, clientIdTarget, null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// The timeout is wrapped in Some and forwarded unchanged; its unit and range are
        /// interpreted by the connection.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> echoAsync(byte[] echoString,int timeout, System.Threading.CancellationToken cancel)
        {
            return mcuUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(14, new[] { echoString }, clientIdSource, clientIdTarget, new FSharpOption<int>(timeout), new FSharpOption<System.Threading.CancellationToken>(cancel));
        }
        public byte[] echo(byte[] echoString,int timeout)
        {
            // .Result blocks like GetResult but wraps a failure in an AggregateException, so
            // callers of this overload must unwrap InnerException, unlike with the timeout-free
            // echo.
            return mcuUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(14, new[] { echoString }, clientIdSource, clientIdTarget, new FSharpOption<int>(timeout), null).Result;
        }
        /// <summary>
        /// Same function number and argument as echoAsync; only the type argument differs, so
        /// turning the reply into a string is left to the connection.
        /// </summary>
        public System.Threading.Tasks.Task<string> echo_AsTextAsync(byte[] echoString, System.Threading.CancellationToken cancel)
        {
            return mcuUnit.cnn.ClientFunctionCallTaskAsync<string>(14, new[] { echoString }, clientIdSource, clientIdTarget, null, new FSharpOption<System.Threading.CancellationToken>(cancel));
        }
        public string echo_AsText(byte[] echoString)
        {
            // Blocks with .Result, so failures arrive wrapped in an AggregateException.
            return mcuUnit.cnn.ClientFunctionCallTaskAsync<string>(14, new[] { echoString }, clientIdSource, clientIdTarget, null, null).Result;
        }
        public System.Threading.Tasks.Task<string> echo_AsTextAsync(byte[] echoString,int timeout, System.Threading.CancellationToken cancel)
        {
            return mcuUnit.cnn.ClientFunctionCallTaskAsync<string>(14, new[] { echoString }, clientIdSource, clientIdTarget, new FSharpOption<int>(timeout), new FSharpOption<System.Threading.CancellationToken>(cancel));
        }
        public string echo_AsText(byte[] echoString,int timeout)
        {
            return mcuUnit.cnn.ClientFunctionCallTaskAsync<string>(14, new[] { echoString }, clientIdSource, clientIdTarget, new FSharpOption<int>(timeout), null).Result;
        }
        /// <summary>
        /// Function number 4 with the id bytes as the only argument; otherwise it mirrors
        /// echoAsync, including the None timeout and the wrapped token.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> identifierAsync(byte[] id, System.Threading.CancellationToken cancel)
        {
            return mcuUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(4, new[] { id }, clientIdSource, clientIdTarget, null, new FSharpOption<System.Threading.CancellationToken>(cancel));
        }
        public byte[] identifier(byte[] id)
        {
            // Waits with GetAwaiter().GetResult(), so the original exception surfaces; the timeout
            // overload below uses .Result and wraps it instead.
            return mcuUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(4, new[] { id }, clientIdSource, clientIdTarget, null, null).GetAwaiter().GetResult();
        }
        public System.Threading.Tasks.Task<byte[]> identifierAsync(byte[] id,int timeout, System.Threading.CancellationToken cancel)
        {
            return mcuUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(4, new[] { id }, clientIdSource, clientIdTarget, new FSharpOption<int>(timeout), new FSharpOption<System.Threading.CancellationToken>(cancel));
        }
        public byte[] identifier(byte[] id,int timeout)
        {
            return mcuUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(4, new[] { id }, clientIdSource, clientIdTarget, new FSharpOption<int>(timeout), null).Result;
        }
        /// <summary>
        /// Function 4 again, requesting a string reply instead of bytes.
        /// </summary>
        public System.Threading.Tasks.Task<string> identifier_AsTextAsync(byte[] id, System.Threading.CancellationToken cancel)
        {
            return mcuUnit.cnn.ClientFunctionCallTaskAsync<string>(4, new[] { id }, clientIdSource, clientIdTarget, null, new FSharpOption<System.Threading.CancellationToken>(cancel));
        }
        public string identifier_AsText(byte[] id)
        {
            return mcuUnit.cnn.ClientFunctionCallTaskAsync<string>(4, new[] { id }, clientIdSource, clientIdTarget, null, null).Result;
        }
        public System.Threading.Tasks.Task<string> identifier_AsTextAsync(byte[] id,int timeout, System.Threading.CancellationToken cancel)
        {
            return mcuUnit.cnn.ClientFunctionCallTaskAsync<string>(4, new[] { id }, clientIdSource, clientIdTarget, new FSharpOption<int>(timeout), new FSharpOption<System.Threading.CancellationToken>(cancel));
        }
        public string identifier_AsText(byte[] id,int timeout)
        {
            return mcuUnit.cnn.ClientFunctionCallTaskAsync<string>(4, new[] { id }, clientIdSource, clientIdTarget, new FSharpOption<int>(timeout), null).Result;
        }
        /// <summary>
        /// Function number 5 takes no arguments, so an empty object array is sent; the task's value
        /// is F# Unit and carries no data, so completion itself is the result.
        /// </summary>
        public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> keepAliveAsync(System.Threading.CancellationToken cancel)
        {
            return mcuUnit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(5, new object[] { }, clientIdSource, clientIdTarget, null, new FSharpOption<System.Threading.CancellationToken>(cancel));
        }
        public void keepAlive()
        {
            // The Unit result is dropped; the call only blocks until the remote side answers or
            // the task fails.
            mcuUnit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(5, new object[] { }, clientIdSource, clientIdTarget, null, null).GetAwaiter().GetResult();
        }
        public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> keepAliveAsync(int timeout, System.Threading.CancellationToken cancel)
        {
            return mcuUnit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(5, new object[] { }, clientIdSource, clientIdTarget, new FSharpOption<int>(timeout), new FSharpOption<System.Threading.CancellationToken>(cancel));
        }
        public void keepAlive(int timeout)
        {
            // .Wait() blocks like GetResult but throws a failure as an AggregateException.
            mcuUnit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(5, new object[] { }, clientIdSource, clientIdTarget, new FSharpOption<int>(timeout), null).Wait();
        }
        /// <summary>
        /// Function number 15 with two arguments in order: the notification number, boxed as uint
        /// into the object array, then the payload bytes. An explicit object[] is needed because
        /// the two elements have different types, so new[] could not infer one element type.
        /// </summary>
        public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, System.Threading.CancellationToken cancel)
        {
            return mcuUnit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(15, new object[] { notifyNumber, arg2 }, clientIdSource, clientIdTarget, null, new FSharpOption<System.Threading.CancellationToken>(cancel));
        }
        public void notifyFunction(uint notifyNumber, byte[] arg2)
        {
            mcuUnit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(15, new object[] { notifyNumber, arg2 }, clientIdSource, clientIdTarget, null, null).GetAwaiter().GetResult();
        }
        public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2,int timeout, System.Threading.CancellationToken cancel)
        {
            return mcuUnit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(15, new object[] { notifyNumber, arg2 }, clientIdSource, clientIdTarget, new FSharpOption<int>(timeout), new FSharpOption<System.Threading.CancellationToken>(cancel));
        }
        public void notifyFunction(uint notifyNumber, byte[] arg2,int timeout)
        {
            // Same blocking pattern as keepAlive(int): .Wait() and an AggregateException on
            // failure.
            mcuUnit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(15, new object[] { notifyNumber, arg2 }, clientIdSource, clientIdTarget, new FSharpOption<int>(timeout), null).Wait();
        }
        /// <summary>
        /// Function number 99 with the route bytes as the only argument; the reply comes back as
        /// bytes.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> routeAsync(byte[] routeInfo, System.Threading.CancellationToken cancel)
        {
            return mcuUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(99, new[] { routeInfo }, clientIdSource, clientIdTarget, null, new FSharpOption<System.Threading.CancellationToken>(cancel));
        }
        public byte[] route(byte[] routeInfo)
        {
            return mcuUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(99, new[] { routeInfo }, clientIdSource, clientIdTarget, null, null).GetAwaiter().GetResult();
        }
        public System.Threading.Tasks.Task<byte[]> routeAsync(byte[] routeInfo,int timeout, System.Threading.CancellationToken cancel)
        {
            return mcuUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(99, new[] { routeInfo }, clientIdSource, clientIdTarget, new FSharpOption<int>(timeout), new FSharpOption<System.Threading.CancellationToken>(cancel));
        }
        public byte[] route(byte[] routeInfo,int timeout)
        {
            return mcuUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(99, new[] { routeInfo }, clientIdSource, clientIdTarget, new FSharpOption<int>(timeout), null).Result;
        }
        /// <summary>
        /// Same call as routeAsync, with the reply requested as a string.
        /// </summary>
        public System.Threading.Tasks.Task<string> route_AsTextAsync(byte[] routeInfo, System.Threading.CancellationToken cancel)
        {
            return mcuUnit.cnn.ClientFunctionCallTaskAsync<string>(99, new[] { routeInfo }, clientIdSource, clientIdTarget, null, new FSharpOption<System.Threading.CancellationToken>(cancel));
        }
        public string route_AsText(byte[] routeInfo)
        {
            return mcuUnit.cnn.ClientFunctionCallTaskAsync<string>(99, new[] { routeInfo }, clientIdSource, clientIdTarget, null, null).Result;
        }
        public System.Threading.Tasks.Task<string> route_AsTextAsync(byte[] routeInfo,int timeout, System.Threading.CancellationToken cancel)
        {
            return mcuUnit.cnn.ClientFunctionCallTaskAsync<string>(99, new[] { routeInfo }, clientIdSource, clientIdTarget, new FSharpOption<int>(timeout), new FSharpOption<System.Threading.CancellationToken>(cancel));
        }
        public string route_AsText(byte[] routeInfo,int timeout)
        {
            return mcuUnit.cnn.ClientFunctionCallTaskAsync<string>(99, new[] { routeInfo }, clientIdSource, clientIdTarget, new FSharpOption<int>(timeout), null).Result;
        }
        /// <summary>
        /// Function number 7 sends the details bytes and returns only completion, as F# Unit.
        /// </summary>
        public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> setDeviceDetailsAsync(byte[] deviceDetails, System.Threading.CancellationToken cancel)
        {
            return mcuUnit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, new[] { deviceDetails }, clientIdSource, clientIdTarget, null, new FSharpOption<System.Threading.CancellationToken>(cancel));
        }
        public void setDeviceDetails(byte[] deviceDetails)
        {
            mcuUnit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, new[] { deviceDetails }, clientIdSource, clientIdTarget, null, null).GetAwaiter().GetResult();
        }
        public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> setDeviceDetailsAsync(byte[] deviceDetails,int timeout, System.Threading.CancellationToken cancel)
        {
            return mcuUnit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, new[] { deviceDetails }, clientIdSource, clientIdTarget, new FSharpOption<int>(timeout), new FSharpOption<System.Threading.CancellationToken>(cancel));
        }
        public void setDeviceDetails(byte[] deviceDetails,int timeout)
        {
            // .Wait() here and GetAwaiter().GetResult() in the overload without timeout, so the
            // exception type a caller sees depends on the overload.
            mcuUnit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, new[] { deviceDetails }, clientIdSource, clientIdTarget, new FSharpOption<int>(timeout), null).Wait();
        }
        /// <summary>
        /// Tags use SetClientTagTaskAsync instead of a function number. The uint tag number is cast
        /// to int in the default unchecked context, so numbers above int.MaxValue wrap: 2147483648
        /// becomes -2147483648 and 4294967295 becomes -1. The Result is returned unopened for the
        /// caller to inspect.
        /// </summary>
        public System.Threading.Tasks.Task<Result<Microsoft.FSharp.Core.Unit>> setTagAsync(uint tagNumber, System.Single value, System.Threading.CancellationToken cancel)
        {
            return mcuUnit.cnn.SetClientTagTaskAsync((System.Int32)tagNumber, value, clientIdSource, clientIdTarget, null, new FSharpOption<System.Threading.CancellationToken>(cancel));
        }
        /// <summary>
        /// Unlike most blocking methods here, this overload and the blocking getTag overloads
        /// require a cancellation token and have no token-free form. .Value reads the returned
        /// Result once .Result has blocked.
        /// </summary>
        public void setTag(uint tagNumber, System.Single value, System.Threading.CancellationToken cancel)
        {
            // The discard is needed because a bare member access is not a valid statement; the
            // assignment forces .Value to be read, which is where the write outcome is inspected.
            _ = mcuUnit.cnn.SetClientTagTaskAsync((System.Int32)tagNumber, value, clientIdSource, clientIdTarget, null, new FSharpOption<System.Threading.CancellationToken>(cancel)).Result.Value;
        }
        public System.Threading.Tasks.Task<Result<Microsoft.FSharp.Core.Unit>> setTagAsync(uint tagNumber, System.Single value,int timeout, System.Threading.CancellationToken cancel)
        {
            return mcuUnit.cnn.SetClientTagTaskAsync((System.Int32)tagNumber, value, clientIdSource, clientIdTarget, new FSharpOption<int>(timeout), new FSharpOption<System.Threading.CancellationToken>(cancel));
        }
        public void setTag(uint tagNumber, System.Single value,int timeout, System.Threading.CancellationToken cancel)
        {
            _ = mcuUnit.cnn.SetClientTagTaskAsync((System.Int32)tagNumber, value, clientIdSource, clientIdTarget, new FSharpOption<int>(timeout), new FSharpOption<System.Threading.CancellationToken>(cancel)).Result.Value;
        }
        /// <summary>
        /// Same int cast as setTagAsync; the task yields a Result holding the tag value as a Single
        /// for the caller to inspect.
        /// </summary>
        public System.Threading.Tasks.Task<Result<System.Single>> getTagAsync(uint tagNumber, System.Threading.CancellationToken cancel)
        {
            return mcuUnit.cnn.GetClientTagTaskAsync((System.Int32)tagNumber, clientIdSource, clientIdTarget, null, new FSharpOption<System.Threading.CancellationToken>(cancel));
        }
        public System.Single getTag(uint tagNumber, System.Threading.CancellationToken cancel)
        {
            // Blocks with .Result, then returns the Single taken from .Value of the Result.
            return mcuUnit.cnn.GetClientTagTaskAsync((System.Int32)tagNumber, clientIdSource, clientIdTarget, null, new FSharpOption<System.Threading.CancellationToken>(cancel)).Result.Value;
        }
        public System.Threading.Tasks.Task<Result<System.Single>> getTagAsync(uint tagNumber,int timeout, System.Threading.CancellationToken cancel)
        {
            return mcuUnit.cnn.GetClientTagTaskAsync((System.Int32)tagNumber, clientIdSource, clientIdTarget, new FSharpOption<int>(timeout), new FSharpOption<System.Threading.CancellationToken>(cancel));
        }
        public System.Single getTag(uint tagNumber,int timeout, System.Threading.CancellationToken cancel)
        {
            // Same as the token-only getTag, but with the timeout wrapped in Some alongside the
            // token.
            return mcuUnit.cnn.GetClientTagTaskAsync((System.Int32)tagNumber, clientIdSource, clientIdTarget, new FSharpOption<int>(timeout), new FSharpOption<System.Threading.CancellationToken>(cancel)).Result.Value;
        }
        /// <summary>
        /// This is an explicit interface implementation, so Dispose is reachable only through an
        /// IDisposable reference. It releases nothing, and mcuUnit and its connection stay untouched.
        /// </summary>
        void IDisposable.Dispose() { }
    }
}
