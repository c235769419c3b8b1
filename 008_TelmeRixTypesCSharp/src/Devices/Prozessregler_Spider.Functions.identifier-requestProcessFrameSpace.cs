/*
 * Exposes remote device functions as ordinary C# methods. Each method reads the mcu field into a
 * local and makes one call to its cnn.ClientFunctionCallTaskAsync. That call gets a fixed function
 * number, the arguments packed into an F# list of objects, the instance's clientIdSource and
 * clientIdTarget, and optional timeout and cancellation values. Names that return data have a
 * byte[] family and an _AsText family returning string, which differ only in the generic type
 * argument; keepAlive and notifyFunction use F# Unit instead. Every overload of a given name uses
 * the same function number and the same argument order, so a change to either has to be repeated
 * across all overloads of that name.
 */
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace TelmeRixTypesCSharp.Devices
{
    public partial class Prozessregler_Spider : System.IDisposable {

        /// <summary>
        /// Blocking call of function 4 with a timeout that returns the reply as raw bytes; .Result
        /// waits for the task and, if it faults, throws an AggregateException that wraps the
        /// underlying error.
        /// </summary>
        public byte[] identifier(byte[] id, int timeout) 
        {
																			// The field is read once into a local so the
																			// connection and the clientIdSource/clientIdTarget values used for this call
																			// come from the same instance.
																			var source = this.mcu;													
                                                                            // FSharpOption<int>.Some(timeout) hands the timeout
                                                                            // to the connection as a present option value; the
                                                                            // last argument is null, which F# reads as None, so
                                                                            // no cancellation token accompanies this call.
                                                                            return 	source.cnn.ClientFunctionCallTaskAsync<byte[]>(4,   						
                                                                            ListModule.OfArray(new object[]{id}), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }

        /// <summary>
        /// Returns the task without awaiting it, so any failure from the connection surfaces only
        /// when the caller awaits or inspects the task; the timeout slot is null (None), so the
        /// token is the only limit this overload passes.
        /// </summary>
        public Task<string> identifier_AsTextAsync(byte[] id, CancellationToken cancel) 
        {
																			var source = this.mcu;													
                                                                            // Same function number and single-element argument
                                                                            // list as the byte[] identifier overload; only the
                                                                            // string type argument differs, so that parameter
                                                                            // alone decides how the connection hands back the
                                                                            // reply.
                                                                            return 	source.cnn.ClientFunctionCallTaskAsync<string>(4, 							
                                                                            ListModule.OfArray(new object[]{id}), this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Supplies neither a timeout nor a token, so .Result blocks the calling thread until the
        /// connection completes or faults the task, and a fault arrives wrapped in an
        /// AggregateException.
        /// </summary>
        public string identifier_AsText(byte[] id) 
        {
																			var source = this.mcu;													
                                                                            return 	source.cnn.ClientFunctionCallTaskAsync<string>(4, 			
                                                                            ListModule.OfArray(new object[]{id}), this.clientIdSource, this.clientIdTarget, null, null).Result;
        }

        /// <summary>
        /// Both limits are passed as present options, so the connection receives the timeout and
        /// the caller's token together for this one request.
        /// </summary>
        public Task<string> identifier_AsTextAsync(byte[] id, int timeout, CancellationToken cancel) 
        {
																			var source = this.mcu;													
                                                                            return 	source.cnn.ClientFunctionCallTaskAsync<string>(4, 	
                                                                            ListModule.OfArray(new object[]{id}), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking text variant with a timeout; like the other .Result callers it surfaces errors
        /// wrapped in an AggregateException rather than as the original exception type.
        /// </summary>
        public string identifier_AsText(byte[] id, int timeout) 
        {
																			var source = this.mcu;													
                                                                            return 	source.cnn.ClientFunctionCallTaskAsync<string>(4, 			
                                                                            ListModule.OfArray(new object[]{id}), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }

        /// <summary>
        /// Function 5 takes no arguments, so FSharpList&lt;object&gt;.Empty is sent instead of a
        /// list built from an array; the Unit result carries no data and only signals that the call
        /// finished.
        /// </summary>
        public Task<Unit> keepAliveAsync(CancellationToken cancel) 
        {
																			var source = this.mcu;													
                                                                            // Only the cancellation slot is filled here; the
                                                                            // timeout slot stays null (None).
                                                                            return 	source.cnn.ClientFunctionCallTaskAsync<Unit>(5, 					
                                                                            FSharpList<object>.Empty, this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Returns nothing, and GetAwaiter().GetResult() blocks until completion while rethrowing
        /// the task's own exception unwrapped, unlike the .Wait() used by the timeout overload
        /// below.
        /// </summary>
        public void keepAlive() 
        {
																			var source = this.mcu;																								
                                                                            // The Unit result is discarded; the call is made
                                                                            // only for its effect of completing without error.
                                                                            source.cnn.ClientFunctionCallTaskAsync<Unit>(5, 				
                   FSharpList<object>.Empty, this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Asynchronous keep-alive with both a timeout and a token handed to the connection.
        /// </summary>
        public Task<Unit> keepAliveAsync(int timeout, CancellationToken cancel) 
        {
																			var source = this.mcu;													
                                                                            return 	source.cnn.ClientFunctionCallTaskAsync<Unit>(5, 					
                                                                            FSharpList<object>.Empty, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// .Wait() blocks until the task ends and discards the Unit result; a fault or cancellation
        /// is thrown as an AggregateException, so callers catching a specific exception type must
        /// unwrap it here but not in keepAlive().
        /// </summary>
        public void keepAlive(int timeout) 
        {
																			var source = this.mcu;				                                                      
                                                                            source.cnn.ClientFunctionCallTaskAsync<Unit>(5,
                                                                            FSharpList<object>.Empty, this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), null).Wait();
        }

        /// <summary>
        /// The file name travels as raw bytes, not a string, so its encoding is decided by the
        /// caller before the call; the single-element array becomes a one-item F# list for function
        /// 49.
        /// </summary>
        public Task<byte[]> loadFileAsync(byte[] fileName, CancellationToken cancel) 
        {
																			var source = this.mcu;													
                                                                            return 	source.cnn.ClientFunctionCallTaskAsync<byte[]>(49, 				
                                                                            ListModule.OfArray(new object[]{fileName}), this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocks with GetAwaiter().GetResult(), so a failure is rethrown as the original
        /// exception; loadFile(byte[], int) uses .Result instead and wraps the same failure in an
        /// AggregateException.
        /// </summary>
        public byte[] loadFile(byte[] fileName) 
        {
																			var source = this.mcu;																								
                                                                            return 	source.cnn.ClientFunctionCallTaskAsync<byte[]>(49,
                                                                            ListModule.OfArray(new object[]{fileName}), this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Passes both a timeout and a token for function 49; the returned task is handed back
        /// unawaited.
        /// </summary>
        public Task<byte[]> loadFileAsync(byte[] fileName, int timeout, CancellationToken cancel) 
        {
																			var source = this.mcu;													
                                                                            return 	source.cnn.ClientFunctionCallTaskAsync<byte[]>(49, 
                                                                            ListModule.OfArray(new object[]{fileName}), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking byte[] load with a timeout; errors surface wrapped in an AggregateException
        /// because of .Result.
        /// </summary>
        public byte[] loadFile(byte[] fileName, int timeout) 
        {
																			var source = this.mcu;													
                                                                            return 	source.cnn.ClientFunctionCallTaskAsync<byte[]>(49, 				
                                                                            ListModule.OfArray(new object[]{fileName}), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }

        /// <summary>
        /// Same request as loadFileAsync but typed as string, so the task's result is whatever
        /// string the connection produces for this reply.
        /// </summary>
        public Task<string> loadFile_AsTextAsync(byte[] fileName, CancellationToken cancel) 
        {
																			var source = this.mcu;													
                                                                            return 	source.cnn.ClientFunctionCallTaskAsync<string>(49, 							
                                                                            ListModule.OfArray(new object[]{fileName}), this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocks on .Result without timeout or token, so it waits as long as the connection leaves
        /// the task pending.
        /// </summary>
        public string loadFile_AsText(byte[] fileName) 
        {
																			var source = this.mcu;													
                                                                            return 	source.cnn.ClientFunctionCallTaskAsync<string>(49, 			
                                                                            ListModule.OfArray(new object[]{fileName}), this.clientIdSource, this.clientIdTarget, null, null).Result;
        }

        /// <summary>
        /// Text result with both a timeout and a token passed as present options.
        /// </summary>
        public Task<string> loadFile_AsTextAsync(byte[] fileName, int timeout, CancellationToken cancel) 
        {
																			var source = this.mcu;													
                                                                            return 	source.cnn.ClientFunctionCallTaskAsync<string>(49, 	
                                                                            ListModule.OfArray(new object[]{fileName}), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking text load with a timeout only; the cancellation slot is null (None).
        /// </summary>
        public string loadFile_AsText(byte[] fileName, int timeout) 
        {
																			var source = this.mcu;													
                                                                            return 	source.cnn.ClientFunctionCallTaskAsync<string>(49, 			
                                                                            ListModule.OfArray(new object[]{fileName}), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }

        /// <summary>
        /// Two arguments are packed in the order errorNr then arg; both are byte[], so swapping
        /// them at a call site still compiles but sends a different request to function 155,
        /// because the list position is what the connection transmits.
        /// </summary>
        public Task<byte[]> ModifyTestErrStatusAsync(byte[] errorNr, byte[] arg, CancellationToken cancel) 
        {
																			var source = this.mcu;													
                                                                            return 	source.cnn.ClientFunctionCallTaskAsync<byte[]>(155, 				
                                                                            ListModule.OfArray(new object[]{errorNr, arg}), this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// GetAwaiter().GetResult() rethrows the task's exception unwrapped, in contrast to the
        /// .Result used by the timeout overload of the same name.
        /// </summary>
        public byte[] ModifyTestErrStatus(byte[] errorNr, byte[] arg) 
        {
																			var source = this.mcu;																								
                                                                            return 	source.cnn.ClientFunctionCallTaskAsync<byte[]>(155,
                                                                            ListModule.OfArray(new object[]{errorNr, arg}), this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Adds a timeout to the asynchronous byte[] form; the argument list and function number
        /// match every other ModifyTestErrStatus overload.
        /// </summary>
        public Task<byte[]> ModifyTestErrStatusAsync(byte[] errorNr, byte[] arg, int timeout, CancellationToken cancel) 
        {
																			var source = this.mcu;													
                                                                            return 	source.cnn.ClientFunctionCallTaskAsync<byte[]>(155, 
                                                                            ListModule.OfArray(new object[]{errorNr, arg}), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking form with a timeout; .Result wraps any fault in an AggregateException.
        /// </summary>
        public byte[] ModifyTestErrStatus(byte[] errorNr, byte[] arg, int timeout) 
        {
																			var source = this.mcu;													
                                                                            return 	source.cnn.ClientFunctionCallTaskAsync<byte[]>(155, 				
                                                                            ListModule.OfArray(new object[]{errorNr, arg}), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }

        /// <summary>
        /// Text-typed asynchronous form with only a cancellation token; the timeout slot is None.
        /// </summary>
        public Task<string> ModifyTestErrStatus_AsTextAsync(byte[] errorNr, byte[] arg, CancellationToken cancel) 
        {
																			var source = this.mcu;													
                                                                            return 	source.cnn.ClientFunctionCallTaskAsync<string>(155, 							
                                                                            ListModule.OfArray(new object[]{errorNr, arg}), this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking text form with neither limit, so the thread waits until the connection settles
        /// the task.
        /// </summary>
        public string ModifyTestErrStatus_AsText(byte[] errorNr, byte[] arg) 
        {
																			var source = this.mcu;													
                                                                            return 	source.cnn.ClientFunctionCallTaskAsync<string>(155, 			
                                                                            ListModule.OfArray(new object[]{errorNr, arg}), this.clientIdSource, this.clientIdTarget, null, null).Result;
        }

        /// <summary>
        /// Text-typed asynchronous form carrying both a timeout and a token.
        /// </summary>
        public Task<string> ModifyTestErrStatus_AsTextAsync(byte[] errorNr, byte[] arg, int timeout, CancellationToken cancel) 
        {
																			var source = this.mcu;													
                                                                            return 	source.cnn.ClientFunctionCallTaskAsync<string>(155, 	
                                                                            ListModule.OfArray(new object[]{errorNr, arg}), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking text form with a timeout; errors arrive wrapped by .Result.
        /// </summary>
        public string ModifyTestErrStatus_AsText(byte[] errorNr, byte[] arg, int timeout) 
        {
																			var source = this.mcu;													
                                                                            return 	source.cnn.ClientFunctionCallTaskAsync<string>(155, 			
                                                                            ListModule.OfArray(new object[]{errorNr, arg}), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }

        /// <summary>
        /// notifyNumber is boxed as a uint inside the object array, so the connection receives a
        /// UInt32 followed by the byte[] argument; changing the parameter's numeric type would
        /// change the boxed type sent to function 15.
        /// </summary>
        public Task<Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, CancellationToken cancel) 
        {
																			var source = this.mcu;													
                                                                            return 	source.cnn.ClientFunctionCallTaskAsync<Unit>(15, 					
                                                                            ListModule.OfArray(new object[]{notifyNumber, arg2}), this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocks with GetAwaiter().GetResult() and discards the Unit result, rethrowing the
        /// original exception on failure.
        /// </summary>
        public void notifyFunction(uint notifyNumber, byte[] arg2) 
        {
																			var source = this.mcu;																								
                                                                            source.cnn.ClientFunctionCallTaskAsync<Unit>(15,
                                                                            ListModule.OfArray(new object[]{notifyNumber, arg2}), this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Asynchronous notify with both a timeout and a token; the Unit result only marks
        /// completion.
        /// </summary>
        public Task<Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, int timeout, CancellationToken cancel) 
        {
																			var source = this.mcu;													
                                                                            return 	source.cnn.ClientFunctionCallTaskAsync<Unit>(15, 					
                                                                            ListModule.OfArray(new object[]{notifyNumber, arg2}), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// .Wait() blocks and discards the result; a failure is thrown as an AggregateException,
        /// unlike the unwrapped exception from notifyFunction(uint, byte[]).
        /// </summary>
        public void notifyFunction(uint notifyNumber, byte[] arg2, int timeout) 
        {
																			var source = this.mcu;				                                                      
                                                                            source.cnn.ClientFunctionCallTaskAsync<Unit>(15,
                                                                            ListModule.OfArray(new object[]{notifyNumber, arg2}), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), null).Wait();
        }

        /// <summary>
        /// Sends the single byte[] parameter to function 186 and returns the task unawaited, with
        /// only a cancellation token limiting it.
        /// </summary>
        public Task<byte[]> processFunctionTestAsync(byte[] parameter, CancellationToken cancel) 
        {
																			var source = this.mcu;													
                                                                            return 	source.cnn.ClientFunctionCallTaskAsync<byte[]>(186, 				
                                                                            ListModule.OfArray(new object[]{parameter}), this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking byte[] form; GetAwaiter().GetResult() rethrows the task's exception as is.
        /// </summary>
        public byte[] processFunctionTest(byte[] parameter) 
        {
																			var source = this.mcu;																								
                                                                            return 	source.cnn.ClientFunctionCallTaskAsync<byte[]>(186,
                                                                            ListModule.OfArray(new object[]{parameter}), this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Asynchronous byte[] form with both a timeout and a token.
        /// </summary>
        public Task<byte[]> processFunctionTestAsync(byte[] parameter, int timeout, CancellationToken cancel) 
        {
																			var source = this.mcu;													
                                                                            return 	source.cnn.ClientFunctionCallTaskAsync<byte[]>(186, 
                                                                            ListModule.OfArray(new object[]{parameter}), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking form with a timeout; .Result wraps any fault in an AggregateException.
        /// </summary>
        public byte[] processFunctionTest(byte[] parameter, int timeout) 
        {
																			var source = this.mcu;													
                                                                            return 	source.cnn.ClientFunctionCallTaskAsync<byte[]>(186, 				
                                                                            ListModule.OfArray(new object[]{parameter}), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }

        /// <summary>
        /// Text-typed asynchronous form with a token and no timeout.
        /// </summary>
        public Task<string> processFunctionTest_AsTextAsync(byte[] parameter, CancellationToken cancel) 
        {
																			var source = this.mcu;													
                                                                            return 	source.cnn.ClientFunctionCallTaskAsync<string>(186, 							
                                                                            ListModule.OfArray(new object[]{parameter}), this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocks on .Result with neither limit supplied.
        /// </summary>
        public string processFunctionTest_AsText(byte[] parameter) 
        {
																			var source = this.mcu;													
                                                                            return 	source.cnn.ClientFunctionCallTaskAsync<string>(186, 			
                                                                            ListModule.OfArray(new object[]{parameter}), this.clientIdSource, this.clientIdTarget, null, null).Result;
        }

        /// <summary>
        /// Text-typed asynchronous form with both a timeout and a token.
        /// </summary>
        public Task<string> processFunctionTest_AsTextAsync(byte[] parameter, int timeout, CancellationToken cancel) 
        {
																			var source = this.mcu;													
                                                                            return 	source.cnn.ClientFunctionCallTaskAsync<string>(186, 	
                                                                            ListModule.OfArray(new object[]{parameter}), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking text form with a timeout only.
        /// </summary>
        public string processFunctionTest_AsText(byte[] parameter, int timeout) 
        {
																			var source = this.mcu;													
                                                                            return 	source.cnn.ClientFunctionCallTaskAsync<string>(186, 			
                                                                            ListModule.OfArray(new object[]{parameter}), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }

        /// <summary>
        /// numberOfWords is passed as a byte[], not an integer, so the caller encodes the count
        /// into bytes before function 58 receives it as the single list element.
        /// </summary>
        public Task<byte[]> requestProcessFrameSpaceAsync(byte[] numberOfWords, CancellationToken cancel) 
        {
																			var source = this.mcu;													
                                                                            return 	source.cnn.ClientFunctionCallTaskAsync<byte[]>(58, 				
                                                                            ListModule.OfArray(new object[]{numberOfWords}), this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking form; GetAwaiter().GetResult() surfaces the original exception rather than an
        /// AggregateException.
        /// </summary>
        public byte[] requestProcessFrameSpace(byte[] numberOfWords) 
        {
																			var source = this.mcu;																								
                                                                            return 	source.cnn.ClientFunctionCallTaskAsync<byte[]>(58,
                                                                            ListModule.OfArray(new object[]{numberOfWords}), this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Asynchronous byte[] form with both a timeout and a token.
        /// </summary>
        public Task<byte[]> requestProcessFrameSpaceAsync(byte[] numberOfWords, int timeout, CancellationToken cancel) 
        {
																			var source = this.mcu;													
                                                                            return 	source.cnn.ClientFunctionCallTaskAsync<byte[]>(58, 
                                                                            ListModule.OfArray(new object[]{numberOfWords}), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking form with a timeout; errors are wrapped by .Result.
        /// </summary>
        public byte[] requestProcessFrameSpace(byte[] numberOfWords, int timeout) 
        {
																			var source = this.mcu;													
                                                                            return 	source.cnn.ClientFunctionCallTaskAsync<byte[]>(58, 				
                                                                            ListModule.OfArray(new object[]{numberOfWords}), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }

        /// <summary>
        /// Text-typed asynchronous form with only a cancellation token; it shares function number
        /// 58 with the byte[] overloads.
        /// </summary>
        public Task<string> requestProcessFrameSpace_AsTextAsync(byte[] numberOfWords, CancellationToken cancel) 
        {
																			var source = this.mcu;													
                                                                            return 	source.cnn.ClientFunctionCallTaskAsync<string>(58, 							
                                                                            ListModule.OfArray(new object[]{numberOfWords}), this.clientIdSource, this.clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocks on .Result without timeout or token, so it returns only once the connection
        /// completes or faults the task.
        /// </summary>
        public string requestProcessFrameSpace_AsText(byte[] numberOfWords) 
        {
																			var source = this.mcu;													
                                                                            return 	source.cnn.ClientFunctionCallTaskAsync<string>(58, 			
                                                                            ListModule.OfArray(new object[]{numberOfWords}), this.clientIdSource, this.clientIdTarget, null, null).Result;
        }

	}
}
