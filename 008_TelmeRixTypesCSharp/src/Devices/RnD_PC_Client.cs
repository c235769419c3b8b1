using System;
using System.Linq;
using System.Threading.Tasks;

namespace TelmeRixTypesCSharp.Devices
{
    /// <summary>
    /// This object represents the device you want to acccess and enables all possible function calls to be made against it
    /// Calls against this device are made using the "MCU control unit" (see the properties of this object)
    /// </summary>
    [Serializable, Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.ObjectType)]
    public class RnD_PC_Client : IDisposable
    {
        /// <summary>
        /// _clientIdTarget and _clientIdSource are read only through clientIdTarget and clientIdSource, and every call passes
        /// them as source then target, so swapping the two fields reverses the direction of every
        /// call.
        /// </summary>
        internal Steuerungseinheit_MCU _mcu;
        internal int _clientIdTarget;
        internal int _clientIdSource;

        public RnD_PC_Client(Steuerungseinheit_MCU mcu, int clientIdTarget, int clientIdSource)
        {
            _mcu = mcu;
            _clientIdTarget = clientIdTarget;
            _clientIdSource = clientIdSource;
        }

        /// <summary>
        /// This is the MCU that controls access to the device
        /// It contains the network connection used for communication with the device
        /// It contains detail of the source device which is making calls against this device
        /// It contains the other end of the tunnel established by the device and the MCU, through which this device must send communications to be received by the other device
        /// </summary>
        public Steuerungseinheit_MCU mcu { get { return _mcu; } }
        /// <summary>
        /// This is the network connection with the server
        /// It is used in cases where you need to send function calls against other devices and cannot use the pre-created abstrations of those devices
        /// For example here to send a message to device 34 you would do:
        /// [code]
        /// client.connection.ClientFunctionCall (34, 99, [messageBytes])
        /// [/code]
        /// Where [code] client.connection [/code] is this object for the current device
        /// </summary>
        public ZenroTra.ITelmeRixClientCommunicationCS connection { get { return this.mcu.cnn; } }
        /// <summary>
        /// The unique number within the server which identifies this device - the source of the function calls against other devices
        /// </summary>
        public int clientIdSource { get{ return this._clientIdSource; } }
        /// <summary>
        /// The unique number within the server which identifies the target device - often this is the device that the abstraction represents
        /// </summary>
        public int clientIdTarget { get{ return this._clientIdTarget; } }
        /// <summary>
        /// Call the device's "echo" function - returns exactly what was sent to it
        /// </summary>
        /// <param name="echoString">The bytes that you wish to send</param>
        /// <returns>The bytes that are returned</returns>
        public Task<byte[]> echoAsync(byte[] echoString, System.Threading.CancellationToken cancel)
        {
            // Each call sends the function number first, then an F# list of arguments built by
            // Cons onto an empty list, so the first Cons is the first argument. Passing null for
            // an F# option means None, so no timeout is sent here, and the token is wrapped in
            // Some.
            return this.connection.ClientFunctionCallTaskAsync<byte[]>(14, Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, Microsoft.FSharp.Collections.ListModule.Empty<object>()), this.clientIdSource, this.clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// The blocking forms pass null for both options, so no timeout and no cancellation are
        /// sent and the calling thread waits until the task completes. GetAwaiter().GetResult()
        /// rethrows the task's own exception rather than an AggregateException.
        /// </summary>
        public byte[] echo(byte[] echoString)
        {
            return this.connection.ClientFunctionCallTaskAsync<byte[]>(14, Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, Microsoft.FSharp.Collections.ListModule.Empty<object>()), this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// The int timeout is converted implicitly to an F# option holding that value, so even 0 or
        /// a negative number is sent as a timeout rather than as None.
        /// </summary>
        public Task<byte[]> echoAsync(byte[] echoString, int timeout, System.Threading.CancellationToken cancel)
        {
            return this.connection.ClientFunctionCallTaskAsync<byte[]>(14, Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, Microsoft.FSharp.Collections.ListModule.Empty<object>()), this.clientIdSource, this.clientIdTarget, timeout, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// .Result blocks like GetAwaiter().GetResult() above, but a failure surfaces as an
        /// AggregateException wrapping the real error. Callers that catch specific exception types
        /// get different behaviour from the overload without a timeout.
        /// </summary>
        public byte[] echo(byte[] echoString, int timeout)
        {
            return this.connection.ClientFunctionCallTaskAsync<byte[]>(14, Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, Microsoft.FSharp.Collections.ListModule.Empty<object>()), this.clientIdSource, this.clientIdTarget, timeout, null).Result;
        }
        /// <summary>
        /// Call the device's "echo" function - returns exactly what was sent to it
        /// </summary>
        /// <param name="echoString">The bytes that you wish to send</param>
        /// <returns>The bytes that are returned, converted to text</returns>
        public Task<string> echo_AsTextAsync(byte[] echoString, System.Threading.CancellationToken cancel)
        {
            // Same function number and arguments as echoAsync; only the result type parameter
            // changes, so the conversion of the reply to text happens inside
            // ClientFunctionCallTaskAsync. If the number is changed here, it must also be changed
            // in the byte[] forms.
            return this.connection.ClientFunctionCallTaskAsync<string>(14, Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, Microsoft.FSharp.Collections.ListModule.Empty<object>()), this.clientIdSource, this.clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        public string echo_AsText(byte[] echoString)
        {
            return this.connection.ClientFunctionCallTaskAsync<string>(14, Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, Microsoft.FSharp.Collections.ListModule.Empty<object>()), this.clientIdSource, this.clientIdTarget, null, null).Result;
        }
        public Task<string> echo_AsTextAsync(byte[] echoString, int timeout, System.Threading.CancellationToken cancel)
        {
            return this.connection.ClientFunctionCallTaskAsync<string>(14, Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, Microsoft.FSharp.Collections.ListModule.Empty<object>()), this.clientIdSource, this.clientIdTarget, timeout, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        public string echo_AsText(byte[] echoString, int timeout)
        {
            return this.connection.ClientFunctionCallTaskAsync<string>(14, Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, Microsoft.FSharp.Collections.ListModule.Empty<object>()), this.clientIdSource, this.clientIdTarget, timeout, null).Result;
        }
        /// <summary>
        /// Call the device's "identifier" function
        /// </summary>
        /// <param name="id">A string to use as the client identifier (if your device uses one)</param>
        /// <param name="cancel">Cancel the call if it has not completed yet</param>
        /// <returns>The (UTF-8 bytes encoded) identifier of the device they have called, along with (UTF-8 bytes encoded) details extracted from the incoming message</returns>
        public Task<byte[]> identifierAsync(byte[] id, System.Threading.CancellationToken cancel)
        {
            // The identifier call uses its own function number, which is shared by the byte[] and
            // string forms below. The id bytes are sent as the only argument.
            return this.connection.ClientFunctionCallTaskAsync<byte[]>(4, Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, Microsoft.FSharp.Collections.ListModule.Empty<object>()), this.clientIdSource, this.clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        public byte[] identifier(byte[] id)
        {
            return this.connection.ClientFunctionCallTaskAsync<byte[]>(4, Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, Microsoft.FSharp.Collections.ListModule.Empty<object>()), this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter().GetResult();
        }
        public Task<byte[]> identifierAsync(byte[] id, int timeout, System.Threading.CancellationToken cancel)
        {
            return this.connection.ClientFunctionCallTaskAsync<byte[]>(4, Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, Microsoft.FSharp.Collections.ListModule.Empty<object>()), this.clientIdSource, this.clientIdTarget, timeout, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        public byte[] identifier(byte[] id, int timeout)
        {
            return this.connection.ClientFunctionCallTaskAsync<byte[]>(4, Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, Microsoft.FSharp.Collections.ListModule.Empty<object>()), this.clientIdSource, this.clientIdTarget, timeout, null).Result;
        }
        /// <summary>
        /// Call the device's "identifier" function
        /// </summary>
        /// <param name="id">A string to use as the client identifier (if your device uses one)</param>
        /// <param name="cancel">Cancel the call if it has not completed yet</param>
        /// <returns>The identifier of the device they have called, along with details extracted from the incoming message, both converted from UTF-8 bytes to text</returns>
        public Task<string> identifier_AsTextAsync(byte[] id, System.Threading.CancellationToken cancel)
        {
            return this.connection.ClientFunctionCallTaskAsync<string>(4, Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, Microsoft.FSharp.Collections.ListModule.Empty<object>()), this.clientIdSource, this.clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        public string identifier_AsText(byte[] id)
        {
            return this.connection.ClientFunctionCallTaskAsync<string>(4, Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, Microsoft.FSharp.Collections.ListModule.Empty<object>()), this.clientIdSource, this.clientIdTarget, null, null).Result;
        }
        public Task<string> identifier_AsTextAsync(byte[] id, int timeout, System.Threading.CancellationToken cancel)
        {
            return this.connection.ClientFunctionCallTaskAsync<string>(4, Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, Microsoft.FSharp.Collections.ListModule.Empty<object>()), this.clientIdSource, this.clientIdTarget, timeout, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        public string identifier_AsText(byte[] id, int timeout)
        {
            return this.connection.ClientFunctionCallTaskAsync<string>(4, Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, Microsoft.FSharp.Collections.ListModule.Empty<object>()), this.clientIdSource, this.clientIdTarget, timeout, null).Result;
        }
        /// <summary>
        /// Call the device's "keepAlive" function - a function that does nothing, simply sends a response
        /// </summary>
        /// <param name="cancel">Cancel the call if it has not completed yet</param>
        /// <returns>unit - nothing has been received and nothing will be used</returns>
        public Task<Microsoft.FSharp.Core.Unit> keepAliveAsync(System.Threading.CancellationToken cancel)
        {
            // keepAlive sends an empty argument list, so the remote function receives no arguments
            // at all. The Unit result carries no data; completion only shows that a reply arrived.
            return this.connection.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(5, Microsoft.FSharp.Collections.ListModule.Empty<object>(), this.clientIdSource, this.clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        public void keepAlive()
        {
            // This form rethrows failures directly. keepAlive(int) below uses .Wait(), which wraps
            // them in an AggregateException.
            this.connection.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(5, Microsoft.FSharp.Collections.ListModule.Empty<object>(), this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter().GetResult();
        }
        public Task<Microsoft.FSharp.Core.Unit> keepAliveAsync(int timeout, System.Threading.CancellationToken cancel)
        {
            return this.connection.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(5, Microsoft.FSharp.Collections.ListModule.Empty<object>(), this.clientIdSource, this.clientIdTarget, timeout, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        public void keepAlive(int timeout)
        {
            // .Wait() discards the Unit result and throws an AggregateException if the call fails
            // or times out.
            this.connection.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(5, Microsoft.FSharp.Collections.ListModule.Empty<object>(), this.clientIdSource, this.clientIdTarget, timeout, null).Wait();
        }
        /// <summary>
        /// Call the device's "notifyFunction" function - a function used to inform the device of an event occuring on the client mcu that it is connected to
        /// </summary>
        /// <param name="notifyNumber">Which notification event number you want to be called - 1: OPEN; 2: RECEIVEDCALL; 3: RECEIVEDRESPONSE; 4: RECEIVEDNOTIFY; 5: CLOSE</param>
        /// <param name="arg2">The (immutable) bytes that represent an argument to the function that will be called when the notification event occurs - for RECEIVEDCALL, RECEIVEDRESPONSE, RECEIVEDNOTIFY it must be bytes that you yourself recevied previously for some of these events - for OPEN and CLOSE pass an empty byte-array</param>
        /// <param name="cancel">Cancel the call if it has not completed yet</param>
        /// <returns>unit - nothing has been received and nothing will be used</returns>
        public Task<Microsoft.FSharp.Core.Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, System.Threading.CancellationToken cancel)
        {
            // Argument order is fixed: notifyNumber is sent first and arg2 second. It is sent as a
            // uint, so the type must not be changed without also changing the receiver. For OPEN
            // and CLOSE, the documentation above asks for an empty array, not null.
            return this.connection.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(15, Microsoft.FSharp.Collections.FSharpList<object>.Cons(notifyNumber, Microsoft.FSharp.Collections.FSharpList<object>.Cons(arg2, Microsoft.FSharp.Collections.ListModule.Empty<object>())), this.clientIdSource, this.clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        public void notifyFunction(uint notifyNumber, byte[] arg2)
        {
            this.connection.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(15, Microsoft.FSharp.Collections.FSharpList<object>.Cons(notifyNumber, Microsoft.FSharp.Collections.FSharpList<object>.Cons(arg2, Microsoft.FSharp.Collections.ListModule.Empty<object>())), this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter().GetResult();
        }
        public Task<Microsoft.FSharp.Core.Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, int timeout, System.Threading.CancellationToken cancel)
        {
            return this.connection.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(15, Microsoft.FSharp.Collections.FSharpList<object>.Cons(notifyNumber, Microsoft.FSharp.Collections.FSharpList<object>.Cons(arg2, Microsoft.FSharp.Collections.ListModule.Empty<object>())), this.clientIdSource, this.clientIdTarget, timeout, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        public void notifyFunction(uint notifyNumber, byte[] arg2, int timeout)
        {
            this.connection.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(15, Microsoft.FSharp.Collections.FSharpList<object>.Cons(notifyNumber, Microsoft.FSharp.Collections.FSharpList<object>.Cons(arg2, Microsoft.FSharp.Collections.ListModule.Empty<object>())), this.clientIdSource, this.clientIdTarget, timeout, null).Wait();
        }
        /// <summary>
        /// Call the device's "Route" function - just one of the possible ways to send messages to another device
        /// </summary>
        /// <param name="routeInfo">bytes which encode the location of the device you want to send the message to, with respect to the current device</param>
        /// <param name="cancel">Cancel the call if it has not completed yet</param>
        /// <returns>the bytes returned from calling the "Route" command are returned - what the bytes are depend on the nature of the device you called (see the fsharp-settings-server wiki pages and other readme files for details)</returns>
        public Task<byte[]> routeAsync(byte[] routeInfo, System.Threading.CancellationToken cancel)
        {
            // route shares one function number across its byte[] and string forms. The example in
            // the connection property's documentation uses the same number with
            // ClientFunctionCall.
            return this.connection.ClientFunctionCallTaskAsync<byte[]>(99, Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, Microsoft.FSharp.Collections.ListModule.Empty<object>()), this.clientIdSource, this.clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        public byte[] route(byte[] routeInfo)
        {
            return this.connection.ClientFunctionCallTaskAsync<byte[]>(99, Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, Microsoft.FSharp.Collections.ListModule.Empty<object>()), this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter().GetResult();
        }
        public Task<byte[]> routeAsync(byte[] routeInfo, int timeout, System.Threading.CancellationToken cancel)
        {
            return this.connection.ClientFunctionCallTaskAsync<byte[]>(99, Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, Microsoft.FSharp.Collections.ListModule.Empty<object>()), this.clientIdSource, this.clientIdTarget, timeout, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        public byte[] route(byte[] routeInfo, int timeout)
        {
            return this.connection.ClientFunctionCallTaskAsync<byte[]>(99, Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, Microsoft.FSharp.Collections.ListModule.Empty<object>()), this.clientIdSource, this.clientIdTarget, timeout, null).Result;
        }
        /// <summary>
        /// Call the device's "Route" function - just one of the possible ways to send messages to another device
        /// </summary>
        /// <param name="routeInfo">bytes which encode the location of the device you want to send the message to, with respect to the current device</param>
        /// <param name="cancel">Cancel the call if it has not completed yet</param>
        /// <returns>the bytes of the result, converted to text</returns>
        public Task<string> route_AsTextAsync(byte[] routeInfo, System.Threading.CancellationToken cancel)
        {
            // Same call as routeAsync; only the requested result type differs.
            return this.connection.ClientFunctionCallTaskAsync<string>(99, Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, Microsoft.FSharp.Collections.ListModule.Empty<object>()), this.clientIdSource, this.clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        public string route_AsText(byte[] routeInfo)
        {
            return this.connection.ClientFunctionCallTaskAsync<string>(99, Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, Microsoft.FSharp.Collections.ListModule.Empty<object>()), this.clientIdSource, this.clientIdTarget, null, null).Result;
        }
        public Task<string> route_AsTextAsync(byte[] routeInfo, int timeout, System.Threading.CancellationToken cancel)
        {
            return this.connection.ClientFunctionCallTaskAsync<string>(99, Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, Microsoft.FSharp.Collections.ListModule.Empty<object>()), this.clientIdSource, this.clientIdTarget, timeout, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        public string route_AsText(byte[] routeInfo, int timeout)
        {
            return this.connection.ClientFunctionCallTaskAsync<string>(99, Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, Microsoft.FSharp.Collections.ListModule.Empty<object>()), this.clientIdSource, this.clientIdTarget, timeout, null).Result;
        }
        /// <summary>
        /// Call the device's "setDeviceDetails" function to save some UTF-8 bytes inside the device
        /// </summary>
        /// <param name="deviceDetails">An array of bytes, to help identify the device this control unit is connected to - may be anything you like that helps identify the device within the server (or wider-net depending on how you use it)</param>
        /// <param name="cancel">Cancel the call if it has not completed yet</param>
        /// <returns>unit - nothing has been received and nothing will be used</returns>
        public Task<Microsoft.FSharp.Core.Unit> setDeviceDetailsAsync(byte[] deviceDetails, System.Threading.CancellationToken cancel)
        {
            // deviceDetails is sent as the only argument. The reply is Unit, so success is known
            // only from the task completing without error.
            return this.connection.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, Microsoft.FSharp.Collections.FSharpList<object>.Cons(deviceDetails, Microsoft.FSharp.Collections.ListModule.Empty<object>()), this.clientIdSource, this.clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        public void setDeviceDetails(byte[] deviceDetails)
        {
            this.connection.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, Microsoft.FSharp.Collections.FSharpList<object>.Cons(deviceDetails, Microsoft.FSharp.Collections.ListModule.Empty<object>()), this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter().GetResult();
        }
        public Task<Microsoft.FSharp.Core.Unit> setDeviceDetailsAsync(byte[] deviceDetails, int timeout, System.Threading.CancellationToken cancel)
        {
            return this.connection.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, Microsoft.FSharp.Collections.FSharpList<object>.Cons(deviceDetails, Microsoft.FSharp.Collections.ListModule.Empty<object>()), this.clientIdSource, this.clientIdTarget, timeout, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        public void setDeviceDetails(byte[] deviceDetails, int timeout)
        {
            this.connection.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, Microsoft.FSharp.Collections.FSharpList<object>.Cons(deviceDetails, Microsoft.FSharp.Collections.ListModule.Empty<object>()), this.clientIdSource, this.clientIdTarget, timeout, null).Wait();
        }
        /// <summary>
        /// This function is available partly to check that your code is working, and partly as an example - can you write some code using your library to support communication with the rnd project device
        /// set one of the variable values within the rnd project device
        /// </summary>
        /// <param name="tagNumber">The number of the numerical value to wish to set</param>
        /// <param name="value">The number that you wish to set to the variable on the device denoted by the tagNumber</param>
        /// <param name="cancel">Cancel the call if it has not completed yet</param>
        /// <returns>The result of the call</returns>
        public Task<ZenroTra.Result<Microsoft.FSharp.Core.Unit>> setTagAsync(uint tagNumber, float value, System.Threading.CancellationToken cancel)
        {
            // The tag calls use SetClientTagTaskAsync rather than ClientFunctionCallTaskAsync, and
            // they return a Result instead of throwing for every outcome. The unchecked cast to
            // int turns a tagNumber above int.MaxValue into a negative number; for example,
            // 4294967295 becomes -1.
            return this.connection.SetClientTagTaskAsync((int)tagNumber, value, this.clientIdSource, this.clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        public void setTag(uint tagNumber, float value, System.Threading.CancellationToken cancel)
        {
            // Unlike the other blocking forms, setTag still takes a cancellation token. .Value
            // reads the Result once .Result has blocked, so a failure reported inside the Result
            // rather than thrown is seen by the caller.
            _ = this.connection.SetClientTagTaskAsync((int)tagNumber, value, this.clientIdSource, this.clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).Result.Value;
        }
        public Task<ZenroTra.Result<Microsoft.FSharp.Core.Unit>> setTagAsync(uint tagNumber, float value, int timeout, System.Threading.CancellationToken cancel)
        {
            return this.connection.SetClientTagTaskAsync((int)tagNumber, value, this.clientIdSource, this.clientIdTarget, timeout, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        public void setTag(uint tagNumber, float value, int timeout, System.Threading.CancellationToken cancel)
        {
            _ = this.connection.SetClientTagTaskAsync((int)tagNumber, value, this.clientIdSource, this.clientIdTarget, timeout, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).Result.Value;
        }
        /// <summary>
        /// This function is available partly to check that your code is working, and partly as an example - can you write some code using your library to support communication with the rnd project device
        /// get one of the variable values within the rnd project device
        /// </summary>
        /// <param name="tagNumber">The number of the numerical value to request - note that we have not supply a requested value (or any arguments) in this call - i.e. this function only works to get the value, not to set it</param>
        /// <returns>If successful, the value of the variable that was requested, together with the call being determined a success</returns>
        public Task<ZenroTra.Result<float>> getTagAsync(uint tagNumber, System.Threading.CancellationToken cancel)
        {
            // Only the tag number is sent; no value goes with a read.
            return this.connection.GetClientTagTaskAsync((int)tagNumber, this.clientIdSource, this.clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        public float getTag(uint tagNumber, System.Threading.CancellationToken cancel)
        {
            // .Result blocks until the reply arrives and wraps thrown failures in an
            // AggregateException. The float is then taken from the Result's Value, so what happens
            // on an unsuccessful Result depends on that property.
            return this.connection.GetClientTagTaskAsync((int)tagNumber, this.clientIdSource, this.clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).Result.Value;
        }
        public Task<ZenroTra.Result<float>> getTagAsync(uint tagNumber, int timeout, System.Threading.CancellationToken cancel)
        {
            return this.connection.GetClientTagTaskAsync((int)tagNumber, this.clientIdSource, this.clientIdTarget, timeout, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        public float getTag(uint tagNumber, int timeout, System.Threading.CancellationToken cancel)
        {
            // This behaves like getTag above, but the timeout is passed as an F# option holding
            // the given value.
            return this.connection.GetClientTagTaskAsync((int)tagNumber, this.clientIdSource, this.clientIdTarget, timeout, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).Result.Value;
        }
        /// <summary>
        /// Dispose does nothing, so disposing this object leaves the mcu and its connection open.
        /// They are owned by the control unit, not by this object.
        /// </summary>
        void IDisposable.Dispose()
        {
        }
    }
}
