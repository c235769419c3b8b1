using System;
using Microsoft.FSharp.Core;
using System.Threading.Tasks;
using System.Threading;
using ZenroTra;


namespace TelmeRixTypesCSharp.Devices
{
    // Note: This is generated code. Do not add code to this file as it will be overwritten on next compile or publish.
    /// <summary>
    /// Client version of remote object 'Switch_SCRAT_RE'
    /// </summary>
    [CompilationMapping(SourceConstructFlags.ObjectType)]
    [Serializable]
    public class Switch_SCRAT_RE : IDisposable
    {
        /// <summary>
        /// The unit that owns the connection. Every call in this class is sent through its cnn
        /// member.
        /// </summary>
        internal Steuerungseinheit_MCU mcuUnit;
        /// <summary>
        /// The device address written into every call as the target.
        /// </summary>
        internal int targetId;
        /// <summary>
        /// The client address written into every call as the source.
        /// </summary>
        internal int sourceId;

        public Switch_SCRAT_RE(Steuerungseinheit_MCU mcu, int clientIdTarget, int clientIdSource)
        {
            mcuUnit = mcu;
            targetId = clientIdTarget;
            sourceId = clientIdSource;
        }

        public Steuerungseinheit_MCU mcu { get {return this.mcuUnit;} }
        public ZenroTra.ITelmeRixClientCommunicationCS connection
		{
			// This returns the unit's live connection, not a copy owned by this proxy.
			get { return this.mcuUnit.cnn; }
		}

		/// <summary>
		/// Client connection source id
		/// </summary>
		public int clientIdSource
		{
			get { return this.sourceId; }
		}

		/// <summary>
		/// Client connection target id
		/// </summary>
		public int clientIdTarget
		{
			get { return this.targetId; }
		}



