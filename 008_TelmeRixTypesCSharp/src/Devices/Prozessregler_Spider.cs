/*
 * Wraps remote function calls to one client device as typed C# methods, and each method forwards
 * to ClientFunctionCallTaskAsync on the connection reached through a Steuerungseinheit_MCU. The
 * constructor fixes the MCU and a source and target client id. Every call passes those two ids
 * along with a fixed function number and its arguments packed into an F# list. A remote function
 * comes in up to four shapes: an Async method taking a CancellationToken, a blocking method, and
 * each of these again with an int timeout. Several functions that return data also have _AsText
 * variants, which request the same reply typed as string instead of byte[]; the shown methods
 * never change the fields after the constructor, so calls need no set order.
 */
using System;
namespace TelmeRixTypesCSharp.Devices
{
    [Serializable]
    [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.ObjectType)]
    public partial class Prozessregler_Spider : IDisposable
    {
        /// <summary>
        /// The controller whose cnn carries every call. It is read afresh on each method call
        /// rather than cached, so code in the same assembly that replaces it redirects all later
        /// calls.
        /// </summary>
        internal Steuerungseinheit_MCU __mcu;
        /// <summary>
        /// Passed as the fifth argument of every ClientFunctionCallTaskAsync call, right after the
        /// source id, to name the device the function runs on.
        /// </summary>
        internal int __clientIdTarget;
        /// <summary>
        /// Passed before the target id in every call. The two ids are never swapped between
        /// overloads.
        /// </summary>
        internal int __clientIdSource;

        /// <summary>
        /// Stores the three values without checks. A null mcu is accepted here, but every call and
        /// the connection property then throw NullReferenceException when they read cnn.
        /// </summary>
        public Prozessregler_Spider(Steuerungseinheit_MCU mcu, int clientIdTarget, int clientIdSource)
        {
            __mcu = mcu;
            __clientIdTarget = clientIdTarget;
            __clientIdSource = clientIdSource;
        }

        /// <summary>
        /// Exposes the stored controller; there is no setter, so callers cannot swap it through
        /// this property.
        /// </summary>
        public Steuerungseinheit_MCU mcu
        {
            get
            {
                return this.__mcu;
            }
        }

        /// <summary>
        /// Reads cnn through the controller at each access, so it returns whatever connection the
        /// controller holds at that moment.
        /// </summary>
        public ZenroTra.ITelmeRixClientCommunicationCS connection
        {
            get
            {
                var __ = this.__mcu;
                return __.cnn;
            }
        }

        public int clientIdSource
        {
            get
            {
                return this.__clientIdSource;
            }
        }

        public int clientIdTarget
        {
            get
            {
                return this.__clientIdTarget;
            }
        }

        /// <summary>
        /// Calls function number 31 with the one-element argument list [number]. It passes no
        /// timeout (null, which is how FSharpOption represents None) and wraps the token in Some.
        /// The task's Unit result carries no data; completion alone signals the call finished.
        /// </summary>
        public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> adjustOffsetAsync(byte[] number, System.Threading.CancellationToken cancel)
        {
            var __ = this.__mcu;
            // The argument order is function number, argument list, source id, target id, timeout
            // option, token option, and every method in the class keeps this order.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)__.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(31, Microsoft.FSharp.Collections.FSharpList<object>.Cons(number, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.__clientIdSource, this.__clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking form of function 31, with neither timeout nor token, so the caller cannot
        /// cancel it.
        /// </summary>
        public void adjustOffset(byte[] number)
        {
            var __ = this.__mcu;
            // GetAwaiter().GetResult() blocks until the task ends and rethrows a failure as its
            // original exception rather than wrapping it in AggregateException.
            var __awaiter1 = ((ZenroTra.ITelmeRixClientCommunicationCS)__.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(31, Microsoft.FSharp.Collections.FSharpList<object>.Cons(number, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.__clientIdSource, this.__clientIdTarget, null, null).GetAwaiter();
            __awaiter1.GetResult();
        }

        /// <summary>
        /// Same as the untimed async overload, but passes the timeout as Some(timeout); the int is
        /// handed over as given, with no range check here.
        /// </summary>
        public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> adjustOffsetAsync(byte[] number, int timeout, System.Threading.CancellationToken cancel)
        {
            var __ = this.__mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)__.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(31, Microsoft.FSharp.Collections.FSharpList<object>.Cons(number, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.__clientIdSource, this.__clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        public void adjustOffset(byte[] number, int timeout)
        {
            // The call below blocks through Wait(), so a failure arrives wrapped in
            // AggregateException, unlike the untimed adjustOffset, which rethrows it unwrapped.
            var __ = this.__mcu;
            ((ZenroTra.ITelmeRixClientCommunicationCS)__.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(31, Microsoft.FSharp.Collections.FSharpList<object>.Cons(number, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.__clientIdSource, this.__clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), null).Wait();
        }

        /// <summary>
        /// Function number 150 takes no arguments, so the list passed is FSharpList.Empty instead
        /// of a Cons chain.
        /// </summary>
        public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> client_resetAsync(System.Threading.CancellationToken cancel)
        {
            var __ = this.__mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)__.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(150, Microsoft.FSharp.Collections.FSharpList<object>.Empty, this.__clientIdSource, this.__clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocks like adjustOffset; the empty argument list and null timeout and token mean only
        /// the ids and function number travel with the call.
        /// </summary>
        public void client_reset()
        {
            var __ = this.__mcu;
            // As in adjustOffset, GetResult rethrows the task's exception directly.
            var __awaiter2 = ((ZenroTra.ITelmeRixClientCommunicationCS)__.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(150, Microsoft.FSharp.Collections.FSharpList<object>.Empty, this.__clientIdSource, this.__clientIdTarget, null, null).GetAwaiter();
            __awaiter2.GetResult();
        }

        /// <summary>
        /// Timed and cancellable form of function 150 with an empty argument list.
        /// </summary>
        public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> client_resetAsync(int timeout, System.Threading.CancellationToken cancel)
        {
            var __ = this.__mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)__.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(150, Microsoft.FSharp.Collections.FSharpList<object>.Empty, this.__clientIdSource, this.__clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Timed blocking form of function 150.
        /// </summary>
        public void client_reset(int timeout)
        {
            // Wait() on the next line wraps failures in AggregateException and discards the Unit
            // result.
            var __ = this.__mcu;
            ((ZenroTra.ITelmeRixClientCommunicationCS)__.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(150, Microsoft.FSharp.Collections.FSharpList<object>.Empty, this.__clientIdSource, this.__clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), null).Wait();
        }

        /// <summary>
        /// Function number 191 with the single argument parameter; the reply is requested as byte[]
        /// by the type argument of ClientFunctionCallTaskAsync.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> controltestfunctionsAsync(byte[] parameter, System.Threading.CancellationToken cancel)
        {
            var __ = this.__mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)__.cnn).ClientFunctionCallTaskAsync<byte[]>(191, Microsoft.FSharp.Collections.FSharpList<object>.Cons(parameter, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.__clientIdSource, this.__clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking form that returns the byte[] reply; GetAwaiter().GetResult() surfaces errors
        /// unwrapped.
        /// </summary>
        public byte[] controltestfunctions(byte[] parameter)
        {
            var __ = this.__mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)__.cnn).ClientFunctionCallTaskAsync<byte[]>(191, Microsoft.FSharp.Collections.FSharpList<object>.Cons(parameter, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.__clientIdSource, this.__clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Timed async form of function 191, with both options set to Some.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> controltestfunctionsAsync(byte[] parameter, int timeout, System.Threading.CancellationToken cancel)
        {
            var __ = this.__mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)__.cnn).ClientFunctionCallTaskAsync<byte[]>(191, Microsoft.FSharp.Collections.FSharpList<object>.Cons(parameter, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.__clientIdSource, this.__clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Uses .Result, so unlike the untimed overload a failed call throws AggregateException
        /// with the real error inside.
        /// </summary>
        public byte[] controltestfunctions(byte[] parameter, int timeout)
        {
            var __ = this.__mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)__.cnn).ClientFunctionCallTaskAsync<byte[]>(191, Microsoft.FSharp.Collections.FSharpList<object>.Cons(parameter, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.__clientIdSource, this.__clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), null).Result;
        }

        /// <summary>
        /// Sends exactly the same function number and argument as controltestfunctionsAsync. Only
        /// the type argument changes to string, so turning the reply into text is left to
        /// ClientFunctionCallTaskAsync.
        /// </summary>
        public System.Threading.Tasks.Task<string> controltestfunctions_AsTextAsync(byte[] parameter, System.Threading.CancellationToken cancel)
        {
            var __ = this.__mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)__.cnn).ClientFunctionCallTaskAsync<string>(191, Microsoft.FSharp.Collections.FSharpList<object>.Cons(parameter, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.__clientIdSource, this.__clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Untimed text form; it blocks with .Result, whereas the untimed byte[] form uses
        /// GetAwaiter().GetResult(), so the two throw differently shaped exceptions for the same
        /// failure.
        /// </summary>
        public string controltestfunctions_AsText(byte[] parameter)
        {
            var __ = this.__mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)__.cnn).ClientFunctionCallTaskAsync<string>(191, Microsoft.FSharp.Collections.FSharpList<object>.Cons(parameter, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.__clientIdSource, this.__clientIdTarget, null, null).Result;
        }

        /// <summary>
        /// Timed, cancellable text form of function 191.
        /// </summary>
        public System.Threading.Tasks.Task<string> controltestfunctions_AsTextAsync(byte[] parameter, int timeout, System.Threading.CancellationToken cancel)
        {
            var __ = this.__mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)__.cnn).ClientFunctionCallTaskAsync<string>(191, Microsoft.FSharp.Collections.FSharpList<object>.Cons(parameter, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.__clientIdSource, this.__clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Timed blocking text form; failures arrive as AggregateException through .Result.
        /// </summary>
        public string controltestfunctions_AsText(byte[] parameter, int timeout)
        {
            var __ = this.__mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)__.cnn).ClientFunctionCallTaskAsync<string>(191, Microsoft.FSharp.Collections.FSharpList<object>.Cons(parameter, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.__clientIdSource, this.__clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), null).Result;
        }

        /// <summary>
        /// Function number 50 with fileName as its only argument. The name is sent as a byte array,
        /// so any text encoding must already be applied by the caller.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> deleteFileAsync(byte[] fileName, System.Threading.CancellationToken cancel)
        {
            var __ = this.__mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)__.cnn).ClientFunctionCallTaskAsync<byte[]>(50, Microsoft.FSharp.Collections.FSharpList<object>.Cons(fileName, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.__clientIdSource, this.__clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking byte[] form of function 50, with errors rethrown unwrapped.
        /// </summary>
        public byte[] deleteFile(byte[] fileName)
        {
            var __ = this.__mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)__.cnn).ClientFunctionCallTaskAsync<byte[]>(50, Microsoft.FSharp.Collections.FSharpList<object>.Cons(fileName, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.__clientIdSource, this.__clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Timed async form of function 50.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> deleteFileAsync(byte[] fileName, int timeout, System.Threading.CancellationToken cancel)
        {
            var __ = this.__mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)__.cnn).ClientFunctionCallTaskAsync<byte[]>(50, Microsoft.FSharp.Collections.FSharpList<object>.Cons(fileName, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.__clientIdSource, this.__clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Timed blocking form; .Result wraps errors in AggregateException.
        /// </summary>
        public byte[] deleteFile(byte[] fileName, int timeout)
        {
            var __ = this.__mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)__.cnn).ClientFunctionCallTaskAsync<byte[]>(50, Microsoft.FSharp.Collections.FSharpList<object>.Cons(fileName, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.__clientIdSource, this.__clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), null).Result;
        }

        /// <summary>
        /// Same call as deleteFileAsync with the reply typed as string.
        /// </summary>
        public System.Threading.Tasks.Task<string> deleteFile_AsTextAsync(byte[] fileName, System.Threading.CancellationToken cancel)
        {
            var __ = this.__mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)__.cnn).ClientFunctionCallTaskAsync<string>(50, Microsoft.FSharp.Collections.FSharpList<object>.Cons(fileName, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.__clientIdSource, this.__clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Untimed blocking text form, which uses .Result rather than GetResult.
        /// </summary>
        public string deleteFile_AsText(byte[] fileName)
        {
            var __ = this.__mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)__.cnn).ClientFunctionCallTaskAsync<string>(50, Microsoft.FSharp.Collections.FSharpList<object>.Cons(fileName, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.__clientIdSource, this.__clientIdTarget, null, null).Result;
        }

        /// <summary>
        /// Timed, cancellable text form of function 50.
        /// </summary>
        public System.Threading.Tasks.Task<string> deleteFile_AsTextAsync(byte[] fileName, int timeout, System.Threading.CancellationToken cancel)
        {
            var __ = this.__mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)__.cnn).ClientFunctionCallTaskAsync<string>(50, Microsoft.FSharp.Collections.FSharpList<object>.Cons(fileName, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.__clientIdSource, this.__clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Timed blocking text form of function 50.
        /// </summary>
        public string deleteFile_AsText(byte[] fileName, int timeout)
        {
            var __ = this.__mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)__.cnn).ClientFunctionCallTaskAsync<string>(50, Microsoft.FSharp.Collections.FSharpList<object>.Cons(fileName, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.__clientIdSource, this.__clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), null).Result;
        }

        /// <summary>
        /// Function number 9 is the only one here with two arguments. Cons(valNr,
        /// Cons(deviceettings, Empty)) builds the list [valNr; deviceettings], so for valNr 3 the
        /// list's head is the boxed uint 3 and the byte array follows. Reordering the Cons calls
        /// would swap the arguments on the wire.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> deviceIDDataSMBAsync(uint valNr, byte[] deviceettings, System.Threading.CancellationToken cancel)
        {
            var __ = this.__mcu;
            // valNr is boxed to object as a uint; passing an int instead would change the boxed
            // type the connection sees.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)__.cnn).ClientFunctionCallTaskAsync<byte[]>(9, Microsoft.FSharp.Collections.FSharpList<object>.Cons(valNr, Microsoft.FSharp.Collections.FSharpList<object>.Cons(deviceettings, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this.__clientIdSource, this.__clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking byte[] form of function 9, with the same two-element list and no timeout or
        /// token.
        /// </summary>
        public byte[] deviceIDDataSMB(uint valNr, byte[] deviceettings)
        {
            var __ = this.__mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)__.cnn).ClientFunctionCallTaskAsync<byte[]>(9, Microsoft.FSharp.Collections.FSharpList<object>.Cons(valNr, Microsoft.FSharp.Collections.FSharpList<object>.Cons(deviceettings, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this.__clientIdSource, this.__clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Timed async form; the argument list is built the same way as in the untimed overloads.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> deviceIDDataSMBAsync(uint valNr, byte[] deviceettings, int timeout, System.Threading.CancellationToken cancel)
        {
            var __ = this.__mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)__.cnn).ClientFunctionCallTaskAsync<byte[]>(9, Microsoft.FSharp.Collections.FSharpList<object>.Cons(valNr, Microsoft.FSharp.Collections.FSharpList<object>.Cons(deviceettings, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this.__clientIdSource, this.__clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Timed blocking form; .Result wraps any failure in AggregateException.
        /// </summary>
        public byte[] deviceIDDataSMB(uint valNr, byte[] deviceettings, int timeout)
        {
            var __ = this.__mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)__.cnn).ClientFunctionCallTaskAsync<byte[]>(9, Microsoft.FSharp.Collections.FSharpList<object>.Cons(valNr, Microsoft.FSharp.Collections.FSharpList<object>.Cons(deviceettings, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this.__clientIdSource, this.__clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), null).Result;
        }

        /// <summary>
        /// Requests the function 9 reply as string; arguments and ids match the byte[] form.
        /// </summary>
        public System.Threading.Tasks.Task<string> deviceIDDataSMB_AsTextAsync(uint valNr, byte[] deviceettings, System.Threading.CancellationToken cancel)
        {
            var __ = this.__mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)__.cnn).ClientFunctionCallTaskAsync<string>(9, Microsoft.FSharp.Collections.FSharpList<object>.Cons(valNr, Microsoft.FSharp.Collections.FSharpList<object>.Cons(deviceettings, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this.__clientIdSource, this.__clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Untimed blocking text form using .Result.
        /// </summary>
        public string deviceIDDataSMB_AsText(uint valNr, byte[] deviceettings)
        {
            var __ = this.__mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)__.cnn).ClientFunctionCallTaskAsync<string>(9, Microsoft.FSharp.Collections.FSharpList<object>.Cons(valNr, Microsoft.FSharp.Collections.FSharpList<object>.Cons(deviceettings, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this.__clientIdSource, this.__clientIdTarget, null, null).Result;
        }

        /// <summary>
        /// Timed, cancellable text form of function 9.
        /// </summary>
        public System.Threading.Tasks.Task<string> deviceIDDataSMB_AsTextAsync(uint valNr, byte[] deviceettings, int timeout, System.Threading.CancellationToken cancel)
        {
            var __ = this.__mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)__.cnn).ClientFunctionCallTaskAsync<string>(9, Microsoft.FSharp.Collections.FSharpList<object>.Cons(valNr, Microsoft.FSharp.Collections.FSharpList<object>.Cons(deviceettings, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this.__clientIdSource, this.__clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Timed blocking text form of function 9.
        /// </summary>
        public string deviceIDDataSMB_AsText(uint valNr, byte[] deviceettings, int timeout)
        {
            var __ = this.__mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)__.cnn).ClientFunctionCallTaskAsync<string>(9, Microsoft.FSharp.Collections.FSharpList<object>.Cons(valNr, Microsoft.FSharp.Collections.FSharpList<object>.Cons(deviceettings, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this.__clientIdSource, this.__clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), null).Result;
        }

        /// <summary>
        /// Function number 14 with echoString as its only argument, already given as bytes, so the
        /// caller chooses the encoding.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> echoAsync(byte[] echoString, System.Threading.CancellationToken cancel)
        {
            var __ = this.__mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)__.cnn).ClientFunctionCallTaskAsync<byte[]>(14, Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.__clientIdSource, this.__clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking form returning the byte[] reply, with errors rethrown unwrapped.
        /// </summary>
        public byte[] echo(byte[] echoString)
        {
            var __ = this.__mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)__.cnn).ClientFunctionCallTaskAsync<byte[]>(14, Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.__clientIdSource, this.__clientIdTarget, null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Timed async form of function 14.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> echoAsync(byte[] echoString, int timeout, System.Threading.CancellationToken cancel)
        {
            var __ = this.__mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)__.cnn).ClientFunctionCallTaskAsync<byte[]>(14, Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.__clientIdSource, this.__clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Timed blocking form; uses .Result.
        /// </summary>
        public byte[] echo(byte[] echoString, int timeout)
        {
            var __ = this.__mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)__.cnn).ClientFunctionCallTaskAsync<byte[]>(14, Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.__clientIdSource, this.__clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), null).Result;
        }

        /// <summary>
        /// Same call as echoAsync, with the reply typed as string.
        /// </summary>
        public System.Threading.Tasks.Task<string> echo_AsTextAsync(byte[] echoString, System.Threading.CancellationToken cancel)
        {
            var __ = this.__mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)__.cnn).ClientFunctionCallTaskAsync<string>(14, Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.__clientIdSource, this.__clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Untimed blocking text form using .Result.
        /// </summary>
        public string echo_AsText(byte[] echoString)
        {
            var __ = this.__mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)__.cnn).ClientFunctionCallTaskAsync<string>(14, Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.__clientIdSource, this.__clientIdTarget, null, null).Result;
        }

        /// <summary>
        /// Timed, cancellable text form of function 14.
        /// </summary>
        public System.Threading.Tasks.Task<string> echo_AsTextAsync(byte[] echoString, int timeout, System.Threading.CancellationToken cancel)
        {
            var __ = this.__mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)__.cnn).ClientFunctionCallTaskAsync<string>(14, Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.__clientIdSource, this.__clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Timed blocking text form of function 14.
        /// </summary>
        public string echo_AsText(byte[] echoString, int timeout)
        {
            var __ = this.__mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)__.cnn).ClientFunctionCallTaskAsync<string>(14, Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.__clientIdSource, this.__clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), null).Result;
        }

        /// <summary>
        /// Function number 149 with tftpStruct as its one argument, already packed as bytes by the
        /// caller. The two overloads shown take no timeout.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> extended_tftpAsync(byte[] tftpStruct, System.Threading.CancellationToken cancel)
        {
            var __ = this.__mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)__.cnn).ClientFunctionCallTaskAsync<byte[]>(149, Microsoft.FSharp.Collections.FSharpList<object>.Cons(tftpStruct, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.__clientIdSource, this.__clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking form of function 149 without a token; GetAwaiter().GetResult() rethrows errors
        /// unwrapped.
        /// </summary>
        public byte[] extended_tftp(byte[] tftpStruct)
        {
            var __ = this.__mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)__.cnn).ClientFunctionCallTaskAsync<byte[]>(149, Microsoft.FSharp.Collections.FSharpList<object>.Cons(tftpStruct, Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.__clientIdSource, this.__clientIdTarget, null, null).GetAwaiter().GetResult();
        }
    }
}
