/*
 * Forwards a set of device functions to a remote unit by calling ClientFunctionCallTaskAsync on
 * the connection of the Steuerungseinheit_MCU held in nh, passing a fixed function number, the
 * arguments as an F# list, the members nj and ni, an optional timeout and an optional cancellation
 * token. Each function comes in four forms: asynchronous with a token, synchronous, and each of
 * those again with an explicit timeout. The synchronous forms block the calling thread on the same
 * task that the asynchronous forms return. The `_AsText` forms send the same function number as
 * their siblings and only ask for the reply as a string instead of a byte array.
 */
using System;

using TelmeRixTypesCSharp.Devices;

namespace TelmeRixTypesCSharp.Devices
{
    public partial class Motorregler_SR63 : System.IDisposable
    {
        /// <summary>
        /// Starts function 23 with kkom as its only argument and returns the pending uint result;
        /// no timeout is passed, only the caller's token.
        /// </summary>
        public System.Threading.Tasks.Task<uint> importR2Message_FTSAsync(byte[] kkom, System.Threading.CancellationToken cancel)
        {
            // nh is read once into a local, so every part of the call uses the same unit even if
            // nh is reassigned during it.
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU unit = nh;
            // Cons onto Empty yields a one-element list; the `as` cast always succeeds because
            // FSharpList implements IEnumerable. A null FSharpOption is F#'s None, so the timeout
            // stays unset.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<uint>(23, (Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)kkom, Microsoft.FSharp.Collections.FSharpList<object>.Empty) as System.Collections.Generic.IEnumerable<object>), nj, ni, (global::Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking form of function 23 with neither timeout nor cancellation, so the caller waits
        /// until the task ends.
        /// </summary>
        public uint importR2Message_FTS(byte[] kkom)
        {
            System.Runtime.CompilerServices.TaskAwaiter<uint> awaiter;
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU unit = nh;
            // Both options are null (None), so the communication layer gets no timeout and no
            // token from this call.
            awaiter = ((ZenroTra.ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<uint>(23, (Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)kkom, Microsoft.FSharp.Collections.FSharpList<object>.Empty) as System.Collections.Generic.IEnumerable<object>), nj, ni, (global::Microsoft.FSharp.Core.FSharpOption<int>)null, (global::Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null).GetAwaiter();
            // GetResult rethrows the task's own exception rather than wrapping it in an
            // AggregateException, unlike the .Result used by the timeout overload below.
            return awaiter.GetResult();
        }
        /// <summary>
        /// Same request as the token-only overload, but timeout is wrapped in Some, so the
        /// communication layer gets an explicit limit.
        /// </summary>
        public System.Threading.Tasks.Task<uint> importR2Message_FTSAsync(byte[] kkom, int timeout, System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU unit = nh;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<uint>(23, (Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)kkom, Microsoft.FSharp.Collections.FSharpList<object>.Empty) as System.Collections.Generic.IEnumerable<object>), nj, ni, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking form with a timeout but no cancellation token; the only way to stop waiting
        /// early is the timeout handled inside the call.
        /// </summary>
        public uint importR2Message_FTS(byte[] kkom, int timeout)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU unit = nh;
            // .Result blocks the thread, and any failure reaches the caller wrapped in an
            // AggregateException, not as the bare exception that the parameterless overload
            // throws.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<uint>(23, (Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)kkom, Microsoft.FSharp.Collections.FSharpList<object>.Empty) as System.Collections.Generic.IEnumerable<object>), nj, ni, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (global::Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null).Result;
        }
        /// <summary>
        /// Sends function 5 with no arguments and completes with F# Unit, as the function returns
        /// no value.
        /// </summary>
        public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> keepAliveAsync(System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU unit = nh;
            // Empty is passed as the argument list, so the remote call gets zero parameters; the
            // cast to IEnumerable only changes the static type.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(5, (Microsoft.FSharp.Collections.FSharpList<object>.Empty as System.Collections.Generic.IEnumerable<object>), nj, ni, (global::Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking keepAlive without a timeout; it returns nothing and ends only when the task
        /// completes or fails.
        /// </summary>
        public void keepAlive()
        {
            System.Runtime.CompilerServices.TaskAwaiter<Microsoft.FSharp.Core.Unit> awaiter;
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU unit = nh;
            awaiter = ((ZenroTra.ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(5, (Microsoft.FSharp.Collections.FSharpList<object>.Empty as System.Collections.Generic.IEnumerable<object>), nj, ni, (global::Microsoft.FSharp.Core.FSharpOption<int>)null, (global::Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null).GetAwaiter();
            // The Unit result is thrown away; GetResult is called so that the wait happens and any
            // failure is rethrown unwrapped.
            awaiter.GetResult();
        }
        /// <summary>
        /// Function 5 with both an explicit timeout and a cancellation token; the order of the two
        /// options matches every other overload here.
        /// </summary>
        public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> keepAliveAsync(int timeout, System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU unit = nh;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(5, (Microsoft.FSharp.Collections.FSharpList<object>.Empty as System.Collections.Generic.IEnumerable<object>), nj, ni, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking keepAlive bounded by timeout, with no cancellation token.
        /// </summary>
        public void keepAlive(int timeout)
        {
            // On the next line the generic task is cast to Task so Wait can be used; Wait reports
            // failures as an AggregateException, unlike the GetResult used by the parameterless
            // overload.
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU unit = nh;
            ((System.Threading.Tasks.Task)((ZenroTra.ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(5, (Microsoft.FSharp.Collections.FSharpList<object>.Empty as System.Collections.Generic.IEnumerable<object>), nj, ni, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (global::Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null)).Wait();
        }
        /// <summary>
        /// Sends function 155 with two byte arrays and returns the reply as a byte array. The list
        /// is Cons(errorNr, Cons(arg, Empty)), which enumerates as [errorNr; arg], so swapping the
        /// parameters would swap their order on the wire.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> ModifyTestErrStatusAsync(byte[] errorNr, byte[] arg, System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU unit = nh;
            // Token-only variant: timeout is None and cancel is always wrapped in Some, even when
            // the caller passes CancellationToken.None.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<byte[]>(155, (Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)errorNr, Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)arg, Microsoft.FSharp.Collections.FSharpList<object>.Empty)) as System.Collections.Generic.IEnumerable<object>), nj, ni, (global::Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking form of function 155 with no timeout and no token; it waits on the calling
        /// thread until the reply arrives or the call fails.
        /// </summary>
        public byte[] ModifyTestErrStatus(byte[] errorNr, byte[] arg)
        {
            System.Runtime.CompilerServices.TaskAwaiter<byte[]> awaiter;
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU unit = nh;
            // The nested Cons keeps errorNr first and arg second, the same order as the
            // asynchronous overloads.
            awaiter = ((ZenroTra.ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<byte[]>(155, (Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)errorNr, Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)arg, Microsoft.FSharp.Collections.FSharpList<object>.Empty)) as System.Collections.Generic.IEnumerable<object>), nj, ni, (global::Microsoft.FSharp.Core.FSharpOption<int>)null, (global::Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null).GetAwaiter();
            // GetResult hands back the byte array and rethrows any failure without an
            // AggregateException wrapper.
            return awaiter.GetResult();
        }
        /// <summary>
        /// Adds Some(timeout) next to the token; the argument list and function number are
        /// unchanged from the other 155 calls.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> ModifyTestErrStatusAsync(byte[] errorNr, byte[] arg, int timeout, System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU unit = nh;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<byte[]>(155, (Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)errorNr, Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)arg, Microsoft.FSharp.Collections.FSharpList<object>.Empty)) as System.Collections.Generic.IEnumerable<object>), nj, ni, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking form of function 155 bounded by timeout, with no cancellation token.
        /// </summary>
        public byte[] ModifyTestErrStatus(byte[] errorNr, byte[] arg, int timeout)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU unit = nh;
            // .Result waits synchronously; a failed or timed-out task surfaces as an
            // AggregateException here.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<byte[]>(155, (Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)errorNr, Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)arg, Microsoft.FSharp.Collections.FSharpList<object>.Empty)) as System.Collections.Generic.IEnumerable<object>), nj, ni, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (global::Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null).Result;
        }
        /// <summary>
        /// Same function 155 and argument order as ModifyTestErrStatusAsync, but asks for the reply
        /// typed as string; how the reply becomes text is decided inside
        /// ClientFunctionCallTaskAsync.
        /// </summary>
        public System.Threading.Tasks.Task<string> ModifyTestErrStatus_AsTextAsync(byte[] errorNr, byte[] arg, System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU unit = nh;
            // Only the type argument differs from the byte-array variant, so a change to the
            // function number or argument list must be made in both families to keep them in step.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<string>(155, (Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)errorNr, Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)arg, Microsoft.FSharp.Collections.FSharpList<object>.Empty)) as System.Collections.Generic.IEnumerable<object>), nj, ni, (global::Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking text form of function 155 with no timeout and no token.
        /// </summary>
        public string ModifyTestErrStatus_AsText(byte[] errorNr, byte[] arg)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU unit = nh;
            // Unlike ModifyTestErrStatus, this parameterless form uses .Result, so its failures
            // arrive wrapped in an AggregateException.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<string>(155, (Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)errorNr, Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)arg, Microsoft.FSharp.Collections.FSharpList<object>.Empty)) as System.Collections.Generic.IEnumerable<object>), nj, ni, (global::Microsoft.FSharp.Core.FSharpOption<int>)null, (global::Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null).Result;
        }
        /// <summary>
        /// Text result with both an explicit timeout and a cancellation token.
        /// </summary>
        public System.Threading.Tasks.Task<string> ModifyTestErrStatus_AsTextAsync(byte[] errorNr, byte[] arg, int timeout, System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU unit = nh;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<string>(155, (Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)errorNr, Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)arg, Microsoft.FSharp.Collections.FSharpList<object>.Empty)) as System.Collections.Generic.IEnumerable<object>), nj, ni, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking text form bounded by timeout; the token option is None.
        /// </summary>
        public string ModifyTestErrStatus_AsText(byte[] errorNr, byte[] arg, int timeout)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU unit = nh;
            // .Result blocks until the string reply or a failure, which is raised as an
            // AggregateException.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<string>(155, (Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)errorNr, Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)arg, Microsoft.FSharp.Collections.FSharpList<object>.Empty)) as System.Collections.Generic.IEnumerable<object>), nj, ni, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (global::Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null).Result;
        }
        /// <summary>
        /// Sends function 15 with a uint followed by a byte array and completes with Unit.
        /// </summary>
        public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU unit = nh;
            // (object)notifyNumber boxes the value as a uint, so the receiver sees a boxed uint,
            // not an int; changing the parameter type changes the boxed type that is sent.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(15, (Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)notifyNumber, Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)arg2, Microsoft.FSharp.Collections.FSharpList<object>.Empty)) as System.Collections.Generic.IEnumerable<object>), nj, ni, (global::Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking form of function 15 without timeout or token.
        /// </summary>
        public void notifyFunction(uint notifyNumber, byte[] arg2)
        {
            System.Runtime.CompilerServices.TaskAwaiter<Microsoft.FSharp.Core.Unit> awaiter;
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU unit = nh;
            // The argument order stays notifyNumber then arg2, built by the nested Cons exactly as
            // in the asynchronous form.
            awaiter = ((ZenroTra.ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(15, (Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)notifyNumber, Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)arg2, Microsoft.FSharp.Collections.FSharpList<object>.Empty)) as System.Collections.Generic.IEnumerable<object>), nj, ni, (global::Microsoft.FSharp.Core.FSharpOption<int>)null, (global::Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null).GetAwaiter();
            // The Unit result is dropped; GetResult is there to block and to rethrow failures
            // unwrapped.
            awaiter.GetResult();
        }
        /// <summary>
        /// Function 15 with Some(timeout) and Some(cancel); both options are always set in this
        /// overload.
        /// </summary>
        public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, int timeout, System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU unit = nh;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(15, (Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)notifyNumber, Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)arg2, Microsoft.FSharp.Collections.FSharpList<object>.Empty)) as System.Collections.Generic.IEnumerable<object>), nj, ni, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking form of function 15 bounded by timeout, without a cancellation token.
        /// </summary>
        public void notifyFunction(uint notifyNumber, byte[] arg2, int timeout)
        {
            // On the next line the task is cast to Task and waited on; errors arrive as an
            // AggregateException.
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU unit = nh;
            ((System.Threading.Tasks.Task)((ZenroTra.ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(15, (Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)notifyNumber, Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)arg2, Microsoft.FSharp.Collections.FSharpList<object>.Empty)) as System.Collections.Generic.IEnumerable<object>), nj, ni, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (global::Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null)).Wait();
        }
        /// <summary>
        /// Sends function 99 with routeInfo as its single argument and returns the reply as a byte
        /// array.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> routeAsync(byte[] routeInfo, System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU unit = nh;
            // One-element list built with a single Cons onto Empty; the timeout is None and only
            // the token is supplied.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<byte[]>(99, (Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)routeInfo, Microsoft.FSharp.Collections.FSharpList<object>.Empty) as System.Collections.Generic.IEnumerable<object>), nj, ni, (global::Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking form of function 99 without timeout or token; it waits until the reply arrives.
        /// </summary>
        public byte[] route(byte[] routeInfo)
        {
            System.Runtime.CompilerServices.TaskAwaiter<byte[]> awaiter;
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU unit = nh;
            // The same call as routeAsync with both options null, so nothing bounds or cancels the
            // wait from this side.
            awaiter = ((ZenroTra.ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<byte[]>(99, (Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)routeInfo, Microsoft.FSharp.Collections.FSharpList<object>.Empty) as System.Collections.Generic.IEnumerable<object>), nj, ni, (global::Microsoft.FSharp.Core.FSharpOption<int>)null, (global::Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null).GetAwaiter();
            // GetResult returns the byte array and rethrows any failure directly.
            return awaiter.GetResult();
        }
        /// <summary>
        /// Function 99 with an explicit timeout alongside the token.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> routeAsync(byte[] routeInfo, int timeout, System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU unit = nh;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<byte[]>(99, (Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)routeInfo, Microsoft.FSharp.Collections.FSharpList<object>.Empty) as System.Collections.Generic.IEnumerable<object>), nj, ni, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking form of function 99 bounded by timeout; it reads .Result, so failures come as
        /// an AggregateException.
        /// </summary>
        public byte[] route(byte[] routeInfo, int timeout)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU unit = nh;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<byte[]>(99, (Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)routeInfo, Microsoft.FSharp.Collections.FSharpList<object>.Empty) as System.Collections.Generic.IEnumerable<object>), nj, ni, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (global::Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null).Result;
        }
        /// <summary>
        /// Same function 99 and argument as routeAsync, requesting the reply as a string.
        /// </summary>
        public System.Threading.Tasks.Task<string> route_AsTextAsync(byte[] routeInfo, System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU unit = nh;
            // Only the type argument string separates this call from routeAsync; function number
            // and argument list must stay identical between the two.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<string>(99, (Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)routeInfo, Microsoft.FSharp.Collections.FSharpList<object>.Empty) as System.Collections.Generic.IEnumerable<object>), nj, ni, (global::Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking text form of function 99 with no timeout and no token.
        /// </summary>
        public string route_AsText(byte[] routeInfo)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU unit = nh;
            // .Result blocks the caller with no bound from this side; a failure arrives as an
            // AggregateException.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<string>(99, (Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)routeInfo, Microsoft.FSharp.Collections.FSharpList<object>.Empty) as System.Collections.Generic.IEnumerable<object>), nj, ni, (global::Microsoft.FSharp.Core.FSharpOption<int>)null, (global::Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null).Result;
        }
        /// <summary>
        /// Text form of function 99 with both a timeout and a cancellation token.
        /// </summary>
        public System.Threading.Tasks.Task<string> route_AsTextAsync(byte[] routeInfo, int timeout, System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU unit = nh;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<string>(99, (Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)routeInfo, Microsoft.FSharp.Collections.FSharpList<object>.Empty) as System.Collections.Generic.IEnumerable<object>), nj, ni, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking text form of function 99 limited by timeout; cancellation is not available
        /// here.
        /// </summary>
        public string route_AsText(byte[] routeInfo, int timeout)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU unit = nh;
            // The token option is None, so only the timeout passed in can end the wait before the
            // reply arrives.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<string>(99, (Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)routeInfo, Microsoft.FSharp.Collections.FSharpList<object>.Empty) as System.Collections.Generic.IEnumerable<object>), nj, ni, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (global::Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null).Result;
        }
        /// <summary>
        /// Sends function 1121 with two uint arguments, sensorIFselect first and index second, and
        /// completes with Unit.
        /// </summary>
        public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> sensorSelectAsync(uint sensorIFselect, uint index, System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU unit = nh;
            // Both values are boxed as uint and consed so that enumeration yields [sensorIFselect;
            // index].
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(1121, (Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)sensorIFselect, Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)index, Microsoft.FSharp.Collections.FSharpList<object>.Empty)) as System.Collections.Generic.IEnumerable<object>), nj, ni, (global::Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking form of function 1121 with neither timeout nor token.
        /// </summary>
        public void sensorSelect(uint sensorIFselect, uint index)
        {
            System.Runtime.CompilerServices.TaskAwaiter<Microsoft.FSharp.Core.Unit> awaiter;
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU unit = nh;
            awaiter = ((ZenroTra.ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(1121, (Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)sensorIFselect, Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)index, Microsoft.FSharp.Collections.FSharpList<object>.Empty)) as System.Collections.Generic.IEnumerable<object>), nj, ni, (global::Microsoft.FSharp.Core.FSharpOption<int>)null, (global::Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null).GetAwaiter();
            // The Unit value is ignored; GetResult makes the method wait and rethrow failures
            // unwrapped.
            awaiter.GetResult();
        }
        /// <summary>
        /// Function 1121 with Some(timeout) and Some(cancel).
        /// </summary>
        public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> sensorSelectAsync(uint sensorIFselect, uint index, int timeout, System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU unit = nh;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(1121, (Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)sensorIFselect, Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)index, Microsoft.FSharp.Collections.FSharpList<object>.Empty)) as System.Collections.Generic.IEnumerable<object>), nj, ni, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking form of function 1121 limited by timeout, without a cancellation token.
        /// </summary>
        public void sensorSelect(uint sensorIFselect, uint index, int timeout)
        {
            // On the next line the task is waited on through its non-generic Task base; errors are
            // wrapped in an AggregateException.
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU unit = nh;
            ((System.Threading.Tasks.Task)((ZenroTra.ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(1121, (Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)sensorIFselect, Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)index, Microsoft.FSharp.Collections.FSharpList<object>.Empty)) as System.Collections.Generic.IEnumerable<object>), nj, ni, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (global::Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null)).Wait();
        }
        /// <summary>
        /// Sends function 1116 with a uint selector and a float value, in that order, and completes
        /// with Unit.
        /// </summary>
        public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> sensorSimulationAsync(uint sensorSelect, float value, System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU unit = nh;
            // value is boxed as float (System.Single); passing a double or int here instead would
            // change the boxed type that ClientFunctionCallTaskAsync receives.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(1116, (Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)sensorSelect, Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)value, Microsoft.FSharp.Collections.FSharpList<object>.Empty)) as System.Collections.Generic.IEnumerable<object>), nj, ni, (global::Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking form of function 1116 with no timeout and no token.
        /// </summary>
        public void sensorSimulation(uint sensorSelect, float value)
        {
            System.Runtime.CompilerServices.TaskAwaiter<Microsoft.FSharp.Core.Unit> awaiter;
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU unit = nh;
            // The arguments are built in the same order as in sensorSimulationAsync; both options
            // are None.
            awaiter = ((ZenroTra.ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(1116, (Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)sensorSelect, Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)value, Microsoft.FSharp.Collections.FSharpList<object>.Empty)) as System.Collections.Generic.IEnumerable<object>), nj, ni, (global::Microsoft.FSharp.Core.FSharpOption<int>)null, (global::Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null).GetAwaiter();
            // GetResult blocks until completion and rethrows the original exception if the call
            // fails.
            awaiter.GetResult();
        }
        /// <summary>
        /// Function 1116 with an explicit timeout next to the cancellation token.
        /// </summary>
        public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> sensorSimulationAsync(uint sensorSelect, float value, int timeout, System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU unit = nh;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(1116, (Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)sensorSelect, Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)value, Microsoft.FSharp.Collections.FSharpList<object>.Empty)) as System.Collections.Generic.IEnumerable<object>), nj, ni, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking form of function 1116 bounded by timeout, with no cancellation token.
        /// </summary>
        public void sensorSimulation(uint sensorSelect, float value, int timeout)
        {
            // The Wait on the next line surfaces failures as an AggregateException, unlike the
            // GetResult path in the parameterless overload.
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU unit = nh;
            ((System.Threading.Tasks.Task)((ZenroTra.ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(1116, (Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)sensorSelect, Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)value, Microsoft.FSharp.Collections.FSharpList<object>.Empty)) as System.Collections.Generic.IEnumerable<object>), nj, ni, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (global::Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null)).Wait();
        }
        /// <summary>
        /// Sends function 7 with the deviceDetails byte array as its only argument and completes
        /// with Unit.
        /// </summary>
        public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> setDeviceDetailsAsync(byte[] deviceDetails, System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU unit = nh;
            // The one-element list holds the array reference itself; the timeout is None and the
            // caller's token is passed as Some.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, (Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)deviceDetails, Microsoft.FSharp.Collections.FSharpList<object>.Empty) as System.Collections.Generic.IEnumerable<object>), nj, ni, (global::Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking form of function 7 with neither timeout nor token.
        /// </summary>
        public void setDeviceDetails(byte[] deviceDetails)
        {
            System.Runtime.CompilerServices.TaskAwaiter<Microsoft.FSharp.Core.Unit> awaiter;
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU unit = nh;
            awaiter = ((ZenroTra.ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, (Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)deviceDetails, Microsoft.FSharp.Collections.FSharpList<object>.Empty) as System.Collections.Generic.IEnumerable<object>), nj, ni, (global::Microsoft.FSharp.Core.FSharpOption<int>)null, (global::Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null).GetAwaiter();
            // GetResult makes the call wait and rethrows any failure unwrapped; the Unit result is
            // not used.
            awaiter.GetResult();
        }
        /// <summary>
        /// Function 7 with both Some(timeout) and Some(cancel), matching the option order of every
        /// other overload.
        /// </summary>
        public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> setDeviceDetailsAsync(byte[] deviceDetails, int timeout, System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU unit = nh;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, (Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)deviceDetails, Microsoft.FSharp.Collections.FSharpList<object>.Empty) as System.Collections.Generic.IEnumerable<object>), nj, ni, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking form of function 7 bounded by timeout, without a cancellation token.
        /// </summary>
        public void setDeviceDetails(byte[] deviceDetails, int timeout)
        {
            // On the next line the task is cast to Task and Wait blocks the caller; any failure
            // arrives as an AggregateException.
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU unit = nh;
            ((System.Threading.Tasks.Task)((ZenroTra.ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, (Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)deviceDetails, Microsoft.FSharp.Collections.FSharpList<object>.Empty) as System.Collections.Generic.IEnumerable<object>), nj, ni, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (global::Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null)).Wait();
        }
    }
}
