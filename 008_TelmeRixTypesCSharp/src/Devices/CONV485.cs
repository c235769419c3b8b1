using System;
using System.Dynamic;
using System.Threading.Tasks;

namespace TelmeRixTypesCSharp.Devices
{
    /// <summary>
    /// Represents a device communicating through a serial port using the RS-485 standard. This device is the transceiver between this system and the RS-485 network.
    ///For more details about the funciton of this device, see the documentation about the hardware of the control unit.
    /// </summary>
    [Serializable()]
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.ObjectType)]
    public class CONV485 : IDisposable
    {
        /// <summary>
        /// _mcu holds the control unit through which every call is sent. Each call reads mcu.cnn
        /// afresh, so _mcu must be assigned before any remote function is used, or the call fails
        /// with a NullReferenceException.
        /// </summary>
        internal TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU _mcu;
        /// <summary>
        /// _clientIdTarget is exposed as clientIdTarget and is passed as the target id on every call.
        /// </summary>
        internal Int32 _clientIdTarget;
        /// <summary>
        /// _clientIdSource is exposed as clientIdSource and is passed as the source id on every call. The two
        /// ids are passed in the order source, then target, after the arguments, for every remote
        /// function.
        /// </summary>
        internal Int32 _clientIdSource;

        public CONV485(TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu, int clientIdTarget, int clientIdSource)
        {
            _mcu = mcu;
            _clientIdTarget = clientIdTarget;
            _clientIdSource = clientIdSource;
        }

        /// <summary>
        /// The connection is not stored on this object. It is always taken from the current mcu, so
        /// replacing _mcu redirects every later call.
        /// </summary>
        public ZenroTra.ITelmeRixClientCommunicationCS connection { get { return this.mcu.cnn; } }
        public Int32 clientIdSource { get { return _clientIdSource; } }
        public Int32 clientIdTarget { get { return _clientIdTarget; } }
        public TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu { get { return _mcu; } }


        //remote function: 'echo'
        /// <summary>
        /// 
///Converts the data sent to the assigned peer to the same format in which the data was originall sent, a byte[] or as a UTF8 string, depending on the echoString parameter.
/// </summary>
        public System.Threading.Tasks.Task<byte[]> echoAsync(System.Byte[] echoString, System.Threading.CancellationToken cancel)
        {
            // 14 selects the remote 'echo' function. All eight echo overloads must pass the same
            // number and only differ in result type, timeout and token. A null FSharpOption stands
            // for None, so no timeout is passed here.
            return this.mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(14, new[]
             {
                 (object)(object)echoString
             }, this.clientIdSource, this.clientIdTarget, (Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// 
///Converts the data sent to the assigned peer to the same format in which the data was originall sent, a byte[] or as a UTF8 string, depending on the echoString parameter.
/// </summary>
        public System.Byte[] echo(System.Byte[] echoString) {
            // Without a timeout or token, this overload blocks until the connection itself
            // completes the call.
            var ret = this.mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(14, new[]
             {
                 (object)(object)echoString
             }, this.clientIdSource, this.clientIdTarget, (Microsoft.FSharp.Core.FSharpOption<int>)null, (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null);
            // GetAwaiter().GetResult() rethrows the task's own exception unwrapped. The overloads
            // that read Result or call Wait throw an AggregateException instead, so callers
            // catching specific exception types must match the overload they use.
            return ret.GetAwaiter().GetResult();
        }
        /// <summary>
        /// 
///Converts the data sent to the assigned peer to the same format in which the data was originall sent, a byte[] or as a UTF8 string, depending on the echoString parameter.
/// </summary>
        public System.Threading.Tasks.Task<byte[]> echoAsync(System.Byte[] echoString, Int32 timeout, System.Threading.CancellationToken cancel)
        {
            // The timeout is wrapped as Some(timeout) and passed through unchanged. How it is
            // measured and enforced is left to the connection.
            return this.mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(14, new[]
             {
                 (object)(object)echoString
             }, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// 
///Converts the data sent to the assigned peer to the same format in which the data was originall sent, a byte[] or as a UTF8 string, depending on the echoString parameter.
/// </summary>
        public System.Byte[] echo(System.Byte[] echoString, Int32 timeout) {
            var ret = this.mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(14, new[]
             {
                 (object)(object)echoString
             }, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null);
            // Reading Result blocks the calling thread until the remote call ends. Any failure,
            // including a timeout reported by the connection, arrives wrapped in an
            // AggregateException.
            return ret.Result;
        }
        /// <summary>
        /// 
///Converts the data sent to the assigned peer to the same format in which the data was originall sent, a byte[] or as a UTF8 string, depending on the echoString parameter.
/// </summary>
        public System.Threading.Tasks.Task<string> echo_AsTextAsync(System.Byte[] echoString, System.Threading.CancellationToken cancel)
        {
            // This is the same remote function 14 as echoAsync, but the connection is asked for a
            // string result instead of a byte[]. Which conversion is applied is decided by the
            // generic type argument alone.
            return this.mcu.cnn.ClientFunctionCallTaskAsync<string>(14, new[]
             {
                 (object)(object)echoString
             }, this.clientIdSource, this.clientIdTarget, (Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// 
///Converts the data sent to the assigned peer to the same format in which the data was originall sent, a byte[] or as a UTF8 string, depending on the echoString parameter.
/// </summary>
        public string echo_AsText(System.Byte[] echoString) {
            // Result blocks, and any failure comes back inside an AggregateException.
            var ret = this.mcu.cnn.ClientFunctionCallTaskAsync<string>(14, new[]
             {
                 (object)(object)echoString
             }, this.clientIdSource, this.clientIdTarget, (Microsoft.FSharp.Core.FSharpOption<int>)null, (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null);
            return ret.Result;
        }
        /// <summary>
        /// 
///Converts the data sent to the assigned peer to the same format in which the data was originall sent, a byte[] or as a UTF8 string, depending on the echoString parameter.
/// </summary>
        public System.Threading.Tasks.Task<string> echo_AsTextAsync(System.Byte[] echoString, Int32 timeout, System.Threading.CancellationToken cancel)
        {
            return this.mcu.cnn.ClientFunctionCallTaskAsync<string>(14, new[]
             {
                 (object)(object)echoString
             }, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// 
///Converts the data sent to the assigned peer to the same format in which the data was originall sent, a byte[] or as a UTF8 string, depending on the echoString parameter.
/// </summary>
        public string echo_AsText(System.Byte[] echoString, Int32 timeout) {
            var ret = this.mcu.cnn.ClientFunctionCallTaskAsync<string>(14, new[]
             {
                 (object)(object)echoString
             }, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null);
            return ret.Result;
        }

        //remote function: 'identifier'
        /// <summary>
        /// 
///For testing purposes. Sets the response to the TX_IDENTIFIER command.
/// </summary>
        public System.Threading.Tasks.Task<byte[]> identifierAsync(System.Byte[] id, System.Threading.CancellationToken cancel)
        {
            // 4 selects the remote 'identifier' function. The byte[] and text forms differ only in
            // the requested result type.
            return this.mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(4, new[]
             {
                 (object)(object)id
             }, this.clientIdSource, this.clientIdTarget, (Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// 
///For testing purposes. Sets the response to the TX_IDENTIFIER command.
/// </summary>
        public System.Byte[] identifier(System.Byte[] id) {
            // This blocks without a timeout and rethrows any failure unwrapped.
            var ret = this.mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(4, new[]
             {
                 (object)(object)id
             }, this.clientIdSource, this.clientIdTarget, (Microsoft.FSharp.Core.FSharpOption<int>)null, (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null);
            return ret.GetAwaiter().GetResult();
        }
        /// <summary>
        /// 
///For testing purposes. Sets the response to the TX_IDENTIFIER command.
/// </summary>
        public System.Threading.Tasks.Task<byte[]> identifierAsync(System.Byte[] id, Int32 timeout, System.Threading.CancellationToken cancel)
        {
            return this.mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(4, new[]
             {
                 (object)(object)id
             }, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// 
///For testing purposes. Sets the response to the TX_IDENTIFIER command.
/// </summary>
        public System.Byte[] identifier(System.Byte[] id, Int32 timeout) {
            var ret = this.mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(4, new[]
             {
                 (object)(object)id
             }, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null);
            return ret.Result;
        }
        /// <summary>
        /// 
///For testing purposes. Sets the response to the TX_IDENTIFIER command.
/// </summary>
        public System.Threading.Tasks.Task<string> identifier_AsTextAsync(System.Byte[] id, System.Threading.CancellationToken cancel)
        {
            return this.mcu.cnn.ClientFunctionCallTaskAsync<string>(4, new[]
             {
                 (object)(object)id
             }, this.clientIdSource, this.clientIdTarget, (Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// 
///For testing purposes. Sets the response to the TX_IDENTIFIER command.
/// </summary>
        public string identifier_AsText(System.Byte[] id) {
            var ret = this.mcu.cnn.ClientFunctionCallTaskAsync<string>(4, new[]
             {
                 (object)(object)id
             }, this.clientIdSource, this.clientIdTarget, (Microsoft.FSharp.Core.FSharpOption<int>)null, (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null);
            return ret.Result;
        }
        /// <summary>
        /// 
///For testing purposes. Sets the response to the TX_IDENTIFIER command.
/// </summary>
        public System.Threading.Tasks.Task<string> identifier_AsTextAsync(System.Byte[] id, Int32 timeout, System.Threading.CancellationToken cancel)
        {
            return this.mcu.cnn.ClientFunctionCallTaskAsync<string>(4, new[]
             {
                 (object)(object)id
             }, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// 
///For testing purposes. Sets the response to the TX_IDENTIFIER command.
/// </summary>
        public string identifier_AsText(System.Byte[] id, Int32 timeout) {
            var ret = this.mcu.cnn.ClientFunctionCallTaskAsync<string>(4, new[]
             {
                 (object)(object)id
             }, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null);
            return ret.Result;
        }

        //remote function: 'keepAlive'
        /// <summary>
        /// 
///Submits a periodic ping to the MCU in order to prevent a timeout.
/// </summary>
        public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> keepAliveAsync(System.Threading.CancellationToken cancel)
        {
            // 5 selects the remote 'keepAlive' function. It is sent with an empty argument array
            // and yields FSharp Unit, so it has nothing to return.
            return this.mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(5, new object[]
                {
                }, this.clientIdSource, this.clientIdTarget, (Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// 
///Submits a periodic ping to the MCU in order to prevent a timeout.
/// </summary>
        public void keepAlive() {
            // The blocking keepAlive passes no timeout and no token. It can only end when the
            // connection completes or fails the task.
            var ret = this.mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(5, new object[]
                {
                }, this.clientIdSource, this.clientIdTarget, (Microsoft.FSharp.Core.FSharpOption<int>)null, (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null);
            ret.GetAwaiter().GetResult();
        }
        /// <summary>
        /// 
///Submits a periodic ping to the MCU in order to prevent a timeout.
/// </summary>
        public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> keepAliveAsync(Int32 timeout, System.Threading.CancellationToken cancel)
        {
            return this.mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(5, new object[]
                {
                }, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// 
///Submits a periodic ping to the MCU in order to prevent a timeout.
/// </summary>
        public void keepAlive(Int32 timeout) {
            var ret = this.mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(5, new object[]
                {
                }, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null);
            // Wait() wraps a failed call in an AggregateException, unlike the timeout-less
            // keepAlive above, which uses GetAwaiter().GetResult() and throws the inner exception
            // directly.
            ret.Wait();
        }

        //remote function: 'notify'
        /// <summary>
        /// 
///Notifies the client based on the notifyNumber.
/// </summary>
        public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> notifyFunctionAsync(System.UInt32 notifyNumber, System.Byte[] arg2, System.Threading.CancellationToken cancel)
        {
            // 15 selects the remote 'notify' function. notifyNumber is boxed as a UInt32 and sent
            // before arg2, and this argument order must be kept in every overload.
            return this.mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(15, new object[]
                {
                    (object)notifyNumber, (object)arg2
                }, this.clientIdSource, this.clientIdTarget, (Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// 
///Notifies the client based on the notifyNumber.
/// </summary>
        public void notifyFunction(System.UInt32 notifyNumber, System.Byte[] arg2) {
            // This blocks without a timeout. GetResult rethrows the inner exception directly.
            var ret = this.mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(15, new object[]
                {
                    (object)notifyNumber, (object)arg2
                }, this.clientIdSource, this.clientIdTarget, (Microsoft.FSharp.Core.FSharpOption<int>)null, (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null);
            ret.GetAwaiter().GetResult();
        }
        /// <summary>
        /// 
///Notifies the client based on the notifyNumber.
/// </summary>
        public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> notifyFunctionAsync(System.UInt32 notifyNumber, System.Byte[] arg2, Int32 timeout, System.Threading.CancellationToken cancel)
        {
            return this.mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(15, new object[]
                {
                    (object)notifyNumber, (object)arg2
                }, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// 
///Notifies the client based on the notifyNumber.
/// </summary>
        public void notifyFunction(System.UInt32 notifyNumber, System.Byte[] arg2, Int32 timeout) {
            var ret = this.mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(15, new object[]
                {
                    (object)notifyNumber, (object)arg2
                }, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null);
            // Wait() here wraps failures in an AggregateException, while the overload without a
            // timeout rethrows them unwrapped.
            ret.Wait();
        }

        //remote function: 'route'
        /// <summary>
        /// 
///Informs the network behind the RS-485 transceiver to which this target belongs about any changes regarding which target is connected. This is to be used for redundancy sake.
/// </summary>
        public System.Threading.Tasks.Task<byte[]> routeAsync(System.Byte[] routeInfo, System.Threading.CancellationToken cancel)
        {
            // 99 selects the remote 'route' function. The text overloads send the same routeInfo
            // bytes and only request a string result.
            return this.mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(99, new[]
             {
                 (object)(object)routeInfo
             }, this.clientIdSource, this.clientIdTarget, (Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// 
///Informs the network behind the RS-485 transceiver to which this target belongs about any changes regarding which target is connected. This is to be used for redundancy sake.
/// </summary>
        public System.Byte[] route(System.Byte[] routeInfo) {
            // This blocks without a timeout and rethrows any failure unwrapped.
            var ret = this.mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(99, new[]
             {
                 (object)(object)routeInfo
             }, this.clientIdSource, this.clientIdTarget, (Microsoft.FSharp.Core.FSharpOption<int>)null, (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null);
            return ret.GetAwaiter().GetResult();
        }
        /// <summary>
        /// 
///Informs the network behind the RS-485 transceiver to which this target belongs about any changes regarding which target is connected. This is to be used for redundancy sake.
/// </summary>
        public System.Threading.Tasks.Task<byte[]> routeAsync(System.Byte[] routeInfo, Int32 timeout, System.Threading.CancellationToken cancel)
        {
            return this.mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(99, new[]
             {
                 (object)(object)routeInfo
             }, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// 
///Informs the network behind the RS-485 transceiver to which this target belongs about any changes regarding which target is connected. This is to be used for redundancy sake.
/// </summary>
        public System.Byte[] route(System.Byte[] routeInfo, Int32 timeout) {
            var ret = this.mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(99, new[]
             {
                 (object)(object)routeInfo
             }, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null);
            return ret.Result;
        }
        /// <summary>
        /// 
///Informs the network behind the RS-485 transceiver to which this target belongs about any changes regarding which target is connected. This is to be used for redundancy sake.
/// </summary>
        public System.Threading.Tasks.Task<string> route_AsTextAsync(System.Byte[] routeInfo, System.Threading.CancellationToken cancel)
        {
            return this.mcu.cnn.ClientFunctionCallTaskAsync<string>(99, new[]
             {
                 (object)(object)routeInfo
             }, this.clientIdSource, this.clientIdTarget, (Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// 
///Informs the network behind the RS-485 transceiver to which this target belongs about any changes regarding which target is connected. This is to be used for redundancy sake.
/// </summary>
        public string route_AsText(System.Byte[] routeInfo) {
            var ret = this.mcu.cnn.ClientFunctionCallTaskAsync<string>(99, new[]
             {
                 (object)(object)routeInfo
             }, this.clientIdSource, this.clientIdTarget, (Microsoft.FSharp.Core.FSharpOption<int>)null, (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null);
            return ret.Result;
        }
        /// <summary>
        /// 
///Informs the network behind the RS-485 transceiver to which this target belongs about any changes regarding which target is connected. This is to be used for redundancy sake.
/// </summary>
        public System.Threading.Tasks.Task<string> route_AsTextAsync(System.Byte[] routeInfo, Int32 timeout, System.Threading.CancellationToken cancel)
        {
            return this.mcu.cnn.ClientFunctionCallTaskAsync<string>(99, new[]
             {
                 (object)(object)routeInfo
             }, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// 
///Informs the network behind the RS-485 transceiver to which this target belongs about any changes regarding which target is connected. This is to be used for redundancy sake.
/// </summary>
        public string route_AsText(System.Byte[] routeInfo, Int32 timeout) {
            var ret = this.mcu.cnn.ClientFunctionCallTaskAsync<string>(99, new[]
             {
                 (object)(object)routeInfo
             }, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null);
            return ret.Result;
        }

        //remote function: 'setDeviceDetails'
        /// <summary>
        /// 
///Sends the device details, provided as a byte[], to the assigned peer.
/// </summary>
        public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> setDeviceDetailsAsync(System.Byte[] deviceDetails, System.Threading.CancellationToken cancel)
        {
            // 7 selects the remote 'setDeviceDetails' function. The details are sent as one byte[]
            // argument and the call yields Unit.
            return this.mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, new[]
             {
                 (object)(object)deviceDetails
             }, this.clientIdSource, this.clientIdTarget, (Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// 
///Sends the device details, provided as a byte[], to the assigned peer.
/// </summary>
        public void setDeviceDetails(System.Byte[] deviceDetails) {
            // This blocks without a timeout and rethrows any failure unwrapped.
            var ret = this.mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, new[]
             {
                 (object)(object)deviceDetails
             }, this.clientIdSource, this.clientIdTarget, (Microsoft.FSharp.Core.FSharpOption<int>)null, (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null);
            ret.GetAwaiter().GetResult();
        }
        /// <summary>
        /// 
///Sends the device details, provided as a byte[], to the assigned peer.
/// </summary>
        public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> setDeviceDetailsAsync(System.Byte[] deviceDetails, Int32 timeout, System.Threading.CancellationToken cancel)
        {
            return this.mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, new[]
             {
                 (object)(object)deviceDetails
             }, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// 
///Sends the device details, provided as a byte[], to the assigned peer.
/// </summary>
        public void setDeviceDetails(System.Byte[] deviceDetails, Int32 timeout) {
            var ret = this.mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, new[]
             {
                 (object)(object)deviceDetails
             }, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null);
            // As with the other timeout overloads of unit calls, Wait() surfaces errors wrapped in
            // an AggregateException.
            ret.Wait();
        }

        //remote function: 'setTag'
        /// <summary>
        /// 
///Sets a client value identified by the tagNumber. The type of the value provided is a float.
/// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Microsoft.FSharp.Core.Unit>> setTagAsync(System.UInt32 tagNumber, float value, System.Threading.CancellationToken cancel)
        {
            // The tag number is cast from UInt32 to Int32 without a checked context, so values
            // above Int32.MaxValue wrap to negative numbers, e.g. 4294967295 is sent as -1 and
            // 2147483648 as -2147483648. The same cast is used by every setTag and getTag
            // overload.
            return this.mcu.cnn.SetClientTagTaskAsync((int)tagNumber, value, this.clientIdSource, this.clientIdTarget, (Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// 
///Sets a client value identified by the tagNumber. The type of the value provided is a float.
/// </summary>
        public void setTag(System.UInt32 tagNumber, float value, System.Threading.CancellationToken cancel) {
            // Blocking setTag waits on the task and reads Value from the ZenroTra.Result<Unit>;
            // use setTagAsync to inspect the Result itself.
            // A failed task is rethrown by .Result as an AggregateException.
            var ret = this.mcu.cnn.SetClientTagTaskAsync((int)tagNumber, value, this.clientIdSource, this.clientIdTarget, (Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            _ = ret.Result.Value;
        }
        /// <summary>
        /// 
///Sets a client value identified by the tagNumber. The type of the value provided is a float.
/// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Microsoft.FSharp.Core.Unit>> setTagAsync(System.UInt32 tagNumber, float value, Int32 timeout, System.Threading.CancellationToken cancel)
        {
            return this.mcu.cnn.SetClientTagTaskAsync((int)tagNumber, value, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// 
///Sets a client value identified by the tagNumber. The type of the value provided is a float.
/// </summary>
        public void setTag(System.UInt32 tagNumber, float value, Int32 timeout, System.Threading.CancellationToken cancel) {
            // As in the overload above, the returned Result is read through Value, and task
            // failures arrive wrapped in an AggregateException from .Result.
            var ret = this.mcu.cnn.SetClientTagTaskAsync((int)tagNumber, value, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            _ = ret.Result.Value;
        }

        //remote function: 'getTag'
        /// <summary>
        /// 
///Asks the assigned peer (client) for a tag set at the client with the tagNumber.
/// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Single>> getTagAsync(System.UInt32 tagNumber, System.Threading.CancellationToken cancel)
        {
            // The returned task carries a ZenroTra.Result<Single> rather than a bare float, so
            // the caller decides how to handle its contents.
            return this.mcu.cnn.GetClientTagTaskAsync((int)tagNumber, this.clientIdSource, this.clientIdTarget, (Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// 
///Asks the assigned peer (client) for a tag set at the client with the tagNumber.
/// </summary>
        public float getTag(System.UInt32 tagNumber, System.Threading.CancellationToken cancel) {
            // Even the blocking form takes a cancellation token; the token is forwarded to the
            // connection while the caller waits on Result.
            var ret = this.mcu.cnn.GetClientTagTaskAsync((int)tagNumber, this.clientIdSource, this.clientIdTarget, (Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            // The blocking getTag returns only the Value of the ZenroTra.Result. The Result
            // itself is never handed back, so callers that need its other contents must use
            // getTagAsync. A failed task surfaces here as an AggregateException from Result.
            return ret.Result.Value;
        }
        /// <summary>
        /// 
///Asks the assigned peer (client) for a tag set at the client with the tagNumber.
/// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Single>> getTagAsync(System.UInt32 tagNumber, Int32 timeout, System.Threading.CancellationToken cancel)
        {
            return this.mcu.cnn.GetClientTagTaskAsync((int)tagNumber, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// 
///Asks the assigned peer (client) for a tag set at the client with the tagNumber.
/// </summary>
        public float getTag(System.UInt32 tagNumber, Int32 timeout, System.Threading.CancellationToken cancel) {
            var ret = this.mcu.cnn.GetClientTagTaskAsync((int)tagNumber, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            // The timeout and the token both go to the connection, and the caller blocks on
            // Result. A failure or cancellation therefore arrives wrapped in an
            // AggregateException, not as the inner exception.
            return ret.Result.Value;
        }

        /// <summary>
        /// Dispose does nothing. The connection is reached through mcu and is not released by
        /// disposing this object.
        /// </summary>
        void IDisposable.Dispose()
        {
        }
    }
}
