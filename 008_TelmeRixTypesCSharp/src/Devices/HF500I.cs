using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace TelmeRixTypesCSharp.Devices
{
    using ZenroTra;
    /// <summary>
    /// represents a device of the class HF500I(IO_CALLER) 
    /// mcu represents the associated telmerix node 
    /// 
    /// the following calls are provided for the HF500I class 
    /// 
    /// -echo - gets an echo of the string provided 
    /// -getDeviceIDData
    /// -getDiagnoseData
    /// -getErrorNumberFts
    /// -getProcSysVar
    /// -identifier - returns the device information for the device
    /// -keepAlive
    /// -notifyFunction- notify a device of a system change
    /// -route
    /// -setDeviceDetails - set the current position of mrc as int16 value(0.1mm)
    /// -setDeviceIDData
    /// -setDeviceIDData_withWriteProtection
    /// -setTag - set the value of a data parameter to the node arg1 = tag number to set, arg2 value 
    /// 
    /// </summary>
    [System.Serializable]
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.ObjectType)]
    public class HF500I : IDisposable
    {
        /// <summary>
        /// Stays null until it is assigned. Both the mcu and connection properties read it, and
        /// connection dereferences it on every call. Any call made before assignment therefore
        /// throws NullReferenceException instead of reaching the device.
        /// </summary>
        internal Steuerungseinheit_MCU controlUnit = null;
        /// <summary>
        /// Passed as the target id on every call, always directly after sourceClientId. Both are
        /// int, so swapping the two compiles without complaint. Stays 0 until assigned.
        /// </summary>
        internal int targetClientId = 0;
        /// <summary>
        /// Passed as the source id ahead of targetClientId on every call below, and left at 0
        /// unless assigned.
        /// </summary>
        internal int sourceClientId = 0;

        public HF500I(Steuerungseinheit_MCU mcu, int clientIdTarget, int clientIdSource)
        {
            controlUnit = mcu;
            targetClientId = clientIdTarget;
            sourceClientId = clientIdSource;
        }

        /// <summary>
        /// the mcu+HF500I object 
        /// </summary>
        public Steuerungseinheit_MCU mcu { get { return controlUnit; } }
        /// <summary>
        /// the connection to the telmerix
        /// </summary>
        public ITelmeRixClientCommunicationCS connection { get { return controlUnit.Connection; } }

        /// <summary>
        /// the id of the client as provided to the communication object - client id, object, device 
        /// client id  
        /// </summary>
        public int clientIdSource { get { return sourceClientId; } }

        /// <summary>
        /// the target id of the client as provided to the communication object - server id, object, device 
        /// client id  
        /// </summary>
        public int clientIdTarget { get { return targetClientId; } }

            /// <summary>
        /// echo - gets an echo of the string provided 
        /// 
        /// test function for HF500I echo
        /// arg1 - string to echo
        /// 
        /// </summary>
        /// <param name="echoString"></param>
        /// <param name="cancel"></param>
        public Task<byte[]> echoAsync(byte[] echoString, CancellationToken cancel)
        {
            // Call 14 with a single argument, the byte array as given. Nothing here checks it, so
            // a null array goes into the list as a null element. The null timeout is the F# None,
            // so no timeout is passed from here.
            return connection.ClientFunctionCallTaskAsync<byte[]>(14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), sourceClientId, targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// echo - gets an echo of the string provided 
        /// 
        /// test function for HF500I echo
        /// arg1 - string to echo 
        /// 
        /// </summary>
        /// <param name="echoString"></param>
        public byte[] echo(byte[] echoString)
        {
            // GetAwaiter().GetResult() rethrows the task's exception unwrapped. Neither timeout
            // nor token is passed, so this blocks for as long as the task runs.
            return connection.ClientFunctionCallTaskAsync<byte[]>(14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), sourceClientId, targetClientId, null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// echo - gets an echo of the string provided 
        /// 
        /// test function for HF500I echo
        /// arg1 - string to echo 
        /// 
        /// </summary>
        /// <param name="echoString"></param>
        /// <param name="timeout"></param>
        /// <param name="cancel"></param>
        public Task<byte[]> echoAsync(byte[] echoString, int timeout, CancellationToken cancel)
        {
            // Timeout and token are both wrapped in Some. A default CancellationToken still counts
            // as Some and is not treated as absent.
            return connection.ClientFunctionCallTaskAsync<byte[]>(14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), sourceClientId, targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// echo - gets an echo of the string provided 
        /// 
        /// test function for HF500I echo
        /// arg1 - string to echo 
        /// 
        /// </summary>
        /// <param name="echoString"></param>
        /// <param name="timeout"></param>
        public byte[] echo(byte[] echoString, int timeout)
        {
            // .Result blocks and, on failure, throws AggregateException around the real cause.
            // echo(byte[]) instead uses GetAwaiter().GetResult(), which throws the cause itself,
            // so a catch written for one overload does not fit the other.
            return connection.ClientFunctionCallTaskAsync<byte[]>(14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), sourceClientId, targetClientId, FSharpOption<int>.Some(timeout), null).Result;
        }/// <summary>
         /// echo - gets an echo of the string provided 
         /// 
         /// test function for HF500I echo
         /// arg1 - string to echo 
         /// 
         /// </summary>
         /// <param name="echoString"></param>
         /// <param name="cancel"></param>
        public Task<String> echo_AsTextAsync(byte[] echoString, CancellationToken cancel)
        {
            // Uses the same call number 14 as the byte form; only the type argument changes to
            // string. Turning the reply into text is left to ClientFunctionCallTaskAsync.
            return connection.ClientFunctionCallTaskAsync<string>(14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), sourceClientId, targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// echo - gets an echo of the string provided 
        /// 
        /// test function for HF500I echo
        /// arg1 - string to echo 
        /// 
        /// </summary>
        /// <param name="echoString"></param>
        public string echo_AsText(byte[] echoString)
        {
            // Blocks with .Result and passes neither timeout nor token, so the caller has no way
            // to stop the wait from here. Failures arrive as AggregateException.
            return connection.ClientFunctionCallTaskAsync<string>(14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), sourceClientId, targetClientId, null, null).Result;
        }
        /// <summary>
        /// echo - gets an echo of the string provided 
        /// 
        /// test function for HF500I echo
        /// arg1 - string to echo 
        /// 
        /// </summary>
        /// <param name="echoString"></param>
        /// <param name="timeout"></param>
        /// <param name="cancel"></param>
        public Task<String> echo_AsTextAsync(byte[] echoString, int timeout, CancellationToken cancel)
        {
            // Text form with both options set: the timeout and the token each go as Some.
            return connection.ClientFunctionCallTaskAsync<string>(14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), sourceClientId, targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// echo - gets an echo of the string provided 
        /// 
        /// test function for HF500I echo
        /// arg1 - string to echo 
        /// 
        /// </summary>
        /// <param name="echoString"></param>
        /// <param name="timeout"></param>
        public string echo_AsText(byte[] echoString, int timeout)
        {
            // Passes the timeout but leaves the token as None. A failure surfaces through .Result
            // as AggregateException.
            return connection.ClientFunctionCallTaskAsync<string>(14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), sourceClientId, targetClientId, FSharpOption<int>.Some(timeout), null).Result;
        }
        /// <summary>
        /// getDeviceIDData - gets device ID data 
        /// 
        /// function to get device specific id data
        /// Call Number 117
        /// 
        /// arg1 - Comfy Number as Int32
        /// </summary>
        /// <param name="cfmNr"></param>
        /// <param name="cancel"></param>
        public Task<byte[]> getDeviceIDDataAsync(uint cfmNr, CancellationToken cancel)
        {
            // Call 117. cfmNr is boxed as a uint, so the runtime type the connection receives
            // follows this parameter's type; changing it to int changes what is handed over.
            return connection.ClientFunctionCallTaskAsync<byte[]>(117, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Empty), sourceClientId, targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// getDeviceIDData - gets device ID data 
        /// 
        /// function to get device specific id data
        /// Call Number 117
        /// 
        /// arg1 - Comfy Number as Int32
        /// </summary>
        /// <param name="cfmNr"></param>
        public byte[] getDeviceIDData(uint cfmNr)
        {
            // GetAwaiter().GetResult() gives the unwrapped exception, and no timeout or token is
            // passed.
            return connection.ClientFunctionCallTaskAsync<byte[]>(117, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Empty), sourceClientId, targetClientId, null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// getDeviceIDData - gets device ID data 
        /// 
        /// function to get device specific id data
        /// Call Number 117
        /// 
        /// arg1 - Comfy Number as Int32
        /// </summary>
        /// <param name="cfmNr"></param>
        /// <param name="timeout"></param>
        /// <param name="cancel"></param>
        public Task<byte[]> getDeviceIDDataAsync(uint cfmNr, int timeout, CancellationToken cancel)
        {
            // Call 117 with the uint cfmNr and both timeout and token set.
            return connection.ClientFunctionCallTaskAsync<byte[]>(117, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Empty), sourceClientId, targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// getDeviceIDData - gets device ID data 
        /// 
        /// function to get device specific id data
        /// Call Number 117
        /// 
        /// arg1 - Comfy Number as Int32
        /// </summary>
        /// <param name="cfmNr"></param>
        /// <param name="timeout"></param>
        public byte[] getDeviceIDData(uint cfmNr, int timeout)
        {
            // Blocks with .Result, so failures come wrapped in AggregateException, unlike
            // getDeviceIDData(uint).
            return connection.ClientFunctionCallTaskAsync<byte[]>(117, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Empty), sourceClientId, targetClientId, FSharpOption<int>.Some(timeout), null).Result;
        }/// <summary>
         /// getDeviceIDData - gets device ID data 
         /// 
         /// function to get device specific id data
         /// Call Number 117
         /// 
         /// arg1 - Comfy Number as Int32
         /// </summary>
         /// <param name="cfmNr"></param>
         /// <param name="cancel"></param>
        public Task<String> getDeviceIDData_AsTextAsync(uint cfmNr, CancellationToken cancel)
        {
            // Same call 117 with the same boxed uint argument; only the requested result type is
            // string.
            return connection.ClientFunctionCallTaskAsync<string>(117, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Empty), sourceClientId, targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// getDeviceIDData - gets device ID data 
        /// 
        /// function to get device specific id data
        /// Call Number 117
        /// 
        /// arg1 - Comfy Number as Int32
        /// </summary>
        /// <param name="cfmNr"></param>
        public string getDeviceIDData_AsText(uint cfmNr)
        {
            // Blocks with .Result and passes no timeout or token. Failures are wrapped in
            // AggregateException.
            return connection.ClientFunctionCallTaskAsync<string>(117, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Empty), sourceClientId, targetClientId, null, null).Result;
        }
        /// <summary>
        /// getDeviceIDData - gets device ID data 
        /// 
        /// function to get device specific id data
        /// Call Number 117
        /// 
        /// arg1 - Comfy Number as Int32
        /// </summary>
        /// <param name="cfmNr"></param>
        /// <param name="timeout"></param>
        /// <param name="cancel"></param>
        public Task<String> getDeviceIDData_AsTextAsync(uint cfmNr, int timeout, CancellationToken cancel)
        {
            // Text form of call 117 with both options set.
            return connection.ClientFunctionCallTaskAsync<string>(117, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Empty), sourceClientId, targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// getDeviceIDData - gets device ID data 
        /// 
        /// function to get device specific id data
        /// Call Number 117
        /// 
        /// arg1 - Comfy Number as Int32
        /// </summary>
        /// <param name="cfmNr"></param>
        /// <param name="timeout"></param>
        public string getDeviceIDData_AsText(uint cfmNr, int timeout)
        {
            // Timeout given but no token; errors come back as AggregateException through .Result.
            return connection.ClientFunctionCallTaskAsync<string>(117, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Empty), sourceClientId, targetClientId, FSharpOption<int>.Some(timeout), null).Result;
        }
        /// <summary>
        /// getDiagnoseData - gets diagnose data 
        /// 
        /// Diagnose data of MRC controller through device object
        /// Call Number 121
        /// 
        /// Arg1 = DiagnosType, 2=Boolean/Bit dignose, 3=Byte/Char, 4=Word/Int16, 5=Dword/Int32, 8=Float/Single
        /// </summary>
        /// <param name="diagnoseType"></param>
        /// <param name="cancel"></param>
        public Task<byte[]> getDiagnoseDataAsync(uint diagnoseType, CancellationToken cancel)
        {
            // Call 121. Any uint is forwarded, including values outside the 2, 3, 4, 5 and 8
            // listed above, since nothing here validates diagnoseType.
            return connection.ClientFunctionCallTaskAsync<byte[]>(121, FSharpList<object>.Cons(diagnoseType, FSharpList<object>.Empty), sourceClientId, targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// getDiagnoseData - gets diagnose data 
        /// 
        /// Diagnose data of MRC controller through device object
        /// Call Number 121
        /// 
        /// Arg1 = DiagnosType, 2=Boolean/Bit dignose, 3=Byte/Char, 4=Word/Int16, 5=Dword/Int32, 8=Float/Single
        /// </summary>
        /// <param name="diagnoseType"></param>
        public byte[] getDiagnoseData(uint diagnoseType)
        {
            // GetAwaiter().GetResult(), so exceptions come back unwrapped; no timeout or token.
            return connection.ClientFunctionCallTaskAsync<byte[]>(121, FSharpList<object>.Cons(diagnoseType, FSharpList<object>.Empty), sourceClientId, targetClientId, null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// getDiagnoseData - gets diagnose data 
        /// 
        /// Diagnose data of MRC controller through device object
        /// Call Number 121
        /// 
        /// Arg1 = DiagnosType, 2=Boolean/Bit dignose, 3=Byte/Char, 4=Word/Int16, 5=Dword/Int32, 8=Float/Single
        /// </summary>
        /// <param name="diagnoseType"></param>
        /// <param name="timeout"></param>
        /// <param name="cancel"></param>
        public Task<byte[]> getDiagnoseDataAsync(uint diagnoseType, int timeout, CancellationToken cancel)
        {
            // Call 121 with diagnoseType boxed as uint and both options set.
            return connection.ClientFunctionCallTaskAsync<byte[]>(121, FSharpList<object>.Cons(diagnoseType, FSharpList<object>.Empty), sourceClientId, targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// getDiagnoseData - gets diagnose data 
        /// 
        /// Diagnose data of MRC controller through device object
        /// Call Number 121
        /// 
        /// Arg1 = DiagnosType, 2=Boolean/Bit dignose, 3=Byte/Char, 4=Word/Int16, 5=Dword/Int32, 8=Float/Single
        /// </summary>
        /// <param name="diagnoseType"></param>
        /// <param name="timeout"></param>
        public byte[] getDiagnoseData(uint diagnoseType, int timeout)
        {
            // .Result wraps failures in AggregateException, unlike the overload without a timeout.
            return connection.ClientFunctionCallTaskAsync<byte[]>(121, FSharpList<object>.Cons(diagnoseType, FSharpList<object>.Empty), sourceClientId, targetClientId, FSharpOption<int>.Some(timeout), null).Result;
        }/// <summary>
         /// getDiagnoseData - gets diagnose data 
         /// 
         /// Diagnose data of MRC controller through device object
         /// Call Number 121
         /// 
         /// Arg1 = DiagnosType, 2=Boolean/Bit dignose, 3=Byte/Char, 4=Word/Int16, 5=Dword/Int32, 8=Float/Single
         /// </summary>
         /// <param name="diagnoseType"></param>
         /// <param name="cancel"></param>
        public Task<String> getDiagnoseData_AsTextAsync(uint diagnoseType, CancellationToken cancel)
        {
            // Same call and argument as the byte form; the reply is requested as string.
            return connection.ClientFunctionCallTaskAsync<string>(121, FSharpList<object>.Cons(diagnoseType, FSharpList<object>.Empty), sourceClientId, targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// getDiagnoseData - gets diagnose data 
        /// 
        /// Diagnose data of MRC controller through device object
        /// Call Number 121
        /// 
        /// Arg1 = DiagnosType, 2=Boolean/Bit dignose, 3=Byte/Char, 4=Word/Int16, 5=Dword/Int32, 8=Float/Single
        /// </summary>
        /// <param name="diagnoseType"></param>
        public string getDiagnoseData_AsText(uint diagnoseType)
        {
            // Blocks with .Result and passes no timeout or token.
            return connection.ClientFunctionCallTaskAsync<string>(121, FSharpList<object>.Cons(diagnoseType, FSharpList<object>.Empty), sourceClientId, targetClientId, null, null).Result;
        }
        /// <summary>
        /// getDiagnoseData - gets diagnose data 
        /// 
        /// Diagnose data of MRC controller through device object
        /// Call Number 121
        /// 
        /// Arg1 = DiagnosType, 2=Boolean/Bit dignose, 3=Byte/Char, 4=Word/Int16, 5=Dword/Int32, 8=Float/Single
        /// </summary>
        /// <param name="diagnoseType"></param>
        /// <param name="timeout"></param>
        /// <param name="cancel"></param>
        public Task<String> getDiagnoseData_AsTextAsync(uint diagnoseType, int timeout, CancellationToken cancel)
        {
            // Text form of call 121 with timeout and token.
            return connection.ClientFunctionCallTaskAsync<string>(121, FSharpList<object>.Cons(diagnoseType, FSharpList<object>.Empty), sourceClientId, targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// getDiagnoseData - gets diagnose data 
        /// 
        /// Diagnose data of MRC controller through device object
        /// Call Number 121
        /// 
        /// Arg1 = DiagnosType, 2=Boolean/Bit dignose, 3=Byte/Char, 4=Word/Int16, 5=Dword/Int32, 8=Float/Single
        /// </summary>
        /// <param name="diagnoseType"></param>
        /// <param name="timeout"></param>
        public string getDiagnoseData_AsText(uint diagnoseType, int timeout)
        {
            // Timeout only; a failure surfaces as AggregateException.
            return connection.ClientFunctionCallTaskAsync<string>(121, FSharpList<object>.Cons(diagnoseType, FSharpList<object>.Empty), sourceClientId, targetClientId, FSharpOption<int>.Some(timeout), null).Result;
        }
        /// <summary>
        /// getErrorNumberFts - gets the error number for a freestanding crane 
        /// 
        /// 
        /// Get falut bits for FTS
        /// Call 30
        /// 
        /// Arg1 = UINT32 to control what error class to read from, 0 is default
        /// </summary>
        /// <param name="cancel"></param>
        public Task<byte[]> getErrorNumberFtsAsync(uint control, CancellationToken cancel)
        {
            // Call 30. control is forwarded exactly as given and no default is substituted, so the
            // caller must pass 0 to get the class the summary names as default.
            return connection.ClientFunctionCallTaskAsync<byte[]>(30, FSharpList<object>.Cons(control, FSharpList<object>.Empty), sourceClientId, targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// getErrorNumberFts - gets the error number for a freestanding crane 
        /// 
        /// 
        /// Get falut bits for FTS
        /// Call 30
        /// 
        /// Arg1 = UINT32 to control what error class to read from, 0 is default
        /// </summary>
        public byte[] getErrorNumberFts(uint control)
        {
            // GetAwaiter().GetResult() gives unwrapped exceptions; no timeout or token.
            return connection.ClientFunctionCallTaskAsync<byte[]>(30, FSharpList<object>.Cons(control, FSharpList<object>.Empty), sourceClientId, targetClientId, null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// getErrorNumberFts - gets the error number for a freestanding crane 
        /// 
        /// 
        /// Get falut bits for FTS
        /// Call 30
        /// 
        /// Arg1 = UINT32 to control what error class to read from, 0 is default
        /// </summary>
        /// <param name="timeout"></param>
        /// <param name="cancel"></param>
        public Task<byte[]> getErrorNumberFtsAsync(uint control, int timeout, CancellationToken cancel)
        {
            // Call 30 with the uint control and both options set.
            return connection.ClientFunctionCallTaskAsync<byte[]>(30, FSharpList<object>.Cons(control, FSharpList<object>.Empty), sourceClientId, targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// getErrorNumberFts - gets the error number for a freestanding crane 
        /// 
        /// 
        /// Get falut bits for FTS
        /// Call 30
        /// 
        /// Arg1 = UINT32 to control what error class to read from, 0 is default
        /// </summary>
        /// <param name="timeout"></param>
        public byte[] getErrorNumberFts(uint control, int timeout)
        {
            // .Result wraps any failure in AggregateException.
            return connection.ClientFunctionCallTaskAsync<byte[]>(30, FSharpList<object>.Cons(control, FSharpList<object>.Empty), sourceClientId, targetClientId, FSharpOption<int>.Some(timeout), null).Result;
        }/// <summary>
         /// getErrorNumberFts - gets the error number for a freestanding crane 
         /// 
         /// 
         /// Get falut bits for FTS
         /// Call 30
         /// 
         /// Arg1 = UINT32 to control what error class to read from, 0 is default
         /// </summary>
         /// <param name="cancel"></param>
        public Task<String> getErrorNumberFts_AsTextAsync(uint control, CancellationToken cancel)
        {
            // Same call 30 and argument; only the result type is string.
            return connection.ClientFunctionCallTaskAsync<string>(30, FSharpList<object>.Cons(control, FSharpList<object>.Empty), sourceClientId, targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// getErrorNumberFts - gets the error number for a freestanding crane 
        /// 
        /// 
        /// Get falut bits for FTS
        /// Call 30
        /// 
        /// Arg1 = UINT32 to control what error class to read from, 0 is default
        /// </summary>
        public string getErrorNumberFts_AsText(uint control)
        {
            // Blocks with .Result, with no timeout or token passed.
            return connection.ClientFunctionCallTaskAsync<string>(30, FSharpList<object>.Cons(control, FSharpList<object>.Empty), sourceClientId, targetClientId, null, null).Result;
        }
        /// <summary>
        /// getErrorNumberFts - gets the error number for a freestanding crane 
        /// 
        /// 
        /// Get falut bits for FTS
        /// Call 30
        /// 
        /// Arg1 = UINT32 to control what error class to read from, 0 is default
        /// </summary>
        /// <param name="timeout"></param>
        /// <param name="cancel"></param>
        public Task<String> getErrorNumberFts_AsTextAsync(uint control, int timeout, CancellationToken cancel)
        {
            // Text form with both timeout and token.
            return connection.ClientFunctionCallTaskAsync<string>(30, FSharpList<object>.Cons(control, FSharpList<object>.Empty), sourceClientId, targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// getErrorNumberFts - gets the error number for a freestanding crane 
        /// 
        /// 
        /// Get falut bits for FTS
        /// Call 30
        /// 
        /// Arg1 = UINT32 to control what error class to read from, 0 is default
        /// </summary>
        /// <param name="timeout"></param>
        public string getErrorNumberFts_AsText(uint control, int timeout)
        {
            // Timeout without token; errors arrive wrapped by .Result.
            return connection.ClientFunctionCallTaskAsync<string>(30, FSharpList<object>.Cons(control, FSharpList<object>.Empty), sourceClientId, targetClientId, FSharpOption<int>.Some(timeout), null).Result;
        }
            /// <summary>
        /// getProcSysVar - gets procSysVar value 
        /// 
        /// function to read a procsys value
        /// Class HF500I read procsysvar call number 16
        /// 
        /// arg1 
        /// 
        /// 1 Token DCObject 
        /// 2 Token name 
        /// 3 Get value;set value (ignored) 
        /// 
        /// eg nd(2,target-id32,transport-index8,text16,query-read8) 
        /// 
        /// </summary>
        /// <param name="datacontrol"></param>
        /// <param name="cancel"></param>
        public Task<byte[]> getProcSysVarAsync(byte[] datacontrol, CancellationToken cancel)
        {
            // Call 16. datacontrol is passed as one opaque byte array, so the token layout listed
            // above must already be encoded in it; nothing here builds or checks it.
            return connection.ClientFunctionCallTaskAsync<byte[]>(16, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), sourceClientId, targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// getProcSysVar - gets procSysVar value 
        /// 
        /// function to read a procsys value
        /// Class HF500I read procsysvar call number 16
        /// 
        /// arg1 
        /// 
        /// 1 Token DCObject 
        /// 2 Token name 
        /// 3 Get value;set value (ignored) 
        /// 
        /// eg nd(2,target-id32,transport-index8,text16,query-read8) 
        /// 
        /// </summary>
        /// <param name="datacontrol"></param>
        public byte[] getProcSysVar(byte[] datacontrol)
        {
            // GetAwaiter().GetResult() rethrows unwrapped; no timeout or token.
            return connection.ClientFunctionCallTaskAsync<byte[]>(16, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), sourceClientId, targetClientId, null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// getProcSysVar - gets procSysVar value 
        /// 
        /// function to read a procsys value
        /// Class HF500I read procsysvar call number 16
        /// 
        /// arg1 
        /// 
        /// 1 Token DCObject 
        /// 2 Token name 
        /// 3 Get value;set value (ignored) 
        /// 
        /// eg nd(2,target-id32,transport-index8,text16,query-read8) 
        /// 
        /// </summary>
        /// <param name="datacontrol"></param>
        /// <param name="timeout"></param>
        /// <param name="cancel"></param>
        public Task<byte[]> getProcSysVarAsync(byte[] datacontrol, int timeout, CancellationToken cancel)
        {
            // Call 16 with the raw array and both options set.
            return connection.ClientFunctionCallTaskAsync<byte[]>(16, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), sourceClientId, targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// getProcSysVar - gets procSysVar value 
        /// 
        /// function to read a procsys value
        /// Class HF500I read procsysvar call number 16
        /// 
        /// arg1 
        /// 
        /// 1 Token DCObject 
        /// 2 Token name 
        /// 3 Get value;set value (ignored) 
        /// 
        /// eg nd(2,target-id32,transport-index8,text16,query-read8) 
        /// 
        /// </summary>
        /// <param name="datacontrol"></param>
        /// <param name="timeout"></param>
        public byte[] getProcSysVar(byte[] datacontrol, int timeout)
        {
            // .Result wraps failures in AggregateException.
            return connection.ClientFunctionCallTaskAsync<byte[]>(16, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), sourceClientId, targetClientId, FSharpOption<int>.Some(timeout), null).Result;
        }/// <summary>
         /// getProcSysVar - gets procSysVar value 
         /// 
         /// function to read a procsys value
         /// Class HF500I read procsysvar call number 16
         /// 
         /// arg1 
         /// 
         /// 1 Token DCObject 
         /// 2 Token name 
         /// 3 Get value;set value (ignored) 
         /// 
         /// eg nd(2,target-id32,transport-index8,text16,query-read8) 
         /// 
         /// </summary>
         /// <param name="datacontrol"></param>
         /// <param name="cancel"></param>
        public Task<String> getProcSysVar_AsTextAsync(byte[] datacontrol, CancellationToken cancel)
        {
            // Same call 16 and array; the reply is requested as string.
            return connection.ClientFunctionCallTaskAsync<string>(16, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), sourceClientId, targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// getProcSysVar - gets procSysVar value 
        /// 
        /// function to read a procsys value
        /// Class HF500I read procsysvar call number 16
        /// 
        /// arg1 
        /// 
        /// 1 Token DCObject 
        /// 2 Token name 
        /// 3 Get value;set value (ignored) 
        /// 
        /// eg nd(2,target-id32,transport-index8,text16,query-read8) 
        /// 
        /// </summary>
        /// <param name="datacontrol"></param>
        public string getProcSysVar_AsText(byte[] datacontrol)
        {
            // Blocks with .Result and passes no timeout or token.
            return connection.ClientFunctionCallTaskAsync<string>(16, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), sourceClientId, targetClientId, null, null).Result;
        }
        /// <summary>
        /// getProcSysVar - gets procSysVar value 
        /// 
        /// function to read a procsys value
        /// Class HF500I read procsysvar call number 16
        /// 
        /// arg1 
        /// 
        /// 1 Token DCObject 
        /// 2 Token name 
        /// 3 Get value;set value (ignored) 
        /// 
        /// eg nd(2,target-id32,transport-index8,text16,query-read8) 
        /// 
        /// </summary>
        /// <param name="datacontrol"></param>
        /// <param name="timeout"></param>
        /// <param name="cancel"></param>
        public Task<String> getProcSysVar_AsTextAsync(byte[] datacontrol, int timeout, CancellationToken cancel)
        {
            // Text form of call 16 with timeout and token.
            return connection.ClientFunctionCallTaskAsync<string>(16, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), sourceClientId, targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// getProcSysVar - gets procSysVar value 
        /// 
        /// function to read a procsys value
        /// Class HF500I read procsysvar call number 16
        /// 
        /// arg1 
        /// 
        /// 1 Token DCObject 
        /// 2 Token name 
        /// 3 Get value;set value (ignored) 
        /// 
        /// eg nd(2,target-id32,transport-index8,text16,query-read8) 
        /// 
        /// </summary>
        /// <param name="datacontrol"></param>
        /// <param name="timeout"></param>
        public string getProcSysVar_AsText(byte[] datacontrol, int timeout)
        {
            // Timeout only; failures are wrapped by .Result.
            return connection.ClientFunctionCallTaskAsync<string>(16, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), sourceClientId, targetClientId, FSharpOption<int>.Some(timeout), null).Result;
        }
            /// <summary>
        /// identifier - returns the device information for the device 
        /// 
        /// Performs identifier call
        /// arg1 is the id ending with 255  , ie to get Type and Description 02FF or 04FF 
        /// client id server
        /// </summary>
        /// <param name="id"></param>
        /// <param name="cancel"></param>
        public Task<byte[]> identifierAsync(byte[] id, CancellationToken cancel)
        {
            // Call 4. id is passed whole, so the trailing 255 the summary asks for must already be
            // the last byte; nothing here appends or checks it.
            return connection.ClientFunctionCallTaskAsync<byte[]>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), sourceClientId, targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// identifier - returns the device information for the device 
        /// 
        /// Performs identifier call
        /// arg1 is the id ending with 255  , ie to get Type and Description 02FF or 04FF 
        /// client id server
        /// </summary>
        /// <param name="id"></param>
        public byte[] identifier(byte[] id)
        {
            // GetAwaiter().GetResult() gives unwrapped exceptions, and no timeout or token is
            // passed.
            return connection.ClientFunctionCallTaskAsync<byte[]>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), sourceClientId, targetClientId, null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// identifier - returns the device information for the device 
        /// 
        /// Performs identifier call
        /// arg1 is the id ending with 255  , ie to get Type and Description 02FF or 04FF 
        /// client id server
        /// </summary>
        /// <param name="id"></param>
        /// <param name="timeout"></param>
        /// <param name="cancel"></param>
        public Task<byte[]> identifierAsync(byte[] id, int timeout, CancellationToken cancel)
        {
            // Call 4 with both timeout and token.
            return connection.ClientFunctionCallTaskAsync<byte[]>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), sourceClientId, targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// identifier - returns the device information for the device 
        /// 
        /// Performs identifier call
        /// arg1 is the id ending with 255  , ie to get Type and Description 02FF or 04FF 
        /// client id server
        /// </summary>
        /// <param name="id"></param>
        /// <param name="timeout"></param>
        public byte[] identifier(byte[] id, int timeout)
        {
            // .Result wraps any failure in AggregateException.
            return connection.ClientFunctionCallTaskAsync<byte[]>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), sourceClientId, targetClientId, FSharpOption<int>.Some(timeout), null).Result;
        }/// <summary>
         /// identifier - returns the device information for the device 
         /// 
         /// Performs identifier call
         /// arg1 is the id ending with 255  , ie to get Type and Description 02FF or 04FF 
         /// client id server
         /// </summary>
         /// <param name="id"></param>
         /// <param name="cancel"></param>
        public Task<String> identifier_AsTextAsync(byte[] id, CancellationToken cancel)
        {
            // Same call 4 and id; the reply is requested as string.
            return connection.ClientFunctionCallTaskAsync<string>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), sourceClientId, targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// identifier - returns the device information for the device 
        /// 
        /// Performs identifier call
        /// arg1 is the id ending with 255  , ie to get Type and Description 02FF or 04FF 
        /// client id server
        /// </summary>
        /// <param name="id"></param>
        public string identifier_AsText(byte[] id)
        {
            // Blocks with .Result and passes no timeout or token.
            return connection.ClientFunctionCallTaskAsync<string>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), sourceClientId, targetClientId, null, null).Result;
        }
        /// <summary>
        /// identifier - returns the device information for the device 
        /// 
        /// Performs identifier call
        /// arg1 is the id ending with 255  , ie to get Type and Description 02FF or 04FF 
        /// client id server
        /// </summary>
        /// <param name="id"></param>
        /// <param name="timeout"></param>
        /// <param name="cancel"></param>
        public Task<String> identifier_AsTextAsync(byte[] id, int timeout, CancellationToken cancel)
        {
            // Text form of call 4 with both options.
            return connection.ClientFunctionCallTaskAsync<string>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), sourceClientId, targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// identifier - returns the device information for the device 
        /// 
        /// Performs identifier call
        /// arg1 is the id ending with 255  , ie to get Type and Description 02FF or 04FF 
        /// client id server
        /// </summary>
        /// <param name="id"></param>
        /// <param name="timeout"></param>
        public string identifier_AsText(byte[] id, int timeout)
        {
            // Timeout only; errors come wrapped by .Result.
            return connection.ClientFunctionCallTaskAsync<string>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), sourceClientId, targetClientId, FSharpOption<int>.Some(timeout), null).Result;
        }
            /// <summary>
        /// keepAlive 
        /// 
        /// service to support keep alive
        /// </summary>
        /// <param name="cancel"></param>
        public Task<Unit> keepAliveAsync(CancellationToken cancel)
        {
            // Call 5 with an empty list, so no arguments are sent at all. The reply is typed Unit,
            // so no payload comes back.
            return connection.ClientFunctionCallTaskAsync<Unit>(5, FSharpList<object>.Empty, sourceClientId, targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// keepAlive 
        /// 
        /// service to support keep alive
        /// </summary>
        public void keepAlive()
        {
            // The Unit result is discarded. GetAwaiter().GetResult() still surfaces a failure,
            // unwrapped.
            connection.ClientFunctionCallTaskAsync<Unit>(5, FSharpList<object>.Empty, sourceClientId, targetClientId, null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// keepAlive 
        /// 
        /// service to support keep alive
        /// </summary>
        /// <param name="timeout"></param>
        /// <param name="cancel"></param>
        public Task<Unit> keepAliveAsync(int timeout, CancellationToken cancel)
        {
            // Call 5 with no arguments, timeout and token both set.
            return connection.ClientFunctionCallTaskAsync<Unit>(5, FSharpList<object>.Empty, sourceClientId, targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// keepAlive 
        /// 
        /// service to support keep alive
        /// </summary>
        /// <param name="timeout"></param>
        public void keepAlive(int timeout)
        {
            // .Wait() wraps failures in AggregateException, unlike keepAlive().
            connection.ClientFunctionCallTaskAsync<Unit>(5, FSharpList<object>.Empty, sourceClientId, targetClientId, FSharpOption<int>.Some(timeout), null).Wait();
        }
            /// <summary>
        /// notifyFunction- notify a device of a system change 
        /// 
        /// send notification of device notification to a node 
        /// 
        /// arg 1 - the notify number see - mrc hf500i objects
        /// object 5 device 1 is for doors, args is true or false. 
        /// Called on ingoing change of area, done at station, racks in loadstation range 
        /// Telmerix Datatypes:         N2= int32, X= bit32= Uint32
        /// 
        /// notifyNumbers and the associated arguments 
        /// 
        /// 2:(N1=0); //Reseve Pos OK
        /// 3:(N1=0); //Control Signal On
        /// 4:(N1=0,N2=pos); //Set Top1 ok (not connected)
        /// 5:(N1=0,N2=pos); //Set Top2 ok(not connected)
        /// 6:(N1=0,N2=pos) //Target Reached Hs
        /// 7:(N1=0,N2=pos); //Target Reached Top1
        /// 8:(N1=0,N2=pos); //Target Reached 
        /// 9:(N1=0,N2=pos); //Target Reached Soft
        /// 10:(N1=0,N2=pos) //Target Reached Top2
        /// 
        /// 14:(N1=0,N2=val) //Home  pos change observed with value
        /// 
        /// 17:(N1=0,N2=pos) //Last Target pos (that is/was current)
        /// 18:(N1=0,N2=top) //Top1 pos changed (and begin observed, until ??)
        /// 19:(N1=0,N2=top) //Top2 pos changed
        /// 20:(N1=0,N2=top) //Top3 pos changed  (not connected)
        /// 21:(N1=0,N2=top) //Top4 pos changed (not connected)
        /// 22:(N1=0,N2=val) //Guard start, distance = argn or 2**64-1 if track size not set (pos if alu has size)40:(N1,N2) 
        ///
        /// 37:(N1=0,N2=pos); 
        /// 38:(N1=0&amp;1(hand),N2=pos); //Hand Start
        /// 
        /// 100:(N1=0) // Range Entry Set - when entering a station range
        /// 101:(N1=0) //Range Entry Reset
        /// 102:(N1=0); //NSS Max Height Reached On
        /// 103:(N1=0); //NSS Max height Reached Off
        /// 
        /// 
        /// 116:(N1=0,N2=pos) //Target Reached Soft Top1 -For AGVs
        /// 117:(N1=0,N2=pos) //Target Reached Soft Top2 -For AGVs
        /// 118:(N1=0,N2=(1or0)) 
        /// 119:(N1=0,N2=(1or0)) 
        /// 120:(N1=0,N2=(1or0)) 
        /// 121:(N1=0,N2=(1or0)) 
        /// 38=1 //Hand Complete =&gt; Start Fall
        /// 38=2 //Fall Complete =&gt; Start Load/Unload
        /// 38=3 //Hand End =&gt; Start Lift
        /// 
        /// 36:(N1=0&amp;1(hand),N2=pos) 
        /// 
        /// 171:(N1=0&amp;1(hand)) 
        /// 183:(N1=modelnr,N2) //SetModel //Use this -it gives orientation also
        /// 
        /// 
        /// 
        /// </summary>
        /// <param name="notifyNumber"></param>
        /// <param name="arg2"></param>
        /// <param name="cancel"></param>
        public Task<Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, CancellationToken cancel)
        {
            // Cons order is list order: notifyNumber goes first and arg2 second, so swapping the
            // nesting reverses them. Only these two arguments are sent, so the N1 and N2 values
            // listed above must already be packed into arg2.
            return connection.ClientFunctionCallTaskAsync<Unit>(15, FSharpList<object>.Cons(notifyNumber, FSharpList<object>.Cons(arg2, FSharpList<object>.Empty)), sourceClientId, targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// notifyFunction- notify a device of a system change 
        /// 
        /// send notification of device notification to a node 
        /// 
        /// arg 1 - the notify number see - mrc hf500i objects
        /// object 5 device 1 is for doors, args is true or false. 
        /// Called on ingoing change of area, done at station, racks in loadstation range 
        /// Telmerix Datatypes:         N2= int32, X= bit32= Uint32
        /// 
        /// notifyNumbers and the associated arguments 
        /// 
        /// 2:(N1=0); //Reseve Pos OK
        /// 3:(N1=0); //Control Signal On
        /// 4:(N1=0,N2=pos); //Set Top1 ok (not connected)
        /// 5:(N1=0,N2=pos); //Set Top2 ok(not connected)
        /// 6:(N1=0,N2=pos) //Target Reached Hs
        /// 7:(N1=0,N2=pos); //Target Reached Top1
        /// 8:(N1=0,N2=pos); //Target Reached 
        /// 9:(N1=0,N2=pos); //Target Reached Soft
        /// 10:(N1=0,N2=pos) //Target Reached Top2
        /// 
        /// 14:(N1=0,N2=val) //Home  pos change observed with value
        /// 
        /// 17:(N1=0,N2=pos) //Last Target pos (that is/was current)
        /// 18:(N1=0,N2=top) //Top1 pos changed (and begin observed, until ??)
        /// 19:(N1=0,N2=top) //Top2 pos changed
        /// 20:(N1=0,N2=top) //Top3 pos changed  (not connected)
        /// 21:(N1=0,N2=top) //Top4 pos changed (not connected)
        /// 22:(N1=0,N2=val) //Guard start, distance = argn or 2**64-1 if track size not set (pos if alu has size)40:(N1,N2) 
        ///
        /// 37:(N1=0,N2=pos); 
        /// 38:(N1=0&amp;1(hand),N2=pos); //Hand Start
        /// 
        /// 100:(N1=0) // Range Entry Set - when entering a station range
        /// 101:(N1=0) //Range Entry Reset
        /// 102:(N1=0); //NSS Max Height Reached On
        /// 103:(N1=0); //NSS Max height Reached Off
        /// 
        /// 
        /// 116:(N1=0,N2=pos) //Target Reached Soft Top1 -For AGVs
        /// 117:(N1=0,N2=pos) //Target Reached Soft Top2 -For AGVs
        /// 118:(N1=0,N2=(1or0)) 
        /// 119:(N1=0,N2=(1or0)) 
        /// 120:(N1=0,N2=(1or0)) 
        /// 121:(N1=0,N2=(1or0)) 
        /// 38=1 //Hand Complete =&gt; Start Fall
        /// 38=2 //Fall Complete =&gt; Start Load/Unload
        /// 38=3 //Hand End =&gt; Start Lift
        /// 
        /// 36:(N1=0&amp;1(hand),N2=pos) 
        /// 
        /// 171:(N1=0&amp;1(hand)) 
        /// 183:(N1=modelnr,N2) //SetModel //Use this -it gives orientation also
        /// 
        /// 
        /// 
        /// </summary>
        /// <param name="notifyNumber"></param>
        /// <param name="arg2"></param>
        public void notifyFunction(uint notifyNumber, byte[] arg2)
        {
            // Same two arguments in the same order. GetAwaiter().GetResult() surfaces failures
            // unwrapped.
            connection.ClientFunctionCallTaskAsync<Unit>(15, FSharpList<object>.Cons(notifyNumber, FSharpList<object>.Cons(arg2, FSharpList<object>.Empty)), sourceClientId, targetClientId, null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// notifyFunction- notify a device of a system change 
        /// 
        /// send notification of device notification to a node 
        /// 
        /// arg 1 - the notify number see - mrc hf500i objects
        /// object 5 device 1 is for doors, args is true or false. 
        /// Called on ingoing change of area, done at station, racks in loadstation range 
        /// Telmerix Datatypes:         N2= int32, X= bit32= Uint32
        /// 
        /// notifyNumbers and the associated arguments 
        /// 
        /// 2:(N1=0); //Reseve Pos OK
        /// 3:(N1=0); //Control Signal On
        /// 4:(N1=0,N2=pos); //Set Top1 ok (not connected)
        /// 5:(N1=0,N2=pos); //Set Top2 ok(not connected)
        /// 6:(N1=0,N2=pos) //Target Reached Hs
        /// 7:(N1=0,N2=pos); //Target Reached Top1
        /// 8:(N1=0,N2=pos); //Target Reached 
        /// 9:(N1=0,N2=pos); //Target Reached Soft
        /// 10:(N1=0,N2=pos) //Target Reached Top2
        /// 
        /// 14:(N1=0,N2=val) //Home  pos change observed with value
        /// 
        /// 17:(N1=0,N2=pos) //Last Target pos (that is/was current)
        /// 18:(N1=0,N2=top) //Top1 pos changed (and begin observed, until ??)
        /// 19:(N1=0,N2=top) //Top2 pos changed
        /// 20:(N1=0,N2=top) //Top3 pos changed  (not connected)
        /// 21:(N1=0,N2=top) //Top4 pos changed (not connected)
        /// 22:(N1=0,N2=val) //Guard start, distance = argn or 2**64-1 if track size not set (pos if alu has size)40:(N1,N2) 
        ///
        /// 37:(N1=0,N2=pos); 
        /// 38:(N1=0&amp;1(hand),N2=pos); //Hand Start
        /// 
        /// 100:(N1=0) // Range Entry Set - when entering a station range
        /// 101:(N1=0) //Range Entry Reset
        /// 102:(N1=0); //NSS Max Height Reached On
        /// 103:(N1=0); //NSS Max height Reached Off
        /// 
        /// 
        /// 116:(N1=0,N2=pos) //Target Reached Soft Top1 -For AGVs
        /// 117:(N1=0,N2=pos) //Target Reached Soft Top2 -For AGVs
        /// 118:(N1=0,N2=(1or0)) 
        /// 119:(N1=0,N2=(1or0)) 
        /// 120:(N1=0,N2=(1or0)) 
        /// 121:(N1=0,N2=(1or0)) 
        /// 38=1 //Hand Complete =&gt; Start Fall
        /// 38=2 //Fall Complete =&gt; Start Load/Unload
        /// 38=3 //Hand End =&gt; Start Lift
        /// 
        /// 36:(N1=0&amp;1(hand),N2=pos) 
        /// 
        /// 171:(N1=0&amp;1(hand)) 
        /// 183:(N1=modelnr,N2) //SetModel //Use this -it gives orientation also
        /// 
        /// 
        /// 
        /// </summary>
        /// <param name="notifyNumber"></param>
        /// <param name="arg2"></param>
        /// <param name="timeout"></param>
        /// <param name="cancel"></param>
        public Task<Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, int timeout, CancellationToken cancel)
        {
            // Call 15 with notifyNumber then arg2, plus timeout and token.
            return connection.ClientFunctionCallTaskAsync<Unit>(15, FSharpList<object>.Cons(notifyNumber, FSharpList<object>.Cons(arg2, FSharpList<object>.Empty)), sourceClientId, targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// notifyFunction- notify a device of a system change 
        /// 
        /// send notification of device notification to a node 
        /// 
        /// arg 1 - the notify number see - mrc hf500i objects
        /// object 5 device 1 is for doors, args is true or false. 
        /// Called on ingoing change of area, done at station, racks in loadstation range 
        /// Telmerix Datatypes:         N2= int32, X= bit32= Uint32
        /// 
        /// notifyNumbers and the associated arguments 
        /// 
        /// 2:(N1=0); //Reseve Pos OK
        /// 3:(N1=0); //Control Signal On
        /// 4:(N1=0,N2=pos); //Set Top1 ok (not connected)
        /// 5:(N1=0,N2=pos); //Set Top2 ok(not connected)
        /// 6:(N1=0,N2=pos) //Target Reached Hs
        /// 7:(N1=0,N2=pos); //Target Reached Top1
        /// 8:(N1=0,N2=pos); //Target Reached 
        /// 9:(N1=0,N2=pos); //Target Reached Soft
        /// 10:(N1=0,N2=pos) //Target Reached Top2
        /// 
        /// 14:(N1=0,N2=val) //Home  pos change observed with value
        /// 
        /// 17:(N1=0,N2=pos) //Last Target pos (that is/was current)
        /// 18:(N1=0,N2=top) //Top1 pos changed (and begin observed, until ??)
        /// 19:(N1=0,N2=top) //Top2 pos changed
        /// 20:(N1=0,N2=top) //Top3 pos changed  (not connected)
        /// 21:(N1=0,N2=top) //Top4 pos changed (not connected)
        /// 22:(N1=0,N2=val) //Guard start, distance = argn or 2**64-1 if track size not set (pos if alu has size)40:(N1,N2) 
        ///
        /// 37:(N1=0,N2=pos); 
        /// 38:(N1=0&amp;1(hand),N2=pos); //Hand Start
        /// 
        /// 100:(N1=0) // Range Entry Set - when entering a station range
        /// 101:(N1=0) //Range Entry Reset
        /// 102:(N1=0); //NSS Max Height Reached On
        /// 103:(N1=0); //NSS Max height Reached Off
        /// 
        /// 
        /// 116:(N1=0,N2=pos) //Target Reached Soft Top1 -For AGVs
        /// 117:(N1=0,N2=pos) //Target Reached Soft Top2 -For AGVs
        /// 118:(N1=0,N2=(1or0)) 
        /// 119:(N1=0,N2=(1or0)) 
        /// 120:(N1=0,N2=(1or0)) 
        /// 121:(N1=0,N2=(1or0)) 
        /// 38=1 //Hand Complete =&gt; Start Fall
        /// 38=2 //Fall Complete =&gt; Start Load/Unload
        /// 38=3 //Hand End =&gt; Start Lift
        /// 
        /// 36:(N1=0&amp;1(hand),N2=pos) 
        /// 
        /// 171:(N1=0&amp;1(hand)) 
        /// 183:(N1=modelnr,N2) //SetModel //Use this -it gives orientation also
        /// 
        /// 
        /// 
        /// </summary>
        /// <param name="notifyNumber"></param>
        /// <param name="arg2"></param>
        /// <param name="timeout"></param>
        public void notifyFunction(uint notifyNumber, byte[] arg2, int timeout)
        {
            // .Wait() blocks and wraps any failure in AggregateException.
            connection.ClientFunctionCallTaskAsync<Unit>(15, FSharpList<object>.Cons(notifyNumber, FSharpList<object>.Cons(arg2, FSharpList<object>.Empty)), sourceClientId, targetClientId, FSharpOption<int>.Some(timeout), null).Wait();
        }
            /// <summary>
        /// route - Makes a route for a device to a target 
        /// 
        /// This functions makes a route for a device to a target
        /// 
        /// </summary>
        /// <param name="routeInfo"></param>
        /// <param name="cancel"></param>
        public Task<byte[]> routeAsync(byte[] routeInfo, CancellationToken cancel)
        {
            // Call 99. routeInfo is forwarded unchanged as the only argument.
            return connection.ClientFunctionCallTaskAsync<byte[]>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), sourceClientId, targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// route - Makes a route for a device to a target 
        /// 
        /// This functions makes a route for a device to a target
        /// 
        /// </summary>
        /// <param name="routeInfo"></param>
        public byte[] route(byte[] routeInfo)
        {
            // GetAwaiter().GetResult(), with no timeout or token.
            return connection.ClientFunctionCallTaskAsync<byte[]>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), sourceClientId, targetClientId, null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// route - Makes a route for a device to a target 
        /// 
        /// This functions makes a route for a device to a target
        /// 
        /// </summary>
        /// <param name="routeInfo"></param>
        /// <param name="timeout"></param>
        /// <param name="cancel"></param>
        public Task<byte[]> routeAsync(byte[] routeInfo, int timeout, CancellationToken cancel)
        {
            // Call 99 with both options set.
            return connection.ClientFunctionCallTaskAsync<byte[]>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), sourceClientId, targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// route - Makes a route for a device to a target 
        /// 
        /// This functions makes a route for a device to a target
        /// 
        /// </summary>
        /// <param name="routeInfo"></param>
        /// <param name="timeout"></param>
        public byte[] route(byte[] routeInfo, int timeout)
        {
            // .Result wraps failures in AggregateException.
            return connection.ClientFunctionCallTaskAsync<byte[]>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), sourceClientId, targetClientId, FSharpOption<int>.Some(timeout), null).Result;
        }/// <summary>
         /// route - Makes a route for a device to a target 
         /// 
         /// This functions makes a route for a device to a target
         /// 
         /// </summary>
         /// <param name="routeInfo"></param>
         /// <param name="cancel"></param>
        public Task<String> route_AsTextAsync(byte[] routeInfo, CancellationToken cancel)
        {
            // Same call 99 and array; the reply is requested as string.
            return connection.ClientFunctionCallTaskAsync<string>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), sourceClientId, targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// route - Makes a route for a device to a target 
        /// 
        /// This functions makes a route for a device to a target
        /// 
        /// </summary>
        /// <param name="routeInfo"></param>
        public string route_AsText(byte[] routeInfo)
        {
            // Blocks with .Result and passes no timeout or token.
            return connection.ClientFunctionCallTaskAsync<string>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), sourceClientId, targetClientId, null, null).Result;
        }
        /// <summary>
        /// route - Makes a route for a device to a target 
        /// 
        /// This functions makes a route for a device to a target
        /// 
        /// </summary>
        /// <param name="routeInfo"></param>
        /// <param name="timeout"></param>
        /// <param name="cancel"></param>
        public Task<String> route_AsTextAsync(byte[] routeInfo, int timeout, CancellationToken cancel)
        {
            // Text form of call 99 with timeout and token.
            return connection.ClientFunctionCallTaskAsync<string>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), sourceClientId, targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// route - Makes a route for a device to a target 
        /// 
        /// This functions makes a route for a device to a target
        /// 
        /// </summary>
        /// <param name="routeInfo"></param>
        /// <param name="timeout"></param>
        public string route_AsText(byte[] routeInfo, int timeout)
        {
            // Timeout only; errors arrive wrapped by .Result.
            return connection.ClientFunctionCallTaskAsync<string>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), sourceClientId, targetClientId, FSharpOption<int>.Some(timeout), null).Result;
        }
            /// <summary>
        /// setDeviceDetails - set the current position of mrc as int16 value(0.1mm) 
        /// 
        /// set increments/decrements device details 
        /// used to set the current position of mrc as int16 value(0.1mm)
        /// Call 7
        /// 
        /// Arg1 =  available devadr as int16 , 0 = all 
        /// Arg2 = mrc position int16 
        /// 
        /// </summary>
        /// <param name="deviceDetails"></param>
        /// <param name="cancel"></param>
        public Task<Unit> setDeviceDetailsAsync(byte[] deviceDetails, CancellationToken cancel)
        {
            // Call 7 takes a single argument, so both int16 values named above must be inside
            // deviceDetails: 2 + 2 = 4 bytes, in whatever order the device expects. If the 0.1 mm
            // unit holds, an int16 caps the position at 32767, that is 3276.7 mm.
            return connection.ClientFunctionCallTaskAsync<Unit>(7, FSharpList<object>.Cons(deviceDetails, FSharpList<object>.Empty), sourceClientId, targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// setDeviceDetails - set the current position of mrc as int16 value(0.1mm) 
        /// 
        /// set increments/decrements device details 
        /// used to set the current position of mrc as int16 value(0.1mm)
        /// Call 7
        /// 
        /// Arg1 =  available devadr as int16 , 0 = all 
        /// Arg2 = mrc position int16 
        /// 
        /// </summary>
        /// <param name="deviceDetails"></param>
        public void setDeviceDetails(byte[] deviceDetails)
        {
            // Same single array argument. GetAwaiter().GetResult() surfaces failures unwrapped.
            connection.ClientFunctionCallTaskAsync<Unit>(7, FSharpList<object>.Cons(deviceDetails, FSharpList<object>.Empty), sourceClientId, targetClientId, null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// setDeviceDetails - set the current position of mrc as int16 value(0.1mm) 
        /// 
        /// set increments/decrements device details 
        /// used to set the current position of mrc as int16 value(0.1mm)
        /// Call 7
        /// 
        /// Arg1 =  available devadr as int16 , 0 = all 
        /// Arg2 = mrc position int16 
        /// 
        /// </summary>
        /// <param name="deviceDetails"></param>
        /// <param name="timeout"></param>
        /// <param name="cancel"></param>
        public Task<Unit> setDeviceDetailsAsync(byte[] deviceDetails, int timeout, CancellationToken cancel)
        {
            // Call 7 with timeout and token.
            return connection.ClientFunctionCallTaskAsync<Unit>(7, FSharpList<object>.Cons(deviceDetails, FSharpList<object>.Empty), sourceClientId, targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// setDeviceDetails - set the current position of mrc as int16 value(0.1mm) 
        /// 
        /// set increments/decrements device details 
        /// used to set the current position of mrc as int16 value(0.1mm)
        /// Call 7
        /// 
        /// Arg1 =  available devadr as int16 , 0 = all 
        /// Arg2 = mrc position int16 
        /// 
        /// </summary>
        /// <param name="deviceDetails"></param>
        /// <param name="timeout"></param>
        public void setDeviceDetails(byte[] deviceDetails, int timeout)
        {
            // .Wait() wraps any failure in AggregateException.
            connection.ClientFunctionCallTaskAsync<Unit>(7, FSharpList<object>.Cons(deviceDetails, FSharpList<object>.Empty), sourceClientId, targetClientId, FSharpOption<int>.Some(timeout), null).Wait();
        }
            /// <summary>
        /// setDeviceIDData - sets the device id data 
        /// 
        /// function to set device specific data
        /// Call number 118 
        /// 
        /// arg1 - the comfy number to set 
        /// arg2 - the data to set 
        /// 
        /// </summary>
        /// <param name="cfmNr"></param>
        /// <param name="deviceData"></param>
        /// <param name="cancel"></param>
        public Task<Unit> setDeviceIDDataAsync(uint cfmNr, byte[] deviceData, CancellationToken cancel)
        {
            // Call 118: cfmNr, boxed as uint, goes first and deviceData second, following the Cons
            // nesting.
            return connection.ClientFunctionCallTaskAsync<Unit>(118, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Cons(deviceData, FSharpList<object>.Empty)), sourceClientId, targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// setDeviceIDData - sets the device id data 
        /// 
        /// function to set device specific data
        /// Call number 118 
        /// 
        /// arg1 - the comfy number to set 
        /// arg2 - the data to set 
        /// 
        /// </summary>
        /// <param name="cfmNr"></param>
        /// <param name="deviceData"></param>
        public void setDeviceIDData(uint cfmNr, byte[] deviceData)
        {
            // GetAwaiter().GetResult(), with no timeout or token.
            connection.ClientFunctionCallTaskAsync<Unit>(118, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Cons(deviceData, FSharpList<object>.Empty)), sourceClientId, targetClientId, null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// setDeviceIDData - sets the device id data 
        /// 
        /// function to set device specific data
        /// Call number 118 
        /// 
        /// arg1 - the comfy number to set 
        /// arg2 - the data to set 
        /// 
        /// </summary>
        /// <param name="cfmNr"></param>
        /// <param name="deviceData"></param>
        /// <param name="timeout"></param>
        /// <param name="cancel"></param>
        public Task<Unit> setDeviceIDDataAsync(uint cfmNr, byte[] deviceData, int timeout, CancellationToken cancel)
        {
            // Call 118 with the same argument order, plus timeout and token.
            return connection.ClientFunctionCallTaskAsync<Unit>(118, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Cons(deviceData, FSharpList<object>.Empty)), sourceClientId, targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// setDeviceIDData - sets the device id data 
        /// 
        /// function to set device specific data
        /// Call number 118 
        /// 
        /// arg1 - the comfy number to set 
        /// arg2 - the data to set 
        /// 
        /// </summary>
        /// <param name="cfmNr"></param>
        /// <param name="deviceData"></param>
        /// <param name="timeout"></param>
        public void setDeviceIDData(uint cfmNr, byte[] deviceData, int timeout)
        {
            // .Wait() wraps failures in AggregateException.
            connection.ClientFunctionCallTaskAsync<Unit>(118, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Cons(deviceData, FSharpList<object>.Empty)), sourceClientId, targetClientId, FSharpOption<int>.Some(timeout), null).Wait();
        }
            /// <summary>
        /// setDeviceIDData_withWriteProtection - sets the device id data 
        /// 
        /// function to set device specific data - with cfm write protextion
        /// Call number 122 
        /// 
        /// arg1 - the comfy number to set 
        /// arg2 - the data to set 
        /// 
        /// </summary>
        /// <param name="cfmNr"></param>
        /// <param name="deviceData"></param>
        /// <param name="cancel"></param>
        public Task<Unit> setDeviceIDData_withWriteProtectionAsync(uint cfmNr, byte[] deviceData, CancellationToken cancel)
        {
            // Call 122 uses the same argument layout as call 118; only the number differs.
            // Swapping the two numbers switches write paths with no compile error.
            return connection.ClientFunctionCallTaskAsync<Unit>(122, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Cons(deviceData, FSharpList<object>.Empty)), sourceClientId, targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// setDeviceIDData_withWriteProtection - sets the device id data 
        /// 
        /// function to set device specific data - with cfm write protextion
        /// Call number 122 
        /// 
        /// arg1 - the comfy number to set 
        /// arg2 - the data to set 
        /// 
        /// </summary>
        /// <param name="cfmNr"></param>
        /// <param name="deviceData"></param>
        public void setDeviceIDData_withWriteProtection(uint cfmNr, byte[] deviceData)
        {
            // GetAwaiter().GetResult(), with no timeout or token.
            connection.ClientFunctionCallTaskAsync<Unit>(122, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Cons(deviceData, FSharpList<object>.Empty)), sourceClientId, targetClientId, null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// setDeviceIDData_withWriteProtection - sets the device id data 
        /// 
        /// function to set device specific data - with cfm write protextion
        /// Call number 122 
        /// 
        /// arg1 - the comfy number to set 
        /// arg2 - the data to set 
        /// 
        /// </summary>
        /// <param name="cfmNr"></param>
        /// <param name="deviceData"></param>
        /// <param name="timeout"></param>
        /// <param name="cancel"></param>
        public Task<Unit> setDeviceIDData_withWriteProtectionAsync(uint cfmNr, byte[] deviceData, int timeout, CancellationToken cancel)
        {
            // Call 122 with cfmNr then deviceData, plus timeout and token.
            return connection.ClientFunctionCallTaskAsync<Unit>(122, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Cons(deviceData, FSharpList<object>.Empty)), sourceClientId, targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// setDeviceIDData_withWriteProtection - sets the device id data 
        /// 
        /// function to set device specific data - with cfm write protextion
        /// Call number 122 
        /// 
        /// arg1 - the comfy number to set 
        /// arg2 - the data to set 
        /// 
        /// </summary>
        /// <param name="cfmNr"></param>
        /// <param name="deviceData"></param>
        /// <param name="timeout"></param>
        public void setDeviceIDData_withWriteProtection(uint cfmNr, byte[] deviceData, int timeout)
        {
            // .Wait() wraps any failure in AggregateException.
            connection.ClientFunctionCallTaskAsync<Unit>(122, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Cons(deviceData, FSharpList<object>.Empty)), sourceClientId, targetClientId, FSharpOption<int>.Some(timeout), null).Wait();
        }

        /// <summary>
        /// setTag - set the value of a data parameter to the node arg1 = tag number to set, arg2 value 
        /// 
        /// setTag
        /// 
        ///  set datatypes must match datatags datatypes on telmerix  
        /// 
        /// Int16 
        /// Int32
        /// Bit32 =uint32
        /// Uint32 = bit32
        /// float = single 
        /// String = string
        /// </summary>
        /// <param name="tagNumber"></param>
        /// <param name="value"></param>
        /// <param name="cancel"></param>
        public Task<Result<Unit>> setTagAsync(uint tagNumber, float value, CancellationToken cancel)
        {
            // SetClientTagTaskAsync takes the tag number as int, and the cast is unchecked by
            // default. Tag numbers above 2147483647 therefore wrap negative: 2147483648 becomes
            // -2147483648 and 4294967295 becomes -1. The value always goes out as a float
            // (Single), whatever type the tag has.
            return connection.SetClientTagTaskAsync((int)tagNumber, value, sourceClientId, targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// setTag - set the value of a data parameter to the node arg1 = tag number to set, arg2 value 
        /// 
        /// setTag
        /// 
        ///  set datatypes must match datatags datatypes on telmerix  
        /// 
        /// Int16 
        /// Int32
        /// Bit32 =uint32
        /// Uint32 = bit32
        /// float = single 
        /// String = string
        /// </summary>
        /// <param name="tagNumber"></param>
        /// <param name="value"></param>
        /// <param name="cancel"></param>
        public void setTag(uint tagNumber, float value, CancellationToken cancel)
        {
            // .Result blocks and .Value reads the Result<Unit>. Exceptions from the task arrive
            // wrapped in AggregateException.
            _ = connection.SetClientTagTaskAsync((int)tagNumber, value, sourceClientId, targetClientId, null, FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
        }
        /// <summary>
        /// setTag - set the value of a data parameter to the node arg1 = tag number to set, arg2 value 
        /// 
        /// setTag
        /// 
        ///  set datatypes must match datatags datatypes on telmerix  
        /// 
        /// Int16 
        /// Int32
        /// Bit32 =uint32
        /// Uint32 = bit32
        /// float = single 
        /// String = string
        /// </summary>
        /// <param name="tagNumber"></param>
        /// <param name="value"></param>
        /// <param name="timeout"></param>
        /// <param name="cancel"></param>
        public Task<Result<Unit>> setTagAsync(uint tagNumber, float value, int timeout, CancellationToken cancel)
        {
            // Same unchecked uint-to-int cast of the tag number as the overload without a timeout.
            // Both timeout and token go out as Some.
            return connection.SetClientTagTaskAsync((int)tagNumber, value, sourceClientId, targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// setTag - set the value of a data parameter to the node arg1 = tag number to set, arg2 value 
        /// 
        /// setTag
        /// 
        ///  set datatypes must match datatags datatypes on telmerix  
        /// 
        /// Int16 
        /// Int32
        /// Bit32 =uint32
        /// Uint32 = bit32
        /// float = single 
        /// String = string
        /// </summary>
        /// <param name="tagNumber"></param>
        /// <param name="value"></param>
        /// <param name="timeout"></param>
        /// <param name="cancel"></param>
        public void setTag(uint tagNumber, float value, int timeout, CancellationToken cancel)
        {
            // Blocks with .Result and reads .Value here as well. A failed or cancelled task
            // reaches the caller as AggregateException.
            _ = connection.SetClientTagTaskAsync((int)tagNumber, value, sourceClientId, targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
        }
        /// <summary>
        /// getTag - gets the value of a tag with the given tagnumber 
        /// 
        /// get tag value of a tag with a certain given tagnumber
        /// 
        /// </summary>
        /// <param name="tagNumber"></param>
        /// <param name="cancel"></param>
        public Task<Result<float>> getTagAsync(uint tagNumber, CancellationToken cancel)
        {
            // The tag number is cast to int unchecked, so values above 2147483647 wrap negative.
            // The Result<float> is handed back untouched, leaving the caller to decide what to do
            // with a failed read.
            return connection.GetClientTagTaskAsync((int)tagNumber, sourceClientId, targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// getTag - gets the value of a tag with the given tagnumber 
        /// 
        /// get tag value of a tag with a certain given tagnumber
        /// 
        /// </summary>
        /// <param name="tagNumber"></param>
        /// <param name="cancel"></param>
        public float getTag(uint tagNumber, CancellationToken cancel)
        {
            // Blocks with .Result on the task, then reads .Value of the returned Result<float>.
            // The first .Result belongs to Task and the second member belongs to the Result type.
            // Nothing here checks which outcome that Result holds before reading its value.
            return connection.GetClientTagTaskAsync((int)tagNumber, sourceClientId, targetClientId, null, FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
        }
        /// <summary>
        /// getTag - gets the value of a tag with the given tagnumber 
        /// 
        /// get tag value of a tag with a certain given tagnumber
        /// 
        /// </summary>
        /// <param name="tagNumber"></param>
        /// <param name="timeout"></param>
        /// <param name="cancel"></param>
        public Task<Result<float>> getTagAsync(uint tagNumber, int timeout, CancellationToken cancel)
        {
            // Same unchecked cast of the tag number. The Result<float> is returned as is, with the
            // timeout and token both set.
            return connection.GetClientTagTaskAsync((int)tagNumber, sourceClientId, targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// getTag - gets the value of a tag with the given tagnumber 
        /// 
        /// get tag value of a tag with a certain given tagnumber
        /// 
        /// </summary>
        /// <param name="tagNumber"></param>
        /// <param name="timeout"></param>
        /// <param name="cancel"></param>
        public float getTag(uint tagNumber, int timeout, CancellationToken cancel)
        {
            // Same two-step unwrap as the overload without a timeout. A task failure, a timeout
            // included, arrives as an AggregateException from .Result, and the Result's own
            // outcome is never looked at before .Value.
            return connection.GetClientTagTaskAsync((int)tagNumber, sourceClientId, targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
        }
        /// <summary>
        /// Implemented explicitly and left empty. Disposing this object, through a using block or a
        /// cast to IDisposable, never touches controlUnit or its connection.
        /// </summary>
        void IDisposable.Dispose() { }
    }
}
