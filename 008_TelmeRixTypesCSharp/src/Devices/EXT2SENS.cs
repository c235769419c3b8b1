/*
 * Exposes a fixed set of remote client functions as C# methods, each of which forwards to the
 * connection held by a control unit. A call reads the unit's cnn, packs its arguments into an F#
 * list, and passes five more values to ClientFunctionCallTaskAsync: a function number, the stored
 * source and target client ids, an optional timeout and an optional cancellation token. Tag reads
 * and writes go to GetClientTagTaskAsync and SetClientTagTaskAsync instead. Operations come as
 * Async methods that return the task and as blocking methods that wait on it, with and without a
 * timeout, and echo, identifier and route also have _AsText variants typed as String. Nothing is
 * cached between calls, so the only requirement on call order is to construct the object with a
 * usable control unit first.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Core;
using ZenroTra;

namespace TelmeRixTypesCSharp.Devices
{
    /// <summary>
    /// Holds one control unit plus a source and a target client id, and turns each public call into
    /// a request on that unit's connection. The class keeps no other state, so every request
    /// depends only on these three values as they stand when the call is made.
    /// </summary>
    [Serializable()]
    public class EXT2SENS : IDisposable
    {
        /// <summary>
        /// Every method reaches the connection through this reference on each call. It is never
        /// checked for null, so a null unit only shows up as a NullReferenceException at the first
        /// remote call, not in the constructor.
        /// </summary>
        internal Steuerungseinheit_MCU controlUnit;
        /// <summary>
        /// Passed as the target argument on every request. The field is internal, so code in the
        /// same assembly can change it, and later calls then go to the new target.
        /// </summary>
        internal int targetId;
        /// <summary>
        /// Passed as the source argument on every request, always ahead of targetId in the argument
        /// order, so swapping the two fields would swap the roles on the wire.
        /// </summary>
        internal int sourceId;

        /// <summary>
        /// Only stores its arguments and validates nothing. Note that the parameter order is target
        /// before source, while every request passes source before target.
        /// </summary>
        public EXT2SENS(Steuerungseinheit_MCU mcu, int clientIdTarget, int clientIdSource)
        {
            controlUnit = mcu;
            targetId = clientIdTarget;
            sourceId = clientIdSource;
        }


        public Steuerungseinheit_MCU mcu
        {
            get
            {
                return this.controlUnit;
            }
        }

        /// <summary>
        /// Returns the unit's cnn as read at the moment of the call. The methods below read cnn the
        /// same way on each call and do not use this property, so a connection replaced on the unit
        /// is picked up by every later request.
        /// </summary>
        public ITelmeRixClientCommunicationCS connection
        {
            get
            {
                Steuerungseinheit_MCU unit = this.controlUnit;
                return unit.cnn;
            }
        }

        /// <summary>
        /// Read-only view of the id sent as the source on every request.
        /// </summary>
        public int clientIdSource
        {
            get
            {
                return this.sourceId;
            }
        }

        /// <summary>
        /// Read-only view of the id sent as the target on every request.
        /// </summary>
        public int clientIdTarget
        {
            get
            {
                return this.targetId;
            }
        }

        /// <summary>
        /// Sends function 14 with a one-element argument list: the whole byte array is that single
        /// object, not one element per byte. For example, {1,2,3} becomes a list holding one
        /// byte[]. No timeout is given (null is None for FSharpOption), and the caller's token is
        /// wrapped in Some. The task is returned unawaited.
        /// </summary>
        public Task<byte[]> echoAsync(byte[] echoString, CancellationToken cancel)
        {
            Steuerungseinheit_MCU unit = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<byte[]>(14, Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, (Microsoft.FSharp.Collections.FSharpList<object>) Microsoft.FSharp.Collections.FSharpList<object>.Empty), sourceId, targetId, (Microsoft.FSharp.Core.FSharpOption<int>) null, Microsoft.FSharp.Core.FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Same request as echoAsync, but passes None for both the timeout and the token, then
        /// blocks the calling thread until the task finishes. GetAwaiter().GetResult() rethrows the
        /// task's exception as it is, not wrapped in AggregateException, unlike the .Result used by
        /// the overload that takes a timeout.
        /// </summary>
        public byte[] echo(byte[] echoString)
        {
            TaskAwaiter<byte[]> awaiter;
            Steuerungseinheit_MCU unit = this.controlUnit;
            awaiter = ((ITelmeRixClientCommunicationCS) unit.cnn).ClientFunctionCallTaskAsync<byte[]>(14, Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, (Microsoft.FSharp.Collections.FSharpList<object>) Microsoft.FSharp.Collections.FSharpList<object>.Empty), sourceId, targetId, (Microsoft.FSharp.Core.FSharpOption<int>) null, (Microsoft.FSharp.Core.FSharpOption<CancellationToken>) null).GetAwaiter();
            return awaiter.GetResult();
        }

        /// <summary>
        /// Same as the other echoAsync, except that the timeout is passed as Some(timeout). The
        /// unit of the value and what happens when it expires are decided by the connection.
        /// </summary>
        public Task<byte[]> echoAsync(byte[] echoString, int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU unit = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<byte[]>(14, Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, (Microsoft.FSharp.Collections.FSharpList<object>) Microsoft.FSharp.Collections.FSharpList<object>.Empty), sourceId, targetId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocks through .Result with a timeout and no token. A failed or cancelled task therefore
        /// surfaces as an AggregateException here, while echo without a timeout throws the inner
        /// exception directly.
        /// </summary>
        public byte[] echo(byte[] echoString, int timeout)
        {
            Steuerungseinheit_MCU unit = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<byte[]>(14, Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, (Microsoft.FSharp.Collections.FSharpList<object>) Microsoft.FSharp.Collections.FSharpList<object>.Empty), sourceId, targetId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (Microsoft.FSharp.Core.FSharpOption<CancellationToken>) null).Result;
        }

        /// <summary>
        /// Sends exactly the same function 14 request as echoAsync. Only the type argument changes
        /// to String, so turning the reply into text is left to the connection's generic call.
        /// </summary>
        public Task<String> echo_AsTextAsync(byte[] echoString, CancellationToken cancel)
        {
            Steuerungseinheit_MCU unit = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<String>(14, Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, (Microsoft.FSharp.Collections.FSharpList<object>) Microsoft.FSharp.Collections.FSharpList<object>.Empty), sourceId, targetId, (Microsoft.FSharp.Core.FSharpOption<int>) null, Microsoft.FSharp.Core.FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking String variant with neither a timeout nor a token. Because it waits through
        /// .Result, any failure arrives wrapped in an AggregateException.
        /// </summary>
        public String echo_AsText(byte[] echoString)
        {
            Steuerungseinheit_MCU unit = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<String>(14, Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, (Microsoft.FSharp.Collections.FSharpList<object>) Microsoft.FSharp.Collections.FSharpList<object>.Empty), sourceId, targetId, (Microsoft.FSharp.Core.FSharpOption<int>) null, (Microsoft.FSharp.Core.FSharpOption<CancellationToken>) null).Result;
        }

        /// <summary>
        /// String variant with both the timeout and the token wrapped in Some. It returns the task
        /// without waiting on it.
        /// </summary>
        public Task<String> echo_AsTextAsync(byte[] echoString, int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU unit = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<String>(14, Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, (Microsoft.FSharp.Collections.FSharpList<object>) Microsoft.FSharp.Collections.FSharpList<object>.Empty), sourceId, targetId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking String variant with a timeout and no token. Once the task ends, .Result either
        /// returns the text or throws an AggregateException.
        /// </summary>
        public String echo_AsText(byte[] echoString, int timeout)
        {
            Steuerungseinheit_MCU unit = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<String>(14, Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, (Microsoft.FSharp.Collections.FSharpList<object>) Microsoft.FSharp.Collections.FSharpList<object>.Empty), sourceId, targetId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (Microsoft.FSharp.Core.FSharpOption<CancellationToken>) null).Result;
        }

        /// <summary>
        /// Function 4 with the id array as the single list element. The pattern for timeouts and
        /// tokens is the same as for echo.
        /// </summary>
        public Task<byte[]> identifierAsync(byte[] id, CancellationToken cancel)
        {
            Steuerungseinheit_MCU unit = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<byte[]>(4, Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, (Microsoft.FSharp.Collections.FSharpList<object>) Microsoft.FSharp.Collections.FSharpList<object>.Empty), sourceId, targetId, (Microsoft.FSharp.Core.FSharpOption<int>) null, Microsoft.FSharp.Core.FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Waits through GetAwaiter().GetResult(), so exceptions come out unwrapped. No timeout or
        /// token is passed, so the wait lasts as long as the connection lets the task run.
        /// </summary>
        public byte[] identifier(byte[] id)
        {
            TaskAwaiter<byte[]> awaiter;
            Steuerungseinheit_MCU unit = this.controlUnit;
            awaiter = ((ITelmeRixClientCommunicationCS) unit.cnn).ClientFunctionCallTaskAsync<byte[]>(4, Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, (Microsoft.FSharp.Collections.FSharpList<object>) Microsoft.FSharp.Collections.FSharpList<object>.Empty), sourceId, targetId, (Microsoft.FSharp.Core.FSharpOption<int>) null, (Microsoft.FSharp.Core.FSharpOption<CancellationToken>) null).GetAwaiter();
            return awaiter.GetResult();
        }

        /// <summary>
        /// Function 4 with Some(timeout) and Some(cancel). The task is returned for the caller to
        /// await.
        /// </summary>
        public Task<byte[]> identifierAsync(byte[] id, int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU unit = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<byte[]>(4, Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, (Microsoft.FSharp.Collections.FSharpList<object>) Microsoft.FSharp.Collections.FSharpList<object>.Empty), sourceId, targetId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking function 4 call with a timeout. Unlike identifier(byte[]), it uses .Result, so
        /// errors are wrapped in AggregateException.
        /// </summary>
        public byte[] identifier(byte[] id, int timeout)
        {
            Steuerungseinheit_MCU unit = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<byte[]>(4, Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, (Microsoft.FSharp.Collections.FSharpList<object>) Microsoft.FSharp.Collections.FSharpList<object>.Empty), sourceId, targetId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (Microsoft.FSharp.Core.FSharpOption<CancellationToken>) null).Result;
        }

        /// <summary>
        /// Function 4 again, typed as String. The request itself is identical to identifierAsync's.
        /// </summary>
        public Task<String> identifier_AsTextAsync(byte[] id, CancellationToken cancel)
        {
            Steuerungseinheit_MCU unit = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<String>(4, Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, (Microsoft.FSharp.Collections.FSharpList<object>) Microsoft.FSharp.Collections.FSharpList<object>.Empty), sourceId, targetId, (Microsoft.FSharp.Core.FSharpOption<int>) null, Microsoft.FSharp.Core.FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking String form without a timeout or token, waiting through .Result.
        /// </summary>
        public String identifier_AsText(byte[] id)
        {
            Steuerungseinheit_MCU unit = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<String>(4, Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, (Microsoft.FSharp.Collections.FSharpList<object>) Microsoft.FSharp.Collections.FSharpList<object>.Empty), sourceId, targetId, (Microsoft.FSharp.Core.FSharpOption<int>) null, (Microsoft.FSharp.Core.FSharpOption<CancellationToken>) null).Result;
        }

        /// <summary>
        /// String form of function 4 with both options set. It is not awaited.
        /// </summary>
        public Task<String> identifier_AsTextAsync(byte[] id, int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU unit = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<String>(4, Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, (Microsoft.FSharp.Collections.FSharpList<object>) Microsoft.FSharp.Collections.FSharpList<object>.Empty), sourceId, targetId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking String form with a timeout. Exceptions reach the caller inside an
        /// AggregateException.
        /// </summary>
        public String identifier_AsText(byte[] id, int timeout)
        {
            Steuerungseinheit_MCU unit = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<String>(4, Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, (Microsoft.FSharp.Collections.FSharpList<object>) Microsoft.FSharp.Collections.FSharpList<object>.Empty), sourceId, targetId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (Microsoft.FSharp.Core.FSharpOption<CancellationToken>) null).Result;
        }

        /// <summary>
        /// Function 5 takes no arguments, so the plain empty F# list is passed. The reply is typed
        /// as F# Unit, meaning only completion or failure carries information.
        /// </summary>
        public Task<Unit> keepAliveAsync(CancellationToken cancel)
        {
            Steuerungseinheit_MCU unit = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<Unit>(5, (Microsoft.FSharp.Collections.FSharpList<object>) Microsoft.FSharp.Collections.FSharpList<object>.Empty, sourceId, targetId, (Microsoft.FSharp.Core.FSharpOption<int>) null, Microsoft.FSharp.Core.FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocks until function 5 completes. GetResult's Unit value is dropped, and a failure is
        /// rethrown without AggregateException wrapping.
        /// </summary>
        public void keepAlive()
        {
            TaskAwaiter<Unit> awaiter;
            Steuerungseinheit_MCU unit = this.controlUnit;
            awaiter = ((ITelmeRixClientCommunicationCS) unit.cnn).ClientFunctionCallTaskAsync<Unit>(5, (Microsoft.FSharp.Collections.FSharpList<object>) Microsoft.FSharp.Collections.FSharpList<object>.Empty, sourceId, targetId, (Microsoft.FSharp.Core.FSharpOption<int>) null, (Microsoft.FSharp.Core.FSharpOption<CancellationToken>) null).GetAwaiter();
            awaiter.GetResult();
        }

        /// <summary>
        /// Function 5 with a timeout and a token. It returns the Unit task so the caller decides
        /// whether to await it.
        /// </summary>
        public Task<Unit> keepAliveAsync(int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU unit = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<Unit>(5, (Microsoft.FSharp.Collections.FSharpList<object>) Microsoft.FSharp.Collections.FSharpList<object>.Empty, sourceId, targetId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Waits with Task.Wait, which returns nothing on success and throws AggregateException on
        /// failure or cancellation. This differs from keepAlive(), which rethrows the inner
        /// exception.
        /// </summary>
        public void keepAlive(int timeout)
        {
            Steuerungseinheit_MCU unit = this.controlUnit;
            ((ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<Unit>(5, (Microsoft.FSharp.Collections.FSharpList<object>) Microsoft.FSharp.Collections.FSharpList<object>.Empty, sourceId, targetId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (Microsoft.FSharp.Core.FSharpOption<CancellationToken>) null).Wait();
        }

        /// <summary>
        /// Function 15 with two arguments in a fixed order, notifyNumber first and arg2 second,
        /// because the outer Cons puts its element at the head. notifyNumber is boxed as a uint and
        /// is not cast to int as the tag numbers are below.
        /// </summary>
        public Task<Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, CancellationToken cancel)
        {
            Steuerungseinheit_MCU unit = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<Unit>(15, Microsoft.FSharp.Collections.FSharpList<object>.Cons(notifyNumber, Microsoft.FSharp.Collections.FSharpList<object>.Cons(arg2, (Microsoft.FSharp.Collections.FSharpList<object>) Microsoft.FSharp.Collections.FSharpList<object>.Empty)), sourceId, targetId, (Microsoft.FSharp.Core.FSharpOption<int>) null, Microsoft.FSharp.Core.FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking function 15 call without a timeout or token. GetResult surfaces the original
        /// exception.
        /// </summary>
        public void notifyFunction(uint notifyNumber, byte[] arg2)
        {
            TaskAwaiter<Unit> awaiter;
            Steuerungseinheit_MCU unit = this.controlUnit;
            awaiter = ((ITelmeRixClientCommunicationCS) unit.cnn).ClientFunctionCallTaskAsync<Unit>(15, Microsoft.FSharp.Collections.FSharpList<object>.Cons(notifyNumber, Microsoft.FSharp.Collections.FSharpList<object>.Cons(arg2, (Microsoft.FSharp.Collections.FSharpList<object>) Microsoft.FSharp.Collections.FSharpList<object>.Empty)), sourceId, targetId, (Microsoft.FSharp.Core.FSharpOption<int>) null, (Microsoft.FSharp.Core.FSharpOption<CancellationToken>) null).GetAwaiter();
            awaiter.GetResult();
        }

        /// <summary>
        /// Function 15 with Some(timeout) and Some(cancel). The argument order is the same as in
        /// the other overload.
        /// </summary>
        public Task<Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU unit = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<Unit>(15, Microsoft.FSharp.Collections.FSharpList<object>.Cons(notifyNumber, Microsoft.FSharp.Collections.FSharpList<object>.Cons(arg2, (Microsoft.FSharp.Collections.FSharpList<object>) Microsoft.FSharp.Collections.FSharpList<object>.Empty)), sourceId, targetId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocks through Wait with a timeout. Errors come back as AggregateException, and there is
        /// no return value to read.
        /// </summary>
        public void notifyFunction(uint notifyNumber, byte[] arg2, int timeout)
        {
            Steuerungseinheit_MCU unit = this.controlUnit;
            ((ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<Unit>(15, Microsoft.FSharp.Collections.FSharpList<object>.Cons(notifyNumber, Microsoft.FSharp.Collections.FSharpList<object>.Cons(arg2, (Microsoft.FSharp.Collections.FSharpList<object>) Microsoft.FSharp.Collections.FSharpList<object>.Empty)), sourceId, targetId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (Microsoft.FSharp.Core.FSharpOption<CancellationToken>) null).Wait();
        }

        /// <summary>
        /// Function 99 with the route info as the only list element. The raw byte[] reply is
        /// returned as a task.
        /// </summary>
        public Task<byte[]> routeAsync(byte[] routeInfo, CancellationToken cancel)
        {
            Steuerungseinheit_MCU unit = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<byte[]>(99, Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, (Microsoft.FSharp.Collections.FSharpList<object>) Microsoft.FSharp.Collections.FSharpList<object>.Empty), sourceId, targetId, (Microsoft.FSharp.Core.FSharpOption<int>) null, Microsoft.FSharp.Core.FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking function 99 call with no options. GetResult returns the reply bytes or rethrows
        /// the task's exception unwrapped.
        /// </summary>
        public byte[] route(byte[] routeInfo)
        {
            TaskAwaiter<byte[]> awaiter;
            Steuerungseinheit_MCU unit = this.controlUnit;
            awaiter = ((ITelmeRixClientCommunicationCS) unit.cnn).ClientFunctionCallTaskAsync<byte[]>(99, Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, (Microsoft.FSharp.Collections.FSharpList<object>) Microsoft.FSharp.Collections.FSharpList<object>.Empty), sourceId, targetId, (Microsoft.FSharp.Core.FSharpOption<int>) null, (Microsoft.FSharp.Core.FSharpOption<CancellationToken>) null).GetAwaiter();
            return awaiter.GetResult();
        }

        /// <summary>
        /// Function 99 with a timeout and a token. It is not awaited here.
        /// </summary>
        public Task<byte[]> routeAsync(byte[] routeInfo, int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU unit = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<byte[]>(99, Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, (Microsoft.FSharp.Collections.FSharpList<object>) Microsoft.FSharp.Collections.FSharpList<object>.Empty), sourceId, targetId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking function 99 call with a timeout. It waits through .Result, so errors are
        /// wrapped in AggregateException.
        /// </summary>
        public byte[] route(byte[] routeInfo, int timeout)
        {
            Steuerungseinheit_MCU unit = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<byte[]>(99, Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, (Microsoft.FSharp.Collections.FSharpList<object>) Microsoft.FSharp.Collections.FSharpList<object>.Empty), sourceId, targetId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (Microsoft.FSharp.Core.FSharpOption<CancellationToken>) null).Result;
        }

        /// <summary>
        /// Function 99 typed as String. The wire request matches routeAsync.
        /// </summary>
        public Task<String> route_AsTextAsync(byte[] routeInfo, CancellationToken cancel)
        {
            Steuerungseinheit_MCU unit = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<String>(99, Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, (Microsoft.FSharp.Collections.FSharpList<object>) Microsoft.FSharp.Collections.FSharpList<object>.Empty), sourceId, targetId, (Microsoft.FSharp.Core.FSharpOption<int>) null, Microsoft.FSharp.Core.FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking String form of function 99 without a timeout or token.
        /// </summary>
        public String route_AsText(byte[] routeInfo)
        {
            Steuerungseinheit_MCU unit = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<String>(99, Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, (Microsoft.FSharp.Collections.FSharpList<object>) Microsoft.FSharp.Collections.FSharpList<object>.Empty), sourceId, targetId, (Microsoft.FSharp.Core.FSharpOption<int>) null, (Microsoft.FSharp.Core.FSharpOption<CancellationToken>) null).Result;
        }

        /// <summary>
        /// String form of function 99 with both options set. It returns the task.
        /// </summary>
        public Task<String> route_AsTextAsync(byte[] routeInfo, int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU unit = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<String>(99, Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, (Microsoft.FSharp.Collections.FSharpList<object>) Microsoft.FSharp.Collections.FSharpList<object>.Empty), sourceId, targetId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking String form of function 99 with a timeout, waiting through .Result.
        /// </summary>
        public String route_AsText(byte[] routeInfo, int timeout)
        {
            Steuerungseinheit_MCU unit = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<String>(99, Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, (Microsoft.FSharp.Collections.FSharpList<object>) Microsoft.FSharp.Collections.FSharpList<object>.Empty), sourceId, targetId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (Microsoft.FSharp.Core.FSharpOption<CancellationToken>) null).Result;
        }

        /// <summary>
        /// Function 7 with the details array as the single argument. The result is Unit, so the
        /// task only signals completion.
        /// </summary>
        public Task<Unit> setDeviceDetailsAsync(byte[] deviceDetails, CancellationToken cancel)
        {
            Steuerungseinheit_MCU unit = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<Unit>(7, Microsoft.FSharp.Collections.FSharpList<object>.Cons(deviceDetails, (Microsoft.FSharp.Collections.FSharpList<object>) Microsoft.FSharp.Collections.FSharpList<object>.Empty), sourceId, targetId, (Microsoft.FSharp.Core.FSharpOption<int>) null, Microsoft.FSharp.Core.FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking function 7 call without options. GetResult drops the Unit value and rethrows
        /// failures unwrapped.
        /// </summary>
        public void setDeviceDetails(byte[] deviceDetails)
        {
            TaskAwaiter<Unit> awaiter;
            Steuerungseinheit_MCU unit = this.controlUnit;
            awaiter = ((ITelmeRixClientCommunicationCS) unit.cnn).ClientFunctionCallTaskAsync<Unit>(7, Microsoft.FSharp.Collections.FSharpList<object>.Cons(deviceDetails, (Microsoft.FSharp.Collections.FSharpList<object>) Microsoft.FSharp.Collections.FSharpList<object>.Empty), sourceId, targetId, (Microsoft.FSharp.Core.FSharpOption<int>) null, (Microsoft.FSharp.Core.FSharpOption<CancellationToken>) null).GetAwaiter();
            awaiter.GetResult();
        }

        /// <summary>
        /// Function 7 with Some(timeout) and Some(cancel). It is returned unawaited.
        /// </summary>
        public Task<Unit> setDeviceDetailsAsync(byte[] deviceDetails, int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU unit = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<Unit>(7, Microsoft.FSharp.Collections.FSharpList<object>.Cons(deviceDetails, (Microsoft.FSharp.Collections.FSharpList<object>) Microsoft.FSharp.Collections.FSharpList<object>.Empty), sourceId, targetId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Waits on function 7 with Task.Wait and a timeout. Failures arrive as AggregateException.
        /// </summary>
        public void setDeviceDetails(byte[] deviceDetails, int timeout)
        {
            Steuerungseinheit_MCU unit = this.controlUnit;
            ((ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<Unit>(7, Microsoft.FSharp.Collections.FSharpList<object>.Cons(deviceDetails, (Microsoft.FSharp.Collections.FSharpList<object>) Microsoft.FSharp.Collections.FSharpList<object>.Empty), sourceId, targetId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (Microsoft.FSharp.Core.FSharpOption<CancellationToken>) null).Wait();
        }

        /// <summary>
        /// Uses the tag API and not a numbered function. The uint tag is cast to int, which in an
        /// unchecked context wraps values above int.MaxValue, so 4294967295 becomes -1. The
        /// Result&lt;Unit&gt; is handed back without reading Value, so inspecting it is left to the
        /// caller.
        /// </summary>
        public Task<Result<Unit>> setTagAsync(uint tagNumber, float value, CancellationToken cancel)
        {
            Steuerungseinheit_MCU unit = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)unit.cnn).SetClientTagTaskAsync((int)tagNumber, value, sourceId, targetId, (Microsoft.FSharp.Core.FSharpOption<int>) null, Microsoft.FSharp.Core.FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Unlike the other blocking calls, this one takes a cancellation token. Cancelling makes
        /// .Result throw an AggregateException.
        /// </summary>
        public void setTag(uint tagNumber, float value, CancellationToken cancel)
        {
            // The Result returned by the tag write is read through Value. A faulted task raises,
            // wrapped in an AggregateException by .Result.
            Steuerungseinheit_MCU unit = this.controlUnit;
            _ = ((ITelmeRixClientCommunicationCS)unit.cnn).SetClientTagTaskAsync((int)tagNumber, value, sourceId, targetId, (Microsoft.FSharp.Core.FSharpOption<int>) null, Microsoft.FSharp.Core.FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
        }

        /// <summary>
        /// Tag write with both the timeout and the token in Some. The same uint-to-int cast
        /// applies, and the Result is returned as it is.
        /// </summary>
        public Task<Result<Unit>> setTagAsync(uint tagNumber, float value, int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU unit = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)unit.cnn).SetClientTagTaskAsync((int)tagNumber, value, sourceId, targetId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking tag write that takes a timeout and still requires a token, unlike the other
        /// blocking calls in this class. It waits through .Result, and the Value it reads is
        /// discarded.
        /// </summary>
        public void setTag(uint tagNumber, float value, int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU unit = this.controlUnit;
            _ = ((ITelmeRixClientCommunicationCS)unit.cnn).SetClientTagTaskAsync((int)tagNumber, value, sourceId, targetId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
        }

        /// <summary>
        /// Reads one tag through GetClientTagTaskAsync. The tag number is cast to int as in setTag,
        /// and the Result&lt;float&gt; is returned without being unwrapped.
        /// </summary>
        public Task<Result<float>> getTagAsync(uint tagNumber, CancellationToken cancel)
        {
            Steuerungseinheit_MCU unit = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)unit.cnn).GetClientTagTaskAsync((int)tagNumber, sourceId, targetId, (Microsoft.FSharp.Core.FSharpOption<int>) null, Microsoft.FSharp.Core.FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocks through .Result and returns the Result's Value as the float. A failed task
        /// therefore surfaces as an AggregateException before Value is reached.
        /// </summary>
        public float getTag(uint tagNumber, CancellationToken cancel)
        {
            Steuerungseinheit_MCU unit = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)unit.cnn).GetClientTagTaskAsync((int)tagNumber, sourceId, targetId, (Microsoft.FSharp.Core.FSharpOption<int>) null, Microsoft.FSharp.Core.FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
        }

        /// <summary>
        /// Tag read with Some(timeout) and Some(cancel). The caller gets the Result&lt;float&gt;
        /// task and unwraps it.
        /// </summary>
        public Task<Result<float>> getTagAsync(uint tagNumber, int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU unit = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)unit.cnn).GetClientTagTaskAsync((int)tagNumber, sourceId, targetId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking tag read with a timeout and a token. It returns Value after .Result, with the
        /// same AggregateException behaviour as the overload without a timeout.
        /// </summary>
        public float getTag(uint tagNumber, int timeout, CancellationToken cancel)
        {
            Steuerungseinheit_MCU unit = this.controlUnit;
            return ((ITelmeRixClientCommunicationCS)unit.cnn).GetClientTagTaskAsync((int)tagNumber, sourceId, targetId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
        }

        /// <summary>
        /// Does nothing. Neither the control unit nor its connection is released here, so whoever
        /// created them keeps responsibility for their lifetime, and the instance can still be
        /// called after Dispose.
        /// </summary>
        void IDisposable.Dispose()
        {
        }
    }
}
