namespace TelmeRixTypesCSharp.Devices
{
    using Microsoft.FSharp.Collections;
    using Microsoft.FSharp.Core;
    using System;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Threading.Tasks;



    ///<summary>
    /// SPIDER EVAL BOARD
    /// 
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.ObjectType)]
    public class SpiderEval : IDisposable
    {
        /// <summary>
        /// Shared control-unit module; every call reaches the device through its cnn connection, so
        /// all calls on this object share that one connection.
        /// </summary>
        internal Steuerungseinheit_MCU _mcu;
        /// <summary>
        /// Target (server) address of the control unit, passed as the destination argument on every
        /// call.
        /// </summary>
        internal int _clientIdTarget;
        /// <summary>
        /// Source (client) address, passed as the source argument on every call, always ahead of
        /// the destination.
        /// </summary>
        internal int _clientIdSource;

        public SpiderEval(Steuerungseinheit_MCU mcu, int clientIdTarget, int clientIdSource)
        {
            _mcu = mcu;
            _clientIdTarget = clientIdTarget;
            _clientIdSource = clientIdSource;
        }

        ///<summary>
        /// Link to the base module of the control unit, base communication and the underlying TelmeRix client.
        ///
        /// </summary>
        ///Returns: Steuerungseinheit_MCU
        public Steuerungseinheit_MCU mcu
         => this._mcu;

        ///<summary>
        /// Direct access to the TelmeRix Client used for communication.
        ///
        /// Though the control unit contains functions for all events and most control functions, there are some functions, for example for direct access to stepper motors which can be only reached with this client call function
        ///
        /// </summary>
        ///Returns: ITelmeRixClientCommunicationCS
        public ZenroTra.ITelmeRixClientCommunicationCS connection
         => this._mcu.cnn;


        ///<summary>
        /// Source/Client-Address of the CLIENT.
        ///
        /// This is a direct access to the source address/client address. Not needed normally as all communication interfaces contain this information already.
        ///
        /// </summary>
        ///Returns: Int32
        public      Int32 clientIdSource
         => this._clientIdSource;

        ///<summary>
        /// Target/ Server address of the CONTROL UNIT.
        ///
        /// Server part that identifies the concrete object that generated this event. This could be sensors, switch actors, stepper motors or other Norverio-programmed objects.
        ///
        /// </summary>
        ///Returns: Int32
        public      Int32 clientIdTarget
         => this._clientIdTarget;

        ///<summary>
        /// Echos the passed data using the standard 'Echo'-command.
        ///
        /// This is a standard function that can be contained in every TelmeRix Object/Server.
        ///
        /// The signature of this funtion might not fit into the 'normal' nomenclature of .NET/C# development as it is rather fitted to the background of aTelmeRix object model.
        /// <para></para>
        /// <para>This call CAN be used inside a Task or async callback function.</para>
        /// </summary>
        /// <param name="echoString">Bytes containing the string that will be returned by the function call from the server</param><returns>byte[]</returns>
        public Task<Byte[]> echoAsync(Byte[] echoString, CancellationToken cancel)
        {
          // Command 14 is the Echo command; every echo overload sends the same single-element
          // argument list and differs only in result type, timeout and cancellation.
          Steuerungseinheit_MCU steuerungseinheit_mcu = this._mcu;
          ZenroTra.ITelmeRixClientCommunicationCS cnn = steuerungseinheit_mcu.cnn;
          // The payload goes as the only element of the argument list; the list is positional, so
          // its order is the wire order of the arguments.
          FSharpList<object> fSharpList = FSharpList<object>.Cons((object) echoString, ListModule.Empty<object>());
          int num = this._clientIdSource;
          // No timeout is given (None), so the connection's own default timeout applies; only the
          // token can end the wait early.
          return cnn.ClientFunctionCallTaskAsync<Byte[]>((ushort) 14, (System.Collections.Generic.IEnumerable<object>) fSharpList, num, this._clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        }

        ///<summary>
        /// Echos the passed data using the standard 'Echo'-command.
        ///
        /// This is a standard function that can be contained in every TelmeRix Object/Server.
        ///
        /// Direct synchronous call of this function.
        ///
        /// The signature of this funtion might not fit into the 'normal' nomenclature of .NET/C# development as it is rather fitted to the background of aTelmeRix object model.
        /// <para></para>
        /// <para>This call MUSTNOT be used inside a Task or async callback function.</para>
        /// </summary>
        /// <param name="echoString">Bytes containing the string that will be returned by the function call from the server</param><returns>byte[]</returns>
        public  Byte[] echo(Byte[] echoString)
        {
          Steuerungseinheit_MCU steuerungseinheit_mcu = this._mcu;

          // GetAwaiter().GetResult() blocks the calling thread and rethrows the original exception
          // rather than wrapping it in an AggregateException.
          TaskAwaiter<byte[]> taskAwaiter = steuerungseinheit_mcu.cnn.ClientFunctionCallTaskAsync<Byte[]>((ushort) 14, (System.Collections.Generic.IEnumerable<object>) FSharpList<object>.Cons((object) echoString, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter();

          return taskAwaiter.GetResult ();
        }

        ///<summary>
        /// Echos the passed data using the standard 'Echo'-command.
        ///
        /// This is a standard function that can be contained in every TelmeRix Object/Server.
        ///
        /// The signature of this funtion might not fit into the 'normal' nomenclature of .NET/C# development as it is rather fitted to the background of aTelmeRix object model.
        /// <para></para>
        /// <para>This call CAN be used inside a Task or async callback function.</para>
        /// </summary>
        /// <param name="echoString">Bytes containing the string that will be returned by the function call from the server</param><returns>byte[]</returns>
        public Task<Byte[]> echoAsync(Byte[] echoString, Int32 timeout, CancellationToken cancel)
        {
          Steuerungseinheit_MCU steuerungseinheit_mcu = this._mcu;
          ZenroTra.ITelmeRixClientCommunicationCS cnn = steuerungseinheit_mcu.cnn;
          FSharpList<object> fSharpList = FSharpList<object>.Cons((object) echoString, ListModule.Empty<object>());
          int num = this._clientIdSource;
          // Some(timeout) overrides the connection's default timeout for this call only.
          return cnn.ClientFunctionCallTaskAsync<Byte[]>((ushort) 14, (System.Collections.Generic.IEnumerable<object>) fSharpList, num, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        ///<summary>
        /// Echos the passed data using the standard 'Echo'-command.
        ///
        /// This is a standard function that can be contained in every TelmeRix Object/Server.
        ///
        /// Direct synchronous call of this function.
        ///
        /// The signature of this funtion might not fit into the 'normal' nomenclature of .NET/C# development as it is rather fitted to the background of aTelmeRix object model.
        /// <para></para>
        /// <para>This call MUSTNOT be used inside a Task or async callback function.</para>
        /// </summary>
        /// <param name="echoString">Bytes containing the string that will be returned by the function call from the server</param><returns>byte[]</returns>
        public  Byte[] echo(Byte[] echoString, Int32 timeout)
        {
          Steuerungseinheit_MCU steuerungseinheit_mcu = this._mcu;

          // Result blocks the calling thread, and any failure surfaces wrapped in an
          // AggregateException, unlike the GetResult form in the overload without a timeout.
          return steuerungseinheit_mcu.cnn.ClientFunctionCallTaskAsync<Byte[]>((ushort) 14, (System.Collections.Generic.IEnumerable<object>) FSharpList<object>.Cons((object) echoString, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.None).Result;
        }

        ///<summary>
        /// Echos the passed data using the standard 'Echo'-command.
        ///
        /// This is a standard function that can be contained in every TelmeRix Object/Server.
        ///
        /// The signature of this funtion might not fit into the 'normal' nomenclature of .NET/C# development as it is rather fitted to the background of aTelmeRix object model.
        /// <para></para>
        /// <para>This call CAN be used inside a Task or async callback function.</para>
        /// </summary>
        /// <param name="echoString">Bytes containing the string that will be returned by the function call from the server</param><returns>String</returns>
        public Task<String> echo_AsTextAsync(Byte[] echoString, CancellationToken cancel)
        {
          Steuerungseinheit_MCU steuerungseinheit_mcu = this._mcu;
          ZenroTra.ITelmeRixClientCommunicationCS cnn = steuerungseinheit_mcu.cnn;
          FSharpList<object> fSharpList = FSharpList<object>.Cons((object) echoString, ListModule.Empty<object>());
          int num = this._clientIdSource;
          // Same command 14 as the byte variant; only the generic result type is string, so any
          // conversion of the reply to text happens inside the connection.
          return cnn.ClientFunctionCallTaskAsync<string>((ushort) 14, (System.Collections.Generic.IEnumerable<object>) fSharpList, num, this._clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        }

        ///<summary>
        /// Echos the passed data using the standard 'Echo'-command.
        ///
        /// This is a standard function that can be contained in every TelmeRix Object/Server.
        ///
        /// Direct synchronous call of this function.
        ///
        /// The signature of this funtion might not fit into the 'normal' nomenclature of .NET/C# development as it is rather fitted to the background of aTelmeRix object model.
        /// <para></para>
        /// <para>This call MUSTNOT be used inside a Task or async callback function.</para>
        /// </summary>
        /// <param name="echoString">Bytes containing the string that will be returned by the function call from the server</param><returns>String</returns>
        public  String echo_AsText(Byte[] echoString)
        {
          Steuerungseinheit_MCU steuerungseinheit_mcu = this._mcu;
          ZenroTra.ITelmeRixClientCommunicationCS cnn = steuerungseinheit_mcu.cnn;
          FSharpList<object> fSharpList = FSharpList<object>.Cons((object) echoString, ListModule.Empty<object>());
          int num = this._clientIdSource;

          // Blocks without a cancellation token, so only a timeout or failure inside the
          // connection ends the wait.
          return cnn.ClientFunctionCallTaskAsync<string>((ushort) 14, (System.Collections.Generic.IEnumerable<object>) fSharpList, num, this._clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).Result;
        }

        ///<summary>
        /// Echos the passed data using the standard 'Echo'-command.
        ///
        /// This is a standard function that can be contained in every TelmeRix Object/Server.
        ///
        /// The signature of this funtion might not fit into the 'normal' nomenclature of .NET/C# development as it is rather fitted to the background of aTelmeRix object model.
        /// <para></para>
        /// <para>This call CAN be used inside a Task or async callback function.</para>
        /// </summary>
        /// <param name="echoString">Bytes containing the string that will be returned by the function call from the server</param><returns>String</returns>
        public  Task<String> echo_AsTextAsync(Byte[] echoString, Int32 timeout, CancellationToken cancel)
        {
          Steuerungseinheit_MCU steuerungseinheit_mcu = this._mcu;
          ZenroTra.ITelmeRixClientCommunicationCS cnn = steuerungseinheit_mcu.cnn;
          FSharpList<object> fSharpList = FSharpList<object>.Cons((object) echoString, ListModule.Empty<object>());
          int num = this._clientIdSource;
          int destination = this._clientIdTarget;
          FSharpOption<int> timeout1 = FSharpOption<int>.Some(timeout);
          FSharpOption<CancellationToken> fSharpOption = FSharpOption<CancellationToken>.Some(cancel);
          // Each option is built in its own local, but the call is the same as in the shorter
          // overloads: source first, then destination, then timeout, then token.
          return cnn.ClientFunctionCallTaskAsync<string>((ushort) 14, (System.Collections.Generic.IEnumerable<object>) fSharpList, num, destination, (FSharpOption<int>) timeout1, (FSharpOption<CancellationToken>) fSharpOption);
        }

        ///<summary>
        /// Echos the passed data using the standard 'Echo'-command.
        ///
        /// This is a standard function that can be contained in every TelmeRix Object/Server.
        ///
        /// Direct synchronous call of this function.
        ///
        /// The signature of this funtion might not fit into the 'normal' nomenclature of .NET/C# development as it is rather fitted to the background of aTelmeRix object model.
        /// </summary>
        /// <param name="echoString">Bytes containing the string that will be returned by the function call from the server</param><returns>String</returns>
        public  String echo_AsText(Byte[] echoString, Int32 timeout)
        {
          Steuerungseinheit_MCU steuerungseinheit_mcu = this._mcu;
          ZenroTra.ITelmeRixClientCommunicationCS cnn = steuerungseinheit_mcu.cnn;
          FSharpList<object> fSharpList = FSharpList<object>.Cons((object) echoString, ListModule.Empty<object>());
          int num = this._clientIdSource;
          int destination = this._clientIdTarget;
          FSharpOption<int> timeout1 = FSharpOption<int>.Some(timeout);
          FSharpOption<CancellationToken> fSharpOption = FSharpOption<CancellationToken>.None;
          // No token is passed (None), so this wait can only end on reply, timeout or error.
          return cnn.ClientFunctionCallTaskAsync<string>((ushort) 14, (System.Collections.Generic.IEnumerable<object>) fSharpList, num, destination, (FSharpOption<int>) timeout1, (FSharpOption<CancellationToken>) fSharpOption).Result;
        }

        ///<summary>
        /// Sends a command that will respond with the MCU's name
        ///
        /// gets  a value from the server. This needs to understand object type 98,
        /// <para></para>
        /// <para>This call CAN be used inside a Task or async callback function.</para>
        /// </summary>
        /// <param name="id">Either an empty string if the master asks for the ID or a 0-terminated ASCII-string containing the name of the device requested</param><returns>byte[]</returns>
        public Task<Byte[]> identifierAsync(Byte[] id, CancellationToken cancel)
        {
          Steuerungseinheit_MCU steuerungseinheit_mcu = this._mcu;
          ZenroTra.ITelmeRixClientCommunicationCS cnn = steuerungseinheit_mcu.cnn;
          FSharpList<object> fSharpList = FSharpList<object>.Cons((object) id, ListModule.Empty<object>());
          int num = this._clientIdSource;
          // Command 4 requests the identifier; per the parameter notes, an empty array asks for
          // the master's own ID and a 0-terminated ASCII name asks for that device.
          return cnn.ClientFunctionCallTaskAsync<Byte[]>((ushort) 4, (System.Collections.Generic.IEnumerable<object>) fSharpList, num, this._clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        }

        ///<summary>
        /// Sends a command that will respond with the MCU's name
        ///
        /// gets  a value from the server. This needs to understand object type 98,
        /// </summary>
        /// <param name="id">Either an empty string if the master asks for the ID or a 0-terminated ASCII-string containing the name of the device requested</param><returns>byte[]</returns>
        public  Byte[] identifier(Byte[] id)
        {
          Steuerungseinheit_MCU steuerungseinheit_mcu = this._mcu;

          // Blocks until the identifier reply arrives; exceptions come back unwrapped through
          // GetResult.
          TaskAwaiter<byte[]> taskAwaiter = steuerungseinheit_mcu.cnn.ClientFunctionCallTaskAsync<Byte[]>((ushort) 4, (System.Collections.Generic.IEnumerable<object>) FSharpList<object>.Cons((object) id, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter();

          return taskAwaiter.GetResult ();
        }

        ///<summary>
        /// Sends a command that will respond with the MCU's name
        ///
        /// gets  a value from the server. This needs to understand object type 98,
        /// <para></para>
        /// <para>This call CAN be used inside a Task or async callback function.</para>
        /// </summary>
        /// <param name="id">Either an empty string if the master asks for the ID or a 0-terminated ASCII-string containing the name of the device requested</param><returns>byte[]</returns>
        public Task<Byte[]> identifierAsync(Byte[] id, Int32 timeout, CancellationToken cancel)
        {
          Steuerungseinheit_MCU steuerungseinheit_mcu = this._mcu;
          ZenroTra.ITelmeRixClientCommunicationCS cnn = steuerungseinheit_mcu.cnn;
          FSharpList<object> fSharpList = FSharpList<object>.Cons((object) id, ListModule.Empty<object>());
          int num = this._clientIdSource;
          return cnn.ClientFunctionCallTaskAsync<Byte[]>((ushort) 4, (System.Collections.Generic.IEnumerable<object>) fSharpList, num, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        ///<summary>
        /// Sends a command that will respond with the MCU's name
        ///
        /// gets  a value from the server. This needs to understand object type 98,
        /// </summary>
        /// <param name="id">Either an empty string if the master asks for the ID or a 0-terminated ASCII-string containing the name of the device requested</param><returns>byte[]</returns>
        public  Byte[] identifier(Byte[] id, Int32 timeout)
        {
          Steuerungseinheit_MCU steuerungseinheit_mcu = this._mcu;

          // Result wraps failures in an AggregateException, so callers catching specific
          // exceptions need to unwrap them.
          return steuerungseinheit_mcu.cnn.ClientFunctionCallTaskAsync<Byte[]>((ushort) 4, (System.Collections.Generic.IEnumerable<object>) FSharpList<object>.Cons((object) id, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.None).Result;
        }

        ///<summary>
        /// Sends a command that will respond with the MCU's name
        ///
        /// gets  a value from the server. This needs to understand object type 98,
        /// <para></para>
        /// <para>This call CAN be used inside a Task or async callback function.</para>
        /// </summary>
        /// <param name="id">Either an empty string if the master asks for the ID or a 0-terminated ASCII-string containing the name of the device requested</param><returns>String</returns>
        public Task<String> identifier_AsTextAsync(Byte[] id, CancellationToken cancel)
        {
          Steuerungseinheit_MCU steuerungseinheit_mcu = this._mcu;
          ZenroTra.ITelmeRixClientCommunicationCS cnn = steuerungseinheit_mcu.cnn;
          FSharpList<object> fSharpList = FSharpList<object>.Cons((object) id, ListModule.Empty<object>());
          int num = this._clientIdSource;
          // Same command 4; only the requested result type differs from the byte overload.
          return cnn.ClientFunctionCallTaskAsync<string>((ushort) 4, (System.Collections.Generic.IEnumerable<object>) fSharpList, num, this._clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        }

        ///<summary>
        /// Sends a command that will respond with the MCU's name
        ///
        /// gets  a value from the server. This needs to understand object type 98,
        /// </summary>
        /// <param name="id">Either an empty string if the master asks for the ID or a 0-terminated ASCII-string containing the name of the device requested</param><returns>String</returns>
        public  String identifier_AsText(Byte[] id)
        {
          Steuerungseinheit_MCU steuerungseinheit_mcu = this._mcu;

          // Blocks with neither a timeout nor a token, so the connection's default timeout is the
          // only bound on the wait.
          return steuerungseinheit_mcu.cnn.ClientFunctionCallTaskAsync<string>((ushort) 4, (System.Collections.Generic.IEnumerable<object>) FSharpList<object>.Cons((object) id, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).Result;
        }

        ///<summary>
        /// Sends a command that will respond with the MCU's name
        ///
        /// gets  a value from the server. This needs to understand object type 98,
        /// <para></para>
        /// <para>This call CAN be used inside a Task or async callback function.</para>
        /// </summary>
        /// <param name="id">Either an empty string if the master asks for the ID or a 0-terminated ASCII-string containing the name of the device requested</param><returns>String</returns>
        public  Task<String> identifier_AsTextAsync(Byte[] id, Int32 timeout, CancellationToken cancel)
        {
          Steuerungseinheit_MCU steuerungseinheit_mcu = this._mcu;
          ZenroTra.ITelmeRixClientCommunicationCS cnn = steuerungseinheit_mcu.cnn;
          FSharpList<object> fSharpList = FSharpList<object>.Cons((object) id, ListModule.Empty<object>());
          int num = this._clientIdSource;
          int destination = this._clientIdTarget;
          FSharpOption<int> timeout1 = FSharpOption<int>.Some(timeout);
          FSharpOption<CancellationToken> fSharpOption = FSharpOption<CancellationToken>.Some(cancel);
          // Timeout and token are both passed, so either can end the call first.
          return cnn.ClientFunctionCallTaskAsync<string>((ushort) 4, (System.Collections.Generic.IEnumerable<object>) fSharpList, num, destination, (FSharpOption<int>) timeout1, (FSharpOption<CancellationToken>) fSharpOption);
        }

        ///<summary>
        /// Sends a command that will respond with the MCU's name
        ///
        /// gets  a value from the server. This needs to understand object type 98,
        /// </summary>
        /// <param name="id">Either an empty string if the master asks for the ID or a 0-terminated ASCII-string containing the name of the device requested</param><returns>String</returns>
        public  String identifier_AsText(Byte[] id, Int32 timeout)
        {
          Steuerungseinheit_MCU steuerungseinheit_mcu = this._mcu;
          ZenroTra.ITelmeRixClientCommunicationCS cnn = steuerungseinheit_mcu.cnn;
          FSharpList<object> fSharpList = FSharpList<object>.Cons((object) id, ListModule.Empty<object>());
          int num = this._clientIdSource;
          int destination = this._clientIdTarget;
          FSharpOption<int> timeout1 = FSharpOption<int>.Some(timeout);
          FSharpOption<CancellationToken> fSharpOption = FSharpOption<CancellationToken>.None;
          // Blocks on Result with a timeout and no token.
          return cnn.ClientFunctionCallTaskAsync<string>((ushort) 4, (System.Collections.Generic.IEnumerable<object>) fSharpList, num, destination, (FSharpOption<int>) timeout1, (FSharpOption<CancellationToken>) fSharpOption).Result;
        }

        ///<summary>
        /// Keep-Alive function.
        ///
        /// Normally this is not required, the device should be kept alive due to regular real-time communication. This is a reserved function for some specific objects.
        ///
        /// As this can be easily integrated in the function specified in the information link layer, normally it is not required to call this function explicitely. This function may be called in situations where for a prolonged time frame of more than 10 seconds no other communcation happens and this state should be bridged.
        ///
        /// </summary>
        /// <returns>Unit</returns>
        public Task<Unit> keepAliveAsync(CancellationToken cancel)
        {
          Steuerungseinheit_MCU steuerungseinheit_mcu = this._mcu;
          ZenroTra.ITelmeRixClientCommunicationCS cnn = steuerungseinheit_mcu.cnn;
          // Keep-alive carries no arguments, so an empty list is sent, not a list holding an empty
          // payload.
          FSharpList<object> fSharpList = FSharpList<object>.Empty;
          int num = this._clientIdSource;
          // Command 5; the result type is Unit, since only completion matters. Per the summary,
          // this is meant for gaps of more than 10 seconds without other traffic.
          return cnn.ClientFunctionCallTaskAsync<Unit>((ushort) 5, (System.Collections.Generic.IEnumerable<object>) fSharpList, num, this._clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        }

        ///<summary>
        /// Keep-Alive function.
        ///
        /// Normally this is not required, the device should be kept alive due to regular real-time communication. This is a reserved function for some specific objects.
        ///
        /// Direct synchronous call of this function.
        ///
        /// As this can be easily integrated in the function specified in the information link layer, normally it is not required to call this function explicitely. This function may be called in situations where for a prolonged time frame of more than 10 seconds no other communcation happens and this state should be bridged.
        ///
        /// </summary>
        /// <returns>Unit</returns>
        public  void keepAlive()
        {
          Steuerungseinheit_MCU steuerungseinheit_mcu = this._mcu;

          // Blocks until command 5 completes; the Unit result is discarded by the void signature.
          TaskAwaiter<Unit> taskAwaiter = steuerungseinheit_mcu.cnn.ClientFunctionCallTaskAsync<Unit>((ushort) 5, (System.Collections.Generic.IEnumerable<object>) FSharpList<object>.Empty, this._clientIdSource, this._clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter();
          taskAwaiter.GetResult();
        }

        ///<summary>
        /// Keep-Alive function.
        ///
        /// Normally this is not required, the device should be kept alive due to regular real-time communication. This is a reserved function for some specific objects.
        ///
        /// As this can be easily integrated in the function specified in the information link layer, normally it is not required to call this function explicitely. This function may be called in situations where for a prolonged time frame of more than 10 seconds no other communcation happens and this state should be bridged.
        ///
        /// </summary>
        /// <returns>Unit</returns>
        public Task<Unit> keepAliveAsync(Int32 timeout, CancellationToken cancel)
        {
          Steuerungseinheit_MCU steuerungseinheit_mcu = this._mcu;
          ZenroTra.ITelmeRixClientCommunicationCS cnn = steuerungseinheit_mcu.cnn;
          FSharpList<object> fSharpList = FSharpList<object>.Empty;
          int num = this._clientIdSource;
          int destination = this._clientIdTarget;
          FSharpOption<int> timeout1 = FSharpOption<int>.Some(timeout);
          FSharpOption<CancellationToken> fSharpOption = FSharpOption<CancellationToken>.Some(cancel);
          // Timeout and token are both honoured for this keep-alive.
          return cnn.ClientFunctionCallTaskAsync<Unit>((ushort) 5, (System.Collections.Generic.IEnumerable<object>) fSharpList, num, destination, (FSharpOption<int>) timeout1, (FSharpOption<CancellationToken>) fSharpOption);
        }

        ///<summary>
        /// Keep-Alive function.
        ///
        /// Normally this is not required, the device should be kept alive due to regular real-time communication. This is a reserved function for some specific objects.
        ///
        /// Direct synchronous call of this function.
        ///
        /// As this can be easily integrated in the function specified in the information link layer, normally it is not required to call this function explicitely. This function may be called in situations where for a prolonged time frame of more than 10 seconds no other communcation happens and this state should be bridged.
        ///
        /// </summary>
        /// <returns>Unit</returns>
        public  void keepAlive(Int32 timeout)
        {
          // Blocking keep-alive with a timeout; the cast to Task below lets Wait be used, so any
          // error surfaces as an AggregateException.
          Steuerungseinheit_MCU steuerungseinheit_mcu = this._mcu;
          FSharpList<object> fSharpList = FSharpList<object>.Empty;
          int num = this._clientIdSource;
          int destination = this._clientIdTarget;
          FSharpOption<int> timeout1 = FSharpOption<int>.Some(timeout);
          FSharpOption<CancellationToken> fSharpOption = FSharpOption<CancellationToken>.None;
          ((System.Threading.Tasks.Task) steuerungseinheit_mcu.cnn.ClientFunctionCallTaskAsync<Unit>((ushort) 5, (System.Collections.Generic.IEnumerable<object>) fSharpList, num, destination, (FSharpOption<int>) timeout1, (FSharpOption<CancellationToken>) fSharpOption)).Wait();
        }

        ///<summary>
        /// Send a notification to the server. The server do not answer to this call. aTelmeRix Devices can react on this event.
        ///
        /// This is the main Server-event that can be reacted upon with NORVERIO CoProzessor Code.
        ///
        /// gets  a value from the server. This needs to understand object type 98,
        /// <para></para>
        /// <para>This call CAN be used inside a Task or async callback function.</para>
        /// </summary>
        /// <param name="notifyNumber">identifies the event</param>
        /// <param name="arg2">event data</param><returns>Unit</returns>
        public Task<Unit> notifyFunctionAsync(UInt32 notifyNumber, Byte[] arg2, CancellationToken cancel)
        {
          Steuerungseinheit_MCU steuerungseinheit_mcu = this._mcu;
          ZenroTra.ITelmeRixClientCommunicationCS cnn = steuerungseinheit_mcu.cnn;
          // Two positional arguments: notifyNumber first, then the event data. Swapping them
          // changes what the server receives.
          FSharpList<object> fSharpList = FSharpList<object>.Cons((object) notifyNumber, FSharpList<object>.Cons((object) arg2, ListModule.Empty<object>()));
          int num = this._clientIdSource;
          // Command 15 is the notification; per the summary the server sends no answer, so the
          // Unit task stands only for the connection's completion of the call.
          return cnn.ClientFunctionCallTaskAsync<Unit>((ushort) 15, (System.Collections.Generic.IEnumerable<object>) fSharpList, num, this._clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        }

        ///<summary>
        /// Send a notification to the server. The server do not answer to this call. aTelmeRix Devices can react on this event.
        ///
        /// This is the main Server-event that can be reacted upon with NORVERIO CoProzessor Code.
        ///
        /// gets  a value from the server. This needs to understand object type 98,
        /// </summary>
        /// <param name="notifyNumber">identifies the event</param>
        /// <param name="arg2">event data</param><returns>Unit</returns>
        public  void notifyFunction(UInt32 notifyNumber, Byte[] arg2)
        {
          Steuerungseinheit_MCU steuerungseinheit_mcu = this._mcu;

          // Blocks until command 15 completes on the connection; exceptions are rethrown
          // unwrapped.
          TaskAwaiter<Unit> taskAwaiter = steuerungseinheit_mcu.cnn.ClientFunctionCallTaskAsync<Unit>((ushort) 15, (System.Collections.Generic.IEnumerable<object>) FSharpList<object>.Cons((object) notifyNumber, FSharpList<object>.Cons((object) arg2, ListModule.Empty<object>())), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter();
          taskAwaiter.GetResult();
        }

        ///<summary>
        /// Send a notification to the server. The server do not answer to this call. aTelmeRix Devices can react on this event.
        ///
        /// This is the main Server-event that can be reacted upon with NORVERIO CoProzessor Code.
        ///
        /// gets  a value from the server. This needs to understand object type 98,
        /// <para></para>
        /// <para>This call CAN be used inside a Task or async callback function.</para>
        /// </summary>
        /// <param name="notifyNumber">identifies the event</param>
        /// <param name="arg2">event data</param><returns>Unit</returns>
        public Task<Unit> notifyFunctionAsync(UInt32 notifyNumber, Byte[] arg2, Int32 timeout, CancellationToken cancel)
        {
          Steuerungseinheit_MCU steuerungseinheit_mcu = this._mcu;
          ZenroTra.ITelmeRixClientCommunicationCS cnn = steuerungseinheit_mcu.cnn;
          FSharpList<object> fSharpList = FSharpList<object>.Cons((object) notifyNumber, FSharpList<object>.Cons((object) arg2, ListModule.Empty<object>()));
          int num = this._clientIdSource;
          int destination = this._clientIdTarget;
          FSharpOption<int> timeout1 = FSharpOption<int>.Some(timeout);
          FSharpOption<CancellationToken> fSharpOption = FSharpOption<CancellationToken>.Some(cancel);
          // Same two-element list as the shorter overload, with both timeout and token set.
          return cnn.ClientFunctionCallTaskAsync<Unit>((ushort) 15, (System.Collections.Generic.IEnumerable<object>) fSharpList, num, destination, (FSharpOption<int>) timeout1, (FSharpOption<CancellationToken>) fSharpOption);
        }

        ///<summary>
        /// Send a notification to the server. The server do not answer to this call. aTelmeRix Devices can react on this event.
        ///
        /// This is the main Server-event that can be reacted upon with NORVERIO CoProzessor Code.
        ///
        /// gets  a value from the server. This needs to understand object type 98,
        /// </summary>
        /// <param name="notifyNumber">identifies the event</param>
        /// <param name="arg2">event data</param><returns>Unit</returns>
        public  void notifyFunction(UInt32 notifyNumber, Byte[] arg2, Int32 timeout)
        {
          // Blocking notification with a timeout; Wait wraps any failure in an AggregateException.
          Steuerungseinheit_MCU steuerungseinheit_mcu = this._mcu;
          FSharpList<object> fSharpList = FSharpList<object>.Cons((object) notifyNumber, FSharpList<object>.Cons((object) arg2, ListModule.Empty<object>()));
          int num = this._clientIdSource;
          int destination = this._clientIdTarget;
          FSharpOption<int> timeout1 = FSharpOption<int>.Some(timeout);
          FSharpOption<CancellationToken> fSharpOption = FSharpOption<CancellationToken>.None;
          ((System.Threading.Tasks.Task) steuerungseinheit_mcu.cnn.ClientFunctionCallTaskAsync<Unit>((ushort) 15, (System.Collections.Generic.IEnumerable<object>) fSharpList, num, destination, (FSharpOption<int>) timeout1, (FSharpOption<CancellationToken>) fSharpOption)).Wait();
        }

        ///<summary>
        /// Routes the request to another device within a subnet by giving the addres of the different Nodes of the subnet
        ///
        /// This is a predefined function that can be contained in every TelmeRix Object/Server. Check, of the used server supports the standard function. Otherwise this will result in an exception within calling the function
        ///
        /// gets  a value from the server. This needs to understand object type 98,
        /// <para></para>
        /// <para>This call CAN be used inside a Task or async callback function.</para>
        /// </summary>
        /// <param name="routeInfo">Source part that identifies the concrete object  that issued the request</param><returns>byte[]</returns>
        public Task<Byte[]> routeAsync(Byte[] routeInfo, CancellationToken cancel)
        {
          Steuerungseinheit_MCU steuerungseinheit_mcu = this._mcu;
          ZenroTra.ITelmeRixClientCommunicationCS cnn = steuerungseinheit_mcu.cnn;
          // Command 99 is the routing command; per the summary, a server that lacks this standard
          // function makes the call fail with an exception.
          FSharpList<object> fSharpList = FSharpList<object>.Cons((object) routeInfo, ListModule.Empty<object>());
          int num = this._clientIdSource;
          return cnn.ClientFunctionCallTaskAsync<Byte[]>((ushort) 99, (System.Collections.Generic.IEnumerable<object>) fSharpList, num, this._clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        }

        ///<summary>
        /// Routes the request to another device within a subnet by giving the addres of the different Nodes of the subnet
        ///
        /// This is a predefined function that can be contained in every TelmeRix Object/Server. Check, of the used server supports the standard function. Otherwise this will result in an exception within calling the function
        ///
        /// gets  a value from the server. This needs to understand object type 98,
        /// </summary>
        /// <param name="routeInfo">Source part that identifies the concrete object  that issued the request</param><returns>byte[]</returns>
        public  Byte[] route(Byte[] routeInfo)
        {
          Steuerungseinheit_MCU steuerungseinheit_mcu = this._mcu;

          // Blocks for the route reply; exceptions come back unwrapped.
          TaskAwaiter<byte[]> taskAwaiter = steuerungseinheit_mcu.cnn.ClientFunctionCallTaskAsync<Byte[]>((ushort) 99, (System.Collections.Generic.IEnumerable<object>) FSharpList<object>.Cons((object) routeInfo, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter();
          return taskAwaiter.GetResult();
        }

        ///<summary>
        /// Routes the request to another device within a subnet by giving the addres of the different Nodes of the subnet
        ///
        /// This is a predefined function that can be contained in every TelmeRix Object/Server. Check, of the used server supports the standard function. Otherwise this will result in an exception within calling the function
        ///
        /// gets  a value from the server. This needs to understand object type 98,
        /// <para></para>
        /// <para>This call CAN be used inside a Task or async callback function.</para>
        /// </summary>
        /// <param name="routeInfo">Source part that identifies the concrete object  that issued the request</param><returns>byte[]</returns>
        public Task<Byte[]> routeAsync(Byte[] routeInfo, Int32 timeout, CancellationToken cancel)
        {
          Steuerungseinheit_MCU steuerungseinheit_mcu = this._mcu;
          ZenroTra.ITelmeRixClientCommunicationCS cnn = steuerungseinheit_mcu.cnn;
          FSharpList<object> fSharpList = FSharpList<object>.Cons((object) routeInfo, ListModule.Empty<object>());
          int num = this._clientIdSource;
          // Timeout and token are both honoured for the route call.
          return cnn.ClientFunctionCallTaskAsync<Byte[]>((ushort) 99, (System.Collections.Generic.IEnumerable<object>) fSharpList, num, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        ///<summary>
        /// Routes the request to another device within a subnet by giving the addres of the different Nodes of the subnet
        ///
        /// This is a predefined function that can be contained in every TelmeRix Object/Server. Check, of the used server supports the standard function. Otherwise this will result in an exception within calling the function
        ///
        /// gets  a value from the server. This needs to understand object type 98,
        /// </summary>
        /// <param name="routeInfo">Source part that identifies the concrete object  that issued the request</param><returns>byte[]</returns>
        public  Byte[] route(Byte[] routeInfo, Int32 timeout)
        {
          // Blocking route with a timeout; Result wraps errors in an AggregateException.
          Steuerungseinheit_MCU steuerungseinheit_mcu = this._mcu;
          FSharpList<object> fSharpList = FSharpList<object>.Cons((object) routeInfo, ListModule.Empty<object>());
          int num = this._clientIdSource;
          int destination = this._clientIdTarget;
          FSharpOption<int> timeout1 = FSharpOption<int>.Some(timeout);
          FSharpOption<CancellationToken> fSharpOption = FSharpOption<CancellationToken>.None;
          return steuerungseinheit_mcu.cnn.ClientFunctionCallTaskAsync<Byte[]>((ushort) 99, (System.Collections.Generic.IEnumerable<object>) fSharpList, num, destination, (FSharpOption<int>) timeout1, (FSharpOption<CancellationToken>) fSharpOption).Result;
        }

        ///<summary>
        /// Routes the request to another device within a subnet by giving the addres of the different Nodes of the subnet
        ///
        /// This is a predefined function that can be contained in every TelmeRix Object/Server. Check, of the used server supports the standard function. Otherwise this will result in an exception within calling the function
        ///
        /// gets  a value from the server. This needs to understand object type 98,
        /// <para></para>
        /// <para>This call CAN be used inside a Task or async callback function.</para>
        /// </summary>
        /// <param name="routeInfo">Source part that identifies the concrete object  that issued the request</param><returns>String</returns>
        public Task<String> route_AsTextAsync(Byte[] routeInfo, CancellationToken cancel)
        {
          Steuerungseinheit_MCU steuerungseinheit_mcu = this._mcu;
          ZenroTra.ITelmeRixClientCommunicationCS cnn = steuerungseinheit_mcu.cnn;
          FSharpList<object> fSharpList = FSharpList<object>.Cons((object) routeInfo, ListModule.Empty<object>());
          int num = this._clientIdSource;
          // Same command 99, with the reply requested as a string.
          return cnn.ClientFunctionCallTaskAsync<string>((ushort) 99, (System.Collections.Generic.IEnumerable<object>) fSharpList, num, this._clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        }

        ///<summary>
        /// Routes the request to another device within a subnet by giving the addres of the different Nodes of the subnet
        ///
        /// This is a predefined function that can be contained in every TelmeRix Object/Server. Check, of the used server supports the standard function. Otherwise this will result in an exception within calling the function
        ///
        /// gets  a value from the server. This needs to understand object type 98,
        /// </summary>
        /// <param name="routeInfo">Source part that identifies the concrete object  that issued the request</param><returns>String</returns>
        public  String route_AsText(Byte[] routeInfo)
        {
          Steuerungseinheit_MCU steuerungseinheit_mcu = this._mcu;

          // Blocks with no timeout and no token; only the connection's default timeout bounds the
          // wait.
          return steuerungseinheit_mcu.cnn.ClientFunctionCallTaskAsync<string>((ushort) 99, (System.Collections.Generic.IEnumerable<object>) FSharpList<object>.Cons((object) routeInfo, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).Result;
        }

        ///<summary>
        /// Routes the request to another device within a subnet by giving the addres of the different Nodes of the subnet
        ///
        /// This is a predefined function that can be contained in every TelmeRix Object/Server. Check, of the used server supports the standard function. Otherwise this will result in an exception within calling the function
        ///
        /// gets  a value from the server. This needs to understand object type 98,
        /// <para></para>
        /// <para>This call CAN be used inside a Task or async callback function.</para>
        /// </summary>
        /// <param name="routeInfo">Source part that identifies the concrete object  that issued the request</param><returns>String</returns>
        public Task<String> route_AsTextAsync(Byte[] routeInfo, Int32 timeout, CancellationToken cancel)
        {
          Steuerungseinheit_MCU steuerungseinheit_mcu = this._mcu;
          ZenroTra.ITelmeRixClientCommunicationCS cnn = steuerungseinheit_mcu.cnn;
          FSharpList<object> fSharpList = FSharpList<object>.Cons((object) routeInfo, ListModule.Empty<object>());
          int num = this._clientIdSource;
          // Text route reply, with both timeout and token set.
          return cnn.ClientFunctionCallTaskAsync<string>((ushort) 99, (System.Collections.Generic.IEnumerable<object>) fSharpList, num, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        ///<summary>
        /// Routes the request to another device within a subnet by giving the addres of the different Nodes of the subnet
        ///
        /// This is a predefined function that can be contained in every TelmeRix Object/Server. Check, of the used server supports the standard function. Otherwise this will result in an exception within calling the function
        ///
        /// gets  a value from the server. This needs to understand object type 98,
        /// </summary>
        /// <param name="routeInfo">Source part that identifies the concrete object  that issued the request</param><returns>String</returns>
        public  String route_AsText(Byte[] routeInfo, Int32 timeout)
        {
          // Blocking text route with a timeout and no token.
          Steuerungseinheit_MCU steuerungseinheit_mcu = this._mcu;
          FSharpList<object> fSharpList = FSharpList<object>.Cons((object) routeInfo, ListModule.Empty<object>());
          int num = this._clientIdSource;
          int destination = this._clientIdTarget;
          FSharpOption<int> timeout1 = FSharpOption<int>.Some(timeout);
          FSharpOption<CancellationToken> fSharpOption = FSharpOption<CancellationToken>.None;
          return steuerungseinheit_mcu.cnn.ClientFunctionCallTaskAsync<string>((ushort) 99, (System.Collections.Generic.IEnumerable<object>) fSharpList, num, destination, (FSharpOption<int>) timeout1, (FSharpOption<CancellationToken>) fSharpOption).Result;
        }

        ///<summary>
        /// Sets the device/control unit details from an XML-Encoded string
        ///
        /// These device details can be provided to the connected client and will be shown to him.
        ///
        /// The details are only forwarded to the client and not processed in any way
        ///
        ///
        /// <para>This call CAN be used inside a Task or async callback function.</para>
        /// </summary>
        /// <param name="deviceDetails">Bytes containing a string, representing a well formed XML document containing the device details</param><returns>Unit</returns>
        public Task<Unit> setDeviceDetailsAsync(Byte[] deviceDetails, CancellationToken cancel)
        {
          Steuerungseinheit_MCU steuerungseinheit_mcu = this._mcu;
          ZenroTra.ITelmeRixClientCommunicationCS cnn = steuerungseinheit_mcu.cnn;
          // Command 7 carries the XML device details as one byte array; per the summary they are
          // forwarded and not processed, so well-formedness is the caller's responsibility.
          FSharpList<object> fSharpList = FSharpList<object>.Cons((object) deviceDetails, ListModule.Empty<object>());
          int num = this._clientIdSource;
          // The result is Unit, since the call returns nothing beyond completion.
          return cnn.ClientFunctionCallTaskAsync<Unit>((ushort) 7, (System.Collections.Generic.IEnumerable<object>) fSharpList, num, this._clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        }

        ///<summary>
        /// Sets the device/control unit details from an XML-Encoded string
        ///
        /// These device details can be provided to the connected client and will be shown to him.
        ///
        /// The details are only forwarded to the client and not processed in any way
        ///
        ///
        /// </summary>
        /// <param name="deviceDetails">Bytes containing a string, representing a well formed XML document containing the device details</param><returns>Unit</returns>
        public  void setDeviceDetails(Byte[] deviceDetails)
        {
          Steuerungseinheit_MCU steuerungseinheit_mcu = this._mcu;

          // Blocks until command 7 completes; exceptions are rethrown unwrapped.
          TaskAwaiter<Unit> taskAwaiter = steuerungseinheit_mcu.cnn.ClientFunctionCallTaskAsync<Unit>((ushort) 7, (System.Collections.Generic.IEnumerable<object>) FSharpList<object>.Cons((object) deviceDetails, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter();
          taskAwaiter.GetResult();
        }

        ///<summary>
        /// Sets the device/control unit details from an XML-Encoded string
        ///
        /// These device details can be provided to the connected client and will be shown to him.
        ///
        /// The details are only forwarded to the client and not processed in any way
        ///
        ///
        /// <para>This call CAN be used inside a Task or async callback function.</para>
        /// </summary>
        /// <param name="deviceDetails">Bytes containing a string, representing a well formed XML document containing the device details</param><returns>Unit</returns>
        public Task<Unit> setDeviceDetailsAsync(Byte[] deviceDetails, Int32 timeout, CancellationToken cancel)
        {
          Steuerungseinheit_MCU steuerungseinheit_mcu = this._mcu;
          ZenroTra.ITelmeRixClientCommunicationCS cnn = steuerungseinheit_mcu.cnn;
          FSharpList<object> fSharpList = FSharpList<object>.Cons((object) deviceDetails, ListModule.Empty<object>());
          int num = this._clientIdSource;
          int destination = this._clientIdTarget;
          FSharpOption<int> timeout1 = FSharpOption<int>.Some(timeout);
          FSharpOption<CancellationToken> fSharpOption = FSharpOption<CancellationToken>.Some(cancel);
          // Timeout and token are both honoured when sending device details.
          return cnn.ClientFunctionCallTaskAsync<Unit>((ushort) 7, (System.Collections.Generic.IEnumerable<object>) fSharpList, num, destination, (FSharpOption<int>) timeout1, (FSharpOption<CancellationToken>) fSharpOption);
        }

        ///<summary>
        /// Sets the device/control unit details from an XML-Encoded string
        ///
        /// These device details can be provided to the connected client and will be shown to him.
        ///
        /// The details are only forwarded to the client and not processed in any way
        ///
        ///
        /// </summary>
        /// <param name="deviceDetails">Bytes containing a string, representing a well formed XML document containing the device details</param><returns>Unit</returns>
        public  void setDeviceDetails(Byte[] deviceDetails, Int32 timeout)
        {
          // Blocking device-details call with a timeout; Wait wraps failures in an
          // AggregateException.
          Steuerungseinheit_MCU steuerungseinheit_mcu = this._mcu;
          FSharpList<object> fSharpList = FSharpList<object>.Cons((object) deviceDetails, ListModule.Empty<object>());
          int num = this._clientIdSource;
          int destination = this._clientIdTarget;
          FSharpOption<int> timeout1 = FSharpOption<int>.Some(timeout);
          FSharpOption<CancellationToken> fSharpOption = FSharpOption<CancellationToken>.None;
          ((System.Threading.Tasks.Task) steuerungseinheit_mcu.cnn.ClientFunctionCallTaskAsync<Unit>((ushort) 7, (System.Collections.Generic.IEnumerable<object>) fSharpList, num, destination, (FSharpOption<int>) timeout1, (FSharpOption<CancellationToken>) fSharpOption)).Wait();
        }

        /// <summary>
        /// Tag writes use the connection's dedicated tag call, not a numbered command, and return a
        /// Result that the caller must inspect.
        /// </summary>
        public Task<ZenroTra.Result<Unit>> setTagAsync(UInt32 tagNumber, Single value, CancellationToken cancel)
        {
          Steuerungseinheit_MCU steuerungseinheit_mcu = this._mcu;
          ZenroTra.ITelmeRixClientCommunicationCS cnn = steuerungseinheit_mcu.cnn;
          // The unsigned tag number is cast unchecked to int: 4294967295 becomes -1 and 2147483648
          // becomes -2147483648, so numbers above int.MaxValue reach the connection as negative
          // values.
          int tagNumber1 = (int) tagNumber;
          float dataValue = value;
          int num = this._clientIdSource;
          return cnn.SetClientTagTaskAsync(tagNumber1, dataValue, num, this._clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking tag write; the Result returned by the connection is read through Value, so
        /// error results reach the caller as well as exceptions.
        /// </summary>
        public void setTag(UInt32 tagNumber, Single value, CancellationToken cancel)
        {
          Steuerungseinheit_MCU steuerungseinheit_mcu = this._mcu;
          ZenroTra.ITelmeRixClientCommunicationCS cnn = steuerungseinheit_mcu.cnn;
          int tagNumber1 = (int) tagNumber;
          float dataValue = value;
          int num = this._clientIdSource;
          int destination = this._clientIdTarget;
          FSharpOption<int> timeout = FSharpOption<int>.None;
          FSharpOption<CancellationToken> fSharpOption = FSharpOption<CancellationToken>.Some(cancel);
          _ = cnn.SetClientTagTaskAsync(tagNumber1, dataValue, num, destination, (FSharpOption<int>) timeout, (FSharpOption<CancellationToken>) fSharpOption).Result.Value;
        }

        /// <summary>
        /// Same as the tag write above, with a timeout added.
        /// </summary>
        public Task<ZenroTra.Result<Unit>> setTagAsync(UInt32 tagNumber, Single value, Int32 timeout, CancellationToken cancel)
        {
          Steuerungseinheit_MCU steuerungseinheit_mcu = this._mcu;
          ZenroTra.ITelmeRixClientCommunicationCS cnn = steuerungseinheit_mcu.cnn;
          int tagNumber1 = (int) tagNumber;
          float dataValue = value;
          int num = this._clientIdSource;
          int destination = this._clientIdTarget;
          FSharpOption<int> timeout1 = FSharpOption<int>.Some(timeout);
          FSharpOption<CancellationToken> fSharpOption = FSharpOption<CancellationToken>.Some(cancel);
          return cnn.SetClientTagTaskAsync(tagNumber1, dataValue, num, destination, (FSharpOption<int>) timeout1, (FSharpOption<CancellationToken>) fSharpOption);
        }

        /// <summary>
        /// Blocking tag write with a timeout; as in the other blocking writes, the Result is read
        /// through Value.
        /// </summary>
        public void setTag(UInt32 tagNumber, Single value, Int32 timeout, CancellationToken cancel)
        {
          Steuerungseinheit_MCU steuerungseinheit_mcu = this._mcu;
          ZenroTra.ITelmeRixClientCommunicationCS cnn = steuerungseinheit_mcu.cnn;
          int tagNumber1 = (int) tagNumber;
          float dataValue = value;
          int num = this._clientIdSource;
          int destination = this._clientIdTarget;
          FSharpOption<int> timeout1 = FSharpOption<int>.Some(timeout);
          FSharpOption<CancellationToken> fSharpOption = FSharpOption<CancellationToken>.Some(cancel);
          _ = cnn.SetClientTagTaskAsync(tagNumber1, dataValue, num, destination, (FSharpOption<int>) timeout1, (FSharpOption<CancellationToken>) fSharpOption).Result.Value;
        }

        /// <summary>
        /// The tag read returns a Result holding a float, so the caller sees the connection's
        /// outcome as well as the value.
        /// </summary>
        public Task<ZenroTra.Result<float>> getTagAsync(UInt32 tagNumber, CancellationToken cancel)
        {
          Steuerungseinheit_MCU steuerungseinheit_mcu = this._mcu;
          ZenroTra.ITelmeRixClientCommunicationCS cnn = steuerungseinheit_mcu.cnn;
          // Same unchecked uint-to-int cast as the tag writes.
          int tagNumber1 = (int) tagNumber;
          int num = this._clientIdSource;
          return cnn.GetClientTagTaskAsync(tagNumber1, num, this._clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocks on Result and then reads .Value from the connection's Result, so the float
        /// returned is whatever that Value member yields.
        /// </summary>
        public Single getTag(UInt32 tagNumber, CancellationToken cancel) => this._mcu.cnn.GetClientTagTaskAsync((int) tagNumber, this._clientIdSource, this._clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel)).Result.Value;

        /// <summary>
        /// Tag read with both a timeout and a token.
        /// </summary>
        public Task<ZenroTra.Result<float>> getTagAsync(UInt32 tagNumber, Int32 timeout, CancellationToken cancel)
        {
          Steuerungseinheit_MCU steuerungseinheit_mcu = this._mcu;
          ZenroTra.ITelmeRixClientCommunicationCS cnn = steuerungseinheit_mcu.cnn;
          int tagNumber1 = (int) tagNumber;
          int num = this._clientIdSource;
          int destination = this._clientIdTarget;
          FSharpOption<int> timeout1 = FSharpOption<int>.Some(timeout);
          FSharpOption<CancellationToken> fSharpOption = FSharpOption<CancellationToken>.Some(cancel);
          return cnn.GetClientTagTaskAsync(tagNumber1, num, destination, (FSharpOption<int>) timeout1, (FSharpOption<CancellationToken>) fSharpOption);
        }

        /// <summary>
        /// Blocking tag read with a timeout; failures in the task surface wrapped in an
        /// AggregateException before .Value is read.
        /// </summary>
        public Single getTag(UInt32 tagNumber, Int32 timeout, CancellationToken cancel)
        {
          Steuerungseinheit_MCU steuerungseinheit_mcu = this._mcu;
          ZenroTra.ITelmeRixClientCommunicationCS cnn = steuerungseinheit_mcu.cnn;
          int tagNumber1 = (int) tagNumber;
          int num = this._clientIdSource;
          int destination = this._clientIdTarget;
          FSharpOption<int> timeout1 = FSharpOption<int>.Some(timeout);
          FSharpOption<CancellationToken> fSharpOption = FSharpOption<CancellationToken>.Some(cancel);
          return cnn.GetClientTagTaskAsync(tagNumber1, num, destination, (FSharpOption<int>) timeout1, (FSharpOption<CancellationToken>) fSharpOption).Result.Value;
        }


        void IDisposable.Dispose()
        {
        }


    }
}
