#pragma warning disable 0108
namespace TelmeRixTypesCSharp
{
    using Microsoft.FSharp.Core;
    using Microsoft.FSharp.Collections;
    using Microsoft.FSharp.Linq;
    using System;
    using System.Threading.Tasks;
    
    namespace Devices
    {
        /// <summary>
        /// Class to control a Prozessregler Spider network equipment.
        /// </summary>
        public partial class Prozessregler_Spider : System.IDisposable
        {
            /// <summary>Instantiation of the TFTP_Extended system function.<para />Protocol function number: 149.</summary>
            public System.Threading.Tasks.Task<byte[]> extended_tftpAsync(byte[] tftpStruct, int timeout, System.Threading.CancellationToken cancel)
            {
                // The field is read once into a local, so both the connection lookup and the call
                // use the same control unit even if the field is reassigned meanwhile.
                Steuerungseinheit_MCU _ = (this.mcu);
                // The F# option parameters are filled with Some for a supplied timeout and token;
                // a C# null here is how F# represents None, so the callee sees "no value" rather
                // than a null reference.
                return ((ZenroTra.ITelmeRixClientCommunicationCS)(_.cnn)).ClientFunctionCallTaskAsync<byte[]>(149, FSharpList<object>.Cons(tftpStruct, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            }

            /// <summary>Instantiation of the TFTP_Extended system function.<para />Protocol function number: 149.</summary>
            public byte[] extended_tftp(byte[] tftpStruct, int timeout)
            {
                // Same call as extended_tftpAsync with the token set to None; the calling thread
                // blocks, and with a synchronization context that the completion needs, this can
                // deadlock.
                Steuerungseinheit_MCU _ = (this.mcu);
                // Blocking through .Result wraps any failure of the call in an AggregateException,
                // so callers must unwrap InnerException to see the protocol or timeout error.
                return ((ZenroTra.ITelmeRixClientCommunicationCS)(_.cnn)).ClientFunctionCallTaskAsync<byte[]>(149, FSharpList<object>.Cons(tftpStruct, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
            }

            /// <summary>Instantiation of the TFTP_Extended system function.<para />Protocol function number: 149.</summary>
            public System.Threading.Tasks.Task<string> extended_tftp_AsTextAsync(byte[] tftpStruct, System.Threading.CancellationToken cancel)
            {
                Steuerungseinheit_MCU _ = (this.mcu);
                // Timeout is None here, so only the token can end the wait early; a token that is
                // never cancelled leaves the task pending until the connection answers or fails.
                return ((ZenroTra.ITelmeRixClientCommunicationCS)(_.cnn)).ClientFunctionCallTaskAsync<string>(149, FSharpList<object>.Cons(tftpStruct, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            }

            /// <summary>Instantiation of the TFTP_Extended system function.<para />Protocol function number: 149.</summary>
            public string extended_tftp_AsText(byte[] tftpStruct)
            {
                Steuerungseinheit_MCU _ = (this.mcu);
                // Both options are None, so no timeout and no cancellation are passed; the call
                // blocks until the connection completes or faults the task.
                return ((ZenroTra.ITelmeRixClientCommunicationCS)(_.cnn)).ClientFunctionCallTaskAsync<string>(149, FSharpList<object>.Cons(tftpStruct, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, null, null).Result;
            }

            /// <summary>Instantiation of the TFTP_Extended system function.<para />Protocol function number: 149.</summary>
            public System.Threading.Tasks.Task<string> extended_tftp_AsTextAsync(byte[] tftpStruct, int timeout, System.Threading.CancellationToken cancel)
            {
                Steuerungseinheit_MCU _ = (this.mcu);
                // Both a timeout and a token are passed; whichever ends the call first decides how
                // the task finishes.
                return ((ZenroTra.ITelmeRixClientCommunicationCS)(_.cnn)).ClientFunctionCallTaskAsync<string>(149, FSharpList<object>.Cons(tftpStruct, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            }

            /// <summary>Instantiation of the TFTP_Extended system function.<para />Protocol function number: 149.</summary>
            public string extended_tftp_AsText(byte[] tftpStruct, int timeout)
            {
                Steuerungseinheit_MCU _ = (this.mcu);
                // The result type parameter string asks the connection for the text form of the
                // reply; the request sent is the same as for the byte[] overloads.
                return ((ZenroTra.ITelmeRixClientCommunicationCS)(_.cnn)).ClientFunctionCallTaskAsync<string>(149, FSharpList<object>.Cons(tftpStruct, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
            }

            /// <summary>Instantiation of the Id_Get system function.<para />Protocol function number: 117.</summary>
            public System.Threading.Tasks.Task<byte[]> getDeviceIDDataAsync(uint cfmNr, System.Threading.CancellationToken cancel)
            {
                // Every method in this class follows one pattern: function number, a one-element
                // argument list, the same two fields clientIdSource and clientIdTarget, then the optional timeout and
                // token; only the number, the argument and the result type change between
                // overloads.
                Steuerungseinheit_MCU _ = (this.mcu);
                // The uint argument is boxed into a one-element F# list; the list order is the
                // order of the protocol arguments, so a function with more arguments must cons
                // them so the first one ends up at the head.
                return ((ZenroTra.ITelmeRixClientCommunicationCS)(_.cnn)).ClientFunctionCallTaskAsync<byte[]>(117, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            }

            /// <summary>Instantiation of the Id_Get system function.<para />Protocol function number: 117.</summary>
            public byte[] getDeviceIDData(uint cfmNr)
            {
                Steuerungseinheit_MCU _ = (this.mcu);
                // GetAwaiter().GetResult() rethrows the original exception without the
                // AggregateException wrapper, so this overload fails differently from the timeout
                // overload getDeviceIDData(uint, int), which uses .Result.
                return ((ZenroTra.ITelmeRixClientCommunicationCS)(_.cnn)).ClientFunctionCallTaskAsync<byte[]>(117, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter().GetResult();
            }

            /// <summary>Instantiation of the Id_Get system function.<para />Protocol function number: 117.</summary>
            public System.Threading.Tasks.Task<byte[]> getDeviceIDDataAsync(uint cfmNr, int timeout, System.Threading.CancellationToken cancel)
            {
                Steuerungseinheit_MCU _ = (this.mcu);
                return ((ZenroTra.ITelmeRixClientCommunicationCS)(_.cnn)).ClientFunctionCallTaskAsync<byte[]>(117, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            }

            /// <summary>Instantiation of the Id_Get system function.<para />Protocol function number: 117.</summary>
            public byte[] getDeviceIDData(uint cfmNr, int timeout)
            {
                Steuerungseinheit_MCU _ = (this.mcu);
                // Blocking with a timeout: the thread waits at most as long as the connection
                // honours the timeout, and a timeout error arrives wrapped in an
                // AggregateException.
                return ((ZenroTra.ITelmeRixClientCommunicationCS)(_.cnn)).ClientFunctionCallTaskAsync<byte[]>(117, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
            }

            /// <summary>Instantiation of the Id_Get system function.<para />Protocol function number: 117.</summary>
            public System.Threading.Tasks.Task<string> getDeviceIDData_AsTextAsync(uint cfmNr, System.Threading.CancellationToken cancel)
            {
                Steuerungseinheit_MCU _ = (this.mcu);
                // Function 117 again, with the reply delivered as text; only the result type
                // differs from getDeviceIDDataAsync.
                return ((ZenroTra.ITelmeRixClientCommunicationCS)(_.cnn)).ClientFunctionCallTaskAsync<string>(117, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            }

            /// <summary>Instantiation of the Id_Get system function.<para />Protocol function number: 117.</summary>
            public string getDeviceIDData_AsText(uint cfmNr)
            {
                Steuerungseinheit_MCU _ = (this.mcu);
                // No timeout and no token, so this blocks without limit until the connection
                // completes the task.
                return ((ZenroTra.ITelmeRixClientCommunicationCS)(_.cnn)).ClientFunctionCallTaskAsync<string>(117, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, null, null).Result;
            }

            /// <summary>Instantiation of the Id_Get system function.<para />Protocol function number: 117.</summary>
            public System.Threading.Tasks.Task<string> getDeviceIDData_AsTextAsync(uint cfmNr, int timeout, System.Threading.CancellationToken cancel)
            {
                Steuerungseinheit_MCU _ = (this.mcu);
                return ((ZenroTra.ITelmeRixClientCommunicationCS)(_.cnn)).ClientFunctionCallTaskAsync<string>(117, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            }

            /// <summary>Instantiation of the Id_Get system function.<para />Protocol function number: 117.</summary>
            public string getDeviceIDData_AsText(uint cfmNr, int timeout)
            {
                Steuerungseinheit_MCU _ = (this.mcu);
                return ((ZenroTra.ITelmeRixClientCommunicationCS)(_.cnn)).ClientFunctionCallTaskAsync<string>(117, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
            }

            /// <summary>Instantiation of the Get_Diagnose system function.<para />Protocol function number: 121.</summary>
            public System.Threading.Tasks.Task<byte[]> getDiagnoseDataAsync(uint diagnoseType, System.Threading.CancellationToken cancel)
            {
                Steuerungseinheit_MCU _ = (this.mcu);
                // The diagnosis type is sent unchanged as the single argument of function 121; no
                // range check is made here, so invalid values are only rejected, if at all, by the
                // device or connection.
                return ((ZenroTra.ITelmeRixClientCommunicationCS)(_.cnn)).ClientFunctionCallTaskAsync<byte[]>(121, FSharpList<object>.Cons(diagnoseType, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            }

            /// <summary>Instantiation of the Get_Diagnose system function.<para />Protocol function number: 121.</summary>
            public byte[] getDiagnoseData(uint diagnoseType)
            {
                Steuerungseinheit_MCU _ = (this.mcu);
                // Like getDeviceIDData(uint), this overload rethrows the original exception, while
                // getDiagnoseData(uint, int) wraps it in an AggregateException through .Result.
                return ((ZenroTra.ITelmeRixClientCommunicationCS)(_.cnn)).ClientFunctionCallTaskAsync<byte[]>(121, FSharpList<object>.Cons(diagnoseType, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter().GetResult();
            }

            /// <summary>Instantiation of the Get_Diagnose system function.<para />Protocol function number: 121.</summary>
            public System.Threading.Tasks.Task<byte[]> getDiagnoseDataAsync(uint diagnoseType, int timeout, System.Threading.CancellationToken cancel)
            {
                Steuerungseinheit_MCU _ = (this.mcu);
                return ((ZenroTra.ITelmeRixClientCommunicationCS)(_.cnn)).ClientFunctionCallTaskAsync<byte[]>(121, FSharpList<object>.Cons(diagnoseType, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            }

            /// <summary>Instantiation of the Get_Diagnose system function.<para />Protocol function number: 121.</summary>
            public byte[] getDiagnoseData(uint diagnoseType, int timeout)
            {
                Steuerungseinheit_MCU _ = (this.mcu);
                // The timeout value is passed through unchecked; zero or negative values are
                // interpreted by the connection, not by this wrapper.
                return ((ZenroTra.ITelmeRixClientCommunicationCS)(_.cnn)).ClientFunctionCallTaskAsync<byte[]>(121, FSharpList<object>.Cons(diagnoseType, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
            }

            /// <summary>Instantiation of the Get_Diagnose system function.<para />Protocol function number: 121.</summary>
            public System.Threading.Tasks.Task<string> getDiagnoseData_AsTextAsync(uint diagnoseType, System.Threading.CancellationToken cancel)
            {
                Steuerungseinheit_MCU _ = (this.mcu);
                // Text result of function 121 with cancellation only and no timeout.
                return ((ZenroTra.ITelmeRixClientCommunicationCS)(_.cnn)).ClientFunctionCallTaskAsync<string>(121, FSharpList<object>.Cons(diagnoseType, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            }

            /// <summary>Instantiation of the Get_Diagnose system function.<para />Protocol function number: 121.</summary>
            public string getDiagnoseData_AsText(uint diagnoseType)
            {
                Steuerungseinheit_MCU _ = (this.mcu);
                // Blocks without limit on function 121; failures come wrapped in an
                // AggregateException.
                return ((ZenroTra.ITelmeRixClientCommunicationCS)(_.cnn)).ClientFunctionCallTaskAsync<string>(121, FSharpList<object>.Cons(diagnoseType, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, null, null).Result;
            }

            /// <summary>Instantiation of the Get_Diagnose system function.<para />Protocol function number: 121.</summary>
            public System.Threading.Tasks.Task<string> getDiagnoseData_AsTextAsync(uint diagnoseType, int timeout, System.Threading.CancellationToken cancel)
            {
                Steuerungseinheit_MCU _ = (this.mcu);
                return ((ZenroTra.ITelmeRixClientCommunicationCS)(_.cnn)).ClientFunctionCallTaskAsync<string>(121, FSharpList<object>.Cons(diagnoseType, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            }

            /// <summary>Instantiation of the Get_Diagnose system function.<para />Protocol function number: 121.</summary>
            public string getDiagnoseData_AsText(uint diagnoseType, int timeout)
            {
                Steuerungseinheit_MCU _ = (this.mcu);
                return ((ZenroTra.ITelmeRixClientCommunicationCS)(_.cnn)).ClientFunctionCallTaskAsync<string>(121, FSharpList<object>.Cons(diagnoseType, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
            }

            /// <summary>Instantiation of the Fetch_Error_Number system function.<para />Protocol function number: 30.</summary>
            public System.Threading.Tasks.Task<byte[]> getErrorNumberFtsAsync(uint control, System.Threading.CancellationToken cancel)
            {
                Steuerungseinheit_MCU _ = (this.mcu);
                // The control value is sent unchanged as the only argument of function 30.
                return ((ZenroTra.ITelmeRixClientCommunicationCS)(_.cnn)).ClientFunctionCallTaskAsync<byte[]>(30, FSharpList<object>.Cons(control, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            }

            /// <summary>Instantiation of the Fetch_Error_Number system function.<para />Protocol function number: 30.</summary>
            public byte[] getErrorNumberFts(uint control)
            {
                Steuerungseinheit_MCU _ = (this.mcu);
                // Exceptions surface unwrapped here, but wrapped in an AggregateException from
                // getErrorNumberFts(uint, int) and from both text variants, since those block with
                // .Result.
                return ((ZenroTra.ITelmeRixClientCommunicationCS)(_.cnn)).ClientFunctionCallTaskAsync<byte[]>(30, FSharpList<object>.Cons(control, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter().GetResult();
            }

            /// <summary>Instantiation of the Fetch_Error_Number system function.<para />Protocol function number: 30.</summary>
            public System.Threading.Tasks.Task<byte[]> getErrorNumberFtsAsync(uint control, int timeout, System.Threading.CancellationToken cancel)
            {
                Steuerungseinheit_MCU _ = (this.mcu);
                return ((ZenroTra.ITelmeRixClientCommunicationCS)(_.cnn)).ClientFunctionCallTaskAsync<byte[]>(30, FSharpList<object>.Cons(control, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            }

            /// <summary>Instantiation of the Fetch_Error_Number system function.<para />Protocol function number: 30.</summary>
            public byte[] getErrorNumberFts(uint control, int timeout)
            {
                Steuerungseinheit_MCU _ = (this.mcu);
                return ((ZenroTra.ITelmeRixClientCommunicationCS)(_.cnn)).ClientFunctionCallTaskAsync<byte[]>(30, FSharpList<object>.Cons(control, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
            }

            /// <summary>Instantiation of the Fetch_Error_Number system function.<para />Protocol function number: 30.</summary>
            public System.Threading.Tasks.Task<string> getErrorNumberFts_AsTextAsync(uint control, System.Threading.CancellationToken cancel)
            {
                Steuerungseinheit_MCU _ = (this.mcu);
                // Text result of function 30 with cancellation only; the request matches the
                // byte[] form.
                return ((ZenroTra.ITelmeRixClientCommunicationCS)(_.cnn)).ClientFunctionCallTaskAsync<string>(30, FSharpList<object>.Cons(control, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            }

            /// <summary>Instantiation of the Fetch_Error_Number system function.<para />Protocol function number: 30.</summary>
            public string getErrorNumberFts_AsText(uint control)
            {
                Steuerungseinheit_MCU _ = (this.mcu);
                // Blocks without limit on function 30; failures come wrapped in an
                // AggregateException.
                return ((ZenroTra.ITelmeRixClientCommunicationCS)(_.cnn)).ClientFunctionCallTaskAsync<string>(30, FSharpList<object>.Cons(control, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, null, null).Result;
            }

            /// <summary>Instantiation of the Fetch_Error_Number system function.<para />Protocol function number: 30.</summary>
            public System.Threading.Tasks.Task<string> getErrorNumberFts_AsTextAsync(uint control, int timeout, System.Threading.CancellationToken cancel)
            {
                Steuerungseinheit_MCU _ = (this.mcu);
                return ((ZenroTra.ITelmeRixClientCommunicationCS)(_.cnn)).ClientFunctionCallTaskAsync<string>(30, FSharpList<object>.Cons(control, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            }

            /// <summary>Instantiation of the Fetch_Error_Number system function.<para />Protocol function number: 30.</summary>
            public string getErrorNumberFts_AsText(uint control, int timeout)
            {
                Steuerungseinheit_MCU _ = (this.mcu);
                return ((ZenroTra.ITelmeRixClientCommunicationCS)(_.cnn)).ClientFunctionCallTaskAsync<string>(30, FSharpList<object>.Cons(control, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
            }

            /// <summary>Gets the MAC address of a device.<para />Protocol function number: 1104.</summary>
            public System.Threading.Tasks.Task<byte[]> getMacAddressAsync(uint index, System.Threading.CancellationToken cancel)
            {
                Steuerungseinheit_MCU _ = (this.mcu);
                // The index is sent unchanged as the only argument of function 1104; nothing here
                // checks it against the number of devices or ports.
                return ((ZenroTra.ITelmeRixClientCommunicationCS)(_.cnn)).ClientFunctionCallTaskAsync<byte[]>(1104, FSharpList<object>.Cons(index, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            }

            /// <summary>Gets the MAC address of a device.<para />Protocol function number: 1104.</summary>
            public byte[] getMacAddress(uint index)
            {
                Steuerungseinheit_MCU _ = (this.mcu);
                // Exceptions surface unwrapped here, but wrapped in an AggregateException from
                // getMacAddress(uint, int) and from the text variants, since those use .Result.
                return ((ZenroTra.ITelmeRixClientCommunicationCS)(_.cnn)).ClientFunctionCallTaskAsync<byte[]>(1104, FSharpList<object>.Cons(index, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter().GetResult();
            }

            /// <summary>Gets the MAC address of a device.<para />Protocol function number: 1104.</summary>
            public System.Threading.Tasks.Task<byte[]> getMacAddressAsync(uint index, int timeout, System.Threading.CancellationToken cancel)
            {
                Steuerungseinheit_MCU _ = (this.mcu);
                return ((ZenroTra.ITelmeRixClientCommunicationCS)(_.cnn)).ClientFunctionCallTaskAsync<byte[]>(1104, FSharpList<object>.Cons(index, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            }

            /// <summary>Gets the MAC address of a device.<para />Protocol function number: 1104.</summary>
            public byte[] getMacAddress(uint index, int timeout)
            {
                Steuerungseinheit_MCU _ = (this.mcu);
                return ((ZenroTra.ITelmeRixClientCommunicationCS)(_.cnn)).ClientFunctionCallTaskAsync<byte[]>(1104, FSharpList<object>.Cons(index, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
            }

            /// <summary>Gets the MAC address of a device.<para />Protocol function number: 1104.</summary>
            public System.Threading.Tasks.Task<string> getMacAddress_AsTextAsync(uint index, System.Threading.CancellationToken cancel)
            {
                Steuerungseinheit_MCU _ = (this.mcu);
                // Text result of function 1104; the formatting of the text is decided by the
                // connection, not here.
                return ((ZenroTra.ITelmeRixClientCommunicationCS)(_.cnn)).ClientFunctionCallTaskAsync<string>(1104, FSharpList<object>.Cons(index, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            }

            /// <summary>Gets the MAC address of a device.<para />Protocol function number: 1104.</summary>
            public string getMacAddress_AsText(uint index)
            {
                Steuerungseinheit_MCU _ = (this.mcu);
                // Blocks without limit on function 1104; failures come wrapped in an
                // AggregateException.
                return ((ZenroTra.ITelmeRixClientCommunicationCS)(_.cnn)).ClientFunctionCallTaskAsync<string>(1104, FSharpList<object>.Cons(index, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, null, null).Result;
            }

            /// <summary>Gets the MAC address of a device.<para />Protocol function number: 1104.</summary>
            public System.Threading.Tasks.Task<string> getMacAddress_AsTextAsync(uint index, int timeout, System.Threading.CancellationToken cancel)
            {
                Steuerungseinheit_MCU _ = (this.mcu);
                return ((ZenroTra.ITelmeRixClientCommunicationCS)(_.cnn)).ClientFunctionCallTaskAsync<string>(1104, FSharpList<object>.Cons(index, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            }

            /// <summary>Gets the MAC address of a device.<para />Protocol function number: 1104.</summary>
            public string getMacAddress_AsText(uint index, int timeout)
            {
                Steuerungseinheit_MCU _ = (this.mcu);
                return ((ZenroTra.ITelmeRixClientCommunicationCS)(_.cnn)).ClientFunctionCallTaskAsync<string>(1104, FSharpList<object>.Cons(index, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
            }

            /// <summary>Instantiation of the Get_Machine_Config_Data_Set system function.<para />Protocol function number: 119.</summary>
            public System.Threading.Tasks.Task<byte[]> getMachineConfigDataSetsAsync(uint confSetNr, System.Threading.CancellationToken cancel)
            {
                Steuerungseinheit_MCU _ = (this.mcu);
                // The set number is sent unchanged as the only argument of function 119.
                return ((ZenroTra.ITelmeRixClientCommunicationCS)(_.cnn)).ClientFunctionCallTaskAsync<byte[]>(119, FSharpList<object>.Cons(confSetNr, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            }

            /// <summary>Instantiation of the Get_Machine_Config_Data_Set system function.<para />Protocol function number: 119.</summary>
            public byte[] getMachineConfigDataSets(uint confSetNr)
            {
                Steuerungseinheit_MCU _ = (this.mcu);
                // Exceptions surface unwrapped here, but wrapped in an AggregateException from
                // getMachineConfigDataSets(uint, int) and getMachineConfigDataSets_AsText, since
                // those use .Result.
                return ((ZenroTra.ITelmeRixClientCommunicationCS)(_.cnn)).ClientFunctionCallTaskAsync<byte[]>(119, FSharpList<object>.Cons(confSetNr, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, null, null).GetAwaiter().GetResult();
            }

            /// <summary>Instantiation of the Get_Machine_Config_Data_Set system function.<para />Protocol function number: 119.</summary>
            public System.Threading.Tasks.Task<byte[]> getMachineConfigDataSetsAsync(uint confSetNr, int timeout, System.Threading.CancellationToken cancel)
            {
                Steuerungseinheit_MCU _ = (this.mcu);
                return ((ZenroTra.ITelmeRixClientCommunicationCS)(_.cnn)).ClientFunctionCallTaskAsync<byte[]>(119, FSharpList<object>.Cons(confSetNr, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            }

            /// <summary>Instantiation of the Get_Machine_Config_Data_Set system function.<para />Protocol function number: 119.</summary>
            public byte[] getMachineConfigDataSets(uint confSetNr, int timeout)
            {
                Steuerungseinheit_MCU _ = (this.mcu);
                return ((ZenroTra.ITelmeRixClientCommunicationCS)(_.cnn)).ClientFunctionCallTaskAsync<byte[]>(119, FSharpList<object>.Cons(confSetNr, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
            }

            /// <summary>Instantiation of the Get_Machine_Config_Data_Set system function.<para />Protocol function number: 119.</summary>
            public System.Threading.Tasks.Task<string> getMachineConfigDataSets_AsTextAsync(uint confSetNr, System.Threading.CancellationToken cancel)
            {
                Steuerungseinheit_MCU _ = (this.mcu);
                // Text result of function 119 with cancellation only and no timeout.
                return ((ZenroTra.ITelmeRixClientCommunicationCS)(_.cnn)).ClientFunctionCallTaskAsync<string>(119, FSharpList<object>.Cons(confSetNr, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            }

            /// <summary>Instantiation of the Get_Machine_Config_Data_Set system function.<para />Protocol function number: 119.</summary>
            public string getMachineConfigDataSets_AsText(uint confSetNr)
            {
                Steuerungseinheit_MCU _ = (this.mcu);
                // Blocks without limit on function 119; failures come wrapped in an
                // AggregateException.
                return ((ZenroTra.ITelmeRixClientCommunicationCS)(_.cnn)).ClientFunctionCallTaskAsync<string>(119, FSharpList<object>.Cons(confSetNr, FSharpList<object>.Empty), this.clientIdSource, this.clientIdTarget, null, null).Result;
            }
        }
    }
}
