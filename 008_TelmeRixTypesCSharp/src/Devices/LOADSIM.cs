/*
 * Wraps one remote target reached through a device connection and turns its numbered remote
 * functions into typed C# methods. Each method packs its arguments into an F# list and passes the
 * function number, the source and target ids, an optional timeout and an optional cancellation
 * token to the connection held by the MCU object given at construction. Most operations come in
 * eight overloads: awaited or blocking, with or without a timeout, and returning raw bytes or
 * text. The tag accessors use the connection's own tag read and write calls instead of a function
 * number. The class changes none of its fields after construction and imposes no order on calls.
 */
namespace TelmeRixTypesCSharp.Devices
{
    using System;

    using System.Runtime.CompilerServices;

    using System.Threading;
    using System.Threading.Tasks;

    using Microsoft.FSharp.Core;
    using Microsoft.FSharp.Collections;

    using Microsoft.FSharp.Control;

    using ZenroTra;

    //
    // extension to load simulation data
    //
    [Serializable]
    public class LOADSIM: IDisposable
    {
        /// <summary>
        /// Internal, so only code in the same assembly can create an instance. It stores the MCU
        /// object and the target id. m_clientIdSource is not set here, so it keeps the int default
        /// of 0 until something assigns it through its internal field.
        /// </summary>
        internal LOADSIM(Steuerungseinheit_MCU _mcu, int _targetId) { m_mcu = _mcu; m_clientIdTarget = _targetId; }

        /// The real client to talk to
        internal Steuerungseinheit_MCU m_mcu;
        /// <summary>
        /// Returns the stored MCU instance itself, with no null check and no copy.
        /// </summary>
        public Steuerungseinheit_MCU mcu { get { return m_mcu; } }

        /// <summary>
        /// Reads m_mcu.cnn again on each access, so every call below uses whatever connection the
        /// MCU holds at that moment. If m_mcu is null, any remote call throws
        /// NullReferenceException here, before anything is sent.
        /// </summary>
        public ITelmeRixClientCommunicationCS connection { get { return m_mcu.cnn; } }

        /// The target id of that simulation object
        internal int m_clientIdTarget;
        /// <summary>
        /// Sent as the target id on every function call and on every tag read and write in this
        /// class.
        /// </summary>
        public int clientIdTarget { get { return m_clientIdTarget; } }

        /// The server id of this extension object
        internal int m_clientIdSource;
        /// <summary>
        /// Sent as the source id on every remote call. Its value comes only from the internal field
        /// m_clientIdSource.
        /// </summary>
        public int clientIdSource { get { return m_clientIdSource; } }

        /// <summary>
        /// Returns the shared empty F# list. It is the whole argument list for calls without
        /// parameters, and the tail when a list is built with Cons.
        /// </summary>
        private static FSharpList<T> Empty<T>() { return FSharpList<T>.Empty; }

        /// <summary>
        /// Prepends one element. Nested calls build the list in parameter order, for example
        /// Cons(index, Cons(data, Empty())) gives [index; data]. Swapping the nesting would send
        /// the arguments to the remote side in the other order.
        /// </summary>
        private static FSharpList<T> Cons<T>(T head, FSharpList<T> tail) { return FSharpList<T>.Cons(head, tail); }

        /// <summary>
        /// Wraps a value as an F# option. The blocking overloads pass null instead, which F# treats
        /// as None: no timeout for the timeout slot, and no token for the cancellation slot.
        /// </summary>
        private static FSharpOption<T> Some<T>(T value) { return FSharpOption<T>.Some(value); }

        #region aux functions

        /// <summary>
        /// Calls function 150 with an empty argument list and no timeout. It awaits the Unit
        /// result, and the caller's token is passed through so the wait can be cancelled.
        /// </summary>
        public async Task<Unit> client_resetAsync( CancellationToken cancel)  
        {
            return await connection.ClientFunctionCallTaskAsync<Unit>(150, Empty<object>(), clientIdSource, clientIdTarget, null, Some(cancel));
        }