        /// <summary>
        //'Echo
        //This function  echos and pings function, the data are send back as byte array, a normal echo client/server function for tests or as ping to check, if the gerenal communication is ok. 
        ///*param name="echoString">Type:byte[], ROS: uint8[]. non-doc</param>*/
        /// </summary>
        public Task<byte[]> echoAsync(byte[] echoString,CancellationToken cancel) {
            // Every call carries sourceId and targetId as addresses. A null timeout is
            // FSharpOption None and lets the connection apply its own default.
            return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(
                0x0e,
                new [] {echoString},
                srcId: sourceId, dstId: targetId, timeout: null, cancellationToken: FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        ///'Echo
        //This function  echos and pings function, the data are send back as byte array, a normal echo client/server function for tests or as ping to check, if the gerenal communication is ok. 
        ///*param name="echoString">Type:byte[], ROS: uint8[]. non-doc</param>*/
        /// </summary>
        public byte[] echo(byte[] echoString)
        {
            // The blocking form passes no cancellation and waits on the calling thread until the
            // device answers or the call fails.
            return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(
                0x0e,
                new[] { echoString },
                srcId: sourceId, dstId: targetId, timeout: null, cancellationToken: null).GetAwaiter().GetResult();
        }


        /// <summary>
        //'Echo
        //This function  echos and pings function, the data are send back as byte array, a normal echo client/server function for tests or as ping to check, if the gerenal communication is ok. 
        ///*param name="echoString">Type:byte[], ROS: uint8[]. non-doc</param>*/
        /// </summary>
        public Task<byte[]> echoAsync(byte[] echoString, int timeout , CancellationToken cancel) {
            // The timeout is passed as Some(timeout), so any int is forwarded as given. That
            // includes zero and negative values.
            return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(
                0x0e,
                new [] {echoString},
                srcId: sourceId, dstId: targetId, timeout: FSharpOption<int>.Some(timeout), cancellationToken: FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        ///'Echo
        //This function  echos and pings function, the data are send back as byte array, a normal echo client/server function for tests or as ping to check, if the gerenal communication is ok. 
        ///*param name="echoString">Type:byte[], ROS: uint8[]. non-doc</param>*/
        /// </summary>
        public byte[] echo(byte[] echoString, int timeout)
        {
            // .Result wraps a failure in an AggregateException, unlike the overload without a
            // timeout.
            return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(
                0x0e,
                new[] { echoString },
                srcId: sourceId, dstId: targetId, timeout: FSharpOption<int>.Some(timeout), cancellationToken: null).Result;
        }


        /// <summary>
        //'Echo (convert response to Text)
        //This function  echos and pings function, the data are send back as byte array, a normal echo client/server function for tests or as ping to check, if the gerenal communication is ok. the response is convertet to text string
        ///*param name="echoString">Type:byte[], ROS: uint8[]. non-doc</param>*/
        /// </summary>
        public Task<string> echo_AsTextAsync(byte[] echoString,CancellationToken cancel) {
            // The text form sends the same function id 0x0e as echo. Only the requested result
            // type, string instead of byte[], differs.
            return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<string>(
                0x0e,
                new [] {echoString},
                srcId: sourceId, dstId: targetId, timeout: null, cancellationToken: FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        ///'Echo (convert response to Text)
        //This function  echos and pings function, the data are send back as byte array, a normal echo client/server function for tests or as ping to check, if the gerenal communication is ok. the response is convertet to text string
        ///*param name="echoString">Type:byte[], ROS: uint8[]. non-doc</param>*/
        /// </summary>
        public string echo_AsText(byte[] echoString)
        {
            // .Result wraps a failure in an AggregateException, while echo(byte[]) uses
            // GetAwaiter().GetResult() and rethrows the original exception.
            return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<string>(
                0x0e,
                new[] { echoString },
                srcId: sourceId, dstId: targetId, timeout: null, cancellationToken: null).Result;
        }


        /// <summary>
        //'Echo (convert response to Text)
        //This function  echos and pings function, the data are send back as byte array, a normal echo client/server function for tests or as ping to check, if the gerenal communication is ok. the response is convertet to text string
        ///*param name="echoString">Type:byte[], ROS: uint8[]. non-doc</param>*/
        /// </summary>
        public Task<string> echo_AsTextAsync(byte[] echoString, int timeout , CancellationToken cancel) {
            return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<string>(
                0x0e,
                new [] {echoString},
                srcId: sourceId, dstId: targetId, timeout: FSharpOption<int>.Some(timeout), cancellationToken: FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        ///'Echo (convert response to Text)
        //This function  echos and pings function, the data are send back as byte array, a normal echo client/server function for tests or as ping to check, if the gerenal communication is ok. the response is convertet to text string
        ///*param name="echoString">Type:byte[], ROS: uint8[]. non-doc</param>*/
        /// </summary>
        public string echo_AsText(byte[] echoString, int timeout)
        {
            return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<string>(
                0x0e,
                new[] { echoString },
                srcId: sourceId, dstId: targetId, timeout: FSharpOption<int>.Some(timeout), cancellationToken: null).Result;
        }

        /// <summary>
        //'Get diagnose data (system log and more)
        //This function   get diagnose data (system log and more)
        ///*param name="diagnoseType">Type:uint32, ROS: uint32. 0u = systemlog (ring buffer in ram, volatile) | 1u = log file (on data carrier in network line controls) | 2u = test log file (test log output file) | 3u = sytem infos (inbuilt on runtime), .</param>*/
        /// </summary>
        public Task<byte[]> getDiagnoseDataAsync(uint diagnoseType,CancellationToken cancel) {
            // The uint is put into an explicit object array. An implicitly typed array of a uint
            // would be a uint[], not an array of object. diagnoseType values outside those listed
            // in the summary are passed through unchecked.
            return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(
                0x79,
                new object[] {diagnoseType},
                srcId: sourceId, dstId: targetId, timeout: null, cancellationToken: FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        ///'Get diagnose data (system log and more)
        //This function   get diagnose data (system log and more)
        ///*param name="diagnoseType">Type:uint32, ROS: uint32. 0u = systemlog (ring buffer in ram, volatile) | 1u = log file (on data carrier in network line controls) | 2u = test log file (test log output file) | 3u = sytem infos (inbuilt on runtime), .</param>*/
        /// </summary>
        public byte[] getDiagnoseData(uint diagnoseType)
        {
            return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(
                0x79,
                new object[] { diagnoseType },
                srcId: sourceId, dstId: targetId, timeout: null, cancellationToken: null).GetAwaiter().GetResult();
        }


        /// <summary>
        //'Get diagnose data (system log and more)
        //This function   get diagnose data (system log and more)
        ///*param name="diagnoseType">Type:uint32, ROS: uint32. 0u = systemlog (ring buffer in ram, volatile) | 1u = log file (on data carrier in network line controls) | 2u = test log file (test log output file) | 3u = sytem infos (inbuilt on runtime), .</param>*/
        /// </summary>
        public Task<byte[]> getDiagnoseDataAsync(uint diagnoseType, int timeout , CancellationToken cancel) {
            return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(
                0x79,
                new object[] {diagnoseType},
                srcId: sourceId, dstId: targetId, timeout: FSharpOption<int>.Some(timeout), cancellationToken: FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        ///'Get diagnose data (system log and more)
        //This function   get diagnose data (system log and more)
        ///*param name="diagnoseType">Type:uint32, ROS: uint32. 0u = systemlog (ring buffer in ram, volatile) | 1u = log file (on data carrier in network line controls) | 2u = test log file (test log output file) | 3u = sytem infos (inbuilt on runtime), .</param>*/
        /// </summary>
        public byte[] getDiagnoseData(uint diagnoseType, int timeout)
        {
            return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(
                0x79,
                new object[] { diagnoseType },
                srcId: sourceId, dstId: targetId, timeout: FSharpOption<int>.Some(timeout), cancellationToken: null).Result;
        }


        /// <summary>
        //'Get diagnose data (system log and more) (convert response to Text)
        //This function   get diagnose data (system log and more)
        ///*param name="diagnoseType">Type:uint32, ROS: uint32. 0u = systemlog (ring buffer in ram, volatile) | 1u = log file (on data carrier in network line controls) | 2u = test log file (test log output file) | 3u = sytem infos (inbuilt on runtime), .</param>*/
        /// </summary>
        public Task<string> getDiagnoseData_AsTextAsync(uint diagnoseType,CancellationToken cancel) {
            // The text form sends the same function id 0x79 and argument as getDiagnoseData. Only
            // the requested result type, string instead of byte[], differs, so both ids must be
            // kept in step.
            return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<string>(
                0x79,
                new object[] {diagnoseType},
                srcId: sourceId, dstId: targetId, timeout: null, cancellationToken: FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        ///'Get diagnose data (system log and more) (convert response to Text)
        //This function   get diagnose data (system log and more)
        ///*param name="diagnoseType">Type:uint32, ROS: uint32. 0u = systemlog (ring buffer in ram, volatile) | 1u = log file (on data carrier in network line controls) | 2u = test log file (test log output file) | 3u = sytem infos (inbuilt on runtime), .</param>*/
        /// </summary>
        public string getDiagnoseData_AsText(uint diagnoseType)
        {
            return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<string>(
                0x79,
                new object[] { diagnoseType },
                srcId: sourceId, dstId: targetId, timeout: null, cancellationToken: null).Result;
        }


        /// <summary>
        //'Get diagnose data (system log and more) (convert response to Text)
        //This function   get diagnose data (system log and more)
        ///*param name="diagnoseType">Type:uint32, ROS: uint32. 0u = systemlog (ring buffer in ram, volatile) | 1u = log file (on data carrier in network line controls) | 2u = test log file (test log output file) | 3u = sytem infos (inbuilt on runtime), .</param>*/
        /// </summary>
        public Task<string> getDiagnoseData_AsTextAsync(uint diagnoseType, int timeout , CancellationToken cancel) {
            return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<string>(
                0x79,
                new object[] {diagnoseType},
                srcId: sourceId, dstId: targetId, timeout: FSharpOption<int>.Some(timeout), cancellationToken: FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        ///'Get diagnose data (system log and more) (convert response to Text)
        //This function   get diagnose data (system log and more)
        ///*param name="diagnoseType">Type:uint32, ROS: uint32. 0u = systemlog (ring buffer in ram, volatile) | 1u = log file (on data carrier in network line controls) | 2u = test log file (test log output file) | 3u = sytem infos (inbuilt on runtime), .</param>*/
        /// </summary>
        public string getDiagnoseData_AsText(uint diagnoseType, int timeout)
        {
            return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<string>(
                0x79,
                new object[] { diagnoseType },
                srcId: sourceId, dstId: targetId, timeout: FSharpOption<int>.Some(timeout), cancellationToken: null).Result;
        }

        /// <summary>
        //'Identifier.Call the internal identifier
        //'This function   call the internal identifier
        ///*param name="id">Type:byte[], ROS: uint8[]. E.g. Identifier:Cmd:255,Nr:787,070,273</param>*/
        /// </summary>
        public Task<byte[]> identifierAsync(byte[] id,CancellationToken cancel) {
            // id is forwarded unchanged as the only argument of function 0x04.
            return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(
                0x04,
                new [] {id},
                srcId: sourceId, dstId: targetId, timeout: null, cancellationToken: FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        ///'Identifier.Call the internal identifier
        //'This function   call the internal identifier
        ///*param name="id">Type:byte[], ROS: uint8[]. E.g. Identifier:Cmd:255,Nr:787,070,273</param>*/
        /// </summary>
        public byte[] identifier(byte[] id)
        {
            return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(
                0x04,
                new[] { id },
                srcId: sourceId, dstId: targetId, timeout: null, cancellationToken: null).GetAwaiter().GetResult();
        }


        /// <summary>
        //'Identifier.Call the internal identifier
        //'This function   call the internal identifier
        ///*param name="id">Type:byte[], ROS: uint8[]. E.g. Identifier:Cmd:255,Nr:787,070,273</param>*/
        /// </summary>
        public Task<byte[]> identifierAsync(byte[] id, int timeout , CancellationToken cancel) {
            return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(
                0x04,
                new [] {id},
                srcId: sourceId, dstId: targetId, timeout: FSharpOption<int>.Some(timeout), cancellationToken: FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        ///'Identifier.Call the internal identifier
        //'This function   call the internal identifier
        ///*param name="id">Type:byte[], ROS: uint8[]. E.g. Identifier:Cmd:255,Nr:787,070,273</param>*/
        /// </summary>
        public byte[] identifier(byte[] id, int timeout)
        {
            return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(
                0x04,
                new[] { id },
                srcId: sourceId, dstId: targetId, timeout: FSharpOption<int>.Some(timeout), cancellationToken: null).Result;
        }


        /// <summary>
        //'Identifier.Call the internal identifier (convert response to Text)
        //'This function   call the internal identifier
        ///*param name="id">Type:byte[], ROS: uint8[]. E.g. Identifier:Cmd:255,Nr:787,070,273</param>*/
        /// </summary>
        public Task<string> identifier_AsTextAsync(byte[] id,CancellationToken cancel) {
            // The text form sends the same function id 0x04 as identifier. Only the result type
            // differs.
            return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<string>(
                0x04,
                new [] {id},
                srcId: sourceId, dstId: targetId, timeout: null, cancellationToken: FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        ///'Identifier.Call the internal identifier (convert response to Text)
        //'This function   call the internal identifier
        ///*param name="id">Type:byte[], ROS: uint8[]. E.g. Identifier:Cmd:255,Nr:787,070,273</param>*/
        /// </summary>
        public string identifier_AsText(byte[] id)
        {
            return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<string>(
                0x04,
                new[] { id },
                srcId: sourceId, dstId: targetId, timeout: null, cancellationToken: null).Result;
        }


        /// <summary>
        //'Identifier.Call the internal identifier (convert response to Text)
        //'This function   call the internal identifier
        ///*param name="id">Type:byte[], ROS: uint8[]. E.g. Identifier:Cmd:255,Nr:787,070,273</param>*/
        /// </summary>
        public Task<string> identifier_AsTextAsync(byte[] id, int timeout , CancellationToken cancel) {
            return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<string>(
                0x04,
                new [] {id},
                srcId: sourceId, dstId: targetId, timeout: FSharpOption<int>.Some(timeout), cancellationToken: FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        ///'Identifier.Call the internal identifier (convert response to Text)
        //'This function   call the internal identifier
        ///*param name="id">Type:byte[], ROS: uint8[]. E.g. Identifier:Cmd:255,Nr:787,070,273</param>*/
        /// </summary>
        public string identifier_AsText(byte[] id, int timeout)
        {
            return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<string>(
                0x04,
                new[] { id },
                srcId: sourceId, dstId: targetId, timeout: FSharpOption<int>.Some(timeout), cancellationToken: null).Result;
        }

        /// <summary>
        //'Keep Alive from Client
        //The client can call regulary this function to keep the connection
        /// </summary>
        public Task<Microsoft.FSharp.Core.Unit> keepAliveAsync(CancellationToken cancel) {
            // Keep-alive sends function 0x05 with an empty argument array. The call still goes to
            // targetId from sourceId like every other call.
            return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(
                0x05,
                new object[] {},
                srcId: sourceId, dstId: targetId, timeout: null, cancellationToken: FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        ///'Keep Alive from Client
        //The client can call regulary this function to keep the connection
        /// </summary>
        public void keepAlive()
        {
            // The Unit result is awaited only to block until the call completes or throws. Nothing
            // is returned to the caller.
            this.mcuUnit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(
                0x05,
                new object[] { },
                srcId: sourceId, dstId: targetId, timeout: null, cancellationToken: null).GetAwaiter().GetResult();
        }


        /// <summary>
        //'Keep Alive from Client
        //The client can call regulary this function to keep the connection
        /// </summary>
        public Task<Microsoft.FSharp.Core.Unit> keepAliveAsync(int timeout , CancellationToken cancel) {
            return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(
                0x05,
                new object[] {},
                srcId: sourceId, dstId: targetId, timeout: FSharpOption<int>.Some(timeout), cancellationToken: FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        ///'Keep Alive from Client
        //The client can call regulary this function to keep the connection
        /// </summary>
        public void keepAlive(int timeout)
        {
            // Unlike keepAlive() above, which uses GetAwaiter().GetResult(), .Wait() wraps any
            // failure in an AggregateException. Callers that catch specific exception types must
            // unwrap it here.
            this.mcuUnit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(
                0x05,
                new object[] { },
                srcId: sourceId, dstId: targetId, timeout: FSharpOption<int>.Some(timeout), cancellationToken: null).Wait();
        }

        /// <summary>
        //'Invoke notify function (Server to Client)
        //The server can notify the client about an event
        ///*param name="notifyNumber">Type:uint32, ROS: uint32. Notify number, the event numbe to notify in the unieque unique id range 0 - 4,294,967,295. Lowel Bytes(2), is the Cmd number, High bytes (3) are the unique id of the function</param>
        ///*param name="arg2">Type:byte[], ROS: uint8[]. Function Parameters, function parameter, serialized as byte array</param>*/
        /// </summary>
        public Task<Microsoft.FSharp.Core.Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2,CancellationToken cancel) {
            // The uint is boxed into an explicit object array next to the byte array. Arguments
            // are sent in this order: notifyNumber first, then arg2.
            return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(
                0x0f,
                new object[] {notifyNumber, arg2},
                srcId: sourceId, dstId: targetId, timeout: null, cancellationToken: FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        ///'Invoke notify function (Server to Client)
        //The server can notify the client about an event
        ///*param name="notifyNumber">Type:uint32, ROS: uint32. Notify number, the event numbe to notify in the unieque unique id range 0 - 4,294,967,295. Lowel Bytes(2), is the Cmd number, High bytes (3) are the unique id of the function</param>
        ///*param name="arg2">Type:byte[], ROS: uint8[]. Function Parameters, function parameter, serialized as byte array</param>*/
        /// </summary>
        public void notifyFunction(uint notifyNumber, byte[] arg2)
        {
            this.mcuUnit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(
                0x0f,
                new object[] { notifyNumber, arg2 },
                srcId: sourceId, dstId: targetId, timeout: null, cancellationToken: null).GetAwaiter().GetResult();
        }


        /// <summary>
        //'Invoke notify function (Server to Client)
        //The server can notify the client about an event
        ///*param name="notifyNumber">Type:uint32, ROS: uint32. Notify number, the event numbe to notify in the unieque unique id range 0 - 4,294,967,295. Lowel Bytes(2), is the Cmd number, High bytes (3) are the unique id of the function</param>
        ///*param name="arg2">Type:byte[], ROS: uint8[]. Function Parameters, function parameter, serialized as byte array</param>*/
        /// </summary>
        public Task<Microsoft.FSharp.Core.Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, int timeout , CancellationToken cancel) {
            return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(
                0x0f,
                new object[] {notifyNumber, arg2},
                srcId: sourceId, dstId: targetId, timeout: FSharpOption<int>.Some(timeout), cancellationToken: FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        ///'Invoke notify function (Server to Client)
        //The server can notify the client about an event
        ///*param name="notifyNumber">Type:uint32, ROS: uint32. Notify number, the event numbe to notify in the unieque unique id range 0 - 4,294,967,295. Lowel Bytes(2), is the Cmd number, High bytes (3) are the unique id of the function</param>
        ///*param name="arg2">Type:byte[], ROS: uint8[]. Function Parameters, function parameter, serialized as byte array</param>*/
        /// </summary>
        public void notifyFunction(uint notifyNumber, byte[] arg2, int timeout)
        {
            // .Wait() wraps failures in an AggregateException, while the overload without a
            // timeout rethrows the original exception through GetAwaiter().GetResult().
            this.mcuUnit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(
                0x0f,
                new object[] { notifyNumber, arg2 },
                srcId: sourceId, dstId: targetId, timeout: FSharpOption<int>.Some(timeout), cancellationToken: null).Wait();
        }

        /// <summary>
        //'Client function call to Server function 'Route'
        //This function initialize the route function to route telmerix messages in the line control network
        //            
        ///*param name="routeInfo">Type:byte[]. </param>*/
        /// </summary>
        public Task<byte[]> routeAsync(byte[] routeInfo,CancellationToken cancel) {
            // routeInfo is forwarded unchanged as the only argument of function 0x63.
            return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(
                0x63,
                new [] {routeInfo},
                srcId: sourceId, dstId: targetId, timeout: null, cancellationToken: FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        ///'Client function call to Server function 'Route'
        //This function initialize the route function to route telmerix messages in the line control network
        //            
        ///*param name="routeInfo">Type:byte[]. </param>*/
        /// </summary>
        public byte[] route(byte[] routeInfo)
        {
            return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(
                0x63,
                new[] { routeInfo },
                srcId: sourceId, dstId: targetId, timeout: null, cancellationToken: null).GetAwaiter().GetResult();
        }


        /// <summary>
        //'Client function call to Server function 'Route'
        //This function initialize the route function to route telmerix messages in the line control network
        //            
        ///*param name="routeInfo">Type:byte[]. </param>*/
        /// </summary>
        public Task<byte[]> routeAsync(byte[] routeInfo, int timeout , CancellationToken cancel) {
            return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(
                0x63,
                new [] {routeInfo},
                srcId: sourceId, dstId: targetId, timeout: FSharpOption<int>.Some(timeout), cancellationToken: FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        ///'Client function call to Server function 'Route'
        //This function initialize the route function to route telmerix messages in the line control network
        //            
        ///*param name="routeInfo">Type:byte[]. </param>*/
        /// </summary>
        public byte[] route(byte[] routeInfo, int timeout)
        {
            return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(
                0x63,
                new[] { routeInfo },
                srcId: sourceId, dstId: targetId, timeout: FSharpOption<int>.Some(timeout), cancellationToken: null).Result;
        }


        /// <summary>
        //'Client function call to Server function 'Route' (convert response to Text)
        //This function initialize the route function to route telmerix messages in the line control network
        //            
        ///*param name="routeInfo">Type:byte[]. </param>*/
        /// </summary>
        public Task<string> route_AsTextAsync(byte[] routeInfo,CancellationToken cancel) {
            // The text form sends the same function id 0x63 as route. Only the result type
            // differs.
            return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<string>(
                0x63,
                new [] {routeInfo},
                srcId: sourceId, dstId: targetId, timeout: null, cancellationToken: FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        ///'Client function call to Server function 'Route' (convert response to Text)
        //This function initialize the route function to route telmerix messages in the line control network
        //            
        ///*param name="routeInfo">Type:byte[]. </param>*/
        /// </summary>
        public string route_AsText(byte[] routeInfo)
        {
            return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<string>(
                0x63,
                new[] { routeInfo },
                srcId: sourceId, dstId: targetId, timeout: null, cancellationToken: null).Result;
        }


        /// <summary>
        //'Client function call to Server function 'Route' (convert response to Text)
        //This function initialize the route function to route telmerix messages in the line control network
        //            
        ///*param name="routeInfo">Type:byte[]. </param>*/
        /// </summary>
        public Task<string> route_AsTextAsync(byte[] routeInfo, int timeout , CancellationToken cancel) {
            return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<string>(
                0x63,
                new [] {routeInfo},
                srcId: sourceId, dstId: targetId, timeout: FSharpOption<int>.Some(timeout), cancellationToken: FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        ///'Client function call to Server function 'Route' (convert response to Text)
        //This function initialize the route function to route telmerix messages in the line control network
        //            
        ///*param name="routeInfo">Type:byte[]. </param>*/
        /// </summary>
        public string route_AsText(byte[] routeInfo, int timeout)
        {
            return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<string>(
                0x63,
                new[] { routeInfo },
                srcId: sourceId, dstId: targetId, timeout: FSharpOption<int>.Some(timeout), cancellationToken: null).Result;
        }

        /// <summary>
        //.Client set DeviceDetails
        //This function let the client set the DeviceDetails metadata to provide a friendly name, manufactutre, model and other. E.g. in a servo controller, this function is called for all devices on the bus to set, name, manufactutre and model.
        //The call must be ack, to be sure that this function is executed.
        //Use cases: Filling a dropdown box with the friendly name for a device.
        ///*param name="deviceDetails">Type:byte[].A byte array storing device meta data as HashMap<string, string>.</param>*/
        /// </summary>
        public Task<Microsoft.FSharp.Core.Unit> setDeviceDetailsAsync(byte[] deviceDetails,CancellationToken cancel) {
            // The device details byte array is forwarded as given. This class does not serialize
            // or check it.
            return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(
                0x07,
                new [] {deviceDetails},
                srcId: sourceId, dstId: targetId, timeout: null, cancellationToken: FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        ///.Client set DeviceDetails
        //This function let the client set the DeviceDetails metadata to provide a friendly name, manufactutre, model and other. E.g. in a servo controller, this function is called for all devices on the bus to set, name, manufactutre and model.
        //The call must be ack, to be sure that this function is executed.
        //Use cases: Filling a dropdown box with the friendly name for a device.
        ///*param name="deviceDetails">Type:byte[].A byte array storing device meta data as HashMap<string, string>.</param>*/
        /// </summary>
        public void setDeviceDetails(byte[] deviceDetails)
        {
            this.mcuUnit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(
                0x07,
                new[] { deviceDetails },
                srcId: sourceId, dstId: targetId, timeout: null, cancellationToken: null).GetAwaiter().GetResult();
        }


        /// <summary>
        //.Client set DeviceDetails
        //This function let the client set the DeviceDetails metadata to provide a friendly name, manufactutre, model and other. E.g. in a servo controller, this function is called for all devices on the bus to set, name, manufactutre and model.
        //The call must be ack, to be sure that this function is executed.
        //Use cases: Filling a dropdown box with the friendly name for a device.
        ///*param name="deviceDetails">Type:byte[].A byte array storing device meta data as HashMap<string, string>.</param>*/
        /// </summary>
        public Task<Microsoft.FSharp.Core.Unit> setDeviceDetailsAsync(byte[] deviceDetails, int timeout , CancellationToken cancel) {
            return this.mcuUnit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(
                0x07,
                new [] {deviceDetails},
                srcId: sourceId, dstId: targetId, timeout: FSharpOption<int>.Some(timeout), cancellationToken: FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        ///.Client set DeviceDetails
        //This function let the client set the DeviceDetails metadata to provide a friendly name, manufactutre, model and other. E.g. in a servo controller, this function is called for all devices on the bus to set, name, manufactutre and model.
        //The call must be ack, to be sure that this function is executed.
        //Use cases: Filling a dropdown box with the friendly name for a device.
        ///*param name="deviceDetails">Type:byte[].A byte array storing device meta data as HashMap<string, string>.</param>*/
        /// </summary>
        public void setDeviceDetails(byte[] deviceDetails, int timeout)
        {
            // .Wait() wraps failures in an AggregateException, while the overload without a
            // timeout rethrows the original exception.
            this.mcuUnit.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(
                0x07,
                new[] { deviceDetails },
                srcId: sourceId, dstId: targetId, timeout: FSharpOption<int>.Some(timeout), cancellationToken: null).Wait();
        }

        /// <summary>
        //Set normal tagvalue, Client to server
        //Set normal tagvalue, Client to server
        //"''- In a tagspace set value",
        //"''- Set tag for write only or read only",
        //"''- Test Setting a pivot not supported tag value",
        //"''- Set tag by alias and by tag space",
        //"''- Set tag not supported by type",
        //"''- Set tag with a invalide set type",
        //"''- Set tag from a uknown tagspace",
        //"''- Set tag from a uknown tagspace with valid alias",
        //"''- Set tag from valide tagspace with a uknown / invalid alias",
        //"''- Set tag with timeout overflow"
        ///*param name="tagNumber">Type:uint32, ROS: uint32. Tag number, the tag number for set</param>
        ///*param name="value">Type:float32, ROS: float. Tag value</param>*/
        /// </summary>
        public Task<ZenroTra.Result<Microsoft.FSharp.Core.Unit>> setTagAsync(uint tagNumber, float value,CancellationToken cancel) {
            // Tag writes go through SetClientTagTaskAsync rather than a numbered function call.
            // The uint tag number is cast to int, so 4294967295u is sent as -1 in an unchecked
            // context.
            return this.mcuUnit.cnn.SetClientTagTaskAsync(
                (int)tagNumber,
                (float)value,
                srcId: sourceId, dstId: targetId, timeout: null, cancellationToken: FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        ///Set normal tagvalue, Client to server
        //Set normal tagvalue, Client to server
        //"''- In a tagspace set value",
        //"''- Set tag for write only or read only",
        //"''- Test Setting a pivot not supported tag value",
        //"''- Set tag by alias and by tag space",
        //"''- Set tag not supported by type",
        //"''- Set tag with a invalide set type",
        //"''- Set tag from a uknown tagspace",
        //"''- Set tag from a uknown tagspace with valid alias",
        //"''- Set tag from valide tagspace with a uknown / invalid alias",
        //"''- Set tag with timeout overflow"
        ///*param name="tagNumber">Type:uint32, ROS: uint32. Tag number, the tag number for set</param>
        ///*param name="value">Type:float32, ROS: float. Tag value</param>*/
        /// </summary>
        public void setTag(uint tagNumber, float value, CancellationToken cancel)
        {
            // .Value reads the Result<Unit> from the device after .Result; a faulted or
            // cancelled task surfaces as an AggregateException. The uint tag number wraps to a
            // negative int above int.MaxValue.
            _ = this.mcuUnit.cnn.SetClientTagTaskAsync(
                (int)tagNumber, value,
                srcId: sourceId, dstId: targetId, timeout: null, cancellationToken: FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
        }


        /// <summary>
        //Set normal tagvalue, Client to server
        //Set normal tagvalue, Client to server
        //"''- In a tagspace set value",
        //"''- Set tag for write only or read only",
        //"''- Test Setting a pivot not supported tag value",
        //"''- Set tag by alias and by tag space",
        //"''- Set tag not supported by type",
        //"''- Set tag with a invalide set type",
        //"''- Set tag from a uknown tagspace",
        //"''- Set tag from a uknown tagspace with valid alias",
        //"''- Set tag from valide tagspace with a uknown / invalid alias",
        //"''- Set tag with timeout overflow"
        ///*param name="tagNumber">Type:uint32, ROS: uint32. Tag number, the tag number for set</param>
        ///*param name="value">Type:float32, ROS: float. Tag value</param>*/
        /// </summary>
        public Task<ZenroTra.Result<Microsoft.FSharp.Core.Unit>> setTagAsync(uint tagNumber, float value, int timeout , CancellationToken cancel) {
            // The same uint-to-int cast applies. The timeout is wrapped in Some, while the forms
            // without a timeout pass null, which is how FSharpOption represents None.
            return this.mcuUnit.cnn.SetClientTagTaskAsync(
                (int)tagNumber,
                (float)value,
                srcId: sourceId, dstId: targetId, timeout: FSharpOption<int>.Some(timeout), cancellationToken: FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        ///Set normal tagvalue, Client to server
        //Set normal tagvalue, Client to server
        //"''- In a tagspace set value",
        //"''- Set tag for write only or read only",
        //"''- Test Setting a pivot not supported tag value",
        //"''- Set tag by alias and by tag space",
        //"''- Set tag not supported by type",
        //"''- Set tag with a invalide set type",
        //"''- Set tag from a uknown tagspace",
        //"''- Set tag from a uknown tagspace with valid alias",
        //"''- Set tag from valide tagspace with a uknown / invalid alias",
        //"''- Set tag with timeout overflow"
        ///*param name="tagNumber">Type:uint32, ROS: uint32. Tag number, the tag number for set</param>
        ///*param name="value">Type:float32, ROS: float. Tag value</param>*/
        /// </summary>
        public void setTag(uint tagNumber, float value, int timeout, CancellationToken cancel)
        {
            // .Value reads the Result<Unit> from the device after .Result. Exceptions from the
            // task itself reach the caller wrapped in an AggregateException. Unlike most blocking
            // forms in this class, setTag takes a CancellationToken.
            _ = this.mcuUnit.cnn.SetClientTagTaskAsync(
                (int)tagNumber, value,
                srcId: sourceId, dstId: targetId, timeout: FSharpOption<int>.Some(timeout), cancellationToken: FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
        }

        /// <summary>
        //Get normal tagvalue, Client to server
        //Get normal tagvalue, Client to server
        //"''- Normal tag value",
        //"''- Request for alias from a tagspace",
        //"''- Test Setting a pivot not supported tag value",
        //"''- Request for not valid alias from a tagspace",
        //"''- Request for alias from a tagspace with invalid alias number",
        //"''- Try to get tag from uknown tagspace",
        //"''- Request for Get tag with timeout overflow"
        ///*param name="tagNumber">Type:uint32, ROS: uint32. Tag number, the tag number for get</param>*/
        /// </summary>
        public Task<ZenroTra.Result<float>> getTagAsync(uint tagNumber,CancellationToken cancel) {
            // The uint tag number is cast to int. In an unchecked context, values above
            // int.MaxValue wrap to negative numbers: for example, 2147483648u becomes -2147483648
            // and 4294967295u becomes -1. Tag numbers across the whole uint range therefore reach
            // the connection as signed values.
            return this.mcuUnit.cnn.GetClientTagTaskAsync(
                (int)tagNumber,
                
                srcId: sourceId, dstId: targetId, timeout: null, cancellationToken: FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        //Get normal tagvalue, Client to server
        //Get normal tagvalue, Client to server
        //"''- Normal tag value",
        //"''- Request for alias from a tagspace",
        //"''- Test Setting a pivot not supported tag value",
        //"''- Request for not valid alias from a tagspace",
        //"''- Request for alias from a tagspace with invalid alias number",
        //"''- Try to get tag from uknown tagspace",
        //"''- Request for Get tag with timeout overflow"
        ///*param name="tagNumber">Type:uint32, ROS: uint32. Tag number, the tag number for get</param>*/
        /// </summary>
        public float getTag(uint tagNumber, CancellationToken cancel)
        {
            // The Result returned by the device is unwrapped through its Value member, so the
            // caller gets a bare float. A faulted task throws an AggregateException here because
            // .Result is used.
            return this.mcuUnit.cnn.GetClientTagTaskAsync(
                (int)tagNumber, 
                srcId: sourceId, dstId: targetId, timeout: null, cancellationToken: FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
        }


        /// <summary>
        //Get normal tagvalue, Client to server
        //Get normal tagvalue, Client to server
        //"''- Normal tag value",
        //"''- Request for alias from a tagspace",
        //"''- Test Setting a pivot not supported tag value",
        //"''- Request for not valid alias from a tagspace",
        //"''- Request for alias from a tagspace with invalid alias number",
        //"''- Try to get tag from uknown tagspace",
        //"''- Request for Get tag with timeout overflow"
        ///*param name="tagNumber">Type:uint32, ROS: uint32. Tag number, the tag number for get</param>*/
        /// </summary>
        public Task<ZenroTra.Result<float>> getTagAsync(uint tagNumber, int timeout , CancellationToken cancel) {
            // The same uint-to-int cast applies here, so a tag number of 4294967295u is sent as
            // -1.
            return this.mcuUnit.cnn.GetClientTagTaskAsync(
                (int)tagNumber,
                
                srcId: sourceId, dstId: targetId, timeout: FSharpOption<int>.Some(timeout), cancellationToken: FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        //Get normal tagvalue, Client to server
        //Get normal tagvalue, Client to server
        //"''- Normal tag value",
        //"''- Request for alias from a tagspace",
        //"''- Test Setting a pivot not supported tag value",
        //"''- Request for not valid alias from a tagspace",
        //"''- Request for alias from a tagspace with invalid alias number",
        //"''- Try to get tag from uknown tagspace",
        //"''- Request for Get tag with timeout overflow"
        ///*param name="tagNumber">Type:uint32, ROS: uint32. Tag number, the tag number for get</param>*/
        /// </summary>
        public float getTag(uint tagNumber, int timeout, CancellationToken cancel)
        {
            // The Result returned by the device is unwrapped through its Value member, so the
            // caller gets a bare float. Any error the Result could carry goes through Value as
            // well. The other blocking forms use GetAwaiter().GetResult(), which rethrows the
            // original exception, but .Result wraps a faulted task in an AggregateException.
            return this.mcuUnit.cnn.GetClientTagTaskAsync(
                (int)tagNumber,
                srcId: sourceId, dstId: targetId, timeout: FSharpOption<int>.Some(timeout), cancellationToken: FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
        }

        /// <summary>
        /// Disposing this proxy releases nothing and leaves the connection open. The connection
        /// belongs to mcuUnit, so this proxy never closes it.
        /// </summary>
        void IDisposable.Dispose()
        { /* do not impl nothing, clear from serverclientfactory */ }
        }
}