        /// <summary>
        /// Blocks the calling thread until function 150 completes. GetAwaiter().GetResult()
        /// rethrows the original exception, not an AggregateException. No token is passed, so this
        /// call cannot be cancelled.
        /// </summary>
        public void client_reset( ) 
        {
            connection.ClientFunctionCallTaskAsync<Unit>(150, Empty<object>(), clientIdSource, clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// The timeout is wrapped in Some and passed to the connection unchanged. This class gives
        /// no unit or range for it, and does not handle zero or negative values.
        /// </summary>
        public async Task<Unit> client_resetAsync(int timeout, CancellationToken cancel)  
        {
            return await connection.ClientFunctionCallTaskAsync<Unit>(150, Empty<object>(), clientIdSource, clientIdTarget, Some(timeout), Some(cancel));
        }

        /// <summary>
        /// Blocks with Wait(), so a failure arrives wrapped in an AggregateException. The overload
        /// without a timeout throws the bare exception instead.
        /// </summary>
        public void client_reset(int timeout) 
        {
            connection.ClientFunctionCallTaskAsync<Unit>(150, Empty<object>(), clientIdSource, clientIdTarget, Some(timeout), null).Wait();
        }

        /// <summary>
        /// Sends fileName as the only element of the argument list for function 50. The array
        /// reference itself is boxed, not a copy, and the reply is requested as byte[].
        /// </summary>
        public async Task<byte[]> deleteFileAsync( byte[] fileName, CancellationToken cancel)  
        {
            return await connection.ClientFunctionCallTaskAsync<byte[]>(50, (Cons<object> ( (object)((fileName) ) , Empty<object>() )) , clientIdSource, clientIdTarget, null, Some(cancel));
        }

        /// <summary>
        /// Blocking form of function 50 without a timeout. Failures surface unwrapped through
        /// GetAwaiter().GetResult().
        /// </summary>
        public byte[] deleteFile( byte[] fileName) 
        {
            return connection.ClientFunctionCallTaskAsync<byte[]>(50, (Cons<object> ( (object)((fileName) ) , Empty<object>() )) , clientIdSource, clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Same call as the first deleteFileAsync, plus a timeout wrapped in Some.
        /// </summary>
        public async Task<byte[]> deleteFileAsync( byte[] fileName, int timeout, CancellationToken cancel)  
        {
            return await connection.ClientFunctionCallTaskAsync<byte[]>(50, (Cons<object> ( (object)((fileName) ) , Empty<object>() )) , clientIdSource, clientIdTarget, Some(timeout), Some(cancel));
        }

        /// <summary>
        /// Blocks through .Result, so a fault here is thrown as an AggregateException rather than
        /// the inner exception.
        /// </summary>
        public byte[] deleteFile( byte[] fileName, int timeout) 
        {
            return connection.ClientFunctionCallTaskAsync<byte[]>(50, (Cons<object> ( (object)((fileName) ) , Empty<object>() )) , clientIdSource, clientIdTarget, Some(timeout), null).Result;
        }

        /// <summary>
        /// Same function number 50 and the same argument list as deleteFileAsync. Only the type
        /// argument changes to String, so the connection returns text instead of a byte array.
        /// </summary>
        public async Task<string> deleteFile_AsTextAsync( byte[] fileName, CancellationToken cancel)  
        {
            return await connection.ClientFunctionCallTaskAsync<String>(50, (Cons<object> ( (object)((fileName) ) , Empty<object>() )) , clientIdSource, clientIdTarget, null, Some(cancel));
        }

        /// <summary>
        /// This text variant blocks with .Result even without a timeout, so its failures come
        /// wrapped in an AggregateException. The byte variant without a timeout throws them
        /// unwrapped.
        /// </summary>
        public string deleteFile_AsText( byte[] fileName) 
        {
            return connection.ClientFunctionCallTaskAsync<String>(50, (Cons<object> ( (object)((fileName) ) , Empty<object>() )) , clientIdSource, clientIdTarget, null, null).Result;
        }

        /// <summary>
        /// Text result from function 50, with both a timeout and a cancellation token passed
        /// through.
        /// </summary>
        public async Task<string> deleteFile_AsTextAsync( byte[] fileName, int timeout, CancellationToken cancel)  
        {
            return await connection.ClientFunctionCallTaskAsync<String>(50, (Cons<object> ( (object)((fileName) ) , Empty<object>() )) , clientIdSource, clientIdTarget, Some(timeout), Some(cancel));
        }

        /// <summary>
        /// Blocking text variant with a timeout. It passes no token, and failures are wrapped in an
        /// AggregateException.
        /// </summary>
        public string deleteFile_AsText( byte[] fileName, int timeout) 
        {
            return connection.ClientFunctionCallTaskAsync<String>(50, (Cons<object> ( (object)((fileName) ) , Empty<object>() )) , clientIdSource, clientIdTarget, Some(timeout), null).Result;
        }

        /// <summary>
        /// Calls function 14 with echoString as its single argument and awaits the reply as bytes.
        /// </summary>
        public async Task<byte[]> echoAsync( byte[] echoString, CancellationToken cancel)  
        {
            return await connection.ClientFunctionCallTaskAsync<byte[]>(14, (Cons<object> ( (object)((echoString) ) , Empty<object>() )) , clientIdSource, clientIdTarget, null, Some(cancel));
        }

        /// <summary>
        /// Blocking echo without a timeout. Exceptions are rethrown unwrapped.
        /// </summary>
        public byte[] echo( byte[] echoString) 
        {
            return connection.ClientFunctionCallTaskAsync<byte[]>(14, (Cons<object> ( (object)((echoString) ) , Empty<object>() )) , clientIdSource, clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Echo through function 14 with a timeout wrapped in Some and the caller's token.
        /// </summary>
        public async Task<byte[]> echoAsync( byte[] echoString, int timeout, CancellationToken cancel)  
        {
            return await connection.ClientFunctionCallTaskAsync<byte[]>(14, (Cons<object> ( (object)((echoString) ) , Empty<object>() )) , clientIdSource, clientIdTarget, Some(timeout), Some(cancel));
        }

        /// <summary>
        /// Blocks on .Result until function 14 replies or fails. Failures arrive as an
        /// AggregateException.
        /// </summary>
        public byte[] echo( byte[] echoString, int timeout) 
        {
            return connection.ClientFunctionCallTaskAsync<byte[]>(14, (Cons<object> ( (object)((echoString) ) , Empty<object>() )) , clientIdSource, clientIdTarget, Some(timeout), null).Result;
        }

        /// <summary>
        /// Same request as echoAsync, with the reply asked for as String instead of byte[].
        /// </summary>
        public async Task<string> echo_AsTextAsync( byte[] echoString, CancellationToken cancel)  
        {
            return await connection.ClientFunctionCallTaskAsync<String>(14, (Cons<object> ( (object)((echoString) ) , Empty<object>() )) , clientIdSource, clientIdTarget, null, Some(cancel));
        }

        /// <summary>
        /// Blocking text echo. .Result wraps any fault in an AggregateException.
        /// </summary>
        public string echo_AsText( byte[] echoString) 
        {
            return connection.ClientFunctionCallTaskAsync<String>(14, (Cons<object> ( (object)((echoString) ) , Empty<object>() )) , clientIdSource, clientIdTarget, null, null).Result;
        }

        /// <summary>
        /// Text echo with both a timeout and cancellation passed through to the connection.
        /// </summary>
        public async Task<string> echo_AsTextAsync( byte[] echoString, int timeout, CancellationToken cancel)  
        {
            return await connection.ClientFunctionCallTaskAsync<String>(14, (Cons<object> ( (object)((echoString) ) , Empty<object>() )) , clientIdSource, clientIdTarget, Some(timeout), Some(cancel));
        }

        /// <summary>
        /// Blocking text echo with a timeout and no token.
        /// </summary>
        public string echo_AsText( byte[] echoString, int timeout) 
        {
            return connection.ClientFunctionCallTaskAsync<String>(14, (Cons<object> ( (object)((echoString) ) , Empty<object>() )) , clientIdSource, clientIdTarget, Some(timeout), null).Result;
        }

        /// <summary>
        /// Calls function 117. cfmNr is boxed as a uint, so the list element has type uint, not
        /// int. The reply is requested as bytes.
        /// </summary>
        public async Task<byte[]> getDeviceIDDataAsync( uint cfmNr, CancellationToken cancel)  
        {
            return await connection.ClientFunctionCallTaskAsync<byte[]>(117, (Cons<object> ( (object)((cfmNr) ) , Empty<object>() )) , clientIdSource, clientIdTarget, null, Some(cancel));
        }

        /// <summary>
        /// Blocking byte form of function 117. GetResult rethrows the original exception.
        /// </summary>
        public byte[] getDeviceIDData( uint cfmNr) 
        {
            return connection.ClientFunctionCallTaskAsync<byte[]>(117, (Cons<object> ( (object)((cfmNr) ) , Empty<object>() )) , clientIdSource, clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Function 117 with a timeout and a cancellation token.
        /// </summary>
        public async Task<byte[]> getDeviceIDDataAsync( uint cfmNr, int timeout, CancellationToken cancel)  
        {
            return await connection.ClientFunctionCallTaskAsync<byte[]>(117, (Cons<object> ( (object)((cfmNr) ) , Empty<object>() )) , clientIdSource, clientIdTarget, Some(timeout), Some(cancel));
        }

        /// <summary>
        /// Blocking form with a timeout. A fault comes out of .Result as an AggregateException.
        /// </summary>
        public byte[] getDeviceIDData( uint cfmNr, int timeout) 
        {
            return connection.ClientFunctionCallTaskAsync<byte[]>(117, (Cons<object> ( (object)((cfmNr) ) , Empty<object>() )) , clientIdSource, clientIdTarget, Some(timeout), null).Result;
        }

        /// <summary>
        /// Function 117 again, with the result type switched to String. The argument list is
        /// identical to the byte form.
        /// </summary>
        public async Task<string> getDeviceIDData_AsTextAsync( uint cfmNr, CancellationToken cancel)  
        {
            return await connection.ClientFunctionCallTaskAsync<String>(117, (Cons<object> ( (object)((cfmNr) ) , Empty<object>() )) , clientIdSource, clientIdTarget, null, Some(cancel));
        }

        /// <summary>
        /// Blocking text form. It uses .Result, so exceptions are wrapped.
        /// </summary>
        public string getDeviceIDData_AsText( uint cfmNr) 
        {
            return connection.ClientFunctionCallTaskAsync<String>(117, (Cons<object> ( (object)((cfmNr) ) , Empty<object>() )) , clientIdSource, clientIdTarget, null, null).Result;
        }

        /// <summary>
        /// Text result with a timeout and a token.
        /// </summary>
        public async Task<string> getDeviceIDData_AsTextAsync( uint cfmNr, int timeout, CancellationToken cancel)  
        {
            return await connection.ClientFunctionCallTaskAsync<String>(117, (Cons<object> ( (object)((cfmNr) ) , Empty<object>() )) , clientIdSource, clientIdTarget, Some(timeout), Some(cancel));
        }

        /// <summary>
        /// Blocking text result with a timeout and no cancellation.
        /// </summary>
        public string getDeviceIDData_AsText( uint cfmNr, int timeout) 
        {
            return connection.ClientFunctionCallTaskAsync<String>(117, (Cons<object> ( (object)((cfmNr) ) , Empty<object>() )) , clientIdSource, clientIdTarget, Some(timeout), null).Result;
        }

        /// <summary>
        /// Calls function 121 with diagnoseType boxed as a uint and awaits the bytes it returns.
        /// </summary>
        public async Task<byte[]> getDiagnoseDataAsync( uint diagnoseType, CancellationToken cancel)  
        {
            return await connection.ClientFunctionCallTaskAsync<byte[]>(121, (Cons<object> ( (object)((diagnoseType) ) , Empty<object>() )) , clientIdSource, clientIdTarget, null, Some(cancel));
        }

        /// <summary>
        /// Blocking byte form of function 121. Exceptions are rethrown as they are.
        /// </summary>
        public byte[] getDiagnoseData( uint diagnoseType) 
        {
            return connection.ClientFunctionCallTaskAsync<byte[]>(121, (Cons<object> ( (object)((diagnoseType) ) , Empty<object>() )) , clientIdSource, clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Adds a timeout to the function 121 call. The token is still passed.
        /// </summary>
        public async Task<byte[]> getDiagnoseDataAsync( uint diagnoseType, int timeout, CancellationToken cancel)  
        {
            return await connection.ClientFunctionCallTaskAsync<byte[]>(121, (Cons<object> ( (object)((diagnoseType) ) , Empty<object>() )) , clientIdSource, clientIdTarget, Some(timeout), Some(cancel));
        }

        /// <summary>
        /// Blocks on .Result, so failures are wrapped in an AggregateException.
        /// </summary>
        public byte[] getDiagnoseData( uint diagnoseType, int timeout) 
        {
            return connection.ClientFunctionCallTaskAsync<byte[]>(121, (Cons<object> ( (object)((diagnoseType) ) , Empty<object>() )) , clientIdSource, clientIdTarget, Some(timeout), null).Result;
        }

        /// <summary>
        /// String-typed reply for function 121. The request is the same as in the byte form.
        /// </summary>
        public async Task<string> getDiagnoseData_AsTextAsync( uint diagnoseType, CancellationToken cancel)  
        {
            return await connection.ClientFunctionCallTaskAsync<String>(121, (Cons<object> ( (object)((diagnoseType) ) , Empty<object>() )) , clientIdSource, clientIdTarget, null, Some(cancel));
        }

        /// <summary>
        /// Blocking text form of function 121 through .Result.
        /// </summary>
        public string getDiagnoseData_AsText( uint diagnoseType) 
        {
            return connection.ClientFunctionCallTaskAsync<String>(121, (Cons<object> ( (object)((diagnoseType) ) , Empty<object>() )) , clientIdSource, clientIdTarget, null, null).Result;
        }

        /// <summary>
        /// Text form with a timeout and cancellation.
        /// </summary>
        public async Task<string> getDiagnoseData_AsTextAsync( uint diagnoseType, int timeout, CancellationToken cancel)  
        {
            return await connection.ClientFunctionCallTaskAsync<String>(121, (Cons<object> ( (object)((diagnoseType) ) , Empty<object>() )) , clientIdSource, clientIdTarget, Some(timeout), Some(cancel));
        }

        /// <summary>
        /// Blocking text form with a timeout.
        /// </summary>
        public string getDiagnoseData_AsText( uint diagnoseType, int timeout) 
        {
            return connection.ClientFunctionCallTaskAsync<String>(121, (Cons<object> ( (object)((diagnoseType) ) , Empty<object>() )) , clientIdSource, clientIdTarget, Some(timeout), null).Result;
        }

        /// <summary>
        /// Calls function 30 with control boxed as a uint and awaits a byte array.
        /// </summary>
        public async Task<byte[]> getErrorNumberFtsAsync( uint control, CancellationToken cancel)  
        {
            return await connection.ClientFunctionCallTaskAsync<byte[]>(30, (Cons<object> ( (object)((control) ) , Empty<object>() )) , clientIdSource, clientIdTarget, null, Some(cancel));
        }

        /// <summary>
        /// Blocking call to function 30 without a timeout. The original exception propagates.
        /// </summary>
        public byte[] getErrorNumberFts( uint control) 
        {
            return connection.ClientFunctionCallTaskAsync<byte[]>(30, (Cons<object> ( (object)((control) ) , Empty<object>() )) , clientIdSource, clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Function 30 with a timeout and a token.
        /// </summary>
        public async Task<byte[]> getErrorNumberFtsAsync( uint control, int timeout, CancellationToken cancel)  
        {
            return await connection.ClientFunctionCallTaskAsync<byte[]>(30, (Cons<object> ( (object)((control) ) , Empty<object>() )) , clientIdSource, clientIdTarget, Some(timeout), Some(cancel));
        }

        /// <summary>
        /// Blocking with a timeout through .Result, which wraps faults in an AggregateException.
        /// </summary>
        public byte[] getErrorNumberFts( uint control, int timeout) 
        {
            return connection.ClientFunctionCallTaskAsync<byte[]>(30, (Cons<object> ( (object)((control) ) , Empty<object>() )) , clientIdSource, clientIdTarget, Some(timeout), null).Result;
        }

        /// <summary>
        /// String reply for function 30. The argument list is the same as in the byte form.
        /// </summary>
        public async Task<string> getErrorNumberFts_AsTextAsync( uint control, CancellationToken cancel)  
        {
            return await connection.ClientFunctionCallTaskAsync<String>(30, (Cons<object> ( (object)((control) ) , Empty<object>() )) , clientIdSource, clientIdTarget, null, Some(cancel));
        }

        /// <summary>
        /// Blocking text form of function 30.
        /// </summary>
        public string getErrorNumberFts_AsText( uint control) 
        {
            return connection.ClientFunctionCallTaskAsync<String>(30, (Cons<object> ( (object)((control) ) , Empty<object>() )) , clientIdSource, clientIdTarget, null, null).Result;
        }

        /// <summary>
        /// Text form of function 30 with a timeout and cancellation.
        /// </summary>
        public async Task<string> getErrorNumberFts_AsTextAsync( uint control, int timeout, CancellationToken cancel)  
        {
            return await connection.ClientFunctionCallTaskAsync<String>(30, (Cons<object> ( (object)((control) ) , Empty<object>() )) , clientIdSource, clientIdTarget, Some(timeout), Some(cancel));
        }

        /// <summary>
        /// Blocking text form of function 30 with a timeout.
        /// </summary>
        public string getErrorNumberFts_AsText( uint control, int timeout) 
        {
            return connection.ClientFunctionCallTaskAsync<String>(30, (Cons<object> ( (object)((control) ) , Empty<object>() )) , clientIdSource, clientIdTarget, Some(timeout), null).Result;
        }

        /// <summary>
        /// Calls function 4 with the id byte array as its single argument and awaits bytes.
        /// </summary>
        public async Task<byte[]> identifierAsync( byte[] id, CancellationToken cancel)  
        {
            return await connection.ClientFunctionCallTaskAsync<byte[]>(4, (Cons<object> ( (object)((id) ) , Empty<object>() )) , clientIdSource, clientIdTarget, null, Some(cancel));
        }

        /// <summary>
        /// Blocking form of function 4. GetResult rethrows unwrapped.
        /// </summary>
        public byte[] identifier( byte[] id) 
        {
            return connection.ClientFunctionCallTaskAsync<byte[]>(4, (Cons<object> ( (object)((id) ) , Empty<object>() )) , clientIdSource, clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Function 4 with a timeout in Some and the caller's token.
        /// </summary>
        public async Task<byte[]> identifierAsync( byte[] id, int timeout, CancellationToken cancel)  
        {
            return await connection.ClientFunctionCallTaskAsync<byte[]>(4, (Cons<object> ( (object)((id) ) , Empty<object>() )) , clientIdSource, clientIdTarget, Some(timeout), Some(cancel));
        }

        /// <summary>
        /// Blocking with a timeout. Faults are wrapped by .Result.
        /// </summary>
        public byte[] identifier( byte[] id, int timeout) 
        {
            return connection.ClientFunctionCallTaskAsync<byte[]>(4, (Cons<object> ( (object)((id) ) , Empty<object>() )) , clientIdSource, clientIdTarget, Some(timeout), null).Result;
        }

        /// <summary>
        /// Same request as identifierAsync, with the result typed as String.
        /// </summary>
        public async Task<string> identifier_AsTextAsync( byte[] id, CancellationToken cancel)  
        {
            return await connection.ClientFunctionCallTaskAsync<String>(4, (Cons<object> ( (object)((id) ) , Empty<object>() )) , clientIdSource, clientIdTarget, null, Some(cancel));
        }

        /// <summary>
        /// Blocking text form of function 4 through .Result.
        /// </summary>
        public string identifier_AsText( byte[] id) 
        {
            return connection.ClientFunctionCallTaskAsync<String>(4, (Cons<object> ( (object)((id) ) , Empty<object>() )) , clientIdSource, clientIdTarget, null, null).Result;
        }

        /// <summary>
        /// Text form of function 4 with a timeout and cancellation.
        /// </summary>
        public async Task<string> identifier_AsTextAsync( byte[] id, int timeout, CancellationToken cancel)  
        {
            return await connection.ClientFunctionCallTaskAsync<String>(4, (Cons<object> ( (object)((id) ) , Empty<object>() )) , clientIdSource, clientIdTarget, Some(timeout), Some(cancel));
        }

        /// <summary>
        /// Blocking text form of function 4 with a timeout.
        /// </summary>
        public string identifier_AsText( byte[] id, int timeout) 
        {
            return connection.ClientFunctionCallTaskAsync<String>(4, (Cons<object> ( (object)((id) ) , Empty<object>() )) , clientIdSource, clientIdTarget, Some(timeout), null).Result;
        }

        /// <summary>
        /// Calls function 5 with no arguments. The awaited value is Unit, so only completion or an
        /// exception carries information.
        /// </summary>
        public async Task<Unit> keepAliveAsync( CancellationToken cancel)  
        {
            return await connection.ClientFunctionCallTaskAsync<Unit>(5, Empty<object>(), clientIdSource, clientIdTarget, null, Some(cancel));
        }

        /// <summary>
        /// Blocks until function 5 finishes. Exceptions are thrown unwrapped, and the call cannot
        /// be cancelled.
        /// </summary>
        public void keepAlive( ) 
        {
            connection.ClientFunctionCallTaskAsync<Unit>(5, Empty<object>(), clientIdSource, clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Function 5 with a timeout and a cancellation token.
        /// </summary>
        public async Task<Unit> keepAliveAsync(int timeout, CancellationToken cancel)  
        {
            return await connection.ClientFunctionCallTaskAsync<Unit>(5, Empty<object>(), clientIdSource, clientIdTarget, Some(timeout), Some(cancel));
        }

        /// <summary>
        /// Blocks with Wait(), so a failed call throws an AggregateException.
        /// </summary>
        public void keepAlive(int timeout) 
        {
            connection.ClientFunctionCallTaskAsync<Unit>(5, Empty<object>(), clientIdSource, clientIdTarget, Some(timeout), null).Wait();
        }

        /// <summary>
        /// Calls function 49 with fileName as its single argument and awaits the reply bytes.
        /// </summary>
        public async Task<byte[]> loadFileAsync( byte[] fileName, CancellationToken cancel)  
        {
            return await connection.ClientFunctionCallTaskAsync<byte[]>(49, (Cons<object> ( (object)((fileName) ) , Empty<object>() )) , clientIdSource, clientIdTarget, null, Some(cancel));
        }

        /// <summary>
        /// Blocking byte form of function 49. GetResult preserves the original exception type.
        /// </summary>
        public byte[] loadFile( byte[] fileName) 
        {
            return connection.ClientFunctionCallTaskAsync<byte[]>(49, (Cons<object> ( (object)((fileName) ) , Empty<object>() )) , clientIdSource, clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Function 49 with a timeout and a token.
        /// </summary>
        public async Task<byte[]> loadFileAsync( byte[] fileName, int timeout, CancellationToken cancel)  
        {
            return await connection.ClientFunctionCallTaskAsync<byte[]>(49, (Cons<object> ( (object)((fileName) ) , Empty<object>() )) , clientIdSource, clientIdTarget, Some(timeout), Some(cancel));
        }

        /// <summary>
        /// Blocking with a timeout through .Result, which gives an AggregateException on failure.
        /// </summary>
        public byte[] loadFile( byte[] fileName, int timeout) 
        {
            return connection.ClientFunctionCallTaskAsync<byte[]>(49, (Cons<object> ( (object)((fileName) ) , Empty<object>() )) , clientIdSource, clientIdTarget, Some(timeout), null).Result;
        }

        /// <summary>
        /// Function 49 with the reply requested as String instead of bytes.
        /// </summary>
        public async Task<string> loadFile_AsTextAsync( byte[] fileName, CancellationToken cancel)  
        {
            return await connection.ClientFunctionCallTaskAsync<String>(49, (Cons<object> ( (object)((fileName) ) , Empty<object>() )) , clientIdSource, clientIdTarget, null, Some(cancel));
        }

        /// <summary>
        /// Blocking text form of function 49.
        /// </summary>
        public string loadFile_AsText( byte[] fileName) 
        {
            return connection.ClientFunctionCallTaskAsync<String>(49, (Cons<object> ( (object)((fileName) ) , Empty<object>() )) , clientIdSource, clientIdTarget, null, null).Result;
        }

        /// <summary>
        /// Text form of function 49 with a timeout and cancellation.
        /// </summary>
        public async Task<string> loadFile_AsTextAsync( byte[] fileName, int timeout, CancellationToken cancel)  
        {
            return await connection.ClientFunctionCallTaskAsync<String>(49, (Cons<object> ( (object)((fileName) ) , Empty<object>() )) , clientIdSource, clientIdTarget, Some(timeout), Some(cancel));
        }

        /// <summary>
        /// Blocking text form of function 49 with a timeout.
        /// </summary>
        public string loadFile_AsText( byte[] fileName, int timeout) 
        {
            return connection.ClientFunctionCallTaskAsync<String>(49, (Cons<object> ( (object)((fileName) ) , Empty<object>() )) , clientIdSource, clientIdTarget, Some(timeout), null).Result;
        }

        /// <summary>
        /// Calls function 123 with the two-element list [index; data]. index is boxed as a uint.
        /// Only completion or failure is reported back.
        /// </summary>
        public async Task<Unit> LoadSimControlAsync( uint index, byte[] data, CancellationToken cancel)  
        {
            return await connection.ClientFunctionCallTaskAsync<Unit>(123, (Cons<object> ( (object)((index)) , (Cons<object> ( (object)((data) ) , Empty<object>() )) )) , clientIdSource, clientIdTarget, null, Some(cancel));
        }

        /// <summary>
        /// Blocking form of function 123 without a timeout. Exceptions are rethrown unwrapped.
        /// </summary>
        public void LoadSimControl( uint index, byte[] data) 
        {
            connection.ClientFunctionCallTaskAsync<Unit>(123, (Cons<object> ( (object)((index)) , (Cons<object> ( (object)((data) ) , Empty<object>() )) )) , clientIdSource, clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Function 123 with a timeout in Some and the caller's token.
        /// </summary>
        public async Task<Unit> LoadSimControlAsync( uint index, byte[] data, int timeout, CancellationToken cancel)  
        {
            return await connection.ClientFunctionCallTaskAsync<Unit>(123, (Cons<object> ( (object)((index)) , (Cons<object> ( (object)((data) ) , Empty<object>() )) )) , clientIdSource, clientIdTarget, Some(timeout), Some(cancel));
        }

        /// <summary>
        /// Blocks with Wait(), so failures come wrapped in an AggregateException.
        /// </summary>
        public void LoadSimControl( uint index, byte[] data, int timeout) 
        {
            connection.ClientFunctionCallTaskAsync<Unit>(123, (Cons<object> ( (object)((index)) , (Cons<object> ( (object)((data) ) , Empty<object>() )) )) , clientIdSource, clientIdTarget, Some(timeout), null).Wait();
        }

        /// <summary>
        /// Calls function 124 with loadSimDataIndex boxed as a uint and awaits the returned bytes.
        /// </summary>
        public async Task<byte[]> LoadSimGetDataAsync( uint loadSimDataIndex, CancellationToken cancel)  
        {
            return await connection.ClientFunctionCallTaskAsync<byte[]>(124, (Cons<object> ( (object)((loadSimDataIndex) ) , Empty<object>() )) , clientIdSource, clientIdTarget, null, Some(cancel));
        }

        /// <summary>
        /// Blocking byte form of function 124. GetResult rethrows the original exception.
        /// </summary>
        public byte[] LoadSimGetData( uint loadSimDataIndex) 
        {
            return connection.ClientFunctionCallTaskAsync<byte[]>(124, (Cons<object> ( (object)((loadSimDataIndex) ) , Empty<object>() )) , clientIdSource, clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Function 124 with a timeout and cancellation.
        /// </summary>
        public async Task<byte[]> LoadSimGetDataAsync( uint loadSimDataIndex, int timeout, CancellationToken cancel)  
        {
            return await connection.ClientFunctionCallTaskAsync<byte[]>(124, (Cons<object> ( (object)((loadSimDataIndex) ) , Empty<object>() )) , clientIdSource, clientIdTarget, Some(timeout), Some(cancel));
        }

        /// <summary>
        /// Blocking with a timeout through .Result.
        /// </summary>
        public byte[] LoadSimGetData( uint loadSimDataIndex, int timeout) 
        {
            return connection.ClientFunctionCallTaskAsync<byte[]>(124, (Cons<object> ( (object)((loadSimDataIndex) ) , Empty<object>() )) , clientIdSource, clientIdTarget, Some(timeout), null).Result;
        }

        /// <summary>
        /// Same request to function 124, with the reply typed as String.
        /// </summary>
        public async Task<string> LoadSimGetData_AsTextAsync( uint loadSimDataIndex, CancellationToken cancel)  
        {
            return await connection.ClientFunctionCallTaskAsync<String>(124, (Cons<object> ( (object)((loadSimDataIndex) ) , Empty<object>() )) , clientIdSource, clientIdTarget, null, Some(cancel));
        }

        /// <summary>
        /// Blocking text form of function 124. Failures are wrapped in an AggregateException.
        /// </summary>
        public string LoadSimGetData_AsText( uint loadSimDataIndex) 
        {
            return connection.ClientFunctionCallTaskAsync<String>(124, (Cons<object> ( (object)((loadSimDataIndex) ) , Empty<object>() )) , clientIdSource, clientIdTarget, null, null).Result;
        }

        /// <summary>
        /// Text form of function 124 with a timeout and a token.
        /// </summary>
        public async Task<string> LoadSimGetData_AsTextAsync( uint loadSimDataIndex, int timeout, CancellationToken cancel)  
        {
            return await connection.ClientFunctionCallTaskAsync<String>(124, (Cons<object> ( (object)((loadSimDataIndex) ) , Empty<object>() )) , clientIdSource, clientIdTarget, Some(timeout), Some(cancel));
        }

        /// <summary>
        /// Blocking text form of function 124 with a timeout.
        /// </summary>
        public string LoadSimGetData_AsText( uint loadSimDataIndex, int timeout) 
        {
            return connection.ClientFunctionCallTaskAsync<String>(124, (Cons<object> ( (object)((loadSimDataIndex) ) , Empty<object>() )) , clientIdSource, clientIdTarget, Some(timeout), null).Result;
        }

        /// <summary>
        /// Calls function 15 with [notifyNumber; arg2]. notifyNumber is boxed as a uint and comes
        /// first in the list. The result is Unit.
        /// </summary>
        public async Task<Unit> notifyFunctionAsync( uint notifyNumber, byte[] arg2, CancellationToken cancel)  
        {
            return await connection.ClientFunctionCallTaskAsync<Unit>(15, (Cons<object> ( (object)((notifyNumber)) , (Cons<object> ( (object)((arg2) ) , Empty<object>() )) )) , clientIdSource, clientIdTarget, null, Some(cancel));
        }

        /// <summary>
        /// Blocking form of function 15. Exceptions propagate unwrapped.
        /// </summary>
        public void notifyFunction( uint notifyNumber, byte[] arg2) 
        {
            connection.ClientFunctionCallTaskAsync<Unit>(15, (Cons<object> ( (object)((notifyNumber)) , (Cons<object> ( (object)((arg2) ) , Empty<object>() )) )) , clientIdSource, clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Function 15 with a timeout and a cancellation token.
        /// </summary>
        public async Task<Unit> notifyFunctionAsync( uint notifyNumber, byte[] arg2, int timeout, CancellationToken cancel)  
        {
            return await connection.ClientFunctionCallTaskAsync<Unit>(15, (Cons<object> ( (object)((notifyNumber)) , (Cons<object> ( (object)((arg2) ) , Empty<object>() )) )) , clientIdSource, clientIdTarget, Some(timeout), Some(cancel));
        }

        /// <summary>
        /// Blocks with Wait(). A fault is thrown as an AggregateException.
        /// </summary>
        public void notifyFunction( uint notifyNumber, byte[] arg2, int timeout) 
        {
            connection.ClientFunctionCallTaskAsync<Unit>(15, (Cons<object> ( (object)((notifyNumber)) , (Cons<object> ( (object)((arg2) ) , Empty<object>() )) )) , clientIdSource, clientIdTarget, Some(timeout), null).Wait();
        }

        /// <summary>
        /// Calls function 99 with routeInfo as its single argument and awaits a byte array.
        /// </summary>
        public async Task<byte[]> routeAsync( byte[] routeInfo, CancellationToken cancel)  
        {
            return await connection.ClientFunctionCallTaskAsync<byte[]>(99, (Cons<object> ( (object)((routeInfo) ) , Empty<object>() )) , clientIdSource, clientIdTarget, null, Some(cancel));
        }

        /// <summary>
        /// Blocking byte form of function 99. The original exception is kept.
        /// </summary>
        public byte[] route( byte[] routeInfo) 
        {
            return connection.ClientFunctionCallTaskAsync<byte[]>(99, (Cons<object> ( (object)((routeInfo) ) , Empty<object>() )) , clientIdSource, clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Function 99 with a timeout and a token.
        /// </summary>
        public async Task<byte[]> routeAsync( byte[] routeInfo, int timeout, CancellationToken cancel)  
        {
            return await connection.ClientFunctionCallTaskAsync<byte[]>(99, (Cons<object> ( (object)((routeInfo) ) , Empty<object>() )) , clientIdSource, clientIdTarget, Some(timeout), Some(cancel));
        }

        /// <summary>
        /// Blocking with a timeout through .Result.
        /// </summary>
        public byte[] route( byte[] routeInfo, int timeout) 
        {
            return connection.ClientFunctionCallTaskAsync<byte[]>(99, (Cons<object> ( (object)((routeInfo) ) , Empty<object>() )) , clientIdSource, clientIdTarget, Some(timeout), null).Result;
        }

        /// <summary>
        /// Function 99 with a String-typed reply. The argument list is the same as in the byte
        /// form.
        /// </summary>
        public async Task<string> route_AsTextAsync( byte[] routeInfo, CancellationToken cancel)  
        {
            return await connection.ClientFunctionCallTaskAsync<String>(99, (Cons<object> ( (object)((routeInfo) ) , Empty<object>() )) , clientIdSource, clientIdTarget, null, Some(cancel));
        }

        /// <summary>
        /// Blocking text form of function 99.
        /// </summary>
        public string route_AsText( byte[] routeInfo) 
        {
            return connection.ClientFunctionCallTaskAsync<String>(99, (Cons<object> ( (object)((routeInfo) ) , Empty<object>() )) , clientIdSource, clientIdTarget, null, null).Result;
        }

        /// <summary>
        /// Text form of function 99 with a timeout and cancellation.
        /// </summary>
        public async Task<string> route_AsTextAsync( byte[] routeInfo, int timeout, CancellationToken cancel)  
        {
            return await connection.ClientFunctionCallTaskAsync<String>(99, (Cons<object> ( (object)((routeInfo) ) , Empty<object>() )) , clientIdSource, clientIdTarget, Some(timeout), Some(cancel));
        }

        /// <summary>
        /// Blocking text form of function 99 with a timeout.
        /// </summary>
        public string route_AsText( byte[] routeInfo, int timeout) 
        {
            return connection.ClientFunctionCallTaskAsync<String>(99, (Cons<object> ( (object)((routeInfo) ) , Empty<object>() )) , clientIdSource, clientIdTarget, Some(timeout), null).Result;
        }

        /// <summary>
        /// Calls function 48 with [fileName; data], name first, and awaits a byte array reply. Both
        /// arrays are passed by reference inside the list.
        /// </summary>
        public async Task<byte[]> saveFileAsync( byte[] fileName, byte[] data, CancellationToken cancel)  
        {
            return await connection.ClientFunctionCallTaskAsync<byte[]>(48, (Cons<object> ( (object)((fileName)) , (Cons<object> ( (object)((data) ) , Empty<object>() )) )) , clientIdSource, clientIdTarget, null, Some(cancel));
        }

        /// <summary>
        /// Blocking form of function 48. GetResult rethrows unwrapped.
        /// </summary>
        public byte[] saveFile( byte[] fileName, byte[] data) 
        {
            return connection.ClientFunctionCallTaskAsync<byte[]>(48, (Cons<object> ( (object)((fileName)) , (Cons<object> ( (object)((data) ) , Empty<object>() )) )) , clientIdSource, clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Function 48 with a timeout and a token.
        /// </summary>
        public async Task<byte[]> saveFileAsync( byte[] fileName, byte[] data, int timeout, CancellationToken cancel)  
        {
            return await connection.ClientFunctionCallTaskAsync<byte[]>(48, (Cons<object> ( (object)((fileName)) , (Cons<object> ( (object)((data) ) , Empty<object>() )) )) , clientIdSource, clientIdTarget, Some(timeout), Some(cancel));
        }

        /// <summary>
        /// Blocking with a timeout. .Result wraps any fault.
        /// </summary>
        public byte[] saveFile( byte[] fileName, byte[] data, int timeout) 
        {
            return connection.ClientFunctionCallTaskAsync<byte[]>(48, (Cons<object> ( (object)((fileName)) , (Cons<object> ( (object)((data) ) , Empty<object>() )) )) , clientIdSource, clientIdTarget, Some(timeout), null).Result;
        }

        /// <summary>
        /// Function 48 with the reply typed as String. The two-element argument list is unchanged.
        /// </summary>
        public async Task<string> saveFile_AsTextAsync( byte[] fileName, byte[] data, CancellationToken cancel)  
        {
            return await connection.ClientFunctionCallTaskAsync<String>(48, (Cons<object> ( (object)((fileName)) , (Cons<object> ( (object)((data) ) , Empty<object>() )) )) , clientIdSource, clientIdTarget, null, Some(cancel));
        }

        /// <summary>
        /// Blocking text form of function 48.
        /// </summary>
        public string saveFile_AsText( byte[] fileName, byte[] data) 
        {
            return connection.ClientFunctionCallTaskAsync<String>(48, (Cons<object> ( (object)((fileName)) , (Cons<object> ( (object)((data) ) , Empty<object>() )) )) , clientIdSource, clientIdTarget, null, null).Result;
        }

        /// <summary>
        /// Text form of function 48 with a timeout and cancellation.
        /// </summary>
        public async Task<string> saveFile_AsTextAsync( byte[] fileName, byte[] data, int timeout, CancellationToken cancel)  
        {
            return await connection.ClientFunctionCallTaskAsync<String>(48, (Cons<object> ( (object)((fileName)) , (Cons<object> ( (object)((data) ) , Empty<object>() )) )) , clientIdSource, clientIdTarget, Some(timeout), Some(cancel));
        }

        /// <summary>
        /// Blocking text form of function 48 with a timeout.
        /// </summary>
        public string saveFile_AsText( byte[] fileName, byte[] data, int timeout) 
        {
            return connection.ClientFunctionCallTaskAsync<String>(48, (Cons<object> ( (object)((fileName)) , (Cons<object> ( (object)((data) ) , Empty<object>() )) )) , clientIdSource, clientIdTarget, Some(timeout), null).Result;
        }

        /// <summary>
        /// Calls function 7 with deviceDetails as its single argument. Only completion is reported.
        /// </summary>
        public async Task<Unit> setDeviceDetailsAsync( byte[] deviceDetails, CancellationToken cancel)  
        {
            return await connection.ClientFunctionCallTaskAsync<Unit>(7, (Cons<object> ( (object)((deviceDetails) ) , Empty<object>() )) , clientIdSource, clientIdTarget, null, Some(cancel));
        }

        /// <summary>
        /// Blocking form of function 7. Exceptions are rethrown as they are.
        /// </summary>
        public void setDeviceDetails( byte[] deviceDetails) 
        {
            connection.ClientFunctionCallTaskAsync<Unit>(7, (Cons<object> ( (object)((deviceDetails) ) , Empty<object>() )) , clientIdSource, clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Function 7 with a timeout and a token.
        /// </summary>
        public async Task<Unit> setDeviceDetailsAsync( byte[] deviceDetails, int timeout, CancellationToken cancel)  
        {
            return await connection.ClientFunctionCallTaskAsync<Unit>(7, (Cons<object> ( (object)((deviceDetails) ) , Empty<object>() )) , clientIdSource, clientIdTarget, Some(timeout), Some(cancel));
        }

        /// <summary>
        /// Blocks with Wait(), so failures arrive wrapped in an AggregateException.
        /// </summary>
        public void setDeviceDetails( byte[] deviceDetails, int timeout) 
        {
            connection.ClientFunctionCallTaskAsync<Unit>(7, (Cons<object> ( (object)((deviceDetails) ) , Empty<object>() )) , clientIdSource, clientIdTarget, Some(timeout), null).Wait();
        }

        /// <summary>
        /// Calls function 118 with [cfmNr; deviceData]. cfmNr is boxed as a uint and comes first.
        /// The result is Unit.
        /// </summary>
        public async Task<Unit> setDeviceIDDataAsync( uint cfmNr, byte[] deviceData, CancellationToken cancel)  
        {
            return await connection.ClientFunctionCallTaskAsync<Unit>(118, (Cons<object> ( (object)((cfmNr)) , (Cons<object> ( (object)((deviceData) ) , Empty<object>() )) )) , clientIdSource, clientIdTarget, null, Some(cancel));
        }

        /// <summary>
        /// Blocking form of function 118. Unwrapped exceptions.
        /// </summary>
        public void setDeviceIDData( uint cfmNr, byte[] deviceData) 
        {
            connection.ClientFunctionCallTaskAsync<Unit>(118, (Cons<object> ( (object)((cfmNr)) , (Cons<object> ( (object)((deviceData) ) , Empty<object>() )) )) , clientIdSource, clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Function 118 with a timeout and cancellation.
        /// </summary>
        public async Task<Unit> setDeviceIDDataAsync( uint cfmNr, byte[] deviceData, int timeout, CancellationToken cancel)  
        {
            return await connection.ClientFunctionCallTaskAsync<Unit>(118, (Cons<object> ( (object)((cfmNr)) , (Cons<object> ( (object)((deviceData) ) , Empty<object>() )) )) , clientIdSource, clientIdTarget, Some(timeout), Some(cancel));
        }

        /// <summary>
        /// Blocks with Wait() and wraps faults in an AggregateException.
        /// </summary>
        public void setDeviceIDData( uint cfmNr, byte[] deviceData, int timeout) 
        {
            connection.ClientFunctionCallTaskAsync<Unit>(118, (Cons<object> ( (object)((cfmNr)) , (Cons<object> ( (object)((deviceData) ) , Empty<object>() )) )) , clientIdSource, clientIdTarget, Some(timeout), null).Wait();
        }

        /// <summary>
        /// Uses function 122 with the same [cfmNr; deviceData] layout as setDeviceIDData. Only the
        /// function number differs.
        /// </summary>
        public async Task<Unit> setDeviceIDData_withWriteProtectionAsync( uint cfmNr, byte[] deviceData, CancellationToken cancel)  
        {
            return await connection.ClientFunctionCallTaskAsync<Unit>(122, (Cons<object> ( (object)((cfmNr)) , (Cons<object> ( (object)((deviceData) ) , Empty<object>() )) )) , clientIdSource, clientIdTarget, null, Some(cancel));
        }

        /// <summary>
        /// Blocking form of function 122. GetResult keeps the original exception.
        /// </summary>
        public void setDeviceIDData_withWriteProtection( uint cfmNr, byte[] deviceData) 
        {
            connection.ClientFunctionCallTaskAsync<Unit>(122, (Cons<object> ( (object)((cfmNr)) , (Cons<object> ( (object)((deviceData) ) , Empty<object>() )) )) , clientIdSource, clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Function 122 with a timeout and a token.
        /// </summary>
        public async Task<Unit> setDeviceIDData_withWriteProtectionAsync( uint cfmNr, byte[] deviceData, int timeout, CancellationToken cancel)  
        {
            return await connection.ClientFunctionCallTaskAsync<Unit>(122, (Cons<object> ( (object)((cfmNr)) , (Cons<object> ( (object)((deviceData) ) , Empty<object>() )) )) , clientIdSource, clientIdTarget, Some(timeout), Some(cancel));
        }

        /// <summary>
        /// Blocks with Wait(). Failures are wrapped in an AggregateException.
        /// </summary>
        public void setDeviceIDData_withWriteProtection( uint cfmNr, byte[] deviceData, int timeout) 
        {
            connection.ClientFunctionCallTaskAsync<Unit>(122, (Cons<object> ( (object)((cfmNr)) , (Cons<object> ( (object)((deviceData) ) , Empty<object>() )) )) , clientIdSource, clientIdTarget, Some(timeout), null).Wait();
        }

        /// <summary>
        /// Writes a tag through the connection's tag call rather than a numbered function. In the
        /// default unchecked context, the uint to int cast wraps large values: 2147483648 becomes
        /// int.MinValue and 4294967295 becomes -1. The Result is returned to the caller without
        /// being inspected.
        /// </summary>
        public async Task<Result<Unit>> setTagAsync( uint tagNumber, float value, CancellationToken cancel)  
        {
            return await connection.SetClientTagTaskAsync((int)(tagNumber) , value, clientIdSource, clientIdTarget, null, Some(cancel));
        }

        /// <summary>
        /// Unlike the blocking function-call wrappers, this blocking form takes a cancellation
        /// token and passes it on to the async call.
        /// </summary>
        public void setTag( uint tagNumber, float value, CancellationToken cancel) 
        {
            // .Result blocks the caller until the write finishes and rethrows any fault as an
            // AggregateException. .Value then reads the Result returned by the async call.
            _ = setTagAsync(tagNumber, value, cancel).Result.Value;
        }

        /// <summary>
        /// Same tag write with a timeout added. The uint to int cast wraps in the same way as in
        /// the overload above.
        /// </summary>
        public async Task<Result<Unit>> setTagAsync( uint tagNumber, float value, int timeout, CancellationToken cancel)  
        {
            return await connection.SetClientTagTaskAsync((int)(tagNumber) , value, clientIdSource, clientIdTarget, Some(timeout), Some(cancel));
        }

        /// <summary>
        /// Needs both a timeout and a token. They go unchanged to setTagAsync.
        /// </summary>
        public void setTag( uint tagNumber, float value, int timeout, CancellationToken cancel) 
        {
            // Blocks like the overload above. The Result returned from the write is read through Value.
            _ = setTagAsync(tagNumber, value, timeout, cancel).Result.Value;
        }

        /// <summary>
        /// Reads a float tag through the connection's tag call. The tag number goes through the
        /// same uint to int cast as setTagAsync, and the Result is returned unopened.
        /// </summary>
        public async Task<Result<float>> getTagAsync( uint tagNumber, CancellationToken cancel)  
        {
            return await connection.GetClientTagTaskAsync((int)(tagNumber), clientIdSource, clientIdTarget, null, Some(cancel));
        }

        /// <summary>
        /// Blocks on .Result, so a faulted read throws an AggregateException. Otherwise it returns
        /// the float from the Result's Value.
        /// </summary>
        public float getTag( uint tagNumber, CancellationToken cancel) 
        {
            return getTagAsync(tagNumber, cancel).Result.Value;
        }

        /// <summary>
        /// Tag read with a timeout wrapped in Some and the caller's token.
        /// </summary>
        public async Task<Result<float>> getTagAsync( uint tagNumber, int timeout, CancellationToken cancel)  
        {
            return await connection.GetClientTagTaskAsync((int)(tagNumber), clientIdSource, clientIdTarget, Some(timeout), Some(cancel));
        }

        /// <summary>
        /// Blocking tag read with a timeout. It unwraps the Result through Value, as the overload
        /// without a timeout does.
        /// </summary>
        public float getTag( uint tagNumber, int timeout, CancellationToken cancel) 
        {
            return getTagAsync(tagNumber, timeout, cancel).Result.Value;
        }
        #endregion

        /// <summary>
        /// The body is empty, so disposing releases nothing and leaves the MCU and its connection
        /// untouched.
        /// </summary>
        void IDisposable.Dispose()
        {
        }
    }
}
